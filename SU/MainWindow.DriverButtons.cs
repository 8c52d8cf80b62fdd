    /*
     * Manages the driver-download panel of the main window and keeps the local sumkt.dll up to
     * date. mkt_hv collapses the spacer under each of the 52 pz product buttons whose caption is
     * empty, then sizes the product scrollbar from the laid-out zone and hides it when mktCount is
     * 12 or less. dll_compare_function turns the server and local version strings into integers
     * and calls update_dll when the local copy is older or either version is missing; update_dll
     * downloads the file, runs the comparison again under a reentrancy flag, then runs mkt_hv.
     * Every click handler follows one pattern: download alive.xml as a gate, store an item key in
     * resume and a link in final_link, call click_function, start checkin, and on any exception
     * broadcast a message and end the process.
     */
    using System;
    using System.IO;
    using System.Windows;
    using System.Diagnostics;
    using System.Windows.Controls;

    namespace SU
    {
        public partial class MainWindow : Window
        {
            //===========選單高度==================================================
            private void mkt_hv()
            {
                #region 豬豬
                // Each pz button from 01 to 52 has a matching _space element, and when the
                // button's caption text is empty that spacer's height is set to 0 so the list
                // closes up. This method only collapses spacers and never restores one, so a
                // spacer stays at 0 even if its button gets text later. Each Content must be
                // non-null for ToString to succeed.
                if (btn_pz01.Content.ToString() == "") { btn_pz01_space.Height = 0; }
                if (btn_pz02.Content.ToString() == "") { btn_pz02_space.Height = 0; }
                if (btn_pz03.Content.ToString() == "") { btn_pz03_space.Height = 0; }
                if (btn_pz04.Content.ToString() == "") { btn_pz04_space.Height = 0; }
                if (btn_pz05.Content.ToString() == "") { btn_pz05_space.Height = 0; }
                if (btn_pz06.Content.ToString() == "") { btn_pz06_space.Height = 0; }
                if (btn_pz07.Content.ToString() == "") { btn_pz07_space.Height = 0; }
                if (btn_pz08.Content.ToString() == "") { btn_pz08_space.Height = 0; }
                if (btn_pz09.Content.ToString() == "") { btn_pz09_space.Height = 0; }
                if (btn_pz10.Content.ToString() == "") { btn_pz10_space.Height = 0; }
                if (btn_pz11.Content.ToString() == "") { btn_pz11_space.Height = 0; }
                if (btn_pz12.Content.ToString() == "") { btn_pz12_space.Height = 0; }
                if (btn_pz13.Content.ToString() == "") { btn_pz13_space.Height = 0; }
                if (btn_pz14.Content.ToString() == "") { btn_pz14_space.Height = 0; }
                if (btn_pz15.Content.ToString() == "") { btn_pz15_space.Height = 0; }
                if (btn_pz16.Content.ToString() == "") { btn_pz16_space.Height = 0; }
                if (btn_pz17.Content.ToString() == "") { btn_pz17_space.Height = 0; }
                if (btn_pz18.Content.ToString() == "") { btn_pz18_space.Height = 0; }
                if (btn_pz19.Content.ToString() == "") { btn_pz19_space.Height = 0; }
                if (btn_pz20.Content.ToString() == "") { btn_pz20_space.Height = 0; }
                if (btn_pz21.Content.ToString() == "") { btn_pz21_space.Height = 0; }
                if (btn_pz22.Content.ToString() == "") { btn_pz22_space.Height = 0; }
                if (btn_pz23.Content.ToString() == "") { btn_pz23_space.Height = 0; }
                if (btn_pz24.Content.ToString() == "") { btn_pz24_space.Height = 0; }
                if (btn_pz25.Content.ToString() == "") { btn_pz25_space.Height = 0; }
                if (btn_pz26.Content.ToString() == "") { btn_pz26_space.Height = 0; }
                if (btn_pz27.Content.ToString() == "") { btn_pz27_space.Height = 0; }
                if (btn_pz28.Content.ToString() == "") { btn_pz28_space.Height = 0; }
                if (btn_pz29.Content.ToString() == "") { btn_pz29_space.Height = 0; }
                if (btn_pz30.Content.ToString() == "") { btn_pz30_space.Height = 0; }
                if (btn_pz31.Content.ToString() == "") { btn_pz31_space.Height = 0; }
                if (btn_pz32.Content.ToString() == "") { btn_pz32_space.Height = 0; }
                if (btn_pz33.Content.ToString() == "") { btn_pz33_space.Height = 0; }
                if (btn_pz34.Content.ToString() == "") { btn_pz34_space.Height = 0; }
                if (btn_pz35.Content.ToString() == "") { btn_pz35_space.Height = 0; }
                if (btn_pz36.Content.ToString() == "") { btn_pz36_space.Height = 0; }
                if (btn_pz37.Content.ToString() == "") { btn_pz37_space.Height = 0; }
                if (btn_pz38.Content.ToString() == "") { btn_pz38_space.Height = 0; }
                if (btn_pz39.Content.ToString() == "") { btn_pz39_space.Height = 0; }
                if (btn_pz40.Content.ToString() == "") { btn_pz40_space.Height = 0; }
                if (btn_pz41.Content.ToString() == "") { btn_pz41_space.Height = 0; }
                if (btn_pz42.Content.ToString() == "") { btn_pz42_space.Height = 0; }
                if (btn_pz43.Content.ToString() == "") { btn_pz43_space.Height = 0; }
                if (btn_pz44.Content.ToString() == "") { btn_pz44_space.Height = 0; }
                if (btn_pz45.Content.ToString() == "") { btn_pz45_space.Height = 0; }
                if (btn_pz46.Content.ToString() == "") { btn_pz46_space.Height = 0; }
                if (btn_pz47.Content.ToString() == "") { btn_pz47_space.Height = 0; }
                if (btn_pz48.Content.ToString() == "") { btn_pz48_space.Height = 0; }
                if (btn_pz49.Content.ToString() == "") { btn_pz49_space.Height = 0; }
                if (btn_pz50.Content.ToString() == "") { btn_pz50_space.Height = 0; }
                if (btn_pz51.Content.ToString() == "") { btn_pz51_space.Height = 0; }
                if (btn_pz52.Content.ToString() == "") { btn_pz52_space.Height = 0; }
                #endregion
                // With 12 or fewer products the bar is still sized but then hidden. With 13 or
                // more it is sized and its Visibility is left as it was, so this method never
                // makes a hidden bar visible again.
                if (mktCount <= 12)//不需要捲軸
                {
                    // UpdateLayout forces a layout pass, so ScrollableHeight and ViewportHeight
                    // include the spacers collapsed above. Reading them without this pass could
                    // return sizes from before the collapse.
                    this.productZone.UpdateLayout();
                    // Maximum takes the scrollable distance and ViewportSize takes the visible
                    // height, which makes the thumb proportional. For example, with Minimum 0, a
                    // scrollable height of 800 and a viewport of 400 give a thumb of 400 / (800 +
                    // 400), one third of the track.
                    this.productScroll.Maximum = this.productZone.ScrollableHeight;
                    this.productScroll.ViewportSize = this.productZone.ViewportHeight;
                    // The bar gets its own layout pass so its new range and thumb size apply
                    // before it is hidden on the next line.
                    this.productScroll.UpdateLayout();
                    this.productScroll.Visibility = Visibility.Hidden;
                }
                else if (mktCount > 12)//需要捲軸
                {
                    // This branch does the same sizing as the one above, so that the bar's range
                    // matches a list long enough to scroll.
                    this.productZone.UpdateLayout();
                    this.productScroll.Maximum = this.productZone.ScrollableHeight;
                    this.productScroll.ViewportSize = this.productZone.ViewportHeight;
                    this.productScroll.UpdateLayout();
                }
            }
            //===================================================================
            //===========sumkt.dll版本比對==================================================
            private void dll_compare_function()
            {
                if (dll_ver_n != null)
                {
                    string str = null;

                    // Split keeps empty pieces, so consecutive or trailing dots add nothing to the
                    // joined result.
                    string[] vList = dll_ver_n.Split('.');
                    for (int x = 0; x < vList.Length; x++) { str += vList[x]; }

                    dll_ver_n = str;
                }

                // The local version comes from sumkt.dll in the folder of the running process's
                // main module. If that file is absent, dll_ver_o is not reassigned here and keeps
                // whatever value it already held.
                if (File.Exists(System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\sumkt.dll"))
                {
                    string str = null;
                    dll_ver_o = FileVersionInfo.GetVersionInfo(System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\sumkt.dll").ProductVersion;//抓檔案內的版本資訊
                    string[] vList = dll_ver_o.Split('.');
                    for (int x = 0; x < vList.Length; x++) { str += vList[x]; }
                    dll_ver_o = str;
                }
                // The flattened strings are compared as integers. A local 1032 against a server
                // 1040 sets dll_compare to true and starts a download, while a local value equal
                // to or above the server value only clears dll_compare. If either string is null,
                // the final else sets dll_compare and downloads anyway. int.Parse throws on
                // non-digit characters or values outside the int range, and that exception leaves
                // this method.
                if (dll_ver_o != null && dll_ver_n != null)
                {
                    // update_dll calls back into this method after downloading. The dll_updating
                    // flag makes that nested call return at once, so a version that still looks
                    // older after the download does not start a second download.
                    if (int.Parse(dll_ver_o) < int.Parse(dll_ver_n)) { dll_compare = true; update_dll(); }//有新的就下載
                    else if (int.Parse(dll_ver_o) > int.Parse(dll_ver_n)) { dll_compare = false; }
                    else if (int.Parse(dll_ver_o) == int.Parse(dll_ver_n)) { dll_compare = false; }
                }
                else { dll_compare = true; update_dll(); }
            }
            //===========下載更新的sumkt.dll到本地端==================================================
            private bool dll_updating = false;
            /// <summary>
            /// dll_updating prevents reentry. The re-check near the end of this method calls
            /// dll_compare_function, which can call update_dll again, and the flag makes that inner
            /// call return immediately instead of repeating the download.
            /// </summary>
            private void update_dll()//連到伺服器端下載更新
            {
                if (dll_updating) { return; }
                dll_updating = true;
                // DownloadFile is synchronous and writes dll_link's content over sumkt.dll beside
                // the executable. A failed download only shows the exception text in a message
                // box, and the method still goes on to re-compare.
                System.Net.WebClient client4 = new System.Net.WebClient();
                try { client4.DownloadFile(dll_link, System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\sumkt.dll"); }
                catch (Exception ex) { MessageBox.Show(ex.ToString()); }
                // Comparing again re-reads dll_ver_o from the file just written and resets
                // dll_compare. The finally block clears the flag even if the comparison throws, so
                // later update attempts are not locked out.
                try { dll_compare_function(); }
                finally { dll_updating = false; }
                // This call is reached only when the re-comparison returns normally. It
                // re-collapses empty product slots and resizes the scrollbar after the update.
                mkt_hv();
            }
            //===========ChipsetUtility==================================================
            private void btn_chipset1_Click(object sender, RoutedEventArgs e)
            {
                // A click does anything only when the window's Opacity is 1 or more. At any lower
                // Opacity the handler returns without downloading or changing state.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        // The alive.xml download into the goal folder comes first. If it throws
                        // for any reason, such as a network error or an unwritable path, none of
                        // the following steps run and control goes straight to the catch block.
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        // The button is disabled only while click_function and checkin.Start run
                        // on this thread, and it is re-enabled as soon as both return.
                        btn_chipset1.IsEnabled = false;
                        // resume records which item was requested. Handlers whose names end in 1
                        // set final_link to the _df link, and those ending in 2 use the plain
                        // link.
                        resume = "chipset";
                        final_link = chipsetLink_df;
                        // The chipset handlers do not set click_name, so click_function sees
                        // whatever value an earlier click left there.
                        click_function();
                        checkin.Start();
                        btn_chipset1.IsEnabled = true;
                    }
                    catch
                    {
                        // Any exception from the probe, click_function or checkin.Start lands
                        // here. resume is cleared, SendMessage goes to HWND_BROADCAST with
                        // MSG_SHOW, a wParam of 1094 and a zero lParam, and then the process exits
                        // with its current ExitCode.
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        // The process ends here, so the button disabled inside the try block is
                        // never re-enabled on this path.
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is the same flow as btn_chipset1_Click, but final_link gets chipsetLink. Both
            /// buttons share the resume key "chipset".
            /// </summary>
            private void btn_chipset2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_chipset2.IsEnabled = false;
                        resume = "chipset";
                        final_link = chipsetLink;
                        click_function();
                        // checkin starts only after click_function has returned without throwing.
                        // If click_function fails, checkin is never started, because the catch
                        // block exits the process.
                        checkin.Start();
                        btn_chipset2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========IRST==================================================
            private void btn_irst1_Click(object sender, RoutedEventArgs e)
            {
                // The opacity gate also guards this pair, so every action below is skipped at any
                // Opacity below 1.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_irst1.IsEnabled = false;
                        resume = "intelrs";
                        final_link = intelrsLink_df;
                        // Unlike the chipset handlers, this pair sets click_name to the same key
                        // as resume before click_function runs.
                        click_name = "intelrs";
                        click_function();
                        checkin.Start();
                        btn_irst1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is the counterpart of btn_irst1_Click using intelrsLink. resume and click_name
            /// get the same key as in the first handler.
            /// </summary>
            private void btn_irst2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_irst2.IsEnabled = false;
                        resume = "intelrs";
                        final_link = intelrsLink;
                        click_name = "intelrs";
                        click_function();
                        // checkin.Start runs only after click_function returns, so anything
                        // checkin reads from resume and final_link already holds this click's
                        // values.
                        checkin.Start();
                        btn_irst2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========IME==================================================
            private void btn_mei1_Click(object sender, RoutedEventArgs e)
            {
                // The mei pair follows the same gate, probe and exit-on-failure sequence as the
                // handlers above.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_mei1.IsEnabled = false;
                        resume = "intelme";
                        final_link = intelmeLink_df;
                        // Both mei buttons write one key to resume and click_name, and only
                        // final_link differs between them. A failure before this line still leaves
                        // click_name at its earlier value, because the catch block clears only
                        // resume.
                        click_name = "intelme";
                        click_function();
                        checkin.Start();
                        btn_mei1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is the plain-link twin of btn_mei1_Click, with final_link set to intelmeLink.
            /// </summary>
            private void btn_mei2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_mei2.IsEnabled = false;
                        resume = "intelme";
                        final_link = intelmeLink;
                        click_name = "intelme";
                        click_function();
                        // checkin is started once per successful click, and a second click runs
                        // Start again with no guard in this handler.
                        checkin.Start();
                        btn_mei2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========TXEI==================================================
            private void btn_txe1_Click(object sender, RoutedEventArgs e)
            {
                // The txe handlers share one resume and click_name key, and the number in the
                // handler's name only picks the link.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_txe1.IsEnabled = false;
                        resume = "inteltxei";
                        final_link = inteltxeiLink_df;
                        // click_name is set after final_link and before click_function, so
                        // click_function sees all three fields updated together.
                        click_name = "inteltxei";
                        click_function();
                        checkin.Start();
                        btn_txe1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is identical to btn_txe1_Click except that final_link takes inteltxeiLink.
            /// </summary>
            private void btn_txe2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        // A fresh WebClient is created on every click and downloads alive.xml
                        // again, overwriting the copy in goal each time.
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_txe2.IsEnabled = false;
                        resume = "inteltxei";
                        final_link = inteltxeiLink;
                        click_name = "inteltxei";
                        click_function();
                        checkin.Start();
                        btn_txe2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========MBI==================================================
            private void btn_mbi1_Click(object sender, RoutedEventArgs e)
            {
                // The mbi pair, like chipset, sets only resume and final_link.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_mbi1.IsEnabled = false;
                        resume = "intelmbi";
                        final_link = intelmbiLink_df;
                        // click_name is not assigned in the mbi handlers, so it keeps the key from
                        // whichever earlier handler last set it.
                        click_function();
                        checkin.Start();
                        btn_mbi1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is the plain-link version of the mbi handler, writing intelmbiLink to
            /// final_link.
            /// </summary>
            private void btn_mbi2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_mbi2.IsEnabled = false;
                        resume = "intelmbi";
                        final_link = intelmbiLink;
                        click_function();
                        checkin.Start();
                        btn_mbi2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========SIO==================================================
            private void btn_Sio1_Click(object sender, RoutedEventArgs e)
            {
                // The Sio handlers store their key in resume exactly as written, mixed case
                // included, and pass it on through click_function.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_Sio1.IsEnabled = false;
                        resume = "intelSio";
                        final_link = intelSioLink_df;
                        // No click_name is set for Sio, so click_function gets the previous
                        // click_name together with this item's resume and final_link.
                        click_function();
                        checkin.Start();
                        btn_Sio1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is the second Sio button, which uses intelSioLink instead of the _df link.
            /// </summary>
            private void btn_Sio2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_Sio2.IsEnabled = false;
                        resume = "intelSio";
                        final_link = intelSioLink;
                        click_function();
                        checkin.Start();
                        btn_Sio2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========VGA==================================================
            private void btn_vga1_Click(object sender, RoutedEventArgs e)
            {
                // The vga pair is one of the four groups (irst, mei, txe, vga) whose handlers also
                // set click_name.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_vga1.IsEnabled = false;
                        resume = "vga";
                        final_link = vgaLink_df;
                        // click_name and resume both become "vga" here, so click_function sees
                        // matching values for this item.
                        click_name = "vga";
                        click_function();
                        checkin.Start();
                        btn_vga1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This mirrors btn_vga1_Click, with final_link taken from vgaLink.
            /// </summary>
            private void btn_vga2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_vga2.IsEnabled = false;
                        resume = "vga";
                        final_link = vgaLink;
                        click_name = "vga";
                        click_function();
                        checkin.Start();
                        btn_vga2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========NVGA==================================================
            private void btn_nvga1_Click(object sender, RoutedEventArgs e)
            {
                // The nvga pair keeps a resume key separate from vga's and leaves click_name
                // alone.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_nvga1.IsEnabled = false;
                        resume = "nvga";
                        final_link = nvgaLink_df;
                        // click_function runs with resume set to "nvga", but click_name keeps
                        // whatever an earlier click left in it.
                        click_function();
                        checkin.Start();
                        btn_nvga1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is the plain-link nvga handler, which sets final_link to nvgaLink.
            /// </summary>
            private void btn_nvga2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_nvga2.IsEnabled = false;
                        resume = "nvga";
                        final_link = nvgaLink;
                        click_function();
                        checkin.Start();
                        btn_nvga2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========audio==================================================
            private void btn_audio1_Click(object sender, RoutedEventArgs e)
            {
                // The audio pair sets only resume and final_link before calling click_function.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_audio1.IsEnabled = false;
                        resume = "audio";
                        final_link = audioLink_df;
                        // If the probe succeeds but click_function throws, the catch block still
                        // clears resume and exits the process, even though final_link has already
                        // been changed.
                        click_function();
                        checkin.Start();
                        btn_audio1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// The second audio button differs only in using audioLink.
            /// </summary>
            private void btn_audio2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_audio2.IsEnabled = false;
                        resume = "audio";
                        final_link = audioLink;
                        click_function();
                        checkin.Start();
                        btn_audio2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========lan==================================================
            private void btn_lan1_Click(object sender, RoutedEventArgs e)
            {
                // The lan handlers follow the shared sequence, with resume set to "lan".
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_lan1.IsEnabled = false;
                        resume = "lan";
                        final_link = lanLink_df;
                        // click_name is not set for lan, so its value still comes from an earlier
                        // click.
                        click_function();
                        checkin.Start();
                        btn_lan1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is the plain-link lan handler, which sets final_link to lanLink.
            /// </summary>
            private void btn_lan2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_lan2.IsEnabled = false;
                        resume = "lan";
                        final_link = lanLink;
                        click_function();
                        checkin.Start();
                        btn_lan2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========wlan==================================================
            private void btn_wifi1_Click(object sender, RoutedEventArgs e)
            {
                // The wifi pair stores "wifi" in resume, and the number in the handler's name
                // decides between wifiLink_df and wifiLink.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_wifi1.IsEnabled = false;
                        resume = "wifi";
                        final_link = wifiLink_df;
                        // With only resume and final_link changed, click_function receives the
                        // click_name left from an earlier click.
                        click_function();
                        checkin.Start();
                        btn_wifi1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is the second wifi button, with final_link set to wifiLink.
            /// </summary>
            private void btn_wifi2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_wifi2.IsEnabled = false;
                        resume = "wifi";
                        final_link = wifiLink;
                        click_function();
                        checkin.Start();
                        btn_wifi2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========Bluetooth==================================================
            private void btn_bt1_Click(object sender, RoutedEventArgs e)
            {
                // The bt handlers stop at the opacity gate at any Opacity below 1, the same as
                // every other handler.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_bt1.IsEnabled = false;
                        resume = "bt";
                        final_link = btLink_df;
                        // The bt handlers set resume and final_link only, with no click_name.
                        click_function();
                        checkin.Start();
                        btn_bt1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is the plain-link bt handler, which uses btLink.
            /// </summary>
            private void btn_bt2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_bt2.IsEnabled = false;
                        resume = "bt";
                        final_link = btLink;
                        click_function();
                        checkin.Start();
                        btn_bt2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========Cardreader==================================================
            private void btn_Creader1_Click(object sender, RoutedEventArgs e)
            {
                // The card reader pair uses the resume key "cardreader" and the _df or plain
                // cardreaderLink.
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_Creader1.IsEnabled = false;
                        resume = "cardreader";
                        final_link = cardreaderLink_df;
                        // click_function is called without click_name being updated, the same as
                        // in the chipset, mbi, Sio, nvga, audio, lan, wifi and bt handlers.
                        click_function();
                        checkin.Start();
                        btn_Creader1.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            /// <summary>
            /// This is the second card reader button, which takes cardreaderLink.
            /// </summary>
            private void btn_Creader2_Click(object sender, RoutedEventArgs e)
            {
                if (this.Opacity >= 1)
                {
                    try
                    {
                        System.Net.WebClient client5 = new System.Net.WebClient();
                        client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                        btn_Creader2.IsEnabled = false;
                        resume = "cardreader";
                        final_link = cardreaderLink;
                        click_function();
                        checkin.Start();
                        btn_Creader2.IsEnabled = true;
                    }
                    catch
                    {
                        resume = null;
                        UIntPtr result = new UIntPtr(1094u);
                        SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                        Environment.Exit(Environment.ExitCode);
                    }
                }
            }
            //===========Touch Pad==================================================
            private void btn_Tpad1_Click(object sender, RoutedEventArgs e)
            {
                // The touch pad click has one handler whose three download paths all set
                // final_link to touchpadLink_df.
                if (this.Opacity >= 1)
                {
                    // The branches test the exact text of the model and OS labels. P27K on Windows
                    // 8.1 also needs p27bioslv to match a fixed string, while P27K on any other OS
                    // and every other model go straight to the download. Together the three
                    // conditions cover every combination of labels.
                    if (modelflag.Content.ToString() == "P27K" && osflag.Content.ToString() == "Windows 8.1")
                    {
                        // == on strings is an exact, case-sensitive match, so a BIOS string that
                        // differs only in case or spacing takes the message branch.
                        if (p27bioslv == "1.03.01RGI")//bios
                        {
                            try
                            {
                                System.Net.WebClient client5 = new System.Net.WebClient();
                                client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                                btn_Tpad1.IsEnabled = false;
                                resume = "touchpad";
                                final_link = touchpadLink_df;
                                click_function();
                                checkin.Start();
                                btn_Tpad1.IsEnabled = true;
                            }
                            catch
                            {
                                resume = null;
                                UIntPtr result = new UIntPtr(1094u);
                                SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                                Environment.Exit(Environment.ExitCode);
                            }
                        }
                        else if (p27bioslv != "1.03.01RGI")
                        {
                            // When the BIOS string does not match, nothing is downloaded and
                            // resume, final_link and the button stay as they were. The user only
                            // sees a message naming the required BIOS and asking for the existing
                            // driver to be removed first.
                            MessageBox.Show("Please update your bios to 1.03.01RGI.\nAnd uninstall touch pad driver first.", "Smart Update");
                        }
                    }
                    else if (modelflag.Content.ToString() == "P27K" && osflag.Content.ToString() != "Windows 8.1")
                    {
                        // This branch runs the same steps as the matched-BIOS branch, just without
                        // the BIOS check.
                        try
                        {
                            System.Net.WebClient client5 = new System.Net.WebClient();
                            client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                            btn_Tpad1.IsEnabled = false;
                            resume = "touchpad";
                            final_link = touchpadLink_df;
                            click_function();
                            checkin.Start();
                            btn_Tpad1.IsEnabled = true;
                        }
                        catch
                        {
                            resume = null;
                            UIntPtr result = new UIntPtr(1094u);
                            SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                            Environment.Exit(Environment.ExitCode);
                        }
                    }
                    else if (modelflag.Content.ToString() != "P27K")
                    {
                        // Any model label other than the exact text P27K ends here on any OS, so
                        // case or spacing variants of that name also skip the BIOS check.
                        try
                        {
                            System.Net.WebClient client5 = new System.Net.WebClient();
                            client5.DownloadFile("http://driverupdate.example/record/alive.xml", goal + "alive.xml");
                            btn_Tpad1.IsEnabled = false;
                            resume = "touchpad";
                            final_link = touchpadLink_df;
                            click_function();
                            checkin.Start();
                            // The button is re-enabled only after checkin.Start returns. As in the
                            // other paths, a failure exits the process instead.
                            btn_Tpad1.IsEnabled = true;
                        }
                        catch
                        {
                            resume = null;
                            UIntPtr result = new UIntPtr(1094u);
                            SendMessage(HWND_BROADCAST, MSG_SHOW, result, IntPtr.Zero);
                            Environment.Exit(Environment.ExitCode);
                        }
                    }
                }
            }
        }
    }
