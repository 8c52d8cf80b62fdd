/*
 * Checks the detected model and Windows version, finds the model's driver XML and downloads it,
 * and holds the per-category state that the rest of the form shares. om_check compares modelLabel
 * against fixed lists for Windows 7, 8 and 8.1. On a match it may add a suffix to OSbit; on no
 * match it broadcasts a registered window message and ends the process. initialization clears the
 * fields of the category named by resume and resets every group list and counter. modelchoose must
 * run before downloadXML, because it sets loadXML, the address that downloadXML fetches into the
 * goal folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;


namespace Smart_update
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// loadXML is set by modelchoose to the inner text of the matching model node, and
        /// downloadXML uses it as its download address. OSbit starts as "x64" or "x86", and
        /// om_check may turn it into a longer tag for the OS.
        /// </summary>
        private String loadXML, OSbit, chipset, vga, nvga, audio, lan, wifi, bt, cardreader, usb30, touchpad, osd, intelrs, intelme, sda, dlan, hotkey, bios, smar_switch, usb_backup, ap;
        /// <summary>
        /// Only the entry chosen by resume is set to null in initialization; the other Ln fields
        /// keep their values.
        /// </summary>
        private String chipsetLn, vgaLn, nvgaLn, audioLn, lanLn, wifiLn, btLn, cardreaderLn, usb30Ln, touchpadLn, osdLn, intelrsLn, intelmeLn, sdaLn, dlanLn, hotkeyLn, biosLn, smar_switchLn, usb_backupLn, apLn;
        /// <summary>
        /// Cleared in pairs with the Ln fields in initialization, one pair per resume value.
        /// </summary>
        private String chipsetLv, intelmeLv, vgaLv, nvgaLv, audioLv, lanLv, wifiLv, btLv, usb30Lv, cardreaderLv, touchpadLv, osdLv, sdaLv, dlanLv, hotkeyLv, biosLv, smar_switchLv, usb_backupLv, apLv;

        /// <summary>
        /// Names one category (for example "chipset" or "bios"); initialization compares it with
        /// exact, case-sensitive string equality, and any value not listed clears no category
        /// fields.
        /// </summary>
        public String resume;
        /// <summary>
        /// Per-group counters; initialization sets all eight back to zero together with their
        /// matching ArrayLists.
        /// </summary>
        private int chipset_count, vga_count, audio_count, communication_count, device_count, osd_count, other_count, bios_count;
        /// <summary>
        /// Integer-handle overload of SendMessageA; om_check calls the IntPtr overload below
        /// instead.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        private static extern int SendMessage(int hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Overload used by om_check to broadcast MSG_SHOW; SendMessage returns only after the
        /// receiving windows have handled the message.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, UIntPtr wParam, nint lParam);
        /// <summary>
        /// RegisterWindowMessage returns the same message id to every process that registers the
        /// same string, which lets separate programs agree on one message.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint RegisterWindowMessage(string lpString);

        /// <summary>
        /// Used as a plain string prefix in front of file names, so it must end with a path
        /// separator for the downloads to land inside that folder.
        /// </summary>
        private String goal;
        /// <summary>
        /// Emptied in initialization together with the group lists.
        /// </summary>
        private Queue function_check;
        /// <summary>
        /// One list per display group, each paired with the counter of the same name;
        /// initialization clears all eight.
        /// </summary>
        private ArrayList chipset_group, vga_group, audio_group, communication_group, device_group, osd_group, other_group, bios_group;
        private Form3 f3;
        /// <summary>
        /// Target handle for the broadcast in om_check.
        /// </summary>
        private IntPtr HWND_BROADCAST;
        /// <summary>
        /// Message id sent in the broadcast, with wParam 1004.
        /// </summary>
        private uint MSG_SHOW;
        /// <summary>
        /// These fields, and the _df, Ln, Lv, Link and TF fields that follow, are not read or
        /// written by the methods below.
        /// </summary>
        private String three5g, intelrps, intelrs2, cardreader2, chipset_Q1700, touchpad_p27, bios2, biostemp, ec, wifiver_x11;
        private String ap_df, audio_df, bios2_df, bios_df, biostemp_df, bt_df, cardreader2_df, cardreader_df, chipset_Q1700_df, chipset_df, dlan_df, ec_df;
        private String hotkey_df, intelme_df, intelrps_df, intelrs2_df, intelrs_df, lan_df, nvga_df, osd_df, sda_df, smar_switch_df, three5g_df, touchpad_df;
        private String touchpad_p27_df, usb30_df, usb_backup_df, vga_df, wifi_df, wifiver_x11_df;
        private String ecLn, intelrpsLv, intelrsLv, three5gLv;
        private String apLink, apLink_df, audioLink, audioLink_df, biosLink, biosLink_df, btLink, btLink_df, cardreaderLink, cardreaderLink_df, chipsetLink, chipsetLink_df;
        private String dlanLink, dlanLink_df, final_link, hotkeyLink, hotkeyLink_df, intelmeLink, intelmeLink_df, intelrpsLink, intelrpsLink_df, intelrsLink, intelrsLink_df, lanLink;
        private String lanLink_df, nvgaLink, nvgaLink_df, osdLink, osdLink_df, sdaLink, sdaLink_df, smar_switchLink, smar_switchLink_df, three5gLink, three5gLink_df, touchpadLink;
        private String touchpadLink_df, usb30Link, usb30Link_df, usb_backupLink, usb_backupLink_df, vgaLink, vgaLink_df, wifiLink, wifiLink_df, wu1link, wu2link, wu3link;
        private String wu4link, wu5link, wu6link, wu7link, wu8link, wu9link, wuAlink;
        private String bios_now, check_rotate, clean_temp, click_name, dpi, lan_path, mei_path, p27bioslv, saveName, txe_path, u_check, usb30_path;
        private bool apTF, apTF_df, audioTF, audioTF_df, biosTF, biosTF_df, btTF, btTF_df, cardreaderTF, cardreaderTF_df, chipsetTF, chipsetTF_df;
        private bool dlanTF, dlanTF_df, ecTF, ecTF_df, hotkeyTF, hotkeyTF_df, intelmeTF, intelmeTF_df, intelrpsTF, intelrpsTF_df, intelrsTF, intelrsTF_df;
        private bool lanTF, lanTF_df, nvgaTF, nvgaTF_df, osdTF, osdTF_df, sdaTF, sdaTF_df, smar_switchTF, smar_switchTF_df, three5gTF, three5gTF_df;
        private bool touchpadTF, touchpadTF_df, usb30TF, usb30TF_df, usb_backupTF, usb_backupTF_df, vgaTF, vgaTF_df, wifiTF, wifiTF_df;
        /// <summary>
        /// Flags for the form's wider state; the methods below do not touch them.
        /// </summary>
        private bool check_link, checking_status, raid_exist;
        private int scrollValue;

        /// <summary>
        /// Sets OSbit for the detected OS or ends the program. The first test matches OSLabel
        /// exactly as "Windows 7", "Windows 8" or "Windows 8.1". For any other OS text, such as
        /// "Windows 10", the method returns without changing anything.
        /// </summary>
        public void om_check()
        {
            if (OSLabel.Text == "Windows 7")
            {
                // Models accepted on Windows 7; any model not listed here takes the exit path
                // below.
                if (modelLabel.Text == "P25" || modelLabel.Text == "P34" || modelLabel.Text == "P35" || modelLabel.Text == "U24" || modelLabel.Text == "U35" || modelLabel.Text == "B10M" || modelLabel.Text == "MRHM7AP" || modelLabel.Text == "P15" || modelLabel.Text == "P27G" || modelLabel.Text == "P27K" || modelLabel.Text == "Q1700" || modelLabel.Text == "Q2452" || modelLabel.Text == "Q2552" || modelLabel.Text == "Q2556" || modelLabel.Text == "Q2756" || modelLabel.Text == "C504" || modelLabel.Text == "C404" || modelLabel.Text == "S10M" ||
                    modelLabel.Text == "R3" || modelLabel.Text == "G3")
                {
                    // If OSbit is neither "x64" nor "x86", neither branch runs and the method
                    // falls out of the if without changing it.
                    if (OSbit == "x64")
                    {
                        // For example "x64" on a listed Windows 7 model becomes "x64w7".
                        OSbit = "x64w7";
                        return;
                    }
                    else if (OSbit == "x86")
                    {
                        OSbit = "x86w7";
                        return;
                    }
                }
                else
                {
                    // TopMost is dropped on that form before the broadcast, then the process ends.
                    f3.TopMost = false;
                    UIntPtr wParam = new UIntPtr(1004);
                    // Broadcasts MSG_SHOW with wParam 1004; because SendMessage waits for the
                    // receivers, this finishes before rotation_on and the exit.
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, System.IntPtr.Zero);
                    // Runs before Exit so its effect takes place before the process stops.
                    rotation_on();
                    // Environment.Exit ends the process here, so the return after it is never
                    // reached.
                    System.Environment.Exit(System.Environment.ExitCode);
                    return;
                }
            }
            else if (OSLabel.Text == "Windows 8")
            {
                // For P25, P34, P35, U21, Q2556 and Q2756, the label's Tag must equal its Text as
                // well; because && short-circuits, Tag is read only when the Text already matches.
                // The other models pass on Text alone.
                if ((modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25") ||
                    (modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34") ||
                    (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35") ||
                    modelLabel.Text == "P2542" || modelLabel.Text == "S1082" || modelLabel.Text == "S1185" ||
                    (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21") ||
                    modelLabel.Text == "U24" || modelLabel.Text == "U35" || modelLabel.Text == "U2142" || modelLabel.Text == "U2442" ||
                    modelLabel.Text == "B10M" || modelLabel.Text == "MRHM7AP" || modelLabel.Text == "P27K" || modelLabel.Text == "P2742" || modelLabel.Text == "Q1742" || modelLabel.Text == "Q2452" || modelLabel.Text == "Q2546" ||
                    (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556") ||
                    (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756") ||
                    modelLabel.Text == "X11")
                {
                    // Windows 8 models are accepted without changing OSbit, unlike the Windows 7
                    // and 8.1 branches.
                    return;
                }
                else
                {
                    f3.TopMost = false;
                    UIntPtr wParam = new UIntPtr(1004);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, System.IntPtr.Zero);
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                    return;
                }
            }
            else if (OSLabel.Text == "Windows 8.1")
            {
                // Windows 8.1 list; it checks Text only, with no Tag test, and includes models the
                // Windows 8 list lacks, such as S10M, S11 and Q21.
                if (modelLabel.Text == "P25" || modelLabel.Text == "P34" || modelLabel.Text == "P35" ||
                    modelLabel.Text == "P2542" || modelLabel.Text == "S10M" || modelLabel.Text == "S11" || modelLabel.Text == "S1082" ||
                    modelLabel.Text == "S1185" || modelLabel.Text == "U21" || modelLabel.Text == "U24" || modelLabel.Text == "U35" ||
                    modelLabel.Text == "U2142" || modelLabel.Text == "U2442" || modelLabel.Text == "B10M" || modelLabel.Text == "MRHM7AP" ||
                    modelLabel.Text == "P15" || modelLabel.Text == "P27G" || modelLabel.Text == "P27K" || modelLabel.Text == "Q1700" ||
                    modelLabel.Text == "Q2452" || modelLabel.Text == "Q2552" || modelLabel.Text == "Q2556" || modelLabel.Text == "Q2756" ||
                    modelLabel.Text == "X11" || modelLabel.Text == "C504" || modelLabel.Text == "C404" || modelLabel.Text == "Q2550" || modelLabel.Text == "R3" || modelLabel.Text == "G3" || modelLabel.Text == "Q21")
                {
                    if (OSbit == "x64")
                    {
                        // For example "x64" becomes "x64wb"; here there is no early return, so the
                        // label move below also runs.
                        OSbit = "x64wb";
                    }
                    else if (OSbit == "x86")
                    {
                        OSbit = "x86wb";
                    }
                    // Moves bitLabel to a fixed position whenever a Windows 8.1 model is accepted,
                    // whether or not OSbit was changed.
                    bitLabel.Location = new System.Drawing.Point(121, 579);
                }
                else
                {
                    f3.TopMost = false;
                    UIntPtr wParam = new UIntPtr(1004);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, System.IntPtr.Zero);
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                    return;
                }
            }
        }
        /// <summary>
        /// Resets state before a category is checked again. Only the category named by resume has
        /// its fields set to null, and the shared queue, lists and counters are always reset.
        /// </summary>
        public void initialization()
        {
            // The chain stops at the first match, so at most one category is cleared per call.
            if (resume == "chipset")
            {
                chipsetLn = null;
                chipsetLv = null;
            }
            else if (resume == "intelme")
            {
                intelmeLn = null;
                intelmeLv = null;
            }
            else if (resume == "intelrs")
            {
                intelrsLn = null;
                intelrsLn = null;
            }
            else if (resume == "vga")
            {
                vgaLn = null;
                vgaLv = null;
            }
            else if (resume == "nvga")
            {
                nvgaLn = null;
                nvgaLv = null;
            }
            else if (resume == "lan")
            {
                lanLn = null;
                lanLv = null;
            }
            else if (resume == "wifi")
            {
                wifiLn = null;
                wifiLv = null;
            }
            else if (resume == "dlan")
            {
                dlanLn = null;
                dlanLv = null;
            }
            else if (resume == "audio")
            {
                audioLn = null;
                audioLv = null;
            }
            else if (resume == "cardreader")
            {
                cardreaderLn = null;
                cardreaderLv = null;
            }
            else if (resume == "usb30")
            {
                usb30Ln = null;
                usb30Lv = null;
            }
            else if (resume == "touchpad")
            {
                touchpadLn = null;
                touchpadLv = null;
            }
            else if (resume == "bt")
            {
                btLn = null;
                btLv = null;
            }
            else if (resume == "osd")
            {
                osdLn = null;
                osdLv = null;
            }
            else if (resume == "hotkey")
            {
                hotkeyLn = null;
                hotkeyLv = null;
            }
            else if (resume == "sda")
            {
                sdaLn = null;
                sdaLv = null;
            }
            else if (resume == "smar_switch")
            {
                smar_switchLn = null;
                smar_switchLv = null;
            }
            else if (resume == "usb_backup")
            {
                usb_backupLn = null;
                usb_backupLv = null;
            }
            else if (resume == "bios")
            {
                biosLn = null;
                biosLv = null;
            }
            else if (resume == "ap")
            {
                apLn = null;
                apLv = null;
            }
            // Clear on these collections needs them to be created already; a null field here
            // throws NullReferenceException.
            function_check.Clear();
            chipset_group.Clear();
            vga_group.Clear();
            audio_group.Clear();
            communication_group.Clear();
            device_group.Clear();
            osd_group.Clear();
            bios_group.Clear();
            other_group.Clear();
            // Counters go back to zero together with their lists, so each count starts again from
            // an empty group.
            chipset_count = 0;
            vga_count = 0;
            audio_count = 0;
            communication_count = 0;
            device_count = 0;
            osd_count = 0;
            other_count = 0;
            bios_count = 0;
        }
        /// <summary>
        /// Downloads the model-name index and stores, in loadXML, the text of the child of the root
        /// "model" element whose tag name equals modelLabel.Text.
        /// </summary>
        public void modelchoose()
        {
            WebClient myWebClient = new WebClient();
            // Blocking download that overwrites any modelname.xml already in goal; a network or
            // HTTP failure throws a WebException from here.
            myWebClient.DownloadFile("http://driverupdate.example/record/modelname.xml", goal + "modelname.xml");
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, XmlDocument does not fetch external DTDs or entities while
            // loading.
            xDoc.XmlResolver = null;
            xDoc.Load(goal + "modelname.xml");
            // SelectSingleNode returns null when the root element is not named "model", and the
            // ChildNodes access on the next line would then throw.
            XmlNode xRoot = xDoc.SelectSingleNode("model");
            XmlNodeList xList = xRoot.ChildNodes;
            foreach (XmlNode xNode in xList)
            {
                // Matching is by exact, case-sensitive element name. For example, a model "P25"
                // matches an element <P25>…</P25>, and its inner text becomes loadXML.
                if (xNode.Name == modelLabel.Text)
                {
                    // The loop does not break, so if several elements share the name, the last one
                    // wins. If none match, loadXML keeps its earlier value.
                    loadXML = xNode.InnerText;
                }
            }
        }
        /// <summary>
        /// Needs modelchoose to have set loadXML; the file is saved as goal + model name + ".xml",
        /// for example goal + "P25.xml".
        /// </summary>
        public void downloadXML()
        {
            WebClient myWebClient = new WebClient();
            // DownloadFile blocks until the transfer ends, overwrites an existing file of the same
            // name, and throws a WebException if the download fails.
            myWebClient.DownloadFile(loadXML, goal + modelLabel.Text + ".xml");
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// om_check reads its Text and expects exactly "Windows 7", "Windows 8" or "Windows 8.1".
        /// </summary>
        private System.Windows.Forms.Label OSLabel;
        /// <summary>
        /// om_check moves this label on Windows 8.1.
        /// </summary>
        private System.Windows.Forms.Label bitLabel;
        /// <summary>
        /// Its Text is the key for the OS lists in om_check and for the node lookup in modelchoose,
        /// and its Tag is compared in the Windows 8 branch.
        /// </summary>
        private System.Windows.Forms.Label modelLabel;
        private System.Windows.Forms.Panel outpanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_intelrs1;
        private System.Windows.Forms.Button btn_sda1;
        private System.Windows.Forms.Button btn_usb301;
        private System.Windows.Forms.Button btn_three5g1;
        private System.Windows.Forms.Button btn_osd1;
        private System.Windows.Forms.Button btn_touchpad1;
        private System.Windows.Forms.Button btn_smar_switch1;
        private System.Windows.Forms.Button btn_ap1;
        private System.Windows.Forms.Button btn_intelrps1;
        private System.Windows.Forms.Button btn_usb_backup1;
        private System.Windows.Forms.Button btn_bios1;
        private System.Windows.Forms.Button btn_bt1;
        private System.Windows.Forms.Button btn_dlan1;
        private System.Windows.Forms.Button btn_wifi1;
        private System.Windows.Forms.Button btn_intelme1;
        private System.Windows.Forms.Button btn_vga1;
        private System.Windows.Forms.Button btn_nvga1;
        private System.Windows.Forms.Button btn_lan1;
        private System.Windows.Forms.Button btn_cardreader1;
        private System.Windows.Forms.Button btn_audio1;
        private System.Windows.Forms.Button btn_chipset1;
        private System.Windows.Forms.Button btn_usb_backup;
        private System.Windows.Forms.Label usb_backupold;
        private System.Windows.Forms.Label apold;
        private System.Windows.Forms.Button btn_ap;
        private System.Windows.Forms.Button btn_smar_switch;
        private System.Windows.Forms.Label smar_switchold;
        private System.Windows.Forms.Button btn_bios;
        private System.Windows.Forms.Button btn_wifi;
        private System.Windows.Forms.Button btn_lan;
        private System.Windows.Forms.Button btn_touchpad;
        private System.Windows.Forms.Button btn_usb30;
        private System.Windows.Forms.Button btn_sda;
        private System.Windows.Forms.Button btn_dlan;
        private System.Windows.Forms.Button btn_cardreader;
        private System.Windows.Forms.Button btn_three5g;
        private System.Windows.Forms.Button btn_bt;
        private System.Windows.Forms.Button btn_audio;
        private System.Windows.Forms.Button btn_nvga;
        private System.Windows.Forms.Button btn_vga;
        private System.Windows.Forms.Button btn_intelrps;
        private System.Windows.Forms.Button btn_intelme;
        private System.Windows.Forms.Button btn_chipset;
        private System.Windows.Forms.Button btn_intelrs;
        private System.Windows.Forms.Button btn_osd;
        private System.Windows.Forms.Label biosold;
        private System.Windows.Forms.Label sdaold;
        private System.Windows.Forms.Label dlanold;
        private System.Windows.Forms.Label osdold;
        private System.Windows.Forms.Label touchpadold;
        private System.Windows.Forms.Label cardreaderold;
        private System.Windows.Forms.Label intelrpsold;
        private System.Windows.Forms.Label intelmeold;
        private System.Windows.Forms.Label usb30old;
        private System.Windows.Forms.Label btold;
        private System.Windows.Forms.Label three5gold;
        private System.Windows.Forms.Label wifiold;
        private System.Windows.Forms.Label lanold;
        private System.Windows.Forms.Label audioold;
        private System.Windows.Forms.Label nvgaold;
        private System.Windows.Forms.Label vgaold;
        private System.Windows.Forms.Label chipsetold;
        private System.Windows.Forms.Label intelrsold;
        private System.Windows.Forms.PictureBox bios_bg4;
        private System.Windows.Forms.PictureBox other_bg4;
        private System.Windows.Forms.PictureBox chipset_bg4;
        private System.Windows.Forms.PictureBox osd_bg4;
        private System.Windows.Forms.PictureBox device_bg4;
        private System.Windows.Forms.PictureBox communication_bg4;
        private System.Windows.Forms.PictureBox audio_bg4;
        private System.Windows.Forms.PictureBox vga_bg4;
        private System.Windows.Forms.PictureBox bios_bg3;
        private System.Windows.Forms.PictureBox bios_bg2;
        private System.Windows.Forms.PictureBox bios_bg;
        private System.Windows.Forms.PictureBox other_bg3;
        private System.Windows.Forms.PictureBox other_bg2;
        private System.Windows.Forms.PictureBox other_bg;
        private System.Windows.Forms.PictureBox osd_bg3;
        private System.Windows.Forms.PictureBox device_bg3;
        private System.Windows.Forms.PictureBox communication_bg3;
        private System.Windows.Forms.PictureBox audio_bg3;
        private System.Windows.Forms.PictureBox vga_bg3;
        private System.Windows.Forms.PictureBox chipset_bg3;
        private System.Windows.Forms.PictureBox chipset_bg2;
        private System.Windows.Forms.PictureBox osd_bg2;
        private System.Windows.Forms.PictureBox device_bg2;
        private System.Windows.Forms.PictureBox communication_bg2;
        private System.Windows.Forms.PictureBox audio_bg2;
        private System.Windows.Forms.PictureBox vga_bg2;
        private System.Windows.Forms.PictureBox osd_bg;
        private System.Windows.Forms.PictureBox device_bg;
        private System.Windows.Forms.PictureBox communication_bg;
        private System.Windows.Forms.PictureBox audio_bg;
        private System.Windows.Forms.PictureBox vga_bg;
        private System.Windows.Forms.PictureBox chipset_bg;
        private System.Windows.Forms.Button close;
        private System.Windows.Forms.Button smaller;
        private System.Windows.Forms.NotifyIcon appICON;
        private System.Windows.Forms.PictureBox LINE1;
        private System.Windows.Forms.Label title_1;
        private System.Windows.Forms.Label title_2;
        private System.Windows.Forms.Label title3;
        private CustomControls.CustomScrollbar customScrollbar1;
        private System.Windows.Forms.PictureBox Line2;
        private System.Windows.Forms.PictureBox Line4;
        private System.Windows.Forms.Timer checkin;
        private System.Windows.Forms.Timer op;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox panel_bottom;
        private System.Windows.Forms.Label apversion;
        private System.Windows.Forms.Label title4;
        private System.Windows.Forms.PictureBox Line3;
        private System.Windows.Forms.Label x;
        private System.Windows.Forms.Label mg;
        private System.Windows.Forms.PictureBox bratevel_pic;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label wuA2;
        private System.Windows.Forms.Label wu92;
        private System.Windows.Forms.Label wu82;
        private System.Windows.Forms.Label wu72;
        private System.Windows.Forms.Label wu62;
        private System.Windows.Forms.Label wu52;
        private System.Windows.Forms.Label wu42;
        private System.Windows.Forms.Label wu32;
        private System.Windows.Forms.Label wu22;
        private System.Windows.Forms.Label wu12;
        private System.Windows.Forms.Label wuA1;
        private System.Windows.Forms.Label wu91;
        private System.Windows.Forms.Label wu81;
        private System.Windows.Forms.Label wu71;
        private System.Windows.Forms.Label wu61;
        private System.Windows.Forms.Label wu51;
        private System.Windows.Forms.Label wu41;
        private System.Windows.Forms.Label wu31;
        private System.Windows.Forms.Label wu21;
        private System.Windows.Forms.Label wu11;
        private System.Windows.Forms.Button btn_wuA;
        private System.Windows.Forms.Button btn_wu9;
        private System.Windows.Forms.Button btn_wu8;
        private System.Windows.Forms.Button btn_wu7;
        private System.Windows.Forms.Button btn_wu6;
        private System.Windows.Forms.Button btn_wu5;
        private System.Windows.Forms.Button btn_wu4;
        private System.Windows.Forms.Button btn_wu3;
        private System.Windows.Forms.Button btn_wu2;
        private System.Windows.Forms.Button btn_wu1;
        private System.Windows.Forms.Button btn_tab1;
        private System.Windows.Forms.Button btn_tab2;

        #endregion
    }
}
