/*
 * Runs one database server for every test class in the "sql" collection. xUnit builds the fixture
 * before the first such test and disposes it after the last. The constructor launches TdsServer as
 * a child process, waits until its port accepts connections, and then repoints the CS2 and A1
 * settings. Dispose kills the process, deletes its database file and saves the settings captured
 * when the fixture was built.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Typing_Master.Properties;
using Xunit;

namespace Typing_Master.Tests
{
    [CollectionDefinition("sql")]
    public class SqlCollection : ICollectionFixture<SqlStandIn> { }

    /// <summary>
    /// Starts the SQL Server stand-in (stubs/TdsServer) on a free port with a fresh database made
    /// from src/Velvifen_Live/Database.sql and tests/data/sample.sql, and points the settings CS2
    /// and A1 at it; Dispose stops it and puts the settings back.
    /// </summary>
    public class SqlStandIn : IDisposable
    {
        readonly Process server;
        /// <summary>
        /// A fresh GUID-named file in the temp folder, so no two runs share or reuse a database.
        /// </summary>
        readonly string dbFile = Path.Combine(Path.GetTempPath(), "velvifen-" + Guid.NewGuid().ToString("N") + ".db");
        readonly string cs2 = Settings.Default.CS2, a1 = Settings.Default.A1;

        public SqlStandIn()
        {
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            // Trimming the trailing separator lets Parent climb folders. Five levels from
            // bin/<config>/<tfm> lead to the repository root.
            string root = bin.Parent.Parent.Parent.Parent.Parent.FullName;
            // bin.Parent.Name is the build configuration, so the server is taken from the matching
            // build.
            string dll = Path.Combine(root, "stubs", "TdsServer", "bin", bin.Parent.Name, "net10.0", "TdsServer.dll");
            int port = TestUi.FreePort();
            server = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} \"{2}\" \"{3}\" \"{4}\"", dll, port, dbFile,
                Path.Combine(root, "src", "Velvifen_Live", "Database.sql"), Path.Combine(root, "tests", "data", "sample.sql"))) { UseShellExecute = false });
            // Retries every 100 ms. Once 150 tries have passed or the server has exited, the
            // filter stops matching and the SocketException fails the fixture.
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) when (i < 150 && !server.HasExited) { Thread.Sleep(100); }
            }
            Settings.Default.CS2 = "127.0.0.1," + port;
            Settings.Default.A1 = "VelvifenDbTypingvelvifen";
        }

        public void Dispose()
        {
            // The process is waited out before its database file is deleted.
            server.Kill();
            server.WaitForExit();
            File.Delete(dbFile);
            Settings.Default.CS2 = cs2;
            Settings.Default.A1 = a1;
            Settings.Default.Save();
        }
    }
}
