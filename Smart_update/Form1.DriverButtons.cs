/*
 * Handles the form's close button and its driver and utility buttons. Each button handler does
 * nothing unless Opacity is exactly 1. When it does run, it downloads alive.xml from a fixed
 * server into the folder held in goal, which acts as a reachability check. It then stores a
 * category name in resume and a download address in final_link and calls click_function. Buttons
 * whose names end in 1 use the _df link fields but store the same resume names as their plain
 * counterparts. Any exception clears resume, sends MSG_SHOW with value 1006 and ends the process,
 * and close_Click deletes four xml files from goal before exiting.
 */
using System;
using System.IO;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        //close program
        void close_Click(object sender, EventArgs e)
        {
            // rotation_on runs on every close click before the Opacity test, so it still happens
            // when the cleanup below is skipped.
            rotation_on();
            // Cleanup and exit happen only when Opacity equals exactly 1. With any other value,
            // for example 0.5, the click does nothing beyond rotation_on.
            if (Opacity == 1)
            {
                // delete_process is called before any of the four files is removed.
                delete_process();
                // Each file is deleted only if it is present. These deletes sit outside any try,
                // so an IO error such as a locked file propagates out of the handler before
                // Environment.Exit is reached.
                if (File.Exists(goal + "driver.xml"))
                {
                    File.Delete(goal + "driver.xml");
                }
                // The file name is built from modelLabel.Text at the moment of the click. A label
                // reading P27K removes goal + "P27K.xml".
                if (File.Exists(goal + modelLabel.Text + ".xml"))
                {
                    File.Delete(goal + modelLabel.Text + ".xml");
                }
                if (File.Exists(goal + "modelname.xml"))
                {
                    File.Delete(goal + "modelname.xml");
                }
                // alive.xml is the file that every button handler below downloads, so it is
                // removed here along with the others.
                if (File.Exists(goal + "alive.xml"))
                {
                    File.Delete(goal + "alive.xml");
                }
                // Environment.Exit ends the process at once with the current ExitCode, which is 0
                // unless set elsewhere, instead of closing the form normally.
                Environment.Exit(Environment.ExitCode);
            }
        }

        //btn_chipset function
        void btn_chipset_Click(object sender, EventArgs e)
        {
            // Every button handler below repeats this gate, so clicks while Opacity is not exactly
            // 1 are ignored without any download or state change.
            if (Opacity == 1)
            {
                try
                {
                    // WebClient.DownloadFile is synchronous, so the UI thread waits until
                    // alive.xml has been written to goal, replacing any earlier copy. A failed
                    // request throws and jumps to the catch, which ends the program.
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    // The button stays disabled while click_function runs. It is re-enabled only
                    // if click_function returns without throwing.
                    btn_chipset.Enabled = false;
                    // resume names the category and final_link the address. Both are set before
                    // click_function, so during that call they hold this button's values.
                    resume = "chipset";
                    final_link = chipsetLink;
                    // This handler leaves click_name as it was, so it keeps whatever an earlier
                    // intelrs, intelme, smar_switch or bios click stored.
                    click_function();
                    // checkin is enabled only on this success path, after click_function returns.
                    checkin.Enabled = true;
                    btn_chipset.Enabled = true;
                }
                catch
                {
                    // Any exception from the download, from click_function or from the control
                    // updates lands here. resume is cleared before the message is sent.
                    resume = null;
                    // Every catch block in these handlers sends the same wParam value, 1006, with
                    // lParam zero.
                    UIntPtr eventNumber = new UIntPtr(1006);
                    // SendMessage returns only after the receiving windows have handled the
                    // message, and only then does the process end.
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_intelrs function
        void btn_intelrs_Click(object sender, EventArgs e)
        {
            // Same Opacity gate as the other buttons.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    // If this download fails, none of the button's state is touched; the catch
                    // only clears resume and exits.
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_intelrs.Enabled = false;
                    // btn_intelrs and btn_intelrs1 both store intelrs in resume and in click_name.
                    // Only final_link tells them apart: intelrsLink here and intelrsLink_df there.
                    resume = "intelrs";
                    final_link = intelrsLink;
                    // click_name is set here, unlike in the chipset handler, so click_function
                    // sees intelrs when it reads that field.
                    click_name = "intelrs";
                    click_function();
                    checkin.Enabled = true;
                    btn_intelrs.Enabled = true;
                }
                catch
                {
                    // Reached on any failure in the try block, including one raised inside
                    // click_function after the button was disabled.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_intelme function
        void btn_intelme_Click(object sender, EventArgs e)
        {
            // Ignored unless the form is fully opaque.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_intelme.Enabled = false;
                    // resume and click_name both become intelme. btn_intelme1 uses the same two
                    // names with intelmeLink_df.
                    resume = "intelme";
                    final_link = intelmeLink;
                    click_name = "intelme";
                    click_function();
                    checkin.Enabled = true;
                    // The button is re-enabled only after a clean return from click_function.
                    btn_intelme.Enabled = true;
                }
                catch
                {
                    // Failure path identical to the other handlers: clear resume, broadcast 1006,
                    // exit.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }

            }
        }

        //btn_intelrps function
        void btn_intelrps_Click(object sender, EventArgs e)
        {
            // Acts only at Opacity 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_intelrps.Enabled = false;
                    // The intelrps category has no numbered twin in this file, and this handler
                    // does not set click_name.
                    resume = "intelrps";
                    final_link = intelrpsLink;
                    click_function();
                    checkin.Enabled = true;
                    // Re-enabled only if no step above threw.
                    btn_intelrps.Enabled = true;
                }
                catch
                {
                    // Same shutdown path as every other button.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_vga function
        void btn_vga_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_vga.Enabled = false;
                    // btn_vga1 stores the same resume value, vga, but points final_link at
                    // vgaLink_df instead of vgaLink.
                    resume = "vga";
                    final_link = vgaLink;
                    click_function();
                    checkin.Enabled = true;
                    // Reached only after click_function returns normally.
                    btn_vga.Enabled = true;
                }
                catch
                {
                    // Any failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_nvga function
        void btn_nvga_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_nvga.Enabled = false;
                    // nvga has no numbered counterpart here and follows the plain pattern with
                    // nvgaLink.
                    resume = "nvga";
                    final_link = nvgaLink;
                    click_function();
                    checkin.Enabled = true;
                    btn_nvga.Enabled = true;
                }
                catch
                {
                    // Same failure handling as the other buttons.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_audio function
        void btn_audio_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_audio.Enabled = false;
                    // resume audio is shared with btn_audio1, which uses audioLink_df instead of
                    // audioLink.
                    resume = "audio";
                    final_link = audioLink;
                    click_function();
                    checkin.Enabled = true;
                    // Restored only on success.
                    btn_audio.Enabled = true;
                }
                catch
                {
                    // Failure path: clear resume, broadcast 1006, exit.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }

            }
        }

        //btn_lan function
        void btn_lan_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_lan.Enabled = false;
                    // The lan category is shared with btn_lan1, which differs only by using
                    // lanLink_df.
                    resume = "lan";
                    final_link = lanLink;
                    click_function();
                    checkin.Enabled = true;
                    btn_lan.Enabled = true;
                }
                catch
                {
                    // Failure ends the process.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }


        //btn_wifi function
        void btn_wifi_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wifi.Enabled = false;
                    // wifi pairs with wifiLink here and with wifiLink_df in btn_wifi1.
                    resume = "wifi";
                    final_link = wifiLink;
                    click_function();
                    checkin.Enabled = true;
                    btn_wifi.Enabled = true;
                }
                catch
                {
                    // Same shutdown path.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }

            }
        }

        //btn_bt function
        void btn_bt_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_bt.Enabled = false;
                    // bt pairs with btLink here and with btLink_df in btn_bt1.
                    resume = "bt";
                    final_link = btLink;
                    click_function();
                    checkin.Enabled = true;
                    btn_bt.Enabled = true;
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_three5g function
        void btn_three5g_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_three5g.Enabled = false;
                    // three5g is also stored by btn_three5g1, which uses three5gLink_df.
                    resume = "three5g";
                    final_link = three5gLink;
                    click_function();
                    checkin.Enabled = true;
                    btn_three5g.Enabled = true;
                }
                catch
                {
                    // Same failure handling.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_usb30 function
        void btn_usb30_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_usb30.Enabled = false;
                    // btn_usb301 stores the same resume value, usb30, not usb301, and points
                    // final_link at usb30Link_df.
                    resume = "usb30";
                    final_link = usb30Link;
                    click_function();
                    checkin.Enabled = true;
                    btn_usb30.Enabled = true;
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_cardreader function
        void btn_cardreader_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {                   
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_cardreader.Enabled = false;
                    // cardreader is shared with btn_cardreader1, which uses cardreaderLink_df.
                    resume = "cardreader";
                    final_link = cardreaderLink;
                    click_function();
                    checkin.Enabled = true;
                    btn_cardreader.Enabled = true;
                }
                catch
                {
                    // Same shutdown path.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_touchpad function
        void btn_touchpad_Click(object sender, EventArgs e)
        {
            // The touchpad handler chooses among three branches from modelLabel.Text, OSLabel.Text
            // and p27bioslv. All branches are inside this Opacity gate.
            if (Opacity == 1)
            {
                // The extra BIOS check applies only when the model is exactly P27K and the OS
                // label is exactly Windows 8.1. Both are case-sensitive string equality tests.
                if (modelLabel.Text == "P27K" && OSLabel.Text == "Windows 8.1")
                {
                    // Only the exact BIOS level 1.03.01RGI lets a P27K on Windows 8.1 go ahead
                    // with the usual download and click_function sequence.
                    if (p27bioslv == "1.03.01RGI")
                    {
                        try
                        {
                            WebClient q = new WebClient();
                            q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                            btn_touchpad.Enabled = false;
                            resume = "touchpad";
                            final_link = touchpadLink;
                            click_function();
                            checkin.Enabled = true;
                            btn_touchpad.Enabled = true;
                        }
                        catch
                        {
                            // Failure inside the allowed P27K branch ends the program like any
                            // other handler.
                            resume = null;
                            UIntPtr eventNumber = new UIntPtr(1006);
                            SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                            Environment.Exit(Environment.ExitCode);
                        }
                    }
                    else if (p27bioslv != "1.03.01RGI")
                    {
                        MessageBox.Show("Please update your bios to 1.03.01RGI.\nAnd uninstall touch pad driver first.", "Smart Update");
                        return;
                    }
                }
                else if (modelLabel.Text == "P27K" && OSLabel.Text != "Windows 8.1")
                {
                    try
                    {
                        WebClient q = new WebClient();
                        q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_touchpad.Enabled = false;
                        resume = "touchpad";
                        final_link = touchpadLink;
                        click_function();
                        checkin.Enabled = true;
                        btn_touchpad.Enabled = true;
                    }
                    catch
                    {
                        // Same failure handling in this branch.
                        resume = null;
                        UIntPtr eventNumber = new UIntPtr(1006);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
                else if (modelLabel.Text != "P27K")
                {
                    try
                    {
                        WebClient q = new WebClient();
                        q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_touchpad.Enabled = false;
                        resume = "touchpad";
                        final_link = touchpadLink;
                        click_function();
                        checkin.Enabled = true;
                        btn_touchpad.Enabled = true;
                    }
                    catch
                    {
                        // Failure ends the program.
                        resume = null;
                        UIntPtr eventNumber = new UIntPtr(1006);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }

            }

        }

        //btn_osd function
        void btn_osd_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                // The File.Exists checks are inside the try, so an exception raised by them also
                // ends the program.
                try
                {
                    // If any one of these three fixed executable paths exists, the handler only
                    // shows a message. Nothing is downloaded, and resume and final_link are left
                    // unchanged.
                    if (File.Exists(@"C:\Program Files (x86)\Hotkey\Hotkey.exe") || File.Exists(@"C:\Program Files (x86)\IN OSD\In-OSD.exe") || File.Exists(@"C:\Program Files (x86)\POSHEX\POSHX.exe"))
                    {
                        MessageBox.Show("Please uninstall previous version Hotkey before you click the button.", "Smart Update");
                    }
                    else
                    {
                        WebClient q = new WebClient();
                        // The reachability download happens only after the installed-program check
                        // has passed.
                        q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_osd.Enabled = false;
                        // The choice between two packages depends only on whether osd is null. A
                        // non-null osd selects osdLink with resume osd; otherwise hotkeyLink with
                        // resume hotkey.
                        if (osd != null)
                        {
                            final_link = osdLink;
                            resume = "osd";
                        }
                        else
                        {
                            final_link = hotkeyLink;
                            resume = "hotkey";
                        }
                        // click_function runs with whichever pair the osd test picked.
                        click_function();
                        checkin.Enabled = true;
                        btn_osd.Enabled = true;
                    }
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_dlan function
        void btn_dlan_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_dlan.Enabled = false;
                    // dlan pairs with dlanLink here and with dlanLink_df in btn_dlan1.
                    resume = "dlan";
                    final_link = dlanLink;
                    click_function();
                    checkin.Enabled = true;
                    btn_dlan.Enabled = true;
                }
                catch
                {
                    // Same shutdown path.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_sda function
        void btn_sda_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient w = new WebClient();
                    w.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    // Unlike most handlers, this one never re-enables its button or enables
                    // checkin, because it ends the process once click_function returns.
                    btn_sda.Enabled = false;
                    resume = "sda";
                    final_link = sdaLink;
                    click_function();
                    // rotation_on runs after click_function and before the exit, the same call
                    // close_Click makes first.
                    rotation_on();
                    // The process ends here on success as well. The temporary xml files in goal
                    // are not deleted on this path.
                    Environment.Exit(Environment.ExitCode);

                }
                catch
                {
                    // Failure also ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_smar_switch function
        void btn_smar_switch_Click(object sender, EventArgs e)//smar_switch
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    // The reachability download comes first, so the 9527 message below is sent
                    // only after alive.xml was fetched.
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    // This handler sends MSG_SHOW on its success path too, with value 9527 instead
                    // of the 1006 used on failure. It is sent before the button is disabled.
                    UIntPtr eventNumber = new UIntPtr(9527);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    btn_smar_switch.Enabled = false;
                    resume = "smar_switch";
                    final_link = smar_switchLink;
                    // click_name is set to smar_switch, matching resume.
                    click_name = "smar_switch";
                    click_function();
                    checkin.Enabled = true;
                    btn_smar_switch.Enabled = true;

                }
                catch
                {
                    // If the download fails, only the 1006 message is sent and 9527 never goes
                    // out.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_usb_backup function
        void btn_usb_backup_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_usb_backup.Enabled = false;
                    // usb_backup has no numbered twin in this file.
                    resume = "usb_backup";
                    final_link = usb_backupLink;
                    click_function();
                    checkin.Enabled = true;
                    btn_usb_backup.Enabled = true;
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_bios function
        void btn_bios_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient w = new WebClient();
                    w.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_bios.Enabled = false;
                    resume = "bios";
                    final_link = biosLink;
                    // bios sets click_name as well as resume, and like sda it ends the process
                    // after click_function instead of restoring the button.
                    click_name = "bios";

                    click_function();
                    // rotation_on then exit, the same closing sequence as the sda handlers.
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    // Failure path identical to the others.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_ap function
        void btn_ap_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_ap.Enabled = false;
                    // ap has no numbered counterpart here.
                    resume = "ap";
                    final_link = apLink;
                    click_function();
                    checkin.Enabled = true;
                    btn_ap.Enabled = true;
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_chipset1 function
        void btn_chipset1_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_chipset1.Enabled = false;
                    // resume is chipset, the same as btn_chipset, so resume alone does not show
                    // which of the two buttons was used. final_link is chipsetLink_df.
                    resume = "chipset";
                    final_link = chipsetLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_chipset1.Enabled = true;
                }
                catch
                {
                    // Same shutdown path.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_intelrs1 function
        void btn_intelrs1_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_intelrs1.Enabled = false;
                    // Same resume and click_name as btn_intelrs; only the _df link differs.
                    resume = "intelrs";
                    final_link = intelrsLink_df;
                    click_name = "intelrs";
                    click_function();
                    checkin.Enabled = true;
                    btn_intelrs1.Enabled = true;
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_intelme1 function
        void btn_intelme1_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_intelme1.Enabled = false;
                    // Shares intelme in both resume and click_name with btn_intelme, using
                    // intelmeLink_df.
                    resume = "intelme";
                    final_link = intelmeLink_df;
                    click_name = "intelme";
                    click_function();
                    checkin.Enabled = true;
                    btn_intelme1.Enabled = true;
                }
                catch
                {
                    // Same failure handling.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }

            }
        }

        //btn_vga1 function
        void btn_vga1_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_vga1.Enabled = false;
                    // vga with vgaLink_df.
                    resume = "vga";
                    final_link = vgaLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_vga1.Enabled = true;
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_bios1 function
        void btn_bios1_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient w = new WebClient();
                    w.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_bios1.Enabled = false;
                    // Same resume and click_name as btn_bios, with biosLink_df, and the same exit
                    // after click_function.
                    resume = "bios";
                    final_link = biosLink_df;
                    click_name = "bios";
                    click_function();
                    // rotation_on before the exit, as in btn_bios.
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);

                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_audio1 function
        void btn_audio1_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_audio1.Enabled = false;
                    // audio with audioLink_df.
                    resume = "audio";
                    final_link = audioLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_audio1.Enabled = true;
                }
                catch
                {
                    // Same shutdown path.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }

        }

        //btn_lan1 function
        void btn_lan1_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_lan1.Enabled = false;
                    // lan with lanLink_df.
                    resume = "lan";
                    final_link = lanLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_lan1.Enabled = true;
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_wifi1 function
        void btn_wifi1_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wifi1.Enabled = false;
                    // wifi with wifiLink_df.
                    resume = "wifi";
                    final_link = wifiLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_wifi1.Enabled = true;
                }
                catch
                {
                    // Same failure handling.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }

            }
        }

        //btn_bt1 function
        void btn_bt1_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_bt1.Enabled = false;
                    // bt with btLink_df.
                    resume = "bt";
                    final_link = btLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_bt1.Enabled = true;
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_dlan1 function
        void btn_dlan1_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_dlan1.Enabled = false;
                    // dlan with dlanLink_df.
                    resume = "dlan";
                    final_link = dlanLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_dlan1.Enabled = true;
                }
                catch
                {
                    // Same shutdown path.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_cardreader1 function
        void btn_cardreader1_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_cardreader1.Enabled = false;
                    // cardreader with cardreaderLink_df.
                    resume = "cardreader";
                    final_link = cardreaderLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_cardreader1.Enabled = true;
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_sda1 function
        void btn_sda1_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient w = new WebClient();
                    w.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_sda1.Enabled = false;
                    // sda with sdaLink_df. Like btn_sda, it exits after click_function and never
                    // re-enables the button.
                    resume = "sda";
                    final_link = sdaLink_df;
                    click_function();
                    // rotation_on and then the exit, in the same order as btn_sda.
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);

                }
                catch
                {
                    // Failure also ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_usb301 function
        void btn_usb301_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_usb301.Enabled = false;
                    // The resume value drops the trailing 1 of the button name: usb30, paired with
                    // usb30Link_df.
                    resume = "usb30";
                    final_link = usb30Link_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_usb301.Enabled = true;
                }
                catch
                {
                    // Same shutdown path.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_three5g1 function
        void btn_three5g1_Click(object sender, EventArgs e)
        {
            // Gate on full opacity.
            if (Opacity == 1)
            {
                try
                {
                    WebClient q = new WebClient();
                    q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_three5g1.Enabled = false;
                    // three5g with three5gLink_df.
                    resume = "three5g";
                    final_link = three5gLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_three5g1.Enabled = true;
                }
                catch
                {
                    // Failure ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        //btn_osd1 function
        void btn_osd1_Click(object sender, EventArgs e)
        {
            // Ignored unless Opacity is 1.
            if (Opacity == 1)
            {
                try
                {
                    // Same three installed-program checks as btn_osd. If any path exists, only the
                    // message is shown.
                    if (File.Exists(@"C:\Program Files (x86)\Hotkey\Hotkey.exe") || File.Exists(@"C:\Program Files (x86)\IN OSD\In-OSD.exe") || File.Exists(@"C:\Program Files (x86)\POSHEX\POSHX.exe"))
                    {
                        MessageBox.Show("Please uninstall previous version Hotkey before you click the button.", "Smart Update");
                    }
                    else
                    {
                        WebClient q = new WebClient();
                        q.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_osd1.Enabled = false;
                        // Same osd null test as btn_osd, choosing between osdLink_df and
                        // hotkeyLink_df with resume osd or hotkey.
                        if (osd != null)
                        {
                            final_link = osdLink_df;
                            resume = "osd";
                        }
                        else
                        {
                            final_link = hotkeyLink_df;
                            resume = "hotkey";
                        }
                        // click_function runs with the _df address chosen above.
                        click_function();
                        checkin.Enabled = true;
                        btn_osd1.Enabled = true;
                    }
                }
                catch
                {
                    // Failure, including one from the File.Exists checks, ends the program.
                    resume = null;
                    UIntPtr eventNumber = new UIntPtr(1006);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, eventNumber, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }
    }
}
