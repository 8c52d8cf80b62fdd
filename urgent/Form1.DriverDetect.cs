/*
 * Gathers the installed name and version of each expected driver or utility on this machine,
 * storing each in a pair of form fields: the "Ln" field holds the label and the "Lv" field holds
 * the version. Most sections run only when their expected-label field is non-null, and they read
 * the model name, refresh tag and OS name fields to pick a source. The sources are WMI queries for
 * PnP entities, signed drivers or system drivers, registry device-class and uninstall keys, file
 * version resources, or fixed character positions in installed text and INF files. The sections
 * run one after another in a fixed order. Many of them try a second source when the first leaves a
 * result field null. For models outside a long exclusion list, it ends by deriving a BIOS date and
 * version and appending an SKU suffix, built from raw SMBIOS bytes, to ecLn.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace urgent {
    public partial class Form1 : Form {
        /// <summary>
        /// Returns nothing; every result is written to form fields, so the expected-label, model,
        /// refresh-tag, OS and raid_exist fields must be set before the call. Apart from chipsetLv,
        /// no result field is cleared here. A label that is not found leaves whatever the field
        /// already held, and ecLn is appended to with += rather than assigned. Sections do not
        /// depend on each other, except the Bluetooth fallback, which reads btLv as the earlier
        /// Bluetooth section left it.
        /// </summary>
        private void driver_detect() {
            // Scratch holder for each scanned description. Every section reuses it and sets it to
            // null at the start, so one section's value never feeds the next section's comparison.
            string DriverDescription;
            //Check Chipset Device Software or SCSI or other component or device driver
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity");
            // Walks every Plug and Play entity that WMI reports. The scan stops at the first
            // object whose cleaned description matches, so a later duplicate never replaces the
            // first hit.
            foreach (ManagementObject Object in searcher.Get()) {
                DriverDescription = null;

                //protect when this object have original label
                if (Object["Description"] != null) {

                    // Objects with no Description are skipped by the null check above, which keeps
                    // ToString from running on a missing property.
                    DriverDescription = Object["Description"].ToString();
                    // The description goes through clean before the comparison below, so the match
                    // uses clean's processed form of the WMI text rather than the raw text.
                    clean(ref DriverDescription);

                    //Step 2) Get current driver version.
                    //this is use for <Chipset> Device Driver
                    if (DriverDescription == chipset) {
                        // The label is read again from the WMI object and cleaned into the result
                        // field, so chipsetLn ends up with the same processed text that matched.
                        chipsetLn = Object["Description"].ToString();
                        clean(ref chipsetLn);
                        break;
                    }
                    //Q1700 windows 7 <chipset> Device Driver:
                    if (modelname == "Q1700" && OSname == "Windows 7" && chipsetLn == null && DriverDescription == chipset_Q1700) {
                        chipsetLn = Object["Description"].ToString();
                        clean(ref chipsetLn);
                        break;
                    }
                }

            }


            //Step 2) Get current driver version.
            //this is use for <Chipset> Device Driver.
            //this is for get <Chipset> Device Driver version define by windows 8,8.1 or windows 7.
            //and get win8,8.1 and win7 'IntelChipset'.
            //https://www.tutorialink.com/c#/file-version-number-from-the-registry-c
            if (OSname == "Windows 8" || OSname == "Windows 8.1" || OSname == "Windows 7" || OSname == "Windows 10") {
                // Reset before the file checks, so on a listed OS chipsetLv stays null when
                // neither install file exists, even if an earlier call had set it.
                chipsetLv = null;
                if (File.Exists(@"C:\Program Files (x86)\Intel\InfInst\readme.txt")) {
                    // Zero-based line counter: the value 3 picks the fourth line of the readme,
                    // and reaching it ends the loop.
                    int line_count = 0;
                    string readline;
                    StreamReader openFile = new StreamReader(@"C:\Program Files (x86)\Intel\InfInst\readme.txt", Encoding.Default);
                    while ((readline = openFile.ReadLine()) != null) {
                        if (line_count == 3) {
                            // Takes ten characters starting at index 12 of that fourth line (the
                            // 13th through 22nd characters). A line shorter than 22 characters
                            // throws ArgumentOutOfRangeException, so the readme layout is a
                            // precondition.
                            chipsetLv = readline.Substring(12, 10);
                            line_count = 0;
                            break;
                        }
                        line_count++;
                    }
                } else if (File.Exists(@"C:\Program Files\Intel\Intel(R) Chipset Device Software\CSVer.dll")) {
                    // When the readme is absent, the version comes from the ProductVersion
                    // resource of a DLL in the chipset software folder.
                    chipsetLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\Intel\Intel(R) Chipset Device Software\CSVer.dll").ProductVersion;
                    // The version is split on dots to count its parts, so that it has the same
                    // four-part shape as the readme value.
                    String[] chipsetLv_split = chipsetLv.Split('.');
                    if (chipsetLv_split.Length < 4) {
                        chipsetLv += ".0";
                    }
                }
            }


            //Step 2) Get current driver version.
            //this is for all other driver NOT <Chipset> Device Driver.
            if (intelme != null) {
                DriverDescription = null;
                // Two different WMI classes serve this label. Three listed models use
                // signed-driver records, and every other model resolves the driver file through
                // system-driver records.
                if (modelname != "S10M" && modelname != "Q2550" && modelname != "Q21") {
                    //get path of driver
                    string path = null;
                    // Win32_SystemDriver supplies each kernel service's PathName, which points to
                    // the driver binary whose file version becomes the result.
                    ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_SystemDriver");
                    foreach (ManagementObject Object in searcher_1.Get()) {
                        if (Object["Description"] != null) {
                            //protect when this object have original label
                            DriverDescription = Object["Description"].ToString();
                            clean(ref DriverDescription);
                            // A description matches if it contains the first 11 characters of
                            // intelme, so intelme must be at least 11 characters long or Substring
                            // throws. There is no break, so when several drivers match, the last
                            // one's path is used.
                            if (DriverDescription.Contains(intelme.Substring(0, 11))) {
                                // Only the path is kept here; the label field intelmeLn is not set
                                // on this branch, unlike the signed-driver branch below.
                                path = Object["PathName"].ToString();
                            }
                        }
                    }
                    // File.Exists returns false for a null path, so when no driver matched, the
                    // version is simply left untouched.
                    if (File.Exists(path)) {
                        // ProductVersion is the version string stored in the driver file's
                        // resources, as opposed to the numeric FileVersion.
                        intelmeLv = FileVersionInfo.GetVersionInfo(path).ProductVersion;
                    }
                } else if (modelname == "S10M" || modelname == "Q2550" || modelname == "Q21") {
                    //old solution Win32_SystemDriver, we can not get label in "Description"
                    //use Win32_PnPSignedDriver to get 
                    ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                    // Signed-driver records carry a DriverVersion property directly, so no file
                    // lookup is needed on this branch. An exact match is required here, unlike the
                    // 11-character prefix test above.
                    foreach (ManagementObject Object in searcher_1.Get()) {
                        if (Object["Description"] != null) {
                            DriverDescription = Object["Description"].ToString();
                            clean(ref DriverDescription);
                            //get label
                            if (DriverDescription == intelme) {
                                // As in every signed-driver scan in this method, there is no
                                // break, so the last matching record sets both the label and the
                                // version.
                                intelmeLn = Object["Description"].ToString();
                                clean(ref intelmeLn);
                                intelmeLv = Object["DriverVersion"].ToString();
                            }
                        }
                    }
                }
            }


            //intelrs(raid)
            if (intelrs != null) {
                // The scratch description is cleared before this section's scans start.
                DriverDescription = null;
                if (modelname != "S10M" && modelname != "Q2550" && modelname != "Q21") {
                    // raid_exist decides which of the two labels, intelrs or intelrs2, is tried
                    // first. The other label is searched only if the first search leaves intelrsLv
                    // null.
                    if (raid_exist == false) {
                        // In the branch where raid_exist is false, intelrs is the first label
                        // looked up.
                        ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                        foreach (ManagementObject Object in searcher_1.Get()) {
                            if (Object["Description"] != null) {
                                DriverDescription = Object["Description"].ToString();
                                clean(ref DriverDescription);
                                if (DriverDescription == intelrs) {
                                    intelrsLn = Object["Description"].ToString();
                                    clean(ref intelrsLn);
                                    // The version comes from the signed-driver record's
                                    // DriverVersion property.
                                    intelrsLv = Object["DriverVersion"].ToString();
                                }
                            }
                        }
                        // This test also sees any value intelrsLv held before the call, because
                        // the field is not reset here. A leftover value therefore skips the
                        // fallback search.
                        if (intelrsLv == null) {
                            // Calling Get again on the same searcher runs the query a second time,
                            // so the fallback scans a fresh result set.
                            foreach (ManagementObject Object in searcher_1.Get()) {
                                if (Object["Description"] != null) {
                                    DriverDescription = Object["Description"].ToString();
                                    clean(ref DriverDescription);
                                    // The fallback looks for the alternate label intelrs2.
                                    if (DriverDescription == intelrs2) {
                                        intelrsLn = Object["Description"].ToString();
                                        clean(ref intelrsLn);
                                        intelrsLv = Object["DriverVersion"].ToString();
                                    }
                                }
                            }
                        }
                    } else if (raid_exist == true) {
                        // In the raid_exist branch the order is reversed: intelrs2 is tried first
                        // and intelrs is the fallback.
                        ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                        foreach (ManagementObject Object in searcher_1.Get()) {
                            if (Object["Description"] != null) {
                                DriverDescription = Object["Description"].ToString();
                                clean(ref DriverDescription);
                                if (DriverDescription == intelrs2) {
                                    intelrsLn = Object["Description"].ToString();
                                    clean(ref intelrsLn);
                                    intelrsLv = Object["DriverVersion"].ToString();
                                }
                            }
                        }
                        // The fallback runs only if the first scan found nothing, which again
                        // depends on intelrsLv not holding a value from before the call.
                        if (intelrsLv == null) {
                            foreach (ManagementObject Object in searcher_1.Get()) {
                                if (Object["Description"] != null) {
                                    DriverDescription = Object["Description"].ToString();
                                    clean(ref DriverDescription);
                                    // The fallback looks for intelrs.
                                    if (DriverDescription == intelrs) {
                                        intelrsLn = Object["Description"].ToString();
                                        clean(ref intelrsLn);
                                        intelrsLv = Object["DriverVersion"].ToString();
                                    }
                                }
                            }
                        }
                    }
                } else if (modelname == "S10M" || modelname == "Q2550" || modelname == "Q21") {
                    // For the three listed models, the label comes from a system-driver
                    // description and the version from the driver file itself.
                    string path = null;
                    ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_SystemDriver");
                    foreach (ManagementObject Object in searcher_1.Get()) {
                        if (Object["Description"] != null) {
                            DriverDescription = Object["Description"].ToString();
                            clean(ref DriverDescription);
                            if (DriverDescription == intelrs) {
                                // The label is stored straight from the already cleaned
                                // description; the last matching driver wins.
                                intelrsLn = DriverDescription;
                                path = Object["PathName"].ToString();
                            }
                        }
                    }
                    // The explicit null check comes before File.Exists here, although File.Exists
                    // on null would already return false.
                    if (path != null) {
                        if (File.Exists(path)) {
                            // The version is the ProductVersion resource of the driver file at
                            // that path.
                            intelrsLv = FileVersionInfo.GetVersionInfo(path).ProductVersion;
                        }
                    }
                }
            }


            //VGA
            if (vga != null) {
                // The graphics-driver section follows the signed-driver pattern: an exact match on
                // the cleaned description, no break, and the last match supplies both fields.
                DriverDescription = null;
                ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                foreach (ManagementObject Object in searcher_1.Get()) {
                    if (Object["Description"] != null) {
                        //protect when this object have original label
                        DriverDescription = Object["Description"].ToString();
                        clean(ref DriverDescription);
                        if (DriverDescription == vga) {
                            vgaLn = Object["Description"].ToString();
                            clean(ref vgaLn);
                            // DriverVersion is the version recorded for the installed driver
                            // package, which is not necessarily the version of any one file.
                            vgaLv = Object["DriverVersion"].ToString();
                        }
                    }
                }
            }

            //nvgaLv
            if (nvga != null) {
                // Same exact-match pattern for the second graphics label, nvga. Its result is kept
                // separate from vgaLn and vgaLv, so a machine with two display adapters reports
                // both.
                DriverDescription = null;
                ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                foreach (ManagementObject Object in searcher_1.Get()) {
                    if (Object["Description"] != null) {
                        DriverDescription = Object["Description"].ToString();
                        clean(ref DriverDescription);
                        if (DriverDescription == nvga) {
                            nvgaLn = Object["Description"].ToString();
                            clean(ref nvgaLn);
                            // As above, the last matching signed-driver record supplies the
                            // version.
                            nvgaLv = Object["DriverVersion"].ToString();
                        }
                    }
                }
            }


            //lan
            if (lan != null) {
                // Scratch reset; path starts null, so a missing match leaves lanLv alone at the
                // File.Exists test.
                DriverDescription = null;
                string path = null;
                // The network section resolves its driver through system-driver records, not
                // signed-driver records.
                ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_SystemDriver");
                foreach (ManagementObject Object in searcher_1.Get()) {
                    if (Object["Description"] != null) {
                        DriverDescription = Object["Description"].ToString();
                        clean(ref DriverDescription);
                        // Both conditions must hold: the description contains the lan label and
                        // also contains the literal on this line. This narrows the match to one
                        // kind of driver entry among those that mention the adapter.
                        if (DriverDescription.Contains(lan) && DriverDescription.Contains("NT Driver")) {
                            lanLn = DriverDescription;
                            path = Object["PathName"].ToString();
                        }
                    }
                }
                // If nothing matched, path is null and File.Exists returns false, so lanLv keeps
                // its previous value.
                if (File.Exists(path)) {
                    lanLv = FileVersionInfo.GetVersionInfo(path).ProductVersion;
                }
            }


            //wifi
            if (wifi != null) {
                DriverDescription = null;
                ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                foreach (ManagementObject Object in searcher_1.Get()) {
                    if (Object["Description"] != null) {
                        //protect when this object have original label
                        DriverDescription = Object["Description"].ToString();
                        clean(ref DriverDescription);
                        if (DriverDescription == wifi) {
                            wifiLn = Object["Description"].ToString();
                            clean(ref wifiLn);
                            wifiLv = Object["DriverVersion"].ToString();
                        }
                    }
                }
            }


            //lan <dlan> for model use DLAN conrtoller
            if (dlan != null) {
                //with DLAN model
                if (File.Exists(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8 Drivers\64-bit\Ax88178.inf")) {
                    // The INF file is read by fixed line positions: index 1 (the second line)
                    // holds the label and index 5 (the sixth line) holds the version.
                    int line_count = 0;
                    string readline;
                    StreamReader openFile = new StreamReader(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8 Drivers\64-bit\Ax88178.inf", Encoding.Default);
                    while ((readline = openFile.ReadLine()) != null) {
                        if (line_count == 1) {
                            // Takes 47 characters from index 2 of the second line, dropping its
                            // first two characters. The line must be at least 49 characters long.
                            dlanLn = readline.Substring(2, 47);
                            clean(ref dlanLn);
                        } else if (line_count == 5) {
                            // Eight characters from index 11 of the sixth line become dlanLv, and
                            // reading stops there. The label from the second line has already been
                            // stored by then.
                            dlanLv = readline.Substring(11, 8);
                            line_count = 0;
                            break;
                        }
                        line_count++;
                    }
                } else if (File.Exists(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8.X Drivers\64-bit\Ax88178.inf")) {
                    // Identical parsing for a second install folder name, tried only when the
                    // first INF file is absent.
                    int line_count = 0;
                    string readline;
                    StreamReader openFile = new StreamReader(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8.X Drivers\64-bit\Ax88178.inf", Encoding.Default);
                    while ((readline = openFile.ReadLine()) != null) {
                        if (line_count == 1) {
                            // Same positions as the first folder: 47 characters from index 2 of
                            // the second line.
                            dlanLn = readline.Substring(2, 47);
                            clean(ref dlanLn);
                        } else if (line_count == 5) {
                            // Same positions as the first folder: 8 characters from index 11 of
                            // the sixth line.
                            dlanLv = readline.Substring(11, 8);
                            line_count = 0;
                            break;
                        }
                        line_count++;
                    }
                }
            }

            //Audio
            if (audio != null) {
                // The audio section uses the same exact-match, last-wins scan of signed-driver
                // records.
                DriverDescription = null;
                ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                foreach (ManagementObject Object in searcher_1.Get()) {
                    if (Object["Description"] != null) {
                        //protect when this object have original label
                        DriverDescription = Object["Description"].ToString();
                        clean(ref DriverDescription);
                        //later base on Audio Device label to get audio driver verison
                        if (DriverDescription == audio) {
                            audioLn = Object["Description"].ToString();
                            clean(ref audioLn);
                            // The version comes from the DriverVersion of the record whose cleaned
                            // description equals audio.
                            audioLv = Object["DriverVersion"].ToString();
                        }
                    }
                }
            }


            //Card Reader
            if (cardreader != null) {
                // Both initial values are replaced before use. REG1 is reopened on the class key
                // and REG2 on each instance subkey.
                RegistryKey REG1 = Registry.LocalMachine, REG2 = Registry.LocalMachine;
                //USB
                string REGP = @"SYSTEM\ControlSet001\Control\Class\{36FC9E60-C465-11CF-8056-444553540000}";
                // For the listed models (two of them only when the refresh tag matches), the
                // reader is looked up under a different device class key.
                if (modelname == "P2742" || modelname == "Q1742"
                    || modelname == "P25" || modelname == "P35" || modelname == "Q2546" || modelname == "Q2556"
                     || modelname == "S11" || modelname == "U21" || (modelname == "Q2756" && refreshtag == "Q2756")
                    || modelname == "Q1700" || modelname == "X11" || modelname == "Q2552"
                    || modelname == "P15" || modelname == "Q21" || modelname == "P17") {

                    REGP = @"SYSTEM\ControlSet001\Control\Class\{4D36E970-E325-11CE-BFC1-08002BE10318}";
                }
                // The subkey is opened under ControlSet001 rather than CurrentControlSet.
                REG1 = Registry.LocalMachine.OpenSubKey(REGP, true);

                // Each numbered subkey under a device class key holds one installed driver
                // instance, with DriverDesc and DriverVersion values.
                foreach (string subSubKey in REG1.GetSubKeyNames()) {
                    // The "Properties" subkey holds class settings, not a driver instance, so it
                    // is skipped.
                    if (subSubKey != "Properties") {
                        REG2 = Registry.LocalMachine.OpenSubKey(REGP + "\\" + subSubKey, true);

                        if (REG2.GetValue("DriverDesc") != null) {
                            DriverDescription = REG2.GetValue("DriverDesc").ToString();
                            //remove spaces at end of string
                            int len = DriverDescription.Length;
                            if (DriverDescription.Substring(len - 1, 1) == " ") {
                                DriverDescription = DriverDescription.Substring(0, len - 1);
                                clean(ref DriverDescription);
                            }

                            // Exact comparison with the expected label; there is no break, so the
                            // last matching instance supplies the label and version.
                            if (cardreader != null && DriverDescription == cardreader) {
                                cardreaderLn = DriverDescription;
                                clean(ref cardreaderLn);
                                // DriverVersion is read from the same instance key that matched.
                                cardreaderLv = REG2.GetValue("DriverVersion").ToString();
                            }
                        }
                    }

                }
                // When no device-class entry matched, the label and version are taken from an
                // installed-program uninstall entry instead.
                if (cardreaderLn == null) {
                    // For one model, the uninstall key is chosen by which library file exists,
                    // checking two install folders in order.
                    if (modelname == "X11") {
                        if (File.Exists(@"C:\Program Files (x86)\Realtek\Realtek PCIE Card Reader\RsCRLib.dll")) {
                            string REGP2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{C1594429-8296-4652-BF54-9DBE4932A44C}";
                            RegistryKey REG3 = Registry.LocalMachine.OpenSubKey(REGP2, true);
                            // DisplayName and DisplayVersion are the standard name and version
                            // values of a Windows uninstall entry.
                            cardreaderLn = (string)REG3.GetValue("DisplayName");
                            clean(ref cardreaderLn);
                            cardreaderLv = (string)REG3.GetValue("DisplayVersion");
                        } else if (File.Exists(@"C:\Program Files (x86)\Realtek\Realtek Card Reader\RsCRLib.dll")) {
                            string REGP3 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{5BC2B5AB-80DE-4E83-B8CF-426902051D0A}";
                            // Second folder, second uninstall key; the values are read the same
                            // way as for the first folder.
                            RegistryKey REG3 = Registry.LocalMachine.OpenSubKey(REGP3, true);
                            cardreaderLn = (string)REG3.GetValue("DisplayName");
                            clean(ref cardreaderLn);
                            cardreaderLv = (string)REG3.GetValue("DisplayVersion");
                        }
                    } else {
                        // Both initial values are replaced before use: REGP4 is reopened on the
                        // 32-bit Uninstall root and REG4 on each entry.
                        RegistryKey REGP4 = Registry.LocalMachine;
                        RegistryKey REG4 = Registry.LocalMachine;
                        string REGP5 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
                        REGP4 = Registry.LocalMachine.OpenSubKey(REGP5, true);
                        // Every uninstall entry under the 32-bit software view is scanned, and its
                        // DisplayName is compared with both expected labels.
                        foreach (string subSubKeys in REGP4.GetSubKeyNames()) {
                            REG4 = Registry.LocalMachine.OpenSubKey(REGP5 + "\\" + subSubKeys, true);
                            // Entries that have no DisplayName make GetValue return null, and
                            // ToString then throws. The empty catch skips such entries without
                            // ending the scan.
                            try {
                                if (REG4.GetValue("DisplayName").ToString() == cardreader) {
                                    cardreaderLn = REG4.GetValue("DisplayName").ToString();
                                    clean(ref cardreaderLn);
                                    cardreaderLv = REG4.GetValue("DisplayVersion").ToString();
                                }

                            } catch {

                            }
                            try {
                                // The second label is checked after the first one for the same
                                // entry and in later entries. Whichever label matches last in the
                                // scan sets the result.
                                if (REG4.GetValue("DisplayName").ToString() == cardreader2) {
                                    cardreaderLn = REG4.GetValue("DisplayName").ToString();
                                    clean(ref cardreaderLn);
                                    cardreaderLv = REG4.GetValue("DisplayVersion").ToString();
                                }
                            } catch {

                            }
                        }
                    }
                }

            }

            // USB3.0
            if (usb30 != null) {
                // path starts null, so the File.Exists check below keeps usb30Lv unchanged when no
                // driver matches.
                DriverDescription = null;
                String path = null;
                ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_SystemDriver");
                foreach (ManagementObject Object in searcher_1.Get()) {
                    if (Object["Description"] != null) {
                        DriverDescription = Object["Description"].ToString();
                        clean(ref DriverDescription);
                        // The match is a fixed literal rather than the usb30 field, which only
                        // gates the section. The first matching system driver ends the scan.
                        if (DriverDescription.Contains("(R) USB 3.0")) {
                            usb30Ln = DriverDescription;
                            path = Object["PathName"].ToString();
                            break;
                        }
                    }
                }
                // The version is read from the driver binary's ProductVersion resource.
                if (File.Exists(path)) {
                    usb30Lv = FileVersionInfo.GetVersionInfo(path).ProductVersion;
                }
            }


            //Touchpad
            if (touchpad != null) {
                DriverDescription = null;
                // The two listed models read the touchpad label and version from fixed lines of an
                // installed INF file instead of WMI.
                if (modelname == "S1185" || modelname == "S11") {
                    //use etd_main.cof
                    if (File.Exists(@"C:\Program Files\Elantech_0301\ETD_0301.inf")) {
                        int line_count = 0;
                        string readline;
                        StreamReader openFile = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", Encoding.Default);
                        while ((readline = openFile.ReadLine()) != null) {
                            // Index 13 is the 14th line; ten characters from index 21 become the
                            // version.
                            if (line_count == 13) {
                                touchpadLv = readline.Substring(21, 10);
                                line_count = 0;
                                break;
                            }
                            line_count++;
                        }


                        // A second reader starts the file over. line_count was set to 0 at the
                        // break above, so this pass counts lines from the top again.
                        StreamReader openFile2 = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", Encoding.Default);
                        while ((readline = openFile2.ReadLine()) != null) {
                            if (line_count == 12) {
                                // Eight characters from index 12 of the 13th line (index 12)
                                // become the label.
                                touchpadLn = readline.Substring(12, 8);
                                clean(ref touchpadLn);

                                line_count = 0;
                                break;
                            }
                            line_count++;
                        }
                    }

                } else if (modelname != "S1185" && modelname != "S11") {
                    // Every other model matches signed-driver records by exact description.
                    ManagementObjectSearcher searcher_1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                    foreach (ManagementObject Object in searcher_1.Get()) {
                        if (Object["Description"] != null) {
                            DriverDescription = Object["Description"].ToString();
                            clean(ref DriverDescription);

                            if (DriverDescription == touchpad) {
                                touchpadLn = Object["Description"].ToString();
                                clean(ref touchpadLn);
                                // The version comes from the DriverVersion of the matched record;
                                // there is no break, so later matches replace earlier ones.
                                touchpadLv = Object["DriverVersion"].ToString();
                            }
                            //some model have second Touchpad 
                            if (touchpad2 != null && touchpadLn == null) {
                                if (DriverDescription == touchpad2) {
                                    touchpadLn = Object["Description"].ToString();
                                    clean(ref touchpadLn);
                                    touchpadLv = Object["DriverVersion"].ToString();
                                }
                            }
                        }
                    }
                }
            }


            //bt
            if (bt != null) {
                // For most models, Bluetooth is looked up through the device class key in the
                // registry; the two listed models use an uninstall entry instead.
                if (modelname != "P2742" && modelname != "Q1742") {
                    RegistryKey REG1 = Registry.LocalMachine, REG2 = Registry.LocalMachine;
                    string REGPS = null;
                    // Like the other class-key scans, this one reads ControlSet001.
                    REGPS = @"SYSTEM\ControlSet001\Control\Class\{E0CBF06C-CD8B-4647-BB8A-263B43F0F974}";
                    REG1 = Registry.LocalMachine.OpenSubKey(REGPS, true);
                    // Each instance subkey is tested against a chain of match rules, from strict
                    // to loose. The loose rules stop the scan at the first hit.
                    foreach (string subSubKey in REG1.GetSubKeyNames()) {
                        if (subSubKey != "Properties") {
                            REG2 = Registry.LocalMachine.OpenSubKey(REGPS + "\\" + subSubKey, true);

                            if (REG2.GetValue("DriverDesc") != null) {
                                DriverDescription = REG2.GetValue("DriverDesc").ToString();

                                //remove spaces at end of string
                                int len = DriverDescription.Length;
                                // Only one trailing space is removed, and clean runs only in that
                                // case, as in the card reader scan.
                                if (DriverDescription.Substring(len - 1, 1) == " ") {
                                    DriverDescription = DriverDescription.Substring(0, len - 1);
                                    clean(ref DriverDescription);
                                }

                                // An exact match does not break, so a later instance can still
                                // replace it.
                                if (DriverDescription == bt) {
                                    btLn = DriverDescription;
                                    clean(ref btLn);
                                    btLv = REG2.GetValue("DriverVersion").ToString();
                                }
                                //support RW-CA-E7,BAdapter-EA-E7
                                else if (DriverDescription.Length > 36 && bt.Length > 36) {
                                    if (DriverDescription.Substring(0, 36) == bt.Substring(0, 36)) {
                                        btLn = DriverDescription;
                                        clean(ref btLn);
                                        btLv = REG2.GetValue("DriverVersion").ToString();
                                    }
                                } else if (DriverDescription.Length == 34 && bt.Length > 34) {
                                    if (DriverDescription.Substring(0, 34) == bt.Substring(0, 34)) {
                                        btLn = DriverDescription;
                                        clean(ref btLn);
                                        btLv = REG2.GetValue("DriverVersion").ToString();
                                    }
                                } else {
                                    if (DriverDescription.Contains("Bluetooth(R) 4.0")) {
                                        btLn = DriverDescription;
                                        clean(ref btLn);
                                        btLv = REG2.GetValue("DriverVersion").ToString();
                                        break;
                                    } else if (DriverDescription.Contains("Bluetooth(R)")) {
                                        btLn = DriverDescription;
                                        clean(ref btLn);
                                        btLv = REG2.GetValue("DriverVersion").ToString();
                                        break;
                                    }
                                }
                                // The last resort runs on each instance while nothing has matched:
                                // the description only needs to contain the whole bt label. The
                                // first such instance ends the scan.
                                if (btLn == null) {
                                    if (DriverDescription.Contains(bt)) {
                                        btLn = DriverDescription;
                                        clean(ref btLn);
                                        btLv = REG2.GetValue("DriverVersion").ToString();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                } else if (modelname == "P2742" || modelname == "Q1742") {
                    // The two listed models read a fixed uninstall entry, but only when the
                    // Bluetooth server program is installed.
                    if (File.Exists(@"C:\Program Files (x86)\REALTEK\Realtek Bluetooth\BTServer.exe")) {
                        string REGP2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";
                        RegistryKey REG2 = Registry.LocalMachine.OpenSubKey(REGP2, true);

                        btLn = (string)REG2.GetValue("DisplayName");
                        clean(ref btLn);
                        btLv = (string)REG2.GetValue("DisplayVersion");
                    }
                }
            }


            //Fix 'btLv', 'btLn' is NULL on E7/B10(mITX)
            //RW-CA-E7 and BAdapter-EA-E7 and Q2550 and Q21 use second Chipset method to find.
            //need to check Bluetooth driver again
            /*
            https://stackoverflow.com/questions/34886638/reading-registry-entries-in-c-sharp
             */
            if (btLv == null && modelname != "P2742" && modelname != "Q1742" && modelname != "X11" && modelname != "P27K" && modelname != "Q1700" && modelname != "P27G" && modelname != "Q2756" && modelname != "Q2550" && modelname != "Q21") {

                // The files are tried in order: the coexistence-drivers folder first, then the
                // drivers folder and its variants.
                if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\CoexDrivers\iBtFltCoexHs.inf")) {
                    int line_count = 0;
                    string readline;
                    StreamReader openFile = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\CoexDrivers\iBtFltCoexHs.inf", Encoding.Default);
                    while ((readline = openFile.ReadLine()) != null) {
                        if (line_count == 19) {
                            // Index 19 is the 20th line; everything from index 21 to the end of
                            // the line becomes the version. For example, a 30-character line
                            // yields its last nine characters.
                            btLv = readline.Substring(21, readline.Length - 21);
                            line_count = 0;
                            break;
                        }
                        line_count++;
                    }
                } else if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs.inf")) {
                    // When both INF files exist in the drivers folder, the variant file is read in
                    // preference to the base file.
                    if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf")) {
                        int line_count = 0;
                        string readline;
                        StreamReader openFile = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf", Encoding.Default);
                        while ((readline = openFile.ReadLine()) != null) {
                            if (line_count == 19) {
                                // Same rule: the 20th line from index 21 to its end.
                                btLv = readline.Substring(21, readline.Length - 21);
                                line_count = 0;
                                break;
                            }
                            line_count++;
                        }
                    } else {
                        int line_count = 0;
                        string readline;
                        StreamReader openFile = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs.inf", Encoding.Default);
                        while ((readline = openFile.ReadLine()) != null) {
                            if (line_count == 19) {
                                // The base file is read only when the variant file is absent.
                                btLv = readline.Substring(21, readline.Length - 21);
                                line_count = 0;
                                break;
                            }
                            line_count++;
                        }
                    }

                } else if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf")) {
                    int line_count = 0;
                    string readline;
                    StreamReader openFile = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf", Encoding.Default);
                    while ((readline = openFile.ReadLine()) != null) {
                        if (line_count == 19) {
                            // Here the variant file exists alone, without the base file.
                            btLv = readline.Substring(21, readline.Length - 21);
                            line_count = 0;
                            break;
                        }
                        line_count++;
                    }
                } else if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_SP.inf")) {
                    int line_count = 0;
                    string readline;
                    StreamReader openFile = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_SP.inf", Encoding.Default);
                    while ((readline = openFile.ReadLine()) != null) {
                        if (line_count == 19) {
                            // For this variant, the version is the text after the last comma of
                            // the 20th line. For example, "a,b,1.2.3" gives "1.2.3". A line with
                            // no comma makes LastIndexOf return -1, so the whole line is taken.
                            btLv = readline.Substring(readline.LastIndexOf(",") + 1, readline.Length - readline.LastIndexOf(",") - 1);
                            line_count = 0;
                            break;
                        }
                        line_count++;
                    }
                }
            }
            //85 model(9/10/7/11/21) can't check *.INF files and USB products can't use this method to get version.
            //because the Bluetooth driver for 85 model is Realtek solution, but UI use Intel to find Bluetooth label(on 9/10/7/11) and version(B7/11)
            //need additional check for it's Realtek solution.
            else if (modelname == "P27K" && OSname == "Windows 7" && btLv == null) {
                if (File.Exists(@"C:\Program Files (x86)\Realtek\Realtek Bluetooth\BTServer.exe")) {
                    string REGP2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";
                    RegistryKey REG2 = Registry.LocalMachine.OpenSubKey(REGP2, true);

                    btLn = (string)REG2.GetValue("DisplayName");
                    clean(ref btLn);
                    btLv = (string)REG2.GetValue("DisplayVersion");
                }
            } else if (modelname == "Q1700" && OSname == "Windows 7" && btLv == null) {
                // Same uninstall lookup for another excluded model under Windows 7.
                if (File.Exists(@"C:\Program Files (x86)\Realtek\Realtek Bluetooth\BTServer.exe")) {
                    string REGP2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";
                    RegistryKey REG2 = Registry.LocalMachine.OpenSubKey(REGP2, true);

                    btLn = (string)REG2.GetValue("DisplayName");
                    clean(ref btLn);
                    btLv = (string)REG2.GetValue("DisplayVersion");
                }
            }


            //osd
            if (osd != null) {
                // The label is 16 characters from index 9 of the executable's ProductName, so
                // ProductName must be at least 25 characters long.
                if (File.Exists(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe")) {
                    osdLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe").ProductName.Substring(9, 16); //ex. On-Screen Display
                    clean(ref osdLn);
                    // Five characters from index 2 of ProductVersion become the version. For
                    // example, "1.03.19.0801" gives "03.19".
                    osdLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe").ProductVersion.Substring(2, 5);
                }
            }


            //<Hotkey> for hotkey function
            /*
            About <hotkey> documentation we'll use two method to deal with that 
            1. check exe file
            2. check registry file because <hotkey> software can be installed in any path
            */
            if (hotkey != null) {
                // The hotkey tool differs by model, refresh tag and OS. Each group below checks
                // for its own executable before reading that program's uninstall entry.
                if (modelname == "P2742" || modelname == "Q1742" || modelname == "Q2546" || modelname == "P27K" || (modelname == "Q2556" && refreshtag == "Q2556") //Q2556 have different <Hotkey>
                        || (modelname == "Q2756" && refreshtag == "Q2756")
                        || modelname == "Q1700" || (modelname == "Q2552" && OSname == "Windows 7") || (modelname == "Q2552" && OSname == "Windows 8.1")) {

                    if (File.Exists(@"C:\Program Files (x86)\Hotkey\Hotkey.exe")) {
                        string REGP6 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{164714B6-46BC-4649-9A30-A6ED32F03B5A}";
                        RegistryKey REG6 = Registry.LocalMachine.OpenSubKey(REGP6, true);

                        hotkeyLn = (string)REG6.GetValue("DisplayName");
                        clean(ref hotkeyLn);
                        hotkeyLv = (string)REG6.GetValue("DisplayVersion");
                    }
                } else if (modelname == "P27G" || (modelname == "Q2556" && refreshtag == "Q2556V2") || (modelname == "Q2756" && refreshtag == "Q2756V2") || modelname == "Q2550" || modelname == "Q21" || modelname == "P17" //Q2756 have different <Hotkey>
                    || (modelname == "P15" && refreshtag == "v3") || (modelname == "Q2556" && refreshtag == "Q2556V3")) {

                    // The second group reads a different program's uninstall entry, found through
                    // its control-center executable.
                    if (File.Exists(@"C:\Program Files (x86)\Hotkey\ControlCenter.exe")) {
                        string REGP4 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{2F385B5D-5F23-4513-B3CE-9F5E4F4B882A}";
                        RegistryKey REG4 = Registry.LocalMachine.OpenSubKey(REGP4, true);

                        hotkeyLn = (string)REG4.GetValue("DisplayName");
                        clean(ref hotkeyLn);
                        hotkeyLv = (string)REG4.GetValue("DisplayVersion");
                    }


                } else if (modelname == "P15" && refreshtag == "v2") //only model have V2 <Hotkey>. this is use for <parameter> v2
                  {
                    // The one model with refresh tag "v2" picks the program by OS: the
                    // control-center program on Windows 8.1 and the older hotkey program on
                    // Windows 7. Any other OS leaves the fields unset.
                    if (OSname == "Windows 8.1") {
                        if (File.Exists(@"C:\Program Files (x86)\Hotkey\ControlCenter.exe")) {
                            string REGP4 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{2F385B5D-5F23-4513-B3CE-9F5E4F4B882A}";

                            RegistryKey REG4 = Registry.LocalMachine.OpenSubKey(REGP4, true);

                            hotkeyLn = (string)REG4.GetValue("DisplayName");
                            clean(ref hotkeyLn);
                            hotkeyLv = (string)REG4.GetValue("DisplayVersion");
                        }
                    } else if (OSname == "Windows 7") {
                        if (File.Exists(@"C:\Program Files (x86)\Hotkey\Hotkey.exe")) {
                            string REGP6 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{164714B6-46BC-4649-9A30-A6ED32F03B5A}";
                            RegistryKey REG6 = Registry.LocalMachine.OpenSubKey(REGP6, true);

                            hotkeyLn = (string)REG6.GetValue("DisplayName");
                            clean(ref hotkeyLn);
                            hotkeyLv = (string)REG6.GetValue("DisplayVersion");
                        }
                    }
                } else if (modelname == "X11") {
                    // One model uses an on-screen display program. Its uninstall key name carries
                    // an installer suffix.
                    if (File.Exists(@"C:\Program Files (x86)\IN OSD\In-OSD.exe")) {
                        string REGP7 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{77FA3EEB-FA43-4CAA-B0F5-72F2FFC7B9D7}_is1";
                        RegistryKey REG7 = Registry.LocalMachine.OpenSubKey(REGP7, true);

                        hotkeyLn = (string)REG7.GetValue("DisplayName");
                        clean(ref hotkeyLn);
                        hotkeyLv = (string)REG7.GetValue("DisplayVersion");
                    }
                } else if ((modelname == "Q2452" && OSname == "Windows 8.1") || (modelname == "Q2452" && OSname == "Windows 7")) {
                    if (File.Exists(@"C:\Program Files\NORRANO\SmartManagerV3\OSD\GBOSDV2.exe")) {
                        string REGP = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\GBOSDV2";
                        //enter  the key path

                        RegistryKey REG = Registry.LocalMachine.OpenSubKey(REGP, true);

                        hotkeyLn = (string)REG.GetValue("DisplayName");
                        // The version is the last five characters of DisplayName, for example
                        // "Tool 1.2.3" gives "1.2.3". On this branch hotkeyLn keeps the full name
                        // and is not passed through clean.
                        hotkeyLv = hotkeyLn.Substring(hotkeyLn.Length - 5, 5);
                    }
                } else if (modelname == "Q2452" && OSname == "Windows 8" && File.Exists(@"C:\Program Files (x86)\POSHEX\POSHX.exe")) {
                    string REGP = @"SOFTWARE\Wow6432Node\POSHX";
                    RegistryKey REG = Registry.LocalMachine.OpenSubKey(REGP, true);

                    // On this branch only the version is set, read from a "Ver" value under the
                    // program's own software key. hotkeyLn is left unchanged.
                    hotkeyLv = (string)REG.GetValue("Ver");
                }
            }


            //Smart Driver Agent
            if (sda != null) {
                // Two install locations are tried in order, and the first one found wins. The full
                // ProductName becomes the label.
                if (File.Exists(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe")) { 
                    sdaLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe").ProductName;
                    clean(ref sdaLn);
                    // As in the display section, five characters from index 2 of ProductVersion
                    // make up the version.
                    sdaLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe").ProductVersion.Substring(2, 5);
                } else if (File.Exists(@"C:\Program Files\NORRANO\Smart Update\Smart Update.exe")) { 
           
                    // The second location is read the same way when the first executable is
                    // absent.
                    sdaLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Update\Smart Update.exe").ProductName;
                    clean(ref sdaLn);
                    sdaLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Update\Smart Update.exe").ProductVersion.Substring(2, 5);
                }
            }


            // Smart Switch
            if(File.Exists(@"C:\Program Files\NORRANO\Smart Switch\SwPwrBtn.exe") ||File.Exists(@"C:\Program Files\NORRANO\Software Power Button\SwPwrBtn.exe")) {
                // This section is not gated by an expected-label field. It runs whenever either
                // executable exists, and it reads the 32-bit view of the uninstall entries.
                string REGP8 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\Smart Switch";
                RegistryKey REG8 = Registry.LocalMachine.OpenSubKey(REGP8, true);

                smar_switchLn = (string)REG8.GetValue("DisplayName");
                // Only the first 12 characters of DisplayName are kept as the label, so the name
                // must be at least 12 characters long.
                smar_switchLn = smar_switchLn.Substring(0, 12);
                clean(ref smar_switchLn);
                smar_switchLv = (string)REG8.GetValue("DisplayVersion");

                smar_switchLv = smar_switchLv.Substring(1, 5);

            } else if(File.Exists(@"C:\Program Files\NORRANO\SmartSwitch\GSmartSwitch.exe")) {
                // The newer program, found at a different path, has its own uninstall key. Its
                // label and version are cut the same way.
                string REGP8 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\SmartSwitchV3";
                RegistryKey REG8 = Registry.LocalMachine.OpenSubKey(REGP8, true);

                smar_switchLn = (string)REG8.GetValue("DisplayName");
                smar_switchLn = smar_switchLn.Substring(0, 12);
                clean(ref smar_switchLn);
                smar_switchLv = (string)REG8.GetValue("DisplayVersion");

                // Same five-character cut from index 1 as the first program.
                smar_switchLv = smar_switchLv.Substring(1, 5);

            }


            // Smart USB Backup(other name is 'Smart USB Recovery' before 2019)
            //https://stackoverflow.com/questions/34468283/c-sharp-getvalue-when-key-does-not-exist
            //The correct way to check for null values in registry keys
            if (File.Exists(@"C:\Program Files\NORRANO\Smart USB Backup\SmartRecovery.exe") && usb_backup != null) {
                // If the newer uninstall key is missing, OpenSubKey returns null and GetValue
                // throws. A name shorter than 25 characters also throws. Either way the catch
                // repeats the read from the older product's uninstall key.
                try {
                    string REGP2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\NORRANO Smart USB Backup";
                    RegistryKey REG2 = Registry.LocalMachine.OpenSubKey(REGP2, true);
                    usb_backupLn = (string)REG2.GetValue("DisplayName");
                    // The label is the first 25 characters of DisplayName.
                    usb_backupLn = usb_backupLn.Substring(0, 25);
                    clean(ref usb_backupLn);
                    usb_backupLv = (string)REG2.GetValue("DisplayVersion");

                } catch {
                    string REGP2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\NORRANO Smart Recovery Generator";
                    RegistryKey REG2 = Registry.LocalMachine.OpenSubKey(REGP2, true);
                    // Same layout for the older key. An exception here is not caught and leaves
                    // the method.
                    usb_backupLn = (string)REG2.GetValue("DisplayName");
                    usb_backupLn = usb_backupLn.Substring(0, 25);
                    clean(ref usb_backupLn);
                    usb_backupLv = (string)REG2.GetValue("DisplayVersion");

                }
            }


            // macro Hub::MacroHub will no update more
            if (macro != null) {
                if (File.Exists(@"C:\Program Files (x86)\MacroEngine\MacroEngine.exe")) {
                    string REGP2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\Macro Hub";
                    RegistryKey REG2 = Registry.LocalMachine.OpenSubKey(REGP2, true);

                    macroLn = (string)REG2.GetValue("DisplayName");
                    // The label is the first eight characters of DisplayName; the version is taken
                    // unchanged.
                    macroLn = macroLn.Substring(0, 8);
                    clean(ref macroLn);
                    macroLv = (string)REG2.GetValue("DisplayVersion");
                }
            }


            // Intel ME partl
            //for skip model we just leave blank
            /* for 2019 new model is fixed */
            if (modelname != "P2742" && modelname != "Q1742" && modelname != "X11" && modelname != "Q2546" && modelname != "P27K"
                    && modelname != "Q2556" && modelname != "Q2452" && modelname != "B10M" && modelname != "Q2756"
                    && modelname != "Q1700" && modelname != "MRHM7AP" && modelname != "Q2552" && modelname != "P15"
                    && modelname != "P27G" && modelname != "Q2550" && modelname != "Q21" && modelname != "P17") {
                //example:  ecLn : TF6210000E0T1D03FF0001
                //TF62100
                //00:EC Always "0" for offcial EC Firmware     ex:"00"
                //0E0T1D03FF0001
                //0E:<Hotkey sku id>   This situation should follow site's table and depend on <Hotkey> value{All Do}
                //ex:"0E" is for "P34G V2"->P34G_v2  
                //0T:SMBIOS 34h stage {Q2452,H257B,Q2552,P27G,P27W,P35W---after 230 and higher}      For T0 case, (2) value not exist.
                //1D:SMBIOS 35h align at 16  {Q2452}
                //03:value for old model, don't care now
                //FF0001:relate ACPI

                // bios date and version
                RegistryKey REG_1 = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\BIOS", true);
                // This block runs only for models outside the exclusion list above. The BIOS
                // release date is read as text from the registry's hardware description.
                biosLn = (string)REG_1.GetValue("BIOSReleaseDate");
                // The date is reordered by fixed positions. Taking "MM/DD/YYYY", Substring(5,5) is
                // "/YYYY" and Substring(0,5) is "MM/DD", joined as "/YYYY/MM/DD". Substring(1,10)
                // then drops the leading slash, giving "YYYY/MM/DD".
                biosLn = biosLn.Substring(5, 5) + "/" + biosLn.Substring(0, 5);
                biosLn = biosLn.Substring(1, 10);

                //https://stackoverflow.com/questions/3335527/converting-int-to-byte
                //https://stackoverflow.com/questions/6172234/convert-int-to-hex-string-with-leading-zeros
                //https://stackoverflow.com/questions/5366320/c-sharp-byte-array-to-integer-convert
                String SKUstring = null;
                String SKUstring2 = null;
                ManagementObjectSearcher searcher3 = new ManagementObjectSearcher("SELECT * FROM win32_BIOS");
                foreach (ManagementObject Object in searcher3.Get()) {
                    // If WMI returns more than one BIOS object, the last one's SMBIOS BIOS version
                    // string is kept.
                    biosLv = Object["SMBIOSBIOSVersion"].ToString();
                    clean(ref biosLv);
                }
                ManagementObjectSearcher searcher4 = new ManagementObjectSearcher(@"root\WMI", "SELECT * FROM MSSmBios_RawSMBiosTables");
                foreach (ManagementObject Object in searcher4.Get()) {
                    // The raw SMBIOS table data is a byte array; only the bytes at index 22 and 23
                    // are used below. If several table objects are returned, the last one's bytes
                    // are used.
                    byte[] Bytes = (byte[])Object["SMBiosData"];
                    // The byte at index 22 becomes a binary string without leading zeros, and the
                    // byte at index 23 becomes lowercase hex. For example, 5 gives "101" and 10
                    // gives "a".
                    SKUstring = System.Convert.ToString(int.Parse(Bytes[22].ToString()), 2);
                    SKUstring2 = System.Convert.ToString(int.Parse(Bytes[23].ToString()), 16);
                }
                // A byte is at most 255, so the binary string has at most eight digits and the
                // padding loop always ends. For example, "101" becomes "00000101".
                if (SKUstring.Length != 8) {
                    for (int kk = SKUstring.Length; kk != 8; kk++) {
                        SKUstring = "0" + SKUstring;
                    }
                }
                // A byte is at most "ff" in hex, so this pads to exactly two digits. For example,
                // "a" becomes "0a".
                if (SKUstring2.Length != 2) {
                    for (int kk = SKUstring2.Length; kk != 2; kk++) {
                        SKUstring2 = "0" + SKUstring2;
                    }

                }

                // Worked example: byte 22 = 166 gives "10100110" and byte 23 = 10 gives "0a". The
                // last digit '0' appends "R", and digits 5–6 "11" append "2". Then "0a" is
                // appended, and the top "1010" adds "T0a", so the suffix is "R20aT0a". If ecLn was
                // null, += treats it as empty.
                if (SKUstring.Substring(7, 1) == "0") {
                    ecLn += "R";
                } else if (SKUstring.Substring(7, 1) == "1") {
                    ecLn += "F";
                }
                // Digits at positions 5 and 6 are the third- and second-lowest bits. Both "00" and
                // "01" map to "0".
                if (SKUstring.Substring(5, 2) == "10") {
                    ecLn += "1";
                } else if (SKUstring.Substring(5, 2) == "11") {
                    ecLn += "2";
                } else if (SKUstring.Substring(5, 2) == "00" || SKUstring.Substring(5, 2) == "01") {
                    ecLn += "0";
                }
                // The two hex digits of byte 23 follow the letter and the digit.
                ecLn += SKUstring2;
                // The top four binary digits are read as a binary number and then written in
                // hex. For example, "1010" gives "a". A
                // result with one hex digit is padded to "T0x". When all four digits are zero, no
                // T part is added.
                if (SKUstring.Substring(0, 4) != "0000") {
                    // The top four binary digits are parsed as base 2 and then printed in base 16.
                    int tmp = System.Convert.ToInt32(SKUstring.Substring(0, 4), 2);
                    String tmpstr = System.Convert.ToString(tmp, 16);
                    if (tmpstr.Length < 2) {
                        ecLn = ecLn + "T0" + tmpstr;
                    } else {
                        ecLn = ecLn + "T" + tmpstr;
                    }
                }
            }


            //Peripherie devices

            // audio codec
            /*HP Audio has two aspects:
                1) Realtek HDA etc.: can be seen with the NBCode-Detector for Windows
                2) non Realtek HDA: not seen with the NBCode-Detector for Windows, and is affecting in this tool: unable to get the device ID!
                
                Audio has multi-CODEC? Example:
                1) Playback: Nvidia HDMI/DisplayPort Output[HDA NVidia],NVIDIA High Definition Audio[HDA NVIDIA],Realtek High Definition Audio[HDA Realtek ALC887]
                2) Recording: Realtek High Definition Audio[HDA Realtek ALC887],Realtek HD Audio Stereo input[HD Audio WRT ALC 6xx DSP] 
                //We do not report HDA HDMI Codec and NV CODEC string id !
                */
            if (ap != null) {
                // The audio codec lookup scans the instance subkeys of another device class key
                // under ControlSet001, like the card reader and Bluetooth sections.
                RegistryKey REG1 = Registry.LocalMachine, REG2 = Registry.LocalMachine;

                string REGP = @"SYSTEM\ControlSet001\Control\Class\{745a17a0-74d3-11d0-b6fe-00a0c90f57da}";

                REG1 = Registry.LocalMachine.OpenSubKey(REGP, true);

                foreach (string subSubKey in REG1.GetSubKeyNames()) {
                    // The "Properties" subkey holds class settings rather than an installed
                    // instance, so it is skipped.
                    if (subSubKey != "Properties") {
                        REG2 = Registry.LocalMachine.OpenSubKey(REGP + "\\" + subSubKey, true);

                        if (REG2.GetValue("DriverDesc") != null) {
                            DriverDescription = REG2.GetValue("DriverDesc").ToString();

                            //remove spaces at end of string
                            int len = DriverDescription.Length;
                            // As in the other class-key scans, only one trailing space is removed,
                            // and clean runs only when one was present.
                            if (DriverDescription.Substring(len - 1, 1) == " ") {
                                DriverDescription = DriverDescription.Substring(0, len - 1);
                                clean(ref DriverDescription);
                            }

                            // Exact match with no break, so the last matching instance supplies
                            // apLn and its DriverVersion value.
                            if (DriverDescription == ap) {
                                apLn = DriverDescription;
                                clean(ref apLn);
                                apLv = REG2.GetValue("DriverVersion").ToString();
                            }
                        }
                    }
                }
            }
        }
    }
}
