/*
 * Keeps the MainWindow panel in step with per-item state, runs one download-and-install round, and
 * removes the working files on close. click_function reads final_link and click_name, which must
 * be set before it runs. It records the link and target path in driver.xml and shows the download
 * dialog modally. It then signals or launches the result and leaves the window disabled.
 * checkin_Tick watches for the process derived from saveName to appear and then vanish. Only then
 * does it rerun initialization, fromXML, detect, compare_official, compare_beta and status in that
 * order and re-enable the window; op_Tick fades the window in, and btn_close_Click acts only once
 * that fade has ended.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Management;
using System.Xml;
using System.Windows.Threading;
using System.IO;
using System.Diagnostics;
using SU;


namespace SU
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Copies each item's level string into its label and sets its two buttons. An item is
        /// touched only when its object field is non-null, so a null item keeps the label text and
        /// button states it had before. For every item, button 1 ends up enabled exactly when the
        /// _df flag is true, and button 2 exactly when the plain TF flag is true. For example,
        /// chipsetTF_df true and chipsetTF false leave btn_chipset1 enabled and btn_chipset2
        /// disabled. It writes WPF controls, so it must run on the UI thread, and it shows only
        /// what the fields hold at that moment, which is why checkin_Tick calls it last.
        /// </summary>
        public void status()
        {
            //單head對照表
            if (chipset != null)
            {
                // The level string goes into the label as is; a null level empties the label but
                // the button updates below still run.
                chipset_o.Content = chipsetLv;
                // The else-if tests the negation of the same flag, so the pair always leaves
                // IsEnabled equal to the flag; the same shape repeats for every item below.
                if (chipsetTF_df)
                {
                    btn_chipset1.IsEnabled = true;
                }
                else if (!chipsetTF_df)
                {
                    btn_chipset1.IsEnabled = false;
                }

                if (chipsetTF)
                {
                    btn_chipset2.IsEnabled = true;
                }
                else if (!chipsetTF)
                {
                    btn_chipset2.IsEnabled = false;
                }
            }

            if (intelrs != null)
            {
                irst_o.Content = intelrsLv;
                if (intelrsTF_df)
                {
                    btn_irst1.IsEnabled = true;
                }
                else if (!intelrsTF_df)
                {
                    btn_irst1.IsEnabled = false;
                }

                if (intelrsTF)
                {
                    btn_irst2.IsEnabled = true;
                }
                else if (!intelrsTF)
                {
                    btn_irst2.IsEnabled = false;
                }
            }

            if (intelme != null)
            {
                mei_o.Content = intelmeLv;
                if (intelmeTF_df)
                {
                    btn_mei1.IsEnabled = true;
                }
                else if (!intelmeTF_df)
                {
                    btn_mei1.IsEnabled = false;
                }

                if (intelmeTF)
                {
                    btn_mei2.IsEnabled = true;
                }
                else if (!intelmeTF)
                {
                    btn_mei2.IsEnabled = false;
                }
            }

            if (intelmbi != null)
            {
                mbi_o.Content = intelmbiLv;
                if (intelmbiTF_df)
                {
                    btn_mbi1.IsEnabled = true;
                }
                else if (!intelmbiTF_df)
                {
                    btn_mbi1.IsEnabled = false;
                }

                if (intelmbiTF)
                {
                    btn_mbi2.IsEnabled = true;
                }
                else if (!intelmbiTF)
                {
                    btn_mbi2.IsEnabled = false;
                }
            }

            if (inteltxei != null)
            {
                txe_o.Content = inteltxeiLv;
                if (inteltxeiTF_df)
                {
                    btn_txe1.IsEnabled = true;
                }
                else if (!inteltxeiTF_df)
                {
                    btn_txe1.IsEnabled = false;
                }

                if (inteltxeiTF)
                {
                    btn_txe2.IsEnabled = true;
                }
                else if (!inteltxeiTF)
                {
                    btn_txe2.IsEnabled = false;
                }
            }

            if (intelSio != null)
            {
                Sio_o.Content = intelSioLv;
                if (intelSioTF_df)
                {
                    btn_Sio1.IsEnabled = true;
                }
                else if (!intelSioTF_df)
                {
                    btn_Sio1.IsEnabled = false;
                }

                if (intelSioTF)
                {
                    btn_Sio2.IsEnabled = true;
                }
                else if (!intelSioTF)
                {
                    btn_Sio2.IsEnabled = false;
                }
            }

            if (vga != null)
            {
                vga_o.Content = vgaLv;
                if (vgaTF_df)
                {
                    btn_vga1.IsEnabled = true;
                }
                else if (!vgaTF_df)
                {
                    btn_vga1.IsEnabled = false;
                }

                if (vgaTF)
                {
                    btn_vga2.IsEnabled = true;
                }
                else if (!vgaTF)
                {
                    btn_vga2.IsEnabled = false;
                }
            }

            if (nvga != null)
            {
                nvga_o.Content = nvgaLv;
                if (nvgaTF_df)
                {
                    btn_nvga1.IsEnabled = true;
                }
                else if (!nvgaTF_df)
                {
                    btn_nvga1.IsEnabled = false;
                }

                if (nvgaTF)
                {
                    btn_nvga2.IsEnabled = true;
                }
                else if (!nvgaTF)
                {
                    btn_nvga2.IsEnabled = false;
                }
            }

            if (audio != null)
            {
                audio_o.Content = audioLv;
                if (audioTF_df)
                {
                    btn_audio1.IsEnabled = true;
                }
                else if (!audioTF_df)
                {
                    btn_audio1.IsEnabled = false;
                }

                if (audioTF)
                {
                    btn_audio2.IsEnabled = true;
                }
                else if (!audioTF)
                {
                    btn_audio2.IsEnabled = false;
                }
            }

            if (lan != null)
            {
                lan_o.Content = lanLv;
                if (lanTF_df)
                {
                    btn_lan1.IsEnabled = true;
                }
                else if (!lanTF_df)
                {
                    btn_lan1.IsEnabled = false;
                }

                if (lanTF)
                {
                    btn_lan2.IsEnabled = true;
                }
                else if (!lanTF)
                {
                    btn_lan2.IsEnabled = false;
                }
            }

            if (wifi != null)
            {
                wifi_o.Content = wifiLv;
                if (wifiTF_df)
                {
                    btn_wifi1.IsEnabled = true;
                }
                else if (!wifiTF_df)
                {
                    btn_wifi1.IsEnabled = false;
                }

                if (wifiTF)
                {
                    btn_wifi2.IsEnabled = true;
                }
                else if (!wifiTF)
                {
                    btn_wifi2.IsEnabled = false;
                }
            }

            if (bt != null)
            {
                bt_o.Content = btLv;
                if (btTF_df)
                {
                    btn_bt1.IsEnabled = true;
                }
                else if (!btTF_df)
                {
                    btn_bt1.IsEnabled = false;
                }

                if (btTF)
                {
                    btn_bt2.IsEnabled = true;
                }
                else if (!btTF)
                {
                    btn_bt2.IsEnabled = false;
                }
            }

            if (cardreader != null)
            {
                Creader_o.Content = cardreaderLv;
                if (cardreaderTF_df)
                {
                    btn_Creader1.IsEnabled = true;
                }
                else if (!cardreaderTF_df)
                {
                    btn_Creader1.IsEnabled = false;
                }

                if (cardreaderTF)
                {
                    btn_Creader2.IsEnabled = true;
                }
                else if (!cardreaderTF)
                {
                    btn_Creader2.IsEnabled = false;
                }
            }

            if (touchpad != null)
            {
                Tpad_o.Content = touchpadLv;
                if (touchpadTF_df)
                {
                    btn_Tpad1.IsEnabled = true;
                }
                else if (!touchpadTF_df)
                {
                    btn_Tpad1.IsEnabled = false;
                }

                if (touchpadTF)
                {
                    btn_Tpad2.IsEnabled = true;
                }
                else if (!touchpadTF)
                {
                    btn_Tpad2.IsEnabled = false;
                }
            }

            if (usb30 != null)
            {
                usb30_o.Content = usb30Lv;
                if (usb30TF_df)
                {
                    btn_usb301.IsEnabled = true;
                }
                else if (!usb30TF_df)
                {
                    btn_usb301.IsEnabled = false;
                }

                if (usb30TF)
                {
                    btn_usb302.IsEnabled = true;
                }
                else if (!usb30TF)
                {
                    btn_usb302.IsEnabled = false;
                }
            }

            if (usb31 != null)
            {
                usb31_o.Content = usb31Lv;
                if (usb31TF_df)
                {
                    btn_usb311.IsEnabled = true;
                }
                else if (!usb31TF_df)
                {
                    btn_usb311.IsEnabled = false;
                }

                if (usb31TF)
                {
                    btn_usb312.IsEnabled = true;
                }
                else if (!usb31TF)
                {
                    btn_usb312.IsEnabled = false;
                }
            }

            if (bios != null)
            {
                // Both strings are uppercased in place, so the stored fields keep the new case for
                // later calls; ecLn must be non-null here whenever bios is, since ToUpper on null
                // throws.
                biosLv = biosLv.ToUpper();
                ecLn = ecLn.ToUpper();

                // The label joins the two values, e.g. biosLv "v1.07" and ecLn "e2" show as "V1.07
                // / E2".
                bios_o.Content = biosLv + " / " + ecLn;
                if (biosTF_df)
                {
                    btn_bios1.IsEnabled = true;
                }
                else if (!biosTF_df)
                {
                    btn_bios1.IsEnabled = false;
                }

                if (biosTF)
                {
                    btn_bios2.IsEnabled = true;
                }
                else if (!biosTF)
                {
                    btn_bios2.IsEnabled = false;
                }
            }

            if (sda != null)
            {
                Supdate_o.Content = sdaLv;
                if (sdaTF_df)
                {
                    btn_Supdate1.IsEnabled = true;
                }
                else if (!sdaTF_df)
                {
                    btn_Supdate1.IsEnabled = false;
                }

                if (sdaTF)
                {
                    btn_Supdate2.IsEnabled = true;
                }
                else if (!sdaTF)
                {
                    btn_Supdate2.IsEnabled = false;
                }
            }

            if (smar_switch != null)
            {
                // The label depends on which of the two flags are true: both gives smar_switchLv +
                // " / " + smar_switchLv1, only new_status gives smar_switchLv1, only old_status
                // gives smar_switchLv, and neither clears it. Any value other than true counts as
                // not set.
                if (new_status == true && old_status == true)
                {
                    Sswitch_o.Content = smar_switchLv + " / " + smar_switchLv1;
                }
                else if (new_status == true && old_status != true)
                {
                    Sswitch_o.Content = smar_switchLv1;
                }
                else if (new_status != true && old_status == true)
                {
                    Sswitch_o.Content = smar_switchLv;
                }
                else if (new_status != true && old_status != true)
                {
                    // Unlike the other items, which always show their level string, this item can
                    // end with an empty label even while smar_switch is non-null.
                    Sswitch_o.Content = null;
                }


                // The buttons follow the same flag rule as every other item, independent of which
                // label text was chosen above.
                if (smar_switchTF_df)
                {
                    btn_Sswitch1.IsEnabled = true;
                }
                else if (!smar_switchTF_df)
                {
                    btn_Sswitch1.IsEnabled = false;
                }

                if (smar_switchTF)
                {
                    btn_Sswitch2.IsEnabled = true;
                }
                else if (!smar_switchTF)
                {
                    btn_Sswitch2.IsEnabled = false;
                }
            }

            if (usb_backup != null)
            {
                backup_o.Content = usb_backupLv;
                if (usb_backupTF_df)
                {
                    btn_backup1.IsEnabled = true;
                }
                else if (!usb_backupTF_df)
                {
                    btn_backup1.IsEnabled = false;
                }

                if (usb_backupTF)
                {
                    btn_backup2.IsEnabled = true;
                }
                else if (!usb_backupTF)
                {
                    btn_backup2.IsEnabled = false;
                }
            }

            if (macro != null)
            {
                macro_o.Content = macroLv;
                if (macroTF_df)
                {
                    btn_macro1.IsEnabled = true;
                }
                else if (!macroTF_df)
                {
                    btn_macro1.IsEnabled = false;
                }

                if (macroTF)
                {
                    btn_macro2.IsEnabled = true;
                }
                else if (!macroTF)
                {
                    btn_macro2.IsEnabled = false;
                }
            }

            if (dlan != null)
            {
                dlan_o.Content = dlanLv;
                if (dlanTF_df)
                {
                    btn_dlan1.IsEnabled = true;
                }
                else if (!dlanTF_df)
                {
                    btn_dlan1.IsEnabled = false;
                }

                if (dlanTF)
                {
                    btn_dlan2.IsEnabled = true;
                }
                else if (!dlanTF)
                {
                    btn_dlan2.IsEnabled = false;
                }
            }

            if (osd != null)
            {
                osd_o.Content = osdLv;
                if (osdTF_df)
                {
                    btn_osd1.IsEnabled = true;
                }
                else if (!osdTF_df)
                {
                    btn_osd1.IsEnabled = false;
                }

                if (osdTF)
                {
                    btn_osd2.IsEnabled = true;
                }
                else if (!osdTF)
                {
                    btn_osd2.IsEnabled = false;
                }
            }

            if (hotkey != null)
            {
                hotkey_o.Content = hotkeyLv;
                if (hotkeyTF_df)
                {
                    btn_hotkey1.IsEnabled = true;
                }
                else if (!hotkeyTF_df)
                {
                    btn_hotkey1.IsEnabled = false;
                }

                if (hotkeyTF)
                {
                    btn_hotkey2.IsEnabled = true;
                }
                else if (!hotkeyTF)
                {
                    btn_hotkey2.IsEnabled = false;
                }
            }

            if (ap != null)
            {
                ap_o.Content = apLv;
                if (apTF_df)
                {
                    btn_ap1.IsEnabled = true;
                }
                else if (!apTF_df)
                {
                    btn_ap1.IsEnabled = false;
                }

                if (apTF)
                {
                    btn_ap2.IsEnabled = true;
                }
                else if (!apTF)
                {
                    btn_ap2.IsEnabled = false;
                }
            }

            if (xsplit != null)
            {
                xsplit_o.Content = xsplitLv;
                if (xsplitTF_df)
                {
                    btn_xsplit1.IsEnabled = true;
                }
                else if (!xsplitTF_df)
                {
                    btn_xsplit1.IsEnabled = false;
                }

                if (xsplitTF)
                {
                    btn_xsplit2.IsEnabled = true;
                }
                else if (!xsplitTF)
                {
                    btn_xsplit2.IsEnabled = false;
                }
            }

            // Each btn_wu button is hidden when its matching wu label has null content, pairing
            // wu11 with btn_wu1 through wuA1 with btn_wuA. This method never sets Visible, so a
            // button hidden on one call is not shown again here even if its label is filled later.
            if (wu11.Content == null)
            {
                btn_wu1.Visibility = Visibility.Hidden;
            }

            if (wu21.Content == null)
            {
                btn_wu2.Visibility = Visibility.Hidden;
            }

            if (wu31.Content == null)
            {
                btn_wu3.Visibility = Visibility.Hidden;
            }

            if (wu41.Content == null)
            {
                btn_wu4.Visibility = Visibility.Hidden;
            }

            if (wu51.Content == null)
            {
                btn_wu5.Visibility = Visibility.Hidden;
            }

            if (wu61.Content == null)
            {
                btn_wu6.Visibility = Visibility.Hidden;
            }

            if (wu71.Content == null)
            {
                btn_wu7.Visibility = Visibility.Hidden;
            }

            if (wu81.Content == null)
            {
                btn_wu8.Visibility = Visibility.Hidden;
            }

            if (wu91.Content == null)
            {
                btn_wu9.Visibility = Visibility.Hidden;
            }

            if (wuA1.Content == null)
            {
                btn_wuA.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Sends Win+O once when check_rotate is "1", the value rotation_off read from the
        /// AutoRotation registry key. Win+O is the Windows shortcut that toggles rotation lock, so
        /// a press here reverses the press made in rotation_off. If rotation_off never found the
        /// value, check_rotate keeps whatever it held before and decides alone.
        /// </summary>
        private void rotation_on()
        {
            if (check_rotate == "1")
            {
                WindowsInput.InputSimulator.SimulateModifiedKeyStroke(WindowsInput.VirtualKeyCode.LWIN, WindowsInput.VirtualKeyCode.VK_O);
            }
        }

        /// <summary>
        /// Reads Enable under HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\AutoRotation into
        /// check_rotate and, when it is "1", sends Win+O to toggle rotation lock; btn_close_Click
        /// calls rotation_on as the matching step.
        /// </summary>
        private void rotation_off()
        {
            Microsoft.Win32.RegistryKey myrg = Microsoft.Win32.Registry.LocalMachine;
            // Opening with writable true needs write rights under HKLM, otherwise the call throws;
            // a key that does not exist yields null, which the next check handles.
            myrg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SoftWare\Microsoft\Windows\CurrentVersion\AutoRotation", true);
            if (myrg != null && myrg.GetValue("Enable") != null)
            {
                // The value is turned into text, so a DWORD of 1 compares equal to "1".
                check_rotate = myrg.GetValue("Enable").ToString();
                if (check_rotate == "1")
                {
                    WindowsInput.InputSimulator.SimulateModifiedKeyStroke(WindowsInput.VirtualKeyCode.LWIN, WindowsInput.VirtualKeyCode.VK_O);
                }
                myrg.Close();
            }
        }

        /// <summary>
        /// Starts one download for the item named by click_name. It takes the file name from
        /// final_link, records the link and target path in goal + "driver.xml", and shows Window1
        /// modally with the same link and path. After the dialog closes, some items broadcast a
        /// window message instead of running the file, and all others launch the saved file. The
        /// main window is still disabled on return; in this code, checkin_Tick re-enables it once
        /// the watched process has come and gone.
        /// </summary>
        public void click_function()
        {
            // Disabled before the dialog so no second item can be started while this one is in
            // progress.
            this.IsEnabled = false;

            // saveName is everything after the last '/'. For example, "a/b/audio_v2.exe" gives
            // index 3, saveName "audio_v2.exe" and savePath goal + "audio_v2.exe". goal must end
            // with a path separator because it is joined by plain concatenation. With no '/' at
            // all, LastIndexOf returns -1 and the whole link becomes the name.
            index = final_link.LastIndexOf('/');
            saveName = final_link.Substring(index + 1);
            savePath = goal + saveName;

            // The dialog gets the same link and path that are written to driver.xml just below.
            Window1 w = new Window1();
            
            w.link = final_link;
            w.path = savePath;
            XmlDocument xmlDoc = new XmlDocument();
            // driver.xml must already exist under goal with a root element named driver; otherwise
            // Load throws, or SelectSingleNode returns null and the loop throws.
            xmlDoc.Load(goal + "driver.xml");

            // Only direct children of the root are visited; every child named downloadLINK or
            // savePath is overwritten and any other child is left unchanged.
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

            // Saved before the dialog opens, so the file on disk already holds the new link and
            // path while Window1 runs.
            xmlDoc.Save(goal + "driver.xml");
            // f1 is hidden for the whole round and shown again only by the refresh in
            // checkin_Tick.
            f1.Visibility = Visibility.Hidden;
            // ShowDialog blocks until Window1 closes, so the signal or launch below happens only
            // after the dialog has finished.
            w.ShowDialog();

            // Five items broadcast MSG_SHOW with wParam 2012 and bios with 2013 instead of
            // starting the file; the wParam is the only thing that separates the two broadcasts.
            if (click_name == "intelrs" || click_name == "smar_switch" || click_name == "intelme" || click_name == "inteltxei" || click_name == "vga")
            {
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(2012), IntPtr.Zero);
            }
            else if (click_name == "bios")
            {
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(2013), IntPtr.Zero);
            }
            else
            {
                // Process.Start with a path opens the file through its shell association, so an
                // .exe runs directly; the file must exist at savePath or Start throws.
                System.Diagnostics.Process.Start(savePath);
            }
 

        }

        /// <summary>
        /// Deletes the working files and ends the process, but only after the fade-in has left
        /// Opacity at exactly 1; before that the click just returns.
        /// </summary>
        private void btn_close_Click(object sender, RoutedEventArgs e)
        {
            // rotation_on runs before the opacity check, so it runs on every click, including
            // clicks that return early.
            rotation_on();

            // op_Tick ends the fade by assigning exactly 1, and 0.1 steps alone do not land on 1
            // (ten of them sum to 0.9999999999999999), so this test holds only once the fade has
            // finished.
            if (this.Opacity == 1)
            {
                delete_process();

                // The data folder is found next to the running executable through the main
                // module's file path.
                if (Directory.Exists(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\data"))
                {
                    string[] filePaths = Directory.GetFiles(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\data");
                    // When the folder holds exactly one file nothing is deleted; with more, every
                    // file is removed except the one whose path equals goal1 + model name +
                    // ".xml".
                    if (filePaths.Length != 1)
                    {
                        foreach (string filePath in filePaths)
                        {
                            // This is an exact string match against the paths Directory.GetFiles
                            // returns, so goal1 must spell that folder the same way, casing and
                            // separators included, or the model file is deleted as well.
                            if (filePath != (goal1 + modelflag.Content.ToString() + ".xml"))
                            {
                                File.Delete(filePath);
                            }

                        }
                    }
                }

                // Each of these files under goal is removed only if present; driver.xml is the
                // file click_function rewrites on every download.
                if (File.Exists(goal + @"driver.xml"))
                {
                    File.Delete(goal + @"driver.xml");
                }

                if (File.Exists(goal + modelflag.Content.ToString() + @".xml"))
                {
                    File.Delete(goal + modelflag.Content.ToString() + @".xml");
                }

                if (File.Exists(goal + @"modelname.xml"))
                {
                    File.Delete(goal + @"modelname.xml");
                }


                if (File.Exists(goal + @"alive.xml"))
                {
                    File.Delete(goal + @"alive.xml");
                }

                // Environment.Exit ends the process at once with the current exit code, so window
                // closing events do not run.
                System.Environment.Exit(System.Environment.ExitCode);
            }
            else
            {
                return;
            }
        }

        private void btn_smaller_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Polls for the process started for saveName and refreshes the panel once it exits. The
        /// watched name is normally saveName minus its last four characters, so "audio_v2.exe"
        /// watches "audio_v2". Touchpad files on seven listed models watch "dpinst" instead, and
        /// hotkey files on Q2452 under Windows 8.1 watch "FWdriver_v Setup". The refresh happens
        /// only after a matching process has been seen at least once and then no longer appears, so
        /// ticks before the process starts change nothing.
        /// </summary>
        private void checkin_Tick(object sender, EventArgs e)
        {
            Process[] processes = null;
            // Substring(0, 8) needs more than eight characters to leave an extension behind, so
            // shorter names skip this block and are handled by the else-if below.
            if (saveName.Length > 8)
            {
                // All seven model branches pick dpinst, so for a touchpad file the model only
                // decides between dpinst and the file's own name.
                if (saveName.Substring(0, 8) == "touchpad" && modelflag.Content.ToString() == "P2542")
                {
                    processes = Process.GetProcessesByName("dpinst");
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelflag.Content.ToString() == "P25")
                {
                    processes = Process.GetProcessesByName("dpinst");
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelflag.Content.ToString() == "P27K")
                {
                    processes = Process.GetProcessesByName("dpinst");
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelflag.Content.ToString() == "Q1700")
                {
                    processes = Process.GetProcessesByName("dpinst");
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelflag.Content.ToString() == "P27G")
                {
                    processes = Process.GetProcessesByName("dpinst");
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelflag.Content.ToString() == "Q2550")
                {
                    processes = Process.GetProcessesByName("dpinst");
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelflag.Content.ToString() == "Q21")
                {
                    processes = Process.GetProcessesByName("dpinst");
                }
                else
                {
                    // Dropping four characters assumes a dot plus a three-letter extension, e.g.
                    // "touchpad_x.exe" on an unlisted model watches "touchpad_x".
                    processes = Process.GetProcessesByName(saveName.Substring(0, saveName.Length - 4));
                }
            }
            
            //例外處理start
            if (saveName.Substring(0, 6) == "hotkey" && modelflag.Content.ToString() == "Q2452" && osflag.Content.ToString() == "Windows 8.1")
            {
                processes = Process.GetProcessesByName("FWdriver_v Setup");
            }
            //例外處理end
            else if (saveName.Length <= 8)
            {
                // Names of eight characters or fewer, e.g. "lan.exe", watch the name minus its
                // extension, here "lan".
                processes = Process.GetProcessesByName(saveName.Substring(0, saveName.Length - 4));
            }

            // checking_status latches true on the first tick that sees a matching process and
            // stays true until the refresh below resets it.
            if (processes.Length != 0)
            {
                checking_status = true;
            }

            if (checking_status == true && processes.Length == 0)
            {
                // The timer stops first so no later tick starts a second refresh. The resumed item
                // is then cleared, data is reloaded and compared, and status redraws the panel
                // from the new fields.
                checkin.Stop();
                delete_process();
                initialization();
                fromXML();
                detect();
                compare_official();
                compare_beta();
                // status comes after the compare steps because it only copies what they left in
                // the fields.
                status();
                check_link = true;
                // Resetting the latch means the next download starts the seen-then-gone watch
                // afresh.
                checking_status = false;
                f1.Visibility = Visibility.Visible;
                // Restores what click_function changed: f1 is shown again and the window accepts
                // input.
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Fades the window in by 0.1 per tick and enables it at the end. From an opacity of 0,
        /// eleven ticks raise it to about 1.1. On the twelfth tick Math.Round(Opacity, 1) reaches
        /// 1.1, so Opacity is set to exactly 1, the window is enabled and the timer stops. Rounding
        /// matters because 0.1 summed eleven times comes out slightly below 1.1 in floating point.
        /// </summary>
        void op_Tick(object sender, EventArgs e)
        {
            if (Math.Round(this.Opacity, 1) >= 1.1)
            {
                this.IsEnabled = true;
                this.Opacity = 1;
                op.Stop();
            }
            else if (this.Opacity <= 1.1)
            {
                // The sleep runs on the UI thread, so each tick also blocks input and rendering
                // for 50 ms on top of the timer interval.
                System.Threading.Thread.Sleep(50);
                this.Opacity += 0.1;
            }
        }

        /// <summary>
        /// Sets the Ln and Lv fields of only the item named by resume to null, so the refresh that
        /// follows in checkin_Tick starts that item from empty values; every other item keeps its
        /// fields.
        /// </summary>
        public void initialization()
        {
            // resume must equal one of these names exactly, since string == is ordinal and
            // case-sensitive; any other value, including null, clears nothing.
            if(resume == "chipset")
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
                intelrsLv = null;
            }
            else if (resume == "inteltxei")
            {
                inteltxeiLn = null;
                inteltxeiLv = null;
            }
            else if (resume == "intelmbi")
            {
                intelmbiLn = null;
                intelmbiLv = null;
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
            else if (resume == "usb31")
            {
                usb31Ln = null;
                usb31Lv = null;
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
            else if (resume == "macro")
            {
                macroLn = null;
                macroLv = null;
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
            else if (resume == "xsplit")
            {
                xsplitLn = null;
                xsplitLv = null;
            }
            
        }
    }
}
