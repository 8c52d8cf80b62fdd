/*
 * Runs the main window of an updater that, on load, prepares its working folders, identifies the
 * machine through WMI and the registry, and then takes either an online or an offline path.
 * f1_Loaded drives the whole sequence. It cleans temp, syncs the scrollbars, runs key_check,
 * folder_check and info_collect, then tries a probe download whose success or failure picks the
 * path. info_collect fills the shared labels modelflag, bitflag and osflag and the fields
 * Manufacturer and OSbit, which f1_Loaded then tests. On unsupported hardware or a failed step,
 * the code broadcasts a registered window message with a numeric code, calls rotation_on and ends
 * the process.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using Microsoft.Win32;

namespace SU
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Each base folder is the executable's own directory plus temp, data or apps, ending in a
        /// backslash so names can be appended directly. For example, with the executable in
        /// D:\tool, goal is D:\tool\temp\ and goal + "bios" is D:\tool\temp\bios.
        /// </summary>
        private string goal = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\temp\\";
        private string goal1 = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\data\\";
        private string goal2 = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\apps\\";
        /// <summary>
        /// Ticks every 2000 ms once started. The constructor only wires and configures it and does
        /// not start it.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer checkin = new System.Windows.Threading.DispatcherTimer();
        private System.Windows.Threading.DispatcherTimer op = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// FindWindow with a null class matches by window title alone and yields IntPtr.Zero when
        /// no such window exists. As a field initializer it runs once, before the constructor body.
        /// </summary>
        IntPtr nprt = FindWindow(null, "RALLALIA");
        /// <summary>
        /// 0xffff is the Win32 broadcast handle, so SendMessage to it reaches every top-level
        /// window.
        /// </summary>
        IntPtr HWND_BROADCAST = new IntPtr(0xffff);
        /// <summary>
        /// RegisterWindowMessage returns the same ID for the same string in every process. This
        /// lets other programs that register this name recognize the codes sent in wParam.
        /// </summary>
        uint MSG_SHOW = RegisterWindowMessage("pintobar");

        public MainWindow()
        {
            // rotation_off runs before the UI is built. Every Environment.Exit call in this class
            // is preceded by rotation_on, which pairs the two.
            rotation_off();
            InitializeComponent();
            // Binding against the window itself lets XAML bindings reach the window's own
            // properties.
            this.DataContext = this;
            checkin.Tick += new EventHandler(checkin_Tick);
            checkin.Interval = TimeSpan.FromMilliseconds(2000);
            op.Tick += new EventHandler(op_Tick);
            op.Interval = new TimeSpan(5000);
        }

        /// <summary>
        /// Returns true only when all nine listed files exist next to the executable. The
        /// &amp;&amp; chain stops at the first missing one.
        /// </summary>
        private bool file_check()
        {
            if (File.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\RALLALIA.exe") && File.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\Smart Update.exe") && File.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\Smart_Update.exe") && File.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\uninst.exe") && File.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\Update_Service.exe") && File.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\urgent.exe") && File.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\CustomControls.dll") && File.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\InputSimulator.dll") && File.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\sumkt.dll"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void f1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove blocks until the left button is released, so the collection that follows
            // runs only after the drag has ended.
            this.DragMove();
            GC.Collect();
        }

        private void f1_Loaded(object sender, RoutedEventArgs e)
        {
            // Removes a leftover temp\bios folder with everything in it. The recursive flag is
            // required, or Delete throws on a non-empty folder.
            if (Directory.Exists(goal + "bios"))
            {
                Directory.Delete(goal + "bios", true);
            }
            // delZip returns early when temp does not exist yet, because folder_check only creates
            // it a few steps later.
            delZip();
            
            // bb is a separate scrollbar that drives aa. Its range is aa's scrollable height and
            // its viewport is aa's visible height, so the thumb size matches the visible share of
            // content. productScroll mirrors productZone the same way.
            bb.Maximum = aa.ScrollableHeight;
            bb.ViewportSize = aa.ViewportHeight;
            productScroll.Maximum = productZone.ScrollableHeight;
            productScroll.ViewportSize = productZone.ViewportHeight;
            
            // Order matters here. folder_check must create temp before the probe download writes
            // into it, and info_collect must fill Manufacturer and modelflag before they are
            // tested below.
            key_check();
            folder_check();
            info_collect();
            raid_detect();
            try
            {
                WebClient testsite = new WebClient();
                // The probe download decides the mode. If it throws, for example with no network,
                // control jumps to the outer catch and the offline path runs instead. Any other
                // exception in this block outside the inner guards lands there too.
                testsite.DownloadFile("http://updates.example/record/alive.xml", this.goal + "alive.xml");
                delete_process();
                // Only the two manufacturer strings listed here continue; any other value
                // broadcasts code 1003 and exits. Environment.Exit does not return, so the outer
                // catch is not reached from this branch.
                if (Manufacturer != "NORRANO" && Manufacturer != "BRATEVEL")
                {
                    
                    // wParam carries the numeric status code and lParam is zero. SendMessage
                    // returns only after the receiving windows have processed the broadcast.
                    UIntPtr wp = new UIntPtr(1003);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wp, IntPtr.Zero);
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                
                trans();
                modelchoose();
                

                
                // fromXML and detect each get their own guard. Their failures therefore end the
                // program with codes 1025 and 1049 instead of dropping into the offline path.
                try
                {
                    fromXML();
                }
                catch
                {
                    UIntPtr wp = new UIntPtr(1025);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wp, IntPtr.Zero);
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }

                item_update();

                try
                {
                    detect();
                }
                catch
                {
                    UIntPtr wp = new UIntPtr(1049);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wp, IntPtr.Zero);
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }

                // These comparisons, the marketing replacement and the banner page load run only
                // when the probe download succeeded.
                compare_official();
                compare_beta();
                status();
                mkt_replacement();
                banner.Navigate(new Uri("http://updates.example/market/banner.aspx"));

            }
            catch (System.Exception)
            {
                // On the offline path, u_check and mktEnable are marked offline. fromXML is called
                // here without a guard, so an exception from it leaves this handler.
                u_check = "offline";
                mktEnable = "offline";
                fromXML();
                // bios is set to offline unless the model family is one of those listed here. For
                // the listed families it keeps whatever value it already holds.
                if (modelflag.Content.ToString() != "P2742" && modelflag.Content.ToString() != "Q1742" && modelflag.Content.ToString() != "X11" && modelflag.Content.ToString() != "Q2546" && modelflag.Content.ToString() != "P27K" && modelflag.Content.ToString() != "Q2556" && modelflag.Content.ToString() != "Q2452" && modelflag.Content.ToString() != "B10M" && modelflag.Content.ToString() != "Q2756" && modelflag.Content.ToString() != "Q1700" && modelflag.Content.ToString() != "MRHM7AP" && modelflag.Content.ToString() != "Q2552" && modelflag.Content.ToString() != "P15" && modelflag.Content.ToString() != "P27G" && modelflag.Content.ToString() != "Q2550" && modelflag.Content.ToString() != "Q21" && modelflag.Content.ToString() != "P17")
                {
                    bios = "offline";
                }
                item_update();
                detect();
                status();
            }
            // Places down_line 105 units below aa's rendered height. ActualHeight is already
            // measured at this point because Loaded fires after layout.
            down_line.Margin = new Thickness(22, (aa.ActualHeight + 105), 0, 0);
        }

        private void bb_Scroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            // Dragging bb scrolls aa to the same offset. Both use the same units, because bb's
            // Maximum was set to aa's ScrollableHeight.
            aa.ScrollToVerticalOffset(bb.Value);
        }

        private void productScroll_Scroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            productZone.ScrollToVerticalOffset(productScroll.Value);
        }

        private void f1_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // A negative Delta means the wheel turned toward the user, so the content moves down
            // by 15; a positive Delta moves it up, and a Delta of zero does nothing. ScrollBar
            // clamps Value to its range, so Value 95 with Maximum 100 becomes 100 rather than 110.
            if (e.Delta < 0)
            {
                bb.Value = bb.Value + 15;
                aa.ScrollToVerticalOffset(bb.Value);
            }
            else if (e.Delta > 0)
            {
                bb.Value = bb.Value - 15;
                aa.ScrollToVerticalOffset(bb.Value);
            }
        }

        private void aa_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Copies aa's current offset into bb before aa handles the wheel itself. This keeps
            // the two in step when the wheel is turned over aa.
            bb.Value = aa.VerticalOffset;
            bb.UpdateLayout();
        }

        public void delZip()
        {
            // Deletes only the *.zip files that sit directly inside temp; subfolders are not
            // searched. The existence check uses goal, while the search path is rebuilt without
            // the trailing backslash; both name the same folder.
            if (!Directory.Exists(goal))
            {
                return;
            }
            string[] fs = Directory.GetFiles(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\temp", "*.zip");
            if (fs.Length != 0)
            {
                foreach (string t in fs)
                {
                    File.Delete(t.ToString());
                }
            }
        }

        private void key_check()
        {
            // When the RunOnce value is absent from the 32-bit registry view, this writes it with
            // a fixed install path. A second entry is added only if the given startup program
            // exists. Windows removes RunOnce values after running them at logon, so a later start
            // finds the value gone and adds it again.
            if (Registry.LocalMachine.OpenSubKey("Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\RunOnce").GetValue("SmartUpdate") == null)
            {
                RegistryKey pp = Registry.LocalMachine;
                // The key is reopened with write access, which needs permission to modify HKLM.
                // Its name differs only in case from the key read above, and registry key names
                // are case-insensitive.
                pp = Registry.LocalMachine.OpenSubKey("SoftWare\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\RunOnce", true);
                pp.SetValue("SmartUpdate", "C:\\Program Files\\NORRANO\\Smart Update\\urgent.exe");
                if (File.Exists("C:\\Program Files\\NORRANO\\Smart Switch\\startup.exe"))
                {
                    pp.SetValue("SwPwrBtn", "C:\\Program Files\\NORRANO\\Smart Switch\\run.bat");
                }
                pp.Close();
            }
        }

        private void folder_check()
        {
            // Creates temp and apps under the executable's directory only when they are absent, so
            // repeated starts leave existing contents alone.
            if (!Directory.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\temp"))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\temp");
            }
            if (!Directory.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\apps"))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\apps");
            }
        }

        private void weblink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(e.Uri.AbsoluteUri);
        }

        public void info_collect()
        {
            // language runs first, so chinese_visible is set before any WMI work. Each object
            // returned by the query overwrites Manufacturer and the labels, so if several were
            // returned the last one would win.
            language();
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_computersystem");
            foreach (ManagementObject mo in searcher.Get())
            {
                Manufacturer = mo["Manufacturer"].ToString();
                bitflag.Content = mo["SystemType"].ToString();
                modelflag.Content = (mo["Model"].ToString());
                // Raw model strings are folded into a family name in Content, which is the value
                // tested by the allow list below and by f1_Loaded. Many branches also record a
                // variant in Tag: a V2 variant string sets Content to its family and Tag to the V2
                // name, while the base string sets both to the family. Branches that set only
                // Content leave Tag as it was.
                if (modelflag.Content.ToString() == "P2556" || modelflag.Content.ToString() == "P2552" || modelflag.Content.ToString() == "P25")
                {
                    modelflag.Content = "P25";
                    modelflag.Tag = "P25";
                }
                else if (modelflag.Content.ToString() == "P25V2" || modelflag.Content.ToString() == "P25RV2")
                {
                    modelflag.Content = "P25";
                    modelflag.Tag = "P25V2";
                }
                else if (modelflag.Content.ToString() == "R3556" || modelflag.Content.ToString() == "P35")
                {
                    modelflag.Content = "P35";
                    modelflag.Tag = "P35";
                }
                else if (modelflag.Content.ToString() == "P35V2" || modelflag.Content.ToString() == "P35RV2")
                {
                    modelflag.Content = "P35";
                    modelflag.Tag = "P35V2";
                }
                else if (modelflag.Content.ToString() == "P35V3")
                {
                    modelflag.Content = "P35";
                    modelflag.Tag = "P35V3";
                }
                else if (modelflag.Content.ToString() == "P35V4")
                {
                    modelflag.Content = "P35";
                    modelflag.Tag = "P35V4";
                }
                else if (modelflag.Content.ToString() == "P35V5")
                {
                    modelflag.Content = "P35";
                    modelflag.Tag = "P35V5";
                }
                else if (modelflag.Content.ToString() == "U2152" || modelflag.Content.ToString() == "U21")
                {
                    modelflag.Content = "U21";
                    modelflag.Tag = "U21";
                }
                else if (modelflag.Content.ToString() == "U21MD")
                {
                    modelflag.Content = "U21";
                    modelflag.Tag = "U21MD";
                }
                else if (modelflag.Content.ToString() == "R3456" || modelflag.Content.ToString() == "P34")
                {
                    modelflag.Content = "P34";
                    modelflag.Tag = "P34";
                }
                else if (modelflag.Content.ToString() == "P34GV2" || modelflag.Content.ToString() == "P34V2" || modelflag.Content.ToString() == "P34RV2")
                {
                    modelflag.Content = "P34";
                    modelflag.Tag = "P34GV2";
                }
                else if (modelflag.Content.ToString() == "P34FV2")
                {
                    modelflag.Content = "P34";
                    modelflag.Tag = "FV2";
                }
                else if (modelflag.Content.ToString() == "P34V3")
                {
                    modelflag.Content = "P34";
                    modelflag.Tag = "P34V3";
                }
                else if (modelflag.Content.ToString() == "P34V4")
                {
                    modelflag.Content = "P34";
                    modelflag.Tag = "P34V4";
                }
                else if (modelflag.Content.ToString() == "P34V5")
                {
                    modelflag.Content = "P34";
                    modelflag.Tag = "P34V5";
                }
                else if (modelflag.Content.ToString() == "P37")
                {
                    modelflag.Content = "P37";
                    modelflag.Tag = "P37";
                }
                else if (modelflag.Content.ToString() == "P37V4")
                {
                    modelflag.Content = "P37";
                    modelflag.Tag = "P37V4";
                }
                else if (modelflag.Content.ToString() == "P37V5")
                {
                    modelflag.Content = "P37";
                    modelflag.Tag = "P37V5";
                }
                else if (modelflag.Content.ToString() == "Q2546N")
                {
                    modelflag.Content = "Q2546";
                }
                else if (modelflag.Content.ToString() == "R2452" || modelflag.Content.ToString() == "U24")
                {
                    modelflag.Content = "U24";
                }
                else if (modelflag.Content.ToString() == "Q2556N")
                {
                    modelflag.Content = "Q2556";
                    modelflag.Tag = "Q2556";
                }
                else if (modelflag.Content.ToString() == "Q2556N v2")
                {
                    modelflag.Content = "Q2556";
                    modelflag.Tag = "Q2556V2";
                }
                else if (modelflag.Content.ToString() == "Q2556N v3")
                {
                    modelflag.Content = "Q2556";
                    modelflag.Tag = "Q2556V3";
                }
                else if (modelflag.Content.ToString() == "S11M")
                {
                    modelflag.Content = "S11";
                }
                else if (modelflag.Content.ToString() == "MMLP7AP-00")
                {
                    modelflag.Content = "B10M";
                }
                else if (modelflag.Content.ToString() == "Q2756F")
                {
                    modelflag.Content = "Q2756";
                    modelflag.Tag = "Q2756";
                }
                else if (modelflag.Content.ToString() == "Q2756N v2")
                {
                    modelflag.Content = "Q2756";
                    modelflag.Tag = "Q2756V2";
                }
                else if (modelflag.Content.ToString() == "Q1700C")
                {
                    modelflag.Content = "Q1700";
                }
                else if (modelflag.Content.ToString() == "P27K")
                {
                    // This model keeps its string unchanged; instead, p27bios reads the BIOS
                    // version into p27bioslv.
                    p27bios();
                }
                else if (modelflag.Content.ToString() == "Q2552M")
                {
                    modelflag.Content = "Q2552";
                }
                else if (modelflag.Content.ToString() == "P15FV2")
                {
                    modelflag.Content = "P15";
                    modelflag.Tag = "v2";
                }
                else if (modelflag.Content.ToString() == "P15F v3")
                {
                    modelflag.Content = "P15";
                    modelflag.Tag = "v3";
                }
                else if (modelflag.Content.ToString() == "P15FV5")
                {
                    modelflag.Content = "P15";
                    modelflag.Tag = "v5";
                }
                else if (modelflag.Content.ToString() == "P27GV2")
                {
                    modelflag.Content = "P27G";
                }
                else if (modelflag.Content.ToString() == "BRATEVEL C504" || modelflag.Content.ToString() == "BRATEVEL C404" || modelflag.Content.ToString() == "C504" || modelflag.Content.ToString() == "C404" || modelflag.Content.ToString() == "BRATEVEL C505" || modelflag.Content.ToString() == "BRATEVEL C405" || modelflag.Content.ToString() == "C505" || modelflag.Content.ToString() == "C405" || modelflag.Content.ToString() == "C505 v4" || modelflag.Content.ToString() == "C405 v4" || modelflag.Content.ToString() == "C406")
                {
                    // This group of models hides modelflag and shows the name split into a letter
                    // label and a number label at fixed margins. It also swaps the window
                    // background. Content is still set to the bare name, so the allow list below
                    // sees it.
                    modelflag.Visibility = Visibility.Hidden;
                    BRATEVEL1.Visibility = Visibility.Visible;
                    BRATEVEL2.Visibility = Visibility.Visible;
                    if (modelflag.Content.ToString() == "BRATEVEL C504" || modelflag.Content.ToString() == "C504")
                    {
                        modelflag.Content = "C504";
                        BRATEVEL1.Content = "C";
                        BRATEVEL2.Content = "504";
                    }
                    else if (modelflag.Content.ToString() == "BRATEVEL C404" || modelflag.Content.ToString() == "C404")
                    {
                        modelflag.Content = "C404";
                        BRATEVEL1.Content = "C";
                        BRATEVEL2.Content = "404";
                    }
                    else if (modelflag.Content.ToString() == "BRATEVEL C505" || modelflag.Content.ToString() == "C505" || modelflag.Content.ToString() == "C505 v4")
                    {
                        // The version goes into Tag (v1 for the plain string, v4 for the v4
                        // string) before Content is overwritten, because the test reads the
                        // original Content.
                        if (modelflag.Content.ToString() == "BRATEVEL C505" || modelflag.Content.ToString() == "C505")
                        {
                            modelflag.Tag = "v1";
                        }
                        else if (modelflag.Content.ToString() == "C505 v4")
                        {
                            modelflag.Tag = "v4";
                        }
                        modelflag.Content = "C505";
                        BRATEVEL1.Content = "C";
                        BRATEVEL2.Content = "505";
                    }
                    else if (modelflag.Content.ToString() == "BRATEVEL C405" || modelflag.Content.ToString() == "C405" || modelflag.Content.ToString() == "C405 v4")
                    {
                        if (modelflag.Content.ToString() == "BRATEVEL C405" || modelflag.Content.ToString() == "C405")
                        {
                            modelflag.Tag = "v1";
                        }
                        else if (modelflag.Content.ToString() == "C405 v4")
                        {
                            modelflag.Tag = "v4";
                        }
                        modelflag.Content = "C405";
                        BRATEVEL1.Content = "C";
                        BRATEVEL2.Content = "405";
                    }
                    else if (modelflag.Content.ToString() == "C406")
                    {
                        modelflag.Content = "C406";
                        BRATEVEL1.Content = "C";
                        BRATEVEL2.Content = "406";
                    }
                    BRATEVEL1.Margin = new Thickness(283, 11, 0, 0);
                    BRATEVEL2.Margin = new Thickness(309, 11, 0, 0);
                    // The image path is resolved relative to this window's base URI, so IMG/ is
                    // looked up in the same application package as the window's markup.
                    this.Background = new ImageBrush(new BitmapImage(new Uri(BaseUriHelper.GetBaseUri(this), "IMG/bratevel_bg.png")));
                }
                else if (modelflag.Content.ToString() == "Q2550M")
                {
                    modelflag.Content = "Q2550";
                }
                else if (modelflag.Content.ToString() == "P17F")
                {
                    modelflag.Content = "P17";
                    modelflag.Tag = "nr";
                }
                else if (modelflag.Content.ToString() == "P17FV3")
                {
                    modelflag.Content = "P17";
                    modelflag.Tag = "v3";
                }
                else if (modelflag.Content.ToString() == "P17FV5")
                {
                    modelflag.Content = "P17";
                    modelflag.Tag = "v5";
                }
                else if (modelflag.Content.ToString() == "P55")
                {
                    modelflag.Content = "P55";
                    modelflag.Tag = "nr";
                }
                else if (modelflag.Content.ToString() == "P55V4")
                {
                    modelflag.Content = "P55";
                    modelflag.Tag = "P55V4";
                }
                else if (modelflag.Content.ToString() == "P55V5")
                {
                    modelflag.Content = "P55";
                    modelflag.Tag = "P55V5";
                }
                else if (modelflag.Content.ToString() == "P57")
                {
                    modelflag.Content = "P57";
                    modelflag.Tag = "P57V5";
                }
            }

            // A 32-bit system broadcasts code 1001 and exits before the OS and model checks, while
            // x64 sets OSbit. Any other SystemType string leaves bitflag raw and OSbit unchanged,
            // and execution continues.
            if (bitflag.Content.ToString() == "X86-based PC")
            {
                this.OSbit = "x86";
                bitflag.Content = "32Bit";
                UIntPtr wp = new UIntPtr(1001);
                SendMessage(HWND_BROADCAST, MSG_SHOW, wp, IntPtr.Zero);
                rotation_on();
                Environment.Exit(Environment.ExitCode);
            }
            else if (bitflag.Content.ToString() == "x64-based PC")
            {
                this.OSbit = "x64";
                bitflag.Content = "64Bit";
            }
            string NT = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion";
            RegistryKey ver = Registry.LocalMachine.OpenSubKey(NT, true);
            // ProductName holds the OS display name. It is reduced to a short label, and om_check
            // runs only for the four versions recognized below; any other name stays as read.
            osflag.Content = (string)(ver.GetValue("ProductName"));

            if (osflag.Content.ToString().Contains("Windows 7"))
            {
                osflag.Content = "Windows 7";
                om_check();
            }
            else if (osflag.Content.ToString().Contains("Windows 8.1"))
            {
                // Windows 8.1 must be tested before Windows 8, because a name containing Windows
                // 8.1 also contains Windows 8 and would otherwise be labeled as 8.
                osflag.Content = "Windows 8.1";
                om_check();
            }
            
            else if (osflag.Content.ToString().Contains("Windows 8"))
            {
                osflag.Content = "Windows 8";
                om_check();
            }
            else if (osflag.Content.ToString().Contains("Windows 10"))
            {
                osflag.Content = "Windows 10";
                om_check();
            }

            // This is the final gate: any family not in this list broadcasts code 1002 and exits.
            // It runs after normalization, so a raw variant string passes only once it has been
            // folded into a listed family.
            if (modelflag.Content.ToString() != "P2542" && modelflag.Content.ToString() != "S1082" && modelflag.Content.ToString() != "S1185" && modelflag.Content.ToString() != "U2142" && modelflag.Content.ToString() != "U2442" && modelflag.Content.ToString() != "X11" && modelflag.Content.ToString() != "P2742" && modelflag.Content.ToString() != "Q1742" && modelflag.Content.ToString() != "P25" && modelflag.Content.ToString() != "U21" && modelflag.Content.ToString() != "P35" && modelflag.Content.ToString() != "P34" && modelflag.Content.ToString() != "Q2546" && modelflag.Content.ToString() != "U24" && modelflag.Content.ToString() != "P27K" && modelflag.Content.ToString() != "Q2556" && modelflag.Content.ToString() != "U35" && modelflag.Content.ToString() != "S11" && modelflag.Content.ToString() != "Q2452" && modelflag.Content.ToString() != "B10M" && modelflag.Content.ToString() != "Q2756" && modelflag.Content.ToString() != "Q1700" && modelflag.Content.ToString() != "MRHM7AP" && modelflag.Content.ToString() != "Q2552" && modelflag.Content.ToString() != "S10M" && modelflag.Content.ToString() != "P15" && modelflag.Content.ToString() != "P27G" && modelflag.Content.ToString() != "C504" && modelflag.Content.ToString() != "C404" && modelflag.Content.ToString() != "Q2550" && modelflag.Content.ToString() != "R3" && modelflag.Content.ToString() != "G3" && modelflag.Content.ToString() != "Q21" && modelflag.Content.ToString() != "P17" && modelflag.Content.ToString() != "P37" && modelflag.Content.ToString() != "C505" && modelflag.Content.ToString() != "C405" && modelflag.Content.ToString() != "P55" && modelflag.Content.ToString() != "S11B" && modelflag.Content.ToString() != "P57" && modelflag.Content.ToString() != "C406")
            {
                UIntPtr wp = new UIntPtr(1002);
                SendMessage(HWND_BROADCAST, MSG_SHOW, wp, IntPtr.Zero);
                rotation_on();
                Environment.Exit(Environment.ExitCode);
            }
        }

        public void language()
        {
            // Reads the LCID of the current culture. The five listed IDs set chinese_visible to
            // true; any other value, such as 1033, falls to default and sets it to false.
            int cn = System.Globalization.CultureInfo.CurrentCulture.LCID;
            switch (cn)
            {
                case 1028:
                case 2052:
                case 3076:
                case 4100:
                case 5124:
                    chinese_visible = true;
                    break;
                default:
                    chinese_visible = false;
                    break;
            }
        }

        private void p27bios()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_BIOS");
            foreach (ManagementObject mo in searcher.Get())
            {
                // Trim strips padding around the version string. If several BIOS objects are
                // returned, the last one's value is kept.
                this.p27bioslv = mo["SMBIOSBIOSVersion"].ToString().Trim();
            }
        }
    }
}
