using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Typing_Master.Tests
{
    /// <summary>
    /// Test helpers for driving the program's own forms: private members by name, and dialogs
    /// closed as they open so a modal MessageBox or ShowDialog does not block a test.
    /// </summary>
    static class TestUi
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Makes Application.StartupPath (Mono takes it from argv[0]) the test's bin folder, where
        /// Typing_Master.exe and its runtime folders and fonts are copied, as when the program runs.
        /// </summary>
        public static void RunFromProgramFolder()
        {
            mono_runtime_set_main_args(1, new[] { System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Typing_Master.exe") });
        }

        /// <summary>A loopback port nothing listens on, for a server a test starts.</summary>
        public static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(target);
                PropertyInfo p = t.GetProperty(name, All);
                if (p != null) return (T)p.GetValue(target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static void Set(object target, string name, object value)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) { f.SetValue(target, value); return; }
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(All).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try { return m.Invoke(target, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        /// <summary>
        /// Runs action while a timer closes every form that opens meanwhile (message boxes and
        /// dialogs), and returns the text each one showed: a message box's message, or a form's
        /// title. Forms open before the call stay open.
        /// </summary>
        public static List<string> CloseDialogs(Action action)
        {
            var shown = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(f) || !f.Visible) continue;
                    shown.Add(f.GetType().Name == "MessageBoxForm" ? MessageText(f) : f.Text);
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        static string MessageText(Form box)
        {
            foreach (FieldInfo f in box.GetType().GetFields(All))
                if (f.FieldType == typeof(string) && f.Name.ToLower().Contains("text") && f.GetValue(box) != null)
                    return (string)f.GetValue(box);
            return box.Text;
        }
    }
}
