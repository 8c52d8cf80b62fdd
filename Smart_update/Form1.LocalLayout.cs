/*
 * Lays out the device-list background as four columns of stacked panels, one panel per category:
 * chipset, graphics, audio, communication, device, BIOS, other and OSD. Each column method gives
 * every panel a height of its category count times 38 pixels plus one, and places it directly
 * under the panel above, so a single count sets both that panel's height and the position of
 * everything below it. Lolayout_left also picks the left-column images from which items are
 * present and their order in the *_group lists, while the other three columns pick images by count
 * alone. All four read the count fields, group lists and item fields of Form1, so these must be
 * filled before the methods run. The middle, fm2 and right columns take their X from chipset_bg,
 * which Lolayout_left sets to 0, and the mouse-wheel handler scrolls panel1 in steps of 10 while
 * keeping customScrollbar1 matched to it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the 246-pixel-wide left column from the top down. Each step reads the Location
        /// and Size of the panel set just before it, so the blocks must stay in this order. A count
        /// with no matching branch leaves that panel's previous image in place.
        /// </summary>
        private void Lolayout_left()
        {
            // The column is pinned at the form's origin. The other column methods add their
            // offsets to this X, so run this method before them.
            chipset_bg.Location = new Point(0, 0);
            // The height grows 38 pixels per row plus one: with chipset_count 2 the panel is 77
            // pixels tall, and a count of 0 gives a 1-pixel panel.
            chipset_bg.Size = new Size(246, chipset_count * 38 + 1);
            if (chipset_count == 1)
            {
                chipset_bg.BackgroundImage = Properties.Resources.l_chipset_bg01;
            }
            else if (chipset_count == 2)
            {
                // For two or three chipset rows, the models S10M, Q2550 and Q21 get their own
                // image. The else-if repeats the same test negated, so exactly one of the two
                // branches runs.
                if (modelLabel.Text != "S10M" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21")
                {
                    chipset_bg.BackgroundImage = Properties.Resources.l_chipset_bg02;
                }
                else if (modelLabel.Text == "S10M" || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21")
                {
                    chipset_bg.BackgroundImage = Properties.Resources.l_chipset_bg06;
                }
            }
            else if (chipset_count == 3)
            {
                if (modelLabel.Text != "S10M" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21")
                {
                    chipset_bg.BackgroundImage = Properties.Resources.l_chipset_bg03;
                }
                else if (modelLabel.Text == "S10M" || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21")
                {
                    chipset_bg.BackgroundImage = Properties.Resources.l_chipset_bg05;
                }
            }
            else if (chipset_count == 4)
            {
                // Four chipset rows use a single image with no model check.
                chipset_bg.BackgroundImage = Properties.Resources.l_chipset_bg04;
            }

            

            // Starts where the chipset panel ends: with 2 chipset rows that is Y = 0 + 77 = 77.
            vga_bg.Location = new Point(0, chipset_bg.Location.Y + chipset_bg.Size.Height);
            vga_bg.Size = new Size(246, vga_count * 38 + 1);
            // Only one or two graphics rows set an image; any other count keeps the panel's
            // existing image.
            if (vga_count == 1)
            {
                vga_bg.BackgroundImage = Properties.Resources.l_graphics_bg01;
            }
            else if (vga_count == 2)
            {
                vga_bg.BackgroundImage = Properties.Resources.l_graphics_bg02;
            }


            audio_bg.Location = new Point(0, vga_bg.Location.Y + vga_bg.Size.Height);
            audio_bg.Size = new Size(246, audio_count * 38 + 1);
            // The audio image is set whatever audio_count is.
            audio_bg.BackgroundImage = Properties.Resources.l_audio_bg01;


            // Only audio counts of 1 and 0 move the communication panel. With no audio row it
            // takes the audio panel's own location, so it overlaps that 1-pixel panel instead of
            // leaving a gap.
            if (audio_count == 1)
            {
                communication_bg.Location = new Point(0, audio_bg.Location.Y + audio_bg.Size.Height);
            }
            else if (audio_count == 0)
            {
                communication_bg.Location = audio_bg.Location;
            }
            // Same 38-per-row plus 1 rule. With 0 rows this panel is 1 pixel tall, and the device
            // step below overlaps it in the same way.
            communication_bg.Size = new Size(246, communication_count * 38 + 1);
            // For one or two communication rows the image depends on which entries
            // communication_group holds, and in what order. For two entries only lan+wifi, wifi+bt
            // and lan+bt are matched, so another order such as wifi then lan keeps the old image.
            if (communication_count == 1)
            {
                if (communication_group[0].ToString() == "lan")
                {
                    communication_bg.BackgroundImage = Properties.Resources.l_lan_bg06;
                }
                else if (communication_group[0].ToString() == "wifi")
                {
                    communication_bg.BackgroundImage = Properties.Resources.l_wi_bg05;
                }
                else if (communication_group[0].ToString() == "bt")
                {
                    communication_bg.BackgroundImage = Properties.Resources.l_wi_bt_bg07;
                }
            }
            else if (communication_count == 2)
            {
                if (communication_group[0].ToString() == "lan" && communication_group[1].ToString() == "wifi")
                {
                    communication_bg.BackgroundImage = Properties.Resources.l_lan_wi__bg04;
                }
                else if (communication_group[0].ToString() == "wifi" && communication_group[1].ToString() == "bt")
                {
                    communication_bg.BackgroundImage = Properties.Resources.l_wi_bt_bg02;
                }
                else if (communication_group[0].ToString() == "lan" && communication_group[1].ToString() == "bt")
                {
                    communication_bg.BackgroundImage = Properties.Resources.l_lan_wi_bt_bg05;
                }
            }
            else if (communication_count == 3)
            {
                // Three and four rows each map to one image, whatever the group contents.
                communication_bg.BackgroundImage = Properties.Resources.l_lan_wi_bt_bg03;
            }
            else if (communication_count == 4)
            {
                communication_bg.BackgroundImage = Properties.Resources.l_lan_wi_bt_3g_bg04;
            }


            // With no communication rows the device panel reuses the communication panel's
            // location instead of stacking below it.
            if (communication_count != 0)
            {
                device_bg.Location = new Point(0, communication_bg.Location.Y + communication_bg.Size.Height);
            }
            else if (communication_count == 0)
            {
                device_bg.Location = communication_bg.Location;
            }
            device_bg.Size = new Size(246, device_count * 38 + 1);
            // For a single device row, the first non-null of touchpad, cardreader and usb30, in
            // that priority, picks the image.
            if (device_count == 1)
            {
                if (touchpad != null)
                {
                    device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg05;
                }
                else if (cardreader != null)
                {
                    device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg01;
                }
                else if (usb30 != null)
                {
                    device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg07;
                }
            }
            else if (device_count == 2)
            {
                // Two devices: touchpad with card reader has one image. USB 3.0 with card reader
                // has two, chosen by which of them comes first in device_group. Any other pair
                // keeps the previous image.
                if (touchpad != null && cardreader != null)
                {
                    device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg04;
                }
                else if (usb30 != null && cardreader != null)
                {
                    if (device_group[0].ToString() == "usb30" && device_group[1].ToString() == "cardreader")
                    {
                        device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg02;
                    }
                    else if (device_group[0].ToString() == "cardreader" && device_group[1].ToString() == "usb30")
                    {
                        device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg08;
                    }
                }
            }
            else if (device_count == 3)
            {
                // For three devices only the first device_group entry decides the image.
                if (device_group[0].ToString() == "cardreader")
                {
                    device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg06;
                }
                else if (device_group[0].ToString() == "usb30")
                {
                    device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg03;
                }
            }

            // The BIOS panel is placed and given its image only when biosLv is set and btn_bios
            // has empty text; in every other case it is hidden. Its size is not set here, so it
            // keeps whatever size it already has.
            if (biosLv != null)
            {
                if (btn_bios.Text == "")
                {
                    bios_bg.Location = new Point(0, device_bg.Location.Y + device_bg.Size.Height);
                    bios_bg.BackgroundImage = Properties.Resources.l_bios_bg00;
                }
                else if (btn_bios.Text != "")
                {
                    bios_bg.Visible = false;
                }
            }
            else
            {
                bios_bg.Visible = false;
            }

            // The other panel follows bios_bg's location and size whenever biosLv is set, whatever
            // the btn_bios text test above decided. Without biosLv it sits directly under the
            // device panel.
            if (biosLv != null)
            {
                other_bg.Location = new Point(0, bios_bg.Location.Y + bios_bg.Size.Height);
            }
            else if (biosLv == null)
            {
                other_bg.Location = new Point(0, device_bg.Location.Y + device_bg.Size.Height);
            }

            // With one other item the image is chosen by the priority dlan, sda, smar_switch,
            // usb_backup. For two to four items the exact order of other_group entries is matched,
            // and any order not listed leaves the previous image.
            other_bg.Size = new Size(246, other_count * 38 + 1);
            if (other_count == 1)
            {
                if (dlan != null)
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg01;
                }
                else if (sda != null)
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg00;
                }
                else if (smar_switch != null)
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg03;
                }
                else if (usb_backup != null)
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg05;
                }
            }
            // These count tests are separate ifs rather than an else-if chain, but other_count can
            // match at most one of them.
            if (other_count == 2)
            {
                if (other_group[0].ToString() == "sda" && other_group[1].ToString() == "smar_switch")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg04;
                }
                else if (other_group[0].ToString() == "sda" && other_group[1].ToString() == "usb_backup")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg09;
                }
                else if (other_group[0].ToString() == "dlan" && other_group[1].ToString() == "sda")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg023;
                }
            }
            if (other_count == 3)
            {
                if (other_group[0].ToString() == "dlan" && other_group[1].ToString() == "sda" && other_group[2].ToString() == "smar_switch")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg021;
                }
                else if (other_group[0].ToString() == "sda" && other_group[1].ToString() == "smar_switch" && other_group[2].ToString() == "dlan")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg02;
                }
                else if (other_group[0].ToString() == "sda" && other_group[1].ToString() == "smar_switch" && other_group[2].ToString() == "usb_backup")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg07;
                }
                else if (other_group[0].ToString() == "dlan" && other_group[1].ToString() == "sda" && other_group[2].ToString() == "usb_backup")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg022;
                }
            }
            if (other_count == 4)
            {
                if (other_group[0].ToString() == "dlan" && other_group[1].ToString() == "sda" && other_group[2].ToString() == "smar_switch" && other_group[3].ToString() == "usb_backup")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg08;
                }
                else if (other_group[0].ToString() == "sda" && other_group[1].ToString() == "smar_switch" && other_group[2].ToString() == "usb_backup" && other_group[3].ToString() == "dlan")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg06;
                }
            }


            // The OSD panel closes the column. Example with 2 chipset, 1 graphics, 1 audio, 2
            // communication, 1 device, no BIOS and 1 other row: its Y is 77 + 39 + 39 + 77 + 39 +
            // 39 = 310.
            osd_bg.Location = new Point(0, other_bg.Location.Y + other_bg.Size.Height);
            osd_bg.Size = new Size(246, osd_count * 38 + 1);
            // The image is chosen from which OSD items are non-null rather than from osd_count:
            // osd wins, then hotkey, with ap choosing between the two-item images. With hotkey and
            // ap both set, the first image is used if osd_group[0] is "hotkey" or osd_group[1] is
            // "ap". If neither osd nor hotkey is set, the image is unchanged.
            if (osd != null)
            {
                osd_bg.BackgroundImage = Properties.Resources.l_smart_manager_bg;
            }
            else if (hotkey != null)
            {
                if (ap != null)
                {
                    if (osd_group[0].ToString() == "hotkey" || osd_group[1].ToString() == "ap")
                    {
                        osd_bg.BackgroundImage = Properties.Resources.l_smart_manager_bg04;
                    }
                    else if (osd_group[0].ToString() == "ap" || osd_group[1].ToString() == "hotkey")
                    {
                        osd_bg.BackgroundImage = Properties.Resources.l_smart_manager_bg03;
                    }
                }
                else if (ap == null)
                {
                    osd_bg.BackgroundImage = Properties.Resources.l_smart_manager_bg01;
                }
            }

        }
        /// <summary>
        /// Builds the 155-pixel-wide middle column with the same stacking as the left column, 256
        /// pixels right of chipset_bg. After Lolayout_left that is X = 256, a 10-pixel gap after
        /// the left column's 246 width. Its images depend only on the counts, and the heights use
        /// the same formula, so its rows line up with the left column.
        /// </summary>
        private void Lolayout_middle()
        {
            chipset_bg2.Location = new Point(chipset_bg.Location.X + 256, 0);
            chipset_bg2.Size = new Size(155, chipset_count * 38 + 1);
            if (chipset_count == 1)
            {
                chipset_bg2.BackgroundImage = Properties.Resources.bg2_011;
            }
            else if (chipset_count == 2)
            {
                chipset_bg2.BackgroundImage = Properties.Resources.bg2_021;
            }
            else if (chipset_count == 3)
            {
                chipset_bg2.BackgroundImage = Properties.Resources.bg2_031;
            }
            else if (chipset_count == 4)
            {
                chipset_bg2.BackgroundImage = Properties.Resources.bg2_041;
            }

            

            // Every later panel reuses chipset_bg2's X, so the whole column moves with that one
            // value.
            vga_bg2.Location = new Point(chipset_bg2.Location.X, chipset_bg2.Location.Y + chipset_bg2.Size.Height);
            vga_bg2.Size = new Size(155, vga_count * 38 + 1);
            if (vga_count == 1)
            {
                vga_bg2.BackgroundImage = Properties.Resources.bg2_01;
            }
            else if (vga_count == 2)
            {
                vga_bg2.BackgroundImage = Properties.Resources.bg2_02;
            }


            audio_bg2.Location = new Point(chipset_bg2.Location.X, vga_bg2.Location.Y + vga_bg2.Size.Height);
            audio_bg2.Size = new Size(155, audio_count * 38 + 1);
            // Audio always gets the one-row image, whatever audio_count is.
            audio_bg2.BackgroundImage = Properties.Resources.bg2_01;


            // Same rule as the left column: only audio counts of 1 and 0 reposition the
            // communication panel.
            if (audio_count == 1)
            {
                communication_bg2.Location = new Point(chipset_bg2.Location.X, audio_bg2.Location.Y + audio_bg2.Size.Height);
            }
            else if (audio_count == 0)
            {
                communication_bg2.Location = audio_bg2.Location;
            }
            communication_bg2.Size = new Size(155, communication_count * 38 + 1);
            if (communication_count == 1)
            {
                communication_bg2.BackgroundImage = Properties.Resources.bg2_01;
            }
            else if (communication_count == 2)
            {
                communication_bg2.BackgroundImage = Properties.Resources.bg2_02;
            }
            else if (communication_count == 3)
            {
                communication_bg2.BackgroundImage = Properties.Resources.bg2_03;
            }
            else if (communication_count == 4)
            {
                communication_bg2.BackgroundImage = Properties.Resources.bg2_04;
            }


            if (communication_count != 0)
            {
                device_bg2.Location = new Point(chipset_bg2.Location.X, communication_bg2.Location.Y + communication_bg2.Size.Height);
            }
            else if (communication_count == 0)
            {
                device_bg2.Location = communication_bg2.Location;
            }
            device_bg2.Size = new Size(155, device_count * 38 + 1);
            if (device_count == 1)
            {
                device_bg2.BackgroundImage = Properties.Resources.bg2_01;
            }
            else if (device_count == 2)
            {
                device_bg2.BackgroundImage = Properties.Resources.bg2_02;
            }
            else if (device_count == 3)
            {
                device_bg2.BackgroundImage = Properties.Resources.bg2_03;
            }

            // Unlike the left column, the BIOS panel here depends only on biosLv and not on the
            // btn_bios text.
            if (biosLv != null)
            {
                bios_bg2.Location = new Point(chipset_bg2.Location.X, device_bg2.Location.Y + device_bg2.Size.Height);
                bios_bg2.BackgroundImage = Properties.Resources.bg2_01;
            }
            else
            {
                bios_bg2.Visible = false;
            }

            if (biosLv != null)
            {
                other_bg2.Location = new Point(chipset_bg2.Location.X, bios_bg2.Location.Y + bios_bg2.Size.Height);
            }
            else if (biosLv == null)
            {
                other_bg2.Location = new Point(chipset_bg2.Location.X, device_bg2.Location.Y + device_bg2.Size.Height);
            }

            other_bg2.Size = new Size(155, other_count * 38 + 1);
            if (other_count == 1)
            {
                other_bg2.BackgroundImage = Properties.Resources.bg2_01;
            }
            else if (other_count == 2)
            {
                other_bg2.BackgroundImage = Properties.Resources.bg2_02;
            }
            else if (other_count == 3)
            {
                other_bg2.BackgroundImage = Properties.Resources.bg2_03;
            }
            else if (other_count == 4)
            {
                other_bg2.BackgroundImage = Properties.Resources.bg2_04;
            }


            // The OSD image here follows osd_count of 1 or 2. A count of 0 leaves the image
            // untouched while the panel shrinks to 1 pixel.
            osd_bg2.Location = new Point(chipset_bg2.Location.X, other_bg2.Location.Y + other_bg2.Size.Height);
            osd_bg2.Size = new Size(155, osd_count * 38 + 1);
            if (osd_count == 1)
            {
                osd_bg2.BackgroundImage = Properties.Resources.bg2_05;
            }

            else if (osd_count == 2)
            {
                osd_bg2.BackgroundImage = Properties.Resources.bg2_06;
            }
        }
        /// <summary>
        /// Builds a third 155-pixel column 418 pixels right of chipset_bg, using the bg4 images.
        /// The middle column ends at 256 + 155 = 411, so this column starts 7 pixels later and ends
        /// at 573. The steps and rules match Lolayout_middle exactly.
        /// </summary>
        private void fm2()
        {
            chipset_bg4.Location = new Point(chipset_bg.Location.X + 418, 0);
            chipset_bg4.Size = new Size(155, chipset_count * 38 + 1);
            if (chipset_count == 1)
            {
                chipset_bg4.BackgroundImage = Properties.Resources.bg4_011;
            }
            else if (chipset_count == 2)
            {
                chipset_bg4.BackgroundImage = Properties.Resources.bg4_021;
            }
            else if (chipset_count == 3)
            {
                chipset_bg4.BackgroundImage = Properties.Resources.bg4_031;
            }
            else if (chipset_count == 4)
            {
                chipset_bg4.BackgroundImage = Properties.Resources.bg4_041;
            }



            // Each panel starts at the bottom edge of the one above, with X fixed by chipset_bg4.
            vga_bg4.Location = new Point(chipset_bg4.Location.X, chipset_bg4.Location.Y + chipset_bg4.Size.Height);
            vga_bg4.Size = new Size(155, vga_count * 38 + 1);
            if (vga_count == 1)
            {
                vga_bg4.BackgroundImage = Properties.Resources.bg4_01;
            }
            else if (vga_count == 2)
            {
                vga_bg4.BackgroundImage = Properties.Resources.bg4_02;
            }


            audio_bg4.Location = new Point(chipset_bg4.Location.X, vga_bg4.Location.Y + vga_bg4.Size.Height);
            audio_bg4.Size = new Size(155, audio_count * 38 + 1);
            // As in the other columns, audio always gets the one-row image.
            audio_bg4.BackgroundImage = Properties.Resources.bg4_01;


            // Only audio counts of 1 and 0 move the communication panel, matching the left and
            // middle columns.
            if (audio_count == 1)
            {
                communication_bg4.Location = new Point(chipset_bg4.Location.X, audio_bg4.Location.Y + audio_bg4.Size.Height);
            }
            else if (audio_count == 0)
            {
                communication_bg4.Location = audio_bg4.Location;
            }
            communication_bg4.Size = new Size(155, communication_count * 38 + 1);
            if (communication_count == 1)
            {
                communication_bg4.BackgroundImage = Properties.Resources.bg4_01;
            }
            else if (communication_count == 2)
            {
                communication_bg4.BackgroundImage = Properties.Resources.bg4_02;
            }
            else if (communication_count == 3)
            {
                communication_bg4.BackgroundImage = Properties.Resources.bg4_03;
            }
            else if (communication_count == 4)
            {
                communication_bg4.BackgroundImage = Properties.Resources.bg4_04;
            }


            if (communication_count != 0)
            {
                device_bg4.Location = new Point(chipset_bg4.Location.X, communication_bg4.Location.Y + communication_bg4.Size.Height);
            }
            else if (communication_count == 0)
            {
                device_bg4.Location = communication_bg4.Location;
            }
            device_bg4.Size = new Size(155, device_count * 38 + 1);
            if (device_count == 1)
            {
                device_bg4.BackgroundImage = Properties.Resources.bg4_01;
            }
            else if (device_count == 2)
            {
                device_bg4.BackgroundImage = Properties.Resources.bg4_02;
            }
            else if (device_count == 3)
            {
                device_bg4.BackgroundImage = Properties.Resources.bg4_03;
            }

            // The BIOS panel is shown whenever biosLv is set, without the btn_bios text test used
            // in the left column.
            if (biosLv != null)
            {
                bios_bg4.Location = new Point(chipset_bg4.Location.X, device_bg4.Location.Y + device_bg4.Size.Height);
                bios_bg4.BackgroundImage = Properties.Resources.bg4_01;
            }
            else
            {
                bios_bg4.Visible = false;
            }

            if (biosLv != null)
            {
                other_bg4.Location = new Point(chipset_bg4.Location.X, bios_bg4.Location.Y + bios_bg4.Size.Height);
            }
            else if (biosLv == null)
            {
                other_bg4.Location = new Point(chipset_bg4.Location.X, device_bg4.Location.Y + device_bg4.Size.Height);
            }

            other_bg4.Size = new Size(155, other_count * 38 + 1);
            if (other_count == 1)
            {
                other_bg4.BackgroundImage = Properties.Resources.bg4_01;
            }
            else if (other_count == 2)
            {
                other_bg4.BackgroundImage = Properties.Resources.bg4_02;
            }
            else if (other_count == 3)
            {
                other_bg4.BackgroundImage = Properties.Resources.bg4_03;
            }
            else if (other_count == 4)
            {
                other_bg4.BackgroundImage = Properties.Resources.bg4_04;
            }


            // The OSD image follows osd_count; 0 leaves it unchanged.
            osd_bg4.Location = new Point(chipset_bg4.Location.X, other_bg4.Location.Y + other_bg4.Size.Height);
            osd_bg4.Size = new Size(155, osd_count * 38 + 1);
            if (osd_count == 1)
            {
                osd_bg4.BackgroundImage = Properties.Resources.bg4_05;
            }

            else if (osd_count == 2)
            {
                osd_bg4.BackgroundImage = Properties.Resources.bg4_06;
            }

        }
        /// <summary>
        /// Builds the fourth 155-pixel column at chipset_bg's X plus 579, six pixels after fm2's
        /// column ends at 573, using the bg3 images. Chipset rows here share the same image set as
        /// the other categories.
        /// </summary>
        private void Lolayout_right()
        {
            chipset_bg3.Location = new Point(chipset_bg.Location.X + 579, 0);
            chipset_bg3.Size = new Size(155, chipset_count * 38 + 1);
            if (chipset_count == 1)
            {
                chipset_bg3.BackgroundImage = Properties.Resources.bg3_01;
            }
            else if (chipset_count == 2)
            {
                chipset_bg3.BackgroundImage = Properties.Resources.bg3_02;
            }
            else if (chipset_count == 3)
            {
                chipset_bg3.BackgroundImage = Properties.Resources.bg3_03;
            }
            else if (chipset_count == 4)
            {
                chipset_bg3.BackgroundImage = Properties.Resources.bg3_04;
            }

            vga_bg3.Location = new Point(chipset_bg3.Location.X, chipset_bg3.Location.Y + chipset_bg3.Size.Height);
            vga_bg3.Size = new Size(155, vga_count * 38 + 1);
            if (vga_count == 1)
            {
                vga_bg3.BackgroundImage = Properties.Resources.bg3_01;
            }
            else if (vga_count == 2)
            {
                vga_bg3.BackgroundImage = Properties.Resources.bg3_02;
            }


            audio_bg3.Location = new Point(chipset_bg3.Location.X, vga_bg3.Location.Y + vga_bg3.Size.Height);
            audio_bg3.Size = new Size(155, audio_count * 38 + 1);
            audio_bg3.BackgroundImage = Properties.Resources.bg3_01;


            // Here any non-zero audio count stacks the communication panel below audio. With no
            // audio row it starts one pixel below the graphics panel's bottom edge. The other
            // columns use the audio panel's location there, so from this point down this column
            // sits one pixel lower than they do.
            if (audio_count != 0)
            {
                communication_bg3.Location = new Point(chipset_bg3.Location.X, audio_bg3.Location.Y + audio_bg3.Size.Height);
            }
            else if (audio_count == 0)
            {
                communication_bg3.Location = new Point(chipset_bg3.Location.X, vga_bg3.Location.Y + vga_bg3.Size.Height + 1);
            }
            communication_bg3.Size = new Size(155, communication_count * 38 + 1);
            if (communication_count == 1)
            {
                communication_bg3.BackgroundImage = Properties.Resources.bg3_01;
            }
            else if (communication_count == 2)
            {
                communication_bg3.BackgroundImage = Properties.Resources.bg3_02;
            }
            else if (communication_count == 3)
            {
                communication_bg3.BackgroundImage = Properties.Resources.bg3_03;
            }
            else if (communication_count == 4)
            {
                communication_bg3.BackgroundImage = Properties.Resources.bg3_04;
            }


            if (communication_count != 0)
            {
                device_bg3.Location = new Point(chipset_bg3.Location.X, communication_bg3.Location.Y + communication_bg3.Size.Height);
            }
            else if (communication_count == 0)
            {
                device_bg3.Location = communication_bg3.Location;
            }
            device_bg3.Size = new Size(155, device_count * 38 + 1);
            if (device_count == 1)
            {
                device_bg3.BackgroundImage = Properties.Resources.bg3_01;
            }
            else if (device_count == 2)
            {
                device_bg3.BackgroundImage = Properties.Resources.bg3_02;
            }
            else if (device_count == 3)
            {
                device_bg3.BackgroundImage = Properties.Resources.bg3_03;
            }

            // As in the middle columns, biosLv alone decides whether the BIOS panel is placed or
            // hidden.
            if (biosLv != null)
            {
                bios_bg3.Location = new Point(chipset_bg3.Location.X, device_bg3.Location.Y + device_bg3.Size.Height);
                bios_bg3.BackgroundImage = Properties.Resources.bg3_01;
            }
            else
            {
                bios_bg3.Visible = false;
            }

            if (biosLv != null)
            {
                other_bg3.Location = new Point(chipset_bg3.Location.X, bios_bg3.Location.Y + bios_bg3.Size.Height);
            }
            else if (biosLv == null)
            {
                other_bg3.Location = new Point(chipset_bg3.Location.X, device_bg3.Location.Y + device_bg3.Size.Height);
            }

            other_bg3.Size = new Size(155, other_count * 38 + 1);
            if (other_count == 1)
            {
                other_bg3.BackgroundImage = Properties.Resources.bg3_01;
            }
            else if (other_count == 2)
            {
                other_bg3.BackgroundImage = Properties.Resources.bg3_02;
            }
            else if (other_count == 3)
            {
                other_bg3.BackgroundImage = Properties.Resources.bg3_03;
            }
            else if (other_count == 4)
            {
                other_bg3.BackgroundImage = Properties.Resources.bg3_04;
            }


            // The OSD panel closes the column; its image follows osd_count of 1 or 2.
            osd_bg3.Location = new Point(chipset_bg3.Location.X, other_bg3.Location.Y + other_bg3.Size.Height);
            osd_bg3.Size = new Size(155, osd_count * 38 + 1);
            if (osd_count == 1)
            {
                osd_bg3.BackgroundImage = Properties.Resources.bg3_05;
            }
            else if (osd_count == 2)
            {
                osd_bg3.BackgroundImage = Properties.Resources.bg3_06;
            }
        }

        /// <summary>
        /// While panel1 is visible, each wheel event scrolls it by 10 pixels, however large Delta
        /// is, using customScrollbar1.Value as the position. A negative Delta (wheel turned toward
        /// the user) scrolls down and a positive one scrolls up. The bound is checked before the
        /// step, so from 170 one downward move reaches 180, and further downward turns are then
        /// ignored.
        /// </summary>
        private void form1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (panel1.Visible == true)
            {
                if (e.Delta < 0 && customScrollbar1.Value < 180)
                {
                    // scrollValue is reloaded from the scrollbar before each step, so a position
                    // set through the scrollbar elsewhere is picked up.
                    scrollValue = customScrollbar1.Value;
                    scrollValue += 10;
                    // The AutoScrollPosition setter takes a positive offset and moves the panel's
                    // content up by that many pixels. The scrollbar is then given the same value
                    // so the thumb and the content agree.
                    panel1.AutoScrollPosition = new Point(0, scrollValue);
                    customScrollbar1.Value = scrollValue;
                    ((Control)customScrollbar1).Invalidate();
                    // Invalidate only marks the scrollbar for repainting. DoEvents processes
                    // pending messages so the repaint happens right away, while still inside the
                    // wheel handler.
                    Application.DoEvents();
                }
                else if (e.Delta > 0 && customScrollbar1.Value > 0)
                {
                    // Scrolling up mirrors the downward branch, stepping 10 back from the current
                    // value. The > 0 check stops it once the scrollbar has reached 0.
                    scrollValue = customScrollbar1.Value;
                    scrollValue -= 10;
                    panel1.AutoScrollPosition = new Point(0, scrollValue);
                    customScrollbar1.Value = scrollValue;
                    ((Control)customScrollbar1).Invalidate();
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Standard Windows Forms disposal. When called with disposing true, the designer's
        /// components container is disposed along with the components it holds, and then the base
        /// Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
