/*
 * Declares the fields of a Windows Forms window: references to the controls that make up its
 * layout, a native import for asking Windows whether the machine is connected, a group of integer
 * fields, and the disposal of the form's component container. None of the control fields is
 * created here; they are only references. The integer fields have no initializers, so each one
 * starts at 0. Dispose releases the component container before the base Form cleanup runs.
 */
namespace Typing_Master
{
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using Microsoft.Win32;
    using System.ComponentModel;
    using System.DirectoryServices;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Home : Form
    {

        #region Variables

        /// <summary>
        /// Each field declared in this region holds only a reference. Declaring it creates no
        /// control, so it stays null until something assigns it, and using it before then throws
        /// NullReferenceException.
        /// </summary>
        private Panel panel1;
        private Panel panel5;
        private Label label15;
        private Label label18;
        private Label lbl_Version;
        private RichTextBox txt_Content;
        private GroupBox groupBox2;
        private ComboBox cb_time;
        private Panel panel2;
        private ListBox listBox1;
        private GroupBox groupBox1;
        /// <summary>
        /// A RadioButton with the default AutoCheck unchecks only the other radio buttons in the
        /// same parent container. Which options are exclusive of each other therefore depends on
        /// the panel or group box each button is added to, not on the order of these declarations.
        /// </summary>
        private RadioButton rb_English;
        private RadioButton rb_Hindi;
        private GroupBox groupBox3;
        private RadioButton rb_most;
        private RadioButton rb_ia;
        private RadioButton rb_HcLdc;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label9;
        private Panel panel3;
        private PictureBox pictureBox1;
        private DirectoryEntry directoryEntry1;
        private RadioButton rb_RpscLdc;
        private RadioButton rb_Crpf;
        private Label label2;
        private Label label1;
        private Label label16;
        private GroupBox groupBox4;
        private Label label17;
        private GroupBox groupBox5;
        private Label lbl_clickBtn;
        private Panel panel7;
        private Label label3;
        private Panel panel8;
        private Panel panel9;
        private ComboBox cb_color;
        private Label lbl_color;
        private RadioButton rb_hcSteno;
        private Button button3;
        private GroupBox groupBox6;
        private Button btn_excel;
        private Panel panel4;
        private Label label36;
        private Label label4;
        private Label lbl_Student_Name;
        private Label lbl_Roll_Number;
        private PictureBox pic_student;
        private Button button4;
        private Panel pnl_English;
        private RadioButton rb_E_para;
        private RadioButton rb_E_ler;
        private Button button1;
        private Label lbl_quote;
        private RadioButton rb_oldE;
        private RadioButton rb_sscLdc;
        private RadioButton rb_DdcPa;
        private Label lbl_wl;
        private Label lbl_wlLabel;
        private Button button2;
        private Button button6;
        private Panel pnl_Steno;
        private RadioButton rb_G80;
        private RadioButton rb_80w;
        private RadioButton rb_70w;
        private RadioButton rb_L70;
        private Label lbl_AudioLoc;
        private Panel pnl_browse;
        private Panel panel12;
        private Panel panel10;
        private Panel panel6;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Button button7;
        private GroupBox groupBox7;
        private Button button8;
        private RadioButton rb_rssbLDC;
        /// <summary>
        /// WebBrowser is the Internet Explorer-based ActiveX control. It must be created and used
        /// on the UI thread, which is a single-threaded apartment.
        /// </summary>
        private WebBrowser webBrowser1;
        /// <summary>
        /// This is System.Windows.Forms.Timer, the only Timer the imported namespaces supply. Its
        /// Tick handler runs on the UI thread through the message loop, and it fires only while
        /// Enabled is true.
        /// </summary>
        private Timer timer1;
        private ToolStripMenuItem Home_menu;
        private ToolStripMenuItem Active_menu;
        private ToolStripMenuItem profile_menu;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ToolStripMenuItem velvifenLiveToolStripMenuItem;
        private MenuStrip menuStrip1;
        private Panel panel16;
        private Panel panel17;
        private Panel panel18;
        private RadioButton rb_right;
        private RadioButton rb_left;
        private RadioButton rb_center;
        private GroupBox groupBox8;
        private Panel panel19;
        private Label label31;
        private Label label29;
        private RadioButton rb_downloaded;
        private Timer timer2;
        private Panel pnl_download;
        private Label label19;
        private ProgressBar progressBar1;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label37;
        private Button button10;
        private Button btn_download;
        private Panel pnlDownload;
        private Button button12;
        private Button button9;
        private Panel panel21;
        private Panel panel25;
        private Button button11;
        private Panel panel26;
        private Panel panel27;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private CheckBox cb_replace;
        private Label label38;
        private Label label39;
        private Panel panel13;
        private Label label30;
        private Button button5;
        private Panel panel15;
        private Label label27;
        private PictureBox pictureBox3;
        private Label label28;
        private Panel panel14;
        private Label label40;
        private Button button13;
        private Label label25;
        private Label label10;
        private Panel pnl_txt;
        private Button button16;
        private Button button15;
        private Label label26;
        private Panel panel20;
        private Button button14;
        private Panel panel11;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label48;
        private TextBox txt_Browse;
        private Panel panel_loading;
        private Label label20;
        private PictureBox pictureBox4;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private CheckBox checkBox1;
        /// <summary>
        /// Several timers are declared, and each has its own interval and Enabled state. Starting
        /// or stopping one has no effect on the others.
        /// </summary>
        private Timer timer3;
        private RadioButton rb_NTPC;
        private RadioButton rb_bis;
        private WebBrowser webBrowser2;
        private RadioButton rb_mangal;
        private GroupBox grp_note;
        private Panel panel22;
        private Label label49;
        private Label lbl_totalWords;
        private Label lbl_totalWordsName;
        private TextBox txt_words;
        private Label lbl_Words;
        private Panel pnl_hindi;
        private RadioButton rb_old;
        private RadioButton rb_withoutAlt;
        private RadioButton rb_Learning;
        private RadioButton rb_withAlt;
        private Panel pnl_alt;
        private RadioButton rb_fullAlt;
        private RadioButton rb_moderateAlt;
        private RadioButton rb_noAlt;
        private RadioButton rb_cgl;
        private RadioButton rb_NTPC_New;
        private RadioButton rb_NTPC_Word;
        private RadioButton rb_crpfHcm;
        private RadioButton rb_kvs;
        private RadioButton rb_rssbIA;
        private RadioButton rb_vssR;
        private RadioButton rb_drdo;
        /// <summary>
        /// Declared without an initializer, so it is null until assigned.
        /// </summary>
        private GetParaIntoLine GPL;

        private Timer t;
        private int TypeValue;

        
        #endregion

        #region Slow Net Connection

        /// <summary>
        /// P/Invoke binding to the Win32 InternetGetConnectedState function. The out parameter
        /// receives a set of connection flags, and the reserved argument must be 0. A true result
        /// means only that Windows reports a connection; it does not prove that a remote host can
        /// be reached. wininet.dll is loaded on the first call, so a loading failure shows up there
        /// as an exception, not at startup.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        #endregion




        /// <summary>
        /// Stays null unless a container is assigned, which is why Dispose checks it before use.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// These counters and flags have no initializers. As instance fields they all start at 0,
        /// and they keep their values for the life of the form instance.
        /// </summary>
        private int Activate;
        private int _Adv;
        private int _olT;
        private int ErrCount;
        private int AfterLoad;
        private int RdCount;
        private int _netMsgCount;
        private int BroseButton;
        private int count;
        private int DeA;
        private int _skippedFileCount;
        private int _msg_count;

        /// <summary>
        /// disposing is true when the call comes from Dispose() and false when it comes from a
        /// finalizer. Managed components are released only in the first case, because during
        /// finalization they may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: the null check avoids a NullReferenceException when no
            // container was ever created, and the disposing check keeps finalizer cleanup from
            // touching managed objects.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on every path and comes last, so that Form can release its window handle and
            // child controls after this class's own resources are gone. Skipping this call would
            // leak the native window.
            base.Dispose(disposing);
        }

    }
}
