/*
 * Reads a per-model driver catalogue and fills two rows per driver in the window: the official row
 * (…1 buttons, _df fields) from default_ elements and the latest row (…2 buttons) from the others.
 * modelchoose downloads a model index and then that model's catalogue into goal. om_check ends the
 * process for unsupported model and OS pairs and rewrites OSbit into the element name fromXML
 * looks for. raid_detect sets raid_exist, which the BIOS section reads. fromXML walks every
 * section under the matching element, using WMI probes where a model has alternative parts. trans
 * writes driver.xml, which delete_process needs before it deletes any .exe in goal.
 */
using System;
using System.IO;
using System.Management;
using System.Net;
using System.Windows;
using System.Xml;
using Microsoft.Win32;

namespace SU
{
    // The members SU calls that stand in the other parts: trans, delete_process, modelchoose (with
    // the catalogue download), om_check and fromXML from Smart_update, raid_detect from urgent,
    // written for SU's names (modelflag, osflag, bitflag) and rows (btn_S1 official, btn_S2 latest).
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Written by the U2142 branch of fromXML: the registry BIOS release date rearranged to
        /// yyyy/MM/dd. Its digits, joined into one integer, pick which of three element sets
        /// supplies that model's BIOS row.
        /// </summary>
        private string bios_now;

        /// <summary>
        /// Creates goal/driver.xml, or overwrites it, with a driver root holding downloadLINK and
        /// savePath. Both hold the four-letter text null, not empty elements. The file's existence
        /// is the condition delete_process checks, so calling this once lets every later
        /// delete_process call remove .exe files from goal. This holds across runs too, because
        /// nothing shown deletes driver.xml.
        /// </summary>
        public void trans()
        {
            // With a null encoding the writer emits UTF-8 and leaves the encoding out of the XML
            // declaration.
            var txt =
                new XmlTextWriter(goal + "driver.xml", null); //建立檔案，準備寫入 driver.xml
            // Indented output only changes whitespace. Readers that take element text are
            // unaffected because the two values sit in single-line leaf elements.
            txt.Formatting = Formatting.Indented;
            //設定自動縮排
            txt.WriteStartDocument();
            // 開始寫入
            txt.WriteStartElement("driver");
            // The value is the literal string null, so anything reading it back sees four letters,
            // not a missing or empty element.
            txt.WriteElementString("downloadLINK", "null");
            txt.WriteElementString("savePath", "null");
            // Closes the driver element. WriteEndDocument on the next line would also close any
            // element still open, so the nesting stays valid either way.
            txt.WriteEndElement();
            txt.WriteEndDocument();
            //做結束的動作
            txt.Flush();
            // Close flushes and releases the file handle, so the file can be opened again.
            txt.Close();
            //關閉檔案
        }

