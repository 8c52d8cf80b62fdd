/*
 * Decides, per component, whether a version string shown on the window differs from a matching
 * reference string, and records the answer in a boolean ...TF field of the partial MainWindow
 * class. compare_beta runs the checks one after another, and none reads another check's flag. They
 * share only the fields, button captions and tags they read, which must already hold values when
 * the method is called. Most checks split dotted captions and compare the parts as integers. The
 * BIOS and EC check instead uses '/'-separated parts, letter suffixes and hexadecimal numbers, and
 * folds its result into biosTF. The Auto symbol defined first is visible only in this file.
 */
#define Auto

using System;
using System.Linq;
using System.Windows;

namespace SU
{
    public partial class MainWindow : Window
    {
        #region AsusUpdate Compare
        /// <summary>
        /// Sets each component's ...TF flag: true when an update is due, false when it is current.
        /// A component not installed (its field is null) is always false. When the installed version is
        /// unknown (its ...Lv is null), the flag is true, except for hotkey and smar_switch, which
        /// have their own rules. Each component sits in its own try block, so one failing check
        /// does not stop the rest. The failing flag keeps whatever value it had before, and a
        /// numbered message is broadcast in its place.
        /// </summary>
        public void compare_beta()
        {
            #region bracket_0
            #region chipset
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                // The null test on the component field comes before any caption is read. So when
                // chipset is null, the caption of btn_chipset2 is never touched and cannot raise
                // the error message below, whatever text it holds.
                if (chipset != null)
                {
                    // A non-null chipsetLv selects the part-by-part comparison. A null one skips
                    // all parsing, so even a caption that could not be parsed yields true without
                    // any message.
                    if (chipsetLv != null)
                    {
                        // Content is an object, so ToString gives the caption text, and a null
                        // Content throws NullReferenceException, which lands in the catch below.
                        // Split('.') keeps empty pieces, so "1..2" yields three parts and the
                        // empty middle one later fails to parse.
                        string[] HP_compare = btn_chipset2.Content.ToString().Split('.');
                        // The two arrays are walked with the same index i, so parts are matched by
                        // position: the first part of the caption against the first part of
                        // chipsetLv, and so on.
                        string[] WEB_compare = chipsetLv.Split('.');

                        // The loop length comes from the caption alone. If chipsetLv has fewer
                        // parts, WEB_compare[i] throws IndexOutOfRangeException and the catch
                        // reports it. If it has more, the extra parts are never read, so "1.2"
                        // against "1.2.5" ends as equal. Split always returns at least one
                        // element, so the loop always runs and, barring an exception, always ends
                        // in one of the three branches.
                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            // Convert.ToInt32(string) parses with the current culture. A leading
                            // sign and surrounding whitespace are accepted and leading zeros
                            // vanish. An empty string or letters throw FormatException, and a
                            // value outside the int range throws OverflowException.
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            // A larger and a smaller caption part both set the flag to true, so
                            // the flag records that the versions differ, not which one is newer.
                            // "2.0" against "1.9" and "1.9" against "2.0" both give true at i = 0.
                            if (HP_temp > WEB_temp)
                            {
                                chipsetTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                chipsetTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                chipsetTF = false;
                                break;
                            }
                        }
                    }
                    else if (chipsetLv == null)
                    {
                        chipsetTF = true;
                    }

                }
                else if (chipset == null)
                {
                    chipsetTF = false;
                }
            }
            catch
            {
                // The bare catch takes every exception from the block, so chipsetTF keeps the
                // value it had before this call. No other catch in this method passes this number
                // as wParam, so each failing block can be told apart by it.
                UIntPtr para = new UIntPtr(1072);
                // SendMessage is synchronous: with HWND_BROADCAST it goes to every top-level
                // window and returns only after they have handled it, so the next check waits
                // until then.
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region vga
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                // Each block reads and writes only its own component's fields, so moving or
                // removing one block does not change another block's flag. This block pairs vga,
                // vgaLv, btn_vga2 and vgaTF.
                if (vga != null)
                {
                    if (vgaLv != null)
                    {
                        // Parts are compared as numbers, not text. Caption "10.0.01" against vgaLv
                        // "10.0.1" gives 10 = 10, 0 = 0 and 1 = 1, so vgaTF is false even though
                        // the strings differ.
                        string[] HP_compare = btn_vga2.Content.ToString().Split('.');
                        string[] WEB_compare = vgaLv.Split('.');

                        // A caption with more parts than vgaLv fails. "1.2.3" against "1.2"
                        // reaches i = 2, reads past the end of WEB_compare and reports 1073
                        // instead of setting vgaTF.
                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                vgaTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                vgaTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                vgaTF = false;
                                break;
                            }
                        }
                    }
                    else if (vgaLv == null)
                    {
                        vgaTF = true;
                    }

                }
                else if (vga == null)
                {
                    vgaTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1073);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region intelmbi
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (intelmbi != null)
                {
                    if (intelmbiLv != null)
                    {
                        // Any non-digit text in a part stops the check. A caption such as "v1.2"
                        // fails on "v1", and a trailing dot as in "1.2." leaves an empty last
                        // part. Both throw FormatException and report 1074, leaving intelmbiTF
                        // unchanged.
                        string[] HP_compare = btn_mbi2.Content.ToString().Split('.');
                        string[] WEB_compare = intelmbiLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            // Whitespace around a number is accepted, so a caption "1. 2" is read
                            // as parts 1 and 2 and equals intelmbiLv "1.2".
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                intelmbiTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                intelmbiTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                intelmbiTF = false;
                                break;
                            }
                        }
                    }
                    else if (intelmbiLv == null)
                    {
                        intelmbiTF = true;
                    }

                }
                else if (intelmbi == null)
                {
                    intelmbiTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1074);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region inteltxei
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (inteltxei != null)
                {
                    if (inteltxeiLv != null)
                    {
                        // Each part must fit in an int. A part such as ten nines is outside the
                        // int range and throws OverflowException, reporting 1075 even when the two
                        // strings are identical.
                        string[] HP_compare = btn_txe2.Content.ToString().Split('.');
                        string[] WEB_compare = inteltxeiLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                inteltxeiTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                inteltxeiTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                // This branch is the last index, so setting false also ends the
                                // loop. The loop therefore never leaves inteltxeiTF undecided
                                // unless an exception is thrown first.
                                inteltxeiTF = false;
                                break;
                            }
                        }
                    }
                    else if (inteltxeiLv == null)
                    {
                        inteltxeiTF = true;
                    }

                }
                else if (inteltxei == null)
                {
                    inteltxeiTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1075);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region intelSio
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (intelSio != null)
                {
                    if (intelSioLv != null)
                    {
                        // An empty caption splits into one empty part, which throws
                        // FormatException and reports 1109. An empty intelSioLv fails the same way
                        // at WEB_compare, because only null, not empty, takes the branch that
                        // skips parsing.
                        string[] HP_compare = btn_Sio2.Content.ToString().Split('.');
                        string[] WEB_compare = intelSioLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                intelSioTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                intelSioTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                intelSioTF = false;
                                break;
                            }
                        }
                    }
                    else if (intelSioLv == null)
                    {
                        // This branch never reads btn_Sio2, so the flag is true here even when the
                        // caption is empty or is not a version at all.
                        intelSioTF = true;
                    }
                }
                else if (intelSio == null)
                {
                    intelSioTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1109);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region audio
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (audio != null)
                {
                    if (audioLv != null)
                    {
                        // The caption is read at the moment compare_beta runs, so the result
                        // follows whatever btn_audio2 shows then. Changing the caption afterwards
                        // does not update audioTF until the method is called again.
                        string[] HP_compare = btn_audio2.Content.ToString().Split('.');
                        string[] WEB_compare = audioLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                audioTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                audioTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                // With a one-part caption, i = 0 is already the last index. "7"
                                // against audioLv "7" gives false here, and so does "7" against
                                // "7.1", because the second part of audioLv is never read.
                                audioTF = false;
                                break;
                            }
                        }
                    }
                    else if (audioLv == null)
                    {
                        audioTF = true;
                    }

                }
                else if (audio == null)
                {
                    audioTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1076);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region lan
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (lan != null)
                {
                    if (lanLv != null)
                    {
                        // A smaller caption part also counts as a difference. "12.3" against lanLv
                        // "12.10" compares 12 = 12, then 3 < 10, so lanTF is true at i = 1. A
                        // plain text comparison would have ordered "3" after "10".
                        string[] HP_compare = btn_lan2.Content.ToString().Split('.');
                        string[] WEB_compare = lanLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                lanTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                lanTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                lanTF = false;
                                break;
                            }
                        }
                    }
                    else if (lanLv == null)
                    {
                        lanTF = true;
                    }

                }
                else if (lan == null)
                {
                    lanTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1077);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region wifi
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (wifi != null)
                {
                    if (wifiLv != null)
                    {
                        // The first differing part decides, and the break stops the walk there.
                        // "22.80.1" against wifiLv "22.100.0" sets true at i = 1, and the third
                        // parts are never parsed, so a bad later part would not raise an error.
                        string[] HP_compare = btn_wifi2.Content.ToString().Split('.');
                        string[] WEB_compare = wifiLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                wifiTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                wifiTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                wifiTF = false;
                                break;
                            }
                        }
                    }
                    else if (wifiLv == null)
                    {
                        wifiTF = true;
                    }

                }
                else if (wifi == null)
                {
                    wifiTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1078);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region usb30
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (usb30 != null)
                {
                    if (usb30Lv != null)
                    {
                        // A leading sign is read as part of the number. Caption "+1.2" therefore
                        // equals usb30Lv "1.2", and "-0.5" equals "0.5" because -0 is 0.
                        string[] HP_compare = btn_usb302.Content.ToString().Split('.');
                        string[] WEB_compare = usb30Lv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                usb30TF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                usb30TF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                usb30TF = false;
                                break;
                            }
                        }
                    }
                    else if (usb30Lv == null)
                    {
                        usb30TF = true;
                    }
                }
                else if (usb30 == null)
                {
                    usb30TF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1079);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region usb31
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (usb31 != null)
                {
                    if (usb31Lv != null)
                    {
                        // usb31TF depends only on usb31, usb31Lv and btn_usb312. It is not linked
                        // to the usb30 result computed just above.
                        string[] HP_compare = btn_usb312.Content.ToString().Split('.');
                        string[] WEB_compare = usb31Lv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                usb31TF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                usb31TF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                usb31TF = false;
                                break;
                            }
                        }
                    }
                    else if (usb31Lv == null)
                    {
                        usb31TF = true;
                    }

                }
                else if (usb31 == null)
                {
                    usb31TF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1113);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region cardreader
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (cardreader != null)
                {
                    if (cardreaderLv != null)
                    {
                        // Content can hold any object, and ToString returns that object's own
                        // text. The comparison succeeds only when that text is digits separated by
                        // dots; otherwise 1080 is broadcast.
                        string[] HP_compare = btn_Creader2.Content.ToString().Split('.');
                        string[] WEB_compare = cardreaderLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                cardreaderTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                cardreaderTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                cardreaderTF = false;
                                break;
                            }
                        }
                    }
                    else if (cardreaderLv == null)
                    {
                        cardreaderTF = true;
                    }
                }
                else if (cardreader == null)
                {
                    cardreaderTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1080);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region osd
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (osd != null)
                {
                    if (osdLv != null)
                    {
                        // Zero-padded and unpadded parts are equal here. "4.007" against osdLv
                        // "4.7" gives false, since both 007 and 7 parse as 7.
                        string[] HP_compare = btn_osd2.Content.ToString().Split('.');
                        string[] WEB_compare = osdLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                osdTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                osdTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                osdTF = false;
                                break;
                            }
                        }
                    }
                    else if (osdLv == null)
                    {
                        osdTF = true;
                    }
                }
                else if (osd == null)
                {
                    osdTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1081);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region hotkey
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (hotkey != null)
                {
                    if (hotkeyLv != null)
                    {
                        // While hotkeyLv is present, hotkey uses the same walk as the other
                        // components. The model list below matters only when hotkeyLv is null.
                        string[] HP_compare = btn_hotkey2.Content.ToString().Split('.');
                        string[] WEB_compare = hotkeyLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                hotkeyTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                hotkeyTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                hotkeyTF = false;
                                break;
                            }
                        }
                    }
                    else if (hotkeyLv == null)
                    {
                        // For hotkey, an unknown installed version means an update is due only on the
                        // models listed here, matched by exact, case-sensitive caption text. On
                        // any other model hotkeyTF is left unchanged rather than set to false.
                        if (modelflag.Content.ToString() == "P2742" ||
                            modelflag.Content.ToString() == "Q1742" ||
                            modelflag.Content.ToString() == "X11" ||
                            modelflag.Content.ToString() == "Q2546" ||
                            modelflag.Content.ToString() == "P27K" ||
                            modelflag.Content.ToString() == "Q2556" ||
                            modelflag.Content.ToString() == "Q2452" ||
                            modelflag.Content.ToString() == "Q2756" ||
                            modelflag.Content.ToString() == "Q1700" ||
                            modelflag.Content.ToString() == "Q2552" ||
                            modelflag.Content.ToString() == "P15" ||
                            modelflag.Content.ToString() == "P27G" ||
                            modelflag.Content.ToString() == "Q2550" ||
                            modelflag.Content.ToString() == "Q21" ||
                            modelflag.Content.ToString() == "P17"
                            )
                        {
                            // Each test in the list calls modelflag.Content.ToString() again, up
                            // to fifteen times. A null Content throws NullReferenceException on
                            // the first call and reports 1082.
                            hotkeyTF = true;
                        }
                    }

                }
                else if (hotkey == null)
                {
                    hotkeyTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1082);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region intelChipset
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (intelrs != null)
                {
                    if (intelrsLv != null)
                    {
                        // btn_irst2 supplies the caption for intelrs. The button and field names
                        // differ, so a rename must keep this pairing with intelrsLv and intelrsTF.
                        string[] HP_compare = btn_irst2.Content.ToString().Split('.');
                        string[] WEB_compare = intelrsLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                intelrsTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                intelrsTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                intelrsTF = false;
                                break;
                            }
                        }
                    }
                    else if (intelrsLv == null)
                    {
                        intelrsTF = true;
                    }

                }
                else if (intelrs == null)
                {
                    intelrsTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1083);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region btLabel
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (bt != null)
                {
                    if (btLv != null)
                    {
                        // Parts are compared position by position. So "1.10" and "1.1" differ (10
                        // against 1) and btTF becomes true, while "1.010" and "1.10" are equal.
                        string[] HP_compare = btn_bt2.Content.ToString().Split('.');
                        string[] WEB_compare = btLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                btTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                btTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                btTF = false;
                                break;
                            }
                        }
                    }
                    else if (btLv == null)
                    {
                        btTF = true;
                    }

                }
                else if (bt == null)
                {
                    btTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1084);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region inteMgmт
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (intelme != null)
                {
                    if (intelmeLv != null)
                    {
                        // The caption of btn_mei2 is walked against intelmeLv, and the result goes
                        // to intelmeTF. A failure anywhere in this block reports 1085.
                        string[] HP_compare = btn_mei2.Content.ToString().Split('.');
                        string[] WEB_compare = intelmeLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                intelmeTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                intelmeTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                intelmeTF = false;
                                break;
                            }
                        }
                    }
                    else if (intelmeLv == null)
                    {
                        intelmeTF = true;
                    }

                }
                else if (intelme_df == null)
                {
                    intelmeTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1085);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region touchPad
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (touchpad != null)
                {
                    if (touchpadLv != null)
                    {
                        // A caption that is only a dot, ".", splits into two empty parts. It
                        // throws FormatException at i = 0, reporting 1086.
                        string[] HP_compare = btn_Tpad2.Content.ToString().Split('.');
                        string[] WEB_compare = touchpadLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                touchpadTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                touchpadTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                touchpadTF = false;
                                break;
                            }
                        }
                    }
                    else if (touchpadLv == null)
                    {
                        touchpadTF = true;
                    }

                }
                else if (touchpad == null)
                {
                    touchpadTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1086);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region nvgaLabel
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (nvga != null)
                {
                    if (nvgaLv != null)
                    {
                        // Whitespace inside a part is not accepted. A caption such as "1 2.0"
                        // throws FormatException on its first part and reports 1087.
                        string[] HP_compare = btn_nvga2.Content.ToString().Split('.');
                        string[] WEB_compare = nvgaLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                nvgaTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                nvgaTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                nvgaTF = false;
                                break;
                            }
                        }
                    }
                    else if (nvgaLv == null)
                    {
                        nvgaTF = true;
                    }

                }
                else if (nvga == null)
                {
                    nvgaTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1087);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region dlanLabel
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (dlan != null)
                {
                    if (dlanLv != null)
                    {
                        // The default number style allows no group separators. A part such as
                        // "1,000" throws FormatException and reports 1088 instead of being read as
                        // one thousand.
                        string[] HP_compare = btn_dlan2.Content.ToString().Split('.');
                        string[] WEB_compare = dlanLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                dlanTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                dlanTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                dlanTF = false;
                                break;
                            }
                        }
                    }
                    else if (dlanLv == null)
                    {
                        dlanTF = true;
                    }

                }
                else if (dlan == null)
                {
                    dlanTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1088);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region sdaLabel
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (sda != null)
                {
                    // An sdaLn equal to exactly "Smart Driver Agent" (ordinal, case-sensitive)
                    // marks sda as due before anything is parsed. A null sdaLn simply fails this
                    // test and falls through to the version walk.
                    if (sdaLn == "Smart Driver Agent")
                    {
                        sdaTF = true;
                    }
                    else if (sdaLv != null)
                    {
                        // This walk is reached only when sdaLn holds other text. The caption of
                        // btn_Supdate2 is then compared with sdaLv like the other components.
                        string[] HP_compare = btn_Supdate2.Content.ToString().Split('.');
                        string[] WEB_compare = sdaLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                sdaTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                sdaTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                sdaTF = false;
                                break;
                            }
                        }
                    }
                    else if (sdaLv == null)
                    {
                        // A null sdaLv counts as due only after the sdaLn test above has failed.
                        sdaTF = true;
                    }

                }
                else if (sda_df == null)
                {
                    sdaTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1089);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region smar_switch
            // Smart switch has two installed versions. smar_switchLv1 is tried first. Only when it is
            // null does the leading digit of the installed version choose the path: "3" means an
            // update is always due, and "2" means the installed version is compared against
            // smar_switchLv instead. Any other leading character leaves smar_switchTF as it was.
            try
            {
                if (smar_switch != null)
                {
                    if (smar_switchLv1 != null)
                    {
                        // When smar_switchLv1 is set, it alone is the reference. smar_switchLv is
                        // not read on this path, and a failure here reports 1090.
                        string[] HP_compare = btn_Sswitch2.Content.ToString().Split('.');
                        string[] WEB_compare = smar_switchLv1.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                smar_switchTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                smar_switchTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                smar_switchTF = false;
                                break;
                            }
                        }
                    }
                    else if (smar_switchLv1 == null)
                    {
                        // Only the first character is tested, so a caption "30.1" starts with "3"
                        // and gives true too. An empty caption makes Substring(0, 1) throw
                        // ArgumentOutOfRangeException, which the outer catch reports as 1090.
                        if (btn_Sswitch2.Content.ToString().Substring(0, 1) == "3")
                        {
                            smar_switchTF = true;
                        }
                        else if (btn_Sswitch2.Content.ToString().Substring(0, 1) == "2")
                        {

                            // The nested try handles failures of the second comparison itself,
                            // reporting 1101. The outer catch does not run for them, so a single
                            // failure here produces one broadcast, not two.
                            try
                            {
                                if (smar_switch != null)
                                {
                                    if (smar_switchLv != null)
                                    {
                                        string[] HP_compare = btn_Sswitch2.Content.ToString().Split('.');
                                        // On this path the reference is smar_switchLv. With the
                                        // same walk, "2.5.0" against "2.5.0" sets false, while
                                        // "2.5.0" against "2.6.0" sets true at i = 1.
                                        string[] WEB_compare = smar_switchLv.Split('.');

                                        for (int i = 0; i < HP_compare.Length; i++)
                                        {
                                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                                            if (HP_temp > WEB_temp)
                                            {
                                                smar_switchTF = true;
                                                break;
                                            }
                                            else if (HP_temp < WEB_temp)
                                            {
                                                smar_switchTF = true;
                                                break;
                                            }
                                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                                            {
                                                smar_switchTF = false;
                                                break;
                                            }
                                        }
                                    }
                                    else if (smar_switchLv == null)
                                    {
                                        smar_switchTF = true;
                                    }

                                }
                                else if (smar_switch == null)
                                {
                                    smar_switchTF = false;
                                }
                            }
                            catch
                            {
                                UIntPtr para = new UIntPtr(1101);
                                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
                            }
                        }
                    }


                }
                else if (smar_switch == null)
                {
                    smar_switchTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1090);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region backup
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (usb_backup != null)
                {
                    if (usb_backupLv != null)
                    {
                        // HP_compare and WEB_compare are declared anew inside each try. Nothing
                        // parsed in an earlier block carries over into this comparison of
                        // btn_backup2 with usb_backupLv.
                        string[] HP_compare = btn_backup2.Content.ToString().Split('.');
                        string[] WEB_compare = usb_backupLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                usb_backupTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                usb_backupTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                usb_backupTF = false;
                                break;
                            }
                        }
                    }
                    else if (usb_backupLv == null)
                    {
                        usb_backupTF = true;
                    }
                }
                else if (usb_backup == null)
                {
                    usb_backupTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1091);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region macroLabel
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (macro != null)
                {
                    if (macroLv != null)
                    {
                        // A parse failure after equal parts still discards the block's work. "1.x"
                        // against "1.0" passes i = 0, then throws at i = 1, reporting 1098 with
                        // macroTF unchanged.
                        string[] HP_compare = btn_macro2.Content.ToString().Split('.');
                        string[] WEB_compare = macroLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                macroTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                macroTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                macroTF = false;
                                break;
                            }
                        }
                    }
                    else if (macroLv == null)
                    {
                        macroTF = true;
                    }

                }
                else if (macro == null)
                {
                    macroTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1098);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region xsplitLabel
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (xsplit != null)
                {
                    if (xsplitLv != null)
                    {
                        // If the first part differs, later parts are never parsed. "3.x" against
                        // "4.0" sets xsplitTF true at i = 0 with no error, while "3.x" against
                        // "3.0" throws and reports 1105.
                        string[] HP_compare = btn_xsplit2.Content.ToString().Split('.');
                        string[] WEB_compare = xsplitLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                xsplitTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                xsplitTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                xsplitTF = false;
                                break;
                            }
                        }
                    }
                    else if (xsplitLv == null)
                    {
                        xsplitTF = true;
                    }
                }
                else if (xsplit == null)
                {
                    xsplitTF = false;
                }
            }
            catch
            {
                UIntPtr para = new UIntPtr(1105);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region BiosEc
            //比較Bios和Ec的版本
            try
            {
                // With biosLv null, the whole section is skipped, EC included. biosTF and ecTF
                // keep their earlier values even when ecLn is set.
                if (biosLv != null)
                {
                    // bios gates only the date and suffix comparison. The EC comparison further
                    // down runs whether or not bios is null.
                    if (bios != null)
                    {
                        // Both dates are split on '/' and their parts are glued together with no
                        // separator, e.g. "12/34" becomes "1234". biosQ and biosV start as null,
                        // and concatenating null with a string yields just the string.
                        string[] biosQue = biosLn.Split('/');
                        string[] biosNow = bios.Split('/');
                        string biosQ = null;
                        string biosV = null;
                        // The loop runs over the parts of the installed date, so a catalogue date with
                        // fewer '/' parts throws IndexOutOfRangeException and reports 1092. Extra
                        // catalogue parts are ignored.
                        for (int i = 0; i < biosQue.Length; i++)
                        {

                            biosQ = biosQ + biosQue[i];
                            biosV = biosV + biosNow[i];

                        }
                        // The glued digit strings are compared as ints, and any difference sets
                        // true. Different splits can glue to the same number, so "1/23" and "12/3"
                        // both give 123 and count as equal. Non-digit text throws FormatException
                        // and too many digits throw OverflowException; both report 1092.
                        if (Convert.ToInt32(biosQ) > Convert.ToInt32(biosV))
                        {
                            biosTF = true;
                        }
                        else if (Convert.ToInt32(biosQ) < Convert.ToInt32(biosV))
                        {
                            biosTF = true;
                        }
                        else if (Convert.ToInt32(biosQ) == Convert.ToInt32(biosV))
                        {
                            // This takes the text after the last '.' of the installed version and of the
                            // catalogue's tag. A string with no '.' gives LastIndexOf -1, so the
                            // whole string is used. For example, "X.1A2T3" gives "1A2T3".
                            string biosTempQ = biosLv.Substring(biosLv.LastIndexOf(".") + 1, biosLv.Length - biosLv.LastIndexOf(".") - 1);
                            // The same extraction is applied to the text of btn_bios2's Tag. A
                            // null Tag throws NullReferenceException and reports 1092.
                            string biosTempV = btn_bios2.Tag.ToString().Substring(btn_bios2.Tag.ToString().LastIndexOf(".") + 1, btn_bios2.Tag.ToString().Length - btn_bios2.Tag.ToString().LastIndexOf(".") - 1);
                            if (biosTempQ.Contains("T"))
                            {
                                // Everything from the last 'T' on is dropped, so "1A2T3" becomes
                                // "1A2" and "1T2T3" becomes "1T2". The Contains test is
                                // case-sensitive, so a lowercase 't' stays.
                                biosTempQ = biosTempQ.Substring(0, biosTempQ.LastIndexOf("T"));
                            }
                            if (biosTempV.Contains("T"))
                            {
                                biosTempV = biosTempV.Substring(0, biosTempV.LastIndexOf("T"));
                            }
                            // An 'R' as the last character of either suffix decides false before
                            // anything else is compared. A suffix that is empty after the cut, as
                            // from "T3", makes Substring(-1, 1) throw and reports 1092.
                            if (biosTempQ.Substring(biosTempQ.Length - 1, 1) == "R" || biosTempV.Substring(biosTempV.Length - 1, 1) == "R")
                            {
                                biosTF = false;

                                // When the installed version matches biostemp, biostemp is also written
                                // to btn_bios1.Tag. This only happens on the 'R' path.
                                if (biosLv == biostemp)
                                {
                                    btn_bios1.Tag = biostemp;
                                }


                            }
                            else if (biosTempQ.Substring(1, 1) == "A" || biosTempQ.Substring(1, 1) == "B" || biosTempQ.Substring(1, 1) == "C" || biosTempQ.Substring(1, 1) == "D" ||
                               biosTempV.Substring(1, 1) == "A" || biosTempV.Substring(1, 1) == "B" || biosTempV.Substring(1, 1) == "C" || biosTempV.Substring(1, 1) == "D")
                            {
                                // This is reached when the second character of either suffix is A,
                                // B, C or D. The suffixes are then compared as exact strings, so
                                // "1A2" against "1A3" gives true. A one-character suffix makes
                                // Substring(1, 1) throw before this point.
                                if (biosTempQ == biosTempV)
                                {
                                    biosTF = false;
                                }
                                else if (biosTempQ != biosTempV)
                                {
                                    biosTF = true;
                                }
                            }
                            else if (Convert.ToInt32(biosTempQ, 16) == Convert.ToInt32(biosTempV, 16))
                            {
                                // Otherwise both suffixes are read as hexadecimal, so "0F" and "F"
                                // are both 15 and give false. With base 16, Convert.ToInt32
                                // accepts an optional 0x prefix and reads eight-digit values above
                                // 7FFFFFFF as negative. It throws on non-hex characters or on more
                                // than eight digits.
                                biosTF = false;
                            }
                            else if (Convert.ToInt32(biosTempQ, 16) < Convert.ToInt32(biosTempV, 16))
                            {
                                // When the first suffix is the larger number, none of these
                                // branches matches, and biosTF keeps the value it had before this
                                // call.
                                biosTF = true;
                            }
                        }
                    }
                    // The EC comparison depends only on ecLn and ec. ec itself is not null-tested
                    // here, so a null ec with a non-null ecLn throws NullReferenceException and
                    // reports 1092.
                    if (ecLn != null)
                    {
                        if (ecLn.Contains("T") && ec.Contains("T"))
                        {
                            // IndexOf finds the first 'T', while the BIOS suffix code cuts at the
                            // last. Trace ecLn "A12T3" against ec "A12T4": sub1 = sub2 = 3, the
                            // parts before T are "12" and "12" (hex 18 each), and the parts after
                            // are "3" and "4", so ecTF becomes true.
                            int sub1 = ecLn.IndexOf("T");
                            int sub2 = ec.IndexOf("T");
                            // Substring(1, ...) skips the first character of each string. A 'T' at
                            // index 0 gives a length of -1 and throws. A 'T' at index 1 leaves an
                            // empty string, which the hex conversion also rejects with an
                            // exception.
                            if (Convert.ToInt32(ecLn.Substring(1, sub1 - 1), 16) == Convert.ToInt32(ec.Substring(1, sub2 - 1), 16))
                            {
                                if (Convert.ToInt32(ecLn.Substring(sub1 + 1, ecLn.Length - (sub1 + 1)), 16) == Convert.ToInt32(ec.Substring(sub2 + 1, ec.Length - (sub2 + 1)), 16))
                                {
                                    ecTF = false;
                                }
                                else
                                {
                                    ecTF = true;
                                }
                            }
                            else
                            {
                                // Differing parts before the 'T' decide true without parsing the
                                // parts after it.
                                ecTF = true;
                            }
                        }
                        else if (ec.Contains("T"))
                        {
                            // When exactly one side contains 'T', the versions count as different
                            // with no parsing at all.
                            ecTF = true;
                        }
                        else if (ecLn.Contains("T"))
                        {
                            ecTF = true;
                        }
                        else if (Convert.ToInt32(ec.Substring(1, ec.Length - 1), 16) == Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
                        {
                            // When neither side has a 'T', everything after the first character is
                            // read as hex. "A0F" against "B0F" gives 15 = 15 and false, because
                            // the differing first characters are never compared.
                            ecTF = false;
                        }
                        else if (Convert.ToInt32(ec.Substring(1, ec.Length - 1), 16) < Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
                        {
                            ecTF = true;
                        }
                        else if (Convert.ToInt32(ec.Substring(1, ec.Length - 1), 16) > Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
                        {
                            // A larger and a smaller ec value both mean a difference. Together
                            // with the equality branch, these cover every outcome of the hex
                            // comparison, so ecTF is always set once this chain is reached without
                            // an exception.
                            ecTF = true;
                        }
                    }
                    // With both references present, the two flags are folded: biosTF ends true
                    // when either flag is true. For example, biosTF false and ecTF true gives
                    // biosTF true, and ecTF itself is not changed. If bios was null, the biosTF
                    // going into this fold is whatever it held before the call.
                    if (biosLv != null && ecLn != null)
                    {
                        if (biosTF == false && ecTF == false)
                        {
                            biosTF = false;
                        }
                        else
                        {
                            biosTF = true;
                        }
                    }
                }
            }
            catch
            {
                // One catch covers the date, suffix, EC and folding steps together. An exception
                // in the BIOS date therefore skips the EC comparison and the fold, leaving ecTF
                // unchanged.
                UIntPtr para = new UIntPtr(1092);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

            #region apLabel
            //比較一下HP更新軟體和官方網站的版本
            try
            {
                if (ap != null)
                {
                    if (apLv != null)
                    {
                        // This is the last check. Nothing after it in this method reads any of the
                        // flags set above.
                        string[] HP_compare = btn_ap2.Content.ToString().Split('.');
                        string[] WEB_compare = apLv.Split('.');

                        for (int i = 0; i < HP_compare.Length; i++)
                        {
                            int HP_temp = Convert.ToInt32(HP_compare[i]);
                            int WEB_temp = Convert.ToInt32(WEB_compare[i]);
                            if (HP_temp > WEB_temp)
                            {
                                apTF = true;
                                break;
                            }
                            else if (HP_temp < WEB_temp)
                            {
                                apTF = true;
                                break;
                            }
                            else if (i == (HP_compare.Length - 1) && HP_temp == WEB_temp)
                            {
                                apTF = false;
                                break;
                            }
                        }
                    }
                    else if (apLv == null)
                    {
                        apTF = true;
                    }

                }
                else if (ap == null)
                {
                    apTF = false;
                }
            }
            catch
            {
                // Every block, this one included, ends in its own catch, so a failed comparison
                // never reaches the caller of compare_beta. The broadcasts are the only sign of
                // such a failure.
                UIntPtr para = new UIntPtr(1093);
                SendMessage(HWND_BROADCAST, MSG_SHOW, para, IntPtr.Zero);
            }
            #endregion

        }
        #endregion
    }
}
#endregion
