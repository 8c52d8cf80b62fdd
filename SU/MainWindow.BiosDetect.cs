/*
 * Gathers the BIOS release date, the BIOS version and a code built from two raw SMBIOS bytes, and
 * also finds installed versions of three components whose names are held in ap, macro and xsplit.
 * Results are stored in window fields for other code to use. bios_detect reads both the registry
 * and WMI, while the other three methods read only registry entries. Each method runs only after a
 * field or model check passes. Any failure is caught, and the method broadcasts a message through
 * SendMessage with its own code as wParam.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.ComponentModel;
using System.Management;
using System.Security.Principal;

namespace SU {
    public partial class MainWindow : Window {
        /// <summary>
        /// Fills biosLn, biosLv and ecLn, and is skipped entirely when modelflag shows any of the
        /// listed model strings. ecLn is appended to rather than reset, so a second call adds the
        /// suffix again.
        /// </summary>
        public void bios_detect() {
            try {
                if (modelflag.Content.ToString() != "P2742" &&
                                                        modelflag.Content.ToString() != "Q1742" &&
                                                        modelflag.Content.ToString() != "X11" &&
                                                        modelflag.Content.ToString() != "Q2546" &&
                                                        modelflag.Content.ToString() != "P27K" &&
                                                        modelflag.Content.ToString() != "Q2556" &&
                                                        modelflag.Content.ToString() != "Q2452" &&
                                                        modelflag.Content.ToString() != "B10M" &&
                                                        modelflag.Content.ToString() != "Q2756" &&
                                                        modelflag.Content.ToString() != "Q1700" &&
                                                        modelflag.Content.ToString() != "MRHM7AP" &&
                                                        modelflag.Content.ToString() != "Q2552" &&
                                                        modelflag.Content.ToString() != "P15" &&
                                                        modelflag.Content.ToString() != "P27G" &&
                                                        modelflag.Content.ToString() != "Q2550" &&
                                                        modelflag.Content.ToString() != "Q21" &&
                                                        modelflag.Content.ToString() != "P17") {
                    string RegLocation = "HARDWARE\\DESCRIPTION\\System\\BIOS";
                    RegistryKey RegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegLocation, true);
                    biosLn = (string)RegKey.GetValue("BIOSReleaseDate");
                    // Reorders the release date: a value shaped "MM/DD/YYYY" becomes "/YYYY" + "/"
                    // + "MM/DD" = "/YYYY/MM/DD", and the next line drops the leading slash to give
                    // "YYYY/MM/DD". A value shorter than ten characters throws and lands in the
                    // catch.
                    biosLn = biosLn.Substring(5, 5) + "/" + biosLn.Substring(0, 5);
                    biosLn = biosLn.Substring(1, 10);

                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_BIOS");
                    // Only the first BIOS object is read, since both branches break.
                    foreach (ManagementObject mOBJ in searcher.Get()) {
                        biosLv = mOBJ["SMBIOSBIOSVersion"].ToString().Trim();
                        if (biosLv.Contains(".")) {
                            // Keeps only the text after the last dot, so "A.B.12" gives "12"; with
                            // no dot the trimmed full string stays.
                            biosLv = biosLv.Substring(biosLv.LastIndexOf(".") + 1,
                                                        biosLv.Length - (biosLv.LastIndexOf(".") + 1));
                        } else {
                            break;
                        }
                        break;
                    }

                    string flag0 = null;
                    string flag1 = null;

                    ManagementObjectSearcher searcher22 = new ManagementObjectSearcher(@"root\WMI", "SELECT * FROM MSSmBios_RawSMBiosTables");
                    // If several table objects come back, the last one's bytes win; if none come
                    // back, flag0 stays null and the length check below throws into the catch.
                    foreach (ManagementObject info in searcher22.Get()) {
                        byte[] smBIOSData = (byte[])info["SMBiosData"];
                        // Byte 22 becomes a binary string and byte 23 a lowercase hex string, both
                        // without leading zeros; the loops below pad them to 8 and 2 characters so
                        // fixed positions can be read.
                        flag0 = Convert.ToString(Int32.Parse(smBIOSData[22].ToString()), 2);
                        flag1 = Convert.ToString(Int32.Parse(smBIOSData[23].ToString()), 16);
                    }
                    if (flag0.Length != 8) {
                        for (int i = (flag0.Length); i != 8; i++) {
                            flag0 = '0' + flag0;
                        }
                    }
                    if (flag1.Length != 2) {
                        for (int i = (flag1.Length); i != 2; i++) {
                            flag1 = '0' + flag1;
                        }
                    }
                    // Character 7 of the padded string is the lowest bit of byte 22.
                    if (flag0.Substring(7, 1) == "0") {
                        ecLn = ecLn + "R";
                    } else if (flag0.Substring(7, 1) == "1") {
                        ecLn = ecLn + "F";
                    }
                    // Characters 5 and 6 are bits 2 and 1. Worked example: byte 22 = 0xA6 gives
                    // "10100110". Bit 0 is "0", so "R" is added, and bits 2..1 are "11", so "2"
                    // follows. Byte 23 = 0x0A then adds "0a", and the high four bits "1010" add
                    // "T0a", so ecLn ends in "R20aT0a".
                    if (flag0.Substring(5, 2) == "10") {
                        ecLn = ecLn + "1";
                    } else if (flag0.Substring(5, 2) == "11") {
                        ecLn = ecLn + "2";
                    } else if (flag0.Substring(5, 2) == "00" || flag0.Substring(5, 2) == "01") {
                        ecLn = ecLn + "0";
                    }
                    ecLn = ecLn + flag1;
                    // The high four bits add a T suffix only when nonzero, written with at least
                    // two hex digits.
                    if (flag0.Substring(0, 4) != "0000") {
                        string temp = Convert.ToString(Convert.ToInt32(flag0.Substring(0, 4), 2), 16);
                        if (temp.Length < 2) {
                            ecLn = ecLn + "T0" + temp;
                        } else {
                            ecLn = ecLn + "T" + temp;
                        }
                    }
                }
            } catch {
                // Any failure above ends here, including a missing key or value or a short string;
                // fields set before the failure keep their values.
                UIntPtr r = (UIntPtr)(0x0417);
                SendMessage(HWND_BROADCAST, MSG_SHOW, r, IntPtr.Zero);
            }
        }

        public void ap_detect() {
            try {
                // ap holds the driver description to look for, and a null value skips the search.
                if (ap != null) {
                    RegistryKey RegKey2 = Microsoft.Win32.Registry.LocalMachine;
                    string RegLocation2 = "SYSTEM\\ControlSet001\\Control\\Class\\{745a17a0-74d3-11d0-b6fe-00a0c90f57da}";
                    RegistryKey RegKey3 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegLocation2, true);
                    string[] RegKeyNames2 = RegKey3.GetSubKeyNames();
                    // Each subkey other than "Properties" is one driver entry; the loop does not
                    // stop at a match, so a later match overwrites an earlier one.
                    foreach (string item in RegKeyNames2) {
                        if (item != "Properties") {
                            RegKey2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegLocation2 + "\\" + item, true);
                            if (RegKey2.GetValue("DriverDesc") != null) {
                                string localVersion1 = RegKey2.GetValue("DriverDesc").ToString();
                                int tempNum = localVersion1.Length;
                                // Drops one trailing space before trimming; an empty DriverDesc
                                // makes Substring(-1) throw, which ends the whole scan in the
                                // catch.
                                if (localVersion1.Substring(tempNum - 1, 1) == " ") {
                                    localVersion1 = localVersion1.Substring(0, tempNum - 1).Trim();
                                }
                                if (localVersion1 == ap) {
                                    apLn = localVersion1.Trim();
                                    apLv = RegKey2.GetValue("DriverVersion").ToString();
                                }
                            }
                        }
                    }
                }
            } catch {
                UIntPtr r = (UIntPtr)(0x0418);
                SendMessage(HWND_BROADCAST, MSG_SHOW, r, IntPtr.Zero);
            }
        }

        public void macro_detect() {
            try {
                // Reads the uninstall entry only when the executable exists at the fixed 32-bit
                // Program Files path.
                if (macro != null && File.Exists("C:/Program Files (x86)/MacroEngine/MacroEngine.exe")) {
                    string RegLocation = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\Macro Hub";
                    RegistryKey RegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegLocation, true);
                    macroLn = (string)RegKey.GetValue("DisplayName");
                    // Keeps the first eight characters of the display name, trimmed; a shorter
                    // name throws into the catch.
                    macroLn = macroLn.Substring(0, 8).Trim();
                    macroLv = (string)RegKey.GetValue("DisplayVersion");
                }
            } catch {
                UIntPtr r = (UIntPtr)(0x0448);
                SendMessage(HWND_BROADCAST, MSG_SHOW, r, IntPtr.Zero);
            }
        }

        public void xsplit_detect() {
            try {
                if (xsplit != null) {
                    string localVersion, localTitle;
                    // Scans the 32-bit uninstall entries for a DisplayName equal, after trimming,
                    // to xsplit; the last match wins.
                    string RegLocation = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                    RegistryKey RegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegLocation, true);
                    string[] RegKeyNames = RegKey.GetSubKeyNames();

                    foreach (string item in RegKeyNames) {
                        RegistryKey RegKey2 = RegKey.OpenSubKey(item);
                        if (RegKey2.GetValue("DisplayName") != null && RegKey2.GetValue("DisplayName").ToString().Trim() == xsplit) {
                            localTitle = RegKey2.GetValue("DisplayName").ToString().Trim();
                            // An entry that matches but lacks DisplayVersion throws here, stopping
                            // the scan before later entries are checked.
                            localVersion = RegKey2.GetValue("DisplayVersion").ToString().Trim();
                            xsplitLn = localTitle.Trim();
                            xsplitLv = localVersion.Trim();
                        }
                    }
                }
            } catch {
                UIntPtr r = (UIntPtr)(0x044F);
                SendMessage(HWND_BROADCAST, MSG_SHOW, r, IntPtr.Zero);
            }
        }
    }
}
