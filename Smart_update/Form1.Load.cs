/*
 * Runs the main update window's startup and the behaviour its controls share. The constructor sets
 * the temp folder path, the broadcast handle, the registered message id and the empty group
 * collections. Form1_Load reads the machine model, bitness and Windows name, maps the model
 * through the models table, then tries to download a probe file from the server. A failed probe
 * runs the offline sequence of local steps and a successful one runs the online sequence; both end
 * by hiding the f3 splash and enabling op. click_function fetches one chosen package into the temp
 * folder, records it in driver.xml, then broadcasts the registered message or starts the file. The
 * remaining handlers let a left press on many controls drag the borderless form, and swap each
 * update button between two background images.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        // WMI model -> model (modelLabel.Text) and its variant (modelLabel.Tag), as the WPF version
        // maps them; any other model stays as WMI names it, without a variant.
        private static readonly string[,] models =
        {
            { "P2556", "P25", "P25" },
            { "P2552", "P25", "P25" },
            { "P25", "P25", "P25" },
            { "P25V2", "P25", "P25V2" },
            { "P25RV2", "P25", "P25V2" },
            { "R3556", "P35", "P35" },
            { "P35", "P35", "P35" },
            { "P35V2", "P35", "P35V2" },
            { "P35RV2", "P35", "P35V2" },
            { "P35V3", "P35", "P35V3" },
            { "P35V4", "P35", "P35V4" },
            { "P35V5", "P35", "P35V5" },
            { "U2152", "U21", "U21" },
            { "U21", "U21", "U21" },
            { "U21MD", "U21", "U21MD" },
            { "R3456", "P34", "P34" },
            { "P34", "P34", "P34" },
            { "P34GV2", "P34", "P34GV2" },
            { "P34V2", "P34", "P34GV2" },
            { "P34RV2", "P34", "P34GV2" },
            { "P34FV2", "P34", "FV2" },
            { "P34V3", "P34", "P34V3" },
            { "P34V4", "P34", "P34V4" },
            { "P34V5", "P34", "P34V5" },
            { "P37", "P37", "P37" },
            { "P37V4", "P37", "P37V4" },
            { "P37V5", "P37", "P37V5" },
            { "Q2546N", "Q2546", null },
            { "R2452", "U24", null },
            { "U24", "U24", null },
            { "Q2556N", "Q2556", "Q2556" },
            { "Q2556N v2", "Q2556", "Q2556V2" },
            { "Q2556N v3", "Q2556", "Q2556V3" },
            { "S11M", "S11", null },
            { "MMLP7AP-00", "B10M", null },
            { "Q2756F", "Q2756", "Q2756" },
            { "Q2756N v2", "Q2756", "Q2756V2" },
            { "Q1700C", "Q1700", null },
            { "Q2552M", "Q2552", null },
            { "P15FV2", "P15", "v2" },
            { "P15F v3", "P15", "v3" },
            { "P15FV5", "P15", "v5" },
            { "P27GV2", "P27G", null },
            { "BRATEVEL C504", "C504", null },
            { "C504", "C504", null },
            { "BRATEVEL C404", "C404", null },
            { "C404", "C404", null },
            { "BRATEVEL C505", "C505", "v1" },
            { "C505", "C505", "v1" },
            { "C505 v4", "C505", "v4" },
            { "BRATEVEL C405", "C405", "v1" },
            { "C405", "C405", "v1" },
            { "C405 v4", "C405", "v4" },
            { "C406", "C406", null },
            { "Q2550M", "Q2550", null },
            { "P17F", "P17", "nr" },
            { "P17FV3", "P17", "v3" },
            { "P17FV5", "P17", "v5" },
            { "P55", "P55", "nr" },
            { "P55V4", "P55", "P55V4" },
            { "P55V5", "P55", "P55V5" },
            { "P57", "P57", "P57V5" },
        };

        /// <summary>
        /// Builds the state Form1_Load needs before it runs: f3 must exist before Load calls
        /// f3.Show(), and the group lists must exist before Load's steps run. Each object is
        /// created once per form and never replaced in this file.
        /// </summary>
        public Form1()
        {
            rotation_off();
            InitializeComponent();
            // goal ends in a backslash, so later code appends file names directly: goal +
            // "driver.xml" gives the executable's folder followed by \temp\driver.xml.
            // Application.StartupPath is the folder of the executable, so the temp folder sits
            // beside it rather than in the user's profile.
            goal = Application.StartupPath + @"\temp\";
            // 0xffff is the Win32 HWND_BROADCAST handle; a message sent to it goes to every
            // top-level window in the system, not to a single window of this program.
            HWND_BROADCAST = new IntPtr(0xffff);
            // RegisterWindowMessage returns the same id to every process that registers the same
            // name, so a window in another program that registered "pintobar" can recognise
            // MSG_SHOW. The id is assigned at run time rather than fixed, so it must come from
            // this call and cannot be hard-coded.
            MSG_SHOW = RegisterWindowMessage("pintobar");
            // A non-generic Queue, so anything enqueued later is stored as object and must be cast
            // back when it is read.
            function_check = new Queue();
            // Each group starts empty; the lists are created here rather than in Load, so they
            // already exist when the first step of either Load sequence runs.
            chipset_group = new ArrayList();
            vga_group = new ArrayList();
            audio_group = new ArrayList();
            communication_group = new ArrayList();
            device_group = new ArrayList();
            osd_group = new ArrayList();
            other_group = new ArrayList();
            bios_group = new ArrayList();
            // f3 is only constructed here; it is shown at the start of Form1_Load and hidden at
            // the end of either path there.
            f3 = new Form3();
            // Opacity 0 keeps the form on screen but invisible, so during Load the user sees f3
            // rather than a half-built window. Nothing in Form1_Load raises it again.
            this.Opacity = 0;
        }

        /// <summary>
        /// Collects system facts first, so the model, variant, bitness, RAID flag and P27K BIOS
        /// version are set before either sequence starts. Only a WebException from the probe is
        /// caught; any other exception, including a failed WMI or registry read, leaves Load early
        /// with f3 still showing and op not enabled.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // f3 is shown first so it stays up during the slow WMI, registry and network work that
            // follows.
            f3.Show();
            // The temp folder receives alive.xml and downloaded packages, and driver.xml is read
            // from it later. CreateDirectory is skipped when the folder exists, and it would also
            // create any missing parent folders.
            if (!Directory.Exists(goal))
            {
                Directory.CreateDirectory(goal);
            }

            // Each row overwrites OSbit and the label, so if the query returned several rows the
            // last one would win.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_computersystem");
            foreach (ManagementObject mo in searcher.Get())
            {
                // Only the exact text "x64-based PC" yields x64; any other SystemType, such as
                // "X86-based PC", gives x86. A missing property would make ToString throw.
                OSbit = mo["SystemType"].ToString() == "x64-based PC" ? "x64" : "x86";
                // The raw WMI model goes into the label first, where it serves as the lookup key
                // for the table search below.
                modelLabel.Text = mo["Model"].ToString();
            }
            // Linear search over the rows of the three-column table; GetLength(0) is the row
            // count.
            for (int i = 0; i < models.GetLength(0); i++)
            {
                // The comparison is exact and case-sensitive, so "p34v2" or a trailing space finds
                // no row and the WMI text is kept. Example: "P34RV2" matches its row, giving Text
                // "P34" and Tag "P34GV2".
                if (models[i, 0] == modelLabel.Text)
                {
                    modelLabel.Text = models[i, 1];
                    // A null third column clears Tag, so "U24" gives Text "U24" and Tag null. An
                    // unmatched model leaves Tag at whatever value it already had.
                    modelLabel.Tag = models[i, 2];
                    // The search stops at the first match. No key appears twice in the first
                    // column, so the row order affects only the time taken, not the result.
                    break;
                }
            }
            // OSbit keeps the short "x64" or "x86" form, and the label gets the display form,
            // "64Bit" or "32Bit".
            bitLabel.Text = OSbit == "x64" ? "64Bit" : "32Bit";
            // OpenSubKey returns null when the key is missing and GetValue returns null when the
            // value is missing; either makes the lines below throw a NullReferenceException.
            string productName = (string)Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion").GetValue("ProductName");
            // Order matters: "Windows 8.1" is tried before "Windows 8" because a product name
            // containing 8.1 also contains "Windows 8". Example: "Windows 8.1 Pro" stops at
            // "Windows 8.1", while "Windows 8 Pro" skips it and stops at "Windows 8".
            foreach (string name in new[] { "Windows 7", "Windows 8.1", "Windows 8", "Windows 10" })
            {
                // Contains is an ordinal, case-sensitive test. A product name that matches none of
                // the four leaves OSLabel with the text it already had.
                if (productName.Contains(name))
                {
                    OSLabel.Text = name;
                    break;
                }
            }
            // om_check runs after the model, variant, bitness and Windows name are set and before
            // the RAID and BIOS reads.
            om_check();

            // Every disk drive is checked. raid_exist is only ORed here, so once one caption
            // matches it stays true, and a true value it held before Load is kept.
            foreach (ManagementObject mo in new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive").Get())
            {
                raid_exist = raid_exist || mo["Caption"].ToString().IndexOf("Raid") > 0;
            }
            // P27K appears in neither column of the models table, so this branch runs only when
            // WMI itself reports "P27K" and the name stays unmapped.
            if (modelLabel.Text == "P27K")
            {
                foreach (ManagementObject mo in new ManagementObjectSearcher("SELECT * FROM win32_BIOS").Get())
                {
                    // Trim removes surrounding spaces from the BIOS version string; with several
                    // BIOS rows, the last one wins.
                    p27bioslv = mo["SMBIOSBIOSVersion"].ToString().Trim();
                }
            }

            // Reachability test: the file is fetched only to see whether the request succeeds, and
            // its contents are not read here. Only a WebException, such as a lost connection or an
            // HTTP error status, selects the offline path.
            try
            {
                WebClient testsite = new WebClient();
                // DownloadFile blocks the UI thread until it finishes or fails, and it overwrites
                // any alive.xml left in temp from an earlier run.
                testsite.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
            }
            catch (WebException)
            {
                // 離線: the names from the data file beside the exe, and the installed versions.
                u_check = "offline";
                // Offline order: local_data first, then detect, then the queue, count and status
                // steps. compare and compare_df are not called on this path.
                local_data();
                detect();
                que_add();
                item_count();
                getstatus();
                // The Lolayout_ methods replace the online layout_ methods, and fm2 runs in the
                // slot lm2 takes online, between the middle and right layouts. rightandMiddle and
                // finalLocation are shared with the online path; update_location is not called.
                Lolayout_left();
                Lolayout_middle();
                fm2();
                Lolayout_right();
                rightandMiddle();
                finalLocation();
                // Same ending as the online path: the splash drops its TopMost flag, is hidden,
                // and op is enabled.
                f3.TopMost = false;
                f3.Hide();
                op.Enabled = true;
                // Without this return the offline form would continue into the online sequence
                // below.
                return;
            }
            // Online order: delete_process, trans and modelchoose run first, then downloadXML
            // before fromXML. Every call is synchronous, so each step finishes before the next one
            // starts, all on the UI thread.
            delete_process();
            trans();
            modelchoose();
            downloadXML();
            fromXML();
            // detect runs after fromXML here, while offline it runs after local_data; on both
            // paths it precedes que_add.
            detect();
            // compare runs before compare_df, and both run before que_add, item_count and
            // getstatus.
            compare();
            compare_df();
            que_add();
            item_count();
            getstatus();
            // layout_left, layout_middle, lm2 and layout_right run in that order; rightandMiddle
            // and finalLocation follow, as they do offline.
            layout_left();
            layout_middle();
            lm2();
            layout_right();
            rightandMiddle();
            finalLocation();
            // update_location is the one layout step that only the online path calls.
            update_location();
            f3.TopMost = false;
            f3.Hide();
            // op is enabled only at the very end, after f3 is hidden; this is the last step of
            // both paths.
            op.Enabled = true;
        }

        /// <summary>
        /// Trims leading and trailing white space in place and returns the result. Null stays null.
        /// </summary>
        private string clean(ref string s)
        {
            // Example: a variable holding "  1.0.3 " becomes "1.0.3" in the caller and the same
            // string is returned, so the variable and the result agree afterwards.
            if (s != null)
            {
                s = s.Trim();
            }
            // For null input nothing is trimmed and null comes back, so callers that use the
            // result must still handle null.
            return s;
        }

        /// <summary>
        /// Downloads final_link into temp\, records it in driver.xml and installs it: RALLALIA runs
        /// the installers of intelrs, smar_switch, intelme and vga (2012) and opens a BIOS package
        /// (2013); any other file is started here.
        /// </summary>
        public void click_function()
        {
            // The file name is the text after the last '/'; for a link ending in
            // "/drivers/setup.exe", saveName is "setup.exe". With no '/', LastIndexOf gives -1 and
            // Substring(0) keeps the whole link as the name.
            int index = final_link.LastIndexOf('/');
            saveName = final_link.Substring(index + 1);
            // saveName is a field, so the name of the latest download stays available after this
            // method returns; savePath is local to this method.
            string savePath = goal + saveName;

            // Hidden while it installs; checkin and op bring the window back.
            this.Opacity = 0;
            WebClient client = new WebClient();
            // The download is synchronous on the caller's thread and overwrites a file with the
            // same name. If it throws, driver.xml is left unchanged and nothing is installed.
            client.DownloadFile(final_link, savePath);

            XmlDocument xmlDoc = new XmlDocument();
            // driver.xml must already exist in temp. This method only rewrites it, and Load throws
            // if the file is missing or is not well-formed XML.
            xmlDoc.Load(goal + "driver.xml");
            // Only the direct children of the driver element are visited. A missing downloadLINK
            // or savePath node is not created, and if several nodes share one of these names, each
            // of them is set.
            foreach (XmlNode xn in xmlDoc.SelectSingleNode("driver").ChildNodes)
            {
                if (xn.Name == "downloadLINK")
                {
                    xn.InnerText = final_link;
                }
                if (xn.Name == "savePath")
                {
                    xn.InnerText = savePath;
                }
            }
            // The file is saved before the broadcast, so anything that reads driver.xml on
            // receiving the message finds the new link and path. The node names match the ones
            // Window1 reads when it is created without link and path.
            xmlDoc.Save(goal + "driver.xml");

            // The four names share one code. The comparisons are exact, so click_name must be set
            // before this call; a null or unlisted name falls through to Process.Start.
            if (click_name == "intelrs" || click_name == "smar_switch" || click_name == "intelme" || click_name == "vga")
            {
                // SendMessage returns only after every top-level window has handled the message,
                // so this call waits for them. lParam is zero; the wParam code is the only data
                // sent.
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(2012), IntPtr.Zero);
            }
            else if (click_name == "bios")
            {
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(2013), IntPtr.Zero);
            }
            else
            {
                // Process.Start on a file path opens the file with its associated program, which
                // for an .exe means running it. It returns without waiting for the started process
                // to finish.
                Process.Start(savePath);
            }
        }

        #region 拖曳視窗 (drag the borderless window)
        /// <summary>
        /// Moves the borderless window with the mouse while the left button stays down, as the WPF
        /// version's DragMove does.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button drags; a right or middle press returns immediately.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Both points are in screen coordinates, so the offset is correct whichever control
            // received the press.
            Point start = Control.MousePosition;
            Point origin = this.Location;
            // Control.MouseButtons reads the live button state, so the loop ends as soon as the
            // left button is released, even when the pointer is outside the window.
            while (Control.MouseButtons == MouseButtons.Left)
            {
                // The window moves by the pointer's travel since the press. Example: with origin
                // (100,50), a press at (400,300) and the pointer now at (430,290), the location
                // becomes (130,40).
                this.Location = new Point(origin.X + Control.MousePosition.X - start.X, origin.Y + Control.MousePosition.Y - start.Y);
                // DoEvents keeps the form repainting during the loop, but it also lets other
                // queued handlers, such as clicks, run inside this one.
                Application.DoEvents();
                // The 10 ms pause limits polling to about 100 moves per second and stops the loop
                // from spinning the CPU.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Each handler from here down passes its event on unchanged. Because Form1_MouseDown moves
        /// this form and ignores sender, a left press on any of these controls drags the whole
        /// window rather than the control.
        /// </summary>
        private void usb_backupold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void apold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void smar_switchold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void biosold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void sdaold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void dlanold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void osdold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void touchpadold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void cardreaderold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void intelrpsold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void intelmeold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void usb30old_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void btold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void three5gold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wifiold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void lanold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void audioold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void nvgaold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void vgaold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void chipsetold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void intelrsold_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        /// <summary>
        /// The _bg, _bg2, _bg3 and _bg4 handlers forward in the same way, so a left press on those
        /// areas also starts a drag.
        /// </summary>
        private void bios_bg4_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void other_bg4_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void chipset_bg4_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void osd_bg4_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void device_bg4_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void communication_bg4_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void audio_bg4_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void vga_bg4_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void bios_bg3_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void bios_bg2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void bios_bg_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void other_bg3_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void other_bg2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void other_bg_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void osd_bg3_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void device_bg3_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void communication_bg3_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void audio_bg3_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void vga_bg3_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void chipset_bg3_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void chipset_bg2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void osd_bg2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void device_bg2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void communication_bg2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void audio_bg2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void vga_bg2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void osd_bg_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void device_bg_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void communication_bg_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void audio_bg_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void vga_bg_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void chipset_bg_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        /// <summary>
        /// The header labels forward too. A left press on OSLabel, bitLabel or modelLabel drags the
        /// window, and a press with any other button does nothing here.
        /// </summary>
        private void OSLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void bitLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void modelLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void title_1_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void title_2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void title3_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void apversion_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void title4_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        /// <summary>
        /// x forwards like the others, so a left press on it enters the same drag loop as the rest
        /// of the form.
        /// </summary>
        private void x_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void mg_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void bratevel_pic_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        /// <summary>
        /// The wu handlers, from wuA2 down to wu11, all forward; none of them adds behaviour of its
        /// own.
        /// </summary>
        private void wuA2_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu92_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu82_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu72_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu62_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu52_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu42_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu32_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu22_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu12_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wuA1_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu91_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu81_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu71_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu61_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu51_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu41_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu31_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        private void wu21_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }

        /// <summary>
        /// This is the last forwarder. Another control joins the drag area by calling
        /// Form1_MouseDown in the same way.
        /// </summary>
        private void wu11_MouseDown(object sender, MouseEventArgs e)
        {
            Form1_MouseDown(sender, e);
        }
        #endregion

        #region intelrs1
        /// <summary>
        /// Each button region below follows one pattern: MouseDown and MouseMove show
        /// update_icon_click, and MouseLeave restores update_icon_on. Because MouseMove sets the
        /// click image, hovering alone already shows it.
        /// </summary>
        private void btn_intelrs1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_intelrs1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Leaving is the only event in this file that restores update_icon_on. No MouseUp handler
        /// here changes the image back while the pointer stays on the button.
        /// </summary>
        private void btn_intelrs1_MouseLeave(object sender, EventArgs e)
        {
            btn_intelrs1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        /// <summary>
        /// MouseMove fires repeatedly while the pointer moves, so the same image is assigned again
        /// on every event, not once per hover.
        /// </summary>
        private void btn_intelrs1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_intelrs1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region sda1
        /// <summary>
        /// sda1 uses the same three-handler swap; only the button field differs.
        /// </summary>
        private void btn_sda1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_sda1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_sda1_MouseLeave(object sender, EventArgs e)
        {
            btn_sda1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_sda1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_sda1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region usb301
        private void btn_usb301_MouseDown(object sender, MouseEventArgs e)
        {
            btn_usb301.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_usb301_MouseLeave(object sender, EventArgs e)
        {
            btn_usb301.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_usb301_MouseMove(object sender, MouseEventArgs e)
        {
            btn_usb301.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region three5g1
        /// <summary>
        /// three5g1 follows the pattern exactly, so its hover and press look the same.
        /// </summary>
        private void btn_three5g1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_three5g1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_three5g1_MouseLeave(object sender, EventArgs e)
        {
            btn_three5g1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_three5g1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_three5g1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region osd1
        private void btn_osd1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_osd1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_osd1_MouseLeave(object sender, EventArgs e)
        {
            btn_osd1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_osd1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_osd1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region touchpad1
        /// <summary>
        /// touchpad1, like every button here, has no per-button image: all of them share the two
        /// resources.
        /// </summary>
        private void btn_touchpad1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_touchpad1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_touchpad1_MouseLeave(object sender, EventArgs e)
        {
            btn_touchpad1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_touchpad1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_touchpad1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region smar_switch1
        private void btn_smar_switch1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_smar_switch1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_smar_switch1_MouseLeave(object sender, EventArgs e)
        {
            btn_smar_switch1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_smar_switch1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_smar_switch1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region ap1
        /// <summary>
        /// ap1's handlers match the others; changing one resource changes every button that uses
        /// it.
        /// </summary>
        private void btn_ap1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_ap1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_ap1_MouseLeave(object sender, EventArgs e)
        {
            btn_ap1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_ap1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_ap1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region intelrps1
        private void btn_intelrps1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_intelrps1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_intelrps1_MouseLeave(object sender, EventArgs e)
        {
            btn_intelrps1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_intelrps1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_intelrps1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region usb_backup1
        private void btn_usb_backup1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_usb_backup1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_usb_backup1_MouseLeave(object sender, EventArgs e)
        {
            btn_usb_backup1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_usb_backup1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_usb_backup1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region bios1
        /// <summary>
        /// bios1's picture changes the same way as the others; nothing here depends on click_name.
        /// </summary>
        private void btn_bios1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_bios1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_bios1_MouseLeave(object sender, EventArgs e)
        {
            btn_bios1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_bios1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_bios1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region bt1
        private void btn_bt1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_bt1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_bt1_MouseLeave(object sender, EventArgs e)
        {
            btn_bt1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_bt1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_bt1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region dlan1
        private void btn_dlan1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_dlan1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_dlan1_MouseLeave(object sender, EventArgs e)
        {
            btn_dlan1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_dlan1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_dlan1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wifi1
        /// <summary>
        /// wifi1 repeats the pattern; MouseLeave is what ends the click image after a hover.
        /// </summary>
        private void btn_wifi1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wifi1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wifi1_MouseLeave(object sender, EventArgs e)
        {
            btn_wifi1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wifi1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wifi1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region intelme1
        private void btn_intelme1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_intelme1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_intelme1_MouseLeave(object sender, EventArgs e)
        {
            btn_intelme1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_intelme1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_intelme1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region vga1
        private void btn_vga1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_vga1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_vga1_MouseLeave(object sender, EventArgs e)
        {
            btn_vga1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_vga1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_vga1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region nvga1
        /// <summary>
        /// nvga1 is handled like vga1 above; each has its own handlers with the same two images.
        /// </summary>
        private void btn_nvga1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_nvga1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_nvga1_MouseLeave(object sender, EventArgs e)
        {
            btn_nvga1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_nvga1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_nvga1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region lan1
        private void btn_lan1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_lan1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_lan1_MouseLeave(object sender, EventArgs e)
        {
            btn_lan1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_lan1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_lan1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region cardreader1
        private void btn_cardreader1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_cardreader1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_cardreader1_MouseLeave(object sender, EventArgs e)
        {
            btn_cardreader1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_cardreader1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_cardreader1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region audio1
        /// <summary>
        /// audio1 and chipset1 close the set of buttons ending in 1.
        /// </summary>
        private void btn_audio1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_audio1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_audio1_MouseLeave(object sender, EventArgs e)
        {
            btn_audio1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_audio1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_audio1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region chipset1
        private void btn_chipset1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_chipset1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_chipset1_MouseLeave(object sender, EventArgs e)
        {
            btn_chipset1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_chipset1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_chipset1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region usb_backup
        /// <summary>
        /// The set of buttons without the trailing 1 starts here and uses the same two resources.
        /// Giving one set a different image would mean editing each of its handlers.
        /// </summary>
        private void btn_usb_backup_MouseDown(object sender, MouseEventArgs e)
        {
            btn_usb_backup.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_usb_backup_MouseLeave(object sender, EventArgs e)
        {
            btn_usb_backup.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_usb_backup_MouseMove(object sender, MouseEventArgs e)
        {
            btn_usb_backup.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region ap
        private void btn_ap_MouseDown(object sender, MouseEventArgs e)
        {
            btn_ap.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_ap_MouseLeave(object sender, EventArgs e)
        {
            btn_ap.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_ap_MouseMove(object sender, MouseEventArgs e)
        {
            btn_ap.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region smar_switch
        private void btn_smar_switch_MouseDown(object sender, MouseEventArgs e)
        {
            btn_smar_switch.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_smar_switch_MouseLeave(object sender, EventArgs e)
        {
            btn_smar_switch.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_smar_switch_MouseMove(object sender, MouseEventArgs e)
        {
            btn_smar_switch.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region bios
        /// <summary>
        /// btn_bios only swaps its background here, the same way as every other update button.
        /// </summary>
        private void btn_bios_MouseDown(object sender, MouseEventArgs e)
        {
            btn_bios.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_bios_MouseLeave(object sender, EventArgs e)
        {
            btn_bios.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_bios_MouseMove(object sender, MouseEventArgs e)
        {
            btn_bios.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region touchpad
        private void btn_touchpad_MouseDown(object sender, MouseEventArgs e)
        {
            btn_touchpad.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_touchpad_MouseLeave(object sender, EventArgs e)
        {
            btn_touchpad.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_touchpad_MouseMove(object sender, MouseEventArgs e)
        {
            btn_touchpad.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region usb30
        private void btn_usb30_MouseDown(object sender, MouseEventArgs e)
        {
            btn_usb30.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_usb30_MouseLeave(object sender, EventArgs e)
        {
            btn_usb30.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_usb30_MouseMove(object sender, MouseEventArgs e)
        {
            btn_usb30.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region sda
        /// <summary>
        /// sda's handlers mirror sda1's, so both buttons look the same in each state.
        /// </summary>
        private void btn_sda_MouseDown(object sender, MouseEventArgs e)
        {
            btn_sda.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_sda_MouseLeave(object sender, EventArgs e)
        {
            btn_sda.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_sda_MouseMove(object sender, MouseEventArgs e)
        {
            btn_sda.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region dlan
        private void btn_dlan_MouseDown(object sender, MouseEventArgs e)
        {
            btn_dlan.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_dlan_MouseLeave(object sender, EventArgs e)
        {
            btn_dlan.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_dlan_MouseMove(object sender, MouseEventArgs e)
        {
            btn_dlan.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region cardreader
        private void btn_cardreader_MouseDown(object sender, MouseEventArgs e)
        {
            btn_cardreader.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_cardreader_MouseLeave(object sender, EventArgs e)
        {
            btn_cardreader.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_cardreader_MouseMove(object sender, MouseEventArgs e)
        {
            btn_cardreader.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region osd
        private void btn_osd_MouseDown(object sender, MouseEventArgs e)
        {
            btn_osd.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_osd_MouseLeave(object sender, EventArgs e)
        {
            btn_osd.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_osd_MouseMove(object sender, MouseEventArgs e)
        {
            btn_osd.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wuA
        /// <summary>
        /// The wu buttons, from wuA down to wu1, repeat the same three handlers, each naming its
        /// own button field.
        /// </summary>
        private void btn_wuA_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wuA.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wuA_MouseLeave(object sender, EventArgs e)
        {
            btn_wuA.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wuA_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wuA.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wu9
        private void btn_wu9_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wu9.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wu9_MouseLeave(object sender, EventArgs e)
        {
            btn_wu9.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wu9_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wu9.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wu8
        private void btn_wu8_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wu8.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wu8_MouseLeave(object sender, EventArgs e)
        {
            btn_wu8.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wu8_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wu8.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wu7
        private void btn_wu7_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wu7.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wu7_MouseLeave(object sender, EventArgs e)
        {
            btn_wu7.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wu7_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wu7.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wu6
        private void btn_wu6_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wu6.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wu6_MouseLeave(object sender, EventArgs e)
        {
            btn_wu6.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wu6_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wu6.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wu5
        private void btn_wu5_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wu5.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wu5_MouseLeave(object sender, EventArgs e)
        {
            btn_wu5.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wu5_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wu5.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wu4
        private void btn_wu4_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wu4.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wu4_MouseLeave(object sender, EventArgs e)
        {
            btn_wu4.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wu4_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wu4.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wu3
        private void btn_wu3_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wu3.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wu3_MouseLeave(object sender, EventArgs e)
        {
            btn_wu3.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wu3_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wu3.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wu2
        private void btn_wu2_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wu2.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wu2_MouseLeave(object sender, EventArgs e)
        {
            btn_wu2.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wu2_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wu2.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wu1
        private void btn_wu1_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wu1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_wu1_MouseLeave(object sender, EventArgs e)
        {
            btn_wu1.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        /// <summary>
        /// This is the last handler of the pattern. A new update button needs the same three
        /// handlers to behave like the others.
        /// </summary>
        private void btn_wu1_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wu1.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion
    }
}
