/*
 * Holds the state of a WPF window class, declared as a partial class deriving from
 * System.Windows.Window, plus three native user32 entry points. Most of the state is strings
 * grouped by a shared stem that repeats with suffixes such as _df, Link, Link_df, Ln, Lv, TF and
 * TF_df, followed by a grid of fields from p01a1 to p52b3. No field has an initializer, so every
 * string starts as null, every bool as false and every int as zero until another member writes it.
 * The native signatures fit together: the IntPtr from FindWindow matches the hWnd parameter of
 * SendMessage, and the uint from RegisterWindowMessage matches its Msg parameter.
 */
using System;
using System.Windows;
using System.Threading;
using System.Windows.Controls;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using WindowsInput;
using Timer = System.Timers.Timer;
using System.Management;
using System.Windows.Documents;
using Hyperlink = System.Windows.Documents.Hyperlink;

namespace SU
{
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Manufacturer, loadXML and OSbit are standalone strings with no suffixed partners. Like
        /// every string field here, each is null until assigned, so a call such as
        /// Manufacturer.Contains(...) made before assignment throws NullReferenceException.
        /// </summary>
        private string Manufacturer;
        private string loadXML;
        private string OSbit;
        /// <summary>
        /// This is the first of 35 base-stem strings, running from chipset to usb31. Several stems
        /// have numbered or qualified variants: chipset_Q1700, cardreader2, touchpad2,
        /// touchpad_p27, intelrs2 and bios2. The _df block below repeats exactly these 35 stems in
        /// the same order, so each base field has one _df partner.
        /// </summary>
        private string chipset;
        private string chipset_Q1700;
        private string vga;
        private string nvga;
        private string audio;
        private string lan;
        private string wifi;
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
        private string sda;
        private string dlan;
        private string hotkey;
        private string bios;
        private string bios2;
        private string smar_switch;
        private string usb_backup;
        private string ap;
        private string macro;
        private string biostemp;
        private string wifiver_x11;
        private string ec;
        private string intelmbi;
        private string inteltxei;
        private string xsplit;
        private string intelSio;
        private string usb31;
        /// <summary>
        /// Each _df string pairs with the base field of the same stem, for example vga with vga_df
        /// and nvga with nvga_df. Each block is declared separately, so adding a stem to one block
        /// does not add it to the other.
        /// </summary>
        private string chipset_df;
        private string chipset_Q1700_df;
        private string vga_df;
        private string nvga_df;
        private string audio_df;
        private string lan_df;
        private string wifi_df;
        private string bt_df;
        private string cardreader_df;
        private string cardreader2_df;
        private string usb30_df;
        private string touchpad_df;
        private string touchpad2_df;
        private string touchpad_p27_df;
        private string osd_df;
        private string intelrs_df;
        private string intelrs2_df;
        private string intelme_df;
        private string sda_df;
        private string dlan_df;
        private string hotkey_df;
        private string bios_df;
        private string bios2_df;
        private string smar_switch_df;
        private string usb_backup_df;
        private string ap_df;
        private string macro_df;
        private string biostemp_df;
        private string wifiver_x11_df;
        private string ec_df;
        private string intelmbi_df;
        private string inteltxei_df;
        private string xsplit_df;
        private string intelSio_df;
        private string usb31_df;
        /// <summary>
        /// The Link family has 26 stems, a subset of the base stems. chipset_Q1700, cardreader2,
        /// touchpad2, touchpad_p27, intelrs2, bios2, biostemp, wifiver_x11 and ec have no Link
        /// field, which accounts for the 9 of the 35 base stems that are absent.
        /// </summary>
        private string chipsetLink;
        private string vgaLink;
        private string nvgaLink;
        private string audioLink;
        private string lanLink;
        private string wifiLink;
        private string btLink;
        private string cardreaderLink;
        private string usb30Link;
        private string touchpadLink;
        private string osdLink;
        private string intelrsLink;
        private string intelmeLink;
        private string sdaLink;
        private string dlanLink;
        private string hotkeyLink;
        private string biosLink;
        private string smar_switchLink;
        private string usb_backupLink;
        private string apLink;
        private string macroLink;
        private string intelmbiLink;
        private string inteltxeiLink;
        private string xsplitLink;
        private string intelSioLink;
        private string usb31Link;
        /// <summary>
        /// Link_df repeats the 26 Link stems in the same order, pairing chipsetLink with
        /// chipsetLink_df and so on through usb31Link_df.
        /// </summary>
        private string chipsetLink_df;
        private string vgaLink_df;
        private string nvgaLink_df;
        private string audioLink_df;
        private string lanLink_df;
        private string wifiLink_df;
        private string btLink_df;
        private string cardreaderLink_df;
        private string usb30Link_df;
        private string touchpadLink_df;
        private string osdLink_df;
        private string intelrsLink_df;
        private string intelmeLink_df;
        private string sdaLink_df;
        private string dlanLink_df;
        private string hotkeyLink_df;
        private string biosLink_df;
        private string smar_switchLink_df;
        private string usb_backupLink_df;
        private string apLink_df;
        private string macroLink_df;
        private string intelmbiLink_df;
        private string inteltxeiLink_df;
        private string xsplitLink_df;
        private string intelSioLink_df;
        private string usb31Link_df;
        /// <summary>
        /// The Ln family has 28 fields: the 26 Link stems plus smar_switchLn1 and ecLn. ec appears
        /// here and in the TF families but has no Link, Link_df or Lv field.
        /// </summary>
        private string chipsetLn;
        private string vgaLn;
        private string nvgaLn;
        private string audioLn;
        private string lanLn;
        private string wifiLn;
        private string btLn;
        private string cardreaderLn;
        private string usb30Ln;
        private string touchpadLn;
        private string osdLn;
        private string intelrsLn;
        private string intelmeLn;
        private string sdaLn;
        private string dlanLn;
        private string hotkeyLn;
        private string biosLn;
        private string smar_switchLn;
        /// <summary>
        /// This is a second Ln field for smar_switch. Its only counterpart is smar_switchLv1, and
        /// no other stem has a numbered Ln or Lv field.
        /// </summary>
        private string smar_switchLn1;
        private string usb_backupLn;
        private string apLn;
        private string macroLn;
        private string ecLn;
        private string intelmbiLn;
        private string inteltxeiLn;
        private string xsplitLn;
        private string intelSioLn;
        private string usb31Ln;
        /// <summary>
        /// The Lv family has 27 fields: the 26 Link stems plus smar_switchLv1. Its declaration
        /// order differs from the other families, because intelrsLv and intelmeLv follow chipsetLv
        /// directly and usb30Lv comes before cardreaderLv. Members should therefore be matched
        /// across families by name and not by position.
        /// </summary>
        private string chipsetLv;
        private string intelrsLv;
        private string intelmeLv;
        private string vgaLv;
        private string nvgaLv;
        private string audioLv;
        private string lanLv;
        private string wifiLv;
        private string btLv;
        private string usb30Lv;
        private string cardreaderLv;
        private string touchpadLv;
        private string osdLv;
        private string sdaLv;
        private string dlanLv;
        private string hotkeyLv;
        private string biosLv;
        private string smar_switchLv;
        private string smar_switchLv1;
        private string usb_backupLv;
        private string apLv;
        private string macroLv;
        private string intelmbiLv;
        private string inteltxeiLv;
        private string xsplitLv;
        private string intelSioLv;
        private string usb31Lv;
        /// <summary>
        /// There are ten strings, wu1link through wu9link and then wuAlink. The tenth continues the
        /// sequence with the letter A instead of 10, so no wu10link exists.
        /// </summary>
        private string wu1link;
        private string wu2link;
        private string wu3link;
        private string wu4link;
        private string wu5link;
        private string wu6link;
        private string wu7link;
        private string wu8link;
        private string wu9link;
        private string wuAlink;
        private string u_check;
        /// <summary>
        /// The TF family has 27 bools, all false by default. Its stems are the 26 Link stems plus
        /// ec, and nvgaTF sits after touchpadTF instead of beside vgaTF, so its order also differs
        /// from the string families.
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
        private bool nvgaTF;
        private bool sdaTF;
        private bool dlanTF;
        private bool hotkeyTF;
        private bool biosTF;
        private bool smar_switchTF;
        private bool usb_backupTF;
        private bool apTF;
        private bool macroTF;
        private bool ecTF;
        private bool intelmbiTF;
        private bool inteltxeiTF;
        private bool xsplitTF;
        private bool intelSioTF;
        private bool usb31TF;
        /// <summary>
        /// TF_df repeats the 27 TF stems in the same order. Because both families start false, each
        /// TF field and its TF_df partner compare equal until one of them is assigned.
        /// </summary>
        private bool chipsetTF_df;
        private bool vgaTF_df;
        private bool audioTF_df;
        private bool lanTF_df;
        private bool wifiTF_df;
        private bool usb30TF_df;
        private bool cardreaderTF_df;
        private bool osdTF_df;
        private bool intelrsTF_df;
        private bool btTF_df;
        private bool intelmeTF_df;
        private bool touchpadTF_df;
        private bool nvgaTF_df;
        private bool sdaTF_df;
        private bool dlanTF_df;
        private bool hotkeyTF_df;
        private bool biosTF_df;
        private bool smar_switchTF_df;
        private bool usb_backupTF_df;
        private bool apTF_df;
        private bool macroTF_df;
        private bool ecTF_df;
        private bool intelmbiTF_df;
        private bool inteltxeiTF_df;
        private bool xsplitTF_df;
        private bool intelSioTF_df;
        private bool usb31TF_df;
        /// <summary>
        /// Thirteen public strings, from final_link to txe_path, are the only public fields, so any
        /// code holding a reference to the window can read or write them. They are fields and not
        /// properties, so a WPF binding path that names one of them does not resolve.
        /// </summary>
        public string final_link;
        public string saveName;
        public string savePath;
        public string check_rotate;
        public string click_name;
        public string compare_temp;
        public string clean_temp;
        public string resume;
        public string p27bioslv;
        public string mei_path;
        public string lan_path;
        public string usb30_path;
        public string txe_path;
        /// <summary>
        /// These six standalone flags start false, so a test of any of them before assignment takes
        /// the false branch.
        /// </summary>
        private bool checking_status;
        private bool check_link;
        private bool raid_exist;
        private bool new_status;
        private bool old_status;
        private bool chinese_visible;
        /// <summary>
        /// index and nvme_count default to zero until they are assigned.
        /// </summary>
        private int index;
        private int nvme_count;
        /// <summary>
        /// This grid holds 312 strings named pNNxM. NN runs from 01 to 52 with a leading zero, x is
        /// a or b, and M runs from 1 to 3, giving six fields per number. For example, p07b2 is the
        /// second b field of number 07; because the numbers are zero-padded, a name such as p7b2
        /// does not exist.
        /// </summary>
        private string p01a1;
        private string p01a2;
        private string p01a3;
        private string p01b1;
        private string p01b2;
        private string p01b3;
        private string p02a1;
        private string p02a2;
        private string p02a3;
        private string p02b1;
        private string p02b2;
        private string p02b3;
        private string p03a1;
        private string p03a2;
        private string p03a3;
        private string p03b1;
        private string p03b2;
        private string p03b3;
        private string p04a1;
        private string p04a2;
        private string p04a3;
        private string p04b1;
        private string p04b2;
        private string p04b3;
        private string p05a1;
        private string p05a2;
        private string p05a3;
        private string p05b1;
        private string p05b2;
        private string p05b3;
        private string p06a1;
        private string p06a2;
        private string p06a3;
        private string p06b1;
        private string p06b2;
        private string p06b3;
        private string p07a1;
        private string p07a2;
        private string p07a3;
        private string p07b1;
        private string p07b2;
        private string p07b3;
        private string p08a1;
        private string p08a2;
        private string p08a3;
        private string p08b1;
        private string p08b2;
        private string p08b3;
        private string p09a1;
        private string p09a2;
        private string p09a3;
        private string p09b1;
        private string p09b2;
        private string p09b3;
        private string p10a1;
        private string p10a2;
        private string p10a3;
        private string p10b1;
        private string p10b2;
        private string p10b3;
        private string p11a1;
        private string p11a2;
        private string p11a3;
        private string p11b1;
        private string p11b2;
        private string p11b3;
        private string p12a1;
        private string p12a2;
        private string p12a3;
        private string p12b1;
        private string p12b2;
        private string p12b3;
        private string p13a1;
        private string p13a2;
        private string p13a3;
        private string p13b1;
        private string p13b2;
        private string p13b3;
        private string p14a1;
        private string p14a2;
        private string p14a3;
        private string p14b1;
        private string p14b2;
        private string p14b3;
        private string p15a1;
        private string p15a2;
        private string p15a3;
        private string p15b1;
        private string p15b2;
        private string p15b3;
        private string p16a1;
        private string p16a2;
        private string p16a3;
        private string p16b1;
        private string p16b2;
        private string p16b3;
        private string p17a1;
        private string p17a2;
        private string p17a3;
        private string p17b1;
        private string p17b2;
        private string p17b3;
        private string p18a1;
        private string p18a2;
        private string p18a3;
        private string p18b1;
        private string p18b2;
        private string p18b3;
        private string p19a1;
        private string p19a2;
        private string p19a3;
        private string p19b1;
        private string p19b2;
        private string p19b3;
        private string p20a1;
        private string p20a2;
        private string p20a3;
        private string p20b1;
        private string p20b2;
        private string p20b3;
        private string p21a1;
        private string p21a2;
        private string p21a3;
        private string p21b1;
        private string p21b2;
        private string p21b3;
        private string p22a1;
        private string p22a2;
        private string p22a3;
        private string p22b1;
        private string p22b2;
        private string p22b3;
        private string p23a1;
        private string p23a2;
        private string p23a3;
        private string p23b1;
        private string p23b2;
        private string p23b3;
        private string p24a1;
        private string p24a2;
        private string p24a3;
        private string p24b1;
        private string p24b2;
        private string p24b3;
        private string p25a1;
        private string p25a2;
        private string p25a3;
        private string p25b1;
        private string p25b2;
        private string p25b3;
        private string p26a1;
        private string p26a2;
        private string p26a3;
        private string p26b1;
        private string p26b2;
        private string p26b3;
        private string p27a1;
        private string p27a2;
        private string p27a3;
        private string p27b1;
        private string p27b2;
        private string p27b3;
        private string p28a1;
        private string p28a2;
        private string p28a3;
        private string p28b1;
        private string p28b2;
        private string p28b3;
        private string p29a1;
        private string p29a2;
        private string p29a3;
        private string p29b1;
        private string p29b2;
        private string p29b3;
        private string p30a1;
        private string p30a2;
        private string p30a3;
        private string p30b1;
        private string p30b2;
        private string p30b3;
        private string p31a1;
        private string p31a2;
        private string p31a3;
        private string p31b1;
        private string p31b2;
        private string p31b3;
        private string p32a1;
        private string p32a2;
        private string p32a3;
        private string p32b1;
        private string p32b2;
        private string p32b3;
        private string p33a1;
        private string p33a2;
        private string p33a3;
        private string p33b1;
        private string p33b2;
        private string p33b3;
        private string p34a1;
        private string p34a2;
        private string p34a3;
        private string p34b1;
        private string p34b2;
        private string p34b3;
        private string p35a1;
        private string p35a2;
        private string p35a3;
        private string p35b1;
        private string p35b2;
        private string p35b3;
        private string p36a1;
        private string p36a2;
        private string p36a3;
        private string p36b1;
        private string p36b2;
        private string p36b3;
        private string p37a1;
        private string p37a2;
        private string p37a3;
        private string p37b1;
        private string p37b2;
        private string p37b3;
        private string p38a1;
        private string p38a2;
        private string p38a3;
        private string p38b1;
        private string p38b2;
        private string p38b3;
        private string p39a1;
        private string p39a2;
        private string p39a3;
        private string p39b1;
        private string p39b2;
        private string p39b3;
        private string p40a1;
        private string p40a2;
        private string p40a3;
        private string p40b1;
        private string p40b2;
        private string p40b3;
        private string p41a1;
        private string p41a2;
        private string p41a3;
        private string p41b1;
        private string p41b2;
        private string p41b3;
        private string p42a1;
        private string p42a2;
        private string p42a3;
        private string p42b1;
        private string p42b2;
        private string p42b3;
        private string p43a1;
        private string p43a2;
        private string p43a3;
        private string p43b1;
        private string p43b2;
        private string p43b3;
        private string p44a1;
        private string p44a2;
        private string p44a3;
        private string p44b1;
        private string p44b2;
        private string p44b3;
        private string p45a1;
        private string p45a2;
        private string p45a3;
        private string p45b1;
        private string p45b2;
        private string p45b3;
        private string p46a1;
        private string p46a2;
        private string p46a3;
        private string p46b1;
        private string p46b2;
        private string p46b3;
        private string p47a1;
        private string p47a2;
        private string p47a3;
        private string p47b1;
        private string p47b2;
        private string p47b3;
        private string p48a1;
        private string p48a2;
        private string p48a3;
        private string p48b1;
        private string p48b2;
        private string p48b3;
        private string p49a1;
        private string p49a2;
        private string p49a3;
        private string p49b1;
        private string p49b2;
        private string p49b3;
        private string p50a1;
        private string p50a2;
        private string p50a3;
        private string p50b1;
        private string p50b2;
        private string p50b3;
        private string p51a1;
        private string p51a2;
        private string p51a3;
        private string p51b1;
        private string p51b2;
        private string p51b3;
        private string p52a1;
        private string p52a2;
        private string p52a3;
        private string p52b1;
        private string p52b2;
        private string p52b3;
        private string mktEnable;
        /// <summary>
        /// dll_ver_n and dll_ver_o are plain strings, so any ordering between them depends on how
        /// they are compared. An ordinal comparison, for example, puts "10.0" before "9.0" because
        /// '1' sorts before '9'.
        /// </summary>
        private string dll_ver_n;
        private string dll_ver_o;
        private string dll_link;
        /// <summary>
        /// dll_compare is stored independently of the two version strings. It starts false and does
        /// not change when either string changes.
        /// </summary>
        private bool dll_compare;


