using System;
using System.Data;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Xml;
using System.Xml.Serialization;

namespace Smart_update
{
    /// <summary>
    /// Form1 的摘要描述。
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the per-component fields (chipset, vga, audio, lan, wifi, bt, cardreader, bios and
        /// the rest) from the catalog, for the current model, revision tag and OS bitness. Each
        /// component element holds several candidate children. The branch chosen by model name,
        /// tag, OS label or detected hardware names the child to read. Fields are only assigned and
        /// never reset, so a component absent from the file, or matched by no branch, keeps its
        /// value from before the call. No element loop breaks, so if the chosen child name occurs
        /// twice the later one wins.
        /// </summary>
        private void local_data()
        {
            // The catalog is data\<model>.xml under the application folder, with the model taken
            // from the label text. XmlDocument.Load throws if the file is missing or is not
            // well-formed XML.
            string doc = Application.StartupPath + "\\data\\" + modelLabel.Text + ".xml";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(doc);

            // SelectSingleNode on the document finds the root only if it is named "driver".
            // Otherwise it returns null and ChildNodes throws NullReferenceException.
            XmlNode xmlnode1 = xmldoc.SelectSingleNode("driver");
            XmlNodeList nodelist1 = xmlnode1.ChildNodes;

            foreach (XmlNode xn1 in nodelist1)
            {
                // Only the child of <driver> whose element name equals OSbit is processed, and
                // element names compare case-sensitively. Several children with that name are each
                // processed in document order, and later values overwrite earlier ones.
                if (xn1.Name == OSbit)
                {
                    XmlNodeList nodelist2 = xn1.ChildNodes;

                    foreach (XmlNode xn2 in nodelist2)
                    {
                        if (xn2.Name == "chipset")
                        {
                            // Revision rule used throughout this method. The listed model and tag
                            // pairs take the "R"-prefixed elements, P35 tagged P35V3 takes the
                            // "R3"-prefixed ones, and everything else takes the plain ones. The
                            // non-short-circuit | still evaluates every pair, but && inside each
                            // pair calls Tag.ToString() only when the model name matches. Tag must
                            // therefore be non-null for these model names. Note that P35V2 never
                            // satisfies the P35V3 test below, so the two branches never overlap.
                            if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        chipset = xn3.InnerText;
                                        clean(ref chipset);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3name")
                                    {
                                        chipset = xn3.InnerText;
                                        clean(ref chipset);
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        chipset = xn3.InnerText;
                                        clean(ref chipset);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "vga")
                        {
                            if (modelLabel.Text == "S1082")
                            {
                                // Every Win32_Processor instance is visited. The five characters
                                // starting at index 24 of its Name decide the entry: "name" when
                                // they equal "1037U", "name2" otherwise. Name must be at least 29
                                // characters long, or Substring throws
                                // ArgumentOutOfRangeException. With several processor instances,
                                // the last one enumerated decides.
                                ManagementObjectSearcher s = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (ManagementObject oReturnn in s.Get())
                                {
                                    if (oReturnn["Name"].ToString().Substring(24, 5) == "1037U")
                                    {
                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "name")
                                            {
                                                vga = xn3.InnerText;
                                                clean(ref vga);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "name2")
                                            {
                                                vga = xn3.InnerText;
                                                clean(ref vga);
                                            }
                                        }
                                    }

                                }
                            }
                            else if (modelLabel.Text == "Q2452")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                // No branch below breaks, so if several listed devices are
                                // present, the last one enumerated sets vga. If none is present,
                                // vga keeps its prior value.
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    // The PNPDeviceID offsets assume a four-character bus prefix
                                    // such as "PCI\". Indices 4 to 11 hold "VEN_xxxx", index 12 is
                                    // '&', 13 to 16 are "DEV_", and 17 to 20 are the four device
                                    // digits. Every enumerated entity needs an ID of at least 12
                                    // characters, and those passing the vendor test need at least
                                    // 21, or Substring throws ArgumentOutOfRangeException. A null
                                    // PNPDeviceID makes ToString throw.
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // On Q2452, device 0A16 selects name and 0A26 selects
                                        // name2. The same digits map differently on other models
                                        // (0A16 is name2 on Q2552), so each model's element names
                                        // must be read against its own branch.
                                        if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0A16")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    vga = xn3.InnerText;
                                                    clean(ref vga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0A26")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    vga = xn3.InnerText;
                                                    clean(ref vga);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "Q2552")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // On Q2552, device 0A06 selects name and 0A16 selects
                                        // name2.
                                        if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0A06")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    vga = xn3.InnerText;
                                                    clean(ref vga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0A16")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    vga = xn3.InnerText;
                                                    clean(ref vga);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        vga = xn3.InnerText;
                                        clean(ref vga);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3name")
                                    {
                                        vga = xn3.InnerText;
                                        clean(ref vga);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "S11")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // On S11, device 0A16 selects name and 0A06 selects name2,
                                        // the reverse of the Q2552 mapping.
                                        if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0A16")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    vga = xn3.InnerText;
                                                    clean(ref vga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0A06")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    vga = xn3.InnerText;
                                                    clean(ref vga);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        vga = xn3.InnerText;
                                        clean(ref vga);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "audio")
                        {
                            if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        audio = xn3.InnerText;
                                        clean(ref audio);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3name")
                                    {
                                        audio = xn3.InnerText;
                                        clean(ref audio);
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        audio = xn3.InnerText;
                                        clean(ref audio);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "lan")
                        {
                            if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        lan = xn3.InnerText;
                                        clean(ref lan);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3name")
                                    {
                                        lan = xn3.InnerText;
                                        clean(ref lan);
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    // The default branch reads "nameND", not "name".
                                    if (xn3.Name == "nameND")
                                    {
                                        lan = xn3.InnerText;
                                        clean(ref lan);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "wifi")
                        {
                            if (modelLabel.Text == "X11")
                            {
                                // X11 knows two adapters. Vendor 1814 device 3290 selects name,
                                // and vendor 168C device 0032 selects name2. Neither branch
                                // breaks, so the last matching device enumerated wins.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_1814")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_3290")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                                else if (xn3.Name == "name3")
                                                {
                                                    // Only the "version" attribute of name3 is kept, in
                                                    // wifiver_x11, and only when the DEV_3290 adapter is
                                                    // present. name3 must carry that attribute, or
                                                    // Attributes["version"] returns null and .Value
                                                    // throws NullReferenceException.
                                                    wifiver_x11 = xn3.Attributes["version"].Value;
                                                }
                                            }
                                        }
                                    }
                                    else if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_168C")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0032")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "Q1700")
                            {
                                // On Q1700, device 8723 selects name and B723 selects name2. There
                                // is no break, so the last match wins, and with no match wifi is
                                // left as it was.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10EC")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_8723")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_B723")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2"))
                            {
                                // Q2556V2 and Q2756V2 are handled further down without hardware
                                // checks, so this group lists only P34GV2, P35V2, U21MD and P25V2.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // Listed Intel adapters are told apart by device digits.
                                        // 0887 selects Rname and 08B3 selects Rname4, while 08B1
                                        // is split further by its subsystem digits.
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "Rname")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                            // This break leaves the WMI device loop, not just the
                                            // element loop. The first listed Intel adapter found
                                            // fixes wifi, and no later device can overwrite it.
                                            break;
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
                                        {
                                            // For an ID shaped like
                                            // PCI\VEN_8086&DEV_08B1&SUBSYS_ssssssss&REV_rr,
                                            // "SUBSYS_" starts at index 22 and its eight hex
                                            // digits fill indices 29 to 36. Substring(31, 2) is
                                            // therefore the third and fourth subsystem digits, and
                                            // these choose between Rname2 and Rname3. Any other
                                            // pair assigns nothing and does not break, so
                                            // enumeration goes on. The ID must be at least 33
                                            // characters long.
                                            if (m["PNPDeviceID"].ToString().Substring(31, 2) == "62")
                                            {
                                                foreach (XmlNode xn3 in nodelist3)
                                                {
                                                    if (xn3.Name == "Rname2")
                                                    {
                                                        wifi = xn3.InnerText;
                                                        clean(ref wifi);
                                                    }
                                                }
                                                break;
                                            }
                                            else if (m["PNPDeviceID"].ToString().Substring(31, 2) == "70")
                                            {
                                                foreach (XmlNode xn3 in nodelist3)
                                                {
                                                    if (xn3.Name == "Rname3")
                                                    {
                                                        wifi = xn3.InnerText;
                                                        clean(ref wifi);
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "Rname4")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // A device from any other vendor sets the default Rname,
                                        // and enumeration continues. The default therefore holds
                                        // only until a listed Intel adapter breaks the loop. If no
                                        // listed adapter exists, it remains as long as at least
                                        // one non-Intel entity was enumerated.
                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "Rname")
                                            {
                                                wifi = xn3.InnerText;
                                                clean(ref wifi);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                // Mirrors the R-group logic above, with R3-prefixed element names.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "R3name")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                            break;
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
                                        {
                                            // Same subsystem-digit split as in the R group:
                                            // indices 31 and 32 choose R3name2 or R3name3. Any
                                            // other pair leaves wifi as it is and the device loop
                                            // continues.
                                            if (m["PNPDeviceID"].ToString().Substring(31, 2) == "62")
                                            {
                                                foreach (XmlNode xn3 in nodelist3)
                                                {
                                                    if (xn3.Name == "R3name2")
                                                    {
                                                        wifi = xn3.InnerText;
                                                        clean(ref wifi);
                                                    }
                                                }
                                                break;
                                            }
                                            else if (m["PNPDeviceID"].ToString().Substring(31, 2) == "70")
                                            {
                                                foreach (XmlNode xn3 in nodelist3)
                                                {
                                                    if (xn3.Name == "R3name3")
                                                    {
                                                        wifi = xn3.InnerText;
                                                        clean(ref wifi);
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "R3name4")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Devices from other vendors set the default R3name until
                                        // a listed Intel adapter ends the loop.
                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "R3name")
                                            {
                                                wifi = xn3.InnerText;
                                                clean(ref wifi);
                                            }
                                        }
                                    }
                                }
                            }
                            else if ((modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                // Q2556V2 and Q2756V2 read Rname with no hardware check. Because
                                // this test comes before the Q2556 OS test below, a Q2556 tagged
                                // Q2556V2 never reaches that test.
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        wifi = xn3.InnerText;
                                        clean(ref wifi);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "Q2552" | (modelLabel.Text == "Q2556" && OSLabel.Text == "Windows 7") | (modelLabel.Text == "Q2556" && OSLabel.Text == "Windows 8.1"))
                            {
                                // This branch is reached by Q2552 on any OS. It is also reached by
                                // a Q2556 whose tag is not Q2556V2, and only when the OS label
                                // reads exactly "Windows 7" or "Windows 8.1". A Q2556 with any
                                // other OS text falls through to the final branch. Device 8723
                                // selects name and B723 selects name2, and the first match ends
                                // the device loop. With no match, wifi keeps its earlier value.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10EC")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_8723")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                            break;
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_B723")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Default path for every remaining model and tag. Intel devices
                                // 0887, 08B1 and 08B3 select name, name2 or name3, and name4, and
                                // the first of them found ends the loop.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                            break;
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
                                        {
                                            // Indices 31 and 32 are the third and fourth SUBSYS
                                            // digits, and they choose name2 or name3. An 08B1
                                            // device with any other pair changes nothing and does
                                            // not end the loop.
                                            if (m["PNPDeviceID"].ToString().Substring(31, 2) == "62")
                                            {
                                                foreach (XmlNode xn3 in nodelist3)
                                                {
                                                    if (xn3.Name == "name2")
                                                    {
                                                        wifi = xn3.InnerText;
                                                        clean(ref wifi);
                                                    }
                                                }
                                                break;
                                            }
                                            else if (m["PNPDeviceID"].ToString().Substring(31, 2) == "70")
                                            {
                                                foreach (XmlNode xn3 in nodelist3)
                                                {
                                                    if (xn3.Name == "name3")
                                                    {
                                                        wifi = xn3.InnerText;
                                                        clean(ref wifi);
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name4")
                                                {
                                                    wifi = xn3.InnerText;
                                                    clean(ref wifi);
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Devices from other vendors set the default "name" until
                                        // a listed Intel adapter ends the loop. An Intel device
                                        // with unlisted digits changes nothing.
                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "name")
                                            {
                                                wifi = xn3.InnerText;
                                                clean(ref wifi);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "three5g")
                        {
                            // three5g, intelrps and dlan read the same "name" element whatever the
                            // model or revision.
                            XmlNodeList nodelist3 = xn2.ChildNodes;

                            foreach (XmlNode xn3 in nodelist3)
                            {
                                if (xn3.Name == "name")
                                {
                                    three5g = xn3.InnerText;
                                    clean(ref three5g);
                                }
                            }
                        }
                        else if (xn2.Name == "bt")
                        {
                            if (modelLabel.Text == "X11")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    // The two candidates sit on different buses: a PCI ID with
                                    // VEN_1814 and DEV_3298, and a USB ID with VID_13D3 and
                                    // PID_3375. The same offsets serve both because the "PCI\" and
                                    // "USB\" prefixes are each four characters, so the vendor part
                                    // always starts at index 4 and the device or product part at
                                    // index 13.
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_1814")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_3298")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                        }
                                    }
                                    else if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VID_13D3")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_3375")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "Q1700")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    // These are USB IDs of the form USB\VID_xxxx&PID_xxxx.
                                    // Substring(13, 8) is the "PID_xxxx" part: PID_8723 selects
                                    // name and PID_B002 selects name2. No break, so the last match
                                    // wins.
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VID_0BDA")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_8723")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_B002")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if ((modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                // Q2556V2 and Q2756V2 read Rname with no hardware check. This test
                                // comes first, which is why the group below leaves them out.
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        bt = xn3.InnerText;
                                        clean(ref bt);
                                    }
                                }
                            }
                            else if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    // Product 07DA selects Rname and 07DC selects Rname2, and the
                                    // first match breaks out of the device loop.
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "Rname")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                            break;
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "Rname2")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // For any other vendor, Rname and Rname2 are both assigned
                                        // in document order. Whichever appears later in the file
                                        // is what bt holds until a listed product breaks the loop.
                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "Rname")
                                            {
                                                bt = xn3.InnerText;
                                                clean(ref bt);
                                            }
                                            else if (xn3.Name == "Rname2")
                                            {
                                                bt = xn3.InnerText;
                                                clean(ref bt);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "R3name")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                            break;
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "R3name2")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // For any other vendor, R3name and R3name2 are both
                                        // assigned in document order. The later one in the file
                                        // holds until a listed product ends the loop.
                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "R3name")
                                            {
                                                bt = xn3.InnerText;
                                                clean(ref bt);
                                            }
                                            else if (xn3.Name == "R3name2")
                                            {
                                                bt = xn3.InnerText;
                                                clean(ref bt);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "Q2552" | (modelLabel.Text == "Q2556" && OSLabel.Text == "Windows 7") | (modelLabel.Text == "Q2556" && OSLabel.Text == "Windows 8.1"))
                            {
                                // Same model and OS conditions as the matching wifi branch.
                                // Product 8723 selects name and B002 selects name2, and the first
                                // match breaks.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VID_0BDA")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_8723")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                            break;
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_B002")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                            break;
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    bt = xn3.InnerText;
                                                    clean(ref bt);
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // All of name to name4 are assigned in turn, so the last
                                        // of them present in the file wins until a listed product
                                        // ends the loop.
                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "name")
                                            {
                                                bt = xn3.InnerText;
                                                clean(ref bt);
                                            }
                                            else if (xn3.Name == "name2")
                                            {
                                                bt = xn3.InnerText;
                                                clean(ref bt);
                                            }
                                            else if (xn3.Name == "name3")
                                            {
                                                bt = xn3.InnerText;
                                                clean(ref bt);
                                            }
                                            else if (xn3.Name == "name4")
                                            {
                                                bt = xn3.InnerText;
                                                clean(ref bt);
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "cardreader")
                        {
                            if (modelLabel.Text == "U2442")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    // Reader IDs are USB IDs, and Substring(17, 4) is the four
                                    // product digits after "PID_". Product 0138 selects name and
                                    // 0129 selects name2. No break, so the last match wins.
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VID_0BDA")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0138")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    cardreader = xn3.InnerText;
                                                    clean(ref cardreader);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0129")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    cardreader = xn3.InnerText;
                                                    clean(ref cardreader);
                                                }
                                            }
                                        }
                                    }
                                }

                                // When no listed reader was found, name2 is the fallback. The test
                                // is on null, so it only runs if cardreader was never assigned
                                // before this call; a value left from an earlier call is kept
                                // instead.
                                if (cardreader == null)
                                {
                                    foreach (XmlNode xn3 in nodelist3)
                                    {
                                        if (xn3.Name == "name2")
                                        {
                                            cardreader = xn3.InnerText;
                                            clean(ref cardreader);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                                {
                                    XmlNodeList nodelist3 = xn2.ChildNodes;

                                    foreach (XmlNode xn3 in nodelist3)
                                    {
                                        // The R group fills cardreader and cardreader2 from Rname
                                        // and Rname2. The U2442 branch above never sets
                                        // cardreader2.
                                        if (xn3.Name == "Rname")
                                        {
                                            cardreader = xn3.InnerText;
                                            clean(ref cardreader);
                                        }
                                        else if (xn3.Name == "Rname2")
                                        {
                                            cardreader2 = xn3.InnerText;
                                            clean(ref cardreader2);
                                        }
                                    }
                                }
                                else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                                {
                                    XmlNodeList nodelist3 = xn2.ChildNodes;

                                    foreach (XmlNode xn3 in nodelist3)
                                    {
                                        if (xn3.Name == "R3name")
                                        {
                                            cardreader = xn3.InnerText;
                                            clean(ref cardreader);
                                        }
                                        else if (xn3.Name == "R3name2")
                                        {
                                            cardreader2 = xn3.InnerText;
                                            clean(ref cardreader2);
                                        }
                                    }
                                }
                                else
                                {
                                    XmlNodeList nodelist3 = xn2.ChildNodes;

                                    foreach (XmlNode xn3 in nodelist3)
                                    {
                                        if (xn3.Name == "name")
                                        {
                                            cardreader = xn3.InnerText;
                                            clean(ref cardreader);
                                        }
                                        else if (xn3.Name == "name2")
                                        {
                                            cardreader2 = xn3.InnerText;
                                            clean(ref cardreader2);
                                        }
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "usb30")
                        {
                            if (modelLabel.Text == "P27K")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                // P27K decides by revision: a USB controller whose DeviceID
                                // contains REV_04 selects name, and REV_05 selects name2. Every
                                // controller is visited, so with several matches the last wins,
                                // and controllers with other revisions change nothing. DeviceID
                                // must be non-null.
                                ManagementObjectSearcher s = new ManagementObjectSearcher("SELECT * FROM Win32_USBController");

                                foreach (ManagementObject oReturn in s.Get())
                                {
                                    if (oReturn["DeviceID"].ToString().Contains("REV_04"))
                                    {
                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "name")
                                            {
                                                usb30 = xn3.InnerText;
                                                clean(ref usb30);
                                            }
                                        }
                                    }
                                    else if (oReturn["DeviceID"].ToString().Contains("REV_05"))
                                    {
                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "name2")
                                            {
                                                usb30 = xn3.InnerText;
                                                clean(ref usb30);
                                            }
                                        }
                                    }
                                }
                            }
                            else if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        usb30 = xn3.InnerText;
                                        clean(ref usb30);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3name")
                                    {
                                        usb30 = xn3.InnerText;
                                        clean(ref usb30);
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        usb30 = xn3.InnerText;
                                        clean(ref usb30);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "osd")
                        {
                            // The osd group leaves out Q2556V2 and Q2756V2, so those tags read the
                            // plain "name" element.
                            if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        // Only the first 16 characters of the element text are
                                        // kept; a 20-character text keeps indices 0 to 15. Text
                                        // shorter than 16 characters makes Substring throw
                                        // ArgumentOutOfRangeException.
                                        osd = xn3.InnerText.Substring(0, 16);
                                        clean(ref osd);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3name")
                                    {
                                        // Keeps the first 16 characters, and shorter text throws
                                        // ArgumentOutOfRangeException.
                                        osd = xn3.InnerText.Substring(0, 16);
                                        clean(ref osd);
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        // Keeps the first 16 characters, and shorter text throws
                                        // ArgumentOutOfRangeException.
                                        osd = xn3.InnerText.Substring(0, 16);
                                        clean(ref osd);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "hotkey")
                        {
                            // Only Q2556V2 and Q2756V2 take Rname here. P35V3 and the other R
                            // revisions read the plain "name".
                            if ((modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        hotkey = xn3.InnerText;
                                        clean(ref hotkey);
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        hotkey = xn3.InnerText;
                                        clean(ref hotkey);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "intelrs")
                        {
                            if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        intelrs = xn3.InnerText;
                                        clean(ref intelrs);
                                    }
                                    else if (xn3.Name == "Rname2")
                                    {
                                        intelrs2 = xn3.InnerText;
                                        clean(ref intelrs2);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3name")
                                    {
                                        intelrs = xn3.InnerText;
                                        clean(ref intelrs);
                                    }
                                    else if (xn3.Name == "R3name2")
                                    {
                                        intelrs2 = xn3.InnerText;
                                        clean(ref intelrs2);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "S10M")
                            {
                                // S10M reads name2 into intelrs, not intelrs2, and leaves intelrs2
                                // untouched.
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name2")
                                    {
                                        intelrs = xn3.InnerText;
                                        clean(ref intelrs);
                                    }
                                }
                            }
                            else
                            {
                                // Default: name fills intelrs and name2 fills intelrs2.
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        intelrs = xn3.InnerText;
                                        clean(ref intelrs);
                                    }
                                    else if (xn3.Name == "name2")
                                    {
                                        intelrs2 = xn3.InnerText;
                                        clean(ref intelrs2);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "intelme")
                        {
                            if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        intelme = xn3.InnerText;
                                        clean(ref intelme);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3name")
                                    {
                                        intelme = xn3.InnerText;
                                        clean(ref intelme);
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        intelme = xn3.InnerText;
                                        clean(ref intelme);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "touchpad")
                        {
                            if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        touchpad = xn3.InnerText;
                                        clean(ref touchpad);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3name")
                                    {
                                        touchpad = xn3.InnerText;
                                        clean(ref touchpad);
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        touchpad = xn3.InnerText;
                                        clean(ref touchpad);
                                    }
                                    else if (xn3.Name == "namep27")
                                    {
                                        touchpad_p27 = xn3.InnerText;
                                        clean(ref touchpad_p27);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "nvga")
                        {
                            // Each model maps its own device digits to element names. On U2442,
                            // 0FE1 selects name3, 0FD2 name, 0FD1 name2 and 0FE3 name4. No break,
                            // so the last match wins, and with no match nvga keeps its prior
                            // value.
                            if (modelLabel.Text == "U2442")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0FE1")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name3")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0FD2")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0FD1")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0FE3")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name4")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P2542")
                            {
                                // On P2542, 0FD4 selects name2 and 0FD1 selects name, while the
                                // same 0FD1 selects name2 on U2442.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0FD4")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "0FD1")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25")
                            {
                                // P25 is split by exact tag. Tag "P25" checks 11E1 and 11E0
                                // against plain names, while tag "P25V2" below checks 1199 and
                                // 1198 against the R names.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(17, 4) == "11E1")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "11E0")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "name2")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(17, 4) == "1199")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "Rname")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "1198")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "Rname2")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2")
                            {
                                // P35V2 gets its own hardware check here, so the R-group branch
                                // further down lists only P34GV2, Q2556V2 and Q2756V2.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(17, 4) == "119A")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "Rname")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "1199")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "Rname2")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                // P35V3: device 13D8 selects R3name and 13D7 selects R3name2.
                                XmlNodeList nodelist3 = xn2.ChildNodes;
                                ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                // Start reading each device from the win32 object. 
                                foreach (ManagementObject m in search.Get())
                                {
                                    if (m["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        if (m["PNPDeviceID"].ToString().Substring(17, 4) == "13D8")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "R3name")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                        else if (m["PNPDeviceID"].ToString().Substring(17, 4) == "13D7")
                                        {
                                            foreach (XmlNode xn3 in nodelist3)
                                            {
                                                if (xn3.Name == "R3name2")
                                                {
                                                    nvga = xn3.InnerText;
                                                    clean(ref nvga);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        nvga = xn3.InnerText;
                                        clean(ref nvga);
                                    }
                                }
                            }
                            else
                            {
                                // Every other model and tag, U21MD included, reads the plain
                                // "name".
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        nvga = xn3.InnerText;
                                        clean(ref nvga);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "intelrps")
                        {
                            XmlNodeList nodelist3 = xn2.ChildNodes;

                            foreach (XmlNode xn3 in nodelist3)
                            {
                                if (xn3.Name == "name")
                                {
                                    intelrps = xn3.InnerText;
                                    clean(ref intelrps);
                                }
                            }
                        }
                        else if (xn2.Name == "dlan")
                        {
                            XmlNodeList nodelist3 = xn2.ChildNodes;

                            foreach (XmlNode xn3 in nodelist3)
                            {
                                if (xn3.Name == "name")
                                {
                                    dlan = xn3.InnerText;
                                    clean(ref dlan);
                                }
                            }
                        }
                        else if (xn2.Name == "sda")
                        {
                            if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21MD") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2") | (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        sda = xn3.InnerText;
                                        clean(ref sda);
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3name")
                                    {
                                        sda = xn3.InnerText;
                                        clean(ref sda);
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        sda = xn3.InnerText;
                                        clean(ref sda);
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "smar_switch")
                        {
                            XmlNodeList nodelist3 = xn2.ChildNodes;

                            foreach (XmlNode xn3 in nodelist3)
                            {
                                if (xn3.Name == "name")
                                {
                                    // Keeps the first 12 characters; a 15-character text keeps
                                    // indices 0 to 11. Shorter text throws
                                    // ArgumentOutOfRangeException.
                                    smar_switch = xn3.InnerText.Substring(0, 12);
                                    clean(ref smar_switch);
                                }
                            }
                        }
                        else if (xn2.Name == "usb_backup")
                        {
                            XmlNodeList nodelist3 = xn2.ChildNodes;

                            foreach (XmlNode xn3 in nodelist3)
                            {
                                if (xn3.Name == "name")
                                {
                                    // Keeps the first 12 characters, and shorter text throws
                                    // ArgumentOutOfRangeException.
                                    usb_backup = xn3.InnerText.Substring(0, 12);
                                    clean(ref usb_backup);
                                }
                            }
                        }
                        else if (xn2.Name == "bios")
                        {
                            // U2142 chooses among three BIOS entries by the release date of the
                            // installed BIOS. BIOS entries are stored exactly as read and are not
                            // passed through clean, unlike the driver names.
                            if (modelLabel.Text == "U2142")
                            {
                                String strKeyPath = @"HARDWARE\DESCRIPTION\System\BIOS";
                                // The key is opened with writable set to true, so the call needs
                                // write access to this HKLM key, and OpenSubKey throws
                                // SecurityException without it. If the key is absent, OpenSubKey
                                // returns null and GetValue below throws NullReferenceException.
                                RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true);

                                // A missing BIOSReleaseDate value gives null here, and the
                                // Substring calls below then throw NullReferenceException.
                                string releaseDate = (string)regKey.GetValue("BIOSReleaseDate");
                                // BIOSReleaseDate is expected in MM/DD/YYYY form, ten characters.
                                // Substring(5, 5) takes "/YYYY" and Substring(0, 5) takes "MM/DD",
                                // so this line builds "/YYYY/MM/DD", which is eleven characters. A
                                // value shorter than ten characters makes Substring throw
                                // ArgumentOutOfRangeException, and characters past the tenth are
                                // never read.
                                releaseDate = releaseDate.Substring(5, 5) + "/" + releaseDate.Substring(0, 5);
                                // Dropping the leading slash leaves "YYYY/MM/DD", so year, month
                                // and day now come in an order that sorts like the calendar.
                                releaseDate = releaseDate.Substring(1, 10);
                                string[] dateParts;

                                dateParts = releaseDate.Split('/');

                                // The loop joins the three parts into "YYYYMMDD". Starting from
                                // null works because C# string concatenation treats null as empty,
                                // so the first pass yields just the year.
                                string dateDigits = null;
                                for (int i = 0; i < dateParts.Length; i++)
                                {
                                    dateDigits = dateDigits + dateParts[i];
                                }


                                // As an eight-digit YYYYMMDD integer, numeric order matches
                                // calendar order, so plain integer comparisons pick the entry.
                                // Below 20130423 reads "date", 20130423 up to 20130519 reads
                                // "date1", and 20130520 or later reads "date2". Convert.ToInt32
                                // throws FormatException if the parts hold anything but digits.
                                if (Convert.ToInt32(dateDigits) < 20130520)
                                {
                                    // Within the range below 20130520 this splits at 20130423.
                                    // Together the two conditions cover every value in the range,
                                    // so one of "date" or "date1" is always read here.
                                    if (Convert.ToInt32(dateDigits) < 20130423)
                                    {
                                        XmlNodeList nodelist3 = xn2.ChildNodes;

                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "date")
                                            {
                                                bios = xn3.InnerText;
                                            }
                                        }
                                    }
                                    else if (Convert.ToInt32(dateDigits) >= 20130423)
                                    {
                                        XmlNodeList nodelist3 = xn2.ChildNodes;

                                        foreach (XmlNode xn3 in nodelist3)
                                        {
                                            if (xn3.Name == "date1")
                                            {
                                                bios = xn3.InnerText;
                                            }
                                        }
                                    }
                                }
                                else if (Convert.ToInt32(dateDigits) >= 20130520)
                                {
                                    XmlNodeList nodelist3 = xn2.ChildNodes;

                                    foreach (XmlNode xn3 in nodelist3)
                                    {
                                        if (xn3.Name == "date2")
                                        {
                                            bios = xn3.InnerText;
                                        }
                                    }
                                }
                            }
                            else if ((modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34GV2") | (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V2") | (modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25V2"))
                            {
                                // U21MD, Q2556V2 and Q2756V2 are not in this group, so they read
                                // the plain date and date2 entries.
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rdate")
                                    {
                                        bios = xn3.InnerText;
                                    }
                                    else if (xn3.Name == "Rdate2")
                                    {
                                        bios2 = xn3.InnerText;
                                    }
                                }
                            }
                            else if (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35V3")
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "R3date")
                                    {
                                        bios = xn3.InnerText;
                                    }
                                    else if (xn3.Name == "R3date2")
                                    {
                                        bios2 = xn3.InnerText;
                                    }
                                }
                            }
                            else
                            {
                                // Default: date fills bios and date2 fills bios2.
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "date")
                                    {
                                        bios = xn3.InnerText;
                                    }
                                    else if (xn3.Name == "date2")
                                    {
                                        bios2 = xn3.InnerText;
                                    }
                                }
                            }
                        }
                        else if (xn2.Name == "ap")
                        {
                            // Q2556V2 takes Rname only when the OS label is exactly "Windows 8.1",
                            // while Q2756V2 takes it on any OS. Everything else, Q2556V2 on other
                            // OS versions included, reads "name".
                            if (((modelLabel.Text == "Q2556") && (modelLabel.Tag.ToString() == "Q2556V2") && (OSLabel.Text == "Windows 8.1")) | (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2"))
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "Rname")
                                    {
                                        ap = xn3.InnerText;
                                        clean(ref ap);
                                    }
                                }
                            }
                            else
                            {
                                XmlNodeList nodelist3 = xn2.ChildNodes;

                                foreach (XmlNode xn3 in nodelist3)
                                {
                                    if (xn3.Name == "name")
                                    {
                                        ap = xn3.InnerText;
                                        clean(ref ap);
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }
    }
}
