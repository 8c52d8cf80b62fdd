/*
 * Decides, for each driver or tool item the form tracks, whether that item's TF flag is set. Most
 * items are checked by comparing the text on their button with a matching Lv string, while the
 * BIOS check compares dates, version suffixes and an EC value. compare() runs 22 independent try
 * blocks in a fixed order, and each block writes only its own flag, except the BIOS block, which
 * also writes ecTF and may reset btn_bios.Tag. Dotted versions are compared part by part as
 * integers, and a difference in any part, higher or lower, sets the flag. A null base field clears
 * the flag, and a null Lv string sets it, with the exceptions noted at the hotkey, sda and BIOS
 * blocks. On an exception a block sets f3.TopMost to false and calls SendMessage with a code of
 * its own, and the later blocks still run.
 */
namespace Smart_update
{
    #region using 命名空間

    using System;
    using System.IO.Ports;
    using System.Linq;
    using System.Management;
    using System.Windows.Forms;

    using Microsoft.Win32;

    #endregion

    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the per-item fields and button texts filled in elsewhere in Form1 and returns
        /// nothing, so callers read the TF fields after it finishes. A flag this method does not
        /// assign keeps whatever value it held before the call.
        /// </summary>
        public void compare()
        {
            try
            {
                // The chipset field only decides whether a comparison happens. The values actually
                // compared are btn_chipset.Text and chipsetLv.
                if (chipset != null)
                {
                    if (chipsetLv != null)
                    {
                        // Split on '.' returns at least one element even for empty text, so the
                        // loop below runs at least once. An empty part, as in "1..2", reaches
                        // Convert.ToInt32 as "" and throws FormatException, which sends control to
                        // the catch.
                        string[] Name1 = this.btn_chipset.Text.Split('.');
                        // Name2 is read at Name1's indexes. If it has fewer parts, reading past
                        // its end throws IndexOutOfRangeException. Any extra parts in Name2 are
                        // never looked at.
                        string[] Name2 = chipsetLv.Split('.');

                        // Worked example: "10.1.5" against chipsetLv "10.1.7" finds 10 equal, then
                        // 1 equal, then 5 < 7, so the flag is set at i = 2. "10.1.5" against
                        // "10.1.5" reaches the last index with every part equal and clears the
                        // flag. Each run of the loop either assigns the flag and breaks, or
                        // throws.
                        for (int i = 0; i < Name1.Length; i++)
                        {
                            // Parts are compared as numbers, not as text, so a part "9" ranks
                            // below "10". A part holding letters or spaces, such as "1a", throws
                            // FormatException.
                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            // This branch and the next one both assign true, so the direction of
                            // the difference never reaches chipsetTF. Only equal and unequal are
                            // told apart.
                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                chipsetTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                chipsetTF = true;
                                break;
                            }
                            else
                            {
                                // Equality in an earlier part just moves the loop on. Only
                                // equality at Name1's final index clears the flag, so a shorter
                                // button text with a matching prefix, such as "10.1" against
                                // "10.1.7", also clears it.
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    chipsetTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (chipsetLv == null)
                    {
                        // An item whose base field is non-null but whose Lv string is null is
                        // flagged without any parsing.
                        chipsetTF = true;
                    }
                }
                else if (chipset == null)//曠機
                {
                    // A null base field clears the flag whatever the button text and the Lv string
                    // hold.
                    chipsetTF = false;
                }
            }
            catch
            {
                // If an exception lands here, chipsetTF still holds its value from before this
                // block ran. A throw can only come from a Convert call, and in this code every
                // assignment is followed at once by break.
                this.f3.TopMost = false;
                // The third argument differs from block to block. It starts at 0x041C here and
                // rises by one per block, ending at 0x0431 in the last block.
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x041C, 0);
            }
            try
            {
                if (vga != null)
                {
                    // This block follows the chipset scheme: btn_vga.Text supplies Name1 and vgaLv
                    // supplies Name2.
                    if (vgaLv != null)
                    {
                        string[] Name1 = this.btn_vga.Text.Split('.');
                        string[] Name2 = vgaLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {
                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                vgaTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                vgaTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    vgaTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (vgaLv == null)
                    {
                        // vga is non-null and vgaLv is null here, so vgaTF is set with no
                        // comparison.
                        vgaTF = true;
                    }
                }
                else if (vga == null)//曠機
                {
                    vgaTF = false;
                }
            }
            catch
            {
                // A failure in the vga block does not stop the audio block or any later block from
                // running.
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x041D, 0);
            }
            try
            {
                if (audio != null)
                {
                    if (audioLv != null)
                    {
                        // "6.0.1" against audioLv "6.0" throws when i reaches 2, because Name2 has
                        // only two parts. The catch then leaves audioTF unchanged.
                        string[] Name1 = this.btn_audio.Text.Split('.');
                        string[] Name2 = audioLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {
                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                audioTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                audioTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    audioTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (audioLv == null)
                    {
                        // The Lv string is missing while audio is present, so audioTF is set.
                        audioTF = true;
                    }
                }
                else if (audio == null)//曠機
                {
                    audioTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x041E, 0);
            }
            try
            {
                if (lan != null)
                {
                    if (lanLv != null)
                    {
                        // btn_lan.Text and lanLv are compared part by part as in the blocks above.
                        string[] Name1 = this.btn_lan.Text.Split('.');
                        string[] Name2 = lanLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {
                            // A part larger than Int32.MaxValue, such as "3000000000", throws
                            // OverflowException and ends this block in the catch.
                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                lanTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                lanTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    lanTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (lanLv == null)
                    {
                        // lanLv is null while lan is non-null, so lanTF is set.
                        lanTF = true;
                    }
                }
                else if (lan == null)//曠機
                {
                    lanTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x041F, 0);
            }
            try
            {
                if (wifi != null)
                {
                    if (wifiLv != null)
                    {
                        // btn_wifi.Text supplies Name1 and wifiLv supplies Name2.
                        string[] Name1 = this.btn_wifi.Text.Split('.');
                        string[] Name2 = wifiLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            // Example: "22.40" against "22.120" compares 40 with 120 as numbers
                            // and sets wifiTF. An ordinal string comparison would rank "40" after
                            // "120".
                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                wifiTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                wifiTF = true;
                                break;
                            }
                            else
                            {
                                // Only Name1's last index can clear wifiTF, and only when its two
                                // parts are equal.
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    wifiTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (wifiLv == null)
                    {
                        // A present wifi field with no wifiLv string sets wifiTF.
                        wifiTF = true;
                    }
                }
                else if (wifi == null)//曠機
                {
                    wifiTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0420, 0);
            }
            try
            {
                if (usb30 != null)
                {
                    if (usb30Lv != null)
                    {
                        // btn_usb30.Text supplies Name1 and usb30Lv supplies Name2, compared part
                        // by part as integers.
                        string[] Name1 = this.btn_usb30.Text.Split('.');
                        string[] Name2 = usb30Lv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                usb30TF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                usb30TF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    // Every part up to Name1's last one was equal, so usb30TF is
                                    // cleared.
                                    usb30TF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (usb30Lv == null)
                    {
                        // usb30Lv is null while usb30 is non-null, so usb30TF is set without
                        // parsing.
                        usb30TF = true;
                    }
                }
                else if (usb30 == null)//曠機
                {
                    usb30TF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0421, 0);
            }
            try
            {
                if (cardreader != null)
                {
                    if (cardreaderLv != null)
                    {
                        // btn_cardreader.Text supplies Name1 and cardreaderLv supplies Name2.
                        string[] Name1 = this.btn_cardreader.Text.Split('.');
                        string[] Name2 = cardreaderLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                cardreaderTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                cardreaderTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    // Reaching Name1's final index with equal parts clears
                                    // cardreaderTF. A difference at any earlier index would
                                    // already have set it and broken out.
                                    cardreaderTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (cardreaderLv == null)
                    {
                        cardreaderTF = true;
                    }
                }
                else if (cardreader == null)//曠機
                {
                    // A null cardreader field clears cardreaderTF even if cardreaderLv holds a
                    // version.
                    cardreaderTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0422, 0);
            }
            try
            {
                if (osd != null)
                {
                    if (osdLv != null)
                    {
                        // btn_osd.Text supplies Name1 here, and the hotkey block below reads the
                        // same button text.
                        string[] Name1 = this.btn_osd.Text.Split('.');
                        string[] Name2 = osdLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                osdTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                osdTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    osdTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (osdLv == null)
                    {
                        // osdLv is null while osd is non-null, so osdTF is set.
                        osdTF = true;
                    }
                }
                else if (osd == null)//曠機
                {
                    osdTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0423, 0);
            }
            try
            {
                if (hotkey != null)
                {
                    if (hotkeyLv != null)
                    {
                        // Name1 comes from btn_osd.Text, the same text the osd block used, so
                        // hotkeyTF reflects btn_osd.Text compared with hotkeyLv.
                        string[] Name1 = this.btn_osd.Text.Split('.');
                        string[] Name2 = hotkeyLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) ////有新版本
                            {
                                hotkeyTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///現有版本已是最新版本
                            {
                                hotkeyTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    hotkeyTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (hotkeyLv == null)
                    {
                        // When hotkeyLv is null, hotkeyTF is set only if modelLabel.Text equals
                        // one of these exact, case-sensitive strings. For any other model text,
                        // hotkeyTF keeps its earlier value instead of being set as in the other
                        // blocks.
                        if (modelLabel.Text == "P2742" || modelLabel.Text == "Q1742" || modelLabel.Text == "X11" || modelLabel.Text == "Q2546" || modelLabel.Text == "P27K" || modelLabel.Text == "Q2556" || modelLabel.Text == "Q2452" || modelLabel.Text == "Q2756" || modelLabel.Text == "Q1700" || modelLabel.Text == "Q2552" || modelLabel.Text == "P15" || modelLabel.Text == "P27G" || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21")////////測試機要轉成HotkeyTF=true
                        {
                            hotkeyTF = true;
                        }
                    }
                }
                else if (hotkey == null)//曠機
                {
                    // A null hotkey field clears hotkeyTF regardless of modelLabel.Text.
                    hotkeyTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0424, 0);
            }
            try
            {
                if (intelrs != null)
                {
                    if (intelrsLv != null)
                    {
                        // btn_intelrs.Text supplies Name1 and intelrsLv supplies Name2.
                        string[] Name1 = this.btn_intelrs.Text.Split('.');
                        string[] Name2 = intelrsLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {
                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                intelrsTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                intelrsTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    intelrsTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (intelrsLv == null)
                    {
                        // intelrsLv is null while intelrs is non-null, so intelrsTF is set.
                        intelrsTF = true;
                    }
                }
                else if (intelrs == null)//曠機
                {
                    intelrsTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0425, 0);
            }
            try
            {
                if (bt != null)
                {
                    if (btLv != null)
                    {
                        // btn_bt.Text supplies Name1 and btLv supplies Name2. "5.0" against
                        // "5.0.1" clears btTF, because only Name1's two parts are checked.
                        string[] Name1 = this.btn_bt.Text.Split('.');
                        string[] Name2 = btLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                btTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                btTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    btTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (btLv == null)
                    {
                        // btLv is missing while bt is present, so btTF is set.
                        btTF = true;
                    }
                }
                else if (bt == null)//曠機
                {
                    btTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0426, 0);
            }
            try
            {
                if (intelme != null)
                {
                    if (intelmeLv != null)
                    {
                        // btn_intelme.Text supplies Name1 and intelmeLv supplies Name2. Four-part
                        // values such as "11.8.50.3425" fit in Int32 part by part.
                        string[] Name1 = this.btn_intelme.Text.Split('.');
                        string[] Name2 = intelmeLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                intelmeTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                intelmeTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    intelmeTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (intelmeLv == null)
                    {
                        // intelmeLv is null while intelme is non-null, so intelmeTF is set.
                        intelmeTF = true;
                    }
                }
                else if (intelme == null)//曠機
                {
                    intelmeTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0427, 0);
            }
            try
            {
                if (touchpad != null)
                {
                    if (touchpadLv != null)
                    {
                        // btn_touchpad.Text supplies Name1 and touchpadLv supplies Name2.
                        string[] Name1 = this.btn_touchpad.Text.Split('.');
                        string[] Name2 = touchpadLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                touchpadTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                touchpadTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    touchpadTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (touchpadLv == null)
                    {
                        // touchpadLv is null while touchpad is non-null, so touchpadTF is set.
                        touchpadTF = true;
                    }
                }
                else if (touchpad == null)//曠機
                {
                    touchpadTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0428, 0);
            }
            try
            {
                if (three5g != null)
                {
                    if (three5gLv != null)
                    {
                        // btn_three5g.Text supplies Name1 and three5gLv supplies Name2.
                        string[] Name1 = this.btn_three5g.Text.Split('.');
                        string[] Name2 = three5gLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                three5gTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                three5gTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    three5gTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (three5gLv == null)
                    {
                        // three5gLv is null while three5g is non-null, so three5gTF is set.
                        three5gTF = true;
                    }
                }
                else if (three5g == null)//曠機
                {
                    three5gTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0429, 0);
            }
            try
            {
                if (nvga != null)
                {
                    if (nvgaLv != null)
                    {
                        // btn_nvga.Text supplies Name1 and nvgaLv supplies Name2. A leading zero
                        // in a part, such as "09" against "9", compares equal because parts are
                        // parsed as integers.
                        string[] Name1 = this.btn_nvga.Text.Split('.');
                        string[] Name2 = nvgaLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                nvgaTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                nvgaTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    nvgaTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (nvgaLv == null)
                    {
                        // nvgaLv is null while nvga is non-null, so nvgaTF is set.
                        nvgaTF = true;
                    }
                }
                else if (nvga == null)//曠機
                {
                    nvgaTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x042A, 0);
            }
            try
            {
                if (intelrps != null)
                {
                    if (intelrpsLv != null)
                    {
                        // btn_intelrps.Text supplies Name1 and intelrpsLv supplies Name2.
                        string[] Name1 = this.btn_intelrps.Text.Split('.');
                        string[] Name2 = intelrpsLv.Split('.');
                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                intelrpsTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                intelrpsTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    intelrpsTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (intelrpsLv == null)
                    {
                        // intelrpsLv is null while intelrps is non-null, so intelrpsTF is set.
                        intelrpsTF = true;
                    }
                }
                else if (intelrps == null)//曠機
                {
                    intelrpsTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x042B, 0);
            }
            try
            {
                if (dlan != null)
                {
                    if (dlanLv != null)
                    {
                        // btn_dlan.Text supplies Name1 and dlanLv supplies Name2.
                        string[] Name1 = this.btn_dlan.Text.Split('.');
                        string[] Name2 = dlanLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                dlanTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                dlanTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    dlanTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (dlanLv == null)
                    {
                        // dlanLv is null while dlan is non-null, so dlanTF is set.
                        dlanTF = true;
                    }
                }
                else if (dlan == null)//曠機
                {
                    dlanTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x042C, 0);
            }
            try
            {
                if (sda != null)
                {
                    // The sdaLn test runs before any version check. When sdaLn equals this exact
                    // string, sdaTF is set even if sdaLv is null, and no version is parsed.
                    if (sdaLn == "Smart Driver Agent")
                    {
                        sdaTF = true;
                    }
                    else if (sdaLv != null)
                    {
                        // This comparison runs only when sdaLn differs from that string and sdaLv
                        // is non-null.
                        string[] Name1 = this.btn_sda.Text.Split('.');
                        string[] Name2 = sdaLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                sdaTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                sdaTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    sdaTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (sdaLv == null)
                    {
                        // sdaLv is null and sdaLn did not match, so sdaTF is set.
                        sdaTF = true;
                    }

                }
                else if (sda == null)//曠機
                {
                    sdaTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x042D, 0);
            }
            try
            {
                if (smar_switch != null)
                {
                    if (smar_switchLv != null)
                    {
                        // btn_smar_switch.Text supplies Name1 and smar_switchLv supplies Name2.
                        string[] Name1 = this.btn_smar_switch.Text.Split('.');
                        string[] Name2 = smar_switchLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                smar_switchTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                smar_switchTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    smar_switchTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (smar_switchLv == null)
                    {
                        // smar_switchLv is null while smar_switch is non-null, so smar_switchTF is
                        // set.
                        smar_switchTF = true;
                    }
                }
                else if (smar_switch == null)//曠機
                {
                    smar_switchTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x042E, 0);
            }
            try
            {
                if (usb_backup != null)
                {
                    if (usb_backupLv != null)
                    {
                        // btn_usb_backup.Text supplies Name1 and usb_backupLv supplies Name2.
                        string[] Name1 = this.btn_usb_backup.Text.Split('.');
                        string[] Name2 = usb_backupLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                usb_backupTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                usb_backupTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    usb_backupTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (usb_backupLv == null)
                    {
                        // usb_backupLv is null while usb_backup is non-null, so usb_backupTF is
                        // set.
                        usb_backupTF = true;
                    }
                }
                else if (usb_backup == null)//曠機
                {
                    usb_backupTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x042F, 0);
            }
            try
            {
                // The whole BIOS and EC check depends on biosLv. When biosLv is null, biosTF and
                // ecTF both keep their earlier values, unlike the other blocks, where a null base
                // field clears the flag.
                if (biosLv != null)
                {
                    // The catalogue's BIOS date is needed only for the date compare. When it is
                    // null, the date compare is skipped, but the EC check below still runs.
                    if (bios != null)
                    {
                        // The installed and the catalogue's BIOS dates are split on '/', and the pieces
                        // are joined with nothing between them, so that the whole thing compares
                        // as one integer. For example, "2015/03/12" becomes "20150312" = 20150312.
                        // The joined digits must fit in an Int32 or Convert throws and the catch
                        // path runs.
                        string[] Name1 = this.biosLn.Split('/');
                        string[] Name2 = this.bios.Split('/');
                        // Both strings start as null. In C#, null + "2015" yields "2015", so after
                        // the loop each one holds its pieces joined together.
                        string Versiondir1 = null, Versiondir2 = null;
                        // The loop is bounded by Name1, so a Name2 with fewer '/' pieces throws
                        // IndexOutOfRangeException.
                        for (int i = 0; i < Name1.Length; i++)
                        {
                            Versiondir1 += Name1[i];
                            Versiondir2 += Name2[i];
                        }
                        // Padding matters: "2015/3/12" joins to 2015312 while "2015/03/12" joins
                        // to 20150312, so the same date written two ways compares as different and
                        // sets biosTF.
                        if (Convert.ToInt32(Versiondir1) > Convert.ToInt32(Versiondir2))
                        {
                            biosTF = true;
                        }
                        else if (Convert.ToInt32(Versiondir1) < Convert.ToInt32(Versiondir2))
                        {
                            // A newer or an older catalogue BIOS date gives the same result: any
                            // mismatch flags the BIOS.
                            biosTF = true;
                        }
                        else if (Convert.ToInt32(Versiondir1) == Convert.ToInt32(Versiondir2))
                        {
                            // This is the text after the last '.' of the installed biosLv. If there is no '.',
                            // LastIndexOf returns -1 and the whole string is taken. For example,
                            // "ABC.1A2" gives "1A2".
                            string VersiondirLN = biosLv.Substring(biosLv.LastIndexOf(".") + 1, biosLv.Length - biosLv.LastIndexOf(".") - 1);
                            // This applies the same after-last-dot rule to the catalogue's value
                            // held in btn_bios.Tag. Tag must be non-null here, or ToString throws
                            // and the catch path runs.
                            string VersiondirON = this.btn_bios.Tag.ToString().Substring(this.btn_bios.Tag.ToString().LastIndexOf(".") + 1, this.btn_bios.Tag.ToString().Length - this.btn_bios.Tag.ToString().LastIndexOf(".") - 1);

                            // Everything from the last 'T' onward is dropped, so "1A2T3" becomes
                            // "1A2". A 'T' at the very start leaves an empty string, and the
                            // Substring calls below then throw.
                            if (VersiondirLN.Contains("T"))
                            {
                                VersiondirLN = VersiondirLN.Substring(0, VersiondirLN.LastIndexOf("T"));
                            }
                            // VersiondirON gets the same trimming, so "1A2T" and "1A2" match after
                            // this step.
                            if (VersiondirON.Contains("T"))
                            {
                                VersiondirON = VersiondirON.Substring(0, VersiondirON.LastIndexOf("T"));
                            }

                            // Only the last character is tested. A trailing "R" on either side
                            // clears biosTF and skips both the letter test and the hexadecimal
                            // test. An empty string throws at this Substring.
                            if (VersiondirLN.Substring(VersiondirLN.Length - 1, 1) == "R" || VersiondirON.Substring(VersiondirON.Length - 1, 1) == "R")//不會有測試機 所以不用防呆
                            {
                                this.biosTF = false;
                                // The button's Tag is reset to biostemp only when the installed BIOS
                                // string matches it exactly. Otherwise Tag keeps its old value.
                                if (biosLv == biostemp)
                                {
                                    this.btn_bios.Tag = biostemp;
                                }
                            }
                            else if (VersiondirLN.Substring(1, 1) == "A" || VersiondirLN.Substring(1, 1) == "B" || VersiondirLN.Substring(1, 1) == "C" || VersiondirLN.Substring(1, 1) == "D" || VersiondirON.Substring(1, 1) == "A" || VersiondirON.Substring(1, 1) == "B" || VersiondirON.Substring(1, 1) == "C" || VersiondirON.Substring(1, 1) == "D")
                            {
                                // Reaching here means neither side ends in "R" and at least one
                                // side has "A" to "D" as its second character. The strings are
                                // then compared as exact text, so "1B05" and "1b05" differ. A
                                // one-character value would already have thrown at the
                                // Substring(1, 1) tests.
                                if (VersiondirLN == VersiondirON)
                                {
                                    // Identical text clears biosTF.
                                    biosTF = false;
                                }
                                else if (VersiondirLN != VersiondirON)
                                {
                                    biosTF = true;
                                }
                            }
                            else
                            {
                                // Otherwise both values are parsed as hexadecimal: "1F" is 31 and
                                // "20" is 32, so VersiondirLN "1F" against VersiondirON "20" sets
                                // the flag below. Characters outside 0-9 and A-F throw
                                // FormatException.
                                if (Convert.ToInt32(VersiondirLN, 16) == Convert.ToInt32(VersiondirON, 16))
                                {
                                    biosTF = false;
                                }
                                else if (Convert.ToInt32(VersiondirLN, 16) < Convert.ToInt32(VersiondirON, 16))
                                {
                                    // The flag is set only when the installed value is below the
                                    // catalogue's. When the installed value is above it, neither
                                    // branch runs and biosTF keeps whatever value it already had.
                                    biosTF = true;
                                }
                            }
                        }
                    }
                    // The EC check runs whenever ecLn is non-null, even if the date compare above
                    // was skipped. Past the 'T' test, ec must also be non-null, or the Substring
                    // calls throw into the catch.
                    if (ecLn != null)
                    {
                        // A 'T' anywhere in ecLn clears ecTF without parsing either value.
                        if (ecLn.Contains("T"))
                        {
                            ecTF = false;
                        }
                        else
                        {
                            // The first character of each value is dropped and the rest is read as
                            // hexadecimal. For example, "E1A" gives "1A" = 26 and "E20" gives "20"
                            // = 32, so these two differ and set ecTF below.
                            if (Convert.ToInt32(ec.Substring(1, ec.Length - 1), 16) == Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
                            {
                                ecTF = false;
                            }
                            else if (Convert.ToInt32(ec.Substring(1, ec.Length - 1), 16) < Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
                            {
                                // A lower or a higher ec value both set ecTF. Only the numeric
                                // difference counts, not its direction.
                                ecTF = true;
                            }
                            else if (Convert.ToInt32(ec.Substring(1, ec.Length - 1), 16) > Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
                            {
                                ecTF = true;
                            }
                        }
                    }
                    // biosLv is already known to be non-null inside this block, so this step runs
                    // whenever ecLn is non-null. biosTF ends true if either biosTF or ecTF is
                    // true. When ecLn is null, ecTF is not read and biosTF stands on its own.
                    if (biosLv != null && ecLn != null)
                    {
                        if (!biosTF && !ecTF)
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
                // Unlike the single-assignment blocks, a failure partway through this one can
                // leave biosTF or ecTF already changed by steps that finished before the throw.
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0430, 0);
            }
            try
            {
                if (ap != null)
                {
                    if (apLv != null)
                    {
                        // btn_ap.Text supplies Name1 and apLv supplies Name2, compared part by
                        // part as in the driver blocks.
                        string[] Name1 = this.btn_ap.Text.Split('.');
                        string[] Name2 = apLv.Split('.');

                        for (int i = 0; i < Name1.Length; i++)
                        {

                            int Versiondir1 = Convert.ToInt32(Name1[i]);
                            int Versiondir2 = Convert.ToInt32(Name2[i]);

                            if (Versiondir1 > Versiondir2) /////////////有新版本
                            {
                                apTF = true;
                                break;
                            }
                            else if (Versiondir1 < Versiondir2)///////////現有版本已是最新版本
                            {
                                apTF = true;
                                break;
                            }
                            else
                            {
                                if (i == Name1.Length - 1 && Versiondir1 == Versiondir2)
                                {
                                    // Equal parts through Name1's last index clear apTF.
                                    apTF = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (apLv == null)
                    {
                        // apLv is null while ap is non-null, so apTF is set.
                        apTF = true;
                    }
                }
                else if (ap == null)//曠機
                {
                    // A null ap field clears apTF, which ends the last of the per-item checks.
                    apTF = false;
                }
            }
            catch
            {
                this.f3.TopMost = false;
                SendMessage(HWND_BROADCAST, MSG_SHOW, (nuint)0x0431, 0);
            }
        }
    }
}