        /// <summary>
        /// Deletes every file matching *.exe directly inside goal, but only once driver.xml exists
        /// there. Without it the method does nothing. Subfolders are not searched. A locked or
        /// read-only file makes File.Delete throw out of the method, and files later in the list
        /// are then left in place.
        /// </summary>
        public void delete_process()
        {
            if (File.Exists(goal + "driver.xml")) //確認是否已經更新過了
            {
                // A three-letter extension in the GetFiles pattern also matches longer extensions
                // that begin with it, so *.exe picks up a name ending in .exe1 as well. The
                // returned paths are full paths under goal, ready for File.Delete.
                string[] a = Directory.GetFiles(goal, "*.exe");
                if (a.Length > 0)
                {
                    foreach (string i in a)
                    {
                        // The path is already a string, so ToString returns the same text.
                        File.Delete(i.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Sets raid_exist from the WMI Win32_DiskDrive list. It becomes true at the first drive
        /// whose Caption contains Raid after its first character, and otherwise takes false from
        /// each drive without it. The BIOS section of fromXML reads this flag to decide whether to
        /// swap in the second BIOS set, so this must run before fromXML for that choice to reflect
        /// the machine's disks.
        /// </summary>
        private void raid_detect()
        {
            // The searcher runs its query when Get is called in the foreach. A WMI failure there
            // throws out of the method, and raid_exist then keeps its earlier value.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
            foreach (ManagementObject mbo in searcher.Get())
            {
                // IndexOf with a string argument is case-sensitive, so RAID or raid does not
                // count. A Caption that begins with Raid has index 0 and passes neither test, so
                // the previous drive's result stays. With no drives the field keeps whatever it
                // held. A drive with no Caption value makes ToString throw out of the method.
                if (mbo["Caption"].ToString().IndexOf("Raid") < 0)
                {
                    raid_exist = false;
                }
                else if (mbo["Caption"].ToString().IndexOf("Raid") > 0)
                {
                    raid_exist = true;
                    // Stopping at the first RAID drive stops a later plain drive from setting the
                    // flag back to false.
                    break;
                }
            }
        }

        /// <summary>
        /// Downloads the model index to goal/modelname.xml and finds the child of its model root
        /// whose element name equals modelflag's text. It then downloads the URL held in that
        /// child's text to goal/&lt;model&gt;.xml, the file fromXML opens unless u_check is
        /// offline. Network, file and parse errors are not caught here and reach the caller. Each
        /// DownloadFile call blocks until done and overwrites any earlier copy.
        /// </summary>
        public void modelchoose()
        {
            WebClient myWebClient = new WebClient();
            myWebClient.DownloadFile("http://driverupdate.example/record/modelname.xml", goal + "modelname.xml");
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, the index cannot pull in external DTDs or entities, so loading it
            // fetches nothing beyond the file itself.
            xDoc.XmlResolver = null;
            xDoc.Load(goal + "modelname.xml");
            // SelectSingleNode returns null when the document root is not named model, and reading
            // ChildNodes on the next line then throws.
            XmlNode xRoot = xDoc.SelectSingleNode("model");
            XmlNodeList xList = xRoot.ChildNodes;
            foreach (XmlNode xNode in xList)
            {
                // Element names are compared exactly, including case. If several children match,
                // the last one's text wins. If none match, loadXML keeps its earlier value and the
                // catalogue download below uses that URL. If loadXML was never set, DownloadFile
                // receives null and throws.
                if (xNode.Name == modelflag.Content.ToString())
                {
                    loadXML = xNode.InnerText;
                }
            }
            // The model catalogue (Smart_update's downloadXML), which SU downloads nowhere else.
            myWebClient.DownloadFile(loadXML, goal + modelflag.Content.ToString() + ".xml");
        }
        /// <summary>
        /// Checks the model against per-OS lists and, for accepted pairs, rewrites OSbit from x64
        /// or x86 into the element name fromXML searches for. Windows 7 gives x64w7 or x86w7, 8.1
        /// gives x64wb or x86wb, and 10 gives x64wt or x86wt. Windows 8 leaves x64 or x86 as they
        /// are. Other osflag text changes nothing. Call it once before fromXML. A second call sees
        /// the suffixed value, matches neither x64 nor x86, and leaves it.
        /// </summary>
        public void om_check()
        {
            if (osflag.Content.ToString() == "Windows 7")
            {
                // Windows 7 compares only modelflag.Content, so every Tag variant of a listed
                // model is accepted, for example a P35 whose Tag is P35V3. Each comparison calls
                // ToString again, so a null Content throws here, out of om_check.
                if (modelflag.Content.ToString() == "P25" || modelflag.Content.ToString() == "P34" || modelflag.Content.ToString() == "P35" || modelflag.Content.ToString() == "U24" || modelflag.Content.ToString() == "U35" || modelflag.Content.ToString() == "B10M" || modelflag.Content.ToString() == "MRHM7AP" || modelflag.Content.ToString() == "P15" || modelflag.Content.ToString() == "P27G" || modelflag.Content.ToString() == "P27K" || modelflag.Content.ToString() == "Q1700" || modelflag.Content.ToString() == "Q2452" || modelflag.Content.ToString() == "Q2552" || modelflag.Content.ToString() == "Q2556" || modelflag.Content.ToString() == "Q2756" || modelflag.Content.ToString() == "C504" || modelflag.Content.ToString() == "C404" || modelflag.Content.ToString() == "S10M" ||
                    modelflag.Content.ToString() == "R3" || modelflag.Content.ToString() == "G3")
                {
                    // An OSbit that is neither x64 nor x86 keeps its raw value, and the method
                    // ends without rejecting. fromXML then looks for an element with that raw
                    // name, and finds nothing unless the catalogue has one.
                    if (OSbit == "x64")
                    {
                        OSbit = "x64w7";
                        return;
                    }
                    else if (OSbit == "x86")
                    {
                        OSbit = "x86w7";
                        return;
                    }
                }
                else
                {
                    // Rejection path. It sends MSG_SHOW with wParam 1004 to HWND_BROADCAST, calls
                    // rotation_on, then ends the process with the current Environment.ExitCode.
                    // The caller never regains control, and the return after Exit never runs.
                    UIntPtr wParam = new UIntPtr(1004);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, System.IntPtr.Zero);
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                    return;
                }
            }
            else if (osflag.Content.ToString() == "Windows 8")
            {
                // For Windows 8, P25, P34, P35, U21, Q2556 and Q2756 pass only when Tag equals the
                // bare model name, so their V2 and MD variants are rejected. Because &&
                // short-circuits, Tag is read only after Content matches. A null Tag on one of
                // those models then throws out of om_check, since nothing here catches it.
                if ((modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25") ||
                    (modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34") ||
                    (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35") ||
                    modelflag.Content.ToString() == "P2542" || modelflag.Content.ToString() == "S1082" || modelflag.Content.ToString() == "S1185" ||
                    (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21") ||
                    modelflag.Content.ToString() == "U24" || modelflag.Content.ToString() == "U35" || modelflag.Content.ToString() == "U2142" || modelflag.Content.ToString() == "U2442" ||
                    modelflag.Content.ToString() == "B10M" || modelflag.Content.ToString() == "MRHM7AP" || modelflag.Content.ToString() == "P27K" || modelflag.Content.ToString() == "P2742" || modelflag.Content.ToString() == "Q1742" || modelflag.Content.ToString() == "Q2452" || modelflag.Content.ToString() == "Q2546" ||
                    (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556") ||
                    (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756") ||
                    modelflag.Content.ToString() == "X11")
                {
                    // Accepted Windows 8 models keep OSbit as plain x64 or x86, and fromXML reads
                    // the element with that name.
                    return;
                }
                else
                {
                    // Same rejection sequence and wParam code as the Windows 7 path.
                    UIntPtr wParam = new UIntPtr(1004);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, System.IntPtr.Zero);
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                    return;
                }
            }
            else if (osflag.Content.ToString() == "Windows 8.1")
            {
                // Windows 8.1 again checks Content only. Its list adds models absent from the
                // Windows 7 list, such as P2542, S11, S1082, S1185, U21, U2142, U2442, X11, Q2550
                // and Q21. It omits some Windows 8 entries, such as P2742, Q1742 and Q2546, so
                // those are rejected here.
                if (modelflag.Content.ToString() == "P25" || modelflag.Content.ToString() == "P34" || modelflag.Content.ToString() == "P35" ||
                    modelflag.Content.ToString() == "P2542" || modelflag.Content.ToString() == "S10M" || modelflag.Content.ToString() == "S11" || modelflag.Content.ToString() == "S1082" ||
                    modelflag.Content.ToString() == "S1185" || modelflag.Content.ToString() == "U21" || modelflag.Content.ToString() == "U24" || modelflag.Content.ToString() == "U35" ||
                    modelflag.Content.ToString() == "U2142" || modelflag.Content.ToString() == "U2442" || modelflag.Content.ToString() == "B10M" || modelflag.Content.ToString() == "MRHM7AP" ||
                    modelflag.Content.ToString() == "P15" || modelflag.Content.ToString() == "P27G" || modelflag.Content.ToString() == "P27K" || modelflag.Content.ToString() == "Q1700" ||
                    modelflag.Content.ToString() == "Q2452" || modelflag.Content.ToString() == "Q2552" || modelflag.Content.ToString() == "Q2556" || modelflag.Content.ToString() == "Q2756" ||
                    modelflag.Content.ToString() == "X11" || modelflag.Content.ToString() == "C504" || modelflag.Content.ToString() == "C404" || modelflag.Content.ToString() == "Q2550" || modelflag.Content.ToString() == "R3" || modelflag.Content.ToString() == "G3" || modelflag.Content.ToString() == "Q21")
                {
                    // Unlike the Windows 7 branch this one does not return after renaming.
                    // Execution continues to the bitflag margin below.
                    if (OSbit == "x64")
                    {
                        OSbit = "x64wb";
                    }
                    else if (OSbit == "x86")
                    {
                        OSbit = "x86wb";
                    }
                    // In this method only the Windows 8.1 path moves bitflag. The margin puts it
                    // 121 units from the left and 579 from the top, with zero right and bottom. On
                    // other systems the margin set elsewhere stays.
                    bitflag.Margin = new Thickness(121, 579, 0, 0);
                }
                else
                {
                    // Same rejection sequence as for Windows 7 and 8, with the same wParam 1004.
                    UIntPtr wParam = new UIntPtr(1004);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, System.IntPtr.Zero);
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                    return;
                }
            }
            else if (osflag.Content.ToString() == "Windows 10")
            {
                // Windows 10 has no model list. Every model continues, and only the wt suffix is
                // added.
                if (OSbit == "x64")
                {
                    OSbit = "x64wt";
                }
                else if (OSbit == "x86")
                {
                    OSbit = "x86wt";
                }
            }
        }

		/// <summary>
		/// Loads the catalogue, finds each child of the driver root whose name equals OSbit, and
		/// handles every section inside it by element name. Most sections have their own try. Its
		/// catch broadcasts MSG_SHOW with a wParam unique to that section, then parsing moves on to
		/// the next section. inteltxei, intelmbi, intelSio, usb31, macro and xsplit have no try, so
		/// an error in one of them leaves fromXML. Fields persist between calls, so a value a
		/// section does not set keeps its earlier content.
		/// </summary>
		public void fromXML()
		{
			// Offline the catalogue is the data file shipped beside the exe.
			string senamefile = (u_check == "offline" ? goal1 : goal) + modelflag.Content.ToString() + ".xml";
			// Each call builds a fresh document, so nothing from a previous load is mixed in. Only
			// the field values set below carry over.
			XmlDocument doc = new XmlDocument();
			// Load throws out of the method for a missing file or malformed XML. No field has been
			// touched at that point.
			doc.Load(senamefile);
			// The root must be named driver. Otherwise root is null and reading ChildNodes throws.
			XmlNode root = doc.SelectSingleNode("driver");
			XmlNodeList top = root.ChildNodes;
			//======Physical Drivers=========
			foreach (XmlNode thistop in top)
			{
				//we got our bit type
				if (thistop.Name == OSbit)
				{
					// Section names are matched exactly, and names not in the chain below are
					// skipped. If OSbit matches two elements, or a section name appears twice,
					// both are processed in document order and the later one overwrites the
					// fields.
					XmlNodeList second = thistop.ChildNodes;
					foreach (XmlNode sec in second)
					{
						// Most sections share one layout. Children without the default_ prefix
						// fill the latest values: the cleaned name field, its …Link field, and the
						// …2 button's Content from the version attribute. default_ children fill
						// the _df fields and the …1 button. A child without a version attribute
						// throws after its name field is already set, so the section ends
						// half-filled in its catch.
						if (sec.Name == "chipset")
						{
							try
							{
								// Variants are told apart by modelflag.Tag next to the model
								// name. A null Tag throws inside the try and ends this section in
								// its catch. Each list below is checked before the catch-all else,
								// so the order of these branches decides which element names a
								// model reads.
								if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
								{
									// Tag is read only after Content equals P34, P35, U21, P25,
									// Q2556 or Q2756, because each pair is joined with &&. A model
									// such as X11 with a null Tag therefore reaches the branches
									// below without throwing. Matching variants use the R-prefixed
									// names, and the plain names in the same section are ignored
									// for them.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											chipset = secT.InnerText.ToString();
											clean(ref chipset);
											// clean trims only the element text. The version
											// attribute goes to the button exactly as written,
											// spaces included.
											btn_chipset2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											chipsetLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											chipset_df = secT.InnerText.ToString();
											clean(ref chipset_df);
											btn_chipset1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											chipsetLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "Q1700")
								{
									// Q1700 has two chipset packages. name and default_name go to
									// chipset and chipset_df. name2 and default_name2 go to
									// chipset_Q1700 and chipset_Q1700_df. One link pair serves
									// both. Both packages write the same button, so the button
									// shows the version of whichever element of each pair comes
									// later in the section.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											chipset = secT.InnerText.ToString();
											clean(ref chipset);
											btn_chipset2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "name2")
										{
											chipset_Q1700 = secT.InnerText.ToString();
											clean(ref chipset_Q1700);
											btn_chipset2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											chipsetLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											chipset_df = secT.InnerText.ToString();
											clean(ref chipset_df);
											btn_chipset1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_name2")
										{
											chipset_Q1700_df = secT.InnerText.ToString();
											clean(ref chipset_Q1700_df);
											btn_chipset1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											chipsetLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									// A P35 with Tag P35V3 reads the R3-prefixed names. It cannot
									// collide with the Q1700 test above because their Content
									// values differ.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3name")
										{
											chipset = secT.InnerText.ToString();
											clean(ref chipset);
											btn_chipset2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3link")
											chipsetLink = secT.InnerText.ToString();
										else if (secT.Name == "default_R3name")
										{
											chipset_df = secT.InnerText.ToString();
											clean(ref chipset_df);
											btn_chipset1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3link")
											chipsetLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// Every other model reads the plain name and link pair. This
									// includes a P35 whose Tag is neither P35V2 nor P35V3, and
									// every model whose Content appears in none of the tests.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											chipset = secT.InnerText.ToString();
											clean(ref chipset);
											btn_chipset2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											chipsetLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											chipset_df = secT.InnerText.ToString();
											clean(ref chipset_df);
											btn_chipset1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											chipsetLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1007 identifies a chipset failure. After the broadcast
								// the outer loop continues with the next section. Chipset fields
								// set before the throw keep their new values.
								UIntPtr wParam = new UIntPtr(1007);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "vga")
						{
							try
							{
								// S1082 picks its element pair from the CPU. Five characters
								// starting at offset 24 of each Win32_Processor Name are compared
								// with 1037U. A Name shorter than 29 characters makes Substring
								// throw into the vga catch, wParam 1008.
								if (modelflag.Content.ToString() == "S1082")
								{
									ManagementObjectSearcher cpu = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
									XmlNodeList levelTwo = sec.ChildNodes;
									// Each processor entry rewrites the vga fields, so on a
									// machine with several entries the last one listed decides.
									foreach (ManagementObject mbo in cpu.Get())
									{
										if (mbo["Name"].ToString().Substring(24, 5) == "1037U")
										{
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "name")
												{
													vga = secT.InnerText.ToString();
													clean(ref vga);
													btn_vga2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "link")
													vgaLink = secT.InnerText.ToString();
												else if (secT.Name == "default_name")
												{
													vga_df = secT.InnerText.ToString();
													clean(ref vga_df);
													btn_vga1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_link")
													vgaLink_df = secT.InnerText.ToString();
											}
										}
										else
										{
											// Any other five-character slice selects name2 and
											// link2 and their default_ forms. The plain name pair
											// is then ignored even if present.
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "name2")
												{
													vga = secT.InnerText.ToString();
													clean(ref vga);
													btn_vga2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "link2")
													vgaLink = secT.InnerText.ToString();
												else if (secT.Name == "default_name2")
												{
													vga_df = secT.InnerText.ToString();
													clean(ref vga_df);
													btn_vga1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_link2")
													vgaLink_df = secT.InnerText.ToString();
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "Q2452")
								{
									// Q2452 scans every Plug and Play entity. For an ID shaped
									// PCI\VEN_xxxx&DEV_yyyy, Substring(4, 8) is VEN_xxxx and
									// Substring(17, 4) is the device digits yyyy. Vendor 8086 with
									// device 0A16 selects name, and 0A26 selects name2. Both use
									// the same link and default_link elements.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									// An entity whose PNPDeviceID is shorter than 12 characters
									// throws at the vendor slice and ends the vga section in its
									// catch. The scan never breaks, so if both devices are listed,
									// the later one decides. With neither present the vga fields
									// keep their previous values.
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0A16")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														vga = secT.InnerText.ToString();
														clean(ref vga);
														btn_vga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														vgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														vga_df = secT.InnerText.ToString();
														clean(ref vga_df);
														btn_vga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														vgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0A26")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														vga = secT.InnerText.ToString();
														clean(ref vga);
														btn_vga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														vgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														vga_df = secT.InnerText.ToString();
														clean(ref vga_df);
														btn_vga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														vgaLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "Q2552")
								{
									// Q2552 maps device 0A06 to name and 0A16 to name2. 0A16 plays
									// the opposite role to Q2452 and S11, where it selects name.
									// The link elements are shared as in Q2452.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
										{
											// Only a vendor-8086 entity reaches the device slice,
											// so the ID length needed here (21 characters) is
											// checked only for those entities.
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0A06")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														vga = secT.InnerText.ToString();
														clean(ref vga);
														btn_vga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														vgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														vga_df = secT.InnerText.ToString();
														clean(ref vga_df);
														btn_vga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														vgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0A16")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														vga = secT.InnerText.ToString();
														clean(ref vga);
														btn_vga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														vgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														vga_df = secT.InnerText.ToString();
														clean(ref vga_df);
														btn_vga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														vgaLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								else if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
								{
									// The three model tests above do not read Tag, so Q2452, Q2552
									// and S1082 never reach these Tag reads. A P34, P35, U21, P25,
									// Q2556 or Q2756 with a null Tag does reach them and throws
									// into the vga catch.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											vga = secT.InnerText.ToString();
											clean(ref vga);
											btn_vga2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											vgaLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											vga_df = secT.InnerText.ToString();
											clean(ref vga_df);
											btn_vga1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											vgaLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									// The R3 element family for P35V3. The name pair is the same
									// as in the other variants, only the prefix differs.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3name")
										{
											vga = secT.InnerText.ToString();
											clean(ref vga);
											btn_vga2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3link")
											vgaLink = secT.InnerText.ToString();
										else if (secT.Name == "default_R3name")
										{
											vga_df = secT.InnerText.ToString();
											clean(ref vga_df);
											btn_vga1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3link")
											vgaLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString()=="S11")
								{
									// S11 maps device 0A16 to name and 0A06 to name2, with one
									// shared link pair. S11 sits after the variant tests, but its
									// Content matches none of them, so order does not matter for
									// it.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0A16")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														vga = secT.InnerText.ToString();
														clean(ref vga);
														btn_vga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														vgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														vga_df = secT.InnerText.ToString();
														clean(ref vga_df);
														btn_vga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														vgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0A06")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														vga = secT.InnerText.ToString();
														clean(ref vga);
														btn_vga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														vgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														vga_df = secT.InnerText.ToString();
														clean(ref vga_df);
														btn_vga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														vgaLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								else
								{
									// Models with no hardware split read the plain pair without
									// any WMI query, which keeps this path free of enumeration
									// costs and of ID-length exceptions.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											vga = secT.InnerText.ToString();
											clean(ref vga);
											btn_vga2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											vgaLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											vga_df = secT.InnerText.ToString();
											clean(ref vga_df);
											btn_vga1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											vgaLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1008 identifies a vga failure. The remaining sections are
								// still read.
								UIntPtr wParam = new UIntPtr(1008);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "audio")
						{
							try
							{
								// For S1185, U2142, U2442 and P2542 the pair depends on whether a
								// program file exists at one fixed Program Files (x86) path. If it
								// exists, name and link are used. If not, name2 and link2 are
								// used. File.Exists returns false instead of throwing for a
								// missing file or an inaccessible path.
								if (modelflag.Content.ToString() == "S1185" || modelflag.Content.ToString() == "U2142" || modelflag.Content.ToString() == "U2442" || modelflag.Content.ToString() == "P2542")
								{
									if (System.IO.File.Exists(@"C:\Program Files (x86)\Creative\THX TruStudio Pro\THXAudioCP\THXAudio.exe"))
									{
										XmlNodeList levelTwo = sec.ChildNodes;
										foreach (XmlNode secT in levelTwo)
										{
											if (secT.Name == "name")
											{
												audio = secT.InnerText.ToString();
												clean(ref audio);
												btn_audio2.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "link")
												audioLink = secT.InnerText.ToString();
											else if (secT.Name == "default_name")
											{
												audio_df = secT.InnerText.ToString();
												clean(ref audio_df);
												btn_audio1.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "default_link")
												audioLink_df = secT.InnerText.ToString();
										}
									}
									else
									{
										// This is also the path for any machine where the file
										// lives somewhere else, because the path is not searched
										// for.
										XmlNodeList levelTwo = sec.ChildNodes;
										foreach (XmlNode secT in levelTwo)
										{
											if (secT.Name == "name2")
											{
												audio = secT.InnerText.ToString();
												clean(ref audio);
												btn_audio2.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "link2")
												audioLink = secT.InnerText.ToString();
											else if (secT.Name == "default_name2")
											{
												audio_df = secT.InnerText.ToString();
												clean(ref audio_df);
												btn_audio1.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "default_link2")
												audioLink_df = secT.InnerText.ToString();
										}
									}
									
								}
								else if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
								{
									// Audio variants read the R names. This list includes Q2556V2
									// and Q2756V2, unlike the osd and wifi variant lists.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											audio = secT.InnerText.ToString();
											clean(ref audio);
											btn_audio2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											audioLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											audio_df = secT.InnerText.ToString();
											clean(ref audio_df);
											btn_audio1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											audioLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									// P35V3 audio uses the R3 names. None of the tests above match
									// P35 with this Tag, because the variant list requires P35V2.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3name")
										{
											audio = secT.InnerText.ToString();
											clean(ref audio);
											btn_audio2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3link")
											audioLink = secT.InnerText.ToString();
										else if (secT.Name == "default_R3name")
										{
											audio_df = secT.InnerText.ToString();
											clean(ref audio_df);
											btn_audio1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3link")
											audioLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// The default audio pair for all remaining models, with no
									// file check.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											audio = secT.InnerText.ToString();
											clean(ref audio);
											btn_audio2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											audioLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											audio_df = secT.InnerText.ToString();
											clean(ref audio_df);
											btn_audio1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											audioLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1009 identifies an audio failure.
								UIntPtr wParam = new UIntPtr(1009);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "lan")
						{
							try
							{
								// LAN selects its element family only from Tag variants, with no
								// WMI probing or file check.
								if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											lan = secT.InnerText.ToString();
											clean(ref lan);
											btn_lan2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											lanLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											lan_df = secT.InnerText.ToString();
											clean(ref lan_df);
											btn_lan1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											lanLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3name")
										{
											lan = secT.InnerText.ToString();
											clean(ref lan);
											btn_lan2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3link")
											lanLink = secT.InnerText.ToString();
										else if (secT.Name == "default_R3name")
										{
											lan_df = secT.InnerText.ToString();
											clean(ref lan_df);
											btn_lan1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3link")
											lanLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// The catch-all reads nameND and default_nameND for the names
									// but plain link and default_link for the links. A catalogue
									// that holds only name elements here leaves lan and lan_df
									// untouched.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "nameND")
										{
											lan = secT.InnerText.ToString();
											clean(ref lan);
											btn_lan2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											lanLink = secT.InnerText.ToString();
										else if (secT.Name == "default_nameND")
										{
											lan_df = secT.InnerText.ToString();
											clean(ref lan_df);
											btn_lan1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											lanLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1010 identifies a LAN failure.
								UIntPtr wParam = new UIntPtr(1010);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "wifi")
						{
							try
							{
								// X11 probes two radios. Vendor 1814 whose eight characters from
								// offset 13 read DEV_3290 selects name, and vendor 168C with
								// DEV_0032 selects name2. The eight-character slice includes the
								// DEV_ prefix, so it covers the same span as the 13–20 positions
								// of PCI\VEN_xxxx&DEV_yyyy.
								if (modelflag.Content.ToString() == "X11")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_1814")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_3290")
											{
												// In the 3290 case, name3 and default_name3 carry
												// only a version string. It goes into wifiver_x11
												// and wifiver_x11_df and touches neither the wifi
												// names nor the buttons.
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "name3")
														wifiver_x11 = secT.Attributes["version"].Value;
													else if (secT.Name == "link")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_name3")
														wifiver_x11_df = secT.Attributes["version"].Value;
													else if (secT.Name == "default_link")
														wifiLink_df = secT.InnerText.ToString();
												}
											}
										}
										else if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_168C")
										{
											// Other entities from vendor 168C with a different
											// device, and entities from any other vendor, are
											// skipped with no fallback. If neither radio is found,
											// the wifi fields stay as they were.
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0032")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link2")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link2")
														wifiLink_df = secT.InnerText.ToString();
												}
											}
										}
									}								
								}
								else if (modelflag.Content.ToString() == "Q1700")
								{
									// Q1700 uses vendor 10EC. DEV_8723 selects name and DEV_B723
									// selects name2. There is no break, so if both are listed, the
									// one WMI lists later decides.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10EC")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_8723")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														wifiLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_B723")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link2")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link2")
														wifiLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								else if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2"))
								{
									// Only P34GV2, P35V2, U21MD and P25V2 take this branch.
									// Q2556V2 and Q2756V2 have their own branch further down. For
									// vendor 8086, DEV_0887 selects Rname and DEV_08B3 selects
									// Rname4. DEV_08B1 depends on the two characters at offset 31
									// of the ID: 62 selects Rname2 and 70 selects Rname3.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "Rname")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "Rlink")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_Rname")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_Rlink")
														wifiLink_df = secT.InnerText.ToString();
												}
												// break ends the entity scan at the first recognised
												// radio, so later entities cannot overwrite these
												// values.
												break;
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
											{
												// An 08B1 ID shorter than 33 characters throws here
												// into the wifi catch. If the two characters are
												// neither 62 nor 70, nothing is set and the scan
												// goes on without breaking.
												if (mbo["PNPDeviceID"].ToString().Substring(31, 2) == "62")
												{
													foreach (XmlNode secT in levelTwo)
													{
														if (secT.Name == "Rname2")
														{
															wifi = secT.InnerText.ToString();
															clean(ref wifi);
															btn_wifi2.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "Rlink2")
															wifiLink = secT.InnerText.ToString();
														else if (secT.Name == "default_Rname2")
														{
															wifi_df = secT.InnerText.ToString();
															clean(ref wifi_df);
															btn_wifi1.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "default_Rlink2")
															wifiLink_df = secT.InnerText.ToString();
													}
													break;
												}
												else if (mbo["PNPDeviceID"].ToString().Substring(31, 2) == "70")
												{
													foreach (XmlNode secT in levelTwo)
													{
														if (secT.Name == "Rname3")
														{
															wifi = secT.InnerText.ToString();
															clean(ref wifi);
															btn_wifi2.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "Rlink3")
															wifiLink = secT.InnerText.ToString();
														else if (secT.Name == "default_Rname3")
														{
															wifi_df = secT.InnerText.ToString();
															clean(ref wifi_df);
															btn_wifi1.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "default_Rlink3")
															wifiLink_df = secT.InnerText.ToString();
													}
													break;
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "Rname4")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "Rlink4")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_Rname4")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_Rlink4")
														wifiLink_df = secT.InnerText.ToString();
												}
												break;
											}
										}
										else
										{
											// This else belongs to the vendor test, so every
											// entity from another vendor writes the Rname values
											// again. Trace with entities listed as A (other
											// vendor), then B (vendor 8086, DEV_08B1, 62): A sets
											// Rname, then B overwrites with Rname2 and breaks. If
											// the radio is listed first, the break comes before
											// any fallback write.
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "Rname")
												{
													wifi = secT.InnerText.ToString();
													clean(ref wifi);
													btn_wifi2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "Rlink")
													wifiLink = secT.InnerText.ToString();
												else if (secT.Name == "default_Rname")
												{
													wifi_df = secT.InnerText.ToString();
													clean(ref wifi_df);
													btn_wifi1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_Rlink")
													wifiLink_df = secT.InnerText.ToString();
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									// Same device table as the branch above with R3-prefixed
									// element names. It includes the other-vendor fallback to
									// R3name, and the break after each recognised radio.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "R3name")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "R3link")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_R3name")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_R3link")
														wifiLink_df = secT.InnerText.ToString();
												}
												// As in the R branch, the break keeps a later
												// other-vendor entity from replacing the recognised
												// radio's values with the R3name fallback.
												break;
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
											{
												if (mbo["PNPDeviceID"].ToString().Substring(31, 2) == "62")
												{
													foreach (XmlNode secT in levelTwo)
													{
														if (secT.Name == "R3name2")
														{
															wifi = secT.InnerText.ToString();
															clean(ref wifi);
															btn_wifi2.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "R3link2")
															wifiLink = secT.InnerText.ToString();
														else if (secT.Name == "default_R3name2")
														{
															wifi_df = secT.InnerText.ToString();
															clean(ref wifi_df);
															btn_wifi1.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "default_R3link2")
															wifiLink_df = secT.InnerText.ToString();
													}
													break;
												}
												else if (mbo["PNPDeviceID"].ToString().Substring(31, 2) == "70")
												{
													foreach (XmlNode secT in levelTwo)
													{
														if (secT.Name == "R3name3")
														{
															wifi = secT.InnerText.ToString();
															clean(ref wifi);
															btn_wifi2.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "R3link3")
															wifiLink = secT.InnerText.ToString();
														else if (secT.Name == "default_R3name3")
														{
															wifi_df = secT.InnerText.ToString();
															clean(ref wifi_df);
															btn_wifi1.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "default_R3link3")
															wifiLink_df = secT.InnerText.ToString();
													}
													break;
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "R3name4")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "R3link4")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_R3name4")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_R3link4")
														wifiLink_df = secT.InnerText.ToString();
												}
												break;
											}
										}
										else
										{
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "R3name")
												{
													wifi = secT.InnerText.ToString();
													clean(ref wifi);
													btn_wifi2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "R3link")
													wifiLink = secT.InnerText.ToString();
												else if (secT.Name == "default_R3name")
												{
													wifi_df = secT.InnerText.ToString();
													clean(ref wifi_df);
													btn_wifi1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_R3link")
													wifiLink_df = secT.InnerText.ToString();
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "Q2552" || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556" && osflag.Content.ToString() == "Windows 7") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556" && osflag.Content.ToString() == "Windows 8.1"))
								{
									// && binds tighter than ||. This branch is therefore Q2552 for
									// any Tag or OS, or Q2556 with Tag Q2556 under Windows 7 or
									// 8.1. Under Windows 8 a plain Q2556 skips this branch and the
									// V2 one below, and lands in the final vendor-8086 branch.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										// Vendor 10EC: DEV_8723 selects name and DEV_B723 selects
										// name2, and each breaks the scan. Unlike the vendor-8086
										// branches there is no fallback, so without either device
										// the fields stay unchanged.
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10EC")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_8723")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														wifiLink_df = secT.InnerText.ToString();
												}
												break;
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_B723")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link2")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link2")
														wifiLink_df = secT.InnerText.ToString();
												}
												break;
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2" || modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2")
								{
									// The two Q V2 variants read the R names directly, without any
									// device probe, so their result does not depend on which radio
									// is fitted.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											wifi = secT.InnerText.ToString();
											clean(ref wifi);
											btn_wifi2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											wifiLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											wifi_df = secT.InnerText.ToString();
											clean(ref wifi_df);
											btn_wifi1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											wifiLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// The default table for all other models. For vendor 8086,
									// DEV_0887 selects name, DEV_08B1 selects name2 or name3 by 62
									// or 70 at offset 31, and DEV_08B3 selects name4. Each match
									// breaks the scan. Any entity from another vendor rewrites the
									// name pair, so a machine with none of these radios still ends
									// with name whenever at least one such entity is listed.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_8086")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_0887")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														wifiLink_df = secT.InnerText.ToString();
												}
												break;
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B1")
											{
												if (mbo["PNPDeviceID"].ToString().Substring(31, 2) == "62")
												{
													foreach (XmlNode secT in levelTwo)
													{
														if (secT.Name == "name2")
														{
															wifi = secT.InnerText.ToString();
															clean(ref wifi);
															btn_wifi2.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "link2")
															wifiLink = secT.InnerText.ToString();
														else if (secT.Name == "default_name2")
														{
															wifi_df = secT.InnerText.ToString();
															clean(ref wifi_df);
															btn_wifi1.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "default_link2")
															wifiLink_df = secT.InnerText.ToString();
													}
													break;
												}
												else if (mbo["PNPDeviceID"].ToString().Substring(31, 2) == "70")
												{
													foreach (XmlNode secT in levelTwo)
													{
														if (secT.Name == "name3")
														{
															wifi = secT.InnerText.ToString();
															clean(ref wifi);
															btn_wifi2.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "link3")
															wifiLink = secT.InnerText.ToString();
														else if (secT.Name == "default_name3")
														{
															wifi_df = secT.InnerText.ToString();
															clean(ref wifi_df);
															btn_wifi1.Content = secT.Attributes["version"].Value;
														}
														else if (secT.Name == "default_link3")
															wifiLink_df = secT.InnerText.ToString();
													}
													break;
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_08B3")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name4")
													{
														wifi = secT.InnerText.ToString();
														clean(ref wifi);
														btn_wifi2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link4")
														wifiLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name4")
													{
														wifi_df = secT.InnerText.ToString();
														clean(ref wifi_df);
														btn_wifi1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link4")
														wifiLink_df = secT.InnerText.ToString();
												}
												break;
											}
										}
										else
										{
											// The fallback runs once per non-matching entity,
											// writing the same values each time. Only the last
											// write matters, and a later recognised radio still
											// replaces it.
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "name")
												{
													wifi = secT.InnerText.ToString();
													clean(ref wifi);
													btn_wifi2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "link")
													wifiLink = secT.InnerText.ToString();
												else if (secT.Name == "default_name")
												{
													wifi_df = secT.InnerText.ToString();
													clean(ref wifi_df);
													btn_wifi1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_link")
													wifiLink_df = secT.InnerText.ToString();
											}
										}
									}
								}
							}
							catch
							{
								// wParam 1011 identifies a wifi failure, including a short ID that
								// made a Substring throw.
								UIntPtr wParam = new UIntPtr(1011);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "bt")
						{
							try
							{
								// X11 Bluetooth checks a PCI-style vendor 1814 with DEV_3298 for
								// name, and a USB-style VID_13D3 with PID_3375 for name2. For an
								// ID shaped USB\VID_xxxx&PID_yyyy, offsets 4 and 13 give VID_xxxx
								// and PID_yyyy, the same positions as in the PCI form.
								if (modelflag.Content.ToString() == "X11")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_1814")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "DEV_3298")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														btLink_df = secT.InnerText.ToString();
												}
											}
										}
										else if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VID_13D3")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_3375")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link2")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link2")
														btLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "Q1700")
								{
									// Q1700 Bluetooth: VID_0BDA with PID_8723 selects name, and
									// PID_B002 selects name2. There is no break, so the last
									// matching entity listed decides.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VID_0BDA")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_8723")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														btLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_B002")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link2")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link2")
														btLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								else if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2"))
								{
									// Variant Bluetooth: VID_8087 with PID_07DA selects Rname and
									// PID_07DC selects Rname2, each breaking the scan. Entities of
									// that vendor with another product ID are skipped, and every
									// other vendor takes the else below.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "Rname")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "Rlink")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_Rname")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_Rlink")
														btLink_df = secT.InnerText.ToString();
												}
												break;
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "Rname2")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "Rlink2")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_Rname2")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_Rlink2")
														btLink_df = secT.InnerText.ToString();
												}
												break;
											}
										}
										else
										{
											// The fallback reads both Rname and Rname2 into the
											// same fields, so the pair that appears later in the
											// section wins. With children in the order Rname,
											// Rlink, Rname2, Rlink2, bt ends as the Rname2 text
											// and btLink as Rlink2, and btn_bt2 shows Rname2's
											// version.
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "Rname")
												{
													bt = secT.InnerText.ToString();
													clean(ref bt);
													btn_bt2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "Rlink")
													btLink = secT.InnerText.ToString();
												else if (secT.Name == "Rname2")
												{
													bt = secT.InnerText.ToString();
													clean(ref bt);
													btn_bt2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "Rlink2")
													btLink = secT.InnerText.ToString();
												else if (secT.Name == "default_Rname")
												{
													bt_df = secT.InnerText.ToString();
													clean(ref bt_df);
													btn_bt1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_Rlink")
													btLink_df = secT.InnerText.ToString();
												else if (secT.Name == "default_Rname2")
												{
													bt_df = secT.InnerText.ToString();
													clean(ref bt_df);
													btn_bt1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_Rlink2")
													btLink_df = secT.InnerText.ToString();
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									// P35V3 Bluetooth uses the same product table as the R branch
									// with R3-prefixed names, including the fallback that reads
									// both R3name and R3name2.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "R3name")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "R3link")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_R3name")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_R3link")
														btLink_df = secT.InnerText.ToString();
												}
												break;
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "R3name2")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "R3link2")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_R3name2")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_R3link2")
														btLink_df = secT.InnerText.ToString();
												}
												break;
											}
										}
										else
										{
											// As in the R fallback, R3name2 listed after R3name
											// overrides it, so element order in the catalogue
											// decides what an unrecognised machine gets.
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "R3name")
												{
													bt = secT.InnerText.ToString();
													clean(ref bt);
													btn_bt2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "R3link")
													btLink = secT.InnerText.ToString();
												else if (secT.Name == "R3name2")
												{
													bt = secT.InnerText.ToString();
													clean(ref bt);
													btn_bt2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "R3link2")
													btLink = secT.InnerText.ToString();
												else if (secT.Name == "default_R3name")
												{
													bt_df = secT.InnerText.ToString();
													clean(ref bt_df);
													btn_bt1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_R3link")
													btLink_df = secT.InnerText.ToString();
												else if (secT.Name == "default_R3name2")
												{
													bt_df = secT.InnerText.ToString();
													clean(ref bt_df);
													btn_bt1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_R3link2")
													btLink_df = secT.InnerText.ToString();
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2" || modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2")
								{
									// Q2556V2 and Q2756V2 read the R names for Bluetooth without
									// probing, matching their wifi branch.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											bt = secT.InnerText.ToString();
											clean(ref bt);
											btn_bt2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											btLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											bt_df = secT.InnerText.ToString();
											clean(ref bt_df);
											btn_bt1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											btLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "Q2552" || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556" && osflag.Content.ToString() == "Windows 7") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556" && osflag.Content.ToString() == "Windows 8.1"))
								{
									// Same model and OS condition as the matching wifi branch.
									// VID_0BDA with PID_8723 selects name and PID_B002 selects
									// name2, each breaking. Other entities are ignored, with no
									// fallback.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VID_0BDA")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_8723")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														btLink_df = secT.InnerText.ToString();
												}
												break;
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_B002")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link2")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link2")
														btLink_df = secT.InnerText.ToString();
												}
												break;
											}
										}
									}
								}
								else
								{
									// Default Bluetooth table: VID_8087 with PID_07DA selects name
									// and PID_07DC selects name2, each breaking. An entity of any
									// other vendor runs the fallback below.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VID_8087")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DA")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														btLink_df = secT.InnerText.ToString();
												}
												break;
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(13, 8) == "PID_07DC")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														bt = secT.InnerText.ToString();
														clean(ref bt);
														btn_bt2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link2")
														btLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														bt_df = secT.InnerText.ToString();
														clean(ref bt_df);
														btn_bt1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link2")
														btLink_df = secT.InnerText.ToString();
												}
												break;
											}
										}
										else
										{
											// The fallback walks name through name4 and their
											// links in document order, each overwriting bt and
											// btLink. The last such element in the section
											// therefore decides, whichever adapter the machine
											// has. The default_ elements behave the same way for
											// the …1 row.
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "name")
												{
													bt = secT.InnerText.ToString();
													clean(ref bt);
													btn_bt2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "link")
													btLink = secT.InnerText.ToString();
												else if (secT.Name == "name2")
												{
													bt = secT.InnerText.ToString();
													clean(ref bt);
													btn_bt2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "link2")
													btLink = secT.InnerText.ToString();
												else if (secT.Name == "name3")
												{
													bt = secT.InnerText.ToString();
													clean(ref bt);
													btn_bt2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "link3")
													btLink = secT.InnerText.ToString();
												else if (secT.Name == "name4")
												{
													bt = secT.InnerText.ToString();
													clean(ref bt);
													btn_bt2.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "link4")
													btLink = secT.InnerText.ToString();
												else if (secT.Name == "default_name")
												{
													bt_df = secT.InnerText.ToString();
													clean(ref bt_df);
													btn_bt1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_link")
													btLink_df = secT.InnerText.ToString();
												else if (secT.Name == "default_name2")
												{
													bt_df = secT.InnerText.ToString();
													clean(ref bt_df);
													btn_bt1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_link2")
													btLink_df = secT.InnerText.ToString();
												else if (secT.Name == "default_name3")
												{
													bt_df = secT.InnerText.ToString();
													clean(ref bt_df);
													btn_bt1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_link3")
													btLink_df = secT.InnerText.ToString();
												else if (secT.Name == "default_name4")
												{
													bt_df = secT.InnerText.ToString();
													clean(ref bt_df);
													btn_bt1.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_link4")
													btLink_df = secT.InnerText.ToString();
											}
										}
									}
								}
							}
							catch
							{
								// wParam 1013 identifies a Bluetooth failure.
								UIntPtr wParam = new UIntPtr(1013);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "cardreader")
						{
							try
							{
								// U2442 looks for VID_0BDA and compares the four characters from
								// offset 17, which are the product digits in a
								// USB\VID_xxxx&PID_yyyy ID. 0138 selects name and 0129 selects
								// name2. There is no break, so the last matching entity decides.
								if (modelflag.Content.ToString() == "U2442")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VID_0BDA")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0138")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														cardreader = secT.InnerText.ToString();
														clean(ref cardreader);
														btn_Creader2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														cardreaderLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														cardreader_df = secT.InnerText.ToString();
														clean(ref cardreader_df);
														btn_Creader1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														cardreaderLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0129")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														cardreader = secT.InnerText.ToString();
														clean(ref cardreader);
														btn_Creader2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link2")
														cardreaderLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														cardreader_df = secT.InnerText.ToString();
														clean(ref cardreader_df);
														btn_Creader1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link2")
														cardreaderLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
									// If the scan set nothing and cardreader is still null, the
									// name2 set becomes the default. The field is not reset at the
									// start, so a value left by an earlier call to fromXML
									// suppresses this fallback.
									if (cardreader == null)
									{
										foreach (XmlNode secT in levelTwo)
										{
											if (secT.Name == "name2")
											{
												cardreader = secT.InnerText.ToString();
												clean(ref cardreader);
												btn_Creader2.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "link2")
												cardreaderLink = secT.InnerText.ToString();
											else if (secT.Name == "default_name2")
											{
												cardreader_df = secT.InnerText.ToString();
												clean(ref cardreader_df);
												btn_Creader1.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "default_link2")
												cardreaderLink_df = secT.InnerText.ToString();
										}
									}
								}
								
								else
								{
									// Outside U2442 the section can list a second reader. Rname,
									// R3name2 or name2 fill cardreader2 and its _df while sharing
									// one link pair with the first reader. Both entries write the
									// same button, so the version of whichever element comes later
									// is shown.
									if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
									{
										XmlNodeList levelTwo = sec.ChildNodes;
										foreach (XmlNode secT in levelTwo)
										{
											if (secT.Name == "Rname")
											{
												cardreader = secT.InnerText.ToString();
												clean(ref cardreader);
												btn_Creader2.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "Rname2")
											{
												cardreader2 = secT.InnerText.ToString();
												clean(ref cardreader2);
												btn_Creader2.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "Rlink")
												cardreaderLink = secT.InnerText.ToString();
											else if (secT.Name == "default_Rname")
											{
												cardreader_df = secT.InnerText.ToString();
												clean(ref cardreader_df);
												btn_Creader1.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "default_Rname2")
											{
												cardreader2_df = secT.InnerText.ToString();
												clean(ref cardreader2_df);
												btn_Creader1.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "default_Rlink")
												cardreaderLink_df = secT.InnerText.ToString();
										}
									}
									else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
									{
										// P35V3 reads the R3 pair and its second-reader R3name2,
										// with R3link as the only link.
										XmlNodeList levelTwo = sec.ChildNodes;
										foreach (XmlNode secT in levelTwo)
										{
											if (secT.Name == "R3name")
											{
												cardreader = secT.InnerText.ToString();
												clean(ref cardreader);
												btn_Creader2.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "R3name2")
											{
												cardreader2 = secT.InnerText.ToString();
												clean(ref cardreader2);
												btn_Creader2.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "R3link")
												cardreaderLink = secT.InnerText.ToString();
											else if (secT.Name == "default_R3name")
											{
												cardreader_df = secT.InnerText.ToString();
												clean(ref cardreader_df);
												btn_Creader1.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "default_R3name2")
											{
												cardreader2_df = secT.InnerText.ToString();
												clean(ref cardreader2_df);
												btn_Creader1.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "default_R3link")
												cardreaderLink_df = secT.InnerText.ToString();
										}
									}
									else
									{
										// The default pair for all other models, with name2 as the
										// optional second reader.
										XmlNodeList levelTwo = sec.ChildNodes;
										foreach (XmlNode secT in levelTwo)
										{
											if (secT.Name == "name")
											{
												cardreader = secT.InnerText.ToString();
												clean(ref cardreader);
												btn_Creader2.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "name2")
											{
												cardreader2 = secT.InnerText.ToString();
												clean(ref cardreader2);
												btn_Creader2.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "link")
												cardreaderLink = secT.InnerText.ToString();
											else if (secT.Name == "default_name")
											{
												cardreader_df = secT.InnerText.ToString();
												clean(ref cardreader_df);
												btn_Creader1.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "default_name2")
											{
												cardreader2_df = secT.InnerText.ToString();
												clean(ref cardreader2_df);
												btn_Creader1.Content = secT.Attributes["version"].Value;
											}
											else if (secT.Name == "default_link")
												cardreaderLink_df = secT.InnerText.ToString();
										}
									}
								}
							}
							catch
							{
								// wParam 1014 identifies a card reader failure.
								UIntPtr wParam = new UIntPtr(1014);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "usb30")
						{
							try
							{
								// P27K queries Win32_USBController and checks whether the DeviceID
								// contains REV_04 (name) or REV_05 (name2) anywhere. Every
								// controller is checked, so the last match listed decides. A
								// controller matching neither leaves the fields as they were.
								if (modelflag.Content.ToString() == "P27K")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM Win32_USBController");
									foreach (ManagementObject mbo in moc.Get())
									{
										// Contains avoids fixed offsets here, so IDs of any length
										// are safe from Substring exceptions. A null DeviceID
										// would still throw at ToString.
										if (mbo["DeviceID"].ToString().Contains("REV_04"))
										{
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "name")
												{
													usb30 = secT.InnerText.ToString();
													clean(ref usb30);
													btn_usb302.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "link")
													usb30Link = secT.InnerText.ToString();
												else if (secT.Name == "default_name")
												{
													usb30_df = secT.InnerText.ToString();
													clean(ref usb30_df);
													btn_usb301.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_link")
													usb30Link_df = secT.InnerText.ToString();
											}
										}
										else if (mbo["DeviceID"].ToString().Contains("REV_05"))
										{
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "name2")
												{
													usb30 = secT.InnerText.ToString();
													clean(ref usb30);
													btn_usb302.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "link2")
													usb30Link = secT.InnerText.ToString();
												else if (secT.Name == "default_name2")
												{
													usb30_df = secT.InnerText.ToString();
													clean(ref usb30_df);
													btn_usb301.Content = secT.Attributes["version"].Value;
												}
												else if (secT.Name == "default_link2")
													usb30Link_df = secT.InnerText.ToString();
											}
										}
									}
								}
								else if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
								{
									// USB 3.0 variants read the R names with no controller probe.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											usb30 = secT.InnerText.ToString();
											clean(ref usb30);
											btn_usb302.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											usb30Link = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											usb30_df = secT.InnerText.ToString();
											clean(ref usb30_df);
											btn_usb301.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											usb30Link_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3name")
										{
											usb30 = secT.InnerText.ToString();
											clean(ref usb30);
											btn_usb302.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3link")
											usb30Link = secT.InnerText.ToString();
										else if (secT.Name == "default_R3name")
										{
											usb30_df = secT.InnerText.ToString();
											clean(ref usb30_df);
											btn_usb301.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3link")
											usb30Link_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// Default USB 3.0 pair for every model except P27K and the Tag
									// variants.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											usb30 = secT.InnerText.ToString();
											clean(ref usb30);
											btn_usb302.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											usb30Link = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											usb30_df = secT.InnerText.ToString();
											clean(ref usb30_df);
											btn_usb301.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											usb30Link_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1015 identifies a USB 3.0 failure.
								UIntPtr wParam = new UIntPtr(1015);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "osd")
						{
							try
							{
								// The osd variant list leaves out Q2556V2 and Q2756V2, so those
								// two read the plain names in the final branch.
								if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2"))
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											// Keeps the first 16 characters before trimming, so
											// leading spaces count toward the 16. A shorter text
											// makes Substring throw into the catch, wParam 1016.
											// Example: two spaces followed by 18 letters keeps the
											// spaces and 14 letters, and clean then leaves the 14
											// letters. The link text is not shortened.
											osd = secT.InnerText.ToString().Substring(0, 16);
											clean(ref osd);
											btn_osd2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											osdLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											osd_df = secT.InnerText.ToString().Substring(0, 16);
											clean(ref osd_df);
											btn_osd1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											osdLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3name")
										{
											osd = secT.InnerText.ToString().Substring(0, 16);
											clean(ref osd);
											btn_osd2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3link")
											osdLink = secT.InnerText.ToString();
										else if (secT.Name == "default_R3name")
										{
											osd_df = secT.InnerText.ToString().Substring(0, 16);
											clean(ref osd_df);
											btn_osd1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3link")
											osdLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											osd = secT.InnerText.ToString().Substring(0, 16);
											clean(ref osd);
											btn_osd2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											osdLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											// The default name is cut to 16 characters the same
											// way, so both rows compare names of equal maximum
											// length.
											osd_df = secT.InnerText.ToString().Substring(0, 16);
											clean(ref osd_df);
											btn_osd1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											osdLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1016 identifies an osd failure.
								UIntPtr wParam = new UIntPtr(1016);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "hotkey")
						{
							try
							{
								// Only Q2556V2 and Q2756V2 read R names for hotkey. The other Tag
								// variants use the plain pair, so Tag is read here only after
								// Content is Q2556 or Q2756.
								if (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2" || modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											hotkey = secT.InnerText.ToString();
											clean(ref hotkey);
											btn_hotkey2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											hotkeyLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											hotkey_df = secT.InnerText.ToString();
											clean(ref hotkey_df);
											btn_hotkey1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											hotkeyLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// Default hotkey pair for every other model.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											hotkey = secT.InnerText.ToString();
											clean(ref hotkey);
											btn_hotkey2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											hotkeyLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											hotkey_df = secT.InnerText.ToString();
											clean(ref hotkey_df);
											btn_hotkey1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											hotkeyLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1017 identifies a hotkey failure.
								UIntPtr wParam = new UIntPtr(1017);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "intelrs")
						{
							try
							{
								// Rname2 fills intelrs2 but also writes btn_irst2, so the later of
								// Rname and Rname2 sets the version shown. Rlink is the only link
								// for both.
								if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											intelrs = secT.InnerText.ToString();
											clean(ref intelrs);
											btn_irst2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rname2")
										{
											intelrs2 = secT.InnerText.ToString();
											clean(ref intelrs2);
											btn_irst2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											intelrsLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											intelrs_df = secT.InnerText.ToString();
											clean(ref intelrs_df);
											btn_irst1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rname2")
										{
											intelrs2_df = secT.InnerText.ToString();
											clean(ref intelrs2_df);
											btn_irst1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											intelrsLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3name")
										{
											intelrs = secT.InnerText.ToString();
											clean(ref intelrs);
											btn_irst2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3name2")
										{
											intelrs2 = secT.InnerText.ToString();
											clean(ref intelrs2);
											btn_irst2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3link")
											intelrsLink = secT.InnerText.ToString();
										else if (secT.Name == "default_R3name")
										{
											intelrs_df = secT.InnerText.ToString();
											clean(ref intelrs_df);
											btn_irst1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3name2")
										{
											intelrs2_df = secT.InnerText.ToString();
											clean(ref intelrs2_df);
											btn_irst1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3link")
											intelrsLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "S10M")
								{
									// S10M reads name2 into intelrs, not intelrs2, and uses plain
									// link. Its name element, if present, is ignored, and intelrs2
									// is left untouched.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name2")
										{
											intelrs = secT.InnerText.ToString();
											clean(ref intelrs);
											btn_irst2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											intelrsLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name2")
										{
											intelrs_df = secT.InnerText.ToString();
											clean(ref intelrs_df);
											btn_irst1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											intelrsLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// The default intelrs branch reads name into intelrs and name2
									// into intelrs2. As with the R pair, the button shows the
									// later element's version.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											intelrs = secT.InnerText.ToString();
											clean(ref intelrs);
											btn_irst2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "name2")
										{
											intelrs2 = secT.InnerText.ToString();
											clean(ref intelrs2);
											btn_irst2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											intelrsLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											intelrs_df = secT.InnerText.ToString();
											clean(ref intelrs_df);
											btn_irst1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_name2")
										{
											intelrs2_df = secT.InnerText.ToString();
											clean(ref intelrs2_df);
											btn_irst1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											intelrsLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1018 identifies a failure in the intelrs section.
								UIntPtr wParam = new UIntPtr(1018);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "intelme")
						{
							try
							{
								// intelme has no hardware split, so only the Tag variants change
								// which element family is read.
								if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											intelme = secT.InnerText.ToString();
											clean(ref intelme);
											btn_mei2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											intelmeLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											intelme_df = secT.InnerText.ToString();
											clean(ref intelme_df);
											btn_mei1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											intelmeLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3name")
										{
											intelme = secT.InnerText.ToString();
											clean(ref intelme);
											btn_mei2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3link")
											intelmeLink = secT.InnerText.ToString();
										else if (secT.Name == "default_R3name")
										{
											intelme_df = secT.InnerText.ToString();
											clean(ref intelme_df);
											btn_mei1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3link")
											intelmeLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// Default intelme pair.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											intelme = secT.InnerText.ToString();
											clean(ref intelme);
											btn_mei2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											intelmeLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											intelme_df = secT.InnerText.ToString();
											clean(ref intelme_df);
											btn_mei1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											intelmeLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1019 identifies an intelme failure.
								UIntPtr wParam = new UIntPtr(1019);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "touchpad")
						{
							try
							{
								// Rname2 and R3name2 fill touchpad2 only. They carry no version to
								// a button, so their version attribute may be absent without
								// throwing.
								if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											touchpad = secT.InnerText.ToString();
											clean(ref touchpad);
											btn_Tpad2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rname2")
										{
											touchpad2 = secT.InnerText.ToString();
											clean(ref touchpad2);
										}
										else if (secT.Name == "Rlink")
											touchpadLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											touchpad_df = secT.InnerText.ToString();
											clean(ref touchpad_df);
											btn_Tpad1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											touchpadLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3name")
										{
											touchpad = secT.InnerText.ToString();
											clean(ref touchpad);
											btn_Tpad2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3name2")
										{
											touchpad2 = secT.InnerText.ToString();
											clean(ref touchpad2);
										}
										else if (secT.Name == "R3link")
											touchpadLink = secT.InnerText.ToString();
										else if (secT.Name == "default_R3name")
										{
											touchpad_df = secT.InnerText.ToString();
											clean(ref touchpad_df);
											btn_Tpad1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3link")
											touchpadLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											touchpad = secT.InnerText.ToString();
											clean(ref touchpad);
											btn_Tpad2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "namep27")
										{
											// namep27 fills touchpad_p27 and also writes
											// btn_Tpad2. Its version replaces the one from name
											// when namep27 comes later in the section.
											touchpad_p27 = secT.InnerText.ToString();
											clean(ref touchpad_p27);
											btn_Tpad2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "name2")
										{
											// name2 fills touchpad2 without touching a button, so
											// no version attribute is read for it.
											touchpad2 = secT.InnerText.ToString();
											clean(ref touchpad2);
										}
										else if (secT.Name == "link")
											touchpadLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											touchpad_df = secT.InnerText.ToString();
											clean(ref touchpad_df);
											btn_Tpad1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_namep27")
										{
											// default_namep27 likewise overwrites btn_Tpad1's text
											// with its own version when it follows default_name.
											touchpad_p27_df = secT.InnerText.ToString();
											clean(ref touchpad_p27_df);
											btn_Tpad1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											touchpadLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1020 identifies a touchpad failure.
								UIntPtr wParam = new UIntPtr(1020);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "nvga")
						{
							try
							{
								// U2442 reads vendor 10DE and the device digits at offset 17. 0FE1
								// selects name3 with link2, 0FD2 selects name with link, 0FD1
								// selects name2 with link3, and 0FE3 selects name4 with link4. The
								// default_ forms follow the same pairing. The scan never breaks,
								// so the last match decides.
								if (modelflag.Content.ToString() == "U2442")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0FE1")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name3")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link2")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name3")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link2")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0FD2")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0FD1")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link3")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link3")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0FE3")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name4")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link4")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name4")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link4")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								
								else if (modelflag.Content.ToString() == "P2542")
								{
									// P2542: device 0FD4 selects name2 and 0FD1 selects name. Both
									// read the same link and default_link.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0FD4")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0FD1")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								
								else if (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25")
								{
									// Tag is read whenever Content is P25, so a P25 with a null
									// Tag throws into the nvga catch, wParam 1021. Device 11E1
									// selects name and 11E0 selects name2, with one shared link.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "11E1")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "11E0")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name2")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name2")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								
								else if (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2")
								{
									// P25V2: device 1199 selects Rname and 1198 selects Rname2,
									// both using Rlink. P35V2 below gives 1199 the Rname2 role
									// instead.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "1199")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "Rname")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "Rlink")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_Rname")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_Rlink")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "1198")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "Rname2")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "Rlink")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_Rname2")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_Rlink")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "Q2452")
								{
									// Q2452 recognises only device 0FE3. Without it the nvga
									// fields keep their previous values.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "0FE3")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "name")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "link")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_name")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_link")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2")
								{
									// P35V2: device 119A selects Rname and 1199 selects Rname2,
									// both using Rlink.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "119A")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "Rname")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "Rlink")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_Rname")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_Rlink")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "1199")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "Rname2")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "Rlink")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_Rname2")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_Rlink")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									// P35V3: device 13D8 selects R3name with R3link, and 13D7
									// selects R3name2 with R3link2.
									XmlNodeList levelTwo = sec.ChildNodes;
									ManagementObjectSearcher moc = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
									foreach (ManagementObject mbo in moc.Get())
									{
										if (mbo["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
										{
											if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "13D8")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "R3name")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "R3link")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_R3name")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_R3link")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
											else if (mbo["PNPDeviceID"].ToString().Substring(17, 4) == "13D7")
											{
												foreach (XmlNode secT in levelTwo)
												{
													if (secT.Name == "R3name2")
													{
														nvga = secT.InnerText.ToString();
														clean(ref nvga);
														btn_nvga2.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "R3link2")
														nvgaLink = secT.InnerText.ToString();
													else if (secT.Name == "default_R3name2")
													{
														nvga_df = secT.InnerText.ToString();
														clean(ref nvga_df);
														btn_nvga1.Content = secT.Attributes["version"].Value;
													}
													else if (secT.Name == "default_R3link2")
														nvgaLink_df = secT.InnerText.ToString();
												}
											}
										}
									}
								}
								else if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
								{
									// P34GV2, Q2556V2 and Q2756V2 read the R names without
									// probing. U21MD appears in no nvga test, so it reads the
									// plain names in the final branch.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											nvga = secT.InnerText.ToString();
											clean(ref nvga);
											btn_nvga2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											nvgaLink = secT.InnerText.ToString();

										// A separate if rather than an else-if. A child has
										// exactly one name, so at most one of these tests matches
										// it, and the result is the same as a chain.
										if (secT.Name == "default_Rname")
										{
											nvga_df = secT.InnerText.ToString();
											clean(ref nvga_df);
											btn_nvga1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											nvgaLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// Default nvga pair for every model not tested above.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											nvga = secT.InnerText.ToString();
											clean(ref nvga);
											btn_nvga2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											nvgaLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											nvga_df = secT.InnerText.ToString();
											clean(ref nvga_df);
											btn_nvga1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											nvgaLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1021 identifies an nvga failure.
								UIntPtr wParam = new UIntPtr(1021);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "dlan")
						{
							try
							{
								// dlan reads the plain pair for every model, with no variant or
								// hardware split.
								XmlNodeList levelTwo = sec.ChildNodes;
								foreach (XmlNode secT in levelTwo)
								{
									if (secT.Name == "name")
									{
										dlan = secT.InnerText.ToString();
										clean(ref dlan);
										btn_dlan2.Content = secT.Attributes["version"].Value;
									}
									else if (secT.Name == "link")
										dlanLink = secT.InnerText.ToString();
									else if (secT.Name == "default_name")
									{
										dlan_df = secT.InnerText.ToString();
										clean(ref dlan_df);
										btn_dlan1.Content = secT.Attributes["version"].Value;
									}
									else if (secT.Name == "default_link")
										dlanLink_df = secT.InnerText.ToString();
								}
							}
							catch
							{
								// wParam 1023 identifies a dlan failure.
								UIntPtr wParam = new UIntPtr(1023);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "sda")
						{
							try
							{
								// The sda section follows the full six-model variant list, feeding
								// btn_Supdate1 and btn_Supdate2.
								if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "U21" && modelflag.Tag.ToString() == "U21MD") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2") || (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2") || (modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2"))
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											sda = secT.InnerText.ToString();
											clean(ref sda);
											btn_Supdate2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											sdaLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											sda_df = secT.InnerText.ToString();
											clean(ref sda_df);
											btn_Supdate1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											sdaLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3name")
										{
											sda = secT.InnerText.ToString();
											clean(ref sda);
											btn_Supdate2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "R3link")
											sdaLink = secT.InnerText.ToString();
										else if (secT.Name == "default_R3name")
										{
											sda_df = secT.InnerText.ToString();
											clean(ref sda_df);
											btn_Supdate1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_R3link")
											sdaLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// Default sda pair.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											sda = secT.InnerText.ToString();
											clean(ref sda);
											btn_Supdate2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											sdaLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											sda_df = secT.InnerText.ToString();
											clean(ref sda_df);
											btn_Supdate1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											sdaLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1024 identifies an sda failure.
								UIntPtr wParam = new UIntPtr(1024);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "smar_switch")
						{
							try
							{
								XmlNodeList levelTwo = sec.ChildNodes;
								foreach (XmlNode secT in levelTwo)
								{
									if (secT.Name == "name")
									{
										// Keeps the first 12 characters before trimming, so a name
										// shorter than 12 throws into the catch, wParam 1025. The
										// link keeps its full text.
										smar_switch = secT.InnerText.Substring(0,12).ToString();
										clean(ref smar_switch);
										btn_Sswitch2.Content = secT.Attributes["version"].Value;
									}
									else if (secT.Name == "link")
										smar_switchLink = secT.InnerText.ToString();
									else if (secT.Name == "default_name")
									{
										smar_switch_df = secT.InnerText.Substring(0, 12).ToString();
										clean(ref smar_switch_df);
										btn_Sswitch1.Content = secT.Attributes["version"].Value;
									}
									else if (secT.Name == "default_link")
										smar_switchLink_df = secT.InnerText.ToString();
								}
							}
							catch
							{
								UIntPtr wParam = new UIntPtr(1025);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "usb_backup")
						{
							try
							{
								// usb_backup reads the plain pair for every model.
								XmlNodeList levelTwo = sec.ChildNodes;
								foreach (XmlNode secT in levelTwo)
								{
									if (secT.Name == "name")
									{
										usb_backup = secT.InnerText.ToString();
										clean(ref usb_backup);
										btn_backup2.Content = secT.Attributes["version"].Value;
									}
									else if (secT.Name == "link")
										usb_backupLink = secT.InnerText.ToString();
									else if (secT.Name == "default_name")
									{
										usb_backup_df = secT.InnerText.ToString();
										clean(ref usb_backup_df);
										btn_backup1.Content = secT.Attributes["version"].Value;
									}
									else if (secT.Name == "default_link")
										usb_backupLink_df = secT.InnerText.ToString();
								}
							}
							catch
							{
								// wParam 1026 identifies a usb_backup failure.
								UIntPtr wParam = new UIntPtr(1026);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "bios")
						{
							try
							{
								// U2142 picks its BIOS element set from the machine's BIOS release
								// date in the registry instead of from Tag. Unlike the other BIOS
								// branches, it reads no second set, so biostemp and bios2 are not
								// set here.
								if (modelflag.Content.ToString()=="U2142")
								{
									String compareDate;
									String BIOSRd = "HARDWARE\\DESCRIPTION\\System\\BIOS";		//Get and fix the date of the local machine
									// Opening with writable true needs write rights on the key. A
									// refused open, a missing key (r is null) or a missing value
									// all throw into this section's catch, wParam 1027.
									RegistryKey r = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(BIOSRd, true);
									bios_now = (string)r.GetValue("BIOSReleaseDate");
									// This expects MM/dd/yyyy text. Trace with 05/20/2013:
									// Substring(5, 5) gives /2013 and Substring(0, 5) gives 05/20,
									// joined as /2013/05/20. The next line drops the leading slash
									// to give 2013/05/20. Shorter text throws into the catch.
									bios_now = bios_now.Substring(5, 5) + "/" + bios_now.Substring(0, 5);
									bios_now = bios_now.Substring(1, 10);
									compareDate = bios_now;
									// Splitting on slashes and concatenating gives 20130520 for
									// the example, an integer that orders like the date. output
									// starts null, and null plus a string is just that string.
									String[] arr = compareDate.Split('/');
									String output = null;
									for (int j = 0; j < arr.Length; j++)
									{
										output = output + arr[j];
									}
									// Three bands. Below 20130423 the plain names are read (date,
									// version, ec, link). From 20130423 through 20130519 the names
									// ending in 1 are read. From 20130520 on the names ending in 2
									// are read. Convert.ToInt32 throws on non-digit text, which
									// lands in the catch.
									if (Convert.ToInt32(output) < 20130520) // u2142, 1/2 model
									{
										if (Convert.ToInt32(output) < 20130423)
										{
											XmlNodeList levelTwo = sec.ChildNodes;
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "date")
													bios = secT.InnerText.ToString(); //u2142 version
												else if (secT.Name == "version")
												{
													btn_bios2.Tag = secT.InnerText.ToString(); //u2142 tag
													// Version text is trimmed, then cut to the part
													// after its last dot: 1.02.05 becomes 05, and text
													// with no dot stays whole. The result goes back into
													// the button's Tag, which the Content line after the
													// RAID check joins with ec.
													clean_temp  = btn_bios2.Tag.ToString();
													clean(ref clean_temp);
													if (clean_temp.Contains("."))
													{
														clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
													}
													btn_bios2.Tag = clean_temp;
												}
												else if (secT.Name == "ec")
													ec = secT.InnerText.ToString(); //u2142 ec
												else if (secT.Name == "link")
													biosLink = secT.InnerText.ToString(); //u2142 link
												else if (secT.Name == "default_date")
													bios_df = secT.InnerText.ToString(); //u2142 default version
												else if (secT.Name == "default_version")
												{
													btn_bios1.Tag = secT.InnerText.ToString(); //u2142 default tag
													clean_temp = btn_bios1.Tag.ToString();
													clean(ref clean_temp);
													if (clean_temp.Contains("."))
													{
														clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
													}
													btn_bios1.Tag = clean_temp;
												}
												else if (secT.Name == "default_ec")
													ec_df = secT.InnerText.ToString(); //u2142 default ec
												else if (secT.Name == "default_link")
													biosLink_df = secT.InnerText.ToString(); //u2142 default link
											}
										}
										else if (Convert.ToInt32(output) >= 20130423) // v2 models u2142, 2/2 model
										{
											// The middle band's names end in 1. The else-if test
											// is the complement of the one above, so one of the
											// two branches runs for any date below 20130520.
											XmlNodeList levelTwo = sec.ChildNodes;
											foreach (XmlNode secT in levelTwo)
											{
												if (secT.Name == "date1")
													bios = secT.InnerText.ToString(); //u2142 version
												else if (secT.Name == "version1")
												{
													btn_bios2.Tag = secT.InnerText.ToString(); //u2142 tag
													clean_temp = btn_bios2.Tag.ToString();
													clean(ref clean_temp);
													if (clean_temp.Contains("."))
													{
														clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
													}
													btn_bios2.Tag = clean_temp;
												}
												else if (secT.Name == "ec1")
													ec = secT.InnerText.ToString(); //u2142 ec
												else if (secT.Name == "link1")
													biosLink = secT.InnerText.ToString(); //u2142 link
												else if (secT.Name == "default_date1")
													bios_df = secT.InnerText.ToString(); //u2142 default version
												else if (secT.Name == "default_version1")
												{
													btn_bios1.Tag = secT.InnerText.ToString(); //u2142 default tag
													clean_temp = btn_bios1.Tag.ToString();
													clean(ref clean_temp);
													if (clean_temp.Contains("."))
													{
														clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
													}
													btn_bios1.Tag = clean_temp;
												}
												else if (secT.Name == "default_ec1")
													ec_df = secT.InnerText.ToString(); //u2142 default ec
												else if (secT.Name == "default_link1")
													biosLink_df = secT.InnerText.ToString(); //u2142 default link
											}
										}
									}
									else if (Convert.ToInt32(output) >= 20130520) // v3 models u2142, 3/2 model
									{
										// Dates from 20130520 onward read the names ending in 2.
										XmlNodeList levelTwo = sec.ChildNodes;
										foreach (XmlNode secT in levelTwo)
										{
											if (secT.Name == "date2")
												bios = secT.InnerText.ToString(); //u2142 version
											else if (secT.Name == "version2")
											{
												btn_bios2.Tag = secT.InnerText.ToString(); //u2142 tag
												clean_temp = btn_bios2.Tag.ToString();
												clean(ref clean_temp);
												if (clean_temp.Contains("."))
												{
													clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
												}
												btn_bios2.Tag = clean_temp;
											}
											else if (secT.Name == "ec2")
												ec = secT.InnerText.ToString(); //u2142 ec
											else if (secT.Name == "link2")
												biosLink = secT.InnerText.ToString(); //u2142 link
											else if (secT.Name == "default_date2")
												bios_df = secT.InnerText.ToString(); //u2142 default version
											else if (secT.Name == "default_version2")
											{
												btn_bios1.Tag = secT.InnerText.ToString(); //u2142 default tag
												clean_temp = btn_bios1.Tag.ToString();
												clean(ref clean_temp);
												if (clean_temp.Contains("."))
												{
													clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
												}
												btn_bios1.Tag = clean_temp;
											}
											else if (secT.Name == "default_ec2")
												ec_df = secT.InnerText.ToString(); //u2142 default ec
											else if (secT.Name == "default_link2")
												biosLink_df = secT.InnerText.ToString(); //u2142 default link
										}
									}
								}
								else if (modelflag.Content.ToString()=="U21" && modelflag.Tag.ToString() == "U21MD")
								{
									// U21MD reads MD-prefixed names. Unlike U2142 it also reads a
									// second BIOS set, MDdate2 and MDversion2, into bios2 and
									// biostemp, which the RAID check may swap in.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "MDdate")
											bios = secT.InnerText.ToString();
										else if (secT.Name == "MDdate2")
											bios2 = secT.InnerText.ToString();
										else if (secT.Name == "MDversion")
										{
											btn_bios2.Tag = secT.InnerText.ToString();
											clean_temp = btn_bios2.Tag.ToString();
											clean(ref clean_temp);
											if (clean_temp.Contains("."))
											{
												clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
											}
											btn_bios2.Tag = clean_temp;
										}
										else if (secT.Name == "MDversion2")
										{
											// The second version is trimmed and cut at its last
											// dot like the first, but it stays in biostemp instead
											// of a Tag. It reaches the button only if the RAID
											// check promotes it.
											biostemp = secT.InnerText.ToString();
											clean(ref biostemp);
											if (biostemp.Contains("."))
											{
												biostemp = biostemp.Substring(biostemp.LastIndexOf(".") + 1, biostemp.Length - (biostemp.LastIndexOf(".") + 1));
											}
										}
										else if (secT.Name == "MDec")
											ec = secT.InnerText.ToString();
										else if (secT.Name == "MDlink")
											biosLink = secT.InnerText.ToString();
										else if (secT.Name == "default_MDdate")
											bios_df = secT.InnerText.ToString();
										else if (secT.Name == "default_MDdate2")
											bios2_df = secT.InnerText.ToString();
										else if (secT.Name == "default_MDversion")
										{
											btn_bios1.Tag = secT.InnerText.ToString();
											clean_temp = btn_bios1.Tag.ToString();
											clean(ref clean_temp);
											if (clean_temp.Contains("."))
											{
												clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
											}
											btn_bios1.Tag = clean_temp;
										}
										else if (secT.Name == "default_MDversion2")
										{
											biostemp_df = secT.InnerText.ToString();
											clean(ref biostemp_df);
											if (biostemp_df.Contains("."))
											{
												biostemp_df = biostemp_df.Substring(biostemp_df.LastIndexOf(".") + 1, biostemp_df.Length - (biostemp_df.LastIndexOf(".") + 1));
											}
										}	
										else if (secT.Name == "default_MDec")
											ec_df = secT.InnerText.ToString();
										else if (secT.Name == "default_MDlink")
											biosLink_df = secT.InnerText.ToString();
									}
								}
								else if ((modelflag.Content.ToString() == "P34" && modelflag.Tag.ToString() == "P34GV2") || (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V2") || (modelflag.Content.ToString() == "P25" && modelflag.Tag.ToString() == "P25V2"))
								{
									// This list has only P34GV2, P35V2 and P25V2. U21MD was
									// handled above, and Q2556V2 and Q2756V2 fall through to the
									// final branch with plain names.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rdate")
											bios = secT.InnerText.ToString();
										else if (secT.Name == "Rdate2")
											bios2 = secT.InnerText.ToString();
										else if (secT.Name == "Rversion")
										{
											btn_bios2.Tag = secT.InnerText.ToString();
											clean_temp = btn_bios2.Tag.ToString();
											clean(ref clean_temp);
											if (clean_temp.Contains("."))
											{
												clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
											}
											btn_bios2.Tag = clean_temp;
										}
										else if (secT.Name == "Rversion2")
										{
											biostemp = secT.InnerText.ToString();
											clean(ref biostemp);
											if (biostemp.Contains("."))
											{
												biostemp = biostemp.Substring(biostemp.LastIndexOf(".") + 1, biostemp.Length - (biostemp.LastIndexOf(".") + 1));
											}
										}
										else if (secT.Name == "Rec")
											ec = secT.InnerText.ToString();
										else if (secT.Name == "Rlink")
											biosLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rdate")
											bios_df = secT.InnerText.ToString();
										else if (secT.Name == "default_Rdate2")
											bios2_df = secT.InnerText.ToString();
										else if (secT.Name == "default_Rversion")
										{
											btn_bios1.Tag = secT.InnerText.ToString();
											clean_temp = btn_bios1.Tag.ToString();
											clean(ref clean_temp);
											if (clean_temp.Contains("."))
											{
												clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
											}
											btn_bios1.Tag = clean_temp;
										}
										else if (secT.Name == "default_Rversion2")
										{
											biostemp_df = secT.InnerText.ToString();
											clean(ref biostemp_df);
											if (biostemp_df.Contains("."))
											{
												biostemp_df = biostemp_df.Substring(biostemp_df.LastIndexOf(".") + 1, biostemp_df.Length - (biostemp_df.LastIndexOf(".") + 1));
											}
										}	
										else if (secT.Name == "default_Rec")
											ec_df = secT.InnerText.ToString();
										else if (secT.Name == "default_Rlink")
											biosLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() == "P35" && modelflag.Tag.ToString() == "P35V3")
								{
									// P35V3 reads the R3 BIOS names, including the second set
									// R3date2 and R3version2.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "R3date")
											bios = secT.InnerText.ToString();
										else if (secT.Name == "R3date2")
											bios2 = secT.InnerText.ToString();
										else if (secT.Name == "R3version")
										{
											btn_bios2.Tag = secT.InnerText.ToString();
											clean_temp = btn_bios2.Tag.ToString();
											clean(ref clean_temp);
											if (clean_temp.Contains("."))
											{
												clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
											}
											btn_bios2.Tag = clean_temp;
										}
										else if (secT.Name == "R3version2")
										{
											biostemp = secT.InnerText.ToString();
											clean(ref biostemp);
											if (biostemp.Contains("."))
											{
												biostemp = biostemp.Substring(biostemp.LastIndexOf(".") + 1, biostemp.Length - (biostemp.LastIndexOf(".") + 1));
											}
										}
										else if (secT.Name == "R3ec")
											ec = secT.InnerText.ToString();
										else if (secT.Name == "R3link")
											biosLink = secT.InnerText.ToString();
										else if (secT.Name == "default_R3date")
											bios_df = secT.InnerText.ToString();
										else if (secT.Name == "default_R3date2")
											bios2_df = secT.InnerText.ToString();
										else if (secT.Name == "default_R3version")
										{
											btn_bios1.Tag = secT.InnerText.ToString();
											clean_temp = btn_bios1.Tag.ToString();
											clean(ref clean_temp);
											if (clean_temp.Contains("."))
											{
												clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
											}
											btn_bios1.Tag = clean_temp;
										}
										else if (secT.Name == "default_R3version2")
										{
											biostemp_df = secT.InnerText.ToString();
											clean(ref biostemp_df);
											if (biostemp_df.Contains("."))
											{
												biostemp_df = biostemp_df.Substring(biostemp_df.LastIndexOf(".") + 1, biostemp_df.Length - (biostemp_df.LastIndexOf(".") + 1));
											}
										}	
										else if (secT.Name == "default_R3ec")
											ec_df = secT.InnerText.ToString();
										else if (secT.Name == "default_R3link")
											biosLink_df = secT.InnerText.ToString();
									}
								}
								else if (modelflag.Content.ToString() != "U2142" || modelflag.Tag.ToString() != "U21MD" || modelflag.Tag.ToString() != "P34GV2" || modelflag.Tag.ToString() != "P35V2" || modelflag.Tag.ToString() != "P25V2" || modelflag.Tag.ToString() != "P35V3")
								{
									// U2142 took the first branch, so Content != U2142 is already
									// true for every model that gets here. This branch therefore
									// runs for all remaining models, and short-circuiting means
									// none of the Tag tests after it is evaluated.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "date")
											bios = secT.InnerText.ToString();
										else if (secT.Name == "date2")
											bios2 = secT.InnerText.ToString();
										else if (secT.Name == "version")
										{
											btn_bios2.Tag = secT.InnerText.ToString();
											clean_temp = btn_bios2.Tag.ToString();
											clean(ref clean_temp);
											if (clean_temp.Contains("."))
											{
												clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
											}
											btn_bios2.Tag = clean_temp;
										}
										else if (secT.Name == "version2")
										{
											biostemp = secT.InnerText.ToString();
											clean(ref biostemp);
											if (biostemp.Contains("."))
											{
												biostemp = biostemp.Substring(biostemp.LastIndexOf(".") + 1, biostemp.Length - (biostemp.LastIndexOf(".") + 1));
											}
										}
										else if (secT.Name == "ec")
											ec = secT.InnerText.ToString();
										else if (secT.Name == "link")
											biosLink = secT.InnerText.ToString();
										else if (secT.Name == "default_date")
											bios_df = secT.InnerText.ToString();
										else if (secT.Name == "default_date2")
											bios2_df = secT.InnerText.ToString();
										else if (secT.Name == "default_version")
										{
											btn_bios1.Tag = secT.InnerText.ToString();
											clean_temp = btn_bios1.Tag.ToString();
											clean(ref clean_temp);
											if (clean_temp.Contains("."))
											{
												clean_temp = clean_temp.Substring(clean_temp.LastIndexOf(".") + 1, clean_temp.Length - (clean_temp.LastIndexOf(".") + 1));
											}
											btn_bios1.Tag = clean_temp;
										}
										else if (secT.Name == "default_version2")
										{
											biostemp_df = secT.InnerText.ToString();
											clean(ref biostemp_df);
											if (biostemp_df.Contains("."))
											{
												biostemp_df = biostemp_df.Substring(biostemp_df.LastIndexOf(".") + 1, biostemp_df.Length - (biostemp_df.LastIndexOf(".") + 1));
											}
										}	
										else if (secT.Name == "default_ec")
											ec_df = secT.InnerText.ToString();
										else if (secT.Name == "default_link")
											biosLink_df = secT.InnerText.ToString();
									}
								}

								#region Check Raid
								// When a RAID drive was found, the second BIOS set replaces the
								// first for both rows if biostemp ends in R, or if its second
								// character is C or D. If both tests pass, the same values are
								// assigned twice. Both tests read biostemp, so a null value, or
								// one too short for a test, throws into the catch, and the Content
								// lines below are skipped.
								if (raid_exist)
								{
									if ((biostemp.Substring(biostemp.Length - 1, 1) == "R"))
									{
										// Promotes the second set. The Tags receive the cut-down
										// second versions, and bios and bios_df receive the second
										// dates.
										btn_bios2.Tag = biostemp;
										bios = bios2;
										btn_bios1.Tag = biostemp_df;
										bios_df = bios2_df;
									}
									// This test only reads biostemp, not biostemp_df, so the
									// official row follows whatever the latest row's second
									// version says.
									if ((biostemp.Substring(1, 1) == "C") || (biostemp.Substring(1, 1) == "D"))
									{
										btn_bios2.Tag = biostemp;
										bios = bios2;
										btn_bios1.Tag = biostemp_df;
										bios_df = bios2_df;
									}
								}
								#endregion

								// The button text is the version from the Tag, a spaced slash,
								// then the EC text. A Tag of 05 with ec set to E1 shows 05 / E1. A
								// Tag that is still null throws here into the catch.
								btn_bios2.Content = btn_bios2.Tag.ToString() + " / " + ec;
								btn_bios1.Content = btn_bios1.Tag.ToString() + " / " + ec_df;
							}
							catch
							{
								// wParam 1027 identifies a BIOS failure, including registry and
								// date-parsing errors on U2142.
								UIntPtr wParam = new UIntPtr(1027);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "ap")
						{
							try
							{
								// && binds tighter than ||. Q2556V2 uses the R names only under
								// Windows 8.1, while Q2756V2 uses them under any OS. Tag is read
								// only after Content matches.
								if (modelflag.Content.ToString() == "Q2556" && modelflag.Tag.ToString() == "Q2556V2" && osflag.Content.ToString() == "Windows 8.1" || modelflag.Content.ToString() == "Q2756" && modelflag.Tag.ToString() == "Q2756V2")
								{
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "Rname")
										{
											ap = secT.InnerText.ToString();
											clean(ref ap);
											btn_ap2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "Rlink")
											apLink = secT.InnerText.ToString();
										else if (secT.Name == "default_Rname")
										{
											ap_df = secT.InnerText.ToString();
											clean(ref ap_df);
											btn_ap1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_Rlink")
											apLink_df = secT.InnerText.ToString();
									}
								}
								else
								{
									// Default ap pair, including Q2556V2 under any OS other than
									// Windows 8.1.
									XmlNodeList levelTwo = sec.ChildNodes;
									foreach (XmlNode secT in levelTwo)
									{
										if (secT.Name == "name")
										{
											ap = secT.InnerText.ToString();
											clean(ref ap);
											btn_ap2.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "link")
											apLink = secT.InnerText.ToString();
										else if (secT.Name == "default_name")
										{
											ap_df = secT.InnerText.ToString();
											clean(ref ap_df);
											btn_ap1.Content = secT.Attributes["version"].Value;
										}
										else if (secT.Name == "default_link")
											apLink_df = secT.InnerText.ToString();
									}
								}
							}
							catch
							{
								// wParam 1028 identifies an ap failure.
								UIntPtr wParam = new UIntPtr(1028);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
						else if (sec.Name == "inteltxei")
						{
							// This section and the next five (intelmbi, intelSio, usb31, macro,
							// xsplit) have no try. A child without a version attribute throws out
							// of fromXML entirely, and any later sections, including update, are
							// then not read.
							foreach (XmlNode secT in sec.ChildNodes)
							{
								if (secT.Name == "name")
								{
									inteltxei = secT.InnerText.ToString();
									clean(ref inteltxei);
									btn_txe2.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "link")
									inteltxeiLink = secT.InnerText.ToString();
								else if (secT.Name == "default_name")
								{
									inteltxei_df = secT.InnerText.ToString();
									clean(ref inteltxei_df);
									btn_txe1.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "default_link")
									inteltxeiLink_df = secT.InnerText.ToString();
							}
						}
						else if (sec.Name == "intelmbi")
						{
							// intelmbi fills its fields and btn_mbi1 and btn_mbi2 with no model or
							// hardware test.
							foreach (XmlNode secT in sec.ChildNodes)
							{
								if (secT.Name == "name")
								{
									intelmbi = secT.InnerText.ToString();
									clean(ref intelmbi);
									btn_mbi2.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "link")
									intelmbiLink = secT.InnerText.ToString();
								else if (secT.Name == "default_name")
								{
									intelmbi_df = secT.InnerText.ToString();
									clean(ref intelmbi_df);
									btn_mbi1.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "default_link")
									intelmbiLink_df = secT.InnerText.ToString();
							}
						}
						else if (sec.Name == "intelSio")
						{
							// intelSio uses the same plain layout, feeding btn_Sio1 and btn_Sio2.
							foreach (XmlNode secT in sec.ChildNodes)
							{
								if (secT.Name == "name")
								{
									intelSio = secT.InnerText.ToString();
									clean(ref intelSio);
									btn_Sio2.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "link")
									intelSioLink = secT.InnerText.ToString();
								else if (secT.Name == "default_name")
								{
									intelSio_df = secT.InnerText.ToString();
									clean(ref intelSio_df);
									btn_Sio1.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "default_link")
									intelSioLink_df = secT.InnerText.ToString();
							}
						}
						else if (sec.Name == "usb31")
						{
							// usb31 uses the plain layout for every model, separate from the usb30
							// section and its P27K probe.
							foreach (XmlNode secT in sec.ChildNodes)
							{
								if (secT.Name == "name")
								{
									usb31 = secT.InnerText.ToString();
									clean(ref usb31);
									btn_usb312.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "link")
									usb31Link = secT.InnerText.ToString();
								else if (secT.Name == "default_name")
								{
									usb31_df = secT.InnerText.ToString();
									clean(ref usb31_df);
									btn_usb311.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "default_link")
									usb31Link_df = secT.InnerText.ToString();
							}
						}
						else if (sec.Name == "macro")
						{
							// macro uses the plain layout, feeding btn_macro1 and btn_macro2.
							foreach (XmlNode secT in sec.ChildNodes)
							{
								if (secT.Name == "name")
								{
									macro = secT.InnerText.ToString();
									clean(ref macro);
									btn_macro2.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "link")
									macroLink = secT.InnerText.ToString();
								else if (secT.Name == "default_name")
								{
									macro_df = secT.InnerText.ToString();
									clean(ref macro_df);
									btn_macro1.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "default_link")
									macroLink_df = secT.InnerText.ToString();
							}
						}
						else if (sec.Name == "xsplit")
						{
							// xsplit uses the plain layout, feeding btn_xsplit1 and btn_xsplit2.
							foreach (XmlNode secT in sec.ChildNodes)
							{
								if (secT.Name == "name")
								{
									xsplit = secT.InnerText.ToString();
									clean(ref xsplit);
									btn_xsplit2.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "link")
									xsplitLink = secT.InnerText.ToString();
								else if (secT.Name == "default_name")
								{
									xsplit_df = secT.InnerText.ToString();
									clean(ref xsplit_df);
									btn_xsplit1.Content = secT.Attributes["version"].Value;
								}
								else if (secT.Name == "default_link")
									xsplitLink_df = secT.InnerText.ToString();
							}
						}
						else if (sec.Name == "update")
						{
							try
							{
								// Reads the enable flag into u_check and up to ten description,
								// date and link triples, numbered 1 to 9 then A, into the wu
								// labels and link fields. u_check is used at the start of fromXML
								// to pick the catalogue folder, so a value read here takes effect
								// on the next call, not on the file already loaded.
								XmlNodeList levelTwo = sec.ChildNodes;
								foreach (XmlNode secT in levelTwo)
								{
									// Unlisted child names are ignored. A triple missing from the
									// catalogue leaves its labels and link as they were, so
									// entries from an earlier call can remain on screen.
									if (secT.Name == "enable")
										u_check = secT.InnerText.ToString();
									else if (secT.Name == "des1")
										wu11.Content = secT.InnerText.ToString();
									else if (secT.Name == "date1")
										wu12.Content = secT.InnerText.ToString();
									else if (secT.Name == "link1")
										wu1link = secT.InnerText.ToString();
									else if (secT.Name == "des2")
										wu21.Content = secT.InnerText.ToString();
									else if (secT.Name == "date2")
										wu22.Content = secT.InnerText.ToString();
									else if (secT.Name == "link2")
										wu2link = secT.InnerText.ToString();
									else if (secT.Name == "des3")
										wu31.Content = secT.InnerText.ToString();
									else if (secT.Name == "date3")
										wu32.Content = secT.InnerText.ToString();
									else if (secT.Name == "link3")
										wu3link = secT.InnerText.ToString();
									else if (secT.Name == "des4")
										wu41.Content = secT.InnerText.ToString();
									else if (secT.Name == "date4")
										wu42.Content = secT.InnerText.ToString();
									else if (secT.Name == "link4")
										wu4link = secT.InnerText.ToString();
									else if (secT.Name == "des5")
										wu51.Content = secT.InnerText.ToString();
									else if (secT.Name == "date5")
										wu52.Content = secT.InnerText.ToString();
									else if (secT.Name == "link5")
										wu5link = secT.InnerText.ToString();
									else if (secT.Name == "des6")
										wu61.Content = secT.InnerText.ToString();
									else if (secT.Name == "date6")
										wu62.Content = secT.InnerText.ToString();
									else if (secT.Name == "link6")
										wu6link = secT.InnerText.ToString();
									else if (secT.Name == "des7")
										wu71.Content = secT.InnerText.ToString();
									else if (secT.Name == "date7")
										wu72.Content = secT.InnerText.ToString();
									else if (secT.Name == "link7")
										wu7link = secT.InnerText.ToString();
									else if (secT.Name == "des8")
										wu81.Content = secT.InnerText.ToString();
									else if (secT.Name == "date8")
										wu82.Content = secT.InnerText.ToString();
									else if (secT.Name == "link8")
										wu8link = secT.InnerText.ToString();
									else if (secT.Name == "des9")
										wu91.Content = secT.InnerText.ToString();
									else if (secT.Name == "date9")
										wu92.Content = secT.InnerText.ToString();
									else if (secT.Name == "link9")
										wu9link = secT.InnerText.ToString();
									else if (secT.Name == "desA")
										wuA1.Content = secT.InnerText.ToString();
									else if (secT.Name == "dateA")
										wuA2.Content = secT.InnerText.ToString();
									else if (secT.Name == "linkA")
										wuAlink = secT.InnerText.ToString();
								}
							}
							catch
							{
								// wParam 1059 identifies a failure in the update section.
								UIntPtr wParam = new UIntPtr(1059);
								SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, IntPtr.Zero);
							}
						}
					}	
				}
			}
		}

        /// <summary>
        /// Trims leading and trailing white space in place and returns the result. Null stays null.
        /// </summary>
        private string clean(ref string s)
        {
            // Callers in this class ignore the return value and rely on the ref write, so a null
            // field stays null instead of throwing.
            if (s != null)
            {
                s = s.Trim();
            }
            return s;
        }
    }
}
