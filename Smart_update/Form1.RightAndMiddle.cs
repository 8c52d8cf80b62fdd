/*
 * Lays out the right-hand and middle columns of the update list by walking function_check in order
 * and giving each recognized entry the next 36-pixel row. For each entry it places two buttons at
 * fixed x positions and centers a matching "old" control horizontally on a category background
 * control and vertically within the row. Entries that match no branch leave no row, so the visible
 * rows stay packed with no gaps. The positions of the background controls are read here, so they
 * must already be placed and sized before this runs.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using CustomControls;

namespace Smart_update
{
    public partial class Form1 : System.Windows.Forms.Form
    {  
        /// <summary>
        /// Positions are rebuilt from scratch on each call, so calling it again after
        /// function_check changes re-packs the rows. The method itself creates no controls and
        /// changes no visibility.
        /// </summary>
        private void rightandMiddle()
        {
            // Row counter. It rises only inside a matched branch, so row n takes the n-th
            // recognized entry, not the n-th element of function_check.
            int i = 0;
            // The order of function_check sets the top-to-bottom order of the rows. An empty
            // collection leaves every control where it was.
            foreach (string s in function_check)
            {
                if (s == "chipset")
                {
                    // Row top is 3 + i * 36. For example, the third matched entry (i = 2) gets y =
                    // 75.
                    btn_chipset.Location = new System.Drawing.Point(584, 3 + i * 36);
                    // The second button of each pair shares the row's y at x = 423, to the left of
                    // the first button at x = 584.
                    btn_chipset1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    // The x value centers the control on chipset_bg2's midpoint, shifted 2 pixels
                    // right. With X = 100, Width = 200 and a control width of 50, x = 2 + 100 +
                    // 100 - 25 = 177. The y value centers it on the row's midpoint (row top + 17).
                    // For i = 2 and a height of 20, y = 75 + 17 - 10 = 82. Integer division drops
                    // the odd half-pixel.
                    chipsetold.Location = new Point(2 + chipset_bg2.Location.X + chipset_bg2.Width / 2 - chipsetold.Width / 2, 3 + i * 36 + 17 - chipsetold.Size.Height / 2); i++;
                }
                else if (s == "intelrs")
                {
                    // The same row formula as chipset, and intelrsold is also centered on
                    // chipset_bg2.
                    btn_intelrs.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_intelrs1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    intelrsold.Location = new Point(2 + chipset_bg2.Location.X + chipset_bg2.Width / 2 - intelrsold.Width / 2, 3 + i * 36 + 17 - intelrsold.Size.Height / 2); i++;
                }
                else if (s == "intelme")
                {
                    // intelme uses the chipset_bg2 column as well.
                    btn_intelme.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_intelme1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    intelmeold.Location = new Point(2 + chipset_bg2.Location.X + chipset_bg2.Width / 2 - intelmeold.Width / 2, 3 + i * 36 + 17 - intelmeold.Size.Height / 2); i++;
                }
                else if (s == "intelrps")
                {
                    // intelrps is the fourth key centered on chipset_bg2.
                    btn_intelrps.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_intelrps1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    intelrpsold.Location = new Point(2 + chipset_bg2.Location.X + chipset_bg2.Width / 2 - intelrpsold.Width / 2, 3 + i * 36 + 17 - intelrpsold.Size.Height / 2); i++;
                }
                else if (s == "vga")
                {
                    btn_vga.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_vga1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    // The display keys vga and nvga center their "old" control on vga_bg2 instead
                    // of chipset_bg2, so their x depends on that control's geometry.
                    vgaold.Location = new Point(2 + vga_bg2.Location.X + vga_bg2.Width / 2 - vgaold.Width / 2, 3 + i * 36 + 17 - vgaold.Size.Height / 2); i++;
                }
                else if (s == "nvga")
                {
                    btn_nvga.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_nvga1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    nvgaold.Location = new Point(2 + vga_bg2.Location.X + vga_bg2.Width / 2 - nvgaold.Width / 2, 3 + i * 36 + 17 - nvgaold.Size.Height / 2); i++;
                }
                else if (s == "audio")
                {
                    btn_audio.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_audio1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    // audioold is the only control centered on audio_bg2.
                    audioold.Location = new Point(2 + audio_bg2.Location.X + audio_bg2.Width / 2 - audioold.Width / 2, 3 + i * 36 + 17 - audioold.Size.Height / 2); i++;
                }
                else if (s == "lan")
                {
                    btn_lan.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_lan1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    // lan, wifi, bt and three5g all center on communication_bg2.
                    lanold.Location = new Point(2 + communication_bg2.Location.X + communication_bg2.Width / 2 - lanold.Width / 2, 3 + i * 36 + 17 - lanold.Size.Height / 2); i++;
                }
                else if (s == "wifi")
                {
                    btn_wifi.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_wifi1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    wifiold.Location = new Point(2 + communication_bg2.Location.X + communication_bg2.Width / 2 - wifiold.Width / 2, 3 + i * 36 + 17 - wifiold.Size.Height / 2); i++;
                }
                else if (s == "bt")
                {
                    btn_bt.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_bt1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    btold.Location = new Point(2 + communication_bg2.Location.X + communication_bg2.Width / 2 - btold.Width / 2, 3 + i * 36 + 17 - btold.Size.Height / 2); i++;
                }
                else if (s == "three5g")
                {
                    btn_three5g.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_three5g1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    three5gold.Location = new Point(2 + communication_bg2.Location.X + communication_bg2.Width / 2 - three5gold.Width / 2, 3 + i * 36 + 17 - three5gold.Size.Height / 2); i++;
                }
                else if (s == "usb30")
                {
                    btn_usb30.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_usb301.Location = new System.Drawing.Point(423, 3 + i * 36);
                    // usb30, cardreader and touchpad center on device_bg2.
                    usb30old.Location = new Point(2 + device_bg2.Location.X + device_bg2.Width / 2 - usb30old.Width / 2, 3 + i * 36 + 17 - usb30old.Size.Height / 2); i++;
                }
                else if (s == "cardreader")
                {
                    btn_cardreader.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_cardreader1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    cardreaderold.Location = new Point(2 + device_bg2.Location.X + device_bg2.Width / 2 - cardreaderold.Width / 2,3 + i * 36 + 17 - cardreaderold.Size.Height / 2); i++;
                }
                else if (s == "touchpad")
                {
                    btn_touchpad.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_touchpad1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    touchpadold.Location = new Point(2 + device_bg2.Location.X + device_bg2.Width / 2 - touchpadold.Width / 2, 3 + i * 36 + 17 - touchpadold.Size.Height / 2); i++;
                }
                else if (s == "dlan")
                {
                    btn_dlan.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_dlan1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    // dlan, sda, smar_switch and usb_backup center on other_bg2.
                    dlanold.Location = new Point(2 + other_bg2.Location.X + other_bg2.Width / 2 - dlanold.Width / 2, 3 + i * 36 + 17 - dlanold.Size.Height/ 2); i++;
                }
                else if (s == "sda")
                {
                    btn_sda.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_sda1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    sdaold.Location = new Point(2 + other_bg2.Location.X + other_bg2.Width / 2 - sdaold.Width / 2, 3 + i * 36 + 17 - sdaold.Size.Height / 2); i++;
                }
                else if (s == "smar_switch")
                {
                    btn_smar_switch.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_smar_switch1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    smar_switchold.Location = new Point(2 + other_bg2.Location.X + other_bg2.Width / 2 - smar_switchold.Width / 2, 3 + i * 36 + 17 - smar_switchold.Size.Height / 2); i++;
                }
                else if (s == "usb_backup")
                {
                    btn_usb_backup.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_usb_backup1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    usb_backupold.Location = new Point(2 + other_bg2.Location.X + other_bg2.Width / 2 - usb_backupold.Width / 2, 3 + i * 36 + 17 - usb_backupold.Size.Height / 2); i++;
                }
                else if (s == "bios")
                {
                    btn_bios.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_bios1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    // biosold is centered on bios_bg2.
                    biosold.Location = new Point(2 + bios_bg2.Location.X + bios_bg2.Width / 2 - biosold.Width / 2, 3 + i * 36 + 17 - biosold.Size.Height / 2); i++;
                }
                else if (s == "osd" || s == "hotkey")
                {
                    // Both "osd" and "hotkey" move the same btn_osd, btn_osd1 and osdold controls.
                    // If both appear, the later one sets the final position, yet each match still
                    // advances i.
                    btn_osd.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_osd1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    osdold.Location = new Point(2 + osd_bg2.Location.X + osd_bg2.Width / 2 - osdold.Width / 2, 3 + i * 36 + 17 - osdold.Size.Height / 2); i++;
                }
                else if (s == "ap")
                {
                    // apold shares osd_bg2 with osdold for horizontal centering. This is the last
                    // recognized key; any other string falls through without taking a row.
                    btn_ap.Location = new System.Drawing.Point(584, 3 + i * 36);
                    btn_ap1.Location = new System.Drawing.Point(423, 3 + i * 36);
                    apold.Location = new Point(2 + osd_bg2.Location.X + osd_bg2.Width / 2 - apold.Width / 2, 3 + i * 36 + 17 - apold.Size.Height / 2); i++;
                }
            }
        }
    }
}
