/*
 * Fills the form's driver fields from an XML catalogue. For the section whose element name equals
 * OSbit, each component element (chipset, vga, audio, lan, wifi, bt, bios and the rest) is read,
 * and its children supply a display name, a version attribute and a link for paired fields such as
 * vga, vgaversion and vgaLink. modelname and refreshtag decide which children are read, mostly
 * through an element-name prefix: Rname, R3name, R4name, RFname or plain name. For some models a
 * WMI query over processors, PnP entities or USB controllers picks between alternative entries by
 * matching fixed slices of device IDs. A field whose entry is not found keeps the value it held
 * before the call.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using System.Management;
using Microsoft.Win32;

namespace urgent
{
    public partial class Form1 : Form
    {
        #region read_catalogue

        /// <summary>
        /// Takes no parameters and returns nothing; all results go into instance fields. Every
        /// branch reads modelpath, OSbit, modelname, refreshtag, OSname or raid_exist, so these
        /// must hold their values before the call. Assignments only overwrite and never clear. A
        /// second call with other inputs can therefore leave values from the first call wherever
        /// the new branch finds no matching element. Exceptions from loading, WMI, the registry,
        /// Substring or Convert are not caught here and reach the caller.
        /// </summary>
        private void read_catalogue()
        {
            XmlDocument doc = new XmlDocument();
            // Load parses the whole file into memory before any field is touched. A missing file
            // or malformed XML throws at this point and leaves every field exactly as it was.
            doc.Load(modelpath);

            // A bare name in SelectSingleNode is an XPath step relative to the document node, so
            // it finds driver only when that is the root element. With any other root it returns
            // null, and the ChildNodes access on the next line throws NullReferenceException.
            XmlNode root = doc.SelectSingleNode("driver");
            // ChildNodes also holds comment and text nodes, whose Name is #comment or #text. They
            // never equal OSbit, so they are passed over without effect.
            XmlNodeList rootList = root.ChildNodes;

            // Each child of driver is one operating-system section. If the catalogue holds two
            // sections with the same name, both are walked in order and the later one's values
            // overwrite the earlier one's.
            foreach (XmlNode nodes in rootList)
            {
                // Element names are compared ordinally and case-sensitively, so OSbit must match
                // the catalogue's spelling and letter case exactly. If no section matches, the
                // method ends without changing any field.
                if (nodes.Name == OSbit)
                {
                    // The section's children are component elements. Each one is dispatched on its
                    // exact name by the else-if chain below, and a component name the chain does
                    // not list is skipped.
                    XmlNodeList list = nodes.ChildNodes;

                    // A component that appears twice in the section is processed twice. The second
                    // pass overwrites whatever the first one set whenever it finds matching
                    // children.
                    foreach (XmlNode node in list)
                    {
                        #region Chipset

                        // The chipset branch shows the layout that most components repeat: a chain
                        // of model/refresh tests, each choosing one element-name prefix, and a
                        // default that reads plain name and link.
                        if (node.Name == "chipset")
                        {
                            // This first refresh group recurs throughout the method: P34 with
                            // P34GV2 or FV2, P35V2, U21MD, P25V2, Q2556V2, Q2756V2 and P15 with
                            // v3. It reads the R-prefixed children. Because && binds tighter than
                            // ||, each model/tag pair is tested as a unit, so P15 with any tag
                            // other than v3 falls through to later branches.
                            if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3" || modelname == "P34" && refreshtag == "FV2")
                            {
                                // Only the single branch chosen by modelname and refreshtag
                                // touches the chipset fields on this pass. Nothing carries over
                                // between branches.
                                XmlNodeList list2 = node.ChildNodes;
                                // Every child is visited even after a match. If Rname appears
                                // twice, the later one in document order wins. Children with other
                                // names, such as R3name or plain name, are ignored in this branch.
                                foreach (XmlNode node2 in list2)
                                {
                                    // chipsetversion comes from the version attribute of the same
                                    // Rname element. If that attribute is missing,
                                    // Attributes["version"] is null and the .Value access throws
                                    // NullReferenceException. clean receives the field by ref, so
                                    // whatever it does acts on the stored value, not on a copy.
                                    if (node2.Name == "Rname") { chipset = node2.InnerText; clean(ref chipset); chipsetversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { chipsetLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3" || modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // The R3 group is P35V3, P34V3, P17 with v3 and Q2556V3. P17 with
                                // v3 lands here because the first group lists only P15 with v3.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    // Only the name goes through clean; chipsetLink stores the
                                    // R3link text exactly as it appears in the catalogue.
                                    if (node2.Name == "R3name") { chipset = node2.InnerText; clean(ref chipset); chipsetversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { chipsetLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The R4 group is P35V4, P34V4, P37V4, P55V4, and C405 or C505
                                // with v4. These pairs are disjoint from the R and R3 groups, so
                                // the order of these branches makes no difference for chipset.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    // When one model has several refresh tags, as P35 does with
                                    // P35V2, P35V3 and P35V4, the tag alone decides which prefix
                                    // is read. Nothing in this chain selects R4 entries from
                                    // modelname alone.
                                    if (node2.Name == "R4name") { chipset = node2.InnerText; clean(ref chipset); chipsetversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { chipsetLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "Q1700")
                            {
                                // Q1700 is matched on modelname alone, whatever refreshtag holds.
                                // It fills a second field, chipset_Q1700, in addition to chipset.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    // Both the name and name2 lines write chipsetversion. It ends
                                    // up holding the version attribute of whichever of the two
                                    // elements comes later under chipset, while the single link is
                                    // shared.
                                    if (node2.Name == "name") { chipset = node2.InnerText; clean(ref chipset); chipsetversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "name2") { chipset_Q1700 = node2.InnerText; clean(ref chipset_Q1700); chipsetversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { chipsetLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr" || modelname == "P17" && refreshtag == "nr" || modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // The nr/v1 group is P55 or P17 with nr, and C405 or C505 with v1.
                                // It reads plain name and link. The else branch below reads the
                                // same elements, so for chipset these pairs behave like any
                                // unlisted model.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { chipset = node2.InnerText; clean(ref chipset); chipsetversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { chipsetLink = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // Default for every other model/tag pair. Example: U21 with a tag
                                // other than U21MD, or Q2756 with a tag other than Q2756V2.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { chipset = node2.InnerText; clean(ref chipset); chipsetversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { chipsetLink = node2.InnerText; }
                                }
                            }

                        }
                        #endregion
                        #region VGA
                        else if (node.Name == "vga")
                        {
                            #region S1082
                            // S1082 is matched on modelname alone. It chooses between two vga
                            // entries by reading the processor name rather than by a refresh
                            // group.
                            if (modelname == "S1082")
                            {
                                // Get() runs the WQL query when the foreach starts, and a WMI
                                // failure surfaces from that call as a ManagementException. Each
                                // processor instance becomes one ManagementObject.
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                                // list2 is fetched once, outside the WMI loop, and is walked again
                                // for every processor instance.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // Substring(24, 5) needs a processor Name at least 29
                                    // characters long; a shorter name throws
                                    // ArgumentOutOfRangeException. A Name property that is null
                                    // makes ToString throw. With several processor instances, each
                                    // one applies its branch again, so the last one enumerated
                                    // decides vga.
                                    if (obj["Name"].ToString().Substring(24, 5) == "1037U")
                                    {
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                        }
                                    }
                                    else
                                    {
                                        // Any processor whose five-character slice differs in any
                                        // way reads the name2/link2 pair, so this is the default
                                        // entry for S1082.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name2") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link2") { vgaLink = node2.InnerText; }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region Q2452
                            else if (modelname == "Q2452")
                            {
                                // The catalogue children are taken once and reused for every PnP
                                // entity the loop below examines.
                                XmlNodeList list2 = node.ChildNodes;

                                // Every PnP entity on the machine is enumerated. For an ID shaped
                                // PCI\VEN_vvvv&DEV_dddd&..., the four-character bus prefix puts
                                // VEN_vvvv at offset 4 and the four device digits at offset 17.
                                // That is what Substring(4, 8) and Substring(17, 4) slice out.
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // Substring(4, 8) throws ArgumentOutOfRangeException for any
                                    // entity whose ID is shorter than 12 characters, and a null
                                    // PNPDeviceID makes ToString throw. Any such entity ends the
                                    // whole method with an exception.
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // Once the vendor slice matches, device digits 0A16 read
                                        // name and 0A26 read name2, and both use the same link
                                        // element. There is no break, so if both devices are
                                        // present the one enumerated later decides vga. If neither
                                        // is present, vga keeps its previous value.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0A16")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0A26")
                                        {
                                            // 0A26 reads name2 but takes its link from plain link,
                                            // so both Q2452 devices share one download link.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region Q2552
                            else if (modelname == "Q2552")
                            {
                                // Q2552 uses the same ID slicing as Q2452 above but maps different
                                // device digits to its two entries.
                                XmlNodeList list2 = node.ChildNodes;

                                // A new searcher runs the full win32_PnPEntity query again for
                                // this component. Results are not shared with the other branches
                                // that query the same class.
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // 0A06 reads name/link. An entity with the right vendor
                                        // but other device digits assigns nothing and the loop
                                        // moves on.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0A06")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0A16")
                                        {
                                            // Here 0A16 maps to name2, the reverse of Q2452 above
                                            // where 0A16 maps to name. The same device digits read
                                            // different catalogue entries depending on modelname.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion Q2552
                            #region P34
                            else if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3" || modelname == "P34" && refreshtag == "FV2")
                            {
                                // The R group for vga is the same eight model/tag pairs as for
                                // chipset. They are tested after S1082, Q2452 and Q2552, which
                                // these pairs never match.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    // No hardware probe is made here: the vga name, version and
                                    // link come straight from Rname and Rlink.
                                    if (node2.Name == "Rname") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { vgaLink = node2.InnerText; }
                                }
                            }
                            #endregion P34
                            #region P34V3
                            else if (modelname == "P34" && refreshtag == "P34V3" || modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // The vga R3 group lists P34V3, P17 with v3 and Q2556V3 but not
                                // P35V3. P35V3 gets its own probing branch just below.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { vgaLink = node2.InnerText; }
                                }
                            }
                            #endregion P34V3
                            #region P35V3
                            else if (modelname == "P35" && refreshtag == "P35V3")
                            {
                                // P35V3 probes PnP entities. Device digits 0416 read R3name/R3link
                                // and 0D26 read R3name2/R3link2.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // The device digits are compared only after the vendor
                                        // slice matched. Entities from any other vendor are
                                        // ignored, with no fallback entry.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0416")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0D26")
                                        {
                                            // This is the only vga branch P35V3 reaches. If
                                            // neither device is present, vga, vgaversion and
                                            // vgaLink keep their earlier values.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name2") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link2") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion P35V3
                            #region P35V4
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The R4 group reads R4name/R4link without probing. P37 with P37V4
                                // is taken here, ahead of the P37 branch further down.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { vgaLink = node2.InnerText; }
                                }
                            }
                            #endregion
                            #region C505 (C405) v1
                            else if (modelname == "C505" && refreshtag == "v1")
                            {
                                // Only C505 with v1 probes here. C405 with v1 is not listed and
                                // reaches the nr/v1 branch further down, which reads name/link
                                // without probing.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // Device digits 0416 read name/link, using the same
                                        // offsets and vendor check as the P35V3 branch but with
                                        // the plain-name entries.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0416")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0D26")
                                        {
                                            // 0D26 reads the name2/link2 pair. With both devices
                                            // present the later one enumerated wins, because this
                                            // loop has no break.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                    
                                }


                            }
                            #endregion
                            #region P37
                            else if (modelname == "P37")
                            {
                                // Reached only by P37 with a tag other than P37V4, because the R4
                                // branch above already takes P37V4.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // 0416 reads name/link and 0D26 reads name2/link2, the
                                        // same mapping as C505 with v1.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0416")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0D26")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region S1
                            else if (modelname == "S11")
                            {
                                // S11 maps 0A16 to name and 0A06 to name2, both with the plain
                                // link. This is again the reverse of Q2552's mapping for those
                                // digits.
                                XmlNodeList list2 = node.ChildNodes;

                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // As in the other probing loops, an ID shorter than 21
                                        // characters that passes the vendor test throws at
                                        // Substring(17, 4).
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0A16")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0A06")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region P55 VGA
                            else if (modelname == "P55" && refreshtag == "nr" || modelname == "P17" && refreshtag == "nr" || modelname == "C405" && refreshtag == "v1")
                            {
                                // The nr/v1 group for vga is P55 or P17 with nr and C405 with v1.
                                // C505 with v1 was taken by its probing branch above.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                }
                            }
                            #endregion
                            else
                            {
                                // Default for vga. Example: Q2756 with a tag other than Q2756V2,
                                // or any model not named in the chain.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { vga = node2.InnerText; clean(ref vga); vgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { vgaLink = node2.InnerText; }
                                }

                            }
                        }
                        #endregion
                        #region Audio
                        else if (node.Name == "audio")
                        {
                            // These four models choose their audio entry by checking whether a
                            // fixed executable exists, instead of by refresh group.
                            if (modelname == "S1185" || modelname == "U2142" || modelname == "U2442" || modelname == "P2542")
                            {
                                // File.Exists returns false, rather than throwing, when the file
                                // or folder is missing or cannot be accessed. Any of those cases
                                // selects the name2/link2 entry below.
                                if (System.IO.File.Exists(@"C:\Program Files (x86)\Creative\THX TruStudio Pro\THXAudioCP\THXAudio.exe") == true)
                                {
                                    // With the file present, the plain name/link entry fills
                                    // audio, audioversion and audioLink.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "name") { audio = node2.InnerText; clean(ref audio); audioversion = node2.Attributes["version"].Value; }
                                        else if (node2.Name == "link") { audioLink = node2.InnerText; }
                                    }
                                }
                                else
                                {
                                    // Without the file, name2 and link2 are read. A catalogue
                                    // lacking them leaves the audio fields unchanged for these
                                    // models.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "name2") { audio = node2.InnerText; clean(ref audio); audioversion = node2.Attributes["version"].Value; }
                                        else if (node2.Name == "link2") { audioLink = node2.InnerText; }
                                    }
                                }
                            }
                            else if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3" || modelname == "P34" && refreshtag == "FV2")
                            {
                                // The audio R group is the same eight pairs as for chipset and
                                // reads Rname/Rlink.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "Rname") { audio = node2.InnerText; clean(ref audio); audioversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { audioLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // This chain tests R4 before R3. The two groups share no model/tag
                                // pair, so the order changes nothing.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { audio = node2.InnerText; clean(ref audio); audioversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { audioLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3" || modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // The audio R3 group is P35V3, P34V3, P17 with v3 and Q2556V3.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { audio = node2.InnerText; clean(ref audio); audioversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { audioLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr" || modelname == "P17" && refreshtag == "nr" || modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // The nr/v1 group reads plain name and link, exactly as the
                                // default below does.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { audio = node2.InnerText; clean(ref audio); audioversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { audioLink = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // Default for audio, including S-series or other models not named
                                // above.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { audio = node2.InnerText; clean(ref audio); audioversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { audioLink = node2.InnerText; }
                                }

                            }
                        }
                        #endregion
                        #region LAN
                        else if (node.Name == "lan")
                        {
                            // The LAN R group uses the same pairs as chipset.
                            if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3" || modelname == "P34" && refreshtag == "FV2")
                            {
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    // lanLink is stored raw; only the name is passed to clean.
                                    if (node2.Name == "Rname") { lan = node2.InnerText; clean(ref lan); lanversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { lanLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3" || modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // The LAN R3 group is P35V3, P34V3, P17 with v3 and Q2556V3.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { lan = node2.InnerText; clean(ref lan); lanversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { lanLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || (modelname == "P55" && refreshtag == "P55V4") || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The parentheses around the P55V4 pair do not change evaluation,
                                // since && already binds tighter than ||.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { lan = node2.InnerText; clean(ref lan); lanversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { lanLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "C505" && refreshtag == "v1" || modelname == "C405" && refreshtag == "v1" || modelname == "P55" && refreshtag == "nr" || modelname == "P17" && refreshtag == "nr")
                            {
                                // This group lists the same pairs as in other components, in a
                                // different order. The order inside an || chain does not change
                                // the result.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { lan = node2.InnerText; clean(ref lan); lanversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { lanLink = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // The LAN default reads nameND rather than name, while the link
                                // still comes from plain link. For a model outside the listed
                                // groups, the lan entry needs an nameND element, or lan and
                                // lanversion stay unchanged while lanLink is still set.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "nameND") { lan = node2.InnerText; clean(ref lan); lanversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { lanLink = node2.InnerText; }
                                }

                            }
                        }
                        #endregion
                        #region WiFi
                        else if (node.Name == "wifi")
                        {
                            // X11 recognises two wifi device families. The offset-4 slice is
                            // compared with VEN_1814 or VEN_168C, then DEV_dddd is read at offset
                            // 13.
                            if (modelname == "X11")
                            {
                                XmlNodeList list2 = node.ChildNodes;
                                // The PnP query is run separately for this component. Its
                                // enumeration order decides the outcome when several entities
                                // match.
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // Substring(13, 8) takes the full DEV_dddd token starting four
                                    // characters before offset 17, which the vga branches use for
                                    // the bare digits.
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_1814")
                                    {
                                        // Only DEV_3290 under VEN_1814 reads the first entry.
                                        // Other devices from that vendor assign nothing.
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_3290")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                // name3 contributes only its version attribute,
                                                // stored in wifiver_x11; its text is not read.
                                                // wifiversion still comes from name.
                                                if (node2.Name == "name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "name3") { wifiver_x11 = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { wifiLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                    else if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_168C")
                                    {
                                        // The VEN_168C family maps DEV_0032 to name2/link2. There
                                        // is no break, so the later matching entity enumerated
                                        // decides wifi.
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0032")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { wifiLink = node2.InnerText; }
                                            }
                                        }

                                    }

                                }
                            }
                            else if (modelname == "Q1700")
                            {
                                // Q1700 probes for two wifi devices under the VEN_10EC vendor
                                // slice and reads name or name2 accordingly.
                                XmlNodeList list2 = node.ChildNodes;

                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // This loop has no break and no fallback. With both devices
                                    // present the later one wins; with neither, wifi keeps its
                                    // previous value.
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10EC")
                                    {
                                        //VEN_10EC&DEV_8723
                                        //VEN_10EC&DEV_B723
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_8723")
                                        {
                                            // DEV_8723 reads name/link.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { wifiLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_B723")
                                        {
                                            // DEV_B723 reads name2/link2.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { wifiLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "P34" && refreshtag == "FV2")
                            {
                                // This wifi R group omits Q2556V2, Q2756V2 and P15 with v3, which
                                // reach a non-probing branch further down.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                // Unlike the vga loops, the wifi loops break out of the WMI
                                // enumeration at the first recognised adapter, so the first match
                                // in enumeration order wins.
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // DEV_0887 reads Rname/Rlink and stops the scan.
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "Rname") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "Rlink") { wifiLink = node2.InnerText; }
                                            }
                                            // break leaves only the WMI foreach. Processing goes
                                            // on with the next component element of the OS
                                            // section.
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
                                        {
                                            // For PCI\VEN_vvvv&DEV_dddd&SUBSYS_ssssssss, the
                                            // subsystem digits occupy offsets 29 to 36, so
                                            // Substring(31, 2) yields the third and fourth of
                                            // them. A DEV_08B1 entity whose slice is neither 62
                                            // nor 70 assigns nothing and the scan continues.
                                            if (obj["PNPDeviceID"].ToString().Substring(31, 2) == "62")       //08B1 (Read Subsys ID) 9560
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "Rname2") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "Rlink2") { wifiLink = node2.InnerText; }
                                                }
                                                // Stops the scan once the 62 subsystem slice has
                                                // been read.
                                                break;
                                            }
                                            else if (obj["PNPDeviceID"].ToString().Substring(31, 2) == "70")   //08B1 (Read Subsys ID) 8265
                                            {
                                                // Subsystem slice 70 reads Rname3/Rlink3, the same
                                                // entry the non-vendor fallback below uses.
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "Rname3") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "Rlink3") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }

                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
                                        {
                                            // DEV_08B3 reads Rname4/Rlink4 and stops the scan.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "Rname4") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "Rlink4") { wifiLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Every entity whose vendor slice is not the listed one
                                        // rewrites wifi from Rname3/Rlink3. Trace: for entities
                                        // [other, other, listed with DEV_0887], wifi is set from
                                        // Rname3 twice, then from Rname, and the loop breaks with
                                        // Rname. With no recognised adapter, the last fallback
                                        // leaves Rname3.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "Rname3") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "Rlink3") { wifiLink = node2.InnerText; }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3")
                            {
                                // The wifi R3 group is only P35V3 and P34V3. P17 with v3 and
                                // Q2556V3 reach a non-probing R3 branch further down.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // Same device and subsystem tests as the R branch, read
                                        // from the R3-prefixed elements.
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link") { wifiLink = node2.InnerText; }
                                            }
                                            // Stops the scan at the first recognised adapter.
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
                                        {
                                            // The subsystem slice separates two DEV_08B1 variants
                                            // into R3name2 and R3name3. Any other value assigns
                                            // nothing.
                                            if (obj["PNPDeviceID"].ToString().Substring(31, 2) == "62")	    //08B1 (Read Subsys ID) 9560
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "R3name2") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "R3link2") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }
                                            else if (obj["PNPDeviceID"].ToString().Substring(31, 2) == "70")   //08B1 (Read Subsys ID) 8265
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "R3name3") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "R3link3") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }

                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
                                        {
                                            // DEV_08B3 reads R3name4/R3link4 and stops the scan.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name4") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link4") { wifiLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Non-vendor entities fall back to R3name3/R3link3. Until
                                        // a recognised adapter breaks the loop, this is what wifi
                                        // holds.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "R3name3") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "R3link3") { wifiLink = node2.InnerText; }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3")
                            {
                                // These three pairs read Rname/Rlink for wifi with no hardware
                                // probe.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "Rname") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { wifiLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "Q2552" || modelname == "Q2556" && refreshtag == "Q2556" && OSname == "Windows 7" || modelname == "Q2556" && refreshtag == "Q2556" && OSname == "Windows 8.1")
                            {
                                // Q2552 matches on modelname alone. Q2556 with tag Q2556 matches
                                // only when OSname is exactly Windows 7 or Windows 8.1; on any
                                // other OSname it falls through to the final else.
                                XmlNodeList list2 = node.ChildNodes;

                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // The scan breaks on the first recognised device. It has no
                                    // fallback for other vendors, so with no match wifi keeps its
                                    // previous value.
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10EC")
                                    {
                                        //VEN_10EC&DEV_8723
                                        //VEN_10EC&DEV_B723
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_8723")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { wifiLink = node2.InnerText; }
                                            }
                                            // Stops once DEV_8723 has filled wifi.
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_B723")
                                        {
                                            // DEV_B723 reads name2/link2, then the scan stops.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { wifiLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The wifi R4 group adds a DEV_095A family split by revision, on
                                // top of the 0887, 08B1 and 08B3 tests.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        // DEV_0887 reads R4name/R4link and stops the scan.
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R4name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R4link") { wifiLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
                                        {
                                            // Subsystem slice 62 reads R4name2; slice 70 reads
                                            // R4name3.
                                            if (obj["PNPDeviceID"].ToString().Substring(31, 2) == "62")	    //08B1 (Read Subsys ID) 9560
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "R4name2") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "R4link2") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }
                                            else if (obj["PNPDeviceID"].ToString().Substring(31, 2) == "70")   //08B1 (Read Subsys ID) 8265
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "R4name3") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "R4link3") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
                                        {
                                            // DEV_08B3 reads R4name4/R4link4 and stops the scan.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R4name4") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R4link4") { wifiLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_095A")
                                        {
                                            // Substring(42, 2) reads past SUBSYS_ssssssss&REV_ to
                                            // the two revision characters at offsets 42 and 43.
                                            // The ID must therefore be at least 44 characters
                                            // long, or it throws. Revision 59 reads R4name5.
                                            if (obj["PNPDeviceID"].ToString().Substring(42, 2) == "59")
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "R4name5") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "R4link5") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }
                                            else if (obj["PNPDeviceID"].ToString().Substring(42, 2) == "61")
                                            {
                                                // Revision 61 reads R4name6/R4link6. A DEV_095A with
                                                // any other revision assigns nothing and the scan
                                                // continues.
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "R4name6") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "R4link6") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // Non-vendor entities read R4name3, R4name5 and R4name6 in
                                        // one pass, and each overwrites wifi. Whichever of the
                                        // three comes last in the catalogue decides wifi, and
                                        // likewise for wifiLink among R4link3, R4link5 and
                                        // R4link6.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "R4name3") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "R4link3") { wifiLink = node2.InnerText; }
                                            else if (node2.Name == "R4name5") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "R4link5") { wifiLink = node2.InnerText; }
                                            else if (node2.Name == "R4name6") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "R4link6") { wifiLink = node2.InnerText; }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr")
                            {
                                // P55 with nr probes only for DEV_095A and splits on the revision
                                // slice at offset 42.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_095A")
                                        {
                                            // Revision 59 reads name5/link5 and stops the scan;
                                            // revision 61 reads name6/link6.
                                            if (obj["PNPDeviceID"].ToString().Substring(42, 2) == "59")
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "name5") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "link5") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }
                                            else if (obj["PNPDeviceID"].ToString().Substring(42, 2) == "61")
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "name6") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "link6") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Any other vendor rewrites wifi from name5 and then
                                        // name6, whichever appears later in the catalogue winning,
                                        // so this fallback does not depend on the hardware.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name5") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link5") { wifiLink = node2.InnerText; }
                                            else if (node2.Name == "name6") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link6") { wifiLink = node2.InnerText; }
                                        }
                                    }
                                }

                            }
                            else if (modelname == "P17" && refreshtag == "nr")
                            {
                                // P17 with nr reads plain name/link for wifi without probing.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { wifiLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // P17 with v3 and Q2556V3 read R3name/R3link without probing.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { wifiLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // C405 and C505 with v1 probe with the same tests as the R branch
                                // but read plain-name entries: name, name2, name3 and name4.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { wifiLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
                                        {
                                            // Subsystem slice 62 reads name2 and 70 reads name3.
                                            // Any other slice assigns nothing.
                                            if (obj["PNPDeviceID"].ToString().Substring(31, 2) == "62")	    //08B1 (Read Subsys ID) 9560
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "name2") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "link2") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }
                                            else if (obj["PNPDeviceID"].ToString().Substring(31, 2) == "70")   //08B1 (Read Subsys ID) 8265
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "name3") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "link3") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name4") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link4") { wifiLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Non-vendor entities fall back to name/link, the same
                                        // entry DEV_0887 reads.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link") { wifiLink = node2.InnerText; }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Default wifi branch. It uses the same probing and entries as
                                // C405/C505 with v1, so unlisted models also need name through
                                // name4 in the catalogue.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
                                    {
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { wifiLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
                                        {
                                            // The subsystem slice is taken at offset 31, as in
                                            // every wifi branch. A DEV_08B1 with another slice
                                            // leaves wifi to the fallback.
                                            if (obj["PNPDeviceID"].ToString().Substring(31, 2) == "62")	    //08B1 (Read Subsys ID) 9560
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "name2") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "link2") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }
                                            else if (obj["PNPDeviceID"].ToString().Substring(31, 2) == "70")   //08B1 (Read Subsys ID) 8265
                                            {
                                                foreach (XmlNode node2 in list2)
                                                {
                                                    if (node2.Name == "name3") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                    else if (node2.Name == "link3") { wifiLink = node2.InnerText; }
                                                }
                                                break;
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name4") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link4") { wifiLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Until a recognised adapter breaks the scan, each
                                        // non-vendor entity resets wifi from name/link.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name") { wifi = node2.InnerText; clean(ref wifi); wifiversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link") { wifiLink = node2.InnerText; }
                                        }
                                    }

                                }
                            }
                        }
                        #endregion
                        #region 3G
                        else if (node.Name == "three5g")
                        {
                            // three5g has no model test; every model reads name/link here.
                            XmlNodeList list2 = node.ChildNodes;
                            foreach (XmlNode node2 in list2)
                            {
                                if (node2.Name == "name") { three5g = node2.InnerText; clean(ref three5g); three5gversion = node2.Attributes["version"].Value; }
                                else if (node2.Name == "link") { three5gLink = node2.InnerText; }
                            }
                        }
                        #endregion
                        #region BT
                        else if (node.Name == "bt")
                        {
                            // X11 probes for two Bluetooth devices, one under the PCI-style
                            // VEN_1814 slice and one under the USB-style VID_13D3 slice.
                            if (modelname == "X11")
                            {
                                XmlNodeList list2 = node.ChildNodes;

                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // A USB-style ID such as USB\VID_vvvv&PID_pppp also has a
                                    // four-character bus prefix, so the same offset-4 slice serves
                                    // both ID kinds.
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_1814")
                                    {
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_3298")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                // DEV_3298 reads name/link. There is no break, so a
                                                // later match overwrites.
                                                if (node2.Name == "name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { btLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                    else if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VID_13D3")
                                    {
                                        // PID_pppp sits at offset 13 in a USB-style ID, matching
                                        // the DEV_dddd position in PCI-style IDs. PID_3375 reads
                                        // name2/link2.
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_3375")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { btLink = node2.InnerText; }
                                            }
                                        }
                                    }

                                }
                            }
                            else if (modelname == "Q1700")
                            {
                                // Q1700 probes the USB-style vendor slice VID_0BDA for its
                                // Bluetooth entry. It has no break and no fallback.
                                XmlNodeList list2 = node.ChildNodes;

                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // PID_8723 reads name/link and PID_B002 reads name2/link2.
                                    // With both present, the later one enumerated wins.
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VID_0BDA")
                                    {
                                        //VID_0BDA&PID_8723
                                        //VID_0BDA&PID_B002
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_8723")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { btLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_B002")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { btLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3")
                            {
                                // These three pairs read Rname/Rlink for bt without probing.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "Rname") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { btLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "P34" && refreshtag == "FV2")
                            {
                                // VID_8087 with PID_07DA reads Rname and with PID_07DC reads
                                // Rname2, and the scan breaks on the first match.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
                                    {
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "Rname") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "Rlink") { btLink = node2.InnerText; }
                                            }
                                            // Stops once PID_07DA has filled bt.
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "Rname2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "Rlink2") { btLink = node2.InnerText; }
                                            }
                                            // Stops once PID_07DC has filled bt.
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Any other vendor slice rewrites bt from Rname and then
                                        // Rname2, so the one later in the catalogue wins. A
                                        // VID_8087 entity with another PID assigns nothing.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "Rname") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "Rlink") { btLink = node2.InnerText; }
                                            else if (node2.Name == "Rname2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "Rlink2") { btLink = node2.InnerText; }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3")
                            {
                                // The bt R3 group is only P35V3 and P34V3, with the same PID tests
                                // read from R3-prefixed entries.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
                                    {
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link2") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // The fallback reads R3name and R3name2 in catalogue
                                        // order; the later element wins.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "R3name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "R3link") { btLink = node2.InnerText; }
                                            else if (node2.Name == "R3name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "R3link2") { btLink = node2.InnerText; }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || (modelname == "C405") && refreshtag == "v4" || (modelname == "C505") && refreshtag == "v4")
                            {
                                // The bt R4 group adds PID_0A2A, read from R4name3, to the two
                                // PIDs used by the R and R3 groups.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
                                    {
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                // PID_07DA reads R4name/R4link and stops the scan.
                                                if (node2.Name == "R4name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R4link") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R4name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R4link2") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_0A2A")
                                        {
                                            // PID_0A2A reads R4name3/R4link3 and stops the scan.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R4name3") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R4link3") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }

                                    }
                                    else
                                    {
                                        // Non-vendor entities read R4name, R4name2 and R4name3 in
                                        // one pass. The one last in catalogue order holds bt until
                                        // a recognised device breaks the scan.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "R4name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "R4link") { btLink = node2.InnerText; }
                                            else if (node2.Name == "R4name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "R4link2") { btLink = node2.InnerText; }
                                            else if (node2.Name == "R4name3") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "R4link3") { btLink = node2.InnerText; }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "Q2552" || modelname == "Q2556" && refreshtag == "Q2556" && OSname == "Windows 7" || modelname == "Q2556" && refreshtag == "Q2556" && OSname == "Windows 8.1")
                            {
                                // Same OSname rule as the wifi branch: Q2556 with tag Q2556
                                // matches only on Windows 7 or Windows 8.1.
                                XmlNodeList list2 = node.ChildNodes;

                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");

                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // VID_0BDA with PID_8723 reads name and with PID_B002 reads
                                    // name2. The scan breaks on the first match and has no
                                    // fallback.
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VID_0BDA")
                                    {
                                        //VID_0BDA&PID_8723
                                        //VID_0BDA&PID_B002
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_8723")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_B002")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr")
                            {
                                // P55 with nr recognises only PID_0A2A under VID_8087.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
                                    {
                                        // A match reads name3 and breaks. The fallback below also
                                        // reads name3, so bt ends as name3 whenever any entity is
                                        // either the match or from another vendor. The probe only
                                        // affects when the scan stops.
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_0A2A")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name3") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link3") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Any other vendor slice also reads name3/link3.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name3") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link3") { btLink = node2.InnerText; }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "P17" && refreshtag == "nr")
                            {
                                // P17 with nr reads name/link for bt without probing.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { btLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // P17 with v3 and Q2556V3 read R3name/R3link for bt without
                                // probing.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { btLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // C405 and C505 with v1 use the R-group PID tests with plain-name
                                // entries name and name2.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
                                    {
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // The fallback reads name then name2, so the later one in
                                        // the catalogue holds bt unless a recognised device breaks
                                        // the scan.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link") { btLink = node2.InnerText; }
                                            else if (node2.Name == "name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link2") { btLink = node2.InnerText; }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // Default bt branch, with the same tests and entries as C405/C505
                                // with v1.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
                                    {
                                        if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { btLink = node2.InnerText; }
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Each non-vendor entity resets bt from name or name2.
                                        // Once a PID_07DA or PID_07DC device is found, the break
                                        // keeps its value.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link") { btLink = node2.InnerText; }
                                            else if (node2.Name == "name2") { bt = node2.InnerText; clean(ref bt); btversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link2") { btLink = node2.InnerText; }

                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region Cardreader
                        else if (node.Name == "cardreader")
                        {
                            // U2442 probes a USB-style vendor slice for its card reader, then
                            // applies a fallback after the scan.
                            if (modelname == "U2442")
                            {
                                XmlNodeList list2 = node.ChildNodes;

                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // For USB\VID_vvvv&PID_pppp, offset 17 holds the four product
                                    // digits, the same position as the device digits in a
                                    // PCI-style ID.
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VID_0BDA")
                                    {
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0138")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                // Product digits 0138 read name/link. There is no
                                                // break, so a later 0129 entity overwrites.
                                                if (node2.Name == "name") { cardreader = node2.InnerText; clean(ref cardreader); cardreaderversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { cardreaderLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0129")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                // Product digits 0129 read name2/link2.
                                                if (node2.Name == "name2") { cardreader = node2.InnerText; clean(ref cardreader); cardreaderversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { cardreaderLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                                // Runs after the scan. The name2 entry is applied only if
                                // cardreader is still null, meaning neither device matched and no
                                // earlier call had set it. A value left by a previous call blocks
                                // this fallback.
                                if (cardreader == null)
                                {
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "name2") { cardreader = node2.InnerText; clean(ref cardreader); cardreaderversion = node2.Attributes["version"].Value; }
                                        else if (node2.Name == "link2") { cardreaderLink = node2.InnerText; }
                                    }
                                }


                            }
                            else if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3" || modelname == "P34" && refreshtag == "FV2")
                            {
                                // The card-reader R group fills two name fields but shares one
                                // version field and one link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    // Rname and Rname2 both write cardreaderversion, so it holds
                                    // the version of whichever element comes later. cardreaderLink
                                    // comes only from Rlink.
                                    if (node2.Name == "Rname") { cardreader = node2.InnerText; clean(ref cardreader); cardreaderversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rname2") { cardreader2 = node2.InnerText; clean(ref cardreader2); cardreaderversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { cardreaderLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3" || modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // The R3 group fills cardreader and cardreader2 from R3name and
                                // R3name2, with a shared version and the R3link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { cardreader = node2.InnerText; clean(ref cardreader); cardreaderversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3name2") { cardreader2 = node2.InnerText; clean(ref cardreader2); cardreaderversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { cardreaderLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The R4 group fills cardreader and cardreader2 from R4name and
                                // R4name2, with a shared version and R4link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { cardreader = node2.InnerText; clean(ref cardreader); cardreaderversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4name2") { cardreader2 = node2.InnerText; clean(ref cardreader2); cardreaderversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { cardreaderLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr" || modelname == "P17" && refreshtag == "nr" || modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // The nr/v1 group reads name into cardreader and name2 into
                                // cardreader2, the same as the default.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { cardreader = node2.InnerText; clean(ref cardreader); cardreaderversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "name2") { cardreader2 = node2.InnerText; clean(ref cardreader2); cardreaderversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { cardreaderLink = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // Default card-reader branch. A catalogue without name2 leaves
                                // cardreader2 at its previous value.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { cardreader = node2.InnerText; clean(ref cardreader); cardreaderversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "name2") { cardreader2 = node2.InnerText; clean(ref cardreader2); cardreaderversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { cardreaderLink = node2.InnerText; }
                                }
                            }
                        }
                        #endregion
                        else if (node.Name == "usb30")
                        {
                            // P27K chooses its usb30 entry by inspecting USB controllers rather
                            // than PnP entities.
                            if (modelname == "P27K")
                            {
                                XmlNodeList list2 = node.ChildNodes;
                                // Win32_USBController returns one object per USB host controller.
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM Win32_USBController");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // Contains looks for REV_04 anywhere in DeviceID, not at a
                                    // fixed offset. A controller with neither revision text leaves
                                    // usb30 alone; with several matching controllers, the last one
                                    // enumerated decides.
                                    if (obj["DeviceID"].ToString().Contains("REV_04"))
                                    {
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name") { usb30 = node2.InnerText; clean(ref usb30); usb30version = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link") { usb30Link = node2.InnerText; }
                                        }
                                    }
                                    else if (obj["DeviceID"].ToString().Contains("REV_05"))
                                    {
                                        // REV_05 reads name2/link2.
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name2") { usb30 = node2.InnerText; clean(ref usb30); usb30version = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link2") { usb30Link = node2.InnerText; }
                                        }
                                    }
                                }

                            }
                            else if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3" || modelname == "P34" && refreshtag == "FV2")
                            {
                                // The usb30 R group is the same eight pairs as for chipset.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "Rname") { usb30 = node2.InnerText; clean(ref usb30); usb30version = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { usb30Link = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3" || modelname == "P17" && refreshtag == "v3")
                            {
                                // P17 with v3 is tested here first, so it reads R3name/R3link for
                                // usb30. Q2556V3 is not in this list and reaches the default
                                // branch.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { usb30 = node2.InnerText; clean(ref usb30); usb30version = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { usb30Link = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The R4 group reads R4name/R4link for usb30.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { usb30 = node2.InnerText; clean(ref usb30); usb30version = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { usb30Link = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr" || modelname == "P17" && refreshtag == "v3" || modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // This branch reads plain name and link, the same as the default.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { usb30 = node2.InnerText; clean(ref usb30); usb30version = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { usb30Link = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // Default usb30 branch, which reads name and link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { usb30 = node2.InnerText; clean(ref usb30); usb30version = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { usb30Link = node2.InnerText; }
                                }

                            }
                        }
                        #region OSD
                        else if (node.Name == "osd")
                        {
                            // The OSD R group is only five of the eight R pairs. Q2556V2, Q2756V2
                            // and P15 with v3 reach the default.
                            if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "P34" && refreshtag == "FV2")
                            {
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    // Substring(0, 16) keeps the first 16 characters of the
                                    // element text before clean runs. Example: a 20-character name
                                    // is cut to its first 16. Text shorter than 16 characters
                                    // throws ArgumentOutOfRangeException.
                                    if (node2.Name == "Rname") { osd = node2.InnerText.Substring(0, 16); clean(ref osd); osdversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { osdLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3")
                            {
                                // P35V3 and P34V3 read R3name, with the same 16-character cut.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { osd = node2.InnerText.Substring(0, 16); clean(ref osd); osdversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { osdLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The R4 group reads R4name, with the same 16-character cut.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { osd = node2.InnerText.Substring(0, 16); clean(ref osd); osdversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { osdLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr" || modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // P55 with nr and C405/C505 with v1 read plain name cut to 16
                                // characters, as the default does.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { osd = node2.InnerText.Substring(0, 16); clean(ref osd); osdversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { osdLink = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // Default OSD branch, which reads name with the 16-character cut.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { osd = node2.InnerText.Substring(0, 16); clean(ref osd); osdversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { osdLink = node2.InnerText; }
                                }
                            }
                        }
                        #endregion
                        #region HotkeyUtility
                        else if (node.Name == "hotkey")
                        {
                            // Hotkey uses a three-pair R group: Q2556V2, Q2756V2 and P15 with v3.
                            if (modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3")
                            {
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "Rname") { hotkey = node2.InnerText; clean(ref hotkey); hotkeyversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { hotkeyLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // P17 with v3 and Q2556V3 read R3name/R3link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { hotkey = node2.InnerText; clean(ref hotkey); hotkeyversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { hotkeyLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P17" && refreshtag == "nr")
                            {
                                // P17 with nr reads name/link, the same as the default.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { hotkey = node2.InnerText; clean(ref hotkey); hotkeyversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { hotkeyLink = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // Default hotkey branch.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { hotkey = node2.InnerText; clean(ref hotkey); hotkeyversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { hotkeyLink = node2.InnerText; }
                                }
                            }
                        }
                        #endregion
                        #region INF
                        else if (node.Name == "intelrs")
                        {
                            // intelrs fills two name fields, intelrs and intelrs2, with one shared
                            // version field.
                            if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3" || modelname == "P34" && refreshtag == "FV2")
                            {
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    // Rname and Rname2 both write intelrsversion, so the element
                                    // later in the catalogue supplies it.
                                    if (node2.Name == "Rname") { intelrs = node2.InnerText; clean(ref intelrs); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rname2") { intelrs2 = node2.InnerText; clean(ref intelrs2); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { intelrsLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3" || modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // The R3 group reads R3name into intelrs and R3name2 into
                                // intelrs2.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { intelrs = node2.InnerText; clean(ref intelrs); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3name2") { intelrs2 = node2.InnerText; clean(ref intelrs2); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { intelrsLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The R4 group reads R4name into intelrs and R4name2 into
                                // intelrs2.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { intelrs = node2.InnerText; clean(ref intelrs); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4name2") { intelrs2 = node2.InnerText; clean(ref intelrs2); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { intelrsLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "S10M" || modelname == "Q21" || modelname == "Q2550")
                            {
                                // S10M, Q21 and Q2550 read name2 into intelrs, not into intelrs2,
                                // and ignore plain name entirely.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name2") { intelrs = node2.InnerText; clean(ref intelrs); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { intelrsLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr" || modelname == "P17" && refreshtag == "nr" || modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // The nr/v1 group fills both intelrs and intelrs2, the same as the
                                // default.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { intelrs = node2.InnerText; clean(ref intelrs); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "name2") { intelrs2 = node2.InnerText; clean(ref intelrs2); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { intelrsLink = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // Default intelrs branch.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { intelrs = node2.InnerText; clean(ref intelrs); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "name2") { intelrs2 = node2.InnerText; clean(ref intelrs2); intelrsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { intelrsLink = node2.InnerText; }
                                }
                            }
                        }
                        #endregion
                        #region MEI
                        else if (node.Name == "intelme")
                        {
                            // The intelme R group is the same eight pairs as for chipset.
                            if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3" || modelname == "P34" && refreshtag == "FV2")
                            {
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "Rname") { intelme = node2.InnerText; clean(ref intelme); intelmeversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { intelmeLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3" || modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // The R3 group reads R3name/R3link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { intelme = node2.InnerText; clean(ref intelme); intelmeversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { intelmeLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The R4 group reads R4name/R4link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { intelme = node2.InnerText; clean(ref intelme); intelmeversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { intelmeLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr" || modelname == "P17" && refreshtag == "nr" || modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // This group reads name/link, the same as the default below.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { intelme = node2.InnerText; clean(ref intelme); intelmeversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { intelmeLink = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // Default intelme branch.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { intelme = node2.InnerText; clean(ref intelme); intelmeversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { intelmeLink = node2.InnerText; }
                                }
                            }
                        }
                        #endregion
                        #region TP
                        else if (node.Name == "touchpad")
                        {
                            // The touchpad R group fills touchpad and touchpad2 with one shared
                            // version field.
                            if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3" || modelname == "P34" && refreshtag == "FV2")
                            {
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    // Rname2 goes to touchpad2. touchpadversion takes whichever of
                                    // Rname and Rname2 comes later.
                                    if (node2.Name == "Rname") { touchpad = node2.InnerText; clean(ref touchpad); touchpadversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rname2") { touchpad2 = node2.InnerText; clean(ref touchpad2); touchpadversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { touchpadLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3" || modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // The R3 group reads R3name and R3name2.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { touchpad = node2.InnerText; clean(ref touchpad); touchpadversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3name2") { touchpad2 = node2.InnerText; clean(ref touchpad2); touchpadversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { touchpadLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The R4 group reads R4name and R4name2.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { touchpad = node2.InnerText; clean(ref touchpad); touchpadversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4name2") { touchpad2 = node2.InnerText; clean(ref touchpad2); touchpadversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { touchpadLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr" || modelname == "P17" && refreshtag == "nr" || modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // The nr/v1 group reads only name. touchpad2 and touchpad_p27 keep
                                // their previous values for these pairs, unlike the default.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { touchpad = node2.InnerText; clean(ref touchpad); touchpadversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { touchpadLink = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // The default also reads name2 into touchpad2 and namep27 into
                                // touchpad_p27. All three write touchpadversion, so the last of
                                // them in the catalogue supplies it.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { touchpad = node2.InnerText; clean(ref touchpad); touchpadversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "name2") { touchpad2 = node2.InnerText; clean(ref touchpad2); touchpadversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "namep27") { touchpad_p27 = node2.InnerText; clean(ref touchpad_p27); touchpadversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { touchpadLink = node2.InnerText; }
                                }
                            }
                        }
                        #endregion TP
                        else if (node.Name == "nvga")
                        {
                            // U2442 distinguishes four discrete-graphics devices by the digits at
                            // offset 17 under the VEN_10DE slice.
                            if (modelname == "U2442")
                            {
                                XmlNodeList list2 = node.ChildNodes;

                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // The name and link suffixes do not pair up: 0FE1 reads
                                        // name3 with link2, 0FD2 reads name with link, 0FD1 reads
                                        // name2 with link3, and 0FE3 reads name4 with link4.
                                        // Catalogue entries must follow these pairings.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0FE1")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name3") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0FD2")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0FD1")
                                        {
                                            // 0FD1 takes its link from link3. There is no break,
                                            // so the later matching entity decides nvga.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link3") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0FE3")
                                        {
                                            // 0FE3 reads name4/link4.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name4") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link4") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "P2542")
                            {
                                // P2542 maps 0FD4 to name2 and 0FD1 to name, both sharing link.
                                XmlNodeList list2 = node.ChildNodes;

                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // If neither device is present, nvga keeps its previous
                                        // value.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0FD4")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "0FD1")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }

                            #region P25
                            else if (modelname == "P25" && refreshtag == "P25")
                            {
                                // Only P25 with tag P25 reaches this branch. It maps 11E1 to name
                                // and 11E0 to name2, with a shared link.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // Same vendor and offset-17 slicing as the other nvga
                                        // probes; the last match enumerated wins.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "11E1")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "11E0")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }

                            }
                            #endregion P25
                            #region P25
                            else if (modelname == "P25" && refreshtag == "P25V2")
                            {
                                // P25V2 maps 1199 to Rname and 1198 to Rname2, both with Rlink.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // Here 1199 reads Rname, while the P35V2 branch below maps
                                        // the same digits to Rname2. The mapping depends on the
                                        // model.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "1199")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "Rname") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "Rlink") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "1198")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "Rname2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "Rlink") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }

                            }
                            #endregion P25
                            #region Q2452
                            else if (modelname == "Q2452")
                            {
                                // Q2452 recognises one device, and a single && condition tests
                                // vendor and device together.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    // The combined test evaluates left to right and
                                    // short-circuits. The device slice is taken only after the
                                    // vendor slice matched, as in the nested branches.
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE" && obj["PNPDeviceID"].ToString().Substring(17, 4) == "0FE3")
                                    {
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                            else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region P35V2
                            else if (modelname == "P35" && refreshtag == "P35V2")
                            {
                                // P35V2 maps 119A to Rname and 1199 to Rname2, both with Rlink.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // No break: with both devices present, the later one
                                        // enumerated decides nvga.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "119A")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "Rname") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "Rlink") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "1199")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "Rname2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "Rlink") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region P35V3
                            else if (modelname == "P35" && refreshtag == "P35V3")
                            {
                                // P35V3 distinguishes three devices: 13D8 reads R3name, 13D7 reads
                                // R3name2 and 13D9 reads R3name3, each with its own link.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // Each device reads its own numbered link, unlike the P25
                                        // and P35V2 branches, which share one.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D8")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D7")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link2") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D9")
                                        {
                                            // 13D9 reads R3name3/R3link3.
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name3") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link3") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion VGA
                            #region P35V4 or P37 or C505
                            else if ((modelname == "P35" && refreshtag == "P35V4") || (modelname == "P37" && refreshtag == "P37V4") || (modelname == "C505" && refreshtag == "v4"))
                            {
                                // P35V4, P37V4 and C505 with v4 use the three-device mapping with
                                // R4 entries. P34V4 and C405 with v4 are handled separately below
                                // without probing.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // 13D8 reads R4name, 13D7 reads R4name2 and 13D9 reads
                                        // R4name3.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D8")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R4name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R4link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D7")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R4name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R4link2") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D9")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R4name3") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R4link3") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region P34V3
                            else if (modelname == "P34" && refreshtag == "P34V3")
                            {
                                // P34V3 recognises only two devices and maps 13D9 to R3name2,
                                // whereas P35V3 maps 13D9 to R3name3.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // 13D8 reads R3name/R3link.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D8")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D9")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R3name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R3link2") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region P34V4 or C405 v4
                            else if (modelname == "P34" && refreshtag == "P34V4" || modelname == "C405" && refreshtag == "v4")
                            {
                                // P34V4 and C405 with v4 read R4name/R4link for nvga without
                                // probing.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { nvgaLink = node2.InnerText; }
                                }
                            }
                            #endregion
                            #region C505 (C405) v1
                            else if (modelname == "C505" && refreshtag == "v1")
                            {
                                // C505 with v1 uses the three-device mapping with plain entries:
                                // 13D8 reads name, 13D7 reads name2 and 13D9 reads name3.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // If no VEN_10DE entity with these digits exists, nvga
                                        // keeps its previous value.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D8")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D7")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D9")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name3") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link3") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region C405 v1
                            else if (modelname == "C405" && refreshtag == "v1")
                            {
                                // C405 with v1 recognises two devices: 13D8 reads name and 13D9
                                // reads name2.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // The later matching entity enumerated wins, because the
                                        // loop has no break.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D8")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D9")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region P37
                            else if (modelname == "P37")
                            {
                                // Reached only by P37 with a tag other than P37V4, since P37V4 was
                                // taken above. It uses the three-device mapping with plain
                                // entries.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // 13D8 reads name, 13D7 reads name2 and 13D9 reads name3.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D8")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D7")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D9")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name3") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link3") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region P55 VGA
                            else if (modelname == "P55" && refreshtag == "nr")
                            {
                                // P55 with nr maps 13D8 to name and 13D9 to name2.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // Without either device, nvga is unchanged.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D8")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D9")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "link2") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region P55 VGA v4
                            else if (modelname == "P55" && refreshtag == "P55V4")
                            {
                                // P55V4 maps 13D8 to R4name and 13D9 to R4name2.
                                XmlNodeList list2 = node.ChildNodes;
                                ManagementObjectSearcher device1 = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject obj in device1.Get())
                                {
                                    if (obj["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        // Same two-device mapping as P55 with nr, read from R4
                                        // entries.
                                        if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D8")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R4name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R4link") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                        else if (obj["PNPDeviceID"].ToString().Substring(17, 4) == "13D9")
                                        {
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "R4name2") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                                else if (node2.Name == "R4link2") { nvgaLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region P34GV2
                            else if (modelname == "P34" && refreshtag == "P34GV2" || (modelname == "Q2556" && refreshtag == "Q2556V2") || (modelname == "Q2756" && refreshtag == "Q2756V2") || modelname == "P15" && refreshtag == "v3")
                            {
                                // These four pairs read Rname/Rlink for nvga without probing.
                                // P35V2 and P25V2 were taken by their probing branches above.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "Rname") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { nvgaLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P34" && refreshtag == "FV2")
                            {
                                // P34 with FV2 is the only pair that reads the RF-prefixed nvga
                                // entries.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "RFname") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "RFlink") { nvgaLink = node2.InnerText; }
                                }
                            }
                            #endregion P34GV2
                            #region P17
                            else if (modelname == "P17" && refreshtag == "nr")
                            {
                                // P17 with nr reads name/link without probing.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                }
                            }
                            #endregion
                            #region P17 v3
                            else if (modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // P17 with v3 and Q2556V3 read R3name/R3link without probing.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { nvgaLink = node2.InnerText; }
                                }
                            }
                            #endregion
                            #region Q2756 or SW27g5
                            else
                            {
                                // Default nvga branch for every remaining pair, including U21 with
                                // U21MD, which reads name/link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { nvga = node2.InnerText; clean(ref nvga); nvgaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { nvgaLink = node2.InnerText; }
                                }
                            }
                            #endregion
                        }
                        else if (node.Name == "intelrps")
                        {
                                // intelrps has no model test; every model reads name/link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { intelrps = node2.InnerText; clean(ref intelrps); intelrpsversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { intelrpsLink = node2.InnerText; }
                                }

                        }
                        else if (node.Name == "dlan")
                        {
                                // dlan has no model test; every model reads name/link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { dlan = node2.InnerText; clean(ref dlan); dlanversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { dlanLink = node2.InnerText; }
                                }
                        }
                        else if (node.Name == "sda")
                        {
                            // The sda R group is the same eight pairs as for chipset.
                            if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "U21" && refreshtag == "U21MD" || modelname == "P25" && refreshtag == "P25V2" || modelname == "Q2556" && refreshtag == "Q2556V2" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3" || modelname == "P34" && refreshtag == "FV2")
                            {
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "Rname") { sda = node2.InnerText; clean(ref sda); sdaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "Rlink") { sdaLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3" || modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                            {
                                // The R3 group reads R3name/R3link for sda.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R3name") { sda = node2.InnerText; clean(ref sda); sdaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R3link") { sdaLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                            {
                                // The R4 group reads R4name/R4link for sda.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "R4name") { sda = node2.InnerText; clean(ref sda); sdaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "R4link") { sdaLink = node2.InnerText; }
                                }
                            }
                            else if (modelname == "P55" && refreshtag == "nr" || modelname == "P17" && refreshtag == "nr" || modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                            {
                                // This group reads name/link, the same as the default.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { sda = node2.InnerText; clean(ref sda); sdaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { sdaLink = node2.InnerText; }
                                }
                            }
                            else
                            {
                                // Default sda branch.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { sda = node2.InnerText; clean(ref sda); sdaversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { sdaLink = node2.InnerText; }
                                }
                            }
                        }
                        else if (node.Name == "smar_switch")
                        {
                                // smar_switch has no model test; every model reads name/link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    // Substring(0, 12) keeps the first 12 characters of the name
                                    // before clean. Text shorter than 12 characters throws
                                    // ArgumentOutOfRangeException.
                                    if (node2.Name == "name") { smar_switch = node2.InnerText.Substring(0,12); clean(ref smar_switch); smar_switchversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { smar_switchLink = node2.InnerText; }
                                }
                        }
                            else if (node.Name == "usb_backup")
                            {
                                // usb_backup has no model test; every model reads name/link.
                                XmlNodeList list2 = node.ChildNodes;
                                foreach (XmlNode node2 in list2)
                                {
                                    if (node2.Name == "name") { usb_backup = node2.InnerText; clean(ref usb_backup); usb_backupversion = node2.Attributes["version"].Value; }
                                    else if (node2.Name == "link") { usb_backupLink = node2.InnerText; }
                                }
                            }
                            else if (node.Name == "macro")
                            {
                                // Only P37 with tag P37 or P37V4 reads a macro entry. For every
                                // other model, macro, macroversion and macroLink stay unchanged.
                                if (modelname == "P37" && refreshtag == "P37")
                                {
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "name") { macro = node2.InnerText; clean(ref macro); macroversion = node2.Attributes["version"].Value; }
                                        else if (node2.Name == "link") { macroLink = node2.InnerText; }
                                    }
                                }
                                else if (modelname == "P37" && refreshtag == "P37V4")
                                {
                                    // P37V4 reads the R4-prefixed macro entry.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "R4name") { macro = node2.InnerText; clean(ref macro); macroversion = node2.Attributes["version"].Value; }
                                        else if (node2.Name == "R4link") { macroLink = node2.InnerText; }
                                    }
                                }
                            }
                            else if (node.Name == "bios")
                            {
                                // U2142 chooses its BIOS entry from the release date in the
                                // registry. Every other model chooses by refresh group below.
                                if (modelname == "U2142")
                                {
                                    // Holds the registry value while it is rearranged into a
                                    // sortable digit string.
                                    string biosReleaseDate_R;

                                    string key = @"HARDWARE\DESCRIPTION\System\BIOS";
                                    // OpenSubKey returns null if the key is absent, and the
                                    // GetValue call on the next line then throws
                                    // NullReferenceException.
                                    RegistryKey biosKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key, true);
                                    // The cast expects a string value. A missing value gives null,
                                    // and the Substring below then throws.
                                    biosReleaseDate_R = (string)biosKey.GetValue("BIOSReleaseDate");

                                    // Assumes a ten-character MM/DD/YYYY value. Substring(5, 5) is
                                    // /YYYY and Substring(0, 5) is MM/DD, so the result is
                                    // /YYYY/MM/DD, eleven characters.
                                    biosReleaseDate_R = biosReleaseDate_R.Substring(5, 5) + "/" + biosReleaseDate_R.Substring(0, 5);
                                    // Dropping the leading slash leaves YYYY/MM/DD, which puts
                                    // year, month and day in sortable order.
                                    biosReleaseDate_R = biosReleaseDate_R.Substring(1, 10);

                                    // Splitting on the slash gives YYYY, MM and DD.
                                    string[] words = biosReleaseDate_R.Split('/');
                                    // Starting from null is harmless, because string concatenation
                                    // treats null as empty.
                                    string result = null;
                                    // Concatenating the parts gives the eight digits YYYYMMDD, so
                                    // later dates become larger integers and compare correctly.
                                    for (int i = 0; i < words.Length; i++)
                                    {
                                        result += words[i];
                                    }
                                    // Two numeric thresholds split U2142 machines into three
                                    // bands. Below the lower one, the plain entries are read; from
                                    // the lower one up to the upper one, entries suffixed 1; at or
                                    // above the upper one, entries suffixed 2. Convert.ToInt32
                                    // throws FormatException if the value was not in the assumed
                                    // format.
                                    if (Convert.ToInt32(result) < 20130520)
                                    {
                                        // Inside the lower band, this test separates machines
                                        // below the earlier threshold from those between the two
                                        // thresholds.
                                        if (Convert.ToInt32(result) < 20130423)
                                        {
                                            // The BIOS entries hold their values as element text,
                                            // not as version attributes. bios gets the date,
                                            // biosversion the cleaned version, ec the EC text and
                                            // biosLink the link.
                                            XmlNodeList list2 = node.ChildNodes;
                                            foreach (XmlNode node2 in list2)
                                            {
                                                // Only the version text is passed to clean; date, ec
                                                // and link are stored raw.
                                                if (node2.Name == "date") { bios = node2.InnerText; }
                                                else if (node2.Name == "version") { biosversion = node2.InnerText; clean(ref biosversion); }
                                                else if (node2.Name == "ec") { ec = node2.InnerText; }
                                                else if (node2.Name == "link") { biosLink = node2.InnerText; }
                                            }
                                        }
                                        else if (Convert.ToInt32(result) >= 20130423)
                                        {
                                            // The middle band reads date1, version1, ec1 and
                                            // link1.
                                            XmlNodeList list2 = node.ChildNodes;
                                            foreach (XmlNode node2 in list2)
                                            {
                                                if (node2.Name == "date1") { bios = node2.InnerText; }
                                                else if (node2.Name == "version1") { biosversion = node2.InnerText; clean(ref biosversion); }
                                                else if (node2.Name == "ec1") { ec = node2.InnerText; }
                                                else if (node2.Name == "link1") { biosLink = node2.InnerText; }
                                            }
                                        }
                                    }
                                    else if (Convert.ToInt32(result) >= 20130520)
                                    {
                                        // The upper band reads date2, version2, ec2 and link2.
                                        // Here version2 feeds biosversion directly, not biostemp
                                        // as it does in the other branches.
                                        XmlNodeList list2 = node.ChildNodes;
                                        foreach (XmlNode node2 in list2)
                                        {
                                            if (node2.Name == "date2") { bios = node2.InnerText; }
                                            else if (node2.Name == "version2") { biosversion = node2.InnerText; clean(ref biosversion); }
                                            else if (node2.Name == "ec2") { ec = node2.InnerText; }
                                            else if (node2.Name == "link2") { biosLink = node2.InnerText; }
                                        }
                                    }
                                }
                                else if (modelname == "U21" && refreshtag == "U21MD")
                                {
                                    // U21MD reads MD-prefixed entries. The second date goes to
                                    // bios2 and the second version to biostemp, for the raid step
                                    // at the end of this branch.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        // MDdate fills bios and MDdate2 fills bios2. MDversion2 is
                                        // cleaned into biostemp.
                                        if (node2.Name == "MDdate") { bios = node2.InnerText; }
                                        else if (node2.Name == "MDdate2") { bios2 = node2.InnerText; }
                                        else if (node2.Name == "MDversion") { biosversion = node2.InnerText; clean(ref biosversion); }
                                        else if (node2.Name == "MDversion2") { biostemp = node2.InnerText; clean(ref biostemp); }
                                        else if (node2.Name == "MDec") { ec = node2.InnerText; }
                                        else if (node2.Name == "MDlink") { biosLink = node2.InnerText; }
                                    }
                                }
                                else if (modelname == "P34" && refreshtag == "P34GV2" || modelname == "P35" && refreshtag == "P35V2" || modelname == "P25" && refreshtag == "P25V2")
                                {
                                    // This BIOS R group is only P34GV2, P35V2 and P25V2. U21MD was
                                    // handled above, and Q2556V2, Q2756V2 and P15 with v3 reach
                                    // the final catch-all.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        // Rdate and Rdate2 fill bios and bios2, Rversion fills
                                        // biosversion and Rversion2 fills biostemp.
                                        if (node2.Name == "Rdate") { bios = node2.InnerText; }
                                        else if (node2.Name == "Rdate2") { bios2 = node2.InnerText; }
                                        else if (node2.Name == "Rversion") { biosversion = node2.InnerText; clean(ref biosversion); }
                                        else if (node2.Name == "Rversion2") { biostemp = node2.InnerText; clean(ref biostemp); }   //Read the last char of version if == 'R'. It means raid_disk exist.
                                        else if (node2.Name == "Rec") { ec = node2.InnerText; }
                                        else if (node2.Name == "Rlink") { biosLink = node2.InnerText; }
                                    }
                                }
                                else if (modelname == "P34" && refreshtag == "FV2")
                                {
                                    // P34 with FV2 reads the RF-prefixed BIOS entries into the
                                    // same six fields.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "RFdate") { bios = node2.InnerText; }
                                        else if (node2.Name == "RFdate2") { bios2 = node2.InnerText; }
                                        else if (node2.Name == "RFversion") { biosversion = node2.InnerText; clean(ref biosversion); }
                                        else if (node2.Name == "RFversion2") { biostemp = node2.InnerText; clean(ref biostemp); }   //Read the last char of version if == 'R'. It means raid_disk exist.
                                        else if (node2.Name == "RFec") { ec = node2.InnerText; }
                                        else if (node2.Name == "RFlink") { biosLink = node2.InnerText; }
                                    }
                                }
                                else if (modelname == "P35" && refreshtag == "P35V3" || modelname == "P34" && refreshtag == "P34V3")
                                {
                                    // P35V3 and P34V3 read R3-prefixed BIOS entries.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "R3date") { bios = node2.InnerText; }
                                        else if (node2.Name == "R3date2") { bios2 = node2.InnerText; }
                                        else if (node2.Name == "R3version") { biosversion = node2.InnerText; clean(ref biosversion); }
                                        else if (node2.Name == "R3version2") { biostemp = node2.InnerText; clean(ref biostemp); }   //Read the last char of version if == 'R'. It means raid_disk exist.
                                        else if (node2.Name == "R3ec") { ec = node2.InnerText; }
                                        else if (node2.Name == "R3link") { biosLink = node2.InnerText; }
                                    }
                                }
                                else if (modelname == "P35" && refreshtag == "P35V4" || modelname == "P34" && refreshtag == "P34V4" || modelname == "P37" && refreshtag == "P37V4" || modelname == "P55" && refreshtag == "P55V4" || modelname == "C405" && refreshtag == "v4" || modelname == "C505" && refreshtag == "v4")
                                {
                                    // The R4 group reads R4-prefixed BIOS entries.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "R4date") { bios = node2.InnerText; }
                                        else if (node2.Name == "R4date2") { bios2 = node2.InnerText; }
                                        else if (node2.Name == "R4version") { biosversion = node2.InnerText; clean(ref biosversion); }
                                        else if (node2.Name == "R4version2") { biostemp = node2.InnerText; clean(ref biostemp); }   //Read the last char of version if == 'R'. It means raid_disk exist.
                                        else if (node2.Name == "R4ec") { ec = node2.InnerText; }
                                        else if (node2.Name == "R4link") { biosLink = node2.InnerText; }
                                    }
                                }
                                else if (modelname != "U2142" || refreshtag != "U21MD" || refreshtag != "P34GV2" || refreshtag != "P35V2" || refreshtag != "P25V2" || refreshtag != "P35V3" || modelname == "P55" && refreshtag == "nr" || modelname == "C405" && refreshtag == "v1" || modelname == "C505" && refreshtag == "v1")
                                {
                                    // The else-if just above cannot be false. No refreshtag can
                                    // equal both U21MD and P34GV2, so its second and third tests
                                    // together are true for any value, null included. Every pair
                                    // not taken by an earlier branch therefore reads the plain
                                    // BIOS entries.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        // date2 goes to bios2 and version2 to biostemp, so the
                                        // raid step can swap them in.
                                        if (node2.Name == "date") { bios = node2.InnerText; }
                                        else if (node2.Name == "date2") { bios2 = node2.InnerText; }
                                        else if (node2.Name == "version") { biosversion = node2.InnerText; clean(ref biosversion); }
                                        else if (node2.Name == "version2") { biostemp = node2.InnerText; clean(ref biostemp); }   //Read the last char of version if == 'R'. It means raid_disk exist.
                                        else if (node2.Name == "ec") { ec = node2.InnerText; }
                                        else if (node2.Name == "link") { biosLink = node2.InnerText; }
                                    }
                                }
                                // Runs for every model after the branch above. When raid_exist is
                                // true, biostemp must already hold at least two characters, from
                                // this call or an earlier one. Null throws NullReferenceException,
                                // and an empty string makes Substring throw.
                                if (raid_exist == true)
                                {
                                    // A biostemp ending in R replaces biosversion with biostemp
                                    // and bios with bios2, so the alternate version and its date
                                    // are shown together.
                                    if (biostemp.Substring(biostemp.Length - 1, 1) == "R")	//FPCQ67
                                    {
                                        biosversion = biostemp;
                                        bios = bios2;
                                    }
                                    // A second character of C or D makes the same swap. If both
                                    // tests pass, the second assignment simply repeats the first.
                                    if (biostemp.Substring(1, 1) == "C" || biostemp.Substring(1, 1) == "D")	//FPCO50 or FPCO50D
                                    {
                                        biosversion = biostemp;
                                        bios = bios2;
                                    }
                                }

                            }
                            else if (node.Name == "ap")
                            {
                                // && binds tighter than ||, so Q2556V2 reads the R entries only
                                // when OSname is exactly Windows 8.1. Q2756V2 and P15 with v3 read
                                // them on any OS, and Q2556V2 on another OS reaches the final
                                // else.
                                if (modelname == "Q2556" && refreshtag == "Q2556V2" && OSname == "Windows 8.1" || modelname == "Q2756" && refreshtag == "Q2756V2" || modelname == "P15" && refreshtag == "v3")
                                {
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "Rname") { ap = node2.InnerText; clean(ref ap); apversion = node2.Attributes["version"].Value; }
                                        else if (node2.Name == "Rlink") { apLink = node2.InnerText; }
                                    }
                                }
                                else if (modelname == "P17" && refreshtag == "nr")
                                {
                                    // P17 with nr reads name/link, the same as the default.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "name") { ap = node2.InnerText; clean(ref ap); apversion = node2.Attributes["version"].Value; }
                                        else if (node2.Name == "link") { apLink = node2.InnerText; }
                                    }
                                }
                                else if (modelname == "P17" && refreshtag == "v3" || modelname == "Q2556" && refreshtag == "Q2556V3")
                                {
                                    // P17 with v3 and Q2556V3 read R3name/R3link.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "R3name") { ap = node2.InnerText; clean(ref ap); apversion = node2.Attributes["version"].Value; }
                                        else if (node2.Name == "R3link") { apLink = node2.InnerText; }
                                    }
                                }
                                else
                                {
                                    // Default ap branch, which reads name/link.
                                    XmlNodeList list2 = node.ChildNodes;
                                    foreach (XmlNode node2 in list2)
                                    {
                                        if (node2.Name == "name") { ap = node2.InnerText; clean(ref ap); apversion = node2.Attributes["version"].Value; }
                                        else if (node2.Name == "link") { apLink = node2.InnerText; }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        #endregion
    }
}
