/*
 * Fills in name and version fields for a set of optional components: card reader, USB 3.0 and 3.1
 * controllers, touchpad, Bluetooth, OSD, hotkey tool, driver agent, switch tool and USB backup.
 * The sources are registry driver and uninstall entries, WMI driver lists, file version resources
 * and fixed lines of INF files. Most detection work runs only when that component's target field
 * (cardreader, usb30, touchpad, bt and so on) is non-null, and results land in the matching Ln
 * (name) and Lv (version) fields shared with the rest of MainWindow. The model text in
 * modelflag.Content, a variant in modelflag.Tag and the OS text in osflag.Content decide which
 * source is read, so they must be set before any detector is called. Each detector catches its own
 * exceptions and reports them through a SendMessage broadcast whose lParam code differs per
 * detector.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Diagnostics;
using Microsoft.Win32;
using System.Management;
using System.Runtime.InteropServices;

namespace SU
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {

        #region cardreader

        /// <summary>
        /// Looks up the card reader named by cardreader, first among device-class driver entries
        /// and then, if nothing matched, among uninstall entries or fixed install paths; the result
        /// goes to cardreaderLn and cardreaderLv.
        /// </summary>
        public void cardreader_detect()
        {
            try
            {
                // With no target name set, nothing is searched and cardreaderLn and cardreaderLv
                // keep whatever values they already had.
                if (cardreader != null)
                {
                    Microsoft.Win32.RegistryKey myKey = Microsoft.Win32.Registry.LocalMachine;

                    myKey = Microsoft.Win32.Registry.LocalMachine;

                    // Default class key searched for most models; the model test below swaps in a
                    // different class key. Subkeys of a class key other than Properties are read
                    // here for their DriverDesc and DriverVersion values.
                    String keyPath = @"SYSTEM\ControlSet001\Control\Class\{36FC9E60-C465-11CF-8056-444553540000}";

                    // Listed models keep the reader driver under the other class key. Q2756
                    // qualifies in two ways: Tag exactly "Q2756", or Tag "Q2756V2" on "Windows
                    // 10"; any other Q2756 combination stays on the default key. All comparisons
                    // are exact, case-sensitive string matches.
                    if ((modelflag.Content.ToString() == "P2742") || (modelflag.Content.ToString() == "Q1742") || (modelflag.Content.ToString() == "P25") || (modelflag.Content.ToString() == "P35") || (modelflag.Content.ToString() == "Q2546") || (modelflag.Content.ToString() == "Q2556") || (modelflag.Content.ToString() == "S11") || (modelflag.Content.ToString() == "U21") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756" || (modelflag.Content.ToString() == "Q1700") || (modelflag.Content.ToString() == "X11") || (modelflag.Content.ToString() == "Q2552") || (modelflag.Content.ToString() == "P15") || (modelflag.Content.ToString() == "Q21") || (modelflag.Content.ToString() == "P17") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2" && osflag.Content.ToString() == "Windows 10")))
                    {

                        keyPath = @"SYSTEM\ControlSet001\Control\Class\{4D36E970-E325-11CE-BFC1-08002BE10318}";

                    }

                    // OpenSubKey returns null when the key is missing, and it opens with write
                    // access here; either case ends in an exception that the outer catch reports.
                    string[] names = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath, true).GetSubKeyNames();

                    foreach (string name in names)
                    {
                        // The Properties subkey is skipped; only the remaining subkeys are
                        // examined for a DriverDesc.
                        if (name != "Properties")
                        {
                            myKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath + @"\" + name, true);



                            // Subkeys without a DriverDesc value are ignored.
                            if (myKey.GetValue("DriverDesc") != null)
                            {

                                String DisplayName = myKey.GetValue("DriverDesc").ToString();


                                #region 刪減驅動名稱後方多餘的空格

                                // Removes a single trailing space and then trims the rest, so
                                // "Reader  " becomes "Reader"; an empty DriverDesc makes the
                                // Substring call throw, which ends the whole scan in the outer
                                // catch.
                                int nameLength = DisplayName.Length;

                                if (DisplayName.Substring(nameLength - 1, 1) == " ")
                                {

                                    DisplayName = DisplayName.Substring(0, nameLength - 1).Trim();

                                }

                                #endregion 刪減驅動名稱後方多餘的空格

                                if (cardreader != null)
                                {



                                    // Exact match against the trimmed name. The loop has no break,
                                    // so when several entries match, the last one enumerated
                                    // decides the name and version.
                                    if (DisplayName == cardreader)
                                    {
                                        cardreaderLn = DisplayName.Trim();

                                        // DriverVersion is read only on a match; if that value is
                                        // absent, ToString on null throws and the outer catch
                                        // fires.
                                        cardreaderLv = myKey.GetValue("DriverVersion").ToString();
                                    }
                                }
                            }
                        }
                    }

                    // Fallback used only when the class-key scan set no name.
                    if (cardreaderLn == null)
                    {
                        // For X11 the reader is identified by which of two install folders holds
                        // the library file, each folder paired with its own fixed 32-bit uninstall
                        // entry.
                        if (modelflag.Content.ToString() == "X11")
                        {

                            if (File.Exists(@"C:\Program Files (x86)\Realtek\Realtek PCIE Card Reader\RsCRLib.dll"))
                            {
                                String SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{C1594429-8296-4652-BF54-9DBE4932A44C}";

                                RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                                // Name and version come straight from the uninstall entry's
                                // DisplayName and DisplayVersion; the name is trimmed, the version
                                // is kept as stored.
                                cardreaderLn = (String)key.GetValue("DisplayName");

                                cardreaderLn = cardreaderLn.Trim();

                                cardreaderLv = (String)key.GetValue("DisplayVersion");

                            }
                            else if (File.Exists(@"C:\Program Files (x86)\Realtek\Realtek Card Reader\RsCRLib.dll"))
                            {
                                // Second install location, checked only when the library file is
                                // absent from the first.
                                String SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{5BC2B5AB-80DE-4E83-B8CF-426902051D0A}";

                                RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                                cardreaderLn = (String)key.GetValue("DisplayName");

                                cardreaderLn = cardreaderLn.Trim();

                                cardreaderLv = (String)key.GetValue("DisplayVersion");

                            }

                        }
                        else
                        {
                            // Every other model scans all 32-bit uninstall entries under
                            // Wow6432Node for a DisplayName equal to cardreader or cardreader2.
                            Microsoft.Win32.RegistryKey myKey2 = Microsoft.Win32.Registry.LocalMachine;

                            String keyPath2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

                            string[] names2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath2, true).GetSubKeyNames();

                            foreach (string name in names2)
                            {
                                myKey2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath2 + @"\" + name, true);
                                // Each comparison has its own try, so an entry lacking DisplayName
                                // or DisplayVersion (ToString on null) is skipped instead of
                                // aborting the scan.
                                try
                                {
                                    if (myKey2.GetValue("DisplayName").ToString() == cardreader)
                                    {
                                        cardreaderLn = myKey2.GetValue("DisplayName").ToString();
                                        cardreaderLn = cardreaderLn.Trim();
                                        cardreaderLv = myKey2.GetValue("DisplayVersion").ToString();
                                    }
                                }
                                catch { }
                                // cardreader2 is tested after cardreader on the same entry, and
                                // later entries can overwrite earlier hits, so the final result is
                                // whichever match is enumerated last. A null cardreader2 never
                                // equals a real DisplayName.
                                try
                                {
                                    if (myKey2.GetValue("DisplayName").ToString() == cardreader2)
                                    {
                                        cardreaderLn = myKey2.GetValue("DisplayName").ToString();
                                        cardreaderLn = cardreaderLn.Trim();
                                        cardreaderLv = myKey2.GetValue("DisplayVersion").ToString();
                                    }
                                }
                                catch { }
                            }
                        }
                    }


                }
            }

            catch
            {
                // Reports the failure with this detector's own code in lParam; each detector sends
                // a different code, so the receiver can tell which one failed.
                UIntPtr lParam = new UIntPtr((uint)1038);
                SendMessage(HWND_BROADCAST, MSG_SHOW, lParam, IntPtr.Zero);

            }
        }

        #endregion cardreader


        #region usb30

        /// <summary>
        /// Finds the first system driver whose description contains "(R) USB 3.0" and reads the
        /// product version of its driver file. The text of usb30 is not compared here; it only has
        /// to be non-null.
        /// </summary>
        public void usb30_detect()
        {

            try
            {


                if (usb30 != null)
                {
                    string tmpN = null;
                    string dPath = null;

                    // Queries the WMI class Win32_SystemDriver in the root\CIMV2 namespace, giving
                    // one ManagementObject per installed driver service.
                    String k = @"root\CIMV2";
                    String r = "SELECT * FROM Win32_SystemDriver";



                    ManagementObjectSearcher D = new ManagementObjectSearcher(k, r);



                    foreach (ManagementObject m in D.Get())
                    {
                        if (m["Description"] != null)
                        {
                            // The description is trimmed before the substring test, and the
                            // trimmed text is what usb30Ln keeps.
                            tmpN = m["Description"].ToString().Trim();

                            if (tmpN.Contains("(R) USB 3.0"))
                            {
                                usb30Ln = tmpN;
                                // PathName holds the driver binary path; the break stops at the
                                // first match, so later drivers are never considered.
                                dPath = m["PathName"].ToString();
                                break;
                            }
                        }
                    }

                    // dPath stays null when no driver matched, and File.Exists returns false for
                    // null, so usb30Lv is then left unset. If the path as given does not exist,
                    // usb30Lv also stays unset while usb30Ln is already filled.
                    if (File.Exists(dPath))
                    {
                        // ProductVersion comes from the file's version resource, not from a
                        // registry DriverVersion value.
                        usb30Lv = FileVersionInfo.GetVersionInfo(dPath).ProductVersion;
                    }
                }

            }
            catch
            {
                UIntPtr lParam = new UIntPtr((uint)1039);
                SendMessage(HWND_BROADCAST, MSG_SHOW, lParam, IntPtr.Zero);
            }

        }

        #endregion usb30



        #region usb31

        /// <summary>
        /// Looks for a signed PnP driver whose trimmed description equals usb31 exactly and takes
        /// its DriverVersion; the first match ends the search.
        /// </summary>
        public void usb31_detect()
        {
            if (usb31 != null)
            {
                try
                {
                    String D = @"root\CIMV2";
                    // Win32_PnPSignedDriver lists one entry per device with a signed driver,
                    // exposing Description and DriverVersion.
                    String q = "SELECT * FROM Win32_PnPSignedDriver";



                    ManagementObjectSearcher E = new ManagementObjectSearcher(D, q);

                    foreach (ManagementObject m in E.Get())
                    {
                        if (m["Description"] != null)
                        {
                            if (m["Description"].ToString().Trim() == usb31)
                            {
                                usb31Ln = m["Description"].ToString().Trim();
                                // If the matched entry has no DriverVersion, ToString throws after
                                // usb31Ln is already set, leaving a name without a version.
                                usb31Lv = m["DriverVersion"].ToString();
                                break;
                            }
                        }
                    }
                }
                catch
                {
                    UIntPtr lParam = new UIntPtr((uint)1111);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, lParam, IntPtr.Zero);

                }

            }
        }

        #endregion usb31

        #region touchpad

        /// <summary>
        /// Sets touchpadLn and touchpadLv either from fixed lines of an INF file (models S1185,
        /// S11, S11B) or from the WMI signed-driver list for every other model.
        /// </summary>
        public void touchpad_detect()
        {
            try
            {
                if (touchpad != null)
                {
                    {

                        string touchpadName = null;

                        // These three models read the touchpad INF file directly; if the file is
                        // missing, nothing is set.
                        if (modelflag.Content.ToString() == "S1185" || modelflag.Content.ToString() == "S11" || modelflag.Content.ToString() == "S11B")
                        {
                            if (File.Exists(@"C:\Program Files\Elantech_0301\ETD_0301.inf"))
                            {
                                // counter counts the lines read before the current one, so counter
                                // == 13 means the 14th line is in hand.
                                int counter = 0;

                                StreamReader sr = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", System.Text.Encoding.Default);

                                string tVersionLine = sr.ReadLine();

                                while (tVersionLine != null)
                                {
                                    // Version field: Substring(21, 10) takes characters 21 through
                                    // 30 of the 14th line, so that line must be at least 31
                                    // characters long or the outer catch fires.
                                    if (counter == 13)
                                    {
                                        touchpadLv = tVersionLine.Substring(21, 10);

                                        // Reset so the name pass below starts counting from the
                                        // first line again.
                                        counter = 0;
                                        break;
                                    }

                                    tVersionLine = sr.ReadLine();
                                    counter += 1;
                                }

                                // A second reader reopens the file from the start so the name can
                                // be taken from an earlier line than the version.
                                StreamReader sr2 = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", System.Text.Encoding.Default);

                                string tNameLine = sr2.ReadLine();

                                while (tNameLine != null)
                                {
                                    // counter == 12 is the 13th line; characters 12 through 19 of
                                    // it are trimmed into touchpadLn.
                                    if (counter == 12)
                                    {
                                        touchpadLn = tNameLine.Substring(12, 8).Trim();

                                        counter = 0;
                                        break;
                                    }

                                    tNameLine = sr2.ReadLine();
                                    counter += 1;
                                }


                            }
                        }
                        else if (modelflag.Content.ToString() != "S1185" && modelflag.Content.ToString() != "S11" && modelflag.Content.ToString() != "S11B")
                        {
                            // Any model outside the INF group searches the WMI signed-driver list
                            // instead.
                            String k = @"root\CIMV2";
                            String q = "SELECT * FROM Win32_PnPSignedDriver";



                            ManagementObjectSearcher D = new ManagementObjectSearcher(k, q);



                            // The whole list is walked without break, so a later entry equal to
                            // touchpad overwrites an earlier one.
                            foreach (ManagementObject m in D.Get())
                            {
                                if (m["Description"] != null)
                                {
                                    touchpadName = m["Description"].ToString().Trim();
                                    if (touchpadName == touchpad)
                                    {
                                        touchpadLn = m["Description"].ToString().Trim();
                                        touchpadLv = m["DriverVersion"].ToString();
                                    }
                                    // touchpad2 is a second accepted name: an entry matching it is
                                    // taken only while touchpadLn is still null. Because the loop
                                    // keeps going, a touchpad match found later still replaces a
                                    // touchpad2 result.
                                    if (touchpad2 != null)
                                    {
                                        if (touchpadLn == null)
                                        {
                                            if (touchpadName == touchpad2)
                                            {
                                                touchpadLn = m["Description"].ToString().Trim();
                                                touchpadLv = m["DriverVersion"].ToString();
                                            }
                                        }

                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch
            {
                UIntPtr lParam = new UIntPtr((uint)1040);
                SendMessage(HWND_BROADCAST, MSG_SHOW, lParam, IntPtr.Zero);
            }

        }

        #endregion touchpad


        #region bt

        /// <summary>
        /// Resolves the Bluetooth driver name and version, first by matching bt against
        /// device-class entries or a fixed uninstall entry, then, for many models, by reading the
        /// version from an INF file when none was found.
        /// </summary>
        public void bt_detect()
        {
            try
            {
                if (bt != null)
                {
                    // P2742 and Q1742 use the uninstall-entry branch below; every other model
                    // scans the Bluetooth device class key.
                    if (modelflag.Content.ToString() != "P2742" && modelflag.Content.ToString() != "Q1742")
                    {
                        RegistryKey myKey = Microsoft.Win32.Registry.LocalMachine;

                        String keyPath = null;

                        keyPath = @"SYSTEM\ControlSet001\Control\Class\{E0CBF06C-CD8B-4647-BB8A-263B43F0F974}";

                        string[] names = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath, true).GetSubKeyNames();

                        foreach (string name in names)
                        {
                            if (name != "Properties")
                            {
                                myKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath + @"\" + name, true);

                                if (myKey.GetValue("DriverDesc") != null)
                                {
                                    String DisplayName = myKey.GetValue("DriverDesc").ToString();

                                    #region 刪減驅動名稱後方多餘的空格

                                    // Same single-trailing-space removal and trim as in
                                    // cardreader_detect; an empty DriverDesc throws here.
                                    int nameLength = DisplayName.Length;

                                    if (DisplayName.Substring(nameLength - 1, 1) == " ")
                                    {

                                        DisplayName = DisplayName.Substring(0, nameLength - 1).Trim();

                                    }

                                    #endregion 刪減驅動名稱後方多餘的空格

                                    // Match rules are tried in order, and the first entry that
                                    // satisfies any rule ends the scan through break, so
                                    // enumeration order matters.
                                    if (DisplayName == bt)
                                    {
                                        btLn = DisplayName.Trim();

                                        btLv = myKey.GetValue("DriverVersion").ToString();

                                        break;
                                    }

                                    else if (DisplayName.Length > 36 && bt.Length > 36)
                                    {
                                        // Used when both names exceed 36 characters: only the
                                        // first 36 must agree, so a 40-character bt and a
                                        // 42-character entry sharing their first 36 characters
                                        // match.
                                        if (DisplayName.Substring(0, 36) == bt.Substring(0, 36))
                                        {
                                            btLn = DisplayName.Trim();

                                            btLv = myKey.GetValue("DriverVersion").ToString();

                                            break;
                                        }
                                    }
                                    else if (DisplayName.Length == 34 && bt.Length > 34)
                                    {
                                        // Used only when the installed name is exactly 34
                                        // characters and bt is longer; a 34-character entry equal
                                        // to the first 34 characters of a 40-character bt matches.
                                        if (DisplayName.Substring(0, 34) == bt.Substring(0, 34))
                                        {
                                            btLn = DisplayName.Trim();

                                            btLv = myKey.GetValue("DriverVersion").ToString();

                                            break;
                                        }
                                    }
                                    else if (DisplayName.Contains("Bluetooth(R) 4.0"))
                                    {
                                        // Reached when this entry contains "Bluetooth(R) 4.0" and
                                        // the earlier rules failed for it; the entry is accepted
                                        // whatever bt holds.
                                        btLn = DisplayName.Trim();

                                        btLv = myKey.GetValue("DriverVersion").ToString();

                                        break;
                                    }
                                    else if (DisplayName.Contains("Bluetooth(R)"))
                                    {
                                        // The broader "Bluetooth(R)" text also accepts the entry
                                        // regardless of bt, so such an entry enumerated before an
                                        // exact match ends the scan first.
                                        btLn = DisplayName.Trim();

                                        btLv = myKey.GetValue("DriverVersion").ToString();

                                        break;
                                    }

                                    // Last rule: the DisplayName contains bt as a substring. btLn
                                    // is normally still null here, since every earlier hit leaves
                                    // the loop through break.
                                    if (btLn == null)
                                    {
                                        if (DisplayName.Contains(bt))
                                        {
                                            btLn = DisplayName.Trim();

                                            btLv = myKey.GetValue("DriverVersion").ToString();

                                            break;

                                        }

                                    }

                                }
                            }
                        }
                    }
                    else if (modelflag.Content.ToString() == "P2742" || modelflag.Content.ToString() == "Q1742")
                    {
                        // For P2742 and Q1742 the Bluetooth software is confirmed by its server
                        // executable and read from a fixed 32-bit uninstall entry.
                        if (File.Exists(@"C:\Program Files (x86)\REALTEK\Realtek Bluetooth\BTServer.exe"))
                        {
                            string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";

                            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                            btLn = (String)key.GetValue("DisplayName");

                            btLn = btLn.Trim();

                            btLv = (String)key.GetValue("DisplayVersion");

                        }


                    }
                }

                // INF fallback for the version. It sits outside the bt null check, so it runs even
                // when bt is null, but only when btLv is still null and the model is none of the
                // nine listed.
                if (btLv == null && modelflag.Content.ToString() != "P2742" && modelflag.Content.ToString() != "Q1742" && modelflag.Content.ToString() != "X11" && modelflag.Content.ToString() != "P27K" && modelflag.Content.ToString() != "Q1700" && modelflag.Content.ToString() != "P27G" && modelflag.Content.ToString() != "Q2756" && modelflag.Content.ToString() != "Q2550" && modelflag.Content.ToString() != "Q21")
                {
                    // Candidate INF files are tried in a fixed order, and only the first that
                    // exists is read.
                    if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\CoexDrivers\iBtFltCoexHs.inf"))
                    {
                        // counter2 == 19 means the 20th line; Substring(21, ...) keeps everything
                        // from character 21 to the end, so a 21-character line gives an empty
                        // string and a shorter one throws.
                        int counter2 = 0;
                        StreamReader sr3 = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\CoexDrivers\iBtFltCoexHs.inf", System.Text.Encoding.Default);

                        string tVersionLine2 = sr3.ReadLine();

                        while (tVersionLine2 != null)
                        {
                            if (counter2 == 19)
                            {
                                btLv = tVersionLine2.Substring(21, tVersionLine2.Length - 21);

                                counter2 = 0;
                                break;
                            }

                            tVersionLine2 = sr3.ReadLine();
                            counter2 += 1;
                        }

                    }
                    else if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs.inf"))
                    {
                        // When the main Drivers INF exists, the WP8_RK variant beside it is still
                        // preferred if it is also present.
                        if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf"))
                        {
                            int counter2 = 0;
                            StreamReader sr3 = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf", System.Text.Encoding.Default);

                            string tVersionLine2 = sr3.ReadLine();

                            while (tVersionLine2 != null)
                            {
                                if (counter2 == 19)
                                {
                                    btLv = tVersionLine2.Substring(21, tVersionLine2.Length - 21);

                                    counter2 = 0;
                                    break;
                                }

                                tVersionLine2 = sr3.ReadLine();
                                counter2 += 1;
                            }
                        }
                        else
                        {
                            // Same 20th-line, from-character-21 rule applied to the main Drivers
                            // INF.
                            int counter2 = 0;

                            StreamReader sr3 = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs.inf", System.Text.Encoding.Default);

                            string tVersionLine2 = sr3.ReadLine();

                            while (tVersionLine2 != null)
                            {
                                if (counter2 == 19)
                                {
                                    btLv = tVersionLine2.Substring(21, tVersionLine2.Length - 21);

                                    counter2 = 0;
                                    break;
                                }

                                tVersionLine2 = sr3.ReadLine();
                                counter2 += 1;
                            }
                        }
                    }
                    else if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf"))
                    {
                        // Reached only when the main Drivers INF is absent but the WP8_RK variant
                        // exists.
                        int counter2 = 0;

                        StreamReader sr3 = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf", System.Text.Encoding.Default);

                        string tVersionLine2 = sr3.ReadLine();

                        while (tVersionLine2 != null)
                        {
                            if (counter2 == 19)
                            {
                                btLv = tVersionLine2.Substring(21, tVersionLine2.Length - 21);

                                counter2 = 0;
                                break;
                            }

                            tVersionLine2 = sr3.ReadLine();
                            counter2 += 1;
                        }
                    }
                    else if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_SP.inf"))
                    {
                        int counter2 = 0;

                        StreamReader sr3 = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_SP.inf", System.Text.Encoding.Default);

                        string tVersionLine2 = sr3.ReadLine();

                        while (tVersionLine2 != null)
                        {
                            if (counter2 == 19)
                            {
                                // This file's version is whatever follows the last comma on the
                                // 20th line, e.g. "DriverVer=x,1.2.3" gives "1.2.3"; with no comma
                                // LastIndexOf returns -1 and the whole line is kept.
                                btLv = tVersionLine2.Substring((tVersionLine2.LastIndexOf(",") + 1), tVersionLine2.Length - (tVersionLine2.LastIndexOf(",") + 1));

                                counter2 = 0;
                                break;
                            }

                            tVersionLine2 = sr3.ReadLine();
                            counter2 += 1;
                        }
                    }

                }
                else if (modelflag.Content.ToString() == "P27K" && osflag.Content.ToString() == "Windows 7")
                {
                    // P27K is excluded from the INF branch above, so on Windows 7 with no version
                    // yet it reads the same uninstall entry used for P2742 and Q1742.
                    if (btLv == null)
                    {
                        if (File.Exists(@"C:\Program Files (x86)\Realtek\Realtek Bluetooth\BTServer.exe"))
                        {
                            string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";

                            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                            btLn = (String)key.GetValue("DisplayName");

                            btLn = btLn.Trim();

                            btLv = (String)key.GetValue("DisplayVersion");

                        }

                    }
                }
                else if (modelflag.Content.ToString() == "Q1700" && osflag.Content.ToString() == "Windows 7")
                {
                    // Same uninstall-entry fallback for Q1700 on Windows 7, also excluded from the
                    // INF branch.
                    if (btLv == null)
                    {
                        if (File.Exists(@"C:\Program Files (x86)\Realtek\Realtek Bluetooth\BTServer.exe"))
                        {
                            string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";

                            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                            btLn = (String)key.GetValue("DisplayName");

                            btLn = btLn.Trim();

                            btLv = (String)key.GetValue("DisplayVersion");

                        }

                    }
                }

            }
            catch
            {
                UIntPtr lParam = new UIntPtr((uint)1041);
                SendMessage(HWND_BROADCAST, MSG_SHOW, lParam, IntPtr.Zero);
            }

        }

        #endregion bt


        #region osd

        /// <summary>
        /// Reads the OSD name and version from the version resource of the manager executable, and
        /// only when that file exists.
        /// </summary>
        public void osd_detect()
        {
            try
            {
                if (osd != null)
                {
                    if (File.Exists(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe"))
                    {
                        // Characters 9 through 24 of ProductName are trimmed into osdLn; a
                        // ProductName shorter than 25 characters throws and is reported by the
                        // catch.
                        osdLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe").ProductName.Substring(9, 16).Trim();
                        osdLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe").ProductVersion.Substring(2, 5);
                    }
                }
            }
            catch
            {
                UIntPtr lParam = new UIntPtr((uint)1042);
                SendMessage(HWND_BROADCAST, MSG_SHOW, lParam, IntPtr.Zero);
            }
        }

        #endregion osd


        #region hotkey

        /// <summary>
        /// Chooses one of several hotkey tools by model, Tag variant and OS, confirms it by its
        /// executable, and reads the name and version from that tool's uninstall entry.
        /// </summary>
        public void hotkey_detect()
        {
            try
            {
                if (hotkey != null)
                {
                    // Models using Hotkey.exe: Q2556 and Q2756 only with the plain Tag, and Q2552
                    // only on Windows 7 or 8.1.
                    if (modelflag.Content.ToString() == "P2742" || modelflag.Content.ToString() == "Q1742"   || modelflag.Content.ToString() == "Q2546" || modelflag.Content.ToString() == "P27K"  || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756") || (modelflag.Content.ToString() == "Q1700")  || (modelflag.Content.ToString() == "Q2552" && osflag.Content.ToString() == "Windows 7") || (modelflag.Content.ToString() == "Q2552" && osflag.Content.ToString() == "Windows 8.1"))
                    {
                        if (File.Exists(@"C:\Program Files (x86)\Hotkey\Hotkey.exe"))
                        {
                            string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{164714B6-46BC-4649-9A30-A6ED32F03B5A}";

                            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                            hotkeyLn = (String)key.GetValue("DisplayName");

                            hotkeyLn = hotkeyLn.Trim();

                            hotkeyLv = (String)key.GetValue("DisplayVersion");

                        }

                    }

                    else if (modelflag.Content.ToString() == "P27G" || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2") || (modelflag.Content.ToString() == "Q2550") || (modelflag.Content.ToString() == "Q21") || (modelflag.Content.ToString() == "P17") || (modelflag.Content.ToString() == "P15" && modelflag.Tag.ToString() == "v3") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V3") || (modelflag.Content.ToString() == "P15" && modelflag.Tag.ToString() == "v5"))
                    {
                        // This group (P27G, Q2550, Q21, P17 and the listed Tag variants of Q2556,
                        // Q2756 and P15) uses ControlCenter.exe and its own uninstall entry.
                        if (File.Exists(@"C:\Program Files (x86)\Hotkey\ControlCenter.exe"))
                        {
                            string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{2F385B5D-5F23-4513-B3CE-9F5E4F4B882A}";

                            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                            hotkeyLn = (String)key.GetValue("DisplayName");

                            hotkeyLn = hotkeyLn.Trim();

                            hotkeyLv = (String)key.GetValue("DisplayVersion");

                        }
                    }
                    else if (modelflag.Content.ToString() == "P15" && modelflag.Tag.ToString() == "v2")
                    {
                        // P15 variant v2 depends on the OS: Windows 8.1 uses the ControlCenter
                        // entry, Windows 7 the Hotkey.exe entry, and any other OS sets nothing.
                        if (osflag.Content.ToString() == "Windows 8.1")
                        {
                            if (File.Exists(@"C:\Program Files (x86)\Hotkey\ControlCenter.exe"))
                            {
                                string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{2F385B5D-5F23-4513-B3CE-9F5E4F4B882A}";

                                RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                                hotkeyLn = (String)key.GetValue("DisplayName");

                                hotkeyLn = hotkeyLn.Trim();

                                hotkeyLv = (String)key.GetValue("DisplayVersion");

                            }
                        }
                        else if (osflag.Content.ToString() == "Windows 7")
                        {
                            if (File.Exists(@"C:\Program Files (x86)\Hotkey\Hotkey.exe"))
                            {
                                string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{164714B6-46BC-4649-9A30-A6ED32F03B5A}";

                                RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                                hotkeyLn = (String)key.GetValue("DisplayName");

                                hotkeyLn = hotkeyLn.Trim();

                                hotkeyLv = (String)key.GetValue("DisplayVersion");

                            }
                        }

                    }
                    else if (modelflag.Content.ToString() == "X11")
                    {
                        // X11 reads the uninstall entry of a separate on-screen display tool
                        // instead.
                        if (File.Exists(@"C:\Program Files (x86)\IN OSD\In-OSD.exe"))
                        {
                            string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{77FA3EEB-FA43-4CAA-B0F5-72F2FFC7B9D7}_is1";

                            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                            hotkeyLn = (String)key.GetValue("DisplayName");

                            hotkeyLn = hotkeyLn.Trim();

                            hotkeyLv = (String)key.GetValue("DisplayVersion");

                        }

                    }
                    else if ((modelflag.Content.ToString() == "Q2452" && osflag.Content.ToString() == "Windows 8.1") || (modelflag.Content.ToString() == "Q2452" && osflag.Content.ToString() == "Windows 7"))
                    {
                        if (File.Exists(@"C:\Program Files\NORRANO\SmartManagerV3\OSD\GBOSDV2.exe"))
                        {
                            string SubKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\GBOSDV2";

                            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                            hotkeyLn = (String)key.GetValue("DisplayName");

                            // No DisplayVersion is read on this path; the version is the last five
                            // characters of DisplayName, e.g. "Tool 1.2.3" gives "1.2.3", and
                            // hotkeyLn keeps the full untrimmed name.
                            hotkeyLv = hotkeyLn.Substring(hotkeyLn.Length - 5, 5);
                        }


                    }
                    else if (modelflag.Content.ToString() == "Q2452" && osflag.Content.ToString() == "Windows 8")
                    {
                        if (File.Exists(@"C:\Program Files (x86)\POSHEX\POSHX.exe"))
                        {
                            // Q2452 on Windows 8 stores its version in a Ver value under the
                            // tool's own key; hotkeyLn is left unset on this path.
                            string SubKeyPath = @"SOFTWARE\Wow6432Node\POSHX";

                            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                            hotkeyLv = (String)key.GetValue("Ver");
                        }
                    }

                }
            }
            catch
            {
                UIntPtr lParam = new UIntPtr((uint)1043);
                SendMessage(HWND_BROADCAST, MSG_SHOW, lParam, IntPtr.Zero);
            }

        }

        #endregion hotkey

        #region sda

        /// <summary>
        /// Takes the name and version from the version resource of the first of two executables
        /// that exists; the first path wins when both are present.
        /// </summary>
        public void sda_detect()
        {
            try
            {
                if (sda != null)
                {
                    if (File.Exists(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe"))
                    {
                        sdaLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe").ProductName.Trim();
                        // Same five characters from index 2 of ProductVersion as in osd_detect.
                        sdaLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe").ProductVersion.Substring(2, 5);
                    }
                    else if (File.Exists(@"C:\Program Files\NORRANO\Smart Update\Smart Update.exe"))
                    {
                        sdaLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Update\Smart Update.exe").ProductName.Trim();
                        sdaLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Update\Smart Update.exe").ProductVersion.Substring(2, 5);
                    }
                }
            }
            catch
            {
                UIntPtr lParam = new UIntPtr((uint)1044);
                SendMessage(HWND_BROADCAST, MSG_SHOW, lParam, IntPtr.Zero);
            }

        }

        #endregion sda

        #region smar_switch

        /// <summary>
        /// Checks two switch tools independently, so one call can fill both the old and the new
        /// fields; old_status and new_status record which were found.
        /// </summary>
        public void smar_switch_detect()
        {
            try
            {
                if (smar_switch != null)
                {
                    // Either install folder counts for the old tool, and both are read from the
                    // same uninstall entry.
                    if (File.Exists(@"C:\Program Files\NORRANO\Smart Switch\SwPwrBtn.exe") || File.Exists(@"C:\Program Files\NORRANO\Software Power Button\SwPwrBtn.exe"))
                    {
                        string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\Smart Switch";

                        RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                        smar_switchLn = (String)key.GetValue("DisplayName");

                        // First 12 characters of DisplayName, trimmed; a shorter name throws into
                        // the catch.
                        smar_switchLn = smar_switchLn.Substring(0, 12).Trim();

                        smar_switchLv = (String)key.GetValue("DisplayVersion");

                        // Drops the first character and keeps the next five, e.g. "V1.2.3" gives
                        // "1.2.3".
                        smar_switchLv = smar_switchLv.Substring(1, 5);
                        // Set only after every read above succeeded; a throw leaves the flag at
                        // its previous value.
                        old_status = true;
                    }
                    // Not an else: the new tool is checked even when the old one was found, but an
                    // exception in the old block skips this one entirely.
                    if (File.Exists(@"C:\Program Files\NORRANO\SmartSwitch\GSmartSwitch.exe"))
                    {
                        string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\SmartSwitchV3";

                        RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                        smar_switchLn1 = (String)key.GetValue("DisplayName");

                        smar_switchLn1 = smar_switchLn1.Substring(0, 12).Trim();

                        smar_switchLv1 = (String)key.GetValue("DisplayVersion");

                        smar_switchLv1 = smar_switchLv1.Substring(1, 5);
                        new_status = true;
                    }
                }
            }
            catch
            {
                UIntPtr lParam = new UIntPtr((uint)1045);
                SendMessage(HWND_BROADCAST, MSG_SHOW, lParam, IntPtr.Zero);
            }
        }

        #endregion smar_switch


        #region usb_backup

        /// <summary>
        /// Reads the backup tool's name and version from one of two uninstall entries, only when
        /// its recovery executable exists.
        /// </summary>
        public void usb_backup_detect()
        {
            try
            {
                if (usb_backup != null)
                {
                    if (File.Exists(@"C:\Program Files\NORRANO\Smart USB Backup\SmartRecovery.exe"))
                    {
                        if (usb_backup != null)
                        {
                            try
                            {
                                // This entry is tried first; any failure in this block, such as a
                                // missing key making key null so GetValue throws, switches to the
                                // second entry.
                                string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\NORRANO Smart USB Backup";

                                RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                                usb_backupLn = (String)key.GetValue("DisplayName");

                                // First 25 characters, trimmed; a DisplayName shorter than 25
                                // characters also triggers the fallback entry.
                                usb_backupLn = usb_backupLn.Substring(0, 25).Trim();

                                usb_backupLv = (String)key.GetValue("DisplayVersion");
                            }
                            catch
                            {
                                // Fallback entry; if this also fails, the exception reaches the
                                // outer catch and is reported.
                                string SubKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\NORRANO Smart Recovery Generator";

                                RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SubKeyPath, true);

                                usb_backupLn = (String)key.GetValue("DisplayName");

                                usb_backupLn = usb_backupLn.Substring(0, 25).Trim();

                                usb_backupLv = (String)key.GetValue("DisplayVersion");
                            }
                        }
                    }
                }

            }
            catch
            {
                UIntPtr lParam = new UIntPtr((uint)1046);
                SendMessage(HWND_BROADCAST, MSG_SHOW, lParam, IntPtr.Zero);

            }
        }

        #endregion usb_backup
    }

}
