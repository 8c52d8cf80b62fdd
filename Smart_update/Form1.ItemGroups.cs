/*
 * Records and clears driver-update state in the folder held in goal, and sorts the entries of
 * function_check into per-category counters and group lists. trans writes a driver.xml whose
 * download link and save path are both the text "null". delete_process uses that file's presence
 * as its signal to remove executables from the same folder. So calling trans first enables the
 * deletion on a later delete_process call. item_count reads function_check and writes only the
 * category counters and lists.
 */
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Xml;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds driver.xml with one driver root element holding two child elements. The file is
        /// closed before returning, so a following File.Exists check in delete_process finds it.
        /// </summary>
        public void trans()
        {
            // The path is goal joined directly to the file name, so goal needs a trailing
            // separator; a file that already exists at that path is replaced.
            var txt =
                new XmlTextWriter(goal + "driver.xml", null); //建立檔案，準備寫入 driver.xml
            txt.Formatting = Formatting.Indented;
            //設定自動縮排
            txt.WriteStartDocument();
            // 開始寫入
            txt.WriteStartElement("driver");
            // Both values are written as the literal text "null", not as empty elements.
            txt.WriteElementString("downloadLINK", "null");
            txt.WriteElementString("savePath", "null");
            txt.WriteEndElement();
            txt.WriteEndDocument();
            //做結束的動作
            txt.Flush();
            txt.Close();
            //關閉檔案
        }

        /// <summary>
        /// Does nothing unless driver.xml is present in goal. When it is present, every file
        /// matching *.exe in that folder is deleted.
        /// </summary>
        public void delete_process()
        {
            if (File.Exists(goal + "driver.xml")) //確認是否已經更新過了
            {
                // GetFiles searches only the top level of goal, not its subfolders.
                string[] a = Directory.GetFiles(goal, "*.exe");
                if (a.Length > 0)
                {
                    foreach (string i in a)
                    {
                        File.Delete(i.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Adds one to a category counter and appends a name to that category's list for each
        /// recognised entry. For example, entries "lan" and "wifi" give communication_count 2 and a
        /// communication_group of lan, wifi.
        /// </summary>
        private void item_count()
        {
            // Counters and lists are never reset here, so repeated calls add to earlier totals.
            // Duplicate entries are counted each time, and unrecognised entries are ignored.
            foreach (string i in function_check)
            {
                if (i == "chipset")
                {
                    chipset_count++;
                    chipset_group.Add("chipset");
                }
                if (i == "intelrs")
                {
                    chipset_count++;
                    chipset_group.Add("intelrs");
                }
                if (i == "intelme")
                {
                    chipset_count++;
                    chipset_group.Add("intelme");
                }
                if (i == "intelrps")
                {
                    chipset_count++;
                    chipset_group.Add("intelrps");
                }
                if (i == "vga")
                {
                    vga_count++;
                    vga_group.Add("vga");
                }
                if (i == "nvga")
                {
                    vga_count++;
                    vga_group.Add("nvga");
                }
                if (i == "audio")
                {
                    audio_count++;
                    audio_group.Add("aduio");
                }
                if (i == "lan")
                {
                    communication_count++;
                    communication_group.Add("lan");
                }
                if (i == "wifi")
                {
                    communication_count++;
                    communication_group.Add("wifi");
                }
                if (i == "bt")
                {
                    communication_count++;
                    communication_group.Add("bt");
                }
                if (i == "three5g")
                {
                    communication_count++;
                    communication_group.Add("three5g");
                }
                if (i == "cardreader")
                {
                    device_count++;
                    device_group.Add("cardreader");
                }
                if (i == "usb30")
                {
                    device_count++;
                    device_group.Add("usb30");
                }
                if (i == "touchpad")
                {
                    device_count++;
                    device_group.Add("touchpad");
                }
                if (i == "osd")
                {
                    osd_count++;
                    osd_group.Add("osd");
                }
                if (i == "hotkey")
                {
                    osd_count++;
                    osd_group.Add("hotkey");
                }
                if (i == "dlan")
                {
                    other_count++;
                    other_group.Add("dlan");
                }
                if (i == "sda")
                {
                    other_count++;
                    other_group.Add("sda");
                }
                if (i == "smar_switch")
                {
                    other_count++;
                    other_group.Add("smar_switch");
                }
                if (i == "usb_backup")
                {
                    other_count++;
                    other_group.Add("usb_backup");
                }
                if (i == "bios")
                {
                    bios_count++;
                    bios_group.Add("bios");
                }
                // "ap" is added to the osd counter and list, the same ones used for "osd" and
                // "hotkey".
                if (i == "ap")
                {
                    osd_count++;
                    osd_group.Add("ap");
                }
            }
        }
    }
}