        /// <summary>
        /// SendMessage is synchronous: it returns only after the window procedure of hWnd has
        /// handled Msg, and the IntPtr result is whatever that procedure returned. wParam and
        /// lParam are pointer-sized (UIntPtr and IntPtr), matching WPARAM and LPARAM in both 32-bit
        /// and 64-bit processes. No CharSet is given, so the default of Ansi applies and the
        /// runtime binds the SendMessageA export.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);

        /// <summary>
        /// RegisterWindowMessage returns a message id in the range 0xC000 through 0xFFFF. Every
        /// process in the session that registers the same string gets the same id, which lets that
        /// id serve as the Msg argument of SendMessage across processes. It returns 0 on failure,
        /// and SetLastError = true lets Marshal.GetLastWin32Error report the cause. CharSet.Auto
        /// marshals the string as Unicode on current Windows and binds RegisterWindowMessageW.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterWindowMessage", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint RegisterWindowMessage(string lpString);

        /// <summary>
        /// FindWindow returns the handle of a top-level window whose class name and title both
        /// match; passing null for either parameter matches any value, and child windows are not
        /// searched. It returns IntPtr.Zero when nothing matches. SetLastError is not set here, so
        /// Marshal.GetLastWin32Error after this call does not reflect its outcome. The strings are
        /// marshaled as ANSI and bind FindWindowA.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
    }
}
