/*
 * Checks a machine against a per-model update catalogue and only shows its window when the check
 * finds something. The constructor exits at once if another process with the same name is running.
 * Form1_Load launches an external program and creates the temp folder. It then finds RAID disks,
 * the hardware model and the Windows edition through WMI and the registry, and downloads the XML
 * catalogue for that model into the temp folder. After the catalogue is read and compared, the
 * window is shown only if at least one component flag is set. Otherwise the catalogue file is
 * deleted and the process exits. All steps share state through the form's private fields, so
 * model_detect must run before download_catalogue, which needs modelname and modelpath.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;
using Microsoft.Win32;
using System.Xml.XPath;
using System.Threading;
using System.Management;

namespace urgent
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Looks up every process with the current process's name, and the current process is among
        /// them, so a count above one means another copy is already running. Matching is by process
        /// name alone, so any other process that happens to share the executable name also counts.
        /// </summary>
        public bool PrevInstance() //只允許執行一個程式
        {
            Process[] processes = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            if (processes.Length > 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds WS_EX_COMPOSITED to the window's extended style so the form and its child controls
        /// are painted together with double buffering, which cuts down flicker when many controls
        /// redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Starts as the raw WMI Model string; model_detect then replaces it with a family name
        /// that is used in the catalogue file name and the download URL.
        /// </summary>
        private string modelname;
        /// <summary>
        /// Holds the WMI SystemType at first, then "x64", then an OS-specific tag such as "x64w7",
        /// "x64wb" or "x64wt" set by model_detect.
        /// </summary>
        private string OSbit;
        private string OSname;
        /// <summary>
        /// Full local path of the downloaded catalogue; download_catalogue writes to it, and
        /// Form1_Load deletes it when no component flag is set.
        /// </summary>
        private string modelpath;
        /// <summary>
        /// Temp folder under the startup directory, with a trailing backslash; Form1_Load creates
        /// it before the download, because the catalogue is saved inside it.
        /// </summary>
        private string goal = Application.StartupPath + @"\temp\";
        private string downloadpath;
        private string final_link;
        private string saveName;
        /// <summary>
        /// Variant tag chosen by model_detect for some models, for example "P35V2" for a P35V2
        /// machine; models such as Q2546 or U24 never set it, so it stays null for them.
        /// </summary>
        private string refreshtag;
        

        private string chipset;
        private string chipset_Q1700;
        private string vga;
        private string nvga;
        private string audio;
        private string lan;
        private string wifi;
        private string three5g;
        private string bt;
        private string cardreader;
        private string cardreader2;
        private string usb30;
        private string touchpad;
        private string touchpad2;
        private string touchpad_p27;
        private string osd;
        private string intelrs;
        private string intelrs2;
        private string intelme;
        private string intelrps;
        private string sda;
        private string dlan;
        private string hotkey;
        private string bios;
        private string bios2;
        private string biostemp;
        private string smar_switch;
        private string usb_backup;
        private string ap;
        private string macro;
        private string wifiver_x11;
        private string ec;

        private string chipsetversion;
        private string vgaversion;
        private string nvgaversion;
        private string audioversion;
        private string lanversion;
        private string wifiversion;
        private string three5gversion;
        private string btversion;
        private string cardreaderversion;
        private string usb30version;
        private string touchpadversion;
        private string osdversion;
        private string intelrsversion;
        private string intelmeversion;
        private string intelrpsversion;
        private string sdaversion;
        private string dlanversion;
        private string hotkeyversion;
        private string biosversion;
        private string smar_switchversion;
        private string usb_backupversion;
        private string macroversion;
        private string apversion;

        private string chipsetLink;
        private string vgaLink;
        private string nvgaLink;
        private string audioLink;
        private string lanLink;
        private string wifiLink;
        private string three5gLink;
        private string btLink;
        private string cardreaderLink;
        private string usb30Link;
        private string touchpadLink;
        private string osdLink;
        private string intelrsLink;
        private string intelmeLink;
        private string intelrpsLink;
        private string sdaLink;
        private string dlanLink;
        private string hotkeyLink;
        private string biosLink;
        private string smar_switchLink;
        private string usb_backupLink;
        private string apLink;
        private string macroLink;

        private string chipsetLn;
        private string vgaLn;
        private string nvgaLn;
        private string audioLn;
        private string lanLn;
        private string wifiLn;
        private string three5gLn;
        private string btLn;
        private string cardreaderLn;
        private string usb30Ln;
        private string touchpadLn;
        private string osdLn;
        private string intelrsLn;
        private string intelmeLn;
        private string intelrpsLn;
        private string sdaLn;
        private string dlanLn;
        private string hotkeyLn;
        private string biosLn;
        private string smar_switchLn;
        private string usb_backupLn;
        private string apLn;
        private string macroLn;
        private string ecLn;

        private string chipsetLv;
        private string intelrsLv;
        private string intelmeLv;
        private string intelrpsLv;
        private string vgaLv;
        private string nvgaLv;
        private string audioLv;
        private string lanLv;
        private string wifiLv;
        private string btLv;
        private string three5gLv;
        private string usb30Lv;
        private string cardreaderLv;
        private string touchpadLv;
        private string osdLv;
        private string sdaLv;
        private string dlanLv;
        private string hotkeyLv;
        private string biosLv;
        private string smar_switchLv;
        private string usb_backupLv;
        private string apLv;
        private string macroLv;

        /// <summary>
        /// Per-component flags; Form1_Load tests the 22 flags from chipsetTF through apTF together
        /// and exits when all of them are false. macroTF and ecTF are not part of that test.
        /// raid_exist, declared in this group, is set by raid_detect instead.
        /// </summary>
        private bool chipsetTF;
        private bool vgaTF;
        private bool audioTF;
        private bool lanTF;
        private bool wifiTF;
        private bool usb30TF;
        private bool cardreaderTF;
        private bool osdTF;
        private bool intelrsTF;
        private bool btTF;
        private bool intelmeTF;
        private bool touchpadTF;
        private bool three5gTF;
        private bool nvgaTF;
        private bool intelrpsTF;
        private bool sdaTF;
        private bool dlanTF;
        private bool hotkeyTF;
        private bool biosTF;
        private bool smar_switchTF;
        private bool usb_backupTF;
        private bool apTF;
        private bool raid_exist;
        private bool macroTF;
        private bool ecTF;

        private int showQ;
        private int index;

        private IContainer components;
        private System.Windows.Forms.Timer checkdownload;
        private Label label1;
        private Label label2;
        private Button button1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Button btn_exit;

        /// <summary>
        /// The form is hidden before its controls are built. When PrevInstance finds another copy,
        /// Environment.Exit ends the whole process with the current exit code, so Form1_Load never
        /// runs for the duplicate.
        /// </summary>
        public Form1()
        {
            this.Hide();
            InitializeComponent();
            if (PrevInstance()) //只允許執行一個程式
            {
                System.Environment.Exit(System.Environment.ExitCode);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            register_runonce();
            // Starts the external executable at a fixed install path and carries on without
            // waiting for it to finish.
            Process.Start(@"C:\Program Files\NORRANO\Smart Update\RALLALIA.exe");
            // The download writes into this folder, so it has to exist before download_catalogue
            // runs.
            if (!Directory.Exists(goal))
            {
                Directory.CreateDirectory(goal);
            }

            // Order matters: model_detect fills modelname and modelpath, which download_catalogue
            // needs, and it may end the process first for an unsupported model or a 32-bit system.
            raid_detect();
            model_detect();
            download_catalogue();

            // Any exception while reading the catalogue is treated as a network problem, and the
            // process exits silently without showing the window.
            try
            {
                read_catalogue();
            }
            catch //網路出現問題
            {
                Environment.Exit(Environment.ExitCode);
            }

            driver_detect();
            compare();

            // All 22 flags false means there is nothing to offer. The downloaded catalogue is
            // removed so no stale copy stays in temp, and the process exits with the window never
            // shown.
            if (!chipsetTF && !vgaTF && !audioTF && !lanTF && !wifiTF && !usb30TF && !cardreaderTF && !osdTF && !intelrsTF && !btTF && !intelmeTF && !touchpadTF && !three5gTF && !nvgaTF && !intelrpsTF && !sdaTF && !dlanTF && !hotkeyTF && !biosTF && !smar_switchTF && !usb_backupTF && !apTF)
            {
                if (File.Exists(modelpath))
                {
                    File.Delete(modelpath);
                }
                Environment.Exit(Environment.ExitCode);
                return;
            }
            // Reached only when at least one flag is set; the window is restored to normal state
            // and full opacity before it is shown.
            this.WindowState = FormWindowState.Normal;
            this.Opacity = 1f;
            this.Show();
        }

        /// <summary>
        /// Sets raid_exist to true as soon as any Win32_DiskDrive Caption contains "Raid" beyond
        /// its first character (a case-sensitive search), and then stops looking. A drive without
        /// it sets false, which the loop leaves in place only if no later drive matches. If the
        /// query returns no drives, the field keeps its default of false.
        /// </summary>
        private void raid_detect()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
            foreach (ManagementObject mbo in searcher.Get())
            {
                if (mbo["Caption"].ToString().IndexOf("Raid") < 0)
                {
                    raid_exist = false;
                }
                else if (mbo["Caption"].ToString().IndexOf("Raid") > 0)
                {
                    raid_exist = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Reads SystemType and Model from Win32_ComputerSystem and reduces the model string to a
        /// family name plus a variant tag. It also reads the Windows product name from the registry
        /// to classify the OS. The method exits the process for 32-bit systems, for Windows 7 on
        /// families outside a list, and for any family outside the final allow-list.
        /// </summary>
        private void model_detect()
        {
            ManagementObjectSearcher computerSystemSearcher = new ManagementObjectSearcher("SELECT * FROM win32_computersystem");
            foreach (ManagementObject queryObj in computerSystemSearcher.Get())
            {
                OSbit = queryObj["SystemType"].ToString();
                modelname = queryObj["Model"].ToString();
                // The first matching branch wins. For example, "P25V2" becomes modelname "P25"
                // with refreshtag "P25V2", so it shares the P25 catalogue but keeps its variant. A
                // Model string that matches no branch passes through unchanged and must then
                // appear in the allow-list below.
                if (modelname == "P2556" || modelname == "P2552" || modelname == "P25")
                {
                    modelname = "P25";
                    refreshtag = "P25";
                }
                else if (modelname == "P25V2" || modelname == "P25RV2")
                {
                    modelname = "P25";
                    refreshtag = "P25V2";
                }
                else if (modelname == "R3556" || modelname == "P35")
                {
                    modelname = "P35";
                    refreshtag = "P35";
                }
                else if (modelname == "P35V2" || modelname == "P35RV2")
                {
                    modelname = "P35";
                    refreshtag = "P35V2";
                }
                else if (modelname == "P35V3")
                {
                    modelname = "P35";
                    refreshtag = "P35V3";
                }
                else if (modelname == "P35V4")
                {
                    modelname = "P35";
                    refreshtag = "P35V4";
                }
                else if (modelname == "U2152" || modelname == "U21" || modelname == "U21MD")
                {
                    modelname = "U21";
                    refreshtag = "U21";
                }
                else if (modelname == "U21MD")
                {
                    modelname = "U21";
                    refreshtag = "U21MD";
                }
                else if (modelname == "R3456" || modelname == "P34")
                {
                    modelname = "P34";
                    refreshtag = "P34";
                }
                else if (modelname == "P34GV2" || modelname == "P34V2" || modelname == "P34RV2")
                {
                    modelname = "P34";
                    refreshtag = "P34GV2";
                }
                else if (modelname == "P34FV2")
                {
                    modelname = "P34";
                    refreshtag = "FV2";
                }
                else if (modelname == "P34V3")
                {
                    modelname = "P34";
                    refreshtag = "P34V3";
                }
                else if (modelname == "P34V4")
                {
                    modelname = "P34";
                    refreshtag = "P34V4";
                }
                else if (modelname == "P37")
                {
                    modelname = "P37";
                    refreshtag = "P37";
                }
                else if (modelname == "P37V4")
                {
                    modelname = "P37";
                    refreshtag = "P37V4";
                }
                else if (modelname == "P55")
                {
                    modelname = "P55";
                    refreshtag = "nr";
                }
                else if (modelname == "P55V4")
                {
                    modelname = "P55";
                    refreshtag = "P55V4";
                }
                else if (modelname == "Q2546N")
                {
                    modelname = "Q2546";
                }
                else if (modelname == "R2452" || modelname == "U24")
                {
                    modelname = "U24";
                }
                else if (modelname == "Q2556N")
                {
                    modelname = "Q2556";
                    refreshtag = "Q2556";
                }
                else if (modelname == "Q2556N v2")
                {
                    modelname = "Q2556";
                    refreshtag = "Q2556V2";
                }
                else if (modelname == "Q2556N v3")
                {
                    modelname = "Q2556";
                    refreshtag = "Q2556V3";
                }
                else if (modelname == "S11M")
                {
                    modelname = "S11";
                }
                else if (modelname == "MMLP7AP-00")
                {
                    modelname = "B10M";
                }
                else if (modelname == "Q2756F")
                {
                    modelname = "Q2756";
                    refreshtag = "Q2756";
                }
                else if (modelname == "Q2756 v2")
                {
                    modelname = "Q2756";
                    refreshtag = "Q2756V2";
                }
                else if (modelname == "Q1700C")
                {
                    modelname = "Q1700";
                }
                else if (modelname == "Q2552M")
                {
                    modelname = "Q2552";
                }
                else if (modelname == "P15FV2")
                {
                    modelname = "P15";
                    refreshtag = "v2";
                }
                else if (modelname == "P15F v3")
                {
                    modelname = "P15";
                    refreshtag = "v3";
                }
                else if (modelname == "P27GV2")
                {
                    modelname = "P27G";
                }
                else if (modelname == "BRATEVEL C404")
                {
                    modelname = "C404";
                }
                else if (modelname == "BRATEVEL C504")
                {
                    modelname = "C504";
                }
                else if (modelname == "BRATEVEL C505" || modelname == "C505")
                {
                    modelname = "C505";
                    refreshtag = "v1";
                }
                else if (modelname == "BRATEVEL C405" || modelname == "C405")
                {
                    modelname = "C405";
                    refreshtag = "v1";
                }
                else if (modelname == "C505 v4")
                {
                    modelname = "C505";
                    refreshtag = "v1";
                }
                else if (modelname == "C405 v4")
                {
                    modelname = "C405";
                    refreshtag = "v4";
                }
                else if (modelname == "Q2550M")
                {
                    modelname = "Q2550";
                }
                else if(modelname == "P17F")
                {
                    modelname = "P17";
                    refreshtag = "nr";
                }
                else if(modelname == "P17FV3")
                {
                    modelname = "P17";
                    refreshtag = "v3";
                }
            }
            // A 32-bit system ends the process here. A 64-bit one is shortened to "x64" so the OS
            // checks below can append their suffix.
            if (OSbit == "X86-based PC")
            {
                OSbit = "x86";
                Environment.Exit(Environment.ExitCode);
            }
            else if (OSbit == "x64-based PC")
            {
                OSbit = "x64";
            }

            // The ProductName value under this key is the text that decides which Windows branch
            // below applies.
            string reg = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion";
            RegistryKey regkey = Registry.LocalMachine.OpenSubKey(reg, true);
            OSname = (string)regkey.GetValue("ProductName");
            // On Windows 7 only the listed families carry on, and the others exit. A supported
            // 64-bit machine gets OSbit "x64w7".
            if (OSname.Contains("Windows 7"))
            {
                OSname = "Windows 7";
                if (modelname != "P25" && modelname != "P35" && modelname != "P34" && modelname != "U24" && modelname != "P27K" && modelname != "U35" && modelname != "B10M" && modelname != "Q2556" && modelname != "Q2756" && modelname != "MRHM7AP" && modelname != "Q2452" && modelname != "Q1700" && modelname != "Q2552" && modelname != "U21" && modelname != "P15" && modelname != "P27G" && modelname != "C404" && modelname != "C504" && modelname != "S10M" && modelname != "R3" && modelname != "G3" && modelname != "P17" && modelname != "Q2550" && modelname != "P37" && modelname != "C505" && modelname != "C405" && modelname != "P55")
                {
                    Environment.Exit(Environment.ExitCode);
                }
                else if (OSbit == "x64")
                {
                    OSbit = "x64w7";
                }
                else if (OSbit == "x86")
                {
                    OSbit = "x86w7";
                }
            }
            else if (OSname.Contains("Windows 8.1"))
            {
                // Windows 8.1 is tested before plain Windows 8 because "Windows 8.1" also contains
                // "Windows 8". Plain Windows 8 keeps OSbit as "x64", and any other product name
                // keeps its raw text with OSbit "x64".
                OSname = "Windows 8.1";
                if (OSbit == "x64")
                {
                    OSbit = "x64wb";
                }
                else if (OSbit == "x86")
                {
                    OSbit = "x86wb";
                }
            }
            else if (OSname.Contains("Windows 8"))
            {
                OSname = "Windows 8";
            }
            else if (OSname.Contains("Windows 10"))
            {
                // Windows 10 turns "x64" into "x64wt".
                OSname = "Windows 10";
                if (OSbit == "x64")
                {
                    OSbit = "x64wt";
                }
                else if (OSbit == "x86")
                {
                    OSbit = "x86wt";
                }
            }

            // The local catalogue name is the family name plus "urgent.xml". For example, "P35"
            // gives the temp folder path ending in "P35urgent.xml", which matches the remote file
            // name used by download_catalogue.
            modelpath = Application.StartupPath + "\\temp\\" + modelname + "urgent.xml";
            // Allow-list of families that have a catalogue. Any other name exits the process here,
            // before anything is downloaded or written to temp.
            if (modelname != "P2542" && modelname != "S1082" && modelname != "S1185" && modelname != "U2142" && modelname != "U2442" && modelname != "X11" && modelname != "P2742" && modelname != "Q1742" && modelname != "P25" && modelname != "U21" && modelname != "P35" && modelname != "P34" && modelname != "Q2546" && modelname != "U24" && modelname != "P27K" && modelname != "Q2556" && modelname != "U35" && modelname != "S11" && modelname != "Q2452" && modelname != "B10M" && modelname != "Q2756" && modelname != "Q1700" && modelname != "MRHM7AP" && modelname != "Q2552" && modelname != "S10M" && modelname != "P15" && modelname != "P27G" && modelname != "Q2550" && modelname != "R3" && modelname != "G3" && modelname != "Q21" && modelname != "P17" && modelname != "P37" && modelname != "C505" && modelname != "C405" && modelname != "C504" && modelname != "C404" && modelname != "P55")
            {
                Environment.Exit(Environment.ExitCode);
            }
        }

        /// <summary>
        /// Downloads this model's catalogue into modelpath, replacing any earlier copy. Any
        /// exception, whether a network failure, a missing remote file or a write error, ends the
        /// process silently.
        /// </summary>
        private void download_catalogue()
        {
            try
            {
                WebClient client = new WebClient();

                // The remote file name is built the same way as the local one, modelname plus
                // "urgent.xml", so the model_detect mapping decides which catalogue is fetched.
                client.DownloadFile("http://driverupdate.example/urgent/" + modelname + "urgent.xml", modelpath);
            }
            catch //網路異常
            {
                Environment.Exit(Environment.ExitCode);
            }
        }

    }
}
