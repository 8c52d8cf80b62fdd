/*
 * Handles clicks and pointer events for the main form's driver icons, its two tabs, its tray icon
 * and its custom scrollbar. Before starting an update, the icon handlers download a status file;
 * if that or any later step throws, they broadcast a window message and end the process. On
 * success a handler records the pending item in resume, stores its link in final_link and calls
 * click_function, keeping its button disabled meanwhile. The rows of the second tab follow the
 * same path but call rotation_on and then exit the process. Tab clicks swap the visible panel, the
 * background and the column titles, using each tab button's Tag as its active flag, and
 * update_location lays out the update rows and their labels.
 */
#define release

using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.ServiceProcess;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        #region 圖示"載入"
        /// <summary>
        /// Touchpad icon click. Two labels, the model label and the OS label, pick one of three
        /// branches, and all but one path run the same start sequence. For example, with the
        /// checked model, "Windows 8.1" and a different value in p27bioslv, the handler only shows
        /// a message and returns, with nothing downloaded and no field changed.
        /// </summary>
        void btn_touchpad1_Click(object sender, EventArgs e)
        {

            // Clicks are ignored unless the form is fully opaque; any other Opacity, such as 0.5,
            // makes the whole handler a no-op.
            if (this.Opacity == 1.0)
            {
                // Only the checked model on Windows 8.1 needs the BIOS string check. The two
                // else-if branches cover that model on any other OS and every other model, so
                // exactly one branch runs.
                if (modelLabel.Text == "P27K" && OSLabel.Text == "Windows 8.1")
                {
                    // p27bioslv is compared as an exact, case-sensitive string, and the else-if
                    // below is its exact complement, so one of the two always runs.
                    if (p27bioslv == "1.03.01RGI") //bios = 1.03.01RGI的P27K X3 更新touchpad
                    {
                        try
                        {
                            System.Net.WebClient xml = new System.Net.WebClient();
                            // Any failure of this download skips straight to the catch before any
                            // button or field changes. goal is joined to the file name without a
                            // separator, so goal has to end with one for the file to land inside
                            // that folder.
                            xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                            // The button stays disabled while click_function runs and is
                            // re-enabled only if that call returns without throwing.
                            btn_touchpad1.Enabled = false;
                            // resume names the item in progress; the catch resets it to null.
                            resume = "touchpad";
                            final_link = touchpadLink_df;
                            // final_link and resume are set before this call, so they already hold
                            // the touchpad values when click_function runs.
                            click_function();
                            // checkin is enabled only on this success path, after click_function
                            // has returned.
                            checkin.Enabled = true;
                            btn_touchpad1.Enabled = true;
                        }
                        catch
                        {
                            // Reached when the download or anything inside click_function throws;
                            // resume is cleared before the broadcast and exit.
                            resume = null;
                            UIntPtr newWparam = new UIntPtr(1006u);
                            // Broadcasts to all top-level windows with wParam 1006 and a zero
                            // lParam. The same pair is sent from every failure path in this file.
                            SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                            // Ends the process at once with the current exit code, so nothing
                            // after this runs and the form does not stay open after a failed
                            // start.
                            System.Environment.Exit(System.Environment.ExitCode);
                        }
                    }
                    else if (p27bioslv != "1.03.01RGI") //bios != 1.03.01RGI的P27K X3不更新touchpad
                    {
                        // Exits without downloading or touching resume, final_link or the button,
                        // so the user can click again after acting on the message.
                        MessageBox.Show("Please update your bios to 1.03.01RGI.\nAnd uninstall touch pad driver first.", "Smart Update");
                        return;
                    }
                }
                else if (modelLabel.Text == "P27K" && OSLabel.Text != "Windows 8.1") //P27K(只有X5)可以直接更新，驅動會判斷os
                {
                    // Same start sequence as above; this branch doesn't test the BIOS string at
                    // all.
                    try
                    {
                        System.Net.WebClient xml = new System.Net.WebClient();
                        xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_touchpad1.Enabled = false;
                        resume = "touchpad";
                        // touchpadLink_df is used in all three branches, so the model and OS only
                        // decide whether the update may start, not which link it uses.
                        final_link = touchpadLink_df;
                        click_function();
                        checkin.Enabled = true;
                        btn_touchpad1.Enabled = true;
                    }
                    catch
                    {
                        // Identical failure handling to the first branch: clear resume, broadcast
                        // 1006, exit.
                        resume = null;
                        UIntPtr newWparam = new UIntPtr(1006u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                        System.Environment.Exit(System.Environment.ExitCode);
                    }
                }
                else if (modelLabel.Text != "P27K") //其他型號的驅動直接更新
                {
                    // Any model label other than the checked one goes straight to the start
                    // sequence, whatever the OS label says.
                    try
                    {
                        System.Net.WebClient xml = new System.Net.WebClient();
                        xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_touchpad1.Enabled = false;
                        resume = "touchpad";
                        // Same link and resume value as the other two branches.
                        final_link = touchpadLink_df;
                        click_function();
                        checkin.Enabled = true;
                        btn_touchpad1.Enabled = true;
                    }
                    catch
                    {
                        // Failure handling is the same in all three touchpad branches.
                        resume = null;
                        UIntPtr newWparam = new UIntPtr(1006u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                        System.Environment.Exit(System.Environment.ExitCode);
                    }
                }
            }
        }


        /// <summary>
        /// Smart switch icon click. It follows the common icon sequence but also sends an extra
        /// broadcast and sets click_name.
        /// </summary>
        void btn_smar_switch1_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    // The extra broadcast below is sent only if this download succeeds.
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    //砍SW
                    UIntPtr wParam = new UIntPtr(9527u);
                    // A broadcast with wParam 9527 is sent before the button is disabled and
                    // before click_function runs; the failure path uses 1006 instead.
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, System.IntPtr.Zero);

                    btn_smar_switch1.Enabled = false;
                    resume = "smar_switch";
                    final_link = smar_switchLink_df;
                    // Among the icon handlers, only this one sets click_name. The others leave
                    // whatever value it already holds when they call click_function.
                    click_name = "smar_switch";
                    click_function();
                    checkin.Enabled = true;
                    btn_smar_switch1.Enabled = true;
                }
                catch
                {
                    // A failure after the 9527 broadcast still clears resume and exits; nothing
                    // here undoes that earlier broadcast.
                    resume = null;
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }


        /// <summary>
        /// Icon click with no model or OS checks. It uses resume "ap" and apLink_df in the common
        /// sequence.
        /// </summary>
        void btn_ap1_Click(object sender, EventArgs e)
        {

            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_ap1.Enabled = false;
                    // The string written to resume is this handler's own key; the catch sets it
                    // back to null.
                    resume = "ap";
                    final_link = apLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_ap1.Enabled = true;
                }
                catch
                {
                    // Download or click_function failure ends the process after broadcasting 1006.
                    resume = null;
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }


        /// <summary>
        /// Icon click with resume "intelrps" and intelrpsLink_df; otherwise the same as the ap
        /// handler.
        /// </summary>
        void btn_intelrps1_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_intelrps1.Enabled = false;
                    resume = "intelrps";
                    final_link = intelrpsLink_df;
                    click_function();
                    // Reached only if click_function returned normally.
                    checkin.Enabled = true;
                    btn_intelrps1.Enabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }


        /// <summary>
        /// Icon click with resume "usb_backup" and usb_backupLink_df.
        /// </summary>
        void btn_usb_backup1_Click(object sender, EventArgs e)
        {

            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    // The button is disabled only after the download has succeeded, so a failed
                    // download never leaves it disabled before exit.
                    btn_usb_backup1.Enabled = false;
                    resume = "usb_backup";
                    final_link = usb_backupLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_usb_backup1.Enabled = true;
                }
                catch
                {
                    resume = null;
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }


        /// <summary>
        /// Icon click with resume "nvga" and nvgaLink_df.
        /// </summary>
        void btn_nvga1_Click(object sender, EventArgs e)
        {

            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_nvga1.Enabled = false;
                    resume = "nvga";
                    final_link = nvgaLink_df;
                    click_function();
                    checkin.Enabled = true;
                    btn_nvga1.Enabled = true;
                }
                catch
                {
                    // Same failure path as the other icon handlers.
                    resume = null;
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }
        #endregion

        #region 換畫面Tab
        /// <summary>
        /// Switches to the first tab if it is not already active.
        /// </summary>
        private void btn_tab1_Click(object sender, EventArgs e)
        {
            // Tag may start as a designer string and later holds the ints 0 or 1. Because
            // 0.ToString() is "0", this test works for both forms.
            if (btn_tab1.Tag.ToString() == "0")
            {
                panel1.Visible = true;
                // Two specific model labels get an alternate background; every other label uses
                // the default image.
                if (modelLabel.Text == "C504" || modelLabel.Text == "C505")
                {
                    this.BackgroundImage = Smart_update.Properties.Resources.bratevel_bg;
                }
                else
                {
                    this.BackgroundImage = Smart_update.Properties.Resources.bg_n;
                }
                panel_bottom.BackgroundImage = Smart_update.Properties.Resources.bg_nd;
                // The bottom strip is 734×9 at (22,556) on this tab, versus 763×10 at (22,555) on
                // the second tab.
                panel_bottom.Size = new System.Drawing.Size(734, 9);
                panel_bottom.Location = new System.Drawing.Point(22, 556);
                panel1.Visible = true;
                // The custom scrollbar only drives panel1, so it is shown together with it.
                customScrollbar1.Visible = true;
                panel2.Visible = false;
                title_1.Text = "Device";
                // Title positions are set on every switch because the second tab moves and
                // relabels these same controls.
                title_1.Location = new Point(102, 70);
                title_2.Text = "Driver Version";
                title_2.Location = new Point(282, 70);
                title3.Text = "Official Driver";
                title3.Location = new Point(444, 70);
                title4.Visible = true;
                btn_tab1.BackgroundImage = Smart_update.Properties.Resources.tab1_on;
                btn_tab2.BackgroundImage = Smart_update.Properties.Resources.tab2_off;
                // Swapping the Tags makes a repeated click on the active tab do nothing and lets
                // the other tab's click pass its own check.
                btn_tab1.Tag = 1;
                btn_tab2.Tag = 0;
            }
        }

        /// <summary>
        /// Switches to the second tab, but only when u_check allows it.
        /// </summary>
        private void btn_tab2_Click(object sender, EventArgs e)
        {
            // u_check is a string state: "true" allows the switch, "false" or null and "offline"
            // each show a message, and any other value makes the click do nothing.
            if (u_check == "true")
            {
                // Same Tag test as the first tab; a click on the already active tab is ignored.
                if (btn_tab2.Tag.ToString() == "0")
                {
                    panel1.Visible = false;
                    // The same two model labels choose the alternate background for this tab.
                    if (modelLabel.Text == "C504" || modelLabel.Text == "C505")
                    {
                        this.BackgroundImage = Smart_update.Properties.Resources.bratevel_bg2;
                    }
                    else
                    {
                        this.BackgroundImage = Smart_update.Properties.Resources.bg_n2;
                    }
                    panel_bottom.BackgroundImage = Smart_update.Properties.Resources.bg_down;
                    panel_bottom.Size = new System.Drawing.Size(763, 10);
                    panel_bottom.Location = new System.Drawing.Point(22, 555);
                    panel1.Visible = false;
                    // The scrollbar is hidden because panel1, the panel it scrolls, is hidden.
                    customScrollbar1.Visible = false;
                    panel2.Visible = true;
                    title_1.Text = "Name";
                    title_1.Location = new Point(105, 70);
                    title_2.Text = "Date";
                    title_2.Location = new Point(375, 70);
                    title3.Text = "Download";
                    title3.Location = new Point(610, 70);
                    // The second tab has three columns, so the fourth title is hidden; the first
                    // tab shows it again.
                    title4.Visible = false;
                    btn_tab1.BackgroundImage = Smart_update.Properties.Resources.tab1_off;
                    btn_tab2.BackgroundImage = Smart_update.Properties.Resources.tab2_on;
                    // The Tags are reversed relative to the first tab's handler.
                    btn_tab1.Tag = 0;
                    btn_tab2.Tag = 1;
                }
            }
            else if (u_check == "false" || u_check == null)
            {
                // Shown for "false" and for an unset u_check; the tab stays on its current view.
                MessageBox.Show("Contoso will provide service for you as soon as possible.", "Smart Update");
            }
            else if (u_check == "offline")
            {
                // Shown only for the "offline" state.
                MessageBox.Show("Please connect to internet, then restart Smart Update.", "Smart Update");
            }
        }
        #endregion

        #region 內容物留空
        /// <summary>
        /// First update row of the second tab. It stores wu1link and click_name "update", calls
        /// click_function, then rotation_on, and the process ends whether it succeeds or fails.
        /// </summary>
        private void btn_wu1_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    // As in the icon handlers, a failed download goes straight to the broadcast
                    // and exit.
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu1.Enabled = false;
                    final_link = wu1link;
                    click_name = "update";
                    click_function();
                    // rotation_on runs only after click_function has returned normally.
                    rotation_on();
                    // The process also exits on success, so the button is never re-enabled and the
                    // form closes after one start.
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                catch
                {
                    // Unlike the icon handlers, this catch does not clear resume; these rows never
                    // set it.
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Second row; same sequence with wu2link.
        /// </summary>
        private void btn_wu2_Click(object sender, EventArgs e)
        {

            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu2.Enabled = false;
                    // Each row differs only in which link field it copies into final_link.
                    final_link = wu2link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                catch
                {
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Third row, using wu3link.
        /// </summary>
        private void btn_wu3_Click(object sender, EventArgs e)
        {

            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    // The button is disabled after a successful download; the exit that follows
                    // makes the change final.
                    btn_wu3.Enabled = false;
                    final_link = wu3link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                catch
                {
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Fourth row, using wu4link.
        /// </summary>
        private void btn_wu4_Click(object sender, EventArgs e)
        {

            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu4.Enabled = false;
                    final_link = wu4link;
                    click_name = "update";
                    click_function();
                    // Called between click_function and exit, as in every row.
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                catch
                {
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Fifth row, using wu5link.
        /// </summary>
        private void btn_wu5_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu5.Enabled = false;
                    // final_link is overwritten on each row click; only the clicked row's link is
                    // in it when click_function runs.
                    final_link = wu5link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                catch
                {
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Sixth row, using wu6link.
        /// </summary>
        private void btn_wu6_Click(object sender, EventArgs e)
        {

            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu6.Enabled = false;
                    final_link = wu6link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    // Success ends the process just like failure.
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                catch
                {
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Seventh row, using wu7link.
        /// </summary>
        private void btn_wu7_Click(object sender, EventArgs e)
        {

            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu7.Enabled = false;
                    final_link = wu7link;
                    click_name = "update";
                    // click_name is set to the same "update" value by every row.
                    click_function();
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                catch
                {
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Eighth row, using wu8link.
        /// </summary>
        private void btn_wu8_Click(object sender, EventArgs e)
        {

            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu8.Enabled = false;
                    final_link = wu8link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                catch
                {
                    // Failure sends the same 1006 broadcast as the icon handlers.
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Ninth row, using wu9link.
        /// </summary>
        private void btn_wu9_Click(object sender, EventArgs e)
        {

            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wu9.Enabled = false;
                    final_link = wu9link;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    // Exit after rotation_on, as in the other rows.
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                catch
                {
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Tenth row, using wuAlink; it is the last row placed by update_location.
        /// </summary>
        private void btn_wuA_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1.0)
            {
                try
                {
                    System.Net.WebClient xml = new System.Net.WebClient();
                    xml.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                    btn_wuA.Enabled = false;
                    final_link = wuAlink;
                    click_name = "update";
                    click_function();
                    rotation_on();
                    // The process ends here after a successful start.
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                catch
                {
                    UIntPtr newWparam = new UIntPtr(1006u);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, newWparam, IntPtr.Zero);
                    System.Environment.Exit(System.Environment.ExitCode);
                }
            }
        }
        #endregion
        #region ScrollBar拉動時
        //拉動時
        #region 自訂義Bar拉動
        
        private void customScrollbar1_Scroll(object sender, EventArgs e)
        {
            // The scrollbar value is used directly as the pixel offset, so a value of 120 shifts
            // panel1's content up 120 pixels. AutoScrollPosition is set with a positive Y even
            // though WinForms reports it back as negative.
            this.panel1.AutoScrollPosition = new Point(0, customScrollbar1.Value);
            // Keeps the last scroll position in a field so other code in the class can read it.
            scrollValue = customScrollbar1.Value;
            // Forces the scrollbar to repaint its thumb at the new value.
            this.customScrollbar1.Invalidate();
            // Processes pending messages so the panel and scrollbar redraw while the thumb is
            // still being dragged.
            Application.DoEvents();
        }
        #endregion
        #endregion
        #region 收限下右，最小化到右下角小圖示
        //系統t圖示滑鼠點兩下
        private void appICON_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restores the hidden form; hiding the tray icon keeps exactly one of the form and the
            // icon visible.
            this.Show();
            appICON.Visible = false;
        }
        //smaller
        private void smaller_Click(object sender, EventArgs e)
        {
            // Hides the form instead of minimizing it, so it disappears from the taskbar until the
            // tray icon is double-clicked.
            this.Hide();
            appICON.Visible = true;
            // The balloon is shown with a 5000 ms timeout each time the form is hidden.
            appICON.ShowBalloonTip(5000, "Smart Update", "Click to zoom out", ToolTipIcon.Info);
        }
        #endregion

        #region 把更新圖示全都在此處定位，而carousel都是中間(加判斷應該可以不製作此function)
        /// <summary>
        /// Stacks the ten update row buttons in one column and centers each row's two labels on it.
        /// </summary>
        private void update_location()
        {
            // The first button anchors the column at x 568, y 5; every other row copies its X.
            btn_wu1.Location = new Point(568, 5);
            // Each row sits 5 px below the bottom of the previous one. For example, with 40 px
            // buttons row 2 is at y 5+40+5=50 and row 3 at 95. The lines must stay in this order,
            // since each one reads the location just set above it.
            btn_wu2.Location = new Point(btn_wu1.Location.X, btn_wu1.Location.Y + btn_wu1.Size.Height + 5);
            btn_wu3.Location = new Point(btn_wu1.Location.X, btn_wu2.Location.Y + btn_wu2.Size.Height + 5);
            btn_wu4.Location = new Point(btn_wu1.Location.X, btn_wu3.Location.Y + btn_wu3.Size.Height + 5);
            btn_wu5.Location = new Point(btn_wu1.Location.X, btn_wu4.Location.Y + btn_wu4.Size.Height + 5);
            btn_wu6.Location = new Point(btn_wu1.Location.X, btn_wu5.Location.Y + btn_wu5.Size.Height + 5);
            btn_wu7.Location = new Point(btn_wu1.Location.X, btn_wu6.Location.Y + btn_wu6.Size.Height + 5);
            btn_wu8.Location = new Point(btn_wu1.Location.X, btn_wu7.Location.Y + btn_wu7.Size.Height + 5);
            btn_wu9.Location = new Point(btn_wu1.Location.X, btn_wu8.Location.Y + btn_wu8.Size.Height + 5);
            btn_wuA.Location = new Point(btn_wu1.Location.X, btn_wu9.Location.Y + btn_wu9.Size.Height + 5);

            // Each row's first label is centered on x 123 and its second on x 381, both centered
            // vertically on the row's button. For a button at y 50 with height 40 and a label of
            // height 20, the label gets y 50+20-10=60. The integer division drops odd halves.
            wu11.Location = new Point(123 - wu11.Size.Width / 2, btn_wu1.Location.Y + btn_wu1.Size.Height / 2 - wu11.Size.Height / 2);
            wu12.Location = new Point(381 - wu12.Size.Width / 2, btn_wu1.Location.Y + btn_wu1.Size.Height / 2 - wu12.Size.Height / 2);
            wu21.Location = new Point(123 - wu21.Size.Width / 2, btn_wu2.Location.Y + btn_wu2.Size.Height / 2 - wu21.Size.Height / 2);
            wu22.Location = new Point(381 - wu22.Size.Width / 2, btn_wu2.Location.Y + btn_wu2.Size.Height / 2 - wu22.Size.Height / 2);
            wu31.Location = new Point(123 - wu31.Size.Width / 2, btn_wu3.Location.Y + btn_wu3.Size.Height / 2 - wu31.Size.Height / 2);
            wu32.Location = new Point(381 - wu32.Size.Width / 2, btn_wu3.Location.Y + btn_wu3.Size.Height / 2 - wu32.Size.Height / 2);
            wu41.Location = new Point(123 - wu41.Size.Width / 2, btn_wu4.Location.Y + btn_wu4.Size.Height / 2 - wu41.Size.Height / 2);
            wu42.Location = new Point(381 - wu42.Size.Width / 2, btn_wu4.Location.Y + btn_wu4.Size.Height / 2 - wu42.Size.Height / 2);
            wu51.Location = new Point(123 - wu51.Size.Width / 2, btn_wu5.Location.Y + btn_wu5.Size.Height / 2 - wu51.Size.Height / 2);
            wu52.Location = new Point(381 - wu52.Size.Width / 2, btn_wu5.Location.Y + btn_wu5.Size.Height / 2 - wu52.Size.Height / 2);
            wu61.Location = new Point(123 - wu61.Size.Width / 2, btn_wu6.Location.Y + btn_wu6.Size.Height / 2 - wu61.Size.Height / 2);
            wu62.Location = new Point(381 - wu62.Size.Width / 2, btn_wu6.Location.Y + btn_wu6.Size.Height / 2 - wu62.Size.Height / 2);
            wu71.Location = new Point(123 - wu71.Size.Width / 2, btn_wu7.Location.Y + btn_wu7.Size.Height / 2 - wu71.Size.Height / 2);
            wu72.Location = new Point(381 - wu72.Size.Width / 2, btn_wu7.Location.Y + btn_wu7.Size.Height / 2 - wu72.Size.Height / 2);
            wu81.Location = new Point(123 - wu81.Size.Width / 2, btn_wu8.Location.Y + btn_wu8.Size.Height / 2 - wu81.Size.Height / 2);
            wu82.Location = new Point(381 - wu82.Size.Width / 2, btn_wu8.Location.Y + btn_wu8.Size.Height / 2 - wu82.Size.Height / 2);
            wu91.Location = new Point(123 - wu91.Size.Width / 2, btn_wu9.Location.Y + btn_wu9.Size.Height / 2 - wu91.Size.Height / 2);
            wu92.Location = new Point(381 - wu92.Size.Width / 2, btn_wu9.Location.Y + btn_wu9.Size.Height / 2 - wu92.Size.Height / 2);
            wuA1.Location = new Point(123 - wuA1.Size.Width / 2, btn_wuA.Location.Y + btn_wuA.Size.Height / 2 - wuA1.Size.Height / 2);
            wuA2.Location = new Point(381 - wuA2.Size.Width / 2, btn_wuA.Location.Y + btn_wuA.Size.Height / 2 - wuA2.Size.Height / 2);


        }
        #endregion

        #region 右上角關閉縮小製作hover、mousedown
        /// <summary>
        /// Pressed image for the minimize box. MouseMove also fires while the button is held, so
        /// moving after the press switches to the hover image.
        /// </summary>
        private void smaller_MouseDown(object sender, MouseEventArgs e)
        {
            smaller.BackgroundImage = Smart_update.Properties.Resources.minimize_on;
        }

        /// <summary>
        /// Leaving restores the idle image, whatever state came before.
        /// </summary>
        private void smaller_MouseLeave(object sender, EventArgs e)
        {
            smaller.BackgroundImage = Smart_update.Properties.Resources.minimize_off;
        }

        /// <summary>
        /// Fires on every pointer move over the control, so the hover image is reapplied
        /// continuously.
        /// </summary>
        private void smaller_MouseMove(object sender, MouseEventArgs e)
        {
            smaller.BackgroundImage = Smart_update.Properties.Resources.minimize_over;
        }

        /// <summary>
        /// Pressed image for the close box, following the same three-state scheme as minimize.
        /// </summary>
        private void close_MouseDown(object sender, MouseEventArgs e)
        {
            close.BackgroundImage = Smart_update.Properties.Resources.close_on;
        }

        /// <summary>
        /// Idle image once the pointer leaves.
        /// </summary>
        private void close_MouseLeave(object sender, EventArgs e)
        {
            close.BackgroundImage = Smart_update.Properties.Resources.close_off;
        }

        /// <summary>
        /// Hover image, reapplied on each move and so also replacing the pressed image.
        /// </summary>
        private void close_MouseMove(object sender, MouseEventArgs e)
        {
            close.BackgroundImage = Smart_update.Properties.Resources.close_over;
        }
        #endregion

        #region chipset
        /// <summary>
        /// For the driver buttons, hovering and pressing show the same image, so only leaving
        /// changes it back.
        /// </summary>
        private void btn_chipset_MouseMove(object sender, MouseEventArgs e)
        {
            btn_chipset.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Leaving is the only event in this file that restores the idle image.
        /// </summary>
        private void btn_chipset_MouseLeave(object sender, EventArgs e)
        {
            btn_chipset.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        /// <summary>
        /// Same image as hover; a press makes no visible change while the pointer is already over
        /// the button.
        /// </summary>
        private void btn_chipset_MouseDown(object sender, MouseEventArgs e)
        {
            btn_chipset.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region intelrs
        /// <summary>
        /// Same hover and press scheme as chipset, applied to btn_intelrs.
        /// </summary>
        private void btn_intelrs_MouseDown(object sender, MouseEventArgs e)
        {
            btn_intelrs.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Idle image on leave.
        /// </summary>
        private void btn_intelrs_MouseLeave(object sender, EventArgs e)
        {
            btn_intelrs.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_intelrs_MouseMove(object sender, MouseEventArgs e)
        {
            btn_intelrs.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region intelme
        /// <summary>
        /// Same scheme for btn_intelme.
        /// </summary>
        private void btn_intelme_MouseDown(object sender, MouseEventArgs e)
        {
            btn_intelme.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Idle image on leave.
        /// </summary>
        private void btn_intelme_MouseLeave(object sender, EventArgs e)
        {
            btn_intelme.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_intelme_MouseMove(object sender, MouseEventArgs e)
        {
            btn_intelme.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region intelrps
        /// <summary>
        /// Same scheme for btn_intelrps, the hover visuals of the row whose click handler starts
        /// the intelrps update.
        /// </summary>
        private void btn_intelrps_MouseDown(object sender, MouseEventArgs e)
        {
            btn_intelrps.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Idle image on leave.
        /// </summary>
        private void btn_intelrps_MouseLeave(object sender, EventArgs e)
        {
            btn_intelrps.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_intelrps_MouseMove(object sender, MouseEventArgs e)
        {
            btn_intelrps.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region vga
        /// <summary>
        /// Same scheme for btn_vga.
        /// </summary>
        private void btn_vga_MouseDown(object sender, MouseEventArgs e)
        {
            btn_vga.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Idle image on leave.
        /// </summary>
        private void btn_vga_MouseLeave(object sender, EventArgs e)
        {
            btn_vga.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_vga_MouseMove(object sender, MouseEventArgs e)
        {
            btn_vga.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region nvga
        /// <summary>
        /// Same scheme for btn_nvga.
        /// </summary>
        private void btn_nvga_MouseDown(object sender, MouseEventArgs e)
        {
            btn_nvga.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Idle image on leave.
        /// </summary>
        private void btn_nvga_MouseLeave(object sender, EventArgs e)
        {
            btn_nvga.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_nvga_MouseMove(object sender, MouseEventArgs e)
        {
            btn_nvga.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region audio
        /// <summary>
        /// Same scheme for btn_audio.
        /// </summary>
        private void btn_audio_MouseDown(object sender, MouseEventArgs e)
        {
            btn_audio.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Idle image on leave.
        /// </summary>
        private void btn_audio_MouseLeave(object sender, EventArgs e)
        {
            btn_audio.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_audio_MouseMove(object sender, MouseEventArgs e)
        {
            btn_audio.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region lan
        /// <summary>
        /// Same scheme for btn_lan.
        /// </summary>
        private void btn_lan_MouseDown(object sender, MouseEventArgs e)
        {
            btn_lan.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Idle image on leave.
        /// </summary>
        private void btn_lan_MouseLeave(object sender, EventArgs e)
        {
            btn_lan.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_lan_MouseMove(object sender, MouseEventArgs e)
        {
            btn_lan.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region wifi
        /// <summary>
        /// Same scheme for btn_wifi.
        /// </summary>
        private void btn_wifi_MouseDown(object sender, MouseEventArgs e)
        {
            btn_wifi.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Idle image on leave.
        /// </summary>
        private void btn_wifi_MouseLeave(object sender, EventArgs e)
        {
            btn_wifi.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_wifi_MouseMove(object sender, MouseEventArgs e)
        {
            btn_wifi.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region bt
        /// <summary>
        /// Same scheme for btn_bt.
        /// </summary>
        private void btn_bt_MouseDown(object sender, MouseEventArgs e)
        {
            btn_bt.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Idle image on leave.
        /// </summary>
        private void btn_bt_MouseLeave(object sender, EventArgs e)
        {
            btn_bt.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_bt_MouseMove(object sender, MouseEventArgs e)
        {
            btn_bt.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        #endregion

        #region three5g
        /// <summary>
        /// Same scheme for btn_three5g, the last button with hover visuals here.
        /// </summary>
        private void btn_three5g_MouseDown(object sender, MouseEventArgs e)
        {
            btn_three5g.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Idle image on leave; after a press, the click image stays until the pointer leaves the
        /// button.
        /// </summary>
        private void btn_three5g_MouseLeave(object sender, EventArgs e)
        {
            btn_three5g.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }

        private void btn_three5g_MouseMove(object sender, MouseEventArgs e)
        {
            btn_three5g.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        #endregion
    }
}
