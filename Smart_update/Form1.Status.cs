/*
 * Turns the update-check state held in Form1's fields into what the user sees on the update panel.
 * For each component key found in function_check, getstatus shows the stored version text in that
 * component's label and styles its two update buttons, each from its own flag. A button is styled
 * either as active (update icon, black bold text, enabled) or as inactive (no icon, grey regular
 * text, disabled). A key that is absent hides the label and both buttons. The osd and hotkey keys
 * share one row of controls, and a list of model names decides which of their two blocks hides it;
 * ten extra wu rows are hidden when their first label is empty.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.IO.Pipes;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. It only reads function_check, modelLabel.Text,
        /// dpi, the primary screen height and the per-component Lv, TF and TF_df fields, and it
        /// only writes control properties. Those fields must therefore be filled before it is
        /// called, and a second call with unchanged fields gives the same look. Because it touches
        /// Windows Forms controls, it has to run on the thread that created the form. The blocks
        /// run in a fixed order: the component blocks first, with osd and hotkey in the middle,
        /// then the wu rows.
        /// </summary>
        private void getstatus()
        {
            // The chipset block is the template that every later component block repeats. When the
            // key is present, the version label gets the stored text and each of the two buttons
            // is styled on its own from its own flag. When the key is absent, all three controls
            // are hidden and their text and style are left as they were.
            if (function_check.Contains("chipset") == true)
            {
                // chipsetLv is copied as it is. An empty value leaves the label blank but still
                // shown, because only a missing key hides the row.
                chipsetold.Text = chipsetLv;

                // chipsetTF chooses the style of the primary button. The else-if below repeats the
                // same test in positive form, so for a bool flag exactly one of the two styles is
                // applied on each call.
                if (!chipsetTF)
                {
                    // Clearing the image matters when getstatus runs again after the flag has
                    // turned false. Without it, the update icon set earlier by the true branch
                    // would stay on a disabled button.
                    btn_chipset.BackgroundImage = null;
                    btn_chipset.ForeColor = Color.Gray;
                    // new Font(existing, style) keeps the current family and size and changes only
                    // the style. Switching between bold and regular therefore never undoes a size
                    // the control already had.
                    btn_chipset.Font = new Font(btn_chipset.Font, FontStyle.Regular);
                    // A disabled button does not raise Click, so the update for this component
                    // cannot be started from this button while chipsetTF is false.
                    btn_chipset.Enabled = false;
                }
                else if (chipsetTF == true)
                {
                    // Both branches assign the same four properties, so the final look depends
                    // only on the current flag and not on which branch ran on an earlier call.
                    btn_chipset.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_chipset.ForeColor = Color.Black;
                    btn_chipset.Font = new Font(btn_chipset.Font, FontStyle.Bold);
                    btn_chipset.Enabled = true;
                }

                // btn_chipset1 follows chipsetTF_df, not chipsetTF. The two flags are independent,
                // so one button of the pair can be active while its partner is greyed out.
                if (!chipsetTF_df)
                {
                    btn_chipset1.BackgroundImage = null;
                    btn_chipset1.ForeColor = Color.Gray;
                    btn_chipset1.Font = new Font(btn_chipset1.Font, FontStyle.Regular);
                    btn_chipset1.Enabled = false;
                }
                else if (chipsetTF_df == true)
                {
                    btn_chipset1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_chipset1.ForeColor = Color.Black;
                    btn_chipset1.Font = new Font(btn_chipset1.Font, FontStyle.Bold);
                    btn_chipset1.Enabled = true;
                }
            }
            else
            {
                // No line in this method sets Visible back to true. If a key is missing on one
                // call and is added to function_check before a later call, that later call updates
                // the text and style but the row stays hidden.
                btn_chipset.Visible = false;
                btn_chipset1.Visible = false;
                chipsetold.Visible = false;
            }

            // Blocks do not depend on each other: the result for intelrs is the same whether or
            // not chipset was present. The blocks could be reordered, except osd and hotkey, which
            // share controls and must keep their order.
            if (function_check.Contains("intelrs") == true)
            {
                intelrsold.Text = intelrsLv;

                if (!intelrsTF)
                {
                    btn_intelrs.BackgroundImage = null;
                    btn_intelrs.ForeColor = Color.Gray;
                    btn_intelrs.Font = new Font(btn_intelrs.Font, FontStyle.Regular);
                    btn_intelrs.Enabled = false;
                }
                else if (intelrsTF == true)
                {
                    btn_intelrs.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_intelrs.ForeColor = Color.Black;
                    btn_intelrs.Font = new Font(btn_intelrs.Font, FontStyle.Bold);
                    btn_intelrs.Enabled = true;
                }

                // As with chipset, the second button takes its own flag, intelrsTF_df. Setting
                // only intelrsTF leaves btn_intelrs1 in whatever state that flag gives.
                if (!intelrsTF_df)
                {
                    btn_intelrs1.BackgroundImage = null;
                    btn_intelrs1.ForeColor = Color.Gray;
                    btn_intelrs1.Font = new Font(btn_intelrs1.Font, FontStyle.Regular);
                    btn_intelrs1.Enabled = false;
                }
                else if (intelrsTF_df == true)
                {
                    btn_intelrs1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_intelrs1.ForeColor = Color.Black;
                    btn_intelrs1.Font = new Font(btn_intelrs1.Font, FontStyle.Bold);
                    btn_intelrs1.Enabled = true;
                }
            }
            else
            {
                btn_intelrs.Visible = false;
                btn_intelrs1.Visible = false;
                intelrsold.Visible = false;
            }

            // intelme is the only component whose label font may be changed. The change happens
            // only when the key is present, before the label text is set.
            if (function_check.Contains("intelme") == true)
            {
                // Screen.PrimaryScreen.Bounds.Height is the full pixel height of the primary
                // monitor, taskbar included. With a height of 768 and dpi "96" the condition
                // holds; with a height of 1080, or with dpi exactly "120", it does not. dpi is
                // compared as text, so only that exact string counts as equal.
                if (Screen.PrimaryScreen.Bounds.Height <= 768 && dpi != "120")
                {
                    // This constructor builds a Regular-style font, measured in points, from the
                    // label's family at size 11. Any earlier bold or italic style and the earlier
                    // size are dropped. The shrink is applied again on each call that meets the
                    // condition, and it is not undone on a call where the condition fails.
                    intelmeold.Font = new Font(intelmeold.Font.FontFamily, 11);
                }

                intelmeold.Text = intelmeLv;

                // From here on the intelme buttons follow intelmeTF and intelmeTF_df in the same
                // way as the chipset pair.
                if (!intelmeTF)
                {
                    btn_intelme.BackgroundImage = null;
                    btn_intelme.ForeColor = Color.Gray;
                    btn_intelme.Font = new Font(btn_intelme.Font, FontStyle.Regular);
                    btn_intelme.Enabled = false;
                }
                else if (intelmeTF == true)
                {
                    btn_intelme.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_intelme.ForeColor = Color.Black;
                    btn_intelme.Font = new Font(btn_intelme.Font, FontStyle.Bold);
                    btn_intelme.Enabled = true;
                }

                if (!intelmeTF_df)
                {
                    btn_intelme1.BackgroundImage = null;
                    btn_intelme1.ForeColor = Color.Gray;
                    btn_intelme1.Font = new Font(btn_intelme1.Font, FontStyle.Regular);
                    btn_intelme1.Enabled = false;
                }
                else if (intelmeTF_df == true)
                {
                    btn_intelme1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_intelme1.ForeColor = Color.Black;
                    btn_intelme1.Font = new Font(btn_intelme1.Font, FontStyle.Bold);
                    btn_intelme1.Enabled = true;
                }
            }
            else
            {
                btn_intelme.Visible = false;
                btn_intelme1.Visible = false;
                intelmeold.Visible = false;
            }

            // Every component uses one set of names built from its key: the label <key>old, the
            // text field <key>Lv, the flags <key>TF and <key>TF_df, and the buttons btn_<key> and
            // btn_<key>1. Adding a component means adding all of these plus a block that tests the
            // key.
            if (function_check.Contains("intelrps") == true)
            {
                intelrpsold.Text = intelrpsLv;

                if (!intelrpsTF)
                {
                    btn_intelrps.BackgroundImage = null;
                    btn_intelrps.ForeColor = Color.Gray;
                    btn_intelrps.Font = new Font(btn_intelrps.Font, FontStyle.Regular);
                    btn_intelrps.Enabled = false;
                }
                else if (intelrpsTF == true)
                {
                    btn_intelrps.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_intelrps.ForeColor = Color.Black;
                    btn_intelrps.Font = new Font(btn_intelrps.Font, FontStyle.Bold);
                    btn_intelrps.Enabled = true;
                }

                // intelrpsTF_df alone decides btn_intelrps1; a false value greys it out even while
                // btn_intelrps is active.
                if (!intelrpsTF_df)
                {
                    btn_intelrps1.BackgroundImage = null;
                    btn_intelrps1.ForeColor = Color.Gray;
                    btn_intelrps1.Font = new Font(btn_intelrps1.Font, FontStyle.Regular);
                    btn_intelrps1.Enabled = false;
                }
                else if (intelrpsTF_df == true)
                {
                    btn_intelrps1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_intelrps1.ForeColor = Color.Black;
                    btn_intelrps1.Font = new Font(btn_intelrps1.Font, FontStyle.Bold);
                    btn_intelrps1.Enabled = true;
                }
            }
            else
            {
                btn_intelrps.Visible = false;
                btn_intelrps1.Visible = false;
                intelrpsold.Visible = false;
            }

            // vga and nvga each have their own block, fields and controls. When both keys are
            // present both rows are shown, and each row is styled from its own pair of flags.
            if (function_check.Contains("vga") == true)
            {
                vgaold.Text = vgaLv;

                if (!vgaTF)
                {
                    btn_vga.BackgroundImage = null;
                    btn_vga.ForeColor = Color.Gray;
                    btn_vga.Font = new Font(btn_vga.Font, FontStyle.Regular);
                    btn_vga.Enabled = false;
                }
                else if (vgaTF == true)
                {
                    btn_vga.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_vga.ForeColor = Color.Black;
                    btn_vga.Font = new Font(btn_vga.Font, FontStyle.Bold);
                    btn_vga.Enabled = true;
                }

                if (!vgaTF_df)
                {
                    btn_vga1.BackgroundImage = null;
                    btn_vga1.ForeColor = Color.Gray;
                    btn_vga1.Font = new Font(btn_vga1.Font, FontStyle.Regular);
                    btn_vga1.Enabled = false;
                }
                else if (vgaTF_df == true)
                {
                    btn_vga1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_vga1.ForeColor = Color.Black;
                    btn_vga1.Font = new Font(btn_vga1.Font, FontStyle.Bold);
                    btn_vga1.Enabled = true;
                }
            }
            else
            {
                btn_vga.Visible = false;
                btn_vga1.Visible = false;
                vgaold.Visible = false;
            }

            // Trace with nvgaTF true and nvgaTF_df false: btn_nvga gets the update icon, black
            // bold text and is enabled, while btn_nvga1 loses any icon, turns grey and regular,
            // and is disabled. nvgaold shows nvgaLv either way.
            if (function_check.Contains("nvga") == true)
            {
                nvgaold.Text = nvgaLv;

                if (!nvgaTF)
                {
                    btn_nvga.BackgroundImage = null;
                    btn_nvga.ForeColor = Color.Gray;
                    btn_nvga.Font = new Font(btn_nvga.Font, FontStyle.Regular);
                    btn_nvga.Enabled = false;
                }
                else if (nvgaTF == true)
                {
                    btn_nvga.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_nvga.ForeColor = Color.Black;
                    btn_nvga.Font = new Font(btn_nvga.Font, FontStyle.Bold);
                    btn_nvga.Enabled = true;
                }

                if (!nvgaTF_df)
                {
                    btn_nvga1.BackgroundImage = null;
                    btn_nvga1.ForeColor = Color.Gray;
                    btn_nvga1.Font = new Font(btn_nvga1.Font, FontStyle.Regular);
                    btn_nvga1.Enabled = false;
                }
                else if (nvgaTF_df == true)
                {
                    btn_nvga1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_nvga1.ForeColor = Color.Black;
                    btn_nvga1.Font = new Font(btn_nvga1.Font, FontStyle.Bold);
                    btn_nvga1.Enabled = true;
                }
            }
            else
            {
                btn_nvga.Visible = false;
                btn_nvga1.Visible = false;
                nvgaold.Visible = false;
            }

            // Only the presence of the key decides visibility. If audioTF and audioTF_df are both
            // false, the row is still shown, with the version text and two disabled grey buttons.
            if (function_check.Contains("audio") == true)
            {
                audioold.Text = audioLv;

                if (!audioTF)
                {
                    btn_audio.BackgroundImage = null;
                    btn_audio.ForeColor = Color.Gray;
                    btn_audio.Font = new Font(btn_audio.Font, FontStyle.Regular);
                    btn_audio.Enabled = false;
                }
                else if (audioTF == true)
                {
                    btn_audio.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_audio.ForeColor = Color.Black;
                    btn_audio.Font = new Font(btn_audio.Font, FontStyle.Bold);
                    btn_audio.Enabled = true;
                }

                if (!audioTF_df)
                {
                    btn_audio1.BackgroundImage = null;
                    btn_audio1.ForeColor = Color.Gray;
                    btn_audio1.Font = new Font(btn_audio1.Font, FontStyle.Regular);
                    btn_audio1.Enabled = false;
                }
                else if (audioTF_df == true)
                {
                    btn_audio1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_audio1.ForeColor = Color.Black;
                    btn_audio1.Font = new Font(btn_audio1.Font, FontStyle.Bold);
                    btn_audio1.Enabled = true;
                }
            }
            else
            {
                btn_audio.Visible = false;
                btn_audio1.Visible = false;
                audioold.Visible = false;
            }

            // The label text is replaced from lanLv on every call, so a changed value appears at
            // the next call. Nothing here reads the label back.
            if (function_check.Contains("lan") == true)
            {
                lanold.Text = lanLv;

                if (!lanTF)
                {
                    btn_lan.BackgroundImage = null;
                    btn_lan.ForeColor = Color.Gray;
                    btn_lan.Font = new Font(btn_lan.Font, FontStyle.Regular);
                    btn_lan.Enabled = false;
                }
                else if (lanTF == true)
                {
                    btn_lan.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_lan.ForeColor = Color.Black;
                    btn_lan.Font = new Font(btn_lan.Font, FontStyle.Bold);
                    btn_lan.Enabled = true;
                }

                if (!lanTF_df)
                {
                    btn_lan1.BackgroundImage = null;
                    btn_lan1.ForeColor = Color.Gray;
                    btn_lan1.Font = new Font(btn_lan1.Font, FontStyle.Regular);
                    btn_lan1.Enabled = false;
                }
                else if (lanTF_df == true)
                {
                    btn_lan1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_lan1.ForeColor = Color.Black;
                    btn_lan1.Font = new Font(btn_lan1.Font, FontStyle.Bold);
                    btn_lan1.Enabled = true;
                }
            }
            else
            {
                btn_lan.Visible = false;
                btn_lan1.Visible = false;
                lanold.Visible = false;
            }

            // Trace with wifiTF and wifiTF_df both true: both btn_wifi and btn_wifi1 end up with
            // the update icon, black bold text and enabled, and wifiold shows wifiLv.
            if (function_check.Contains("wifi") == true)
            {
                wifiold.Text = wifiLv;

                if (!wifiTF)
                {
                    btn_wifi.BackgroundImage = null;
                    btn_wifi.ForeColor = Color.Gray;
                    btn_wifi.Font = new Font(btn_wifi.Font, FontStyle.Regular);
                    btn_wifi.Enabled = false;
                }
                else if (wifiTF == true)
                {
                    btn_wifi.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_wifi.ForeColor = Color.Black;
                    btn_wifi.Font = new Font(btn_wifi.Font, FontStyle.Bold);
                    btn_wifi.Enabled = true;
                }

                if (!wifiTF_df)
                {
                    btn_wifi1.BackgroundImage = null;
                    btn_wifi1.ForeColor = Color.Gray;
                    btn_wifi1.Font = new Font(btn_wifi1.Font, FontStyle.Regular);
                    btn_wifi1.Enabled = false;
                }
                else if (wifiTF_df == true)
                {
                    btn_wifi1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_wifi1.ForeColor = Color.Black;
                    btn_wifi1.Font = new Font(btn_wifi1.Font, FontStyle.Bold);
                    btn_wifi1.Enabled = true;
                }
            }
            else
            {
                btn_wifi.Visible = false;
                btn_wifi1.Visible = false;
                wifiold.Visible = false;
            }

            // With btTF false and btTF_df true the pair is split: btn_bt is greyed and disabled,
            // while btn_bt1 is bold, shows the update icon and can be clicked.
            if (function_check.Contains("bt") == true)
            {
                btold.Text = btLv;

                if (!btTF)
                {
                    btn_bt.BackgroundImage = null;
                    btn_bt.ForeColor = Color.Gray;
                    btn_bt.Font = new Font(btn_bt.Font, FontStyle.Regular);
                    btn_bt.Enabled = false;
                }
                else if (btTF == true)
                {
                    btn_bt.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_bt.ForeColor = Color.Black;
                    btn_bt.Font = new Font(btn_bt.Font, FontStyle.Bold);
                    btn_bt.Enabled = true;
                }

                if (!btTF_df)
                {
                    btn_bt1.BackgroundImage = null;
                    btn_bt1.ForeColor = Color.Gray;
                    btn_bt1.Font = new Font(btn_bt1.Font, FontStyle.Regular);
                    btn_bt1.Enabled = false;
                }
                else if (btTF_df == true)
                {
                    btn_bt1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_bt1.ForeColor = Color.Black;
                    btn_bt1.Font = new Font(btn_bt1.Font, FontStyle.Bold);
                    btn_bt1.Enabled = true;
                }
            }
            else
            {
                btn_bt.Visible = false;
                btn_bt1.Visible = false;
                btold.Visible = false;
            }

            // three5g follows the usual pattern: three5gold gets three5gLv, and the two flags
            // style btn_three5g and btn_three5g1.
            if (function_check.Contains("three5g") == true)
            {
                three5gold.Text = three5gLv;

                if (!three5gTF)
                {
                    btn_three5g.BackgroundImage = null;
                    btn_three5g.ForeColor = Color.Gray;
                    btn_three5g.Font = new Font(btn_three5g.Font, FontStyle.Regular);
                    btn_three5g.Enabled = false;
                }
                else if (three5gTF == true)
                {
                    btn_three5g.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_three5g.ForeColor = Color.Black;
                    btn_three5g.Font = new Font(btn_three5g.Font, FontStyle.Bold);
                    btn_three5g.Enabled = true;
                }

                if (!three5gTF_df)
                {
                    btn_three5g1.BackgroundImage = null;
                    btn_three5g1.ForeColor = Color.Gray;
                    btn_three5g1.Font = new Font(btn_three5g1.Font, FontStyle.Regular);
                    btn_three5g1.Enabled = false;
                }
                else if (three5gTF_df == true)
                {
                    btn_three5g1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_three5g1.ForeColor = Color.Black;
                    btn_three5g1.Font = new Font(btn_three5g1.Font, FontStyle.Bold);
                    btn_three5g1.Enabled = true;
                }
            }
            else
            {
                btn_three5g.Visible = false;
                btn_three5g1.Visible = false;
                three5gold.Visible = false;
            }

            // cardreaderTF and cardreaderTF_df are only read here and never changed. Clicking an
            // enabled button does not alter them, so the buttons keep this state until the flags
            // change and getstatus runs again.
            if (function_check.Contains("cardreader") == true)
            {
                cardreaderold.Text = cardreaderLv;

                if (!cardreaderTF)
                {
                    btn_cardreader.BackgroundImage = null;
                    btn_cardreader.ForeColor = Color.Gray;
                    btn_cardreader.Font = new Font(btn_cardreader.Font, FontStyle.Regular);
                    btn_cardreader.Enabled = false;
                }
                else if (cardreaderTF == true)
                {
                    btn_cardreader.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_cardreader.ForeColor = Color.Black;
                    btn_cardreader.Font = new Font(btn_cardreader.Font, FontStyle.Bold);
                    btn_cardreader.Enabled = true;
                }

                if (!cardreaderTF_df)
                {
                    btn_cardreader1.BackgroundImage = null;
                    btn_cardreader1.ForeColor = Color.Gray;
                    btn_cardreader1.Font = new Font(btn_cardreader1.Font, FontStyle.Regular);
                    btn_cardreader1.Enabled = false;
                }
                else if (cardreaderTF_df == true)
                {
                    btn_cardreader1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_cardreader1.ForeColor = Color.Black;
                    btn_cardreader1.Font = new Font(btn_cardreader1.Font, FontStyle.Bold);
                    btn_cardreader1.Enabled = true;
                }
            }
            else
            {
                btn_cardreader.Visible = false;
                btn_cardreader1.Visible = false;
                cardreaderold.Visible = false;
            }

            // For usb30 the second button is btn_usb301, which is btn_usb30 with 1 appended. It is
            // driven by usb30TF_df, like every other second button.
            if (function_check.Contains("usb30") == true)
            {
                usb30old.Text = usb30Lv;

                if (!usb30TF)
                {
                    btn_usb30.BackgroundImage = null;
                    btn_usb30.ForeColor = Color.Gray;
                    btn_usb30.Font = new Font(btn_usb30.Font, FontStyle.Regular);
                    btn_usb30.Enabled = false;
                }
                else if (usb30TF == true)
                {
                    btn_usb30.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_usb30.ForeColor = Color.Black;
                    btn_usb30.Font = new Font(btn_usb30.Font, FontStyle.Bold);
                    btn_usb30.Enabled = true;
                }

                if (!usb30TF_df)
                {
                    btn_usb301.BackgroundImage = null;
                    btn_usb301.ForeColor = Color.Gray;
                    btn_usb301.Font = new Font(btn_usb301.Font, FontStyle.Regular);
                    btn_usb301.Enabled = false;
                }
                else if (usb30TF_df == true)
                {
                    btn_usb301.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_usb301.ForeColor = Color.Black;
                    btn_usb301.Font = new Font(btn_usb301.Font, FontStyle.Bold);
                    btn_usb301.Enabled = true;
                }
            }
            else
            {
                btn_usb30.Visible = false;
                btn_usb301.Visible = false;
                usb30old.Visible = false;
            }

            // touchpad uses the standard pattern. A missing touchpad key hides touchpadold
            // together with both buttons, so no empty version label is left behind.
            if (function_check.Contains("touchpad") == true)
            {
                touchpadold.Text = touchpadLv;

                if (!touchpadTF)
                {
                    btn_touchpad.BackgroundImage = null;
                    btn_touchpad.ForeColor = Color.Gray;
                    btn_touchpad.Font = new Font(btn_touchpad.Font, FontStyle.Regular);
                    btn_touchpad.Enabled = false;
                }
                else if (touchpadTF == true)
                {
                    btn_touchpad.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_touchpad.ForeColor = Color.Black;
                    btn_touchpad.Font = new Font(btn_touchpad.Font, FontStyle.Bold);
                    btn_touchpad.Enabled = true;
                }

                if (!touchpadTF_df)
                {
                    btn_touchpad1.BackgroundImage = null;
                    btn_touchpad1.ForeColor = Color.Gray;
                    btn_touchpad1.Font = new Font(btn_touchpad1.Font, FontStyle.Regular);
                    btn_touchpad1.Enabled = false;
                }
                else if (touchpadTF_df == true)
                {
                    btn_touchpad1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_touchpad1.ForeColor = Color.Black;
                    btn_touchpad1.Font = new Font(btn_touchpad1.Font, FontStyle.Bold);
                    btn_touchpad1.Enabled = true;
                }
            }
            else
            {
                btn_touchpad.Visible = false;
                btn_touchpad1.Visible = false;
                touchpadold.Visible = false;
            }

            // osd and hotkey share one row: btn_osd, btn_osd1 and osdold. This block fills the row
            // for osd, and the hotkey block below may then overwrite it. When both keys are
            // present, hotkey wins: the text becomes hotkeyLv and the style follows hotkeyTF and
            // hotkeyTF_df.
            if (function_check.Contains("osd") == true)
            {
                // osdLv is replaced by hotkeyLv later in the same call if hotkey is also present.
                // On screen, osdLv therefore shows only when hotkey is absent.
                osdold.Text = osdLv;

                if (!osdTF)
                {
                    btn_osd.BackgroundImage = null;
                    btn_osd.ForeColor = Color.Gray;
                    btn_osd.Font = new Font(btn_osd.Font, FontStyle.Regular);
                    btn_osd.Enabled = false;
                }
                else if (osdTF == true)
                {
                    btn_osd.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_osd.ForeColor = Color.Black;
                    btn_osd.Font = new Font(btn_osd.Font, FontStyle.Bold);
                    btn_osd.Enabled = true;
                }

                if (!osdTF_df)
                {
                    btn_osd1.BackgroundImage = null;
                    btn_osd1.ForeColor = Color.Gray;
                    btn_osd1.Font = new Font(btn_osd1.Font, FontStyle.Regular);
                    btn_osd1.Enabled = false;
                }
                else if (osdTF_df == true)
                {
                    btn_osd1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_osd1.ForeColor = Color.Black;
                    btn_osd1.Font = new Font(btn_osd1.Font, FontStyle.Bold);
                    btn_osd1.Enabled = true;
                }
            }
            else if (modelLabel.Text != "P2742" && modelLabel.Text != "X11" && modelLabel.Text != "Q1742" && modelLabel.Text != "Q2546" && modelLabel.Text != "P27K" && modelLabel.Text != "Q2556" && modelLabel.Text != "Q2452" && modelLabel.Text != "Q2756" && modelLabel.Text != "Q1700" && modelLabel.Text != "Q2552"
                && modelLabel.Text != "P15" && modelLabel.Text != "P27G" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21") //if osd null to hide osd label
            {
                // This branch is reached only when osd is absent and modelLabel.Text matches none
                // of the fourteen listed names, using an exact, case-sensitive comparison. For a
                // listed model the row is left untouched here, so the hotkey block can either use
                // it or hide it.
                btn_osd.Visible = false;
                btn_osd1.Visible = false;
                osdold.Visible = false;
            }

            // Traces: for a listed model with osd absent and hotkey present, nothing was hidden
            // above, osdold gets hotkeyLv and the buttons follow the hotkey flags. For a listed
            // model with neither key, the else-if below hides the row. For an unlisted model with
            // osd absent and hotkey present, the row was already hidden above and stays hidden,
            // though its text and style are still updated.
            if (function_check.Contains("hotkey") == true)
            {
                osdold.Text = hotkeyLv;

                // hotkeyTF and hotkeyTF_df style btn_osd and btn_osd1 in the same way osdTF and
                // osdTF_df did. All four properties are assigned again, so whatever the osd block
                // set is fully replaced.
                if (!hotkeyTF)
                {
                    btn_osd.BackgroundImage = null;
                    btn_osd.ForeColor = Color.Gray;
                    btn_osd.Font = new Font(btn_osd.Font, FontStyle.Regular);
                    btn_osd.Enabled = false;
                }
                else if (hotkeyTF == true)
                {
                    btn_osd.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_osd.ForeColor = Color.Black;
                    btn_osd.Font = new Font(btn_osd.Font, FontStyle.Bold);
                    btn_osd.Enabled = true;
                }

                if (!hotkeyTF_df)
                {
                    btn_osd1.BackgroundImage = null;
                    btn_osd1.ForeColor = Color.Gray;
                    btn_osd1.Font = new Font(btn_osd1.Font, FontStyle.Regular);
                    btn_osd1.Enabled = false;
                }
                else if (hotkeyTF_df == true)
                {
                    btn_osd1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_osd1.ForeColor = Color.Black;
                    btn_osd1.Font = new Font(btn_osd1.Font, FontStyle.Bold);
                    btn_osd1.Enabled = true;
                }
            }
            else if (modelLabel.Text == "P2742" || modelLabel.Text == "Q1742" || modelLabel.Text == "X11" || modelLabel.Text == "Q2546" || modelLabel.Text == "P27K" || modelLabel.Text == "Q2556" || modelLabel.Text == "Q2452" || modelLabel.Text == "Q2756" || modelLabel.Text == "Q1700" || modelLabel.Text == "Q2552"
              || modelLabel.Text == "P15" || modelLabel.Text == "P27G" || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21")
            {
                // This list holds the same fourteen names as the osd test, so the two else-if
                // conditions are exact complements. When neither key is present, exactly one of
                // the two blocks hides the row, whatever the model. A model name added to one list
                // has to be added to the other to keep this true.
                btn_osd.Visible = false;
                btn_osd1.Visible = false;
                osdold.Visible = false;
            }

            // dlan has its own block, fields and controls and does not interact with lan; each row
            // is shown, styled or hidden from its own key and flags.
            if (function_check.Contains("dlan") == true)
            {
                dlanold.Text = dlanLv;

                if (!dlanTF)
                {
                    btn_dlan.BackgroundImage = null;
                    btn_dlan.ForeColor = Color.Gray;
                    btn_dlan.Font = new Font(btn_dlan.Font, FontStyle.Regular);
                    btn_dlan.Enabled = false;
                }
                else if (dlanTF == true)
                {
                    btn_dlan.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_dlan.ForeColor = Color.Black;
                    btn_dlan.Font = new Font(btn_dlan.Font, FontStyle.Bold);
                    btn_dlan.Enabled = true;
                }

                if (!dlanTF_df)
                {
                    btn_dlan1.BackgroundImage = null;
                    btn_dlan1.ForeColor = Color.Gray;
                    btn_dlan1.Font = new Font(btn_dlan1.Font, FontStyle.Regular);
                    btn_dlan1.Enabled = false;
                }
                else if (dlanTF_df == true)
                {
                    btn_dlan1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_dlan1.ForeColor = Color.Black;
                    btn_dlan1.Font = new Font(btn_dlan1.Font, FontStyle.Bold);
                    btn_dlan1.Enabled = true;
                }
            }
            else
            {
                btn_dlan.Visible = false;
                btn_dlan1.Visible = false;
                dlanold.Visible = false;
            }

            // sda follows the common pattern: sdaold gets sdaLv, sdaTF styles btn_sda, and
            // sdaTF_df styles btn_sda1.
            if (function_check.Contains("sda") == true)
            {
                sdaold.Text = sdaLv;

                if (!sdaTF)
                {
                    btn_sda.BackgroundImage = null;
                    btn_sda.ForeColor = Color.Gray;
                    btn_sda.Font = new Font(btn_sda.Font, FontStyle.Regular);
                    btn_sda.Enabled = false;
                }
                else if (sdaTF == true)
                {
                    btn_sda.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_sda.ForeColor = Color.Black;
                    btn_sda.Font = new Font(btn_sda.Font, FontStyle.Bold);
                    btn_sda.Enabled = true;
                }

                if (!sdaTF_df)
                {
                    btn_sda1.BackgroundImage = null;
                    btn_sda1.ForeColor = Color.Gray;
                    btn_sda1.Font = new Font(btn_sda1.Font, FontStyle.Regular);
                    btn_sda1.Enabled = false;
                }
                else if (sdaTF_df == true)
                {
                    btn_sda1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_sda1.ForeColor = Color.Black;
                    btn_sda1.Font = new Font(btn_sda1.Font, FontStyle.Bold);
                    btn_sda1.Enabled = true;
                }
            }
            else
            {
                btn_sda.Visible = false;
                btn_sda1.Visible = false;
                sdaold.Visible = false;
            }

            // The key is tested exactly as spelled here, smar_switch, and the fields and controls
            // use the same spelling. A differently spelled entry in function_check would not
            // select this block.
            if (function_check.Contains("smar_switch") == true)
            {
                smar_switchold.Text = smar_switchLv;

                if (!smar_switchTF)
                {
                    btn_smar_switch.BackgroundImage = null;
                    btn_smar_switch.ForeColor = Color.Gray;
                    btn_smar_switch.Font = new Font(btn_smar_switch.Font, FontStyle.Regular);
                    btn_smar_switch.Enabled = false;
                }
                else if (smar_switchTF == true)
                {
                    btn_smar_switch.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_smar_switch.ForeColor = Color.Black;
                    btn_smar_switch.Font = new Font(btn_smar_switch.Font, FontStyle.Bold);
                    btn_smar_switch.Enabled = true;
                }

                if (!smar_switchTF_df)
                {
                    btn_smar_switch1.BackgroundImage = null;
                    btn_smar_switch1.ForeColor = Color.Gray;
                    btn_smar_switch1.Font = new Font(btn_smar_switch1.Font, FontStyle.Regular);
                    btn_smar_switch1.Enabled = false;
                }
                else if (smar_switchTF_df == true)
                {
                    btn_smar_switch1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_smar_switch1.ForeColor = Color.Black;
                    btn_smar_switch1.Font = new Font(btn_smar_switch1.Font, FontStyle.Bold);
                    btn_smar_switch1.Enabled = true;
                }
            }
            else
            {
                btn_smar_switch.Visible = false;
                btn_smar_switch1.Visible = false;
                smar_switchold.Visible = false;
            }

            // usb_backup keeps the underscore in every derived name, for example usb_backupold and
            // btn_usb_backup1.
            if (function_check.Contains("usb_backup") == true)
            {
                usb_backupold.Text = usb_backupLv;

                if (!usb_backupTF)
                {
                    btn_usb_backup.BackgroundImage = null;
                    btn_usb_backup.ForeColor = Color.Gray;
                    btn_usb_backup.Font = new Font(btn_usb_backup.Font, FontStyle.Regular);
                    btn_usb_backup.Enabled = false;
                }
                else if (usb_backupTF == true)
                {
                    btn_usb_backup.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_usb_backup.ForeColor = Color.Black;
                    btn_usb_backup.Font = new Font(btn_usb_backup.Font, FontStyle.Bold);
                    btn_usb_backup.Enabled = true;
                }

                if (!usb_backupTF_df)
                {
                    btn_usb_backup1.BackgroundImage = null;
                    btn_usb_backup1.ForeColor = Color.Gray;
                    btn_usb_backup1.Font = new Font(btn_usb_backup1.Font, FontStyle.Regular);
                    btn_usb_backup1.Enabled = false;
                }
                else if (usb_backupTF_df == true)
                {
                    btn_usb_backup1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_usb_backup1.ForeColor = Color.Black;
                    btn_usb_backup1.Font = new Font(btn_usb_backup1.Font, FontStyle.Bold);
                    btn_usb_backup1.Enabled = true;
                }
            }
            else
            {
                btn_usb_backup.Visible = false;
                btn_usb_backup1.Visible = false;
                usb_backupold.Visible = false;
            }

            // bios is the only component whose label combines two fields.
            if (function_check.Contains("bios") == true)
            {
                // Trace: with biosLv "1.05" and ecLn "2.01" the label reads "1.05 / 2.01". String
                // concatenation treats a null field as empty, so a null ecLn gives "1.05 / "
                // rather than an exception.
                biosold.Text = biosLv + " / " + ecLn;

                if (!biosTF)
                {
                    btn_bios.BackgroundImage = null;
                    btn_bios.ForeColor = Color.Gray;
                    btn_bios.Font = new Font(btn_bios.Font, FontStyle.Regular);
                    btn_bios.Enabled = false;
                }
                else if (biosTF == true)
                {
                    btn_bios.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_bios.ForeColor = Color.Black;
                    btn_bios.Font = new Font(btn_bios.Font, FontStyle.Bold);
                    btn_bios.Enabled = true;
                }

                if (!biosTF_df)
                {
                    btn_bios1.BackgroundImage = null;
                    btn_bios1.ForeColor = Color.Gray;
                    btn_bios1.Font = new Font(btn_bios1.Font, FontStyle.Regular);
                    btn_bios1.Enabled = false;
                }
                else if (biosTF_df == true)
                {
                    btn_bios1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_bios1.ForeColor = Color.Black;
                    btn_bios1.Font = new Font(btn_bios1.Font, FontStyle.Bold);
                    btn_bios1.Enabled = true;
                }
            }
            else
            {
                btn_bios.Visible = false;
                btn_bios1.Visible = false;
                biosold.Visible = false;
            }

            // ap is the last component block. Its result, like the others, is fixed before the wu
            // rows are examined.
            if (function_check.Contains("ap") == true)
            {
                apold.Text = apLv;

                if (!apTF)
                {
                    btn_ap.BackgroundImage = null;
                    btn_ap.ForeColor = Color.Gray;
                    btn_ap.Font = new Font(btn_ap.Font, FontStyle.Regular);
                    btn_ap.Enabled = false;
                }
                else if (apTF == true)
                {
                    btn_ap.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_ap.ForeColor = Color.Black;
                    btn_ap.Font = new Font(btn_ap.Font, FontStyle.Bold);
                    btn_ap.Enabled = true;
                }

                if (!apTF_df)
                {
                    btn_ap1.BackgroundImage = null;
                    btn_ap1.ForeColor = Color.Gray;
                    btn_ap1.Font = new Font(btn_ap1.Font, FontStyle.Regular);
                    btn_ap1.Enabled = false;
                }
                else if (apTF_df == true)
                {
                    btn_ap1.BackgroundImage = Properties.Resources.update_icon_on;
                    btn_ap1.ForeColor = Color.Black;
                    btn_ap1.Font = new Font(btn_ap1.Font, FontStyle.Bold);
                    btn_ap1.Enabled = true;
                }
            }
            else
            {
                btn_ap.Visible = false;
                btn_ap1.Visible = false;
                apold.Visible = false;
            }

            //Applied if btn and lable empty will not be show
            if (wu11.Text == "")
            {
                // Each wu row is a first label (wuN1), a second label (wuN2) and a button
                // (btn_wuN). Only the first label's text decides whether the row is hidden, so
                // text in wuN2 does not keep the row shown. Only an exact empty string matches: a
                // single space leaves the row visible.
                wu11.Visible = false;
                wu12.Visible = false;
                btn_wu1.Visible = false;
            }

            if (wu21.Text == "")
            {
                // The rows are checked one by one: an empty wu21 hides row 2 even when row 1 stays
                // shown, so the visible rows can have gaps between them.
                wu21.Visible = false;
                wu22.Visible = false;
                btn_wu2.Visible = false;
            }

            if (wu31.Text == "")
            {
                wu31.Visible = false;
                wu32.Visible = false;
                btn_wu3.Visible = false;
            }

            if (wu41.Text == "")
            {
                // Nothing in this method sets the wu labels' text. Their content comes from
                // whatever filled them before the call, and this test only reads it.
                wu41.Visible = false;
                wu42.Visible = false;
                btn_wu4.Visible = false;
            }

            if (wu51.Text == "")
            {
                wu51.Visible = false;
                wu52.Visible = false;
                btn_wu5.Visible = false;
            }

            if (wu61.Text == "")
            {
                wu61.Visible = false;
                wu62.Visible = false;
                btn_wu6.Visible = false;
            }

            if (wu71.Text == "")
            {
                // As with the component rows, a wu row hidden here is not shown again by a later
                // call, even if its first label has text by then.
                wu71.Visible = false;
                wu72.Visible = false;
                btn_wu7.Visible = false;
            }

            if (wu81.Text == "")
            {
                wu81.Visible = false;
                wu82.Visible = false;
                btn_wu8.Visible = false;
            }

            if (wu91.Text == "")
            {
                wu91.Visible = false;
                wu92.Visible = false;
                btn_wu9.Visible = false;
            }

            // The tenth row uses A instead of a number in its names (wuA1, wuA2, btn_wuA) and
            // follows the same rule as the nine rows before it.
            if (wuA1.Text == "")
            {
                wuA1.Visible = false;
                wuA2.Visible = false;
                btn_wuA.Visible = false;
            }
        }
    }
}
