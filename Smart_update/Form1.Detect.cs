/*
 * Finds which expected drivers are installed and at what version, by comparing expected names held
 * in fields such as chipset, intelme, vga or lan against WMI device and driver records, registry
 * entries, or fixed lines of installed driver text files. Each match puts the found name into a
 * field ending in Ln and the version into one ending in Lv. detect is the entry point: with resume
 * null it runs first_all_detect, which fills many pairs in three WMI passes, and then the
 * remaining detectors; with a resume tag it waits one second, reruns only the matching detector,
 * then clears resume. Model and OS choices come from modelLabel.Text and OSLabel.Text, so those
 * labels must hold their values before any detector runs. Each detector defined here catches its
 * own failures, clears TopMost on f3 and broadcasts MSG_SHOW with a code that differs for every
 * catch.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.IO;
using Microsoft.Win32;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        //resume_detect message

        public void detect()
        {
            // A null resume means a full pass: first_all_detect covers the chipset, intelme,
            // intelrs, vga, nvga, wifi, audio, touchpad, lan and usb30 fields, so only detectors
            // it does not cover are called after it.
            if (resume == null)
            {
                // Its three WMI passes each have their own catch, so a failing pass inside it does
                // not stop the detectors called on the following lines.
                first_all_detect();
                dlan_detect();
                cardreader_detect();
                bt_detect();
                osd_detect();
                hotkey_detect();
                sda_detect();
                smar_switch_detect();
                usb_backup_detect();
                bios_detect();
                ap_detect();



            }
            else if (resume == "chipset")
            {
                // Every resume branch blocks the calling thread for 1000 ms before its one
                // detector runs; a tag that matches no branch runs nothing and falls straight
                // through to the reset at the end.
                System.Threading.Thread.Sleep(1000);
                // Unlike the full pass, chipset_detect accepts a primary chipset match even when
                // chipsetLn already holds a value.
                chipset_detect();
            }
            else if (resume == "intelme")
            {
                System.Threading.Thread.Sleep(1000);
                // mei_detect replaces intelmeLn without requiring it to be null, so a resume rerun
                // can update a value the full pass already set.
                mei_detect();
            }
            else if (resume == "intelrs")
            {
                System.Threading.Thread.Sleep(1000);
                // irst_detect tries intelrs and intelrs2 in an order chosen by raid_exist, using a
                // second full scan as the fallback.
                irst_detect();
            }
            else if (resume == "vga")
            {
                System.Threading.Thread.Sleep(1000);
                vga_detect();
            }
            else if (resume == "nvga")
            {
                System.Threading.Thread.Sleep(1000);
                nvga_detect();
            }
            else if (resume == "lan")
            {
                System.Threading.Thread.Sleep(1000);
                // lan_detect keeps its driver path in a local, not in lan_path, so a path from the
                // full pass is not reused here.
                lan_detect();
            }
            else if (resume == "wifi")
            {
                System.Threading.Thread.Sleep(1000);
                wifi_detect();
            }
            else if (resume == "dlan")
            {
                System.Threading.Thread.Sleep(1000);
                // The same dlan_detect that the full pass calls; it reads installed text files
                // rather than WMI.
                dlan_detect();
            }
            else if (resume == "audio")
            {
                System.Threading.Thread.Sleep(1000);
                audio_detect();
            }
            else if (resume == "cardreader")
            {
                System.Threading.Thread.Sleep(1000);
                // The same cardreader_detect that the full pass calls; its fallbacks run only
                // while cardreaderLn is null.
                cardreader_detect();
            }
            else if (resume == "usb30")
            {
                System.Threading.Thread.Sleep(1000);
                // usb30_detect stops at the first system driver whose description contains "(R)
                // USB 3.0".
                usb30_detect();
            }
            else if (resume == "touchpad")
            {
                System.Threading.Thread.Sleep(1000);
                touchpad_detect();
            }
            else if (resume == "bt")
            {
                System.Threading.Thread.Sleep(1000);
                bt_detect();
            }
            else if (resume == "osd")
            {
                System.Threading.Thread.Sleep(1000);
                osd_detect();
            }
            else if (resume == "hotkey")
            {
                System.Threading.Thread.Sleep(1000);
                hotkey_detect();
            }
            else if (resume == "sda")
            {
                System.Threading.Thread.Sleep(1000);
                sda_detect();
            }
            else if (resume == "smar_switch")
            {
                System.Threading.Thread.Sleep(1000);
                smar_switch_detect();
            }
            else if (resume == "usb_backup")
            {
                System.Threading.Thread.Sleep(1000);
                usb_backup_detect();
            }
            else if (resume == "bios")
            {
                System.Threading.Thread.Sleep(1000);
                bios_detect();
            }
            else if (resume == "ap")
            {
                System.Threading.Thread.Sleep(1000);
                ap_detect();
            }
            // Cleared on every path, including unknown tags, so the next call runs the full pass
            // unless resume is set again before it.
            resume = null;
        }

        /// <summary>
        /// Fields are filled here only while their Ln value is still null, so values from an
        /// earlier run survive and block new matches; an Ln field has to be null before the call to
        /// be replaced. The exceptions are chipsetLv, which is reset on three OS values, and the
        /// file-based versions read at the end of the third pass.
        /// </summary>
        public void first_all_detect()
        {
            // First pass: scans Win32_PnPEntity for the chipset device, then reads the chipset
            // version from installed files.
            try
            {
                ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity");
                string device;
                foreach (ManagementObject queryObj in Device.Get())
                {
                    device = null;
                    if (queryObj["Description"] != null)
                    {
                        device = queryObj["Description"].ToString();
                        // clean's result is assigned back and used for the comparison, so the
                        // expected names must match the string as clean leaves it.
                        device = clean(ref device);
                        // Nothing can match while chipset is null; once chipsetLn is set, the
                        // break ends the scan at the first matching record.
                        if (chipset != null)
                        {
                            if (chipsetLn == null)
                            {
                                if (device == chipset)
                                {
                                    chipsetLn = device;
                                    break;
                                }
                                else if (modelLabel.Text == "Q1700" && OSLabel.Text == "Windows 7" && chipsetLn == null && device == chipset_Q1700)
                                {
                                    // For Q1700 on Windows 7, chipset_Q1700 is accepted as well;
                                    // the primary name is tested first within a record, and across
                                    // records whichever name turns up first in enumeration order
                                    // wins.
                                    chipsetLn = device;
                                    break;
                                }
                            }
                        }
                    }
                }

                // The version lookup runs for these three OSLabel values only, and it runs whether
                // or not a chipset device matched; for any other OS value chipsetLv keeps whatever
                // it held before.
                if (OSLabel.Text == "Windows 8" || OSLabel.Text == "Windows 8.1" || OSLabel.Text == "Windows 7")
                {
                    // Reset first, so that if neither file exists the version reads as null
                    // instead of a stale value.
                    chipsetLv = null;
                    // The readme is tried before the DLL, so when both exist the readme text
                    // decides the version.
                    if (File.Exists("C:\\Program Files (x86)\\Intel\\InfInst\\readme.txt"))
                    {
                        // i counts the lines already read before the current one, so i == 3 is
                        // reached on the fourth line of the file.
                        int i = 0;
                        System.IO.StreamReader sr = new System.IO.StreamReader("C:\\Program Files (x86)\\Intel\\InfInst\\readme.txt", System.Text.Encoding.Default);
                        String line = sr.ReadLine();
                        while (line != null)
                        {
                            if (i == 3)
                            {
                                // Takes the 10 characters starting at index 12 of the fourth line.
                                // A line shorter than 22 characters makes Substring throw, which
                                // ends in the catch below with code 0x405. If the file has fewer
                                // than four lines, chipsetLv stays null.
                                chipsetLv = line.Substring(12, 10);
                                i = 0;
                                break;
                            }
                            line = sr.ReadLine();
                            i++;

                        }
                    }
                    else if (File.Exists("C:\\Program Files\\Intel\\Intel(R) Chipset Device Software\\CSVer.dll"))
                    {
                        // The DLL's ProductVersion is used as the version string; a null
                        // ProductVersion makes the Split below throw into the catch.
                        chipsetLv = FileVersionInfo.GetVersionInfo("C:\\Program Files\\Intel\\Intel(R) Chipset Device Software\\CSVer.dll").ProductVersion;
                        string[] size = chipsetLv.Split('.');
                        if (size.Length<4)
                        {
                            chipsetLv += ".0";
                        }
                    }
                }
            }
            catch
            {
                // On failure TopMost on f3 is cleared, then MSG_SHOW is broadcast with wParam
                // 0x400 + 5 = 0x405 (1029). Each catch in this file uses its own offset from 5 to
                // 18, so the code identifies the step that failed.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 5;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }

            // Second pass: every Win32_PnPSignedDriver record carries both Description and
            // DriverVersion, so the name and the version for intelme, intelrs, vga, nvga, wifi,
            // audio and touchpad come from the same matching record.
            try
            {
                string device;
                ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                foreach (ManagementObject queryObj in Device.Get())
                {
                    device = null;
                    if (queryObj["Description"] != null)
                    {
                        device = queryObj["Description"].ToString();
                        device = clean(ref device);
                        // intelme is matched here only for S10M, Q2550 and Q21; the other models
                        // get it in the Win32_SystemDriver pass below, by a prefix match.
                        if (modelLabel.Text == "S10M" || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21")
                        {
                            if (intelme != null)
                            {
                                if (intelmeLn == null)
                                {
                                    if (device == intelme)
                                    {
                                        intelmeLn = device;
                                        // A matching record with a null DriverVersion makes
                                        // ToString throw, which ends this pass in its catch with
                                        // code 0x406.
                                        intelmeLv = queryObj["DriverVersion"].ToString();
                                    }
                                }
                            }
                        }     
                        if (intelrs != null)
                        {
                            if (intelrsLn == null)
                            {
                                // S10M fits neither this branch nor the Q2550/Q21 branch below, so
                                // its intelrs is left to the third pass, which uses txe_path.
                                if (modelLabel.Text != "S10M" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21")
                                {
                                    // Without RAID, intelrs is tested before intelrs2 within each
                                    // record; once either sets intelrsLn, later records no longer
                                    // match.
                                    if (raid_exist == false)
                                    {
                                        if (device == intelrs)
                                        {
                                            intelrsLn = device;
                                            intelrsLv = queryObj["DriverVersion"].ToString();
                                        }
                                        if (intelrsLn == null)
                                            if (device == intelrs2)
                                            {
                                                intelrsLn = device;
                                                intelrsLv = queryObj["DriverVersion"].ToString();
                                            }
                                    }
                                    else if (raid_exist == true)
                                    {
                                        // With RAID the order within a record is reversed:
                                        // intelrs2 first, with intelrs as the fallback.
                                        if (device == intelrs2)
                                        {
                                            intelrsLn = device;
                                            intelrsLv = queryObj["DriverVersion"].ToString();
                                        }
                                        if (intelrsLn == null)
                                            if (device == intelrs)
                                            {
                                                intelrsLn = device;
                                                intelrsLv = queryObj["DriverVersion"].ToString();
                                            }
                                    }
                                }
                                else if (modelLabel.Text == "Q2550" || modelLabel.Text == "Q21")
                                {
                                    // Q2550 and Q21 accept only intelrs, with no alternate name.
                                    if (device == intelrs)
                                    {
                                        intelrsLn = device;
                                        intelrsLv = queryObj["DriverVersion"].ToString();
                                    }
                                }
                            }
                        }

                        // vga, nvga, wifi and audio follow one rule: the first record whose
                        // cleaned Description equals the expected name sets both fields, and later
                        // records are ignored because Ln is no longer null.
                        if (vga != null)
                        {
                            if (vgaLn == null)
                            {
                                if (device == vga)
                                {
                                    vgaLn = device;
                                    vgaLv = queryObj["DriverVersion"].ToString();
                                }
                            }
                        }

                        if (nvga != null)
                        {
                            if (nvgaLn == null)
                            {
                                if (device == nvga)
                                {
                                    nvgaLn = device;
                                    nvgaLv = queryObj["DriverVersion"].ToString();
                                }
                            }
                        }
 

                        if (wifi != null)
                        {
                            if (wifiLn == null)
                            {
                                if (device == wifi)
                                {
                                    wifiLn = device;
                                    wifiLv = queryObj["DriverVersion"].ToString();
                                }
                            }
                        }

                        if (audio != null)
                        {
                            if (audioLn == null)
                            {
                                if (device == audio)
                                {
                                    audioLn = device;
                                    audioLv = queryObj["DriverVersion"].ToString();
                                }
                            }
                        }

                        // This check runs inside the record loop. For S1185 and S11 the inf file
                        // is therefore read on each driver record until touchpadLn becomes
                        // non-null, and the WMI record itself plays no part in that branch.
                        if (touchpad != null)
                        {
                            if (touchpadLn == null)
                            {
                                if (modelLabel.Text == "S1185" || modelLabel.Text == "S11")
                                {
                                    // S1185 and S11 take the touchpad name and version from fixed
                                    // lines of an installed inf file instead of from WMI.
                                    if (File.Exists("C:\\Program Files\\Elantech_0301\\ETD_0301.inf"))
                                    {
                                        int i = 0;
                                        System.IO.StreamReader sr = new System.IO.StreamReader("C:\\Program Files\\Elantech_0301\\ETD_0301.inf", System.Text.Encoding.Default);
                                        String line = sr.ReadLine();
                                        while (line != null)
                                        {
                                            // i == 13 is the fourteenth line; the 10 characters
                                            // from index 21 become touchpadLv. A shorter line
                                            // makes Substring throw into the catch.
                                            if (i == 13)
                                            {
                                                touchpadLv = line.Substring(21, 10);
                                                i = 0;
                                                break;
                                            }
                                            line = sr.ReadLine();
                                            i++;
                                        }
                                        // A second reader starts the file from the top. i was set
                                        // back to 0 when the version was found, so i == 12 selects
                                        // the thirteenth line, and its 8 characters from index 12
                                        // become touchpadLn.
                                        System.IO.StreamReader sr2 = new System.IO.StreamReader("C:\\Program Files\\Elantech_0301\\ETD_0301.inf", System.Text.Encoding.Default);
                                        String line2 = sr2.ReadLine();
                                        while (line2 != null)
                                        {
                                            if (i == 12)
                                            {
                                                touchpadLn = line2.Substring(12, 8);
                                                clean(ref touchpadLn);
                                                i = 0;
                                                break;
                                            }
                                            line2 = sr2.ReadLine();
                                            i++;
                                        }
                                    }
                                }
                                else
                                {
                                    // Other models match the signed-driver Description exactly and
                                    // take its DriverVersion, like the other devices in this pass.
                                    if (modelLabel.Text != "S1185" && modelLabel.Text != "S11")
                                        if (device == touchpad)
                                        {
                                            touchpadLn = device;
                                            touchpadLv = queryObj["DriverVersion"].ToString();
                                        }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Code 0x400 + 6 = 0x406 (1030) marks a failure anywhere in the signed-driver
                // pass, including a failed inf read.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 6;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }



            // Third pass: Win32_SystemDriver records give a driver file PathName rather than a
            // version. The paths are collected during the loop, and the versions are read from the
            // files afterwards.
            try
            {
                string device;
                ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_SystemDriver");
                foreach (ManagementObject queryObj in Device.Get())
                {
                    device = null;
                    if (queryObj["Description"] != null)
                    {
                        device = queryObj["Description"].ToString();
                        // clean is called for its effect on device through ref; the Contains and
                        // equality tests below use device after that call.
                        clean(ref device);
                        // Models other than S10M, Q2550 and Q21 match intelme when the description
                        // contains its first 11 characters. If intelme is shorter than 11
                        // characters, Substring throws and the pass ends with code 0x407.
                        if (modelLabel.Text != "S10M" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21")
                        {
                            if(intelme!=null)
                                if (intelmeLn == null && device.Contains(intelme.Substring(0,11)))
                                {
                                    intelmeLn = device;
                                    mei_path = queryObj["PathName"].ToString();
                                }
                        }
                        // For S10M, intelrs is matched exactly against system drivers, and its
                        // file path is kept in txe_path so that its version can be filled in
                        // below.
                        if (modelLabel.Text == "S10M")
                        {
                            if(intelrs!=null)
                                if (intelrsLn == null && device == intelrs)
                                {
                                    intelrsLn = device;
                                    txe_path = queryObj["PathName"].ToString();
                                }
                        }
                        if (lan != null)
                        {
                            // Both the lan text and "NT Driver" must appear in the description;
                            // the first such driver sets lanLn and lan_path.
                            if (lanLn == null && device.Contains(lan) && device.Contains("NT Driver"))
                            {
                                lanLn = device;
                                lan_path = queryObj["PathName"].ToString();
                            }
                        }

                        // usb30 only gates this check. The test is for any description containing
                        // "(R) USB 3.0", not for the usb30 value itself.
                        if (usb30 != null)
                        {
                            if (usb30Ln == null && device.Contains("(R) USB 3.0"))
                            {
                                usb30Ln = device;
                                usb30_path = queryObj["PathName"].ToString();
                            }
                        }
                    }

                }
                // txe_path, mei_path, lan_path and usb30_path are fields, not locals, so a path
                // kept from an earlier call is still read here. A null path or a missing file is
                // skipped and leaves the version as it was.
                if (txe_path != null && File.Exists(txe_path))
                {
                    // The S10M txe driver file's ProductVersion becomes intelrsLv, pairing with
                    // the intelrsLn set in the loop.
                    intelrsLv = FileVersionInfo.GetVersionInfo(txe_path).ProductVersion;
                }
                if (mei_path != null && File.Exists(mei_path))
                {
                    intelmeLv = FileVersionInfo.GetVersionInfo(mei_path).ProductVersion;
                }
                if(lan_path!=null && File.Exists(lan_path))
                {
                    lanLv = FileVersionInfo.GetVersionInfo(lan_path).ProductVersion;
                }
                if (usb30_path!=null && File.Exists(usb30_path))
                {
                    usb30Lv = FileVersionInfo.GetVersionInfo(usb30_path).ProductVersion;
                }

            }
            catch
            {
                // Code 0x400 + 7 = 0x407 (1031) marks a failure in the system-driver pass,
                // including a null PathName on a matching record.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 7;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }



          

        }
        /// <summary>
        /// Rerun of the chipset part of the full pass for the "chipset" resume tag, with three
        /// differences. Nothing happens at all when chipset is null, version lookup included. A
        /// primary match overwrites chipsetLn even if it is already set. The Q1700 alternative
        /// still applies only while chipsetLn is null.
        /// </summary>
        public void chipset_detect()
        {
            try
            {
                if (chipset != null)
                {
                    string device;
                    ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity");
                    foreach (ManagementObject queryObj in Device.Get())
                    {
                        device = null;
                        if (queryObj["Description"] != null)
                        {
                            device = queryObj["Description"].ToString();
                            clean(ref device);
                            if (device == chipset)
                            {
                                // The raw Description is read again and passed through clean, so
                                // chipsetLn gets the cleaned form rather than the text as WMI
                                // reports it.
                                chipsetLn = queryObj["Description"].ToString();
                                clean(ref chipsetLn);
                                break;
                            }
                            else if (modelLabel.Text == "Q1700" && OSLabel.Text == "Windows 7" && chipsetLn == null && device == chipset_Q1700)
                            {
                                chipsetLn = queryObj["Description"].ToString();
                                clean(ref chipsetLn);
                                break;
                            }
                        }
                    }

                    // Same version rules as in first_all_detect: the readme's fourth line from
                    // index 12 for 10 characters, otherwise the DLL ProductVersion padded with one
                    // ".0" when it has fewer than four parts.
                    if (OSLabel.Text == "Windows 8" || OSLabel.Text == "Windows 8.1" || OSLabel.Text == "Windows 7")
                    {
                        chipsetLv = null;
                        if (File.Exists("C:\\Program Files (x86)\\Intel\\InfInst\\readme.txt"))
                        {
                            int i = 0;
                            System.IO.StreamReader sr = new System.IO.StreamReader("C:\\Program Files (x86)\\Intel\\InfInst\\readme.txt", System.Text.Encoding.Default);
                            String line = sr.ReadLine();
                            while (line != null)
                            {
                                if (i == 3)
                                {
                                    chipsetLv = line.Substring(12, 10);
                                    i = 0;
                                    break;
                                }
                                line = sr.ReadLine();
                                i++;
                            }
                        }
                        else if (File.Exists("C:\\Program Files\\Intel\\Intel(R) Chipset Device Software\\CSVer.dll"))
                        {
                            chipsetLv = FileVersionInfo.GetVersionInfo("C:\\Program Files\\Intel\\Intel(R) Chipset Device Software\\CSVer.dll").ProductVersion;
                            string[] size = chipsetLv.Split('.');
                            if (size.Length < 4)
                            {
                                chipsetLv += ".0";
                            }
                        }
                    }
                }
            }
            catch
            {
                // Code 0x400 + 8 = 0x408 (1032) marks a chipset_detect failure.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 8;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }


        }

        /// <summary>
        /// Rerun for the "intelme" tag. Fields are replaced without a null check and the loops
        /// never break, so the last matching record wins; when nothing matches, both fields keep
        /// their earlier values.
        /// </summary>
        public void mei_detect()
        {
            try
            {
                if (intelme != null)
                {
                    string device;
                    if (modelLabel.Text != "S10M" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21")
                    {
                        // path is a local starting at null. File.Exists returns false for null, so
                        // with no match intelmeLv is left untouched, and the mei_path field from
                        // the full pass is not used.
                        string path = null;
                        ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_SystemDriver");
                        foreach (ManagementObject queryObj in Device.Get())
                        {
                            if (queryObj["Description"] != null)
                            {
                                device = queryObj["Description"].ToString();
                                clean(ref device);
                                // The same 11-character prefix test as the full pass. An intelme
                                // shorter than 11 characters throws into the catch with code
                                // 0x409.
                                if (device.Contains(intelme.Substring(0, 11)))
                                {
                                    intelmeLn = device;
                                    path = queryObj["PathName"].ToString();
                                }
                            }

                        }
                        if (File.Exists(path))
                        {
                            intelmeLv = FileVersionInfo.GetVersionInfo(path).ProductVersion;
                        }
                    }
                    else if (modelLabel.Text == "S10M" || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21")
                    {
                        // S10M, Q2550 and Q21 read intelme from the signed-driver list, taking the
                        // exact name and its DriverVersion from one record.
                        ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                        foreach (ManagementObject queryObj in Device.Get())
                        {
                            if (queryObj["Description"] != null)
                            {
                                device = queryObj["Description"].ToString();
                                clean(ref device);
                                if (device == intelme)
                                {
                                    intelmeLn = queryObj["Description"].ToString();
                                    clean(ref intelmeLn);
                                    intelmeLv = queryObj["DriverVersion"].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Code 0x400 + 9 = 0x409 (1033) marks a mei_detect failure.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 9;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }
        }

        /// <summary>
        /// Rerun for the "intelrs" tag. Matches overwrite the fields and the loops do not break, so
        /// within one scan the last matching record wins.
        /// </summary>
        public void irst_detect()
        {
            try
            {
                if (intelrs != null)
                {
                    string device;
                    if (modelLabel.Text != "S10M" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21")
                    {
                        // Without RAID, a full scan looks for intelrs, and only if intelrsLv is
                        // still null afterwards does a second scan look for intelrs2. intelrsLv is
                        // not cleared first, so a version left from an earlier run skips the
                        // fallback scan.
                        if (raid_exist == false)
                        {
                            ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                            foreach (ManagementObject queryObj in Device.Get())
                            {
                                if (queryObj["Description"] != null)
                                {
                                    device = queryObj["Description"].ToString();
                                    clean(ref device);
                                    if (device == intelrs)
                                    {
                                        intelrsLn = queryObj["Description"].ToString();
                                        clean(ref intelrsLn);
                                        intelrsLv = queryObj["DriverVersion"].ToString();
                                    }
                                }
                            }
                            if (intelrsLv == null)
                            {
                                // Calling Device.Get() again runs the WMI query a second time for
                                // the fallback scan.
                                foreach (ManagementObject queryObj in Device.Get())
                                {
                                    if (queryObj["Description"] != null)
                                    {
                                        device = queryObj["Description"].ToString();
                                        clean(ref device);
                                        if (device == intelrs2)
                                        {
                                            intelrsLn = queryObj["Description"].ToString();
                                            clean(ref intelrsLn);
                                            intelrsLv = queryObj["DriverVersion"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                        else if (raid_exist == true)
                        {
                            // With RAID, intelrs2 is scanned first and intelrs only as the
                            // fallback, mirroring the branch above.
                            ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                            foreach (ManagementObject queryObj in Device.Get())
                            {
                                if (queryObj["Description"] != null)
                                {
                                    device = queryObj["Description"].ToString();
                                    clean(ref device);
                                    if (device == intelrs2)
                                    {
                                        intelrsLn = queryObj["Description"].ToString();
                                        clean(ref intelrsLn);
                                        intelrsLv = queryObj["DriverVersion"].ToString();
                                    }
                                }
                            }
                            if (intelrsLv == null)
                            {
                                foreach (ManagementObject queryObj in Device.Get())
                                {
                                    if (queryObj["Description"] != null)
                                    {
                                        device = queryObj["Description"].ToString();
                                        clean(ref device);
                                        if (device == intelrs)
                                        {
                                            intelrsLn = queryObj["Description"].ToString();
                                            clean(ref intelrsLn);
                                            intelrsLv = queryObj["DriverVersion"].ToString();
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else if (modelLabel.Text == "S10M" || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21" )
                    {
                        // S10M, Q2550 and Q21 use intelrs alone from signed drivers. For S10M this
                        // differs from the full pass, which took the version from the txe_path
                        // driver file.
                        ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                        foreach (ManagementObject queryObj in Device.Get())
                        {
                            if (queryObj["Description"] != null)
                            {
                                device = queryObj["Description"].ToString();
                                clean(ref device);
                                if (device == intelrs)
                                {
                                    intelrsLn = queryObj["Description"].ToString();
                                    clean(ref intelrsLn);
                                    intelrsLv = queryObj["DriverVersion"].ToString();
                                }
                            }
                        }
                    }
                }

            }
            catch
            {
                // Code 0x400 + 10 = 0x40A (1034) marks an irst_detect failure.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 10;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }

        }

        /// <summary>
        /// Rerun for the "vga" tag. It matches the cleaned signed-driver Description exactly
        /// against vga, and the last match wins because the loop does not break; with no match,
        /// vgaLn and vgaLv keep their earlier values.
        /// </summary>
        public void vga_detect()
        {
            try
            {
                if (vga != null)
                {
                    string device;
                    ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                    foreach (ManagementObject queryObj in Device.Get())
                    {
                        if (queryObj["Description"] != null)
                        {
                            device = queryObj["Description"].ToString();
                            clean(ref device);
                            if (device == vga)
                            {
                                vgaLn = queryObj["Description"].ToString();
                                clean(ref vgaLn);
                                vgaLv = queryObj["DriverVersion"].ToString();
                            }
                        }
                    }
                }

            }
            catch
            {
                // Code 0x400 + 11 = 0x40B (1035) marks a vga_detect failure, including a null
                // DriverVersion on a match.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 11;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }


        }

        /// <summary>
        /// Same pattern as vga_detect, applied to nvga, nvgaLn and nvgaLv.
        /// </summary>
        public void nvga_detect()
        {
            try
            {
                if (nvga != null)
                {

                    string device;
                    ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                    foreach (ManagementObject queryObj in Device.Get())
                    {
                        if (queryObj["Description"] != null)
                        {
                            device = queryObj["Description"].ToString();
                            clean(ref device);
                            if (device == nvga)
                            {
                                nvgaLn = queryObj["Description"].ToString();
                                clean(ref nvgaLn);
                                nvgaLv = queryObj["DriverVersion"].ToString();
                            }
                        }
                    }
                }

            }
            catch
            {
                // Code 0x400 + 12 = 0x40C (1036) marks an nvga_detect failure.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 12;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }


        }

        /// <summary>
        /// Rerun for the "lan" tag using Win32_SystemDriver. The version is read from the matched
        /// driver file after the loop rather than taken from WMI.
        /// </summary>
        public void lan_detect()
        {
            try
            {
                if (lan != null)
                {
                    string path = null;
                    string device;
                    ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_SystemDriver");
                    foreach (ManagementObject queryObj in Device.Get())
                    {
                        if (queryObj["Description"] != null)
                        {
                            device = queryObj["Description"].ToString();
                            clean(ref device);
                            // Both conditions are required, as in the full pass, but here every
                            // qualifying driver overwrites lanLn and path, so the last one in the
                            // enumeration decides.
                            if (device.Contains(lan) && device.Contains("NT Driver"))
                            {
                                lanLn = device;
                                path = queryObj["PathName"].ToString();
                            }
                        }

                    }
                    // With no match path is still null and File.Exists returns false, so lanLv
                    // keeps its old value while lanLn may keep an old one too.
                    if (File.Exists(path))
                    {
                        lanLv = FileVersionInfo.GetVersionInfo(path).ProductVersion;
                    }
                }

            }
            catch
            {
                // Code 0x400 + 13 = 0x40D (1037) marks a lan_detect failure.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 13;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }


        }

        /// <summary>
        /// Rerun for the "wifi" tag, with the same exact-match, last-match-wins rule as vga_detect.
        /// </summary>
        public void wifi_detect()
        {
            try
            {
                if (wifi != null)
                {
                    string device;
                    ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                    foreach (ManagementObject queryObj in Device.Get())
                    {
                        if (queryObj["Description"] != null)
                        {
                            device = queryObj["Description"].ToString();
                            clean(ref device);
                            if (device == wifi)
                            {
                                wifiLn = queryObj["Description"].ToString();
                                clean(ref wifiLn);
                                wifiLv = queryObj["DriverVersion"].ToString();
                            }
                        }
                    }
                }
            }
            catch
            {
                // Code 0x400 + 14 = 0x40E (1038) marks a wifi_detect failure.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 14;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }
        }


        /// <summary>
        /// Uses no WMI at all: it reads one of two installed inf files at fixed paths, and the
        /// first path that exists wins. With neither present, dlanLn and dlanLv keep their earlier
        /// values.
        /// </summary>
        public void dlan_detect()
        {
            try
            {
                if (dlan != null)
                {
                    if (File.Exists("C:\\Program Files (x86)\\ASIX Electronics Corporation\\AX88178 Windows 7 & 8 Drivers\\64-bit\\Ax88178.inf"))
                    {
                        int i = 0;
                        System.IO.StreamReader sr = new System.IO.StreamReader("C:\\Program Files (x86)\\ASIX Electronics Corporation\\AX88178 Windows 7 & 8 Drivers\\64-bit\\Ax88178.inf", System.Text.Encoding.Default);
                        String line = sr.ReadLine();
                        while (line != null)
                        {
                            // i == 1 is the second line: its 47 characters from index 2 become
                            // dlanLn, and reading continues toward the version line.
                            if (i == 1)
                            {
                                dlanLn = line.Substring(2, 47);
                                clean(ref dlanLn);
                            }
                            // i == 5 is the sixth line: its 8 characters from index 11 become
                            // dlanLv, and the loop stops. If the name line is shorter than 49
                            // characters or the version line shorter than 19, Substring throws
                            // into the catch.
                            if (i == 5)
                            {
                                dlanLv = line.Substring(11, 8);
                                i = 0;
                                break;
                            }
                            line = sr.ReadLine();
                            i++;
                        }
                    }
                    else if (File.Exists("C:\\Program Files (x86)\\ASIX Electronics Corporation\\AX88178 Windows 7 & 8.X Drivers\\64-bit\\Ax88178.inf"))
                    {
                        // The second folder name uses the same line layout: name on the second
                        // line, version on the sixth.
                        int i = 0;
                        System.IO.StreamReader sr = new System.IO.StreamReader("C:\\Program Files (x86)\\ASIX Electronics Corporation\\AX88178 Windows 7 & 8.X Drivers\\64-bit\\Ax88178.inf", System.Text.Encoding.Default);
                        String line = sr.ReadLine();
                        while (line != null)
                        {
                            if (i == 1)
                            {
                                dlanLn = line.Substring(2, 47);
                                clean(ref dlanLn);
                            }
                            if (i == 5)
                            {
                                dlanLv = line.Substring(11, 8);
                                i = 0;
                                break;
                            }
                            line = sr.ReadLine();
                            i++;
                        }
                    }
                }
            }
            catch
            {
                // Code 0x400 + 15 = 0x40F (1039) marks a dlan_detect failure.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 15;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }
        }

        /// <summary>
        /// Rerun for the "audio" tag, with the same exact-match, last-match-wins rule as
        /// vga_detect.
        /// </summary>
        public void audio_detect()
        {
            try
            {
                if (audio != null)
                {
                    string device;
                    ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
                    foreach (ManagementObject queryObj in Device.Get())
                    {
                        if (queryObj["Description"] != null)
                        {
                            device = queryObj["Description"].ToString();
                            clean(ref device);
                            if (device == audio)
                            {
                                audioLn = queryObj["Description"].ToString();
                                clean(ref audioLn);
                                audioLv = queryObj["DriverVersion"].ToString();
                            }
                        }
                    }
                }
            }
            catch
            {
                // Code 0x400 + 16 = 0x410 (1040) marks an audio_detect failure.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 16;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }
        }

        /// <summary>
        /// Tries three sources in order. First it reads the driver descriptions under a device
        /// class key. If nothing matched, X11 reads a fixed uninstall entry when one of two library
        /// files exists. Any other model searches all 32-bit uninstall entries for cardreader or
        /// cardreader2.
        /// </summary>
        public void cardreader_detect()
        {
            try
            {
                if (cardreader != null)
                {
                    RegistryKey myRegKey = Registry.LocalMachine;
                    RegistryKey myRegKey2 = Registry.LocalMachine;
                    // The default class key; the models listed next switch to a different class
                    // key.
                    String pathName = @"SYSTEM\ControlSet001\Control\Class\{36FC9E60-C465-11CF-8056-444553540000}";
                    // Q2756 counts only when the label's Tag string is also "Q2756".
                    if (modelLabel.Text == "P2742" || modelLabel.Text == "Q1742" || modelLabel.Text == "P25" || modelLabel.Text == "P35" || modelLabel.Text == "Q2546" || modelLabel.Text == "Q2556" || modelLabel.Text == "S11" || modelLabel.Text == "U21" || (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756") || modelLabel.Text == "Q1700" || modelLabel.Text == "X11" || modelLabel.Text == "Q2552" || modelLabel.Text == "P15" || modelLabel.Text == "Q21")
                        pathName = @"SYSTEM\ControlSet001\Control\Class\{4D36E970-E325-11CE-BFC1-08002BE10318}";
                    // The key is opened writable, so a caller without write access to HKLM gets an
                    // exception and the catch. A missing key returns null, so GetSubKeyNames then
                    // throws as well.
                    myRegKey = Registry.LocalMachine.OpenSubKey(pathName, true);

                    foreach (string SubKeyName in myRegKey.GetSubKeyNames())
                    {
                        // The Properties subkey is skipped; every other subkey is opened and
                        // checked for a DriverDesc value.
                        if (SubKeyName != "Properties")
                        {
                            myRegKey2 = Registry.LocalMachine.OpenSubKey(pathName + "\\" + SubKeyName, true);
                            if (myRegKey2.GetValue("DriverDesc") != null)
                            {
                                string cardreader_device = myRegKey2.GetValue("DriverDesc").ToString();
                                int len = cardreader_device.Length;
                                // One trailing space is trimmed before comparing, so "X " becomes
                                // "X"; clean is applied only in that case. An empty DriverDesc
                                // gives len 0, and Substring(-1, 1) throws into the outer catch
                                // with code 0x411.
                                if (cardreader_device.Substring(len - 1, 1) == " ")
                                {
                                    cardreader_device = cardreader_device.Substring(0, len - 1);
                                    clean(ref cardreader_device);
                                }
                                // Every matching subkey overwrites the fields, so the last one
                                // wins. A match whose DriverVersion value is missing throws into
                                // the outer catch.
                                if (cardreader != null)
                                    if (cardreader_device == cardreader)
                                    {
                                        cardreaderLn = cardreader_device;
                                        clean(ref cardreaderLn);
                                        cardreaderLv = myRegKey2.GetValue("DriverVersion").ToString();
                                    }
                            }

                        }
                    }

                    // The fallbacks run only while cardreaderLn is null. cardreaderLn is not
                    // cleared at the start, so a value from an earlier call also skips them.
                    if (cardreaderLn == null)
                    {
                        if (modelLabel.Text == "X11")
                        {
                            // For X11, which of two library files exists selects a fixed uninstall
                            // subkey. DisplayName and DisplayVersion are cast rather than
                            // converted, so they come out null when absent, and a missing subkey
                            // makes GetValue throw into the outer catch.
                            if (File.Exists("C:\\Program Files (x86)\\Realtek\\Realtek PCIE Card Reader\\RsCRLib.dll"))
                            {
                                string pathName2 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{C1594429-8296-4652-BF54-9DBE4932A44C}";
                                RegistryKey myRegKey3 = Registry.LocalMachine.OpenSubKey(pathName2, true);
                                cardreaderLn = (string)myRegKey3.GetValue("DisplayName");
                                clean(ref cardreaderLn);
                                cardreaderLv = (string)myRegKey3.GetValue("DisplayVersion");
                            }
                            else if (File.Exists("C:\\Program Files (x86)\\Realtek\\Realtek Card Reader\\RsCRLib.dll"))
                            {
                                string pathName2 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{5BC2B5AB-80DE-4E83-B8CF-426902051D0A}";
                                RegistryKey myRegKey3 = Registry.LocalMachine.OpenSubKey(pathName2, true);
                                cardreaderLn = (string)myRegKey3.GetValue("DisplayName");
                                clean(ref cardreaderLn);
                                cardreaderLv = (string)myRegKey3.GetValue("DisplayVersion");
                            }
                        }
                        else
                        {
                            RegistryKey myRegKey4 = Registry.LocalMachine;
                            RegistryKey myRegKey5 = Registry.LocalMachine;
                            // The Wow6432Node Uninstall key lists 32-bit installed programs, and
                            // each of its subkeys is opened in turn.
                            String pathName2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
                            myRegKey4 = Registry.LocalMachine.OpenSubKey(pathName2, true);
                            foreach (string SubKeyName in myRegKey4.GetSubKeyNames())
                            {
                                myRegKey5 = Registry.LocalMachine.OpenSubKey(pathName2 + "\\" + SubKeyName, true);
                                // The empty catch lets the scan continue past entries with no
                                // DisplayName or DisplayVersion, where ToString on null throws;
                                // without it one such entry would end the whole search.
                                try
                                {
                                    if (myRegKey5.GetValue("DisplayName").ToString() == cardreader)
                                    {
                                        cardreaderLn = myRegKey5.GetValue("DisplayName").ToString();
                                        clean(ref cardreaderLn);
                                        cardreaderLv = myRegKey5.GetValue("DisplayVersion").ToString();
                                    }
                                }
                                catch
                                {
                                }
                                // cardreader2 is an alternate DisplayName with its own empty
                                // catch; across the loop the last entry matching either name
                                // decides the fields.
                                try
                                {
                                    if (myRegKey5.GetValue("DisplayName").ToString() == cardreader2)
                                    {
                                        cardreaderLn = myRegKey5.GetValue("DisplayName").ToString();
                                        clean(ref cardreaderLn);
                                        cardreaderLv = myRegKey5.GetValue("DisplayVersion").ToString();
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }

                    }
                }
            }
            catch
            {
                // Code 0x400 + 17 = 0x411 (1041) marks a cardreader_detect failure outside the
                // inner per-entry catches.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 17;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }
        }


        /// <summary>
        /// Rerun for the "usb30" tag. Unlike lan_detect, it breaks at the first driver description
        /// containing "(R) USB 3.0", then reads that file's ProductVersion. The usb30 field only
        /// gates the work.
        /// </summary>
        public void usb30_detect()
        {
            try
            {
                if (usb30 != null)
                {
                    string path = null;
                    string device;
                    ManagementObjectSearcher Device = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_SystemDriver");
                    foreach (ManagementObject queryObj in Device.Get())
                    {
                        if (queryObj["Description"] != null)
                        {
                            device = queryObj["Description"].ToString();
                            clean(ref device);
                            if (device.Contains("(R) USB 3.0"))
                            {
                                usb30Ln = device;
                                path = queryObj["PathName"].ToString();
                                break;
                            }
                        }

                    }
                    // path is null when nothing matched, and File.Exists(null) is false, so
                    // usb30Lv is then left as it was.
                    if (File.Exists(path))
                    {
                        usb30Lv = FileVersionInfo.GetVersionInfo(path).ProductVersion;
                    }
                }
            }
            catch
            {
                // Code 0x400 + 18 = 0x412 (1042) marks a usb30_detect failure, the last offset
                // used in this file.
                f3.TopMost = false;
                uint WP_MESSAGE = 0x400 + 18;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(WP_MESSAGE), new IntPtr(0));
            }


        }
    }
}
