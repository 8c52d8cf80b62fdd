/*
 * Finds which drivers are installed for a set of hardware and software items and reads their
 * versions, and hides the UI row of any item the current model does not list. Each item has a
 * target name field (for example vga) and found-name and found-version fields ending in Ln and Lv.
 * Detection fills the found fields from WMI Description strings, matched exactly or by substring,
 * or from file version resources, fixed lines of installer text files, or a registry uninstall
 * entry. detect runs a full first pass, or, when resume names one item, waits a second and
 * rechecks only that item. The labels modelflag and osflag decide which source is used, and each
 * detector catches its own exceptions and broadcasts MSG_SHOW with a wParam value of its own.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Management;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Media.Animation;
using WindowsInput;


namespace SU
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{   
		/// <summary>
		/// A null target name means the current model has no such item, so its row is collapsed to
		/// zero height. Rows with two possible targets, such as chipset and chipset_Q1700, collapse
		/// only when both are null.
		/// </summary>
		void item_update()
		{
			if (chipset == null && chipset_Q1700 == null) stack_chipset.Height = 0;
			if (vga == null) stack_vga.Height = 0;
			if (nvga == null) stack_nvga.Height = 0;
			if (audio == null) stack_audio.Height = 0;
			if (lan == null) stack_lan.Height = 0;
			if (wifi == null && wifiver_x11 == null) stack_wifi.Height = 0;
			if (bt == null) stack_bt.Height = 0;
			if (cardreader == null && cardreader2 == null) stack_Creader.Height = 0;
			if (usb30 == null) stack_usb30.Height = 0;
			if (usb31 == null) stack_usb31.Height = 0;
			if (touchpad == null && touchpad_p27 == null) stack_Tpad.Height = 0;
			if (osd == null) stack_osd.Height = 0;
			if (intelrs == null && intelrs2 == null) stack_irst.Height = 0;
			if (intelme == null) stack_mei.Height = 0;
			if (sda == null) stack_Supdate.Height = 0;
			if (dlan == null) stack_dlan.Height = 0;
			if (hotkey == null) stack_hotkey.Height = 0;
			// The bios item also collapses bios_line, so the separator goes away with the row.
			if (bios == null) { stack_bios.Height = 0; bios_line.Height = 0; }
			if (smar_switch == null) stack_Sswitch.Height = 0;
			if (usb_backup == null) stack_backup.Height = 0;
			if (macro == null) stack_macro.Height = 0;
			if (ap == null) stack_ap.Height = 0;
			if (intelmbi == null) stack_mbi.Height = 0;
			if (inteltxei == null) stack_txe.Height = 0;
			if (intelSio == null) stack_Sio.Height = 0;
			// xsplit likewise takes outsource_line with it when it is absent.
			if (xsplit == null) 
			{ 
				outsource_line.Height = 0;
       		    stack_xsplit.Height = 0;
			}

            // Layout is updated first so that ScrollableHeight and ViewportHeight already reflect
            // the collapsed rows before bb's Maximum and ViewportSize are taken from them.
            aa.UpdateLayout();
            bb.Maximum = aa.ScrollableHeight;
            bb.ViewportSize = aa.ViewportHeight;
            bb.UpdateLayout();			
			}

		/// <summary>
		/// With resume null this is the full scan: first_all_detect covers most items in bulk
		/// passes, and the calls after it handle items that need their own sources. Otherwise
		/// resume names one item, and after a one-second pause only that item's detector runs. Some
		/// names share a detector: intelme, intelmbi and intelSio go to mei_detect, and intelrs and
		/// inteltxei go to irst_detect. An unrecognised resume value runs no detector.
		/// </summary>
		public void detect()
		{
			if (resume == null)
			{
				first_all_detect();///驅動偵測///////
				dlan_detect();
				cardreader_detect();
		        bt_detect();
		        osd_detect();
		        hotkey_detect();
		        sda_detect();
		        smar_switch_detect();
		        usb_backup_detect();
		        bios_detect();
		        ap_detect();
		        macro_detect();
				xsplit_detect();
			}
				else if (resume == "chipset") { Thread.Sleep(1000); chipset_detect(); }
				else if (resume == "intelme" || resume == "intelmbi" || resume == "intelSio") { Thread.Sleep(1000); mei_detect(); }
				else if (resume == "intelrs" || resume == "inteltxei") { Thread.Sleep(1000); irst_detect(); }
		        else if (resume == "vga")  { Thread.Sleep(1000); vga_detect(); }
		        else if (resume == "nvga")  { Thread.Sleep(1000); nvga_detect(); }
		        else if (resume == "lan")  { Thread.Sleep(1000); lan_detect(); }
		        else if (resume == "wifi")  { Thread.Sleep(1000); wifi_detect(); }
		        else if (resume == "dlan")  { Thread.Sleep(1000); dlan_detect(); }
		        else if (resume == "audio")  { Thread.Sleep(1000); audio_detect(); }
		        else if (resume == "cardreader")  { Thread.Sleep(1000); cardreader_detect(); }
		        else if (resume == "usb30")  { Thread.Sleep(1000); usb30_detect(); }
		        else if (resume == "usb31")  { Thread.Sleep(1000); usb31_detect(); }
		        else if (resume == "touchpad")  { Thread.Sleep(1000); touchpad_detect(); }
		        else if (resume == "bt")  { Thread.Sleep(1000); bt_detect(); }
		        else if (resume == "osd")  { Thread.Sleep(1000); osd_detect(); }
		        else if (resume == "hotkey")  { Thread.Sleep(1000); hotkey_detect(); }
		        else if (resume == "sda")  { Thread.Sleep(1000); sda_detect(); }
				else if (resume == "smar_switch") { Thread.Sleep(1000); smar_switch_detect(); }
			    else if (resume == "usb_backup") { Thread.Sleep(1000); usb_backup_detect(); }
		        else if (resume == "macro")  { Thread.Sleep(1000); macro_detect(); }
		        else if (resume == "bios")  { Thread.Sleep(1000); bios_detect(); }
		        else if (resume == "ap")  { Thread.Sleep(1000); ap_detect(); }
				else if (resume == "xsplit")  { Thread.Sleep(1000); xsplit_detect(); }
		        // resume is cleared only after the chosen detector returns, because irst_detect
		        // reads resume to pick its branch. The next call then defaults to a full scan.
		        resume = null;
			}
//-----------------------------------------------------------------------------------------			
		
        //主動搜尋
        public void first_all_detect()
        {
			// The three try blocks run independently, so a failure in one still lets the later
			// blocks fill their items.
			try
			{
				///Chipset///////
				ManagementObjectSearcher driver = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPEntity");

				// The loop stops at the first Plug and Play entity whose Description equals
				// chipset exactly. On model Q1700 under Windows 7, an entity equal to
				// chipset_Q1700 is accepted instead, and matching only happens while chipset is
				// set.
				foreach (ManagementObject drive in driver.Get())
				{
					string DriverName = null;
					if (drive["Description"] != null)
					{
						DriverName = drive["Description"].ToString().Trim();
						if (chipset != null && chipsetLn == null)
						{
							if (DriverName == chipset) { chipsetLn = DriverName; break; }
							else if (modelflag.Content.ToString() == "Q1700" && osflag.Content.ToString() == "Windows 7" && chipsetLn == null && DriverName == chipset_Q1700)
							{ chipsetLn = DriverName; break; }
						}
					}
				}

				// The installer's files are consulted only for these four OS labels. For any other
				// label chipsetLv keeps its earlier value, and if that is null the WMI fallback
				// below supplies it.
				if (osflag.Content.ToString() == "Windows 8" || osflag.Content.ToString() == "Windows 8.1" ||
					osflag.Content.ToString() == "Windows 7" || osflag.Content.ToString() == "Windows 10")
				{
					chipsetLv = null;
					if (File.Exists(@"C:\Program Files\Intel\Intel(R) Chipset Device Software\CSVer.dll"))
					{
						chipsetLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\Intel\Intel(R) Chipset Device Software\CSVer.dll").ProductVersion;
						if (chipsetLv.Split('.').Length < 4) { chipsetLv = chipsetLv + ".0"; }
					}
					else if (File.Exists(@"C:\Program Files (x86)\Intel\InfInst\readme.txt"))
					{
						// linenr is 0 while the first line is held and rises by one after each
						// further read, so linenr == 3 is the fourth line of the file. The version
						// is taken as the 10 characters starting at column 12. A shorter line
						// throws, and the catch below handles it.
						int linenr = 0;
						StreamReader sr = new StreamReader(@"C:\Program Files (x86)\Intel\InfInst\readme.txt", Encoding.Default);
						String willreadline = sr.ReadLine();
						while (willreadline != null) //檢查有內容
						{
							if (linenr == 3)
							{
								chipsetLv = willreadline.Substring(12, 10);
								linenr = 0; break;
							}
							willreadline = sr.ReadLine();
							linenr++;
						}
						
					}
				}

				if (chipsetLv == null || chipsetLv == "10.1.0.0")
				{
					ManagementObjectSearcher driver2 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");

					foreach (ManagementObject drive in driver2.Get())
					{
						if (drive["Description"] != null && drive["Description"].ToString().Trim() == chipset)
						{ chipsetLn = drive["Description"].ToString().Trim(); chipsetLv = drive["DriverVersion"].ToString(); }
					}
				}
			}
			catch
			{
				// The exception is swallowed and not rethrown. The wParam 1026 sets this chipset
				// block apart from the codes the other blocks send.
				UIntPtr wParam = (UIntPtr)1026;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}

			// One pass over the signed-driver list serves many items at once. Each item is guarded
			// by its Ln still being null, so the first matching entry wins and later duplicates
			// are ignored.
			try
			{		
				///Others///////
				ManagementObjectSearcher driver = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");

				foreach (ManagementObject drive in driver.Get())
				{
					string DriverName = null;
					if (drive["Description"] != null)
					{
						DriverName = drive["Description"].ToString().Trim();

						///INTEL### (Q2550) ###
						if (modelflag.Content.ToString() == "S10M" || modelflag.Content.ToString() == "Q2550" || modelflag.Content.ToString() == "Q21")
						{
							// intelmbi is only matched on models S10M, Q2550 and Q21. mei_detect
							// uses the same model split when it rechecks this item.
							if (intelmbi != null && intelmbiLn == null && DriverName == intelmbi)
							{ intelmbiLn = DriverName; intelmbiLv = drive["DriverVersion"].ToString(); }
						}
              
						///INTEL RAID (Q2550) ###
						if (intelrs != null && intelrsLn == null)
						{
							// raid_exist decides whether intelrs or intelrs2 is preferred. The
							// other name, or any Description containing "Chipset SATA RAID
							// Controller", is the fallback. Preference holds only within one
							// entry: whichever qualifying entry comes first sets intelrsLn, and
							// the guard then skips the rest.
							if (raid_exist == false)
							{
								if (DriverName == intelrs) { intelrsLn = DriverName; intelrsLv = drive["DriverVersion"].ToString(); }
								if (intelrsLn == null)
								{
									if (DriverName == intelrs2) { intelrsLn = DriverName; intelrsLv = drive["DriverVersion"].ToString(); }
									else if (DriverName.Contains("Chipset SATA RAID Controller")) { intelrsLn = DriverName; intelrsLv = drive["DriverVersion"].ToString(); }
								}
							}
							else if (raid_exist == true)
							{
								if (DriverName == intelrs2) { intelrsLn = DriverName; intelrsLv = drive["DriverVersion"].ToString(); }
								if (intelrsLn == null)
								{
									if (DriverName == intelrs) { intelrsLn = DriverName; intelrsLv = drive["DriverVersion"].ToString(); }
									else if (DriverName.Contains("Chipset SATA RAID Controller")) { intelrsLn = DriverName; intelrsLv = drive["DriverVersion"].ToString(); }
								}
							}
						}
                
						///INTEL### (S11B) ###
						if (modelflag.Content.ToString() == "S11B" && inteltxei != null && inteltxeiLn == null && DriverName == inteltxei)
						{ inteltxeiLn = drive["Description"].ToString().Trim(); inteltxeiLv = drive["DriverVersion"].ToString(); }
               
						// On S11B, inteltxei and intelSio both come from signed drivers. On S10M,
						// Q2550 and Q21, inteltxei is found in the system-driver pass below
						// instead.
						if (modelflag.Content.ToString() == "S11B" && intelSio != null && intelSioLn == null && DriverName == intelSio)
						{ intelSioLn = drive["Description"].ToString().Trim(); intelSioLv = drive["DriverVersion"].ToString(); }
						///VGA/////
						if (vga != null && vgaLn == null && DriverName == vga)
						{ vgaLn = DriverName; vgaLv = drive["DriverVersion"].ToString(); }
						///nVGA/////
						if (nvga != null && nvgaLn == null && DriverName == nvga)
						{ nvgaLn = DriverName; nvgaLv = drive["DriverVersion"].ToString(); }
						///WIFI/////    
						if (wifi != null && wifiLn == null && DriverName == wifi)
						{ wifiLn = DriverName; wifiLv = drive["DriverVersion"].ToString(); }
						///AUDIO///////
						if (audio != null && audioLn == null && DriverName == audio)
						{ audioLn = DriverName; audioLv = drive["DriverVersion"].ToString(); }
						///TOUCHPAD///////
						if (touchpad != null && touchpadLn == null)
						{
							// On these three models the touchpad name and version come from fixed
							// lines of an INF file, not from WMI. This file read repeats for each
							// WMI entry for as long as touchpadLn stays null.
							if (modelflag.Content.ToString() == "S1185" || modelflag.Content.ToString() == "S11" || modelflag.Content.ToString() == "S11B")
							{
								if (File.Exists(@"C:\Program Files\Elantech_0301\ETD_0301.inf"))
								{
									int linenr = 0;
									StreamReader sr = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", Encoding.Default);
									String willreadline = sr.ReadLine();
									while (willreadline != null) //檢查有內容
									{
										// linenr 13 is the fourteenth line. The version is the 10
										// characters from column 21.
										if (linenr == 13) { touchpadLv = willreadline.Substring(21, 10); linenr = 0; break; }
										willreadline = sr.ReadLine();
										linenr++;
									}
									// A second reader starts again at the top of the file. linenr
									// was reset to 0 at the earlier break, so linenr 12 picks the
									// thirteenth line, and the name is the 8 characters from
									// column 12, trimmed.
									StreamReader sr2 = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", Encoding.Default);
									String willreadline2 = sr2.ReadLine();
									while (willreadline2 != null) //檢查有內容
									{
										if (linenr == 12) { touchpadLn = willreadline2.Substring(12, 8).Trim(); linenr = 0; break; }
										willreadline2 = sr2.ReadLine();
										linenr++;
									}
								}
							}
							else if (modelflag.Content.ToString() != "S1185" && modelflag.Content.ToString() != "S11" && modelflag.Content.ToString() != "S11B")
							{
								// touchpad is tried first. touchpad2 only counts if the same entry
								// did not already set touchpadLn.
								if (DriverName == touchpad) { touchpadLn = DriverName; touchpadLv = drive["DriverVersion"].ToString(); }
								if (touchpad2 != null && touchpadLn == null && DriverName == touchpad2)
								{ touchpadLn = DriverName; touchpadLv = drive["DriverVersion"].ToString(); }
							}
						}
						///USB31///////     
						if (usb31 != null && usb31Ln == null && DriverName == usb31)
						{ usb31Ln = DriverName; usb31Lv = drive["DriverVersion"].ToString(); }

					}
				}
			}
			catch
			{
				UIntPtr wParam = (UIntPtr)1027;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}

			try
			{		
				// System drivers give a Description and a PathName. The names are matched here,
				// and the versions are read from each driver file's version resource after the
				// loop ends.
				ManagementObjectSearcher driver2 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_SystemDriver");

				foreach (ManagementObject drive in driver2.Get())
				{
					string DriverName = null;
					if (drive["Description"] != null)
					{
						DriverName = drive["Description"].ToString().Trim();

						///INTEL### (Q2550) ###
						if (modelflag.Content.ToString() != "S10M" && modelflag.Content.ToString() != "Q2550" && modelflag.Content.ToString() != "Q21" && intelme != null && intelmeLn == null && DriverName.Contains(intelme.Substring(0, 11)))
						{ intelmeLn = DriverName; mei_path = drive["PathName"].ToString(); }
               
						///INTEL### (S10M/Q2550) ###
						if (modelflag.Content.ToString() == "S10M" || modelflag.Content.ToString() == "Q2550" || modelflag.Content.ToString() == "Q21")
						{
							if (inteltxei != null && inteltxeiLn == null && DriverName == inteltxei)
							{ inteltxeiLn = DriverName; txe_path = drive["PathName"].ToString(); }
						}
              
						///LAN/////
						if (lan != null && lanLn == null && DriverName.Contains(lan) && DriverName.Contains("NT Driver"))
						{ lanLn = DriverName; lan_path = drive["PathName"].ToString(); }
						
						///USB30///////     
						if (usb30 != null && usb30Ln == null && DriverName.Contains("(R) USB 3.0"))
						{ usb30Ln = DriverName; usb30_path = drive["PathName"].ToString(); }
						

					}
				}

				///INTEL### ver (S10M/Q2550) ###
				if (txe_path != null && File.Exists(txe_path))//頭路不同,此處不能頭路合併(S10M/Q2550 沒有沒有 MEI)
				{
					// ProductVersion comes from the file's version resource. It is read only when
					// a path was captured and the file exists.
					inteltxeiLv = FileVersionInfo.GetVersionInfo(txe_path).ProductVersion;
				}
				
				///INTEL### ver (Q2550) ###
				if (mei_path != null && File.Exists(mei_path))//頭路不同,此處不能頭路合併(Q2550 沒有 TXEI)
				{
					intelmeLv = FileVersionInfo.GetVersionInfo(mei_path).ProductVersion;
				}
				
          		///LAN ver///
				if (lan_path != null && File.Exists(lan_path))
				{
					lanLv = FileVersionInfo.GetVersionInfo(lan_path).ProductVersion;
				}
				
				///USB30 ver///
				if (usb30_path != null && File.Exists(usb30_path))
				{
					usb30Lv = FileVersionInfo.GetVersionInfo(usb30_path).ProductVersion;
				}

			}
			catch
			{
				UIntPtr wParam = (UIntPtr)1028;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}
			
        }

		/// <summary>
		/// Rechecks the chipset with the same sources as the first block of first_all_detect, with
		/// a few differences. The exact match breaks without checking chipsetLn, so an earlier name
		/// is overwritten. CSVer.dll is checked under any OS, and the readme is read only for the
		/// four listed OS labels.
		/// </summary>
		public void chipset_detect()
		{
			try
			{
				if (chipset != null)
				{
					ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPEntity");

					foreach (ManagementObject p1 in p0.Get())
					{
						string DriverName = null;
						if (p1["Description"] != null)
						{
							DriverName = p1["Description"].ToString().Trim();
							if (DriverName == chipset) { chipsetLn = p1["Description"].ToString().Trim(); break; }
							else if (modelflag.Content.ToString() == "Q1700" && osflag.Content.ToString() == "Windows 7" && chipsetLn == null && DriverName == chipset_Q1700)
							{ chipsetLn = p1["Description"].ToString().Trim(); break; }
						}
					}
					
					if (File.Exists(@"C:\Program Files\Intel\Intel(R) Chipset Device Software\CSVer.dll"))
					{
						chipsetLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\Intel\Intel(R) Chipset Device Software\CSVer.dll").ProductVersion;
						if (chipsetLv.Split('.').Length < 4) { chipsetLv = chipsetLv + ".0"; }
					}
					else if (osflag.Content.ToString() == "Windows 8" || osflag.Content.ToString() == "Windows 8.1" ||
					   osflag.Content.ToString() == "Windows 7" || osflag.Content.ToString() == "Windows 10")
					{
						chipsetLv = null;
						if (File.Exists(@"C:\Program Files (x86)\Intel\InfInst\readme.txt"))
						{
							int linenr = 0;
							StreamReader sr = new StreamReader(@"C:\Program Files (x86)\Intel\InfInst\readme.txt", Encoding.Default);
							String willreadline = sr.ReadLine();
							while (willreadline != null) //檢查有內容
							{
								// As in first_all_detect, this is the fourth line, 10 characters
								// from column 12.
								if (linenr == 3) { chipsetLv = willreadline.Substring(12, 10); linenr = 0; break; }
								willreadline = sr.ReadLine();
								linenr++;
							}
						}
					}
               
					if (chipsetLv == null || chipsetLv == "10.1.0.0")
					{
						ManagementObjectSearcher p2 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");

						foreach (ManagementObject p3 in p2.Get())
						{
							if (p3["Description"] != null && p3["Description"].ToString().Trim() == chipset)
							{ chipsetLn = p3["Description"].ToString().Trim(); chipsetLv = p3["DriverVersion"].ToString(); }
						}
					}
				}
			}
			catch
			{
				// wParam 1029 marks a failure in this recheck.
				UIntPtr wParam = (UIntPtr)1029;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}
		}
		
		/// <summary>
		/// Picks a source by model. Models other than S10M, Q2550, Q21 and S11B recheck intelme
		/// through system drivers and the driver file. S10M, Q2550 and Q21 recheck intelmbi, and
		/// S11B rechecks intelSio, both from signed drivers.
		/// </summary>
		public void mei_detect()
		{		
			try
			{
				if (intelme != null || intelSio != null)
				{
					string DriverName = null;
          			if (modelflag.Content.ToString() != "S10M" && modelflag.Content.ToString() != "Q2550" && modelflag.Content.ToString() != "Q21" && modelflag.Content.ToString() != "S11B")
          			{
			          	///INTEL### ver (Q2550) ###
						string PathName = null;
						ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_SystemDriver");

						foreach (ManagementObject p1 in p0.Get())
						{
							if (p1["Description"] != null)
							{
								DriverName = p1["Description"].ToString().Trim();
								// There is no Ln guard here, so the last system driver whose
								// Description contains intelme's 11-character prefix sets the name
								// and path.
								if (DriverName.Contains(intelme.Substring(0, 11)))
								{ intelmeLn = DriverName; PathName = p1["PathName"].ToString(); }
							}
						}

						// File.Exists returns false for a null path, so when no driver matches,
						// intelmeLv keeps its previous value.
						if (File.Exists(PathName))
						{
							intelmeLv = FileVersionInfo.GetVersionInfo(PathName).ProductVersion;
						}						
					}
					else
					{
						///INTEL### ver (Q2550) ###
						if(modelflag.Content.ToString() == "S10M" || modelflag.Content.ToString() == "Q2550" || modelflag.Content.ToString() == "Q21")
						{
							ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
							foreach (ManagementObject p1 in p0.Get())
							{
								if (p1["Description"] != null)
								{
									DriverName = p1["Description"].ToString().Trim();
									// The last signed driver with an exact intelmbi match wins.
									// Nothing is cleared first, so old values remain when there is
									// no match.
									if (DriverName == intelmbi)
									{ intelmbiLn = p1["Description"].ToString().Trim(); intelmbiLv = p1["DriverVersion"].ToString(); }
								}
							}
						}///////////////////////////////////////////////////////////////////////////
						else if(modelflag.Content.ToString() == "S11B")
						{
							ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
							foreach (ManagementObject p1 in p0.Get())
							{
								if (p1["Description"] != null)
								{
									DriverName = p1["Description"].ToString().Trim();
									if (DriverName == intelSio)
									{ intelSioLn = p1["Description"].ToString().Trim(); intelSioLv = p1["DriverVersion"].ToString(); }
								}
							}
						}
					}
				}
			}
			catch
			{
				UIntPtr wParam = (UIntPtr)1030;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}
		}

		/// <summary>
		/// On S11B the RAID branch runs unless resume is "inteltxei", which is why detect clears
		/// resume only afterwards. S10M, Q2550 and Q21 always take the inteltxei branch.
		/// </summary>
		public void irst_detect()
		{	
			try
			{
				if (intelrs != null || inteltxei != null)
				{
					string DriverName = null;
          			if (modelflag.Content.ToString() != "S10M" && modelflag.Content.ToString() != "Q2550" && modelflag.Content.ToString() != "Q21" && (modelflag.Content.ToString() != "S11B" || resume != "inteltxei"))
          			{	          
						// The RAID recheck makes two passes. The first looks only for the
						// preferred name: intelrs when raid_exist is false, or intelrs2 when it is
						// true. The second pass takes the alternatives, but only if intelrsLv is
						// still null.
						if (raid_exist ==false)
						{
							ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");

							foreach (ManagementObject p1 in p0.Get())
							{
								if (p1["Description"] != null)
								{
									DriverName = p1["Description"].ToString().Trim();
									if (DriverName == intelrs)
									{ intelrsLn = p1["Description"].ToString().Trim(); intelrsLv = p1["DriverVersion"].ToString(); }
								}
							}
							
							// intelrsLv is not cleared before the first pass, so a version left
							// from an earlier run also skips this second pass. For example, with
							// raid_exist false, nothing equal to intelrs, and a null intelrsLv,
							// the second pass runs, and the last entry equal to intelrs2 or
							// containing the controller text wins.
							if (intelrsLv == null)//2nd
							{
								// Calling p0.Get() again runs the WMI query a second time instead
								// of reusing the first result.
								foreach (ManagementObject p1 in p0.Get())
								{
									if (p1["Description"] != null)
									{
										DriverName = p1["Description"].ToString().Trim();
										if (DriverName == intelrs2)
										{ intelrsLn = p1["Description"].ToString().Trim(); intelrsLv = p1["DriverVersion"].ToString(); }
										else if (DriverName.Contains("Chipset SATA RAID Controller"))
										{ intelrsLn = p1["Description"].ToString().Trim(); intelrsLv = p1["DriverVersion"].ToString(); }
									}
								}
							}															  
						}
						else if (raid_exist == true)
						{
							ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
							foreach (ManagementObject p1 in p0.Get())
							{
								if (p1["Description"] != null)
								{
									DriverName = p1["Description"].ToString().Trim();
									if (DriverName == intelrs2) { intelrsLn = p1["Description"].ToString().Trim(); intelrsLv = p1["DriverVersion"].ToString(); }
								}
							}
							
							if (intelrsLv == null)///2nd
							{
								foreach (ManagementObject p1 in p0.Get())
								{
									if (p1["Description"] != null)
									{
										DriverName = p1["Description"].ToString().Trim();
										if (DriverName == intelrs)
										{ intelrsLn = p1["Description"].ToString().Trim(); intelrsLv = p1["DriverVersion"].ToString(); }
										else if (DriverName.Contains("Chipset SATA RAID Controller"))
										{ intelrsLn = p1["Description"].ToString().Trim(); intelrsLv = p1["DriverVersion"].ToString(); }
									}
								}
							}
						}
					}
					else
					{
						///INTEL### ver (Q2550/S10M/Q21) ###
						if (modelflag.Content.ToString() == "Q2550" || modelflag.Content.ToString() == "S10M" || modelflag.Content.ToString() == "Q21")
						{						
							// On these models the inteltxei version is read from the system
							// driver's file, the same way first_all_detect does it.
							ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_SystemDriver");

							foreach (ManagementObject p1 in p0.Get())
							{
								if (p1["Description"] != null)
								{
									DriverName = p1["Description"].ToString().Trim();
									if (DriverName == inteltxei) { inteltxeiLn = DriverName; txe_path = p1["PathName"].ToString(); }
								}
							}

							if (txe_path != null && File.Exists(txe_path))
							{
								inteltxeiLv = FileVersionInfo.GetVersionInfo(txe_path).ProductVersion;
							}						
						}////////////////////////////////////////////////////////////////////////////
						///INTEL### ver (S11B) ###
						else if(modelflag.Content.ToString() == "S11B")
						{
							// On S11B, inteltxei comes from the signed-driver list with its
							// DriverVersion, and the last exact match wins.
							ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");
							foreach (ManagementObject p1 in p0.Get())
							{
								if (p1["Description"] != null)
								{
									DriverName = p1["Description"].ToString().Trim();
									if (DriverName == inteltxei)
									{ inteltxeiLn = p1["Description"].ToString().Trim(); inteltxeiLv = p1["DriverVersion"].ToString(); }
								}
							}
						}          
					}
				}
			}
			catch
			{
				// wParam 1031 marks a failure in this RAID or inteltxei recheck.
				UIntPtr wParam = (UIntPtr)1031;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}
		}
		
		/// <summary>
		/// Matches the signed-driver Description exactly with no break, so the last match sets
		/// vgaLn and vgaLv. With no match, the earlier values stay.
		/// </summary>
		public void vga_detect()
		{	
			try
			{
				///VGA/////
				if (vga != null)
				{
					ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");

					foreach (ManagementObject p1 in p0.Get())
					{
						if (p1["Description"] != null && p1["Description"].ToString().Trim() == vga)
						{ vgaLn = p1["Description"].ToString().Trim(); vgaLv = p1["DriverVersion"].ToString(); }
					}
				}
			}
			catch
			{
				UIntPtr wParam = (UIntPtr)1032;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}
		}
		
		/// <summary>
		/// Works like vga_detect, using the nvga target and fields.
		/// </summary>
		public void nvga_detect()
		{	
			try
			{
				///nVGA/////
				if (nvga != null)
				{
					ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");

					foreach (ManagementObject p1 in p0.Get())
					{
						if (p1["Description"] != null && p1["Description"].ToString().Trim() == nvga)
						{ nvgaLn = p1["Description"].ToString().Trim(); nvgaLv = p1["DriverVersion"].ToString(); }
					}
				}
			}
			catch
			{
				UIntPtr wParam = (UIntPtr)1033;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}
		}

		/// <summary>
		/// Uses the same rule as the system-driver pass, so the Description must contain lan and
		/// "NT Driver". The last such driver's PathName supplies the file version.
		/// </summary>
		public void lan_detect()
		{	
			try
			{
          		///LAN/////
				if (lan != null)
				{
					string DriverName = null;
					string PathName = null;
					ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_SystemDriver");

					foreach (ManagementObject p1 in p0.Get())
					{
						if (p1["Description"] != null)
						{
							DriverName = p1["Description"].ToString().Trim();
							if (DriverName.Contains(lan) && DriverName.Contains("NT Driver")) { lanLn = DriverName; PathName = p1["PathName"].ToString(); }
						}
					}

					// With no match, PathName is null, File.Exists returns false, and lanLv is
					// left unchanged.
					if (File.Exists(PathName))
					{
						lanLv = FileVersionInfo.GetVersionInfo(PathName).ProductVersion;
					}
				}
			}
			catch
			{
				UIntPtr wParam = (UIntPtr)1034;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}
		}

		/// <summary>
		/// Exact signed-driver match for wifi, where the last match wins. wifiver_x11 is not
		/// consulted here.
		/// </summary>
		public void wifi_detect()
		{	
			try
			{   
				///WIFI/////    
				if (wifi != null)
				{
					ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");

					foreach (ManagementObject p1 in p0.Get())
					{
						if (p1["Description"] != null && p1["Description"].ToString().Trim() == wifi)
						{ wifiLn = p1["Description"].ToString().Trim(); wifiLv = p1["DriverVersion"].ToString(); }
					}
				}
			}
			catch
			{
				UIntPtr wParam = (UIntPtr)1035;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}
		}
		
		/// <summary>
		/// dlan is read from installer files, not from WMI. S1082 uses the INF from one of two
		/// install folders, and S11B uses a registry uninstall entry. Other models set nothing.
		/// </summary>
		public void dlan_detect()
		{	
			try
			{
				if (dlan != null)
				{
					if (modelflag.Content.ToString() == "S1082")
					{
						if (File.Exists(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8 Drivers\64-bit\Ax88178.inf"))
						{
							int linenr = 0;
							StreamReader sr = new StreamReader(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8 Drivers\64-bit\Ax88178.inf", Encoding.Default);
							String willreadline = sr.ReadLine();
							while (willreadline != null) //檢查有內容
							{
								// linenr 1 is the second line, and the name is 47 characters from
								// column 2, trimmed. linenr 5 is the sixth line, and the version
								// is the 8 characters from column 11. Lines too short for these
								// ranges throw into the catch.
								if (linenr == 1) { dlanLn = willreadline.Substring(2, 47).Trim(); }
								else if (linenr == 5) { dlanLv = willreadline.Substring(11, 8); linenr = 0; break; }
								willreadline = sr.ReadLine();
								linenr++;
							}
						}
						else if (File.Exists(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8.X Drivers\64-bit\Ax88178.inf"))
						{
							int linenr = 0;
							StreamReader sr = new StreamReader(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8.X Drivers\64-bit\Ax88178.inf", Encoding.Default);
							String willreadline = sr.ReadLine();
							while (willreadline != null) //檢查有內容
							{
								// This second folder is read with the same line and column offsets
								// as the first.
								if (linenr == 1) { dlanLn = willreadline.Substring(2, 47).Trim(); }
								else if (linenr == 5) { dlanLv = willreadline.Substring(11, 8); linenr = 0; break; }
								willreadline = sr.ReadLine();
								linenr++;
							}
						}
					}
					else if (modelflag.Content.ToString() == "S11B")
					{
						if (File.Exists(@"C:\Program Files (x86)\Realtek\Realtek USB Ethernet Controller All-In-One Windows Driver\RTINSTALLER64.EXE"))//dlan
						{
							// The key is opened only when the installer executable exists.
							// OpenSubKey returns null for a missing key, and the call that follows
							// then throws into the catch with wParam 1036.
							RegistryKey RSubKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{04201224-2B34-4EE7-862B-B7BBF89DB3AB}", true);
							// DisplayName must equal dlan exactly. The stored name and version are
							// trimmed.
							if (RSubKey.GetValue("DisplayName") != null && RSubKey.GetValue("DisplayName").ToString() == dlan)
							{ dlanLn = RSubKey.GetValue("DisplayName").ToString().Trim(); dlanLv = RSubKey.GetValue("DisplayVersion").ToString().Trim(); }
							RSubKey.Close();
						}
					}
				}
			}
			catch
			{
				UIntPtr wParam = (UIntPtr)1036;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}
		}
		
		/// <summary>
		/// Exact signed-driver match for audio, where the last match wins and the old values remain
		/// if none matches.
		/// </summary>
		public void audio_detect()
		{	
			try
			{
				///AUDIO///////
				if (audio != null)
				{
					ManagementObjectSearcher p0 = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPSignedDriver");

					foreach (ManagementObject p1 in p0.Get())
					{
						if (p1["Description"] != null && p1["Description"].ToString().Trim() == audio)
						{ audioLn = p1["Description"].ToString().Trim(); audioLv = p1["DriverVersion"].ToString(); }
					}
				}
			}
			catch
			{
				UIntPtr wParam = (UIntPtr)1037;
				IntPtr lParam = IntPtr.Zero;
				SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, lParam);
			}
		}
		
	}
}
