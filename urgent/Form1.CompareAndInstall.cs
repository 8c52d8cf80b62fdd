using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace urgent
{
    public partial class Form1 : Form
    {
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint RegisterWindowMessage(string lpString);

        private IntPtr HWND_BROADCAST = new IntPtr(0xffff);//广播
        private uint MSG_SHOW = RegisterWindowMessage("pintobar");//消息

        // The flagged drivers in install order: kind, name, installed version, new version, link.
        private List<string[]> updates = new List<string[]>();
        private bool checking_status;

        /// <summary>
        /// Trims leading and trailing white space in place and returns the result. Null stays null.
        /// </summary>
        private string clean(ref string s)
        {
            if (s != null)
            {
                s = s.Trim();
            }
            return s;
        }

        /// <summary>
        /// Windows deletes a RunOnce value when it runs it, so urgent registers itself again for
        /// the next logon, as Smart Update's key_check writes it.
        /// </summary>
        private void register_runonce()
        {
            RegistryKey runOnce = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\RunOnce", true);
            runOnce.SetValue("SmartUpdate", "C:\\Program Files\\NORRANO\\Smart Update\\urgent.exe");
            runOnce.Close();
        }

        /// <summary>
        /// Flags each driver whose catalogue version differs from the installed one, by the rules
        /// of Smart Update's compare, and lists the flagged ones on the notice.
        /// </summary>
        private void compare()
        {
            chipsetTF = differs(chipset, chipsetversion, chipsetLv, chipsetTF);
            vgaTF = differs(vga, vgaversion, vgaLv, vgaTF);
            nvgaTF = differs(nvga, nvgaversion, nvgaLv, nvgaTF);
            audioTF = differs(audio, audioversion, audioLv, audioTF);
            lanTF = differs(lan, lanversion, lanLv, lanTF);
            wifiTF = differs(wifi, wifiversion, wifiLv, wifiTF);
            three5gTF = differs(three5g, three5gversion, three5gLv, three5gTF);
            btTF = differs(bt, btversion, btLv, btTF);
            cardreaderTF = differs(cardreader, cardreaderversion, cardreaderLv, cardreaderTF);
            usb30TF = differs(usb30, usb30version, usb30Lv, usb30TF);
            touchpadTF = differs(touchpad, touchpadversion, touchpadLv, touchpadTF);
            osdTF = differs(osd, osdversion, osdLv, osdTF);
            intelrsTF = differs(intelrs, intelrsversion, intelrsLv, intelrsTF);
            intelmeTF = differs(intelme, intelmeversion, intelmeLv, intelmeTF);
            intelrpsTF = differs(intelrps, intelrpsversion, intelrpsLv, intelrpsTF);
            // As in Smart Update, the name "Smart Driver Agent" makes the update due whatever its version.
            sdaTF = sda != null && sdaLn == "Smart Driver Agent" || differs(sda, sdaversion, sdaLv, sdaTF);
            dlanTF = differs(dlan, dlanversion, dlanLv, dlanTF);
            if (hotkey != null && hotkeyLv == null)
            {
                // With no hotkey tool installed, the update is due only on the models Smart Update lists.
                hotkeyTF = hotkeyTF || Array.IndexOf(new[] { "P2742", "Q1742", "X11", "Q2546", "P27K", "Q2556", "Q2452", "Q2756", "Q1700", "Q2552", "P15", "P27G", "Q2550", "Q21", "P17" }, modelname) >= 0;
            }
            else
            {
                hotkeyTF = differs(hotkey, hotkeyversion, hotkeyLv, hotkeyTF);
            }
            smar_switchTF = differs(smar_switch, smar_switchversion, smar_switchLv, smar_switchTF);
            usb_backupTF = differs(usb_backup, usb_backupversion, usb_backupLv, usb_backupTF);
            apTF = differs(ap, apversion, apLv, apTF);
            macroTF = differs(macro, macroversion, macroLv, macroTF);
            bios_compare();

            notice("chipset", chipsetTF, chipset, chipsetLv, chipsetversion, chipsetLink);
            notice("vga", vgaTF, vga, vgaLv, vgaversion, vgaLink);
            notice("nvga", nvgaTF, nvga, nvgaLv, nvgaversion, nvgaLink);
            notice("audio", audioTF, audio, audioLv, audioversion, audioLink);
            notice("lan", lanTF, lan, lanLv, lanversion, lanLink);
            notice("wifi", wifiTF, wifi, wifiLv, wifiversion, wifiLink);
            notice("three5g", three5gTF, three5g, three5gLv, three5gversion, three5gLink);
            notice("bt", btTF, bt, btLv, btversion, btLink);
            notice("cardreader", cardreaderTF, cardreader, cardreaderLv, cardreaderversion, cardreaderLink);
            notice("usb30", usb30TF, usb30, usb30Lv, usb30version, usb30Link);
            notice("touchpad", touchpadTF, touchpad, touchpadLv, touchpadversion, touchpadLink);
            notice("osd", osdTF, osd, osdLv, osdversion, osdLink);
            notice("intelrs", intelrsTF, intelrs, intelrsLv, intelrsversion, intelrsLink);
            notice("intelme", intelmeTF, intelme, intelmeLv, intelmeversion, intelmeLink);
            notice("intelrps", intelrpsTF, intelrps, intelrpsLv, intelrpsversion, intelrpsLink);
            notice("sda", sdaTF, sda, sdaLv, sdaversion, sdaLink);
            notice("dlan", dlanTF, dlan, dlanLv, dlanversion, dlanLink);
            notice("hotkey", hotkeyTF, hotkey, hotkeyLv, hotkeyversion, hotkeyLink);
            notice("smar_switch", smar_switchTF, smar_switch, smar_switchLv, smar_switchversion, smar_switchLink);
            notice("usb_backup", usb_backupTF, usb_backup, usb_backupLv, usb_backupversion, usb_backupLink);
            notice("ap", apTF, ap, apLv, apversion, apLink);
            // The BIOS goes last: RALLALIA flashes it and the machine restarts.
            notice("bios", biosTF, "BIOS", biosLv, biosversion, biosLink);

            label1.Text = modelname;
            foreach (string[] item in updates)
            {
                label2.Text += item[1] + Environment.NewLine;
                label3.Text += item[2] + Environment.NewLine;
                label4.Text += item[3] + Environment.NewLine;
            }
        }

        /// <summary>
        /// Smart Update's rule: no catalogue entry, no update; no installed version, update; else
        /// the versions split on '.' are compared part by part as integers, over the parts of the
        /// catalogue version, and any difference means update. A version that does not parse
        /// keeps the flag as it was.
        /// </summary>
        private bool differs(string name, string version, string installed, bool flag)
        {
            try
            {
                if (name == null)
                {
                    return false;
                }
                if (installed == null)
                {
                    return true;
                }
                string[] Name1 = version.Split('.');
                string[] Name2 = installed.Split('.');
                for (int i = 0; i < Name1.Length; i++)
                {
                    if (Convert.ToInt32(Name1[i]) != Convert.ToInt32(Name2[i]))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return flag;
            }
        }

        /// <summary>
        /// Smart Update's BIOS rule: the dates yyyy/MM/dd compare as one integer, any difference
        /// means update; on the same date the version suffixes after the last '.' (cut at the
        /// last 'T') decide: an 'R' suffix never updates, A-D in the second place must match
        /// exactly, else they compare as hex and an installed one below the catalogue's updates.
        /// An EC update counts as a BIOS update.
        /// </summary>
        private void bios_compare()
        {
            try
            {
                if (biosLv != null)
                {
                    if (bios != null)
                    {
                        string[] Name1 = biosLn.Split('/');
                        string[] Name2 = bios.Split('/');
                        string Versiondir1 = null, Versiondir2 = null;
                        for (int i = 0; i < Name1.Length; i++)
                        {
                            Versiondir1 += Name1[i];
                            Versiondir2 += Name2[i];
                        }
                        if (Convert.ToInt32(Versiondir1) != Convert.ToInt32(Versiondir2))
                        {
                            biosTF = true;
                        }
                        else
                        {
                            string VersiondirLN = biosLv.Substring(biosLv.LastIndexOf(".") + 1);
                            string VersiondirON = biosversion.Substring(biosversion.LastIndexOf(".") + 1);
                            if (VersiondirLN.Contains("T"))
                            {
                                VersiondirLN = VersiondirLN.Substring(0, VersiondirLN.LastIndexOf("T"));
                            }
                            if (VersiondirON.Contains("T"))
                            {
                                VersiondirON = VersiondirON.Substring(0, VersiondirON.LastIndexOf("T"));
                            }
                            if (VersiondirLN.EndsWith("R") || VersiondirON.EndsWith("R"))
                            {
                                biosTF = false;
                            }
                            else if ("ABCD".Contains(VersiondirLN.Substring(1, 1)) || "ABCD".Contains(VersiondirON.Substring(1, 1)))
                            {
                                biosTF = VersiondirLN != VersiondirON;
                            }
                            else if (Convert.ToInt32(VersiondirLN, 16) == Convert.ToInt32(VersiondirON, 16))
                            {
                                biosTF = false;
                            }
                            else if (Convert.ToInt32(VersiondirLN, 16) < Convert.ToInt32(VersiondirON, 16))
                            {
                                biosTF = true;
                            }
                        }
                    }
                    if (ecLn != null)
                    {
                        if (ecLn.Contains("T"))
                        {
                            ecTF = false;
                        }
                        else
                        {
                            ecTF = Convert.ToInt32(ec.Substring(1), 16) != Convert.ToInt32(ecLn.Substring(1), 16);
                        }
                        biosTF = biosTF || ecTF;
                    }
                }
            }
            catch
            {
            }
        }

        private void notice(string kind, bool flag, string name, string installed, string version, string link)
        {
            if (flag)
            {
                updates.Add(new string[] { kind, name, installed ?? "-", version, link });
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            button1.Enabled = false;
            btn_exit.Enabled = false;
            next_update();
        }

        /// <summary>
        /// Downloads the next flagged driver into temp\ and installs it; checkdownload waits for
        /// its installer. A BIOS package goes to RALLALIA, which extracts and runs it.
        /// </summary>
        private void next_update()
        {
            if (showQ >= updates.Count)
            {
                btn_exit_Click(null, null);
                return;
            }
            string[] item = updates[showQ];
            showQ++;
            label5.Text = "Updating " + item[1] + " (" + showQ + "/" + updates.Count + ")";
            label5.Refresh();

            final_link = item[4];
            index = final_link.LastIndexOf('/');
            saveName = final_link.Substring(index + 1);
            downloadpath = goal + saveName;
            try
            {
                WebClient client = new WebClient();
                client.DownloadFile(final_link, downloadpath);
            }
            catch //網路異常
            {
                Environment.Exit(Environment.ExitCode);
            }

            if (item[0] == "bios")
            {
                XmlTextWriter txt = new XmlTextWriter(goal + "driver.xml", null);
                txt.Formatting = Formatting.Indented;
                txt.WriteStartDocument();
                txt.WriteStartElement("driver");
                txt.WriteElementString("downloadLINK", final_link);
                txt.WriteElementString("savePath", downloadpath);
                txt.WriteEndElement();
                txt.WriteEndDocument();
                txt.Close();
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(2013), IntPtr.Zero);
                next_update();
                return;
            }
            Process.Start(downloadpath);
            checkdownload.Enabled = true;
        }

        /// <summary>
        /// Waits for the installer's process (saveName without its extension) to appear and then
        /// vanish, then goes on with the next driver.
        /// </summary>
        private void checkdownload_Tick(object sender, EventArgs e)
        {
            Process[] status = Process.GetProcessesByName(saveName.Substring(0, saveName.Length - 4));
            if (status.Length != 0)
            {
                checking_status = true;
            }
            if (checking_status && status.Length == 0)
            {
                checkdownload.Enabled = false;
                checking_status = false;
                next_update();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            if (File.Exists(modelpath))
            {
                File.Delete(modelpath);
            }
            Environment.Exit(Environment.ExitCode);
        }
    }
}
