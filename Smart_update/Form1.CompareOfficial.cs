/*
 * Decides, for each driver or utility component and for the BIOS/EC pair, whether the version
 * shown on the form differs from the version recorded for this machine, and stores each answer in
 * a boolean field ending in TF_df. compare_df runs one independent try block per component, so a
 * failure in one region leaves only that region's flag untouched and broadcasts a message, and the
 * next region still runs. Most regions share one pattern: split both dot-separated versions and
 * compare them segment by segment as integers. The BIOS region instead joins '/'-separated pieces,
 * falls back to hexadecimal and suffix rules, and then folds the EC result into the BIOS flag.
 * que_add reads the component fields and enqueues the name of each present component into
 * function_check in a fixed order.
 */
using System;
using System.Management;
using System.Windows.Forms;


namespace Smart_update
{
    public partial class Form1 : Form
    {
		
		/// <summary>
		/// Sets the component flags from three inputs per component: the field ending in _df, the
		/// field ending in Lv, and the text of the matching btn_ control. A null _df gives false, a
		/// null Lv with _df set gives true, and otherwise the two versions are compared and any
		/// difference gives true. The flags are fields and are not reset at the start, so a region
		/// that throws, or a branch that assigns nothing, leaves the value from an earlier call or
		/// the field's default.
		/// </summary>
		public void compare_df()
        {
           
            #region chipset
            // Worked trace for this pattern: button text "10.1.5" against chipsetLv "10.2.0"
            // splits into three segments each; at i=0 both are 10, at i=1 the values are 1 < 2, so
            // chipsetTF_df becomes true and the loop stops without reading segment 2.
            try
            {
                if (chipset_df != null)
                {
                    // The segment comparison only runs when both chipset_df and chipsetLv are set;
                    // chipset_df itself is never parsed, it only gates whether the region compares
                    // at all.
                    if (chipsetLv != null)//Only for Artdeco
                    {
                        // Split on '.' always returns at least one element, so the loop body runs
                        // at least once; an empty button text yields one empty segment, which
                        // Convert.ToInt32 rejects with a FormatException that the catch below
                        // absorbs.
                        string[] chipsetChk = btn_chipset1.Text.Split('.');//For Artdeco 400 serial , 300 and 200 serial from hotfix.
                        string[] chipsettemp = chipsetLv.Split('.');//Come from Login.xml and the BIOS code XML.
                        // The loop bound is the button text's segment count, so extra Lv segments
                        // are ignored: "1.2" against "1.2.7" matches at i=1, the last index, and
                        // gives false. If Lv has fewer segments, indexing chipsettemp throws
                        // IndexOutOfRangeException and control moves to the catch.
                        for (int i = 0; i < chipsetChk.Length; i++)
                        {
                            int a1 = Convert.ToInt32(chipsetChk[i]);//for example: 3.4.AC.0702.1.0.0.30 , "AC" can't change to integer then won't compare. 
                            int b1 = Convert.ToInt32(chipsettemp[i]);
                            // Both the greater and the smaller branch set true, so the flag marks
                            // any difference, not a direction; the first differing segment decides
                            // and later segments are never converted.
                            if (a1 > b1)
                            {
                                chipsetTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                chipsetTF_df = true;
                                break;
                            }
                            else if (i == chipsetChk.Length - 1 && a1 == b1)
                            {
                                chipsetTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (chipsetLv == null)//for AOIO,Desktop ,Notebook and Mouse
                    {
                        chipsetTF_df = true;
                    }
                }
                else if (chipset_df == null)//Checking if hotfix, login or bioscoode are not ready. Or the PC is no chipset in it.
                {
                    chipsetTF_df = false;
                }
            }
            catch
            {
                // Any exception in this region, such as a non-numeric segment, a missing Lv
                // segment or a value beyond Int32 range, lands here before chipsetTF_df is
                // assigned, so the flag keeps its earlier value; TopMost is cleared on f3 before
                // the broadcast.
                f3.TopMost = false;
                // Each region broadcasts with its own wParam, 1074 here and rising by one per
                // region down to 1095 in the ap region, so the regions' failures send different
                // values.
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1074u), IntPtr.Zero);
            }
            #endregion
            #region vga
            // Same comparison pattern applied to vga_df, vgaLv and btn_vga1. A segment such as
            // "3000000000" exceeds Int32.MaxValue, Convert.ToInt32 throws OverflowException,
            // vgaTF_df stays as it was and the catch broadcasts 1075.
            try
            {
                if (vga_df != null)
                {
                    if (vgaLv != null) //for Artdeco
                    {
                        string[] vgaChk = btn_vga1.Text.Split('.');
                        string[] vgatemp = vgaLv.Split('.');
                        // Segments are compared as numbers, not strings, so "1.9" against "1.10"
                        // compares 9 with 10 at i=1 and sets true.
                        for (int i = 0; i < vgaChk.Length; i++)
                        {
                            int a1 = Convert.ToInt32(vgaChk[i]);
                            int b1 = Convert.ToInt32(vgatemp[i]);
                            if (a1 > b1)
                            {
                                vgaTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                vgaTF_df = true;
                                break;
                            }
                            else if (i == vgaChk.Length - 1 && a1 == b1)
                            {
                                vgaTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (vgaLv == null)
                    {
                        // vga_df set with vgaLv null flags the component true without any parsing.
                        vgaTF_df = true;
                    }
                }
                else if (vga_df == null)
                {
                    vgaTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1075u), IntPtr.Zero);
            }

            #endregion
            #region audio
            // Audio uses the same rules with audio_df, audioLv and btn_audio1. Because segments
            // are parsed to integers, leading zeros do not count as a difference: "6.07" and "6.7"
            // both give 6 then 7, and the last-index branch sets audioTF_df false.
            try
            {
                if (audio_df != null)
                {
                    if (audioLv != null) //for Artdeco
                    {
                        string[] audioChk = btn_audio1.Text.Split('.');
                        string[] audiotemp = audioLv.Split('.');
                        for (int i = 0; i < audioChk.Length; i++)
                        {
                            // Convert.ToInt32 on each button segment is evaluated before the Lv
                            // segment, so a bad button segment throws before audiotemp is indexed.
                            int a1 = Convert.ToInt32(audioChk[i]);
                            int b1 = Convert.ToInt32(audiotemp[i]);
                            if (a1 > b1)
                            {
                                audioTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                audioTF_df = true;
                                break;
                            }
                            else if (i == audioChk.Length - 1 && a1 == b1)
                            {
                                audioTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (audioLv == null)
                    {
                        audioTF_df = true;
                    }
                }
                else if (audio_df == null)
                {
                    // A null audio_df sets false even when audioLv and the button text would
                    // differ.
                    audioTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1076u), IntPtr.Zero);
            }
            #endregion
            #region lan
            // LAN comparison with lan_df, lanLv and btn_lan1. Trace: "2.1.3" against "2.1.3" walks
            // all three segments equal and the i == length-1 branch sets lanTF_df false.
            try
            {
                if (lan_df != null)
                {
                    if (lanLv != null)//for Desktop and Notebook
                    {
                        string[] lanChk = btn_lan1.Text.Split('.');
                        string[] lantemp = lanLv.Split('.');
                        // If lanLv has more dot segments than the button text, the surplus is
                        // never read, so a longer recorded version can still count as a match.
                        for (int i = 0; i < lanChk.Length; i++)
                        {
                            int a1 = Convert.ToInt32(lanChk[i]);
                            int b1 = Convert.ToInt32(lantemp[i]);
                            if (a1 > b1)
                            {
                                lanTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                lanTF_df = true;
                                break;
                            }
                            else if (i == lanChk.Length - 1 && a1 == b1)
                            {
                                lanTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (lanLv == null)
                    {
                        // lan_df set with lanLv null gives true without reading btn_lan1.
                        lanTF_df = true;
                    }
                }
                 //For Artdeco
                else if (lan_df == null)
                {
                    // The null lan_df case does not read lanLv or btn_lan1 at all.
                    lanTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1077u), IntPtr.Zero);
            }
            #endregion
            #region wifi
            // Wi-Fi comparison with wifi_df, wifiLv and btn_wifi1. Convert.ToInt32 accepts leading
            // or trailing spaces and a sign on a segment, so "1. 5" and "1.5" compare equal.
            try
            {
                if (wifi_df != null)
                {
                    if (wifiLv != null)
                    {
                        string[] wifiChk = btn_wifi1.Text.Split('.');
                        string[] wifitemp = wifiLv.Split('.');
                        // The first unequal segment ends the loop with true, e.g. "4.0.9" against
                        // "4.1.0" stops at i=1 with 0 < 1.
                        for (int i = 0; i < wifiChk.Length; i++)
                        {
                            int a1 = Convert.ToInt32(wifiChk[i]);
                            int b1 = Convert.ToInt32(wifitemp[i]);
                            if (a1 > b1)
                            {
                                wifiTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                wifiTF_df = true;
                                break;
                            }
                            else if (i == wifiChk.Length - 1 && a1 == b1)
                            {
                                wifiTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (wifiLv == null)//for Artdeco and UX305UA
                    {
                        wifiTF_df = true;
                    }
                }
                else if (wifi_df == null)
                {
                    // wifiTF_df is cleared whenever wifi_df is null.
                    wifiTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1078u), IntPtr.Zero);
            }
            #endregion
            #region usb30
            // USB 3.0 comparison with usb30_df, usb30Lv and btn_usb301; an empty usb30Lv splits to
            // one empty segment, and converting it throws FormatException into the catch, leaving
            // usb30TF_df unchanged.
            try
            {
                if (usb30_df != null)
                {
                    if (usb30Lv != null)//for Desktop and Notebook
                    {
                        string[] usb30Chk = btn_usb301.Text.Split('.');
                        string[] usb30temp = usb30Lv.Split('.');
                        // With a one-segment version such as "5" on both sides, i=0 is also the
                        // last index, so equality sets false on the first pass.
                        for (int i = 0; i < usb30Chk.Length; i++)
                        {
                            int a1 = Convert.ToInt32(usb30Chk[i]);
                            int b1 = Convert.ToInt32(usb30temp[i]);
                            if (a1 > b1)
                            {
                                usb30TF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                usb30TF_df = true;
                                break;
                            }
                            else if (i == usb30Chk.Length - 1 && a1 == b1)
                            {
                                usb30TF_df = false;
                                break;
                            }
                        }
                    }
                    else if (usb30Lv == null)//for Artdeco
                    {
                        usb30TF_df = true;
                    }
                }
                else if (usb30_df == null)
                {
                    // A null usb30_df yields false before any version text is touched.
                    usb30TF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1079u), IntPtr.Zero);
            }
            #endregion
            #region cardreader
            // Card reader comparison with cardreader_df, cardreaderLv and btn_cardreader1,
            // following the same three outcomes: null _df false, null Lv true, otherwise true on
            // any segment difference.
            try
            {
                if (cardreader_df != null)
                {
                    if (cardreaderLv != null)
                    {
                        string[] cardreaderChk = btn_cardreader1.Text.Split('.');
                        string[] cardreadertemp = cardreaderLv.Split('.');
                        for (int i = 0; i < cardreaderChk.Length; i++)
                        {
                            int a1 = Convert.ToInt32(cardreaderChk[i]);
                            int b1 = Convert.ToInt32(cardreadertemp[i]);
                            if (a1 > b1)
                            {
                                cardreaderTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                cardreaderTF_df = true;
                                break;
                            }
                            else if (i == cardreaderChk.Length - 1 && a1 == b1)
                            {
                                cardreaderTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (cardreaderLv == null)
                    {
                        cardreaderTF_df = true;
                    }
                }
                else if (cardreader_df == null)
                {
                    cardreaderTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                // This region's wParam is 1080.
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1080u), IntPtr.Zero);
            }
            #endregion
            #region osd
            // OSD comparison with osd_df, osdLv and btn_osd1, using the same segment loop and
            // outcomes as the regions above.
            try
            {
                if (osd_df != null)
                {
                    if (osdLv != null)
                    {
                        string[] osdChk = btn_osd1.Text.Split('.');
                        string[] osdtemp = osdLv.Split('.');
                        for (int i = 0; i < osdChk.Length; i++)
                        {
                            // A segment with letters, e.g. "1.0a", makes Convert.ToInt32 throw
                            // FormatException, and osdTF_df keeps its earlier value.
                            int a1 = Convert.ToInt32(osdChk[i]);
                            int b1 = Convert.ToInt32(osdtemp[i]);
                            if (a1 > b1)
                            {
                                osdTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                osdTF_df = true;
                                break;
                            }
                            else if (i == osdChk.Length - 1 && a1 == b1)
                            {
                                osdTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (osdLv == null)
                    {
                        osdTF_df = true;
                    }
                }
                else if (osd_df == null)
                {
                    osdTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1081u), IntPtr.Zero);
            }
            #endregion
            #region  hotkey
            // Hotkey comparison follows the same segment loop when both hotkey_df and hotkeyLv are
            // set.
            try
            {
                if (hotkey_df != null)
                {
                    if (hotkeyLv != null)
                    {
                        // The loop length comes from the split of the button text read here, not
                        // from hotkeyLv, so hotkeyLv must have at least as many segments or the
                        // region ends in the catch.
                        string[] hotkeyChk = btn_osd1.Text.Split('.');
                        string[] hotkeytemp = hotkeyLv.Split('.');
                        for (int i = 0; i < hotkeyChk.Length; i++)
                        {
                            int a1 = Convert.ToInt32(hotkeyChk[i]);
                            int b1 = Convert.ToInt32(hotkeytemp[i]);
                            if (a1 > b1)
                            {
                                hotkeyTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                hotkeyTF_df = true;
                                break;
                            }
                            else if (i == hotkeyChk.Length - 1 && a1 == b1)
                            {
                                hotkeyTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (hotkeyLv == null && (modelLabel.Text == "P2742" || modelLabel.Text == "Q1742" || modelLabel.Text == "X11" || modelLabel.Text == "Q2546" || modelLabel.Text == "P27K" || modelLabel.Text == "Q2556" || modelLabel.Text == "Q2452" || modelLabel.Text == "Q2756" || modelLabel.Text == "Q1700" || modelLabel.Text == "Q2552" || modelLabel.Text == "P15" || modelLabel.Text == "P27G" || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21"))
                    {
                        // Unlike the other regions, a null hotkeyLv sets true only when
                        // modelLabel.Text is one of the listed model labels; for any other label
                        // no branch assigns and hotkeyTF_df keeps the value it had before this
                        // call.
                        hotkeyTF_df = true;
                    }
                }
                else if (hotkey_df == null)
                {
                    // A null hotkey_df clears the flag without consulting modelLabel.
                    hotkeyTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1082u), IntPtr.Zero);
            }
            #endregion
            #region intelrs
            // Comparison with intelrs_df, intelrsLv and btn_intelrs1; a difference in any segment,
            // higher or lower, sets true.
            try
            {
                if (intelrs_df != null)
                {
                    if (intelrsLv != null)
                    {
                        string[] intelrsChk = btn_intelrs1.Text.Split('.');
                        string[] intelrstemp = intelrsLv.Split('.');
                        for (int i = 0; i < intelrsChk.Length; i++)
                        {
                            // Trace: "15.9.6" against "15.9.6" finishes at i=2 equal and sets
                            // intelrsTF_df false.
                            int a1 = Convert.ToInt32(intelrsChk[i]);
                            int b1 = Convert.ToInt32(intelrstemp[i]);
                            if (a1 > b1)
                            {
                                intelrsTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                intelrsTF_df = true;
                                break;
                            }
                            else if (i == intelrsChk.Length - 1 && a1 == b1)
                            {
                                intelrsTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (intelrsLv == null)//for Desktop and Mouse and RTK laptop
                    {
                        // With intelrs_df recorded and intelrsLv absent the flag is set true
                        // unconditionally.
                        intelrsTF_df = true;
                    }
                }
                else if (intelrs_df == null)//for AMD
                {
                    // A null intelrs_df sets false and skips every other test in this region.
                    intelrsTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1083u), IntPtr.Zero);
            }
            #endregion
            #region bt
            // Bluetooth comparison with bt_df, btLv and btn_bt1, using the same integer segment
            // loop.
            try
            {
                if (bt_df != null)
                {
                    if (btLv != null)//for Artdeco
                    {
                        string[] btChk = btn_bt1.Text.Split('.');
                        string[] bttemp = btLv.Split('.');
                        for (int i = 0; i < btChk.Length; i++)
                        {
                            // Trace: "20.100" against "20.90" compares 100 with 90 at i=1;
                            // numerically 100 > 90, so btTF_df becomes true.
                            int a1 = Convert.ToInt32(btChk[i]);
                            int b1 = Convert.ToInt32(bttemp[i]);
                            if (a1 > b1)
                            {
                                btTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                btTF_df = true;
                                break;
                            }
                            else if (i == btChk.Length - 1 && a1 == b1)
                            {
                                btTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (btLv == null)//for UX360UA,UX370UA,UX305UA
                    {
                        // bt_df present without btLv flags true directly.
                        btTF_df = true;
                    }
                }
                else if (bt_df == null)
                {
                    btTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1084u), IntPtr.Zero);
            }
            #endregion
            #region intelme
            // Comparison with intelme_df, intelmeLv and btn_intelme1 under the same rules as the
            // other dotted-version regions.
            try
            { 
                if (intelme_df != null)
                {
                    if (intelmeLv != null)
                    {
                        string[] intelmeChk = btn_intelme1.Text.Split('.');
                        string[] intelmetemp = intelmeLv.Split('.');
                        for (int i = 0; i < intelmeChk.Length; i++)
                        {
                            // A button text with an empty segment, e.g. "11..2", throws
                            // FormatException at i=1 and leaves intelmeTF_df unchanged.
                            int a1 = Convert.ToInt32(intelmeChk[i]);
                            int b1 = Convert.ToInt32(intelmetemp[i]);
                            if (a1 > b1)
                            {
                                intelmeTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                intelmeTF_df = true;
                                break;
                            }
                            else if (i == intelmeChk.Length - 1 && a1 == b1)
                            {
                                intelmeTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (intelmeLv == null)
                    {
                        intelmeTF_df = true;
                    }
                }
                else if (intelme_df == null)//For others deleted intelme manually 
                {
                    // A null intelme_df gives false no matter what the button shows.
                    intelmeTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1085u), IntPtr.Zero);
            }
            #endregion
            #region touchpad
            // Touchpad comparison with touchpad_df, touchpadLv and btn_touchpad1.
            try
            {
                if (touchpad_df != null)
                {
                    if (touchpadLv != null)//for Artdeco
                    {
                        string[] touchpadChk = btn_touchpad1.Text.Split('.');
                        string[] touchpadtemp = touchpadLv.Split('.');
                        for (int i = 0; i < touchpadChk.Length; i++)
                        {
                            // Trace: "19.5.1" against "19.5.0" reaches i=2, finds 1 > 0 and sets
                            // touchpadTF_df true; an older or newer version is flagged the same
                            // way.
                            int a1 = Convert.ToInt32(touchpadChk[i]);
                            int b1 = Convert.ToInt32(touchpadtemp[i]);
                            if (a1 > b1)
                            {
                                touchpadTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                touchpadTF_df = true;
                                break;
                            }
                            else if (i == touchpadChk.Length - 1 && a1 == b1)
                            {
                                touchpadTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (touchpadLv == null)
                    {
                        // Absent touchpadLv with touchpad_df set gives true.
                        touchpadTF_df = true;
                    }
                }
                else if (touchpad_df == null)
                {
                    touchpadTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1086u), IntPtr.Zero);
            }
            #endregion
            #region three5g
            // Comparison with three5g_df, three5gLv and btn_three5g1, using the same loop.
            try
            {
                if (three5g_df != null)
                {
                    if (three5gLv != null)
                    {
                        string[] three5gChk = btn_three5g1.Text.Split('.');
                        string[] three5gtemp = three5gLv.Split('.');
                        for (int i = 0; i < three5gChk.Length; i++)
                        {
                            // If three5gLv splits into fewer parts than the button text,
                            // three5gtemp[i] throws IndexOutOfRangeException and the catch
                            // broadcasts 1087.
                            int a1 = Convert.ToInt32(three5gChk[i]);
                            int b1 = Convert.ToInt32(three5gtemp[i]);
                            if (a1 > b1)
                            {
                                three5gTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                three5gTF_df = true;
                                break;
                            }
                            else if (i == three5gChk.Length - 1 && a1 == b1)
                            {
                                three5gTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (three5gLv == null)//for Pad 3g
                    {
                        // three5g_df set and three5gLv null yields true.
                        three5gTF_df = true;
                    }
                }
                else if (three5g_df == null)
                {
                    three5gTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1087u), IntPtr.Zero);
            }
            #endregion
            #region nvga
            // Comparison with nvga_df, nvgaLv and btn_nvga1; segments must each fit in Int32, so
            // large build numbers fail into the catch rather than comparing.
            try
            {
                if (nvga_df != null)
                {
                    if (nvgaLv != null)//for DA and Notebook
                    {
                        string[] nvgaChk = btn_nvga1.Text.Split('.');
                        string[] nvgatemp = nvgaLv.Split('.');
                        for (int i = 0; i < nvgaChk.Length; i++)
                        {
                            // Trace: "26.21.14" against "26.21.14" gives false at the last index;
                            // "26.21.15" against the same Lv gives true at i=2.
                            int a1 = Convert.ToInt32(nvgaChk[i]);
                            int b1 = Convert.ToInt32(nvgatemp[i]);
                            if (a1 > b1)
                            {
                                nvgaTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                nvgaTF_df = true;
                                break;
                            }
                            else if (i == nvgaChk.Length - 1 && a1 == b1)
                            {
                                nvgaTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (nvgaLv == null)//for Artdeco
                    {
                        // nvga_df present with nvgaLv null flags true directly.
                        nvgaTF_df = true;
                    }
                }
                else if (nvga_df == null)
                {
                    nvgaTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1088u), IntPtr.Zero);
            }
            #endregion
            #region intelrps
            // Comparison with intelrps_df, intelrpsLv and btn_intelrps1, following the same three
            // outcomes.
            try
            {
                if (intelrps_df != null)
                {
                    if (intelrpsLv != null)
                    {
                        string[] intelrpsChk = btn_intelrps1.Text.Split('.');
                        string[] intelrpstemp = intelrpsLv.Split('.');
                        for (int i = 0; i < intelrpsChk.Length; i++)
                        {
                            // Each pass converts both segments before comparing, so a non-numeric
                            // Lv segment throws even when the button segment is valid.
                            int a1 = Convert.ToInt32(intelrpsChk[i]);
                            int b1 = Convert.ToInt32(intelrpstemp[i]);
                            if (a1 > b1)
                            {
                                intelrpsTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                intelrpsTF_df = true;
                                break;
                            }
                            else if (i == intelrpsChk.Length - 1 && a1 == b1)
                            {
                                intelrpsTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (intelrpsLv == null)//for Other Artdeco PC
                    {
                        intelrpsTF_df = true;
                    }
                }
                else if (intelrps_df == null)//for RTK PC
                {
                    // A null intelrps_df gives false before any parsing.
                    intelrpsTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1089u), IntPtr.Zero);
            }
            #endregion
            #region dlan
            // Comparison with dlan_df, dlanLv and btn_dlan1.
            try
            {
                if (dlan_df != null)
                {
                    if (dlanLv != null)//for desktop and notebook
                    {
                        string[] dlanChk = btn_dlan1.Text.Split('.');
                        string[] dlantemp = dlanLv.Split('.');
                        for (int i = 0; i < dlanChk.Length; i++)
                        {
                            // Trace: "1.0" against "1.0" sets false at i=1; "1.01" against "1.1"
                            // also gives false because 01 and 1 both parse to 1.
                            int a1 = Convert.ToInt32(dlanChk[i]);
                            int b1 = Convert.ToInt32(dlantemp[i]);
                            if (a1 > b1)
                            {
                                dlanTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                dlanTF_df = true;
                                break;
                            }
                            else if (i == dlanChk.Length - 1 && a1 == b1)
                            {
                                dlanTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (dlanLv == null)//for Artdeco
                    {
                        // dlan_df present without dlanLv flags true.
                        dlanTF_df = true;
                    }
                }
                else if (dlan_df == null)
                {
                    dlanTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1090u), IntPtr.Zero);
            }
            #endregion
            #region sda
            // The SDA region adds a name check ahead of the usual version comparison.
            try
            {
                if (sda_df != null)
                {
                    // sdaLn is tested first: when it equals the literal name here, sdaTF_df is
                    // true without reading sdaLv or btn_sda1, so the name match wins even over
                    // identical versions.
                    if (sdaLn == "Smart Driver Agent")//for SDA
                    {
                        sdaTF_df = true;
                    }
                    else if (sdaLv != null)//for Artdeco
                    {
                        // Only reached when sdaLn is not that name and sdaLv is set; the
                        // comparison then follows the same segment rules as the other regions.
                        string[] sdaChk = btn_sda1.Text.Split('.');
                        string[] sdatemp = sdaLv.Split('.');
                        for (int i = 0; i < sdaChk.Length; i++)
                        {
                            int a1 = Convert.ToInt32(sdaChk[i]);
                            int b1 = Convert.ToInt32(sdatemp[i]);
                            if (a1 > b1)
                            {
                                sdaTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                sdaTF_df = true;
                                break;
                            }
                            else if (i == sdaChk.Length - 1 && a1 == b1)
                            {
                                sdaTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (sdaLv == null)//for AOIO
                    {
                        // sdaLv null with a non-matching sdaLn gives true.
                        sdaTF_df = true;
                    }
                }
                else if (sda_df == null)
                {
                    // A null sda_df gives false, and the sdaLn name check is not consulted in that
                    // case.
                    sdaTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1091u), IntPtr.Zero);
            }
            #endregion
            #region smar_switch
            // Comparison with smar_switch_df, smar_switchLv and btn_smar_switch1 under the shared
            // segment rules.
            try
            {
                if (smar_switch_df != null)
                {
                    if (smar_switchLv != null)//for Artdeco
                    {
                        string[] smar_switchChk = btn_smar_switch1.Text.Split('.');
                        string[] smar_switchtemp = smar_switchLv.Split('.');
                        for (int i = 0; i < smar_switchChk.Length; i++)
                        {
                            // Trace: "2.3.0" against "2.2.9" stops at i=1 with 3 > 2 and sets
                            // true.
                            int a1 = Convert.ToInt32(smar_switchChk[i]);
                            int b1 = Convert.ToInt32(smar_switchtemp[i]);
                            if (a1 > b1)
                            {
                                smar_switchTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                smar_switchTF_df = true;
                                break;
                            }
                            else if (i == smar_switchChk.Length - 1 && a1 == b1)
                            {
                                smar_switchTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (smar_switchLv == null)
                    {
                        // smar_switch_df set with smar_switchLv null gives true.
                        smar_switchTF_df = true;
                    }
                }
                else if (smar_switch_df == null)
                {
                    smar_switchTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1092u), IntPtr.Zero);
            }

            #endregion
            #region usb_backup
            // Comparison with usb_backup_df, usb_backupLv and btn_usb_backup1.
            try
            {
                if (usb_backup_df != null)
                {
                    if (usb_backupLv != null)//for Artdeco
                    {
                        string[] usb_backupChk = btn_usb_backup1.Text.Split('.');
                        string[] usb_backuptemp = usb_backupLv.Split('.');
                        for (int i = 0; i < usb_backupChk.Length; i++)
                        {
                            int a1 = Convert.ToInt32(usb_backupChk[i]);
                            int b1 = Convert.ToInt32(usb_backuptemp[i]);
                            if (a1 > b1)
                            {
                                usb_backupTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                usb_backupTF_df = true;
                                break;
                            }
                            else if (i == usb_backupChk.Length - 1 && a1 == b1)
                            {
                                usb_backupTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (usb_backupLv == null)
                    {
                        // usb_backup_df set with usb_backupLv null gives true.
                        usb_backupTF_df = true;
                    }
                }
                else if (usb_backup_df == null)
                {
                    usb_backupTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1093u), IntPtr.Zero);
            }
            #endregion
            #region bios and ec
            // BIOS and EC share one try block, so an exception in the BIOS steps skips the EC
            // comparison and the final merge.
            try
            {
                // The outer gate here is biosLv, not bios_df; with biosLv null neither biosTF_df
                // nor ecTF_df is assigned in this call.
                if (biosLv != null)
                {
                    if (bios_df != null)
                    {
                        // biosLn's '/'-separated pieces set the loop length and bios_df is indexed
                        // in step, so bios_df needs at least as many pieces or
                        // IndexOutOfRangeException ends the region; a null biosLn throws
                        // NullReferenceException here.
                        string[] biosChk = biosLn.Split('/');//null point exception  for A340UA, P2...
                        string[] biostemp = bios_df.Split('/');//"/" can sperator version number not like X100TA. bios_df will keep last version number. 
                        // Both accumulators start null, and concatenating onto null yields just
                        // the appended piece, so after the loop each holds its pieces joined with
                        // the separators removed, e.g. "4/7" becomes "47".
                        string bioschkversion = null;
                        string bioslnversion = null;
                        for (int i = 0; i < biosChk.Length; i++)
                        {
                            bioschkversion += biosChk[i];
                            bioslnversion += biostemp[i];
                        }
                        // The joined strings are compared as single integers: "4/7" against "4/9"
                        // gives 47 < 49 and true. A non-numeric piece or a joined value beyond
                        // Int32.MaxValue throws; only equality goes on to the suffix comparison
                        // below.
                        if (Convert.ToInt32(bioschkversion) > Convert.ToInt32(bioslnversion))//to compare last two number
                        {
                            biosTF_df = true;
                        }
                        else if (Convert.ToInt32(bioschkversion) < Convert.ToInt32(bioslnversion))
                        {
                            biosTF_df = true;
                        }
                        else if (Convert.ToInt32(bioschkversion) == Convert.ToInt32(bioslnversion))//if last two number are same will go to detail to compare
                        {
                            // The installed suffix is everything after the last '.' in biosLv and
                            // the official one everything after the last '.' in btn_bios1's Tag;
                            // with no '.', LastIndexOf returns -1 and the whole string is taken. A
                            // null Tag throws in ToString.
                            string installedversion = biosLv.Substring(biosLv.LastIndexOf(".") + 1, biosLv.Length - biosLv.LastIndexOf(".") - 1);
                            string officialversion = btn_bios1.Tag.ToString().Substring(btn_bios1.Tag.ToString().LastIndexOf(".") + 1, btn_bios1.Tag.ToString().Length - btn_bios1.Tag.ToString().LastIndexOf(".") - 1);
                            // Each suffix is cut at its last 'T', dropping that letter and
                            // everything after it, e.g. "0305T2" becomes "0305"; a suffix starting
                            // with 'T' becomes empty and the check below then throws
                            // ArgumentOutOfRangeException.
                            if (installedversion.Contains("T"))
                            {
                                installedversion = installedversion.Substring(0, installedversion.LastIndexOf("T"));
                            }
                            if (officialversion.Contains("T"))
                            {
                                officialversion = officialversion.Substring(0, officialversion.LastIndexOf("T"));
                            }
                            // If either suffix ends in 'R', the flag is false regardless of the
                            // other digits, e.g. "0208R" against "0205" still gives false.
                            if (installedversion.Substring(installedversion.Length - 1, 1) == "R" || officialversion.Substring(officialversion.Length - 1, 1) == "R")//for !R compare,ex:208!R and 0205!R.(without "!R" compare)
                            {
                                biosTF_df = false;
                                // In the 'R' case, when biosLv exactly equals biostemp_df, the
                                // button's Tag is replaced with biostemp_df.
                                if (biosLv == biostemp_df)
                                {
                                    btn_bios1.Tag = biostemp_df;
                                }
                            }
                            else if (installedversion.Substring(1, 1) == "A" || installedversion.Substring(1, 1) == "B" || installedversion.Substring(1, 1) == "C" || installedversion.Substring(1, 1) == "D" || officialversion.Substring(1, 1) == "A" || officialversion.Substring(1, 1) == "B" || officialversion.Substring(1, 1) == "C" || officialversion.Substring(1, 1) == "D")
                            {
                                // Reached when the second character of either suffix is A to D;
                                // these suffixes are compared as plain strings, so any textual
                                // difference, including case or leading zeros, gives true. A
                                // suffix shorter than two characters throws in the test above.
                                if (installedversion == officialversion)
                                {
                                    biosTF_df = false;
                                }
                                else if (installedversion != officialversion)
                                {
                                    biosTF_df = true;
                                }
                            }
                            else if (Convert.ToInt32(installedversion, 16) == Convert.ToInt32(officialversion, 16))//ECTemp and ECLaunchpaf will be comparable
                            {
                                // Otherwise both suffixes are parsed as hexadecimal and equal
                                // values give false, e.g. "20A" and "20a" both parse to 522.
                                biosTF_df = false;
                            }
                            else if (Convert.ToInt32(installedversion, 16) < Convert.ToInt32(officialversion, 16))
                            {
                                // An installed value below the official one gives true, e.g. 0x209
                                // = 521 < 0x20A = 522. When the installed value is larger, none of
                                // these branches assigns and biosTF_df keeps its earlier value.
                                biosTF_df = true;
                            }
                        }
                    }

                    // The EC check runs whenever biosLv and ecLn are set, even if bios_df was null
                    // and the BIOS comparison above was skipped.
                    if (ecLn != null)//for PLX PC
                    {
                        if (ecLn.Contains("T"))
                        {
                            // An EC version containing 'T' counts as matching and gives false
                            // without parsing ec_df.
                            ecTF_df = false;
                        }
                        else if (Convert.ToInt32(ec_df.Substring(1, ec_df.Length - 1), 16) == Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))//ECTemp and ECLaunchpaf will be comparable
                        {
                            // Both EC strings drop their first character and the rest is parsed as
                            // hexadecimal, e.g. "X1A3" gives 0x1A3 = 419; equal values give false,
                            // and a null ec_df or a non-hex remainder throws into the catch.
                            ecTF_df = false;
                        }
                        else if (Convert.ToInt32(ec_df.Substring(1, ec_df.Length - 1), 16) < Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
                        {
                            // Lower and higher EC values both give true, so any EC difference is
                            // flagged.
                            ecTF_df = true;
                        }
                        else if (Convert.ToInt32(ec_df.Substring(1, ec_df.Length - 1), 16) > Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
                        {
                            ecTF_df = true;
                        }
                    }
                    // biosLv is already known non-null here, so this test turns on ecLn; when it
                    // holds, the EC result is merged into the BIOS flag as a logical OR.
                    if (biosLv != null && ecLn != null)
                    {
                        // Only a matching BIOS and a matching EC together leave biosTF_df false;
                        // either one differing sets it true, so ecTF_df affects biosTF_df only
                        // through this merge.
                        if (!biosTF_df && !ecTF_df)
                        {
                            biosTF_df = false;
                        }
                        else
                        {
                            biosTF_df = true;
                        }
                    }
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1094u), IntPtr.Zero);
            }

            #endregion
            #region ap
            // Comparison with ap_df, apLv and btn_ap1 under the shared segment rules; this is the
            // last region, and its catch broadcasts 1095.
            try
            {
                if (ap_df != null)
                {
                    if (apLv != null)//for Artdeco
                    {
                        string[] apChk = btn_ap1.Text.Split('.');
                        string[] aptemp = apLv.Split('.');
                        for (int i = 0; i < apChk.Length; i++)
                        {
                            // Trace: "3.0.2" against "3.0.12" reaches i=2 and compares 2 with 12
                            // numerically, giving true.
                            int a1 = Convert.ToInt32(apChk[i]);
                            int b1 = Convert.ToInt32(aptemp[i]);
                            if (a1 > b1)
                            {
                                apTF_df = true;
                                break;
                            }
                            else if (a1 < b1)
                            {
                                apTF_df = true;
                                break;
                            }
                            else if (i == apChk.Length - 1 && a1 == b1)
                            {
                                apTF_df = false;
                                break;
                            }
                        }
                    }
                    else if (apLv == null)
                    {
                        // ap_df set with apLv null gives true.
                        apTF_df = true;
                    }
                }
                else if (ap_df == null)
                {
                    apTF_df = false;
                }
            }
            catch
            {
                f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, new UIntPtr(1095u), IntPtr.Zero);
            }
            #endregion
        }
		
		/// <summary>
		/// Builds the work list by enqueueing a fixed name for each component field that is
		/// non-null. It reads the plain fields such as chipset and vga, not the _df or Lv values
		/// compare_df uses, and its order differs from compare_df's region order. Nothing here
		/// clears function_check or checks for names already queued, so a second call can add the
		/// same names again.
		/// </summary>
		public void que_add()
        {
			// The queued strings are the same component names used for the regions in compare_df,
			// starting with chipset.
			if (chipset != null)
            {
                function_check.Enqueue("chipset");
            }
            if (intelrs != null)
            {
                function_check.Enqueue("intelrs");
            }
            if (intelme != null)
            {
                function_check.Enqueue("intelme");
            }
            if (intelrps != null)
            {
                function_check.Enqueue("intelrps");
            }
            if (vga != null)
            {
                function_check.Enqueue("vga");
            }
            if (nvga != null)
            {
                function_check.Enqueue("nvga");
            }
            if (audio != null)
            {
                function_check.Enqueue("audio");
            }
            if (lan != null)
            {
                function_check.Enqueue("lan");
            }
            if (wifi != null)
            {
                function_check.Enqueue("wifi");
            }
            if (bt != null)
            {
                function_check.Enqueue("bt");
            }
            if (three5g != null)
            {
                function_check.Enqueue("three5g");
            }
            if (cardreader != null)
            {
                function_check.Enqueue("cardreader");
            }
            if (usb30 != null)
            {
                function_check.Enqueue("usb30");
            }
            if (touchpad != null)
            {
                function_check.Enqueue("touchpad");
            }
            if (osd != null)
            {
                function_check.Enqueue("osd");
            }
            if (hotkey != null)
            {
                function_check.Enqueue("hotkey");
            }
            if (dlan != null)
            {
                function_check.Enqueue("dlan");
            }
            if (sda != null)
            {
                function_check.Enqueue("sda");
            }
            if (smar_switch != null)
            {
                function_check.Enqueue("smar_switch");
            }
            if (usb_backup != null)
            {
                function_check.Enqueue("usb_backup");
            }
            // The BIOS entry needs both a non-null biosLv and non-empty text on btn_bios; empty
            // button text alone keeps "bios" out of the queue even when biosLv is set.
            if (biosLv != null && btn_bios.Text != "")
            {
                function_check.Enqueue("bios");
            }
            // "ap" is the last name that can be queued, after "bios".
            if (ap != null)
            {
                function_check.Enqueue("ap");
            }
		}
    }
}
