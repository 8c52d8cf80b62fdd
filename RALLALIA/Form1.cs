/*
 * Runs as an invisible helper window that waits for a registered window message and acts on the
 * number carried in its wParam. Depending on that number it starts a toolbar pin or unpin program,
 * runs a driver installer, unpacks a BIOS archive, or shows a message box. The driver and BIOS
 * paths both come from the savePath element of temp\driver.xml under the start-up folder. BIOS
 * handling has two stages: bios_process extracts the archive and starts timer1, and timer1_Tick
 * later launches the executables it finds. On load, and at start-up, leftovers in temp are
 * removed: the extracted bios folder and any top-level zip files.
 */
using Ionic.Zip;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace RALLALIA
{
    public partial class Form1 : Form
    {
        //检查程序是否重复运行
        public bool PrevInstance()
        {
            // GetProcessesByName includes the current process, so a count above one means another
            // process with the same executable name is already running.
            Process[] processes = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            // Returns true for two or more matches; a lone copy finds only itself and gets false.
            if (processes.Length > 1) { return true; } else { return false; }
        }
        /// <summary>
        /// Win32 SendMessage import.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);

        /// <summary>
        /// RegisterWindowMessage returns the same message number in every process that registers
        /// the same string. This lets the sender and this window agree on MSG_SHOW without a
        /// hard-coded constant.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint RegisterWindowMessage(string lpString);

        /// <summary>
        /// FindWindow with a null class name matches a top-level window by its title alone; it
        /// returns IntPtr.Zero when none exists.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Field initializers run before the constructor body, so this lookup happens once, when
        /// the form is created. It holds the handle of whatever top-level window had that title at
        /// that moment, or zero.
        /// </summary>
        private IntPtr nprt = FindWindow(null, "Smart Update");//当前窗口句柄(Smart Update)
        /// <summary>
        /// 0xffff is the Win32 special handle that addresses all top-level windows at once.
        /// </summary>
        private IntPtr HWND_BROADCAST = new IntPtr(0xffff);//广播
        /// <summary>
        /// The registered message number that WndProc compares against; it is obtained once per
        /// form instance.
        /// </summary>
        private uint MSG_SHOW = RegisterWindowMessage("pintobar");//消息
        //驱动临时文件
        public string driver_xml = Application.StartupPath + @"\temp\driver.xml";
        /// <summary>
        /// Creates the hidden form, or ends the process if another copy is already running.
        /// </summary>
        public Form1()
        {
            // Runs before the duplicate check, so the designer settings (zero opacity, no taskbar
            // button, the timer wiring) are in place even for a copy that is about to exit.
            InitializeComponent();
            //检测是否重复运行
            if (PrevInstance())
            {
                // Environment.Exit ends the whole process at once, without returning to the
                // message loop. Environment.ExitCode is 0 unless something has set it.
                Environment.Exit(Environment.ExitCode);
            }
        }
        /// <summary>
        /// Together with Opacity 0 and ShowInTaskbar false from the designer, hiding keeps the
        /// window out of sight. It still has a handle that can receive messages.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Hide only changes visibility; the handle created for the form stays valid, so
            // WndProc keeps receiving messages.
            this.Hide();
            //清理垃圾temp文件
            if (Directory.Exists(Application.StartupPath + @"\temp\bios"))
            {
                // Recursive delete of the earlier extraction target. This way timer1_Tick cannot
                // find and launch executables left there by a previous run before bios_process has
                // extracted a new archive.
                Directory.Delete(Application.StartupPath + @"\temp\bios", true);
            }
            // Removes zip archives left in temp; delZip checks on its own whether temp exists.
            delZip();
        }
        /// <summary>
        /// Every message for this window passes through here. Only MSG_SHOW is inspected, and the
        /// branches are tested in order, so the first matching wParam decides the action.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //smartswitch通讯
            if (m.Msg == MSG_SHOW)
            {
                // WParam.ToString() yields the decimal value of the pointer-sized integer, so a
                // sender passing wParam 9527 produces the string "9527" here. Any other value
                // under MSG_SHOW matches no branch and only reaches the Hide call below.
                if (m.WParam.ToString() == "9527")
                {

                    undopin();//隐藏按钮
                }
                else if (m.WParam.ToString() == "1223")
                {
                    dopin();//显示按钮
                }
                else if (m.WParam.ToString() == "2012")
                {
                    inst_exe();//驱动安装
                }
                else if (m.WParam.ToString() == "2013")
                {
                    bios_process();
                }
                else if (m.WParam.ToString() == "1001")
                {
                    // Codes from 1001 up show a modal box. MessageBox.Show blocks inside WndProc
                    // until the user closes it, and the form is hidden again only afterwards.
                    MessageBox.Show("Smart Update doesn't support this operation system.", "Smart Update");//1001:App不支持操作系统
                }
                else if (m.WParam.ToString() == "1002")
                {
                    MessageBox.Show("Smart Update does not support this model", "Smart Update");
                }
                else if (m.WParam.ToString() == "1003")
                {
                    MessageBox.Show("Only support NORRANO product.", "Smart Update");
                }
                else if (m.WParam.ToString() == "1004")
                {
                    // From 1004 the shown text is a short hex label rather than a sentence, mostly
                    // one step above the previous branch. For example, 1015 shows 0x0A. The codes
                    // 1009 and 1010 show the same labels as 1007 and 1008, which moves every later
                    // label two steps lower: 1011 shows 0x06.
                    MessageBox.Show("0x01", "Smart Update");
                }
                else if (m.WParam.ToString() == "1005")
                {
                    MessageBox.Show("0x02", "Smart Update");
                }
                else if (m.WParam.ToString() == "1006")
                {
                    MessageBox.Show("0x03", "Smart Update");
                }
                else if (m.WParam.ToString() == "1007")
                {
                    MessageBox.Show("0x04", "Smart Update");
                }
                else if (m.WParam.ToString() == "1008")
                {
                    MessageBox.Show("0x05", "Smart Update");
                }
                else if (m.WParam.ToString() == "1009")
                {
                    MessageBox.Show("0x04", "Smart Update");
                }
                else if (m.WParam.ToString() == "1010")
                {
                    MessageBox.Show("0x05", "Smart Update");
                }
                else if (m.WParam.ToString() == "1011")
                {
                    MessageBox.Show("0x06", "Smart Update");
                }
                else if (m.WParam.ToString() == "1012")
                {
                    MessageBox.Show("0x07", "Smart Update");
                }
                else if (m.WParam.ToString() == "1013")
                {
                    MessageBox.Show("0x08", "Smart Update");
                }
                else if (m.WParam.ToString() == "1014")
                {
                    MessageBox.Show("0x09", "Smart Update");
                }
                else if (m.WParam.ToString() == "1015")
                {
                    MessageBox.Show("0x0A", "Smart Update");
                }
                else if (m.WParam.ToString() == "1016")
                {
                    MessageBox.Show("0x0B", "Smart Update");
                }
                else if (m.WParam.ToString() == "1017")
                {
                    MessageBox.Show("0x0C", "Smart Update");
                }
                else if (m.WParam.ToString() == "1018")
                {
                    MessageBox.Show("0x0D", "Smart Update");
                }
                else if (m.WParam.ToString() == "1019")
                {
                    MessageBox.Show("0x0E", "Smart Update");
                }
                else if (m.WParam.ToString() == "1020")
                {
                    MessageBox.Show("0x0F", "Smart Update");
                }
                else if (m.WParam.ToString() == "1021")
                {
                    MessageBox.Show("0x10", "Smart Update");
                }
                else if (m.WParam.ToString() == "1022")
                {
                    MessageBox.Show("0x11", "Smart Update");
                }
                else if (m.WParam.ToString() == "1023")
                {
                    MessageBox.Show("0x12", "Smart Update");
                }
                else if (m.WParam.ToString() == "1024")
                {
                    MessageBox.Show("0x13", "Smart Update");
                }
                else if (m.WParam.ToString() == "1025")
                {
                    MessageBox.Show("0x14", "Smart Update");
                }
                else if (m.WParam.ToString() == "1026")
                {
                    MessageBox.Show("0x15", "Smart Update");
                }
                else if (m.WParam.ToString() == "1027")
                {
                    MessageBox.Show("0x16", "Smart Update");
                }
                else if (m.WParam.ToString() == "1028")
                {
                    MessageBox.Show("0x17", "Smart Update");
                }
                else if (m.WParam.ToString() == "1029")
                {
                    MessageBox.Show("0x18", "Smart Update");
                }
                else if (m.WParam.ToString() == "1030")
                {
                    MessageBox.Show("0x19", "Smart Update");
                }
                else if (m.WParam.ToString() == "1031")
                {
                    MessageBox.Show("0x1A", "Smart Update");
                }
                else if (m.WParam.ToString() == "1032")
                {
                    MessageBox.Show("0x1B", "Smart Update");
                }
                else if (m.WParam.ToString() == "1033")
                {
                    MessageBox.Show("0x1C", "Smart Update");
                }
                else if (m.WParam.ToString() == "1034")
                {
                    MessageBox.Show("0x1D", "Smart Update");
                }
                else if (m.WParam.ToString() == "1035")
                {
                    MessageBox.Show("0x1E", "Smart Update");
                }
                else if (m.WParam.ToString() == "1036")
                {
                    MessageBox.Show("0x1F", "Smart Update");
                }
                else if (m.WParam.ToString() == "1037")
                {
                    MessageBox.Show("0x20", "Smart Update");
                }
                else if (m.WParam.ToString() == "1038")
                {
                    MessageBox.Show("0x21", "Smart Update");
                }
                else if (m.WParam.ToString() == "1039")
                {
                    MessageBox.Show("0x22", "Smart Update");
                }
                else if (m.WParam.ToString() == "1040")
                {
                    MessageBox.Show("0x23", "Smart Update");
                }
                else if (m.WParam.ToString() == "1041")
                {
                    MessageBox.Show("0x24", "Smart Update");
                }
                else if (m.WParam.ToString() == "1042")
                {
                    MessageBox.Show("0x25", "Smart Update");
                }
                else if (m.WParam.ToString() == "1043")
                {
                    MessageBox.Show("0x26", "Smart Update");
                }
                else if (m.WParam.ToString() == "1044")
                {
                    MessageBox.Show("0x27", "Smart Update");
                }
                else if (m.WParam.ToString() == "1045")
                {
                    MessageBox.Show("0x28", "Smart Update");
                }
                else if (m.WParam.ToString() == "1046")
                {
                    MessageBox.Show("0x29", "Smart Update");
                }
                else if (m.WParam.ToString() == "1047")
                {
                    MessageBox.Show("0x2A", "Smart Update");
                }
                else if (m.WParam.ToString() == "1048")
                {
                    MessageBox.Show("0x2B", "Smart Update");
                }
                else if (m.WParam.ToString() == "1049")
                {
                    MessageBox.Show("0x2C", "Smart Update");
                }
                else if (m.WParam.ToString() == "1050")
                {
                    MessageBox.Show("0x2D", "Smart Update");
                }
                else if (m.WParam.ToString() == "1051")
                {
                    MessageBox.Show("0x2E", "Smart Update");
                }
                else if (m.WParam.ToString() == "1052")
                {
                    MessageBox.Show("0x2F", "Smart Update");
                }
                else if (m.WParam.ToString() == "1053")
                {
                    MessageBox.Show("0x30", "Smart Update");
                }
                else if (m.WParam.ToString() == "1054")
                {
                    MessageBox.Show("0x31", "Smart Update");
                }
                else if (m.WParam.ToString() == "1055")
                {
                    MessageBox.Show("0x32", "Smart Update");
                }
                else if (m.WParam.ToString() == "1056")
                {
                    MessageBox.Show("0x33", "Smart Update");
                }
                else if (m.WParam.ToString() == "1057")
                {
                    MessageBox.Show("0x34", "Smart Update");
                }
                else if (m.WParam.ToString() == "1058")
                {
                    MessageBox.Show("0x35", "Smart Update");
                }
                else if (m.WParam.ToString() == "1059")
                {
                    MessageBox.Show("0x36", "Smart Update");
                }
                else if (m.WParam.ToString() == "1060")
                {
                    MessageBox.Show("0x37", "Smart Update");
                }
                else if (m.WParam.ToString() == "1061")
                {
                    MessageBox.Show("0x38", "Smart Update");
                }
                else if (m.WParam.ToString() == "1062")
                {
                    MessageBox.Show("0x39", "Smart Update");
                }
                else if (m.WParam.ToString() == "1063")
                {
                    MessageBox.Show("0x3A", "Smart Update");
                }
                else if (m.WParam.ToString() == "1064")
                {
                    MessageBox.Show("0x3B", "Smart Update");
                }
                else if (m.WParam.ToString() == "1065")
                {
                    MessageBox.Show("0x3C", "Smart Update");
                }
                else if (m.WParam.ToString() == "1066")
                {
                    MessageBox.Show("0x3D", "Smart Update");
                }
                else if (m.WParam.ToString() == "1067")
                {
                    MessageBox.Show("0x3E", "Smart Update");
                }
                else if (m.WParam.ToString() == "1068")
                {
                    MessageBox.Show("0x3F", "Smart Update");
                }
                else if (m.WParam.ToString() == "1069")
                {
                    MessageBox.Show("0x40", "Smart Update");
                }
                else if (m.WParam.ToString() == "1070")
                {
                    MessageBox.Show("0x41", "Smart Update");
                }
                else if (m.WParam.ToString() == "1071")
                {
                    MessageBox.Show("0x42", "Smart Update");
                }
                else if (m.WParam.ToString() == "1072")
                {
                    MessageBox.Show("0x43", "Smart Update");
                }
                else if (m.WParam.ToString() == "1073")
                {
                    MessageBox.Show("0x44", "Smart Update");
                }
                else if (m.WParam.ToString() == "1074")
                {
                    MessageBox.Show("0x45", "Smart Update");
                }
                else if (m.WParam.ToString() == "1075")
                {
                    MessageBox.Show("0x46", "Smart Update");
                }
                else if (m.WParam.ToString() == "1076")
                {
                    MessageBox.Show("0x47", "Smart Update");
                }
                else if (m.WParam.ToString() == "1077")
                {
                    MessageBox.Show("0x48", "Smart Update");
                }
                else if (m.WParam.ToString() == "1078")
                {
                    MessageBox.Show("0x49", "Smart Update");
                }
                else if (m.WParam.ToString() == "1079")
                {
                    MessageBox.Show("0x4A", "Smart Update");
                }
                else if (m.WParam.ToString() == "1080")
                {
                    MessageBox.Show("0x4B", "Smart Update");
                }
                else if (m.WParam.ToString() == "1081")
                {
                    MessageBox.Show("0x4C", "Smart Update");
                }
                else if (m.WParam.ToString() == "1082")
                {
                    MessageBox.Show("0x4D", "Smart Update");
                }
                else if (m.WParam.ToString() == "1083")
                {
                    MessageBox.Show("0x4E", "Smart Update");
                }
                else if (m.WParam.ToString() == "1084")
                {
                    MessageBox.Show("0x4F", "Smart Update");
                }
                else if (m.WParam.ToString() == "1085")
                {
                    MessageBox.Show("0x50", "Smart Update");
                }
                else if (m.WParam.ToString() == "1086")
                {
                    MessageBox.Show("0x51", "Smart Update");
                }
                else if (m.WParam.ToString() == "1087")
                {
                    MessageBox.Show("0x52", "Smart Update");
                }
                else if (m.WParam.ToString() == "1088")
                {
                    MessageBox.Show("0x53", "Smart Update");
                }
                else if (m.WParam.ToString() == "1089")
                {
                    MessageBox.Show("0x54", "Smart Update");
                }
                else if (m.WParam.ToString() == "1090")
                {
                    MessageBox.Show("0x55", "Smart Update");
                }
                else if (m.WParam.ToString() == "1091")
                {
                    MessageBox.Show("0x56", "Smart Update");
                }
                else if (m.WParam.ToString() == "1092")
                {
                    MessageBox.Show("0x57", "Smart Update");
                }
                else if (m.WParam.ToString() == "1093")
                {
                    MessageBox.Show("0x58", "Smart Update");
                }
                else if (m.WParam.ToString() == "1094")
                {
                    // 1094 shows a sentence instead of a label. Code 1095 continues from 0x59, so
                    // labels after this point are one further behind their code than those before
                    // it: 1093 shows 0x58, and 1095 shows 0x59.
                    MessageBox.Show("Please check you net connection", "Smart Update");
                }
                else if (m.WParam.ToString() == "1095")
                {
                    MessageBox.Show("0x59", "Smart Update");
                }
                else if (m.WParam.ToString() == "1096")
                {
                    MessageBox.Show("0x5A", "Smart Update");
                }
                else if (m.WParam.ToString() == "1097")
                {
                    MessageBox.Show("0x5B", "Smart Update");
                }
                else if (m.WParam.ToString() == "1098")
                {
                    MessageBox.Show("0x5C", "Smart Update");
                }
                else if (m.WParam.ToString() == "1099")
                {
                    MessageBox.Show("0x5D", "Smart Update");
                }
                else if (m.WParam.ToString() == "1100")
                {
                    MessageBox.Show("0x5E", "Smart Update");
                }
                else if (m.WParam.ToString() == "1101")
                {
                    MessageBox.Show("0x5F", "Smart Update");
                }
                // Runs for every MSG_SHOW, matched or not, so any handling that made the form
                // visible ends with it hidden again.
                this.Hide();
            }
            // Called for all messages, including MSG_SHOW, so default window processing still
            // happens after the custom handling.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Starts the pin program only when its file exists at the fixed Program Files path;
        /// otherwise nothing happens.
        /// </summary>
        private void dopin()
        {
            // The existence check keeps Process.Start from being called with a missing file when
            // that software is not installed.
            if (File.Exists(@"C:\Program Files\NORRANO\Smart Switch\PinToToolbar.exe"))
            {
                Process.Start(@"C:\Program Files\NORRANO\Smart Switch\PinToToolbar.exe");
            }
        }
        /// <summary>
        /// Tries two installation folders in order and starts at most one unpin program. The first
        /// folder wins when both exist.
        /// </summary>
        private void undopin()
        {
            if (File.Exists(@"C:\Program Files\NORRANO\Smart Switch\UNPinToToolbar.exe"))
            {
                Process.Start(@"C:\Program Files\NORRANO\Smart Switch\UNPinToToolbar.exe");
            }
            else if (File.Exists(@"C:\Program Files\NORRANO\Software Power Button\UNPinToToolbar.exe"))
            {
                // Reached only when the first path is absent.
                Process.Start(@"C:\Program Files\NORRANO\Software Power Button\UNPinToToolbar.exe");
            }
        }

        /// <summary>
        /// Reads the installer path from the driver XML and starts it. The file at driver_xml must
        /// exist and have a root element named driver, or this method fails before anything is
        /// started.
        /// </summary>
        private void inst_exe()//安装驱动
        {
            string exepath = null;
            XmlDocument xmlDoc = new XmlDocument();
            // XmlDocument.Load throws if the file is missing or is not well-formed XML.
            xmlDoc.Load(driver_xml);
            // With no leading slash, the XPath "driver" is evaluated against the document node and
            // so matches only a root element with that name. Any other root gives null, and the
            // ChildNodes access on the next line then throws.
            XmlNode rootNode = xmlDoc.SelectSingleNode("driver");
            XmlNodeList nodeList2 = rootNode.ChildNodes;
            // Only direct children of the root are examined. If several savePath elements exist,
            // the last one overwrites exepath. If there are none, exepath stays null.
            foreach (XmlNode xn in nodeList2)
            {
                if (xn.Name == "savePath")
                {
                    //获取驱动文件储存路径
                    exepath = xn.InnerText;
                }
            }
            // Writes the loaded document back to the same file; nothing in this method modifies it
            // before saving.
            xmlDoc.Save(driver_xml);
            // The path taken from savePath is handed to Process.Start as is, so it must point at
            // something that can be started. A null path from a file without savePath reaches this
            // call unchanged.
            Process.Start(exepath);
        }

        /// <summary>
        /// First stage of the BIOS flow. It reads the archive path the same way inst_exe reads the
        /// installer path, extracts the archive, and starts timer1 so the second stage runs on
        /// later ticks.
        /// </summary>
        private void bios_process()//bios安装
        {
            //解压
            string exepath1 = null;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(driver_xml);
            XmlNode rootNode = xmlDoc.SelectSingleNode("driver");
            XmlNodeList nodeList2 = rootNode.ChildNodes;
            foreach (XmlNode xn in nodeList2)
            {
                if (xn.Name == "savePath")
                {
                    //获取bios文件储存路径
                    exepath1 = xn.InnerText;
                }
            }
            xmlDoc.Save(driver_xml);
            // ZipFile.Read opens the archive at the savePath location and throws if that file is
            // missing or is not a zip.
            ZipFile zip = ZipFile.Read(exepath1);
            // The password must be set before ExtractAll, because it is used when reading
            // encrypted entries during extraction.
            zip.Password = "ZIP_PASSWORD_PLACEHOLDER";
            // Extraction runs synchronously on the UI thread. The files are in place before the
            // timer is enabled, and the window handles no messages until it finishes.
            zip.ExtractAll(Application.StartupPath + @"\temp\bios");
            // Releases the archive's file handle once extraction is done. An exception in
            // ExtractAll skips this call.
            zip.Dispose();
            // With an interval of 1000 ms, the first launch attempt happens about a second after
            // extraction. Ticks repeat until timer1_Tick finds executables.
            timer1.Enabled = true;
        }
        /// <summary>
        /// Polls for a bios subfolder inside the extraction target. The archive is expected to
        /// contain a top-level bios folder, so its files land in temp\bios\bios.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // If the folder is absent, for example because the archive had a different layout, the
            // tick does nothing and the timer keeps firing every second.
            if (Directory.Exists(Application.StartupPath + @"\temp\bios\bios"))
            {
                //执行
                string[] biosfile1 = Directory.GetFiles(Application.StartupPath + @"\temp\bios\bios", "*.exe");
                // An existing folder with no .exe files also leaves the timer running for the next
                // tick.
                if (biosfile1.Length > 0)
                {
                    foreach (var file in biosfile1)
                    {
                        // Every .exe in the folder is started in the same tick, in the order
                        // GetFiles returns them, without waiting for any to finish. Two
                        // executables give two processes started one after the other.
                        Process.Start(file.ToString());
                        // Disabling inside the loop stops later ticks once at least one executable
                        // has been started. Repeating the assignment for further files changes
                        // nothing.
                        timer1.Enabled = false;
                    }
                }
            }
        }
        //清理zip文件
        public void delZip()
        {
            // Directory.GetFiles throws DirectoryNotFoundException for a missing folder, so this
            // early return avoids that when temp was never created.
            if (!Directory.Exists(Application.StartupPath + @"\temp"))
            {
                return;
            }
            // Without a SearchOption argument the search covers only the top level of temp, so zip
            // files in subfolders such as temp\bios are not touched here.
            string[] garbage_zip = Directory.GetFiles(Application.StartupPath + @"\temp", "*.zip");
            if (garbage_zip.Length > 0)
            {
                foreach (var file in garbage_zip)
                {
                    // Each matching archive is deleted; File.Delete throws if a file is still open
                    // elsewhere, and that exception stops the loop.
                    File.Delete(file.ToString());
                }
            }
        }
    }
}
