/*
 * Lays out four columns of background panels. Each column is a vertical stack of sections in the
 * order chipset, vga, audio, communication, device, bios, other and osd. Every section is 38
 * pixels per item plus 1 high, and each section's top is the bottom of the one above it, so a
 * section's position depends on every count above it. layout_left builds the 246-pixel first
 * column and picks images from item names and the model text. layout_middle, lm2 and layout_right
 * build 155-pixel columns and pick images from counts alone. Their horizontal positions are
 * offsets from chipset_bg's X, which layout_left sets to 0.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Smart_update
{
    public partial class Form1
    {
        /// <summary>
        /// Builds the first column from top to bottom. Each block reads the location and size of
        /// the panel just above it, so the blocks must stay in this order. For a section with a
        /// count of 0, the panel is 1 pixel high and usually gets no new image, so it keeps
        /// whatever background it had.
        /// </summary>
        private void layout_left()
        {
            //chipset bg
            chipset_bg.Location = new Point(0, 0);
            // Height is 38 per chipset item plus 1. For example, 3 items give 115 pixels, so the
            // vga panel will start at Y 115.
            chipset_bg.Size = new Size(246, 38 * chipset_count + 1);
            // Only counts 1 to 4 set an image here. Any other count leaves the panel's previous
            // background in place.
            if (chipset_count == 1)
            {
                chipset_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_chipset_bg01;
            }
            else if (chipset_count == 2)
            {
                // With two items, the three listed model names get a separate image. The else-if
                // below tests the exact complement, so exactly one of the two branches runs.
                if (modelLabel.Text != "S10M" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21")
                {
                    chipset_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_chipset_bg02;
                }
                else if (modelLabel.Text == "S10M" || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21")
                {
                    // This is the image used for the listed models with two chipset items.
                    chipset_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_chipset_bg06;
                }


            }
            else if (chipset_count == 3)
            {
                // This is the same model split as the two-item case, using a different pair of
                // images.
                if (modelLabel.Text != "S10M" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21")
                {
                    chipset_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_chipset_bg03;
                }
                else if (modelLabel.Text == "S10M" || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21")
                {
                    // This is the image used for the listed models with three chipset items.
                    chipset_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_chipset_bg05;
                }

            }
            else if (chipset_count == 4)
            {
                // Four chipset items use one image with no model check.
                chipset_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_chipset_bg04;
            }
            //vga bg
            vga_bg.Location = new Point(0, chipset_bg.Location.Y + chipset_bg.Size.Height);
            // The vga panel now starts at the chipset panel's bottom. For example, with 2 chipset
            // items it starts at Y 77, and with 1 vga item it is 39 high, so it ends at 116.
            vga_bg.Size = new Size(246, 38 * vga_count + 1);
            // Only vga counts 1 and 2 choose an image. Other counts keep the previous background.
            if (vga_count == 1)
            {
                vga_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_graphics_bg01;
            }
            else if (vga_count == 2)
            {
                vga_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_graphics_bg02;
            }
            //audio bg
            audio_bg.Location = new Point(0, vga_bg.Location.Y + vga_bg.Size.Height);
            audio_bg.Size = new Size(246, 38 * audio_count + 1);
            // The audio image is set whatever audio_count is, including 0, where the panel is only
            // 1 pixel high.
            audio_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_audio_bg01;
            //d. communication || AP	
            if (audio_count == 1)
            {
                // With one audio item, the communication panel starts at the audio panel's bottom.
                // Only counts 0 and 1 are handled here, so any other audio_count leaves the
                // communication panel's location unchanged.
                communication_bg.Location = new Point(0, audio_bg.Location.Y + audio_bg.Size.Height);
            }
            else if (audio_count == 0)
            {
                // With no audio items, the communication panel takes the audio panel's own
                // position. It overlaps that 1-pixel panel rather than starting below it.
                communication_bg.Location = audio_bg.Location;
            }
            // For example, 3 communication items give a height of 115.
            communication_bg.Size = new Size(246, 38 * communication_count + 1);
            if (communication_count == 1)
            {
                // For a single item, the image comes from the name in communication_group[0],
                // compared through ToString. A name other than lan, wifi or bt sets no image.
                if (communication_group[0].ToString() == "lan")
                {
                    communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_lan_bg06;
                }
                else if (communication_group[0].ToString() == "wifi")
                {
                    communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_wi_bg05;
                }
                else if (communication_group[0].ToString() == "bt")
                {
                    communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_wi_bt_bg07;
                }
            }
            else if (communication_count == 2)
            {
                // Pairs are matched in order, so lan followed by wifi matches but wifi followed by
                // lan does not. An unmatched pair keeps the previous image.
                if (communication_group[0].ToString() == "lan" && communication_group[1].ToString() == "wifi")
                {
                    communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_lan_wi__bg04;
                }
                else if (communication_group[0].ToString() == "wifi" && communication_group[1].ToString() == "bt")
                {
                    communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_wi_bt_bg02;
                }
                else if (communication_group[0].ToString() == "lan" && communication_group[1].ToString() == "bt")
                {
                    communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_lan_wi_bt_bg05;
                }

            }
            else if (communication_count == 3)
            {
                // Three items use one fixed image without looking at the names.
                communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_lan_wi_bt_bg03;
            }
            else if (communication_count == 4)
            {
                // Four items also use a single fixed image, regardless of names.
                communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_lan_wi_bt_3g_bg04;
            }

            //device bg
            if (communication_count != 0)
            {
                // When there are communication items, the device panel starts at the communication
                // panel's bottom. When there are none, the branch below gives it the communication
                // panel's position, the same pattern as the audio case.
                device_bg.Location = new Point(0, communication_bg.Location.Y + communication_bg.Size.Height);
            }
            else if (communication_count == 0)
            {
                device_bg.Location = communication_bg.Location;

            }
            // For example, 2 device items make the panel 77 high.
            device_bg.Size = new Size(246, 38 * device_count + 1);
            if (device_count == 1)
            {
                // With one device item, the first non-null of touchpad, cardreader and usb30,
                // checked in that order, decides the image. If all three are null, no image is
                // set.
                if (touchpad != null)
                {
                    device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg05;
                }
                else if (cardreader != null)
                {
                    device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg01;
                }
                else if (usb30 != null)
                {
                    device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg07;
                }
            }
            else if (device_count == 2)
            {
                // A touchpad with a cardreader is checked before any pair involving usb30. A usb30
                // and cardreader pair is then split by the order of the two names in device_group.
                // A pair not matched here keeps the prior image.
                if (touchpad != null && cardreader != null)
                {
                    device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg04;
                }
                else if (usb30 != null && cardreader != null)
                {
                    // Which of the two images is used depends only on whether usb30 or cardreader
                    // comes first in device_group.
                    if (device_group[0].ToString() == "usb30" && device_group[1].ToString() == "cardreader")
                    {
                        device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg02;
                    }
                    else if (device_group[0].ToString() == "cardreader" && device_group[1].ToString() == "usb30")
                    {
                        device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg08;
                    }
                }
            }
            else if (device_count == 3)
            {
                // Three device items are told apart only by which name is first in device_group.
                // Any other first name sets no image.
                if (device_group[0].ToString() == "cardreader")
                {
                    device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg06;
                }
                else if (device_group[0].ToString() == "usb30")
                {
                    device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg03;
                }
            }
            //bios bg
            if (device_count == 0)
            {
                // The bios panel is put where the empty device panel sits. When bios_count is
                // nonzero, this location is overwritten just below.
                bios_bg.Location = device_bg.Location;
            }
            //bios bg visible false
            if (bios_count != 0)
            {
                // bios_bg's size is never set in this method. The other panel's offset below
                // therefore uses whatever height bios_bg already has.
                bios_bg.Location = new Point(0, device_bg.Location.Y + device_bg.Size.Height);
                bios_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_bios_bg00;
            }
            else if (bios_count == 0)
            {
                // When there is no bios item, the panel is hidden rather than resized, and its
                // location stays as set above or as it was.
                bios_bg.Visible = false;
            }
            //other bg
            if (bios_count != 0)
            {
                // The other panel is placed under the bios panel using that panel's existing
                // height.
                other_bg.Location = new Point(0, bios_bg.Location.Y + bios_bg.Size.Height);
            }
            else if (bios_count == 0)
            {
                // Without bios items, the other panel goes straight under the device panel,
                // skipping the hidden bios panel.
                other_bg.Location = new Point(0, device_bg.Location.Y + device_bg.Size.Height);
            }
            // For example, 4 other items make this panel 153 high.
            other_bg.Size = new Size(246, 38 * other_count + 1);
            if (other_count == 1)
            {
                // dlan, sda, smar_switch and usb_backup are checked in that order, so the first
                // non-null one picks the image. If all are null, nothing is set.
                if (dlan != null) { other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg01; }
                else if (sda != null) { other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg00; }
                else if (smar_switch != null) { other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg03; }
                else if (usb_backup != null) { other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg05; }
            }
            // These count checks are separate ifs rather than else-ifs. Because the counts are
            // mutually exclusive, at most one of them runs.
            if (other_count == 2)
            {
                // Only the listed orderings of other_group get an image. For example, sda then
                // smar_switch matches, but smar_switch then sda does not.
                if (other_group[0].ToString() == "sda" && other_group[1].ToString() == "smar_switch")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg04;
                }
                else if (other_group[0].ToString() == "sda" && other_group[1].ToString() == "usb_backup")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg09;
                }
                else if (other_group[0].ToString() == "dlan" && other_group[1].ToString() == "sda")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg023;
                }
            }
            if (other_count == 3)
            {
                // Four three-item orderings are recognised, each matched element by element
                // against other_group. Any other ordering keeps the prior image.
                if (other_group[0].ToString() == "dlan" && other_group[1].ToString() == "sda" && other_group[2].ToString() == "smar_switch")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg021;
                }
                else if (other_group[0].ToString() == "sda" && other_group[1].ToString() == "smar_switch" && other_group[2].ToString() == "dlan")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg02;
                }
                else if (other_group[0].ToString() == "sda" && other_group[1].ToString() == "smar_switch" && other_group[2].ToString() == "usb_backup")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg07;
                }
                else if (other_group[0].ToString() == "dlan" && other_group[1].ToString() == "sda" && other_group[2].ToString() == "usb_backup")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg022;
                }
            }
            if (other_count == 4)
            {
                // Only two complete orderings of the four names are matched. Every other order of
                // the same four names sets nothing.
                if (other_group[0].ToString() == "dlan" && other_group[1].ToString() == "sda" && other_group[2].ToString() == "smar_switch" && other_group[3].ToString() == "usb_backup")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg08;
                }
                else if (other_group[0].ToString() == "sda" && other_group[1].ToString() == "smar_switch" && other_group[2].ToString() == "usb_backup" && other_group[3].ToString() == "dlan")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg06;
                }
            }

            //osd bg
            osd_bg.Location = new Point(0, other_bg.Location.Y + other_bg.Size.Height);
            // The osd panel goes under the other panel. Its height follows osd_count, but the
            // image choice below reads the osd, hotkey and ap fields rather than the count.
            osd_bg.Size = new Size(246, 38 * osd_count + 1);
            // A non-null osd takes precedence over hotkey and ap. The method ends right after
            // setting this image.
            if (osd != null)
            {
                osd_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_smart_manager_bg;
                return;
            }
            if (hotkey != null)
            {
                if (ap != null)
                {
                    // With both hotkey and ap present, the order of the first two entries in
                    // osd_group decides the image. Any other order sets nothing.
                    if (osd_group[0].ToString() == "hotkey" && osd_group[1].ToString() == "ap")
                    {
                        osd_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_smart_manager_bg04;
                        return;
                    }
                    else if (osd_group[0].ToString() == "ap" && osd_group[1].ToString() == "hotkey")
                    {
                        osd_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_smart_manager_bg03;
                        return;
                    }
                }
                else if (ap == null)
                {
                    // hotkey without ap uses its own image. If neither osd nor hotkey is set, the
                    // osd panel gets no image at all.
                    osd_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_smart_manager_bg01;

                }
            }
        }

        /// <summary>
        /// Builds the second column with the same stacking rules as layout_left. It starts 256
        /// pixels (272 - 16) to the right of chipset_bg and is 155 pixels wide. Images depend only
        /// on each section's count, not on item names or the model label.
        /// </summary>
        private void layout_middle()
        {
            //chipset
            chipset_bg2.Location = new Point(chipset_bg.Location.X + 272 - 16, 0);
            // For example, with chipset_bg at X 0 this column sits at X 256. It ends at 411, and
            // with 4 chipset items it is 153 high.
            chipset_bg2.Size = new Size(155, 38 * chipset_count + 1);
            if (chipset_count == 1)
            {
                chipset_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_011;
            }
            else if (chipset_count == 2)
            {
                chipset_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_021;

            }
            else if (chipset_count == 3)
            {
                chipset_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_031;

            }
            else if (chipset_count == 4)
            {
                chipset_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_041;
            }
            //vga bg
            vga_bg2.Location = new Point(chipset_bg2.Location.X, chipset_bg2.Location.Y + chipset_bg2.Size.Height);
            // Every panel in this column reuses chipset_bg2's X, so the column stays aligned even
            // if that panel moves.
            vga_bg2.Size = new Size(155, 38 * vga_count + 1);
            if (vga_count == 1)
            {
                vga_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;
            }
            else if (vga_count == 2)
            {
                vga_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_02;
            }
            //audio bg
            audio_bg2.Location = new Point(chipset_bg2.Location.X, vga_bg2.Location.Y + vga_bg2.Size.Height);
            audio_bg2.Size = new Size(155, 38 * audio_count + 1);
            // As in the left column, the audio image is set regardless of audio_count.
            audio_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;
            //d. communication || AP	
            if (audio_count == 1)
            {
                // This follows the same two-case rule as the left column. Audio counts other than
                // 0 and 1 leave the communication panel's location untouched.
                communication_bg2.Location = new Point(chipset_bg2.Location.X, audio_bg2.Location.Y + audio_bg2.Size.Height);
            }
            else if (audio_count == 0)
            {
                communication_bg2.Location = audio_bg2.Location;
            }
            communication_bg2.Size = new Size(155, 38 * communication_count + 1);
            // Communication images map counts 1 to 4 to four images. A count of 0 leaves the
            // 1-pixel panel's image unchanged.
            if (communication_count == 1)
            {
                communication_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;
            }
            else if (communication_count == 2)
            {
                communication_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_02;
            }
            else if (communication_count == 3)
            {
                communication_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_03;
            }
            else if (communication_count == 4)
            {
                communication_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_04;
            }
            //device bg
            if (communication_count != 0)
            {
                // The device panel stacks under the communication panel, or takes its position
                // when the communication count is 0.
                device_bg2.Location = new Point(chipset_bg2.Location.X, communication_bg2.Location.Y + communication_bg2.Size.Height);
            }
            else if (communication_count == 0)
            {
                device_bg2.Location = communication_bg2.Location;

            }
            device_bg2.Size = new Size(155, 38 * device_count + 1);
            if (device_count == 1)
            {
                device_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;
            }
            else if (device_count == 2)
            {
                device_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_02;
            }
            else if (device_count == 3)
            {
                device_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_03;
            }
            //bios bg
            if (device_count == 0)
            {
                // This only matters when bios_count is 0. Otherwise, the location is replaced in
                // the next block.
                bios_bg2.Location = device_bg2.Location;
            }
            //bios bg visible false
            if (bios_count != 0)
            {
                // bios_bg2's size is not set here, so other_bg2's offset below uses the height the
                // panel already has.
                bios_bg2.Location = new Point(chipset_bg2.Location.X, device_bg2.Location.Y + device_bg2.Size.Height);
                bios_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;
            }
            else if (bios_count == 0)
            {
                // The panel is hidden when there is no bios item. other_bg2 then sits directly
                // below device_bg2.
                bios_bg2.Visible = false;
            }
            //other bg
            if (bios_count != 0)
            {
                other_bg2.Location = new Point(chipset_bg2.Location.X, bios_bg2.Location.Y + bios_bg2.Size.Height);
            }
            else if (bios_count == 0)
            {
                other_bg2.Location = new Point(chipset_bg2.Location.X, device_bg2.Location.Y + device_bg2.Size.Height);
            }
            other_bg2.Size = new Size(155, 38 * other_count + 1);
            // The four count checks are independent ifs, and at most one matches.
            if (other_count == 1)
            {
                other_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;
            }
            if (other_count == 2)
            {
                other_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_02;
            }
            if (other_count == 3)
            {
                other_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_03;

            }
            if (other_count == 4)
            {
                other_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_04;
            }

            //osd bg
            osd_bg2.Location = new Point(chipset_bg2.Location.X, other_bg2.Location.Y + other_bg2.Size.Height);
            // Height follows osd_count. Only counts 1 and 2 set an image. The return after the
            // first case ends the method, just as falling through would.
            osd_bg2.Size = new Size(155, 38 * osd_count + 1);
            if (osd_count == 1)
            {
                osd_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_05;
                return;
            }
            if (osd_count == 2)
            {
                osd_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_06;
            }
        }

        /// <summary>
        /// Builds the third column, 418 pixels to the right of chipset_bg and 155 wide, in the same
        /// way as layout_middle but with its own images. With chipset_bg at X 0, this column starts
        /// at 418, leaving 7 pixels after layout_middle's column, which ends at 411.
        /// </summary>
        private void lm2()
        {
            //chipset
            chipset_bg4.Location = new Point(chipset_bg.Location.X + 418, 0);
            // For example, 2 chipset items make this panel 77 high, so vga_bg4 starts at Y 77.
            chipset_bg4.Size = new Size(155, 38 * chipset_count + 1);
            if (chipset_count == 1)
            {
                chipset_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_011;
            }
            else if (chipset_count == 2)
            {
                chipset_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_021;

            }
            else if (chipset_count == 3)
            {
                chipset_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_031;

            }
            else if (chipset_count == 4)
            {
                chipset_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_041;
            }
            //vga bg
            vga_bg4.Location = new Point(chipset_bg4.Location.X, chipset_bg4.Location.Y + chipset_bg4.Size.Height);
            vga_bg4.Size = new Size(155, 38 * vga_count + 1);
            if (vga_count == 1)
            {
                vga_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_01;
            }
            else if (vga_count == 2)
            {
                vga_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_02;
            }
            //audio bg
            audio_bg4.Location = new Point(chipset_bg4.Location.X, vga_bg4.Location.Y + vga_bg4.Size.Height);
            audio_bg4.Size = new Size(155, 38 * audio_count + 1);
            // The audio image is assigned for any audio_count, matching the other columns.
            audio_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_01;
            //d. communication || AP	
            if (audio_count == 1)
            {
                // Only audio counts 0 and 1 move the communication panel. With 0, it takes the
                // audio panel's position, as in the first two columns.
                communication_bg4.Location = new Point(chipset_bg4.Location.X, audio_bg4.Location.Y + audio_bg4.Size.Height);
            }
            else if (audio_count == 0)
            {
                communication_bg4.Location = audio_bg4.Location;
            }
            communication_bg4.Size = new Size(155, 38 * communication_count + 1);
            if (communication_count == 1)
            {
                communication_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_01;
            }
            else if (communication_count == 2)
            {
                communication_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_02;
            }
            else if (communication_count == 3)
            {
                communication_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_03;
            }
            else if (communication_count == 4)
            {
                communication_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_04;
            }
            //device bg
            if (communication_count != 0)
            {
                // The device panel follows the communication panel's bottom, or takes its position
                // when there are no communication items.
                device_bg4.Location = new Point(chipset_bg4.Location.X, communication_bg4.Location.Y + communication_bg4.Size.Height);
            }
            else if (communication_count == 0)
            {
                device_bg4.Location = communication_bg4.Location;

            }
            device_bg4.Size = new Size(155, 38 * device_count + 1);
            if (device_count == 1)
            {

                device_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_01;
            }
            else if (device_count == 2)
            {
                device_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_02;
            }
            else if (device_count == 3)
            {
                device_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_03;
            }
            //bios bg
            if (device_count == 0)
            {
                bios_bg4.Location = device_bg4.Location;
            }
            //bios bg visible false
            if (bios_count != 0)
            {
                // bios_bg4 keeps its existing size, and other_bg4 below is offset by that height.
                bios_bg4.Location = new Point(chipset_bg4.Location.X, device_bg4.Location.Y + device_bg4.Size.Height);
                bios_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_01;
            }
            else if (bios_count == 0)
            {
                // With no bios item the panel is hidden, and other_bg4 is stacked directly under
                // device_bg4 instead.
                bios_bg4.Visible = false;
            }
            //other bg
            if (bios_count != 0)
            {
                other_bg4.Location = new Point(chipset_bg4.Location.X, bios_bg4.Location.Y + bios_bg4.Size.Height);
            }
            else if (bios_count == 0)
            {
                other_bg4.Location = new Point(chipset_bg4.Location.X, device_bg4.Location.Y + device_bg4.Size.Height);
            }
            // For example, 3 other items give 115 pixels of height.
            other_bg4.Size = new Size(155, 38 * other_count + 1);
            if (other_count == 1)
            {

                other_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_01;
            }
            if (other_count == 2)
            {

                other_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_02;
            }
            if (other_count == 3)
            {

                other_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_03;

            }
            if (other_count == 4)
            {

                other_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_04;
            }

            //osd bg
            osd_bg4.Location = new Point(chipset_bg4.Location.X, other_bg4.Location.Y + other_bg4.Size.Height);
            // Only osd counts 1 and 2 pick an image. A count of 0 leaves a 1-pixel panel with its
            // previous background.
            osd_bg4.Size = new Size(155, 38 * osd_count + 1);
            if (osd_count == 1)
            {
                osd_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_05;
                return;
            }
            if (osd_count == 2)
            {
                osd_bg4.BackgroundImage = global::Smart_update.Properties.Resources.bg4_06;
            }

        }
        /// <summary>
        /// Builds the fourth column at chipset_bg's X plus 579, again 155 wide, leaving 6 pixels
        /// after the third column, which ends at 573. The stacking matches the other columns except
        /// when audio_count is 0.
        /// </summary>
        private void layout_right()
        {
            //chipset
            chipset_bg3.Location = new Point(chipset_bg.Location.X + 579, 0);
            // For example, 1 chipset item gives 39 pixels, so vga_bg3 starts at Y 39.
            chipset_bg3.Size = new Size(155, 38 * chipset_count + 1);
            if (chipset_count == 1)
            {
                chipset_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_011;
            }
            else if (chipset_count == 2)
            {
                chipset_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_021;

            }
            else if (chipset_count == 3)
            {
                chipset_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_031;

            }
            else if (chipset_count == 4)
            {
                chipset_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_041;

            }
            //vga bg
            vga_bg3.Location = new Point(chipset_bg3.Location.X, chipset_bg3.Location.Y + chipset_bg3.Size.Height);
            vga_bg3.Size = new Size(155, 38 * vga_count + 1);
            if (vga_count == 1)
            {
                vga_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;
            }
            else if (vga_count == 2)
            {
                vga_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_02;
            }
            //audio bg
            audio_bg3.Location = new Point(chipset_bg3.Location.X, vga_bg3.Location.Y + vga_bg3.Size.Height);
            audio_bg3.Size = new Size(155, 38 * audio_count + 1);
            // As in every column, the audio image is set regardless of count.
            audio_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;
            //d. communication || AP	
            if (audio_count == 1)
            {
                communication_bg3.Location = new Point(chipset_bg3.Location.X, audio_bg3.Location.Y + audio_bg3.Size.Height);
            }
            else if (audio_count == 0)
            {
                // Unlike the other three columns, with no audio items this panel starts 1 pixel
                // below the vga panel's bottom instead of at the audio panel's position. As a
                // result, this column's lower sections sit 1 pixel lower than the others when
                // audio_count is 0.
                communication_bg3.Location = new Point(chipset_bg3.Location.X, vga_bg3.Location.Y + vga_bg3.Size.Height + 1);
            }
            communication_bg3.Size = new Size(155, 38 * communication_count + 1);
            if (communication_count == 1)
            {
                communication_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;
            }
            else if (communication_count == 2)
            {
                communication_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_02;
            }
            else if (communication_count == 3)
            {
                communication_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_03;
            }
            else if (communication_count == 4)
            {
                communication_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_04;
            }
            //device bg
            if (communication_count != 0)
            {
                // With communication items, the device panel stacks under the communication
                // panel's bottom.
                device_bg3.Location = new Point(chipset_bg3.Location.X, communication_bg3.Location.Y + communication_bg3.Size.Height);
            }
            else if (communication_count == 0)
            {
                // With no communication items, the device panel takes the communication panel's
                // position, including the 1-pixel shift from the no-audio case above.
                device_bg3.Location = communication_bg3.Location;

            }
            device_bg3.Size = new Size(155, 38 * device_count + 1);
            if (device_count == 1)
            {

                device_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;
            }
            else if (device_count == 2)
            {
                device_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_02;
            }
            else if (device_count == 3)
            {
                device_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_03;
            }
            //bios bg
            if (device_count == 0)
            {
                bios_bg3.Location = device_bg3.Location;
            }
            //bios bg visible false
            if (bios_count != 0)
            {
                // bios_bg3's size is not set here, so other_bg3's offset below uses the panel's
                // existing height.
                bios_bg3.Location = new Point(chipset_bg3.Location.X, device_bg3.Location.Y + device_bg3.Size.Height);
                bios_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;
            }
            else if (bios_count == 0)
            {
                // The panel is hidden when there are no bios items. other_bg3 is then placed
                // directly under device_bg3.
                bios_bg3.Visible = false;
            }
            //other bg
            if (bios_count != 0)
            {
                other_bg3.Location = new Point(chipset_bg3.Location.X, bios_bg3.Location.Y + bios_bg3.Size.Height);
            }
            else if (bios_count == 0)
            {
                other_bg3.Location = new Point(chipset_bg3.Location.X, device_bg3.Location.Y + device_bg3.Size.Height);
            }
            other_bg3.Size = new Size(155, 38 * other_count + 1);
            if (other_count == 1)
            {

                other_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;
            }
            if (other_count == 2)
            {

                other_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_02;
            }
            if (other_count == 3)
            {

                other_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_03;

            }
            if (other_count == 4)
            {

                other_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_04;

            }

            //osd bg
            osd_bg3.Location = new Point(chipset_bg3.Location.X, other_bg3.Location.Y + other_bg3.Size.Height);
            // The osd height follows osd_count. Counts 1 and 2 choose between two images, and any
            // other count keeps the previous background.
            osd_bg3.Size = new Size(155, 38 * osd_count + 1);
            if (osd_count == 1)
            {
                osd_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_05;
                return;
            }
            if (osd_count == 2)
            {
                osd_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_06;
            }
        }
    }
}
