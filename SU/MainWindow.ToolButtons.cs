/*
 * Click handlers for the window's tool, news and app buttons. Each one hands a chosen download
 * link to shared routines elsewhere in MainWindow. A download handler ignores the click unless the
 * window is fully opaque. Once any model or install checks pass, it fetches alive.xml from a fixed
 * URL as a reachability probe, then writes the shared fields resume, final_link and sometimes
 * click_name before calling click_function. The tool handlers then call checkin.Start and
 * re-enable their button, while the BIOS, Supdate and WU handlers call rotation_on and end the
 * process. Any exception after the probe starts broadcasts MSG_SHOW with a numeric code to all
 * top-level windows and exits; the last handler only fills the demo panel from p01 fields.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Security.Principal;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace SU
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        #region DEMO

        /// <summary>
        /// Touchpad download handler. The only extra rule is a gate for a P27K running Windows 8.1,
        /// which requires p27bioslv to equal exactly "1.03.01RGI". The string == comparison is
        /// ordinal and case-sensitive, so a value of "1.03.01rgi" or "1.03.01RGI " is refused.
        /// Every other model and OS pair goes straight to the same probe-and-download path.
        /// </summary>
        private void btn_Tpad2_Click(object sender, RoutedEventArgs e)
        {
            // Any opacity below 1, for example 0.5, makes the click a no-op with no state change.
            // Only a value of 1 or more lets the handler proceed; every handler in the DEMO and WU
            // regions repeats this gate.
            if (this.Opacity >= 1)
            {
                // modelflag and osflag are read through Content.ToString() outside any try block.
                // A null Content therefore raises here instead of reaching the broadcast-and-exit
                // path below.
                if (modelflag.Content.ToString() == "P27K" && osflag.Content.ToString() == "Windows 8.1")
                {
                    // Only the exact BIOS string continues to the download; any other value falls
                    // to the message box branch.
                    if (p27bioslv == "1.03.01RGI")
                    {
                        try
                        {
                            // The probe is synchronous, so the UI thread waits until alive.xml is
                            // saved to goal + "alive.xml". Any download failure jumps to the catch
                            // before the button, resume or final_link change. goal is joined by
                            // plain concatenation, so it needs a trailing separator: a goal of
                            // C:\Temp\ gives C:\Temp\alive.xml.
                            System.Net.WebClient client_alive = new System.Net.WebClient();
                            client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                            // The button stays disabled while click_function and checkin.Start run
                            // and is enabled again only after both return. If either throws, the
                            // catch ends the process, so the button is never re-enabled on that
                            // path.
                            btn_Tpad2.IsEnabled = false;
                            // resume and final_link are assigned before click_function is called,
                            // so any read of these shared fields inside it sees the touchpad key
                            // and link. click_name is not touched here and keeps whatever an
                            // earlier handler set.
                            resume = "touchpad";
                            final_link = touchpadLink;

                            click_function();
                            checkin.Start();
                            btn_Tpad2.IsEnabled = true;
                        }
                        catch
                        {
                            // The catch covers the probe, click_function and checkin.Start alike.
                            // It clears resume, then SendMessage to HWND_BROADCAST delivers
                            // MSG_SHOW with code 1094 to every top-level window and waits for each
                            // to handle it. Environment.Exit then ends the process with the
                            // current ExitCode, which is 0 unless something set it.
                            resume = null;
                            UIntPtr code = new UIntPtr(1094);
                            SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                            Environment.Exit(Environment.ExitCode);
                        }
                    }
                    else if (p27bioslv != "1.03.01RGI")
                    {
                        // Reached for any BIOS string other than the exact one above. It returns
                        // without running the probe, so no shared field changes and the button
                        // stays enabled.
                        System.Windows.MessageBox.Show("Please update your bios to 1.03.01RGI.\nAnd uninstall touch pad driver first.", "Smart Update");
                        return;
                    }
                }
                else if (modelflag.Content.ToString() == "P27K" && osflag.Content.ToString() != "Windows 8.1")
                {
                    // P27K on any OS string other than "Windows 8.1" skips the BIOS check. It runs
                    // the same probe, field assignments and exit-on-failure handling as the branch
                    // above.
                    try
                    {
                        System.Net.WebClient client_alive = new System.Net.WebClient();
                        client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_Tpad2.IsEnabled = false;
                        resume = "touchpad";
                        final_link = touchpadLink;

                        click_function();
                        checkin.Start();
                        btn_Tpad2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr code = new UIntPtr(1094);
                        SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
                else if (modelflag.Content.ToString() != "P27K")
                {
                    // Any model other than P27K takes the same path, so together the three
                    // branches cover every model and OS pair.
                    try
                    {
                        System.Net.WebClient client_alive = new System.Net.WebClient();
                        client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_Tpad2.IsEnabled = false;
                        resume = "touchpad";
                        final_link = touchpadLink;

                        click_function();
                        checkin.Start();
                        btn_Tpad2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr code = new UIntPtr(1094);
                        SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }

                }
            }
        }

        /// <summary>
        /// USB 3.0 handler that sends usb30Link_df through click_function. On success the app keeps
        /// running and the button is enabled again. On any failure it broadcasts code 1094 and
        /// exits.
        /// </summary>
        private void btn_usb301_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_usb301.IsEnabled = false;
                    resume = "usb30";
                    // final_link must be set before click_function runs, because the handler
                    // passes the link only through this shared field and not as an argument.
                    final_link = usb30Link_df;
                    click_function();
                    checkin.Start();
                    btn_usb301.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }
        /// <summary>
        /// Identical to btn_usb301_Click except that final_link is usb30Link. Both handlers write
        /// the same resume key, usb30, so resume does not record which of the two links was chosen.
        /// </summary>
        private void btn_usb302_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_usb302.IsEnabled = false;
                    resume = "usb30";
                    final_link = usb30Link;
                    click_function();
                    checkin.Start();
                    btn_usb302.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// USB 3.1 handler using usb31Link_df. Its failure broadcast carries 1114 instead of the
        /// 1094 used by most handlers, so a receiver can tell this failure apart.
        /// </summary>
        private void btn_usb311_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_usb311.IsEnabled = false;
                    resume = "usb31";
                    final_link = usb31Link_df;
                    click_function();
                    checkin.Start();
                    btn_usb311.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1114);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }
        /// <summary>
        /// usb31Link counterpart of btn_usb311_Click, sharing the resume key usb31. Its failure
        /// code is 1115, one above the other USB 3.1 handler's, so the two buttons remain
        /// distinguishable in the broadcast.
        /// </summary>
        private void btn_usb312_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_usb312.IsEnabled = false;
                    resume = "usb31";
                    final_link = usb31Link;
                    click_function();
                    checkin.Start();
                    btn_usb312.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1115);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }
        /// <summary>
        /// BIOS handler. It also sets click_name to bios and, after click_function and
        /// checkin.Start, calls rotation_on and exits the process. Both the success path and the
        /// failure path end in Environment.Exit, so the button disabled below is never enabled
        /// again.
        /// </summary>
        private void btn_bios1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_bios1.IsEnabled = false;
                    resume = "bios";
                    final_link = biosLink_df;
                    // click_name is written only by the BIOS, Sswitch and WU handlers; every other
                    // handler leaves the last value in place.
                    click_name = "bios";
                    click_function();
                    checkin.Start();
                    // rotation_on runs before Exit, so anything it starts on other threads of this
                    // process is cut off when Environment.Exit runs on the next line.
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }
        /// <summary>
        /// biosLink counterpart of btn_bios1_Click. It sets the same resume and click_name values
        /// and follows the same path to process exit.
        /// </summary>
        private void btn_bios2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_bios2.IsEnabled = false;
                    resume = "bios";
                    final_link = biosLink;
                    click_name = "bios";
                    click_function();
                    checkin.Start();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }


        /// <summary>
        /// Software update handler with sdaLink_df. Unlike the tool handlers, it never calls
        /// checkin.Start: it goes from click_function to rotation_on and then exits. It leaves
        /// click_name as an earlier handler set it.
        /// </summary>
        private void btn_Supdate1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_Supdate1.IsEnabled = false;
                    resume = "sda";
                    final_link = sdaLink_df;
                    click_function();
                    // The success path ends the process right after rotation_on, so nothing after
                    // click_function depends on this window staying open.
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }
        /// <summary>
        /// sdaLink counterpart of btn_Supdate1_Click. It also skips checkin.Start and exits after
        /// rotation_on.
        /// </summary>
        private void btn_Supdate2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_Supdate2.IsEnabled = false;
                    resume = "sda";
                    final_link = sdaLink;
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// The only handler that broadcasts MSG_SHOW on success. Code 9527 goes out after the probe
        /// succeeds and before the button is disabled. The handler also sets click_name to
        /// smar_switch, then follows the tool pattern and stays open.
        /// </summary>
        private void btn_Sswitch1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    // SendMessage to HWND_BROADCAST returns only after each top-level window has
                    // handled the message. click_function therefore starts only once every
                    // receiver has processed 9527. A failure in this call or later also lands in
                    // the 1094 catch.
                    UIntPtr code = new UIntPtr(9527);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    btn_Sswitch1.IsEnabled = false;
                    resume = "smar_switch";
                    final_link = smar_switchLink_df;
                    click_name = "smar_switch";
                    click_function();
                    checkin.Start();
                    btn_Sswitch1.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Uses smar_switchLink and, unlike btn_Sswitch1_Click, sends no 9527 broadcast before
        /// downloading. It sets click_name and re-enables the button the same way.
        /// </summary>
        private void btn_Sswitch2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_Sswitch2.IsEnabled = false;
                    resume = "smar_switch";
                    final_link = smar_switchLink;
                    click_name = "smar_switch";
                    click_function();
                    checkin.Start();
                    btn_Sswitch2.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// USB backup handler with usb_backupLink_df, following the tool pattern. It disables the
        /// button, sets resume usb_backup, calls click_function and checkin.Start, then re-enables
        /// the button. Any failure broadcasts 1094 and exits.
        /// </summary>
        private void btn_backup1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_backup1.IsEnabled = false;
                    resume = "usb_backup";
                    final_link = usb_backupLink_df;
                    click_function();
                    checkin.Start();
                    btn_backup1.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// usb_backupLink counterpart of btn_backup1_Click. The resume key is shared, so resume
        /// alone does not show which link was used.
        /// </summary>
        private void btn_backup2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_backup2.IsEnabled = false;
                    resume = "usb_backup";
                    final_link = usb_backupLink;
                    click_function();
                    checkin.Start();
                    btn_backup2.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// dlan handler sending dlanLink_df. It has the same tool-style flow as the USB handlers
        /// and the standard 1094 failure code.
        /// </summary>
        private void btn_dlan1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_dlan1.IsEnabled = false;
                    resume = "dlan";
                    final_link = dlanLink_df;
                    click_function();
                    checkin.Start();
                    btn_dlan1.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// dlanLink counterpart of btn_dlan1_Click with the same resume key dlan.
        /// </summary>
        private void btn_dlan2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_dlan2.IsEnabled = false;
                    resume = "dlan";
                    final_link = dlanLink;
                    click_function();
                    checkin.Start();
                    btn_dlan2.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// OSD handler sending osdLink_df. The button returns to enabled only when click_function
        /// and checkin.Start both finish without throwing.
        /// </summary>
        private void btn_osd1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_osd1.IsEnabled = false;
                    resume = "osd";
                    final_link = osdLink_df;
                    click_function();
                    checkin.Start();
                    btn_osd1.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// osdLink counterpart of btn_osd1_Click, sharing resume key osd and failure code 1094.
        /// </summary>
        private void btn_osd2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_osd2.IsEnabled = false;
                    resume = "osd";
                    final_link = osdLink;
                    click_function();
                    checkin.Start();
                    btn_osd2.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }


        /// <summary>
        /// Hotkey handler that refuses to start while any of three fixed install paths exists. It
        /// shows a message and returns before the probe, so no field changes. Otherwise it runs the
        /// tool pattern with hotkeyLink_df.
        /// </summary>
        private void btn_hotkey1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                // File.Exists returns false for missing paths and for paths it cannot access, so
                // only a visible existing file blocks the click. The || chain stops at the first
                // path found. The paths are fixed under C:\Program Files (x86).
                if (File.Exists("C:\\Program Files (x86)\\Hotkey\\Hotkey.exe") || File.Exists("C:\\Program Files (x86)\\IN OSD\\In-OSD.exe") || File.Exists("C:\\Program Files (x86)\\POSHEX\\POSHX.exe"))
                {
                    System.Windows.MessageBox.Show("Please uninstall previous version Hotkey before you click the button.", "Smart Update");
                    return;
                }
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_hotkey1.IsEnabled = false;
                    resume = "hotkey";
                    final_link = hotkeyLink_df;
                    click_function();
                    checkin.Start();
                    btn_hotkey1.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// hotkeyLink counterpart of btn_hotkey1_Click. It blocks on the same three install paths
        /// before any download.
        /// </summary>
        private void btn_hotkey2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                if (File.Exists("C:\\Program Files (x86)\\Hotkey\\Hotkey.exe") || File.Exists("C:\\Program Files (x86)\\IN OSD\\In-OSD.exe") || File.Exists("C:\\Program Files (x86)\\POSHEX\\POSHX.exe"))
                {
                    System.Windows.MessageBox.Show("Please uninstall previous version Hotkey before you click the button.", "Smart Update");
                    return;
                }
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_hotkey2.IsEnabled = false;
                    resume = "hotkey";
                    final_link = hotkeyLink;
                    click_function();
                    checkin.Start();
                    btn_hotkey2.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// ap handler sending apLink_df through the shared tool pattern, with failure code 1094.
        /// </summary>
        private void btn_ap1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_ap1.IsEnabled = false;
                    resume = "ap";
                    final_link = apLink_df;
                    click_function();
                    checkin.Start();
                    btn_ap1.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// apLink counterpart of btn_ap1_Click with the same resume key ap.
        /// </summary>
        private void btn_ap2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_ap2.IsEnabled = false;
                    resume = "ap";
                    final_link = apLink;
                    click_function();
                    checkin.Start();
                    btn_ap2.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Macro handler with macroLink_df. Its failure broadcast uses 1099 rather than 1094.
        /// </summary>
        private void btn_macro1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_macro1.IsEnabled = false;
                    resume = "macro";
                    final_link = macroLink_df;
                    click_function();
                    checkin.Start();
                    btn_macro1.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1099);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// macroLink counterpart of btn_macro1_Click. Its failure code is 1100, one above the other
        /// macro button's, so each macro button reports its own code.
        /// </summary>
        private void btn_macro2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_macro2.IsEnabled = false;
                    resume = "macro";
                    final_link = macroLink;
                    click_function();
                    checkin.Start();
                    btn_macro2.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1100);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// XSplit handler with xsplitLink_df and failure code 1106.
        /// </summary>
        private void btn_xsplit1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_xsplit1.IsEnabled = false;
                    resume = "xsplit";
                    final_link = xsplitLink_df;
                    click_function();
                    checkin.Start();
                    btn_xsplit1.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1106);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// xsplitLink counterpart of btn_xsplit1_Click, with failure code 1107.
        /// </summary>
        private void btn_xsplit2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_xsplit2.IsEnabled = false;
                    resume = "xsplit";
                    final_link = xsplitLink;
                    click_function();
                    checkin.Start();
                    btn_xsplit2.IsEnabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr code = new UIntPtr(1107);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        #endregion

        #region FEATURE WU News
        /// <summary>
        /// News item handler. It follows the BIOS pattern with click_name set to update:
        /// click_function, then rotation_on, then process exit. It never sets resume, and its catch
        /// leaves resume unchanged, so resume keeps whatever an earlier tool click gave it.
        /// checkin.Start is not called here.
        /// </summary>
        private void btn_wu1_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu1.IsEnabled = false;
                    // Each of the nine news handlers differs only in the link written to
                    // final_link: wu1link here, up to wuAlink in btn_wuA_Click.
                    final_link = wu1link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    // The failure path sends the common code 1094 and exits, the same code most
                    // tool handlers use, without clearing resume.
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// News handler for wu2link. Apart from the link it is the same as btn_wu1_Click, ending
        /// the process after rotation_on.
        /// </summary>
        private void btn_wu2_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu2.IsEnabled = false;
                    final_link = wu2link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// News handler for wu3link. It disables its button, which is never re-enabled because both
        /// paths exit the process.
        /// </summary>
        private void btn_wu3_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu3.IsEnabled = false;
                    final_link = wu3link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// News handler for wu4link. It sets click_name to update before click_function, as every
        /// news handler does.
        /// </summary>
        private void btn_wu4_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu4.IsEnabled = false;
                    final_link = wu4link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// News handler for wu5link. A failed alive.xml probe skips click_function entirely and
        /// goes to the 1094 broadcast and exit.
        /// </summary>
        private void btn_wu5_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu5.IsEnabled = false;
                    final_link = wu5link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// News handler for wu6link, with the same probe, click_function, rotation_on and exit
        /// sequence.
        /// </summary>
        private void btn_wu6_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu6.IsEnabled = false;
                    final_link = wu6link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// News handler for wu7link. resume is left untouched on both the success and failure
        /// paths.
        /// </summary>
        private void btn_wu7_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu7.IsEnabled = false;
                    final_link = wu7link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// News handler for wu8link, ending in Environment.Exit whether the download succeeds or
        /// fails.
        /// </summary>
        private void btn_wu8_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu8.IsEnabled = false;
                    final_link = wu8link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// News handler for wu9link, identical to the others apart from the link and button.
        /// </summary>
        private void btn_wu9_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu9.IsEnabled = false;
                    final_link = wu9link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// News handler for wuAlink, the last of the news buttons, following the same
        /// exit-after-rotation_on pattern.
        /// </summary>
        private void btn_wuA_Click(object sender, RoutedEventArgs e)
        {
            if (this.Opacity >= 1)
            {
                try
                {
                    System.Net.WebClient client_alive = new System.Net.WebClient();
                    client_alive.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wuA.IsEnabled = false;
                    final_link = wuAlink;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    Environment.Exit(Environment.ExitCode);
                }
                catch
                {
                    UIntPtr code = new UIntPtr(1094);
                    SendMessage((IntPtr)HWND_BROADCAST, MSG_SHOW, code, IntPtr.Zero);
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }
        #endregion

        #region APP DATA
        /// <summary>
        /// Fills the demo panel for the first app entry from the p01 fields. It does no network
        /// probe or Opacity check, so it runs whenever clicked. Each demo button gets a style
        /// looked up by resource key and a Tag value. demo_img then shows the image named by
        /// btn_demo1's Tag.
        /// </summary>
        private void btn_pz01_Click(object sender, RoutedEventArgs e)
        {
            // app_hidden is called first, before any demo control is filled in.
            app_hidden();
            demo_title.Content = p01b1;
            demo_des.Content = p01b2;
            // FindResource throws if the key is not found in the resource lookup. The as cast
            // yields null instead of throwing when the resource found is not a Style.
            btn_demo1.Style = this.FindResource("mkt_btn01_01") as Style;
            btn_demo1.Tag = p01a1;
            btn_demo2.Style = this.FindResource("mkt_btn01_02") as Style;
            btn_demo2.Tag = p01a2;
            btn_demo3.Style = this.FindResource("mkt_btn01_03") as Style;
            btn_demo3.Tag = p01a3;
            // btn_demo4 gets only a Tag, p01b3, and keeps its current style.
            btn_demo4.Tag = p01b3;
            // new Uri without a UriKind requires p01a1 to be an absolute URI string; a relative
            // path throws UriFormatException. The BitmapImage is created from that Uri.
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            // demo1, whose Tag supplies the image now shown, is disabled while demo2 and demo3 are
            // enabled. The three Enabled states set here always leave exactly one of them
            // disabled.
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        #endregion

    }
}
