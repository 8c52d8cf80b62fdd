/*
 * Decides, for each of many components, whether its *TF_df flag should be raised by comparing a
 * dotted version shown on a button against a stored *Lv string. In most blocks the same three-way
 * rule applies. A null *_df value clears the flag, a null *Lv value sets it, and otherwise the two
 * versions are compared part by part, with any difference setting the flag. A block that throws
 * leaves its flag as it was and broadcasts MSG_SHOW with a code specific to that block. BIOS and
 * EC use their own date and hexadecimal rules, and the EC result is then merged into biosTF_df.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SU
{
	public partial class MainWindow
	{
		/// <summary>
		/// Returns nothing; its only results are the *TF_df fields it assigns. It reads the Content
		/// or Tag of WPF buttons, so it has to run on the thread that owns those controls. From any
		/// other thread each read throws, lands in that block's catch and leaves the flag
		/// untouched. The blocks run top to bottom and do not depend on each other, except that the
		/// BIOS block combines the BIOS and EC results at its end.
		/// </summary>
		public void compare_official()
		{
			// Each component gets its own try. A malformed version in one block, which makes
			// Convert.ToInt32 throw, then skips only that component and does not abort the
			// comparisons after it. A failure here broadcasts code 1050.
			try
			{
				//CHIPSET  ==========================================================================================================
				if (chipset_df != null)
				{
					// When chipset_df is set but chipsetLv is null there is nothing to compare
					// against, so the flag is set to true outright.
					if (chipsetLv != null)
					{
						// Both strings are split on dots. The button text drives the loop, so its
						// part count decides how many parts are compared.
						string[] aState = btn_chipset1.Content.ToString().Split('.');
						string[] bState = chipsetLv.Split('.');
						// Walks the parts left to right and stops at the first decision. Example:
						// "10.1.3" against "10.1.4" is equal at parts 0 and 1, differs at part 2
						// and sets the flag true. "1.2" against "1.2.9" ends equal after two parts
						// and sets false, because the extra part of bState is never read. If
						// bState has fewer parts than aState and all the shared parts match,
						// indexing bState throws and the catch runs.
						for (int i = 0; i < aState.Length; i++)
						{
							// Each part is parsed as a decimal integer, so leading zeros do not
							// matter: "1.07" and "1.7" compare equal. A part with letters such as
							// "3a", or an empty part from "1..2", throws a FormatException.
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							// Newer and older are treated alike. Any difference in a part raises
							// the flag, so the flag means the two versions differ, not that one is
							// ahead.
							if (a1 > a3)
							{ chipsetTF_df = true; break; }
							if (a1 < a3)
							{ chipsetTF_df = true; break; }
							// Reached only when every earlier part was equal, because an unequal
							// part has already broken out of the loop. Equality on the last part
							// therefore means the whole version matched.
							if (i == aState.Length - 1 && a1 == a3)
							{ chipsetTF_df = false; break; }
						}
					}
					else if (chipsetLv == null)
					{ chipsetTF_df = true; }
				}
				else if (chipset_df == null)
				{ chipsetTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1050, IntPtr.Zero); }
			// Same rule for btn_irst1 against intelrsLv; a failure here broadcasts code 1051
			// instead of 1050.
			try
			{
				if (intelrs_df != null)
				{
					if (intelrsLv != null)
					{
						// The button text again sets the number of parts compared, so a longer
						// intelrsLv is only checked as far as the button's version reaches.
						string[] aState = btn_irst1.Content.ToString().Split('.');
						string[] bState = intelrsLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ intelrsTF_df = true; break; }
							if (a1 < a3)
							{ intelrsTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ intelrsTF_df = false; break; }
						}
					}
					else if (intelrsLv == null)
					{ intelrsTF_df = true; }
				}
				else if (intelrs_df == null)
				{ intelrsTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1051, IntPtr.Zero); }
			// VGA repeats the dotted comparison with btn_vga1 against vgaLv, writing vgaTF_df; its
			// failure code is 1052.
			try
			{
				//VGA  ======================================================================================================
				if (vga_df != null)
				{
					if (vgaLv != null)
					{
						string[] aState = btn_vga1.Content.ToString().Split('.');
						string[] bState = vgaLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ vgaTF_df = true; break; }
							if (a1 < a3)
							{ vgaTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ vgaTF_df = false; break; }
						}
					}
					else if (vgaLv == null)
					{ vgaTF_df = true; }
				}
				else if (vga_df == null)
				{ vgaTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1052, IntPtr.Zero); }
			// Compares btn_mei1 with intelmeLv and writes intelmeTF_df; failure code 1053.
			try
			{
				if (intelme_df != null)
				{
					if (intelmeLv != null)
					{
						string[] aState = btn_mei1.Content.ToString().Split('.');
						string[] bState = intelmeLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ intelmeTF_df = true; break; }
							if (a1 < a3)
							{ intelmeTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ intelmeTF_df = false; break; }
						}
					}
					else if (intelmeLv == null)
					{ intelmeTF_df = true; }
				}
				else if (intelme_df == null)
				{ intelmeTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1053, IntPtr.Zero); }
			// Compares btn_mbi1 with intelmbiLv into intelmbiTF_df; failure code 1054.
			try
			{
				//MBI  ======================================================================================================
				if (intelmbi_df != null)
				{
					if (intelmbiLv != null)
					{
						string[] aState = btn_mbi1.Content.ToString().Split('.');
						string[] bState = intelmbiLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ intelmbiTF_df = true; break; }
							if (a1 < a3)
							{ intelmbiTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ intelmbiTF_df = false; break; }
						}
					}
					else if (intelmbiLv == null)
					{ intelmbiTF_df = true; }
				}
				else if (intelmbi_df == null)
				{ intelmbiTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1054, IntPtr.Zero); }
			// Compares btn_txe1 with inteltxeiLv into inteltxeiTF_df; failure code 1055.
			try
			{
				if (inteltxei_df != null)
				{
					if (inteltxeiLv != null)
					{
						string[] aState = btn_txe1.Content.ToString().Split('.');
						string[] bState = inteltxeiLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ inteltxeiTF_df = true; break; }
							if (a1 < a3)
							{ inteltxeiTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ inteltxeiTF_df = false; break; }
						}
					}
					else if (inteltxeiLv == null)
					{ inteltxeiTF_df = true; }
				}
				else if (inteltxei_df == null)
				{ inteltxeiTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1055, IntPtr.Zero); }
			// Compares btn_Sio1 with intelSioLv. Its failure code is 1108, which is out of
			// sequence with the neighbouring blocks, so a code cannot be inferred from a block's
			// position.
			try
			{
				//IntelSIO  ======================================================================================================
				if (intelSio_df != null)
				{
					if (intelSioLv != null)
					{
						string[] aState = btn_Sio1.Content.ToString().Split('.');
						string[] bState = intelSioLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ intelSioTF_df = true; break; }
							if (a1 < a3)
							{ intelSioTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ intelSioTF_df = false; break; }
						}
					}
					else if (intelSioLv == null)
					{ intelSioTF_df = true; }
				}
				else if (intelSio_df == null)
				{ intelSioTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1108, IntPtr.Zero); }
			// Compares btn_audio1 with audioLv into audioTF_df; failure code 1056.
			try
			{
				if (audio_df != null)
				{
					if (audioLv != null)
					{
						string[] aState = btn_audio1.Content.ToString().Split('.');
						string[] bState = audioLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ audioTF_df = true; break; }
							if (a1 < a3)
							{ audioTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ audioTF_df = false; break; }
						}
					}
					else if (audioLv == null)
					{ audioTF_df = true; }
				}
				else if (audio_df == null)
				{ audioTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1056, IntPtr.Zero); }
			// Compares btn_lan1 with lanLv into lanTF_df; failure code 1057.
			try
			{
				//LAN---------------------------------------
				if (lan_df != null)
				{
					if (lanLv != null)
					{
						string[] aState = btn_lan1.Content.ToString().Split('.');
						string[] bState = lanLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ lanTF_df = true; break; }
							if (a1 < a3)
							{ lanTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ lanTF_df = false; break; }
						}
					}
					else if (lanLv == null)
					{ lanTF_df = true; }
				}
				else if (lan_df == null)
				{ lanTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1057, IntPtr.Zero); }
			// Compares btn_wifi1 with wifiLv into wifiTF_df; failure code 1058.
			try
			{
				//WIFI---------------------------------------
				if (wifi_df != null)
				{
					if (wifiLv != null)
					{
						string[] aState = btn_wifi1.Content.ToString().Split('.');
						string[] bState = wifiLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ wifiTF_df = true; break; }
							if (a1 < a3)
							{ wifiTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ wifiTF_df = false; break; }
						}
					}
					else if (wifiLv == null)
					{ wifiTF_df = true; }
				}
				else if (wifi_df == null)
				{ wifiTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1058, IntPtr.Zero); }
			// Compares btn_usb301 with usb30Lv into usb30TF_df; failure code 1059.
			try
			{
				//usb30---------------------------------------
				if (usb30_df != null)
				{
					if (usb30Lv != null)
					{
						string[] aState = btn_usb301.Content.ToString().Split('.');
						string[] bState = usb30Lv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ usb30TF_df = true; break; }
							if (a1 < a3)
							{ usb30TF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ usb30TF_df = false; break; }
						}
					}
					else if (usb30Lv == null)
					{ usb30TF_df = true; }
				}
				else if (usb30_df == null)
				{ usb30TF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1059, IntPtr.Zero); }
			// Compares btn_usb311 with usb31Lv; this block reports failure with 1112, another code
			// outside the running sequence.
			try
			{
				//usb31---------------------------------------
				if (usb31_df != null)
				{
					if (usb31Lv != null)
					{
						string[] aState = btn_usb311.Content.ToString().Split('.');
						string[] bState = usb31Lv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ usb31TF_df = true; break; }
							if (a1 < a3)
							{ usb31TF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ usb31TF_df = false; break; }
						}
					}
					else if (usb31Lv == null)
					{ usb31TF_df = true; }
				}
				else if (usb31_df == null)
				{ usb31TF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1112, IntPtr.Zero); }
			// Compares btn_Creader1 with cardreaderLv into cardreaderTF_df; failure code 1060.
			try
			{
				//    cardreader ======================================================================================================
				if (cardreader_df != null)
				{
					if (cardreaderLv != null)
					{
						string[] aState = btn_Creader1.Content.ToString().Split('.');
						string[] bState = cardreaderLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ cardreaderTF_df = true; break; }
							if (a1 < a3)
							{ cardreaderTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ cardreaderTF_df = false; break; }
						}
					}
					else if (cardreaderLv == null)
					{ cardreaderTF_df = true; }
				}
				else if (cardreader_df == null)
				{ cardreaderTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1060, IntPtr.Zero); }
			// Compares btn_osd1 with osdLv into osdTF_df; failure code 1061.
			try
			{
				//OSD ======================================================================================================
				if (osd_df != null)
				{
					if (osdLv != null)
					{
						string[] aState = btn_osd1.Content.ToString().Split('.');
						string[] bState = osdLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ osdTF_df = true; break; }
							if (a1 < a3)
							{ osdTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ osdTF_df = false; break; }
						}
					}
					else if (osdLv == null)
					{ osdTF_df = true; }
				}
				else if (osd_df == null)
				{ osdTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1061, IntPtr.Zero); }
			// Failure code 1062. This block differs from the others when hotkeyLv is null.
			try
			{
				if (hotkey_df != null)
				{
					// Unlike the other blocks, a null hotkeyLv sets hotkeyTF_df only when
					// modelflag's Content is one of the listed model strings. For any other model
					// no branch runs and the flag keeps whatever value it had before this call.
					if (hotkeyLv != null)
					{
						string[] aState = btn_hotkey1.Content.ToString().Split('.');
						string[] bState = hotkeyLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ hotkeyTF_df = true; break; }
							if (a1 < a3)
							{ hotkeyTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ hotkeyTF_df = false; break; }
						}
					}
					else if ((hotkeyLv == null) && (modelflag.Content.ToString() == "P2742" || modelflag.Content.ToString() == "Q1742" || modelflag.Content.ToString() == "X11" || modelflag.Content.ToString() == "Q2546" || modelflag.Content.ToString() == "P27K" || modelflag.Content.ToString() == "Q2556" || modelflag.Content.ToString() == "Q2452" || modelflag.Content.ToString() == "Q2756" || modelflag.Content.ToString() == "Q1700" || modelflag.Content.ToString() == "Q2552" || modelflag.Content.ToString() == "P15" || modelflag.Content.ToString() == "P27G" || modelflag.Content.ToString() == "Q2550" || modelflag.Content.ToString() == "Q21" || modelflag.Content.ToString() == "P17"))
					{ hotkeyTF_df = true; }
				}
				else if (hotkey_df == null)
				{ hotkeyTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1062, IntPtr.Zero); }
			// Compares btn_bt1 with btLv into btTF_df; failure code 1063.
			try
			{
				// BT ======================================================================================================
				if (bt_df != null)
				{
					if (btLv != null)
					{
						string[] aState = btn_bt1.Content.ToString().Split('.');
						string[] bState = btLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ btTF_df = true; break; }
							if (a1 < a3)
							{ btTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ btTF_df = false; break; }
						}
					}
					else if (btLv == null)
					{ btTF_df = true; }
				}
				else if (bt_df == null)
				{ btTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1063, IntPtr.Zero); }
			// Compares btn_Tpad1 with touchpadLv into touchpadTF_df; failure code 1064.
			try
			{
				//Touchpad---------------------------------------
				if (touchpad_df != null)
				{
					if (touchpadLv != null)
					{
						string[] aState = btn_Tpad1.Content.ToString().Split('.');
						string[] bState = touchpadLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ touchpadTF_df = true; break; }
							if (a1 < a3)
							{ touchpadTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ touchpadTF_df = false; break; }
						}
					}
					else if (touchpadLv == null)
					{ touchpadTF_df = true; }
				}
				else if (touchpad_df == null)
				{ touchpadTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1064, IntPtr.Zero); }
			// Compares btn_nvga1 with nvgaLv into nvgaTF_df; failure code 1065.
			try
			{
				//NV VGA---------------------------------------
				if (nvga_df != null)
				{
					if (nvgaLv != null)
					{
						string[] aState = btn_nvga1.Content.ToString().Split('.');
						string[] bState = nvgaLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ nvgaTF_df = true; break; }
							if (a1 < a3)
							{ nvgaTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ nvgaTF_df = false; break; }
						}
					}
					else if (nvgaLv == null)
					{ nvgaTF_df = true; }
				}
				else if (nvga_df == null)
				{ nvgaTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1065, IntPtr.Zero); }
			// Compares btn_dlan1 with dlanLv into dlanTF_df; failure code 1066.
			try
			{
				if (dlan_df != null)
				{
					if (dlanLv != null)
					{
						string[] aState = btn_dlan1.Content.ToString().Split('.');
						string[] bState = dlanLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ dlanTF_df = true; break; }
							if (a1 < a3)
							{ dlanTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ dlanTF_df = false; break; }
						}
					}
					else if (dlanLv == null)
					{ dlanTF_df = true; }
				}
				else if (dlan_df == null)
				{ dlanTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1066, IntPtr.Zero); }
			// Failure code 1067. This block checks a name before it checks the version.
			try
			{
				if (sda_df != null)
				{
					// When sdaLn is exactly "Smart Driver Agent", the flag is set true and sdaLv
					// is never looked at, even if it would match the button. Any other sdaLn,
					// including null, falls through to the usual comparison.
					if (sdaLn == "Smart Driver Agent")
					{ sdaTF_df = true; }
					else if (sdaLv != null)
					{
						string[] aState = btn_Supdate1.Content.ToString().Split('.');
						string[] bState = sdaLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ sdaTF_df = true; break; }
							if (a1 < a3)
							{ sdaTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ sdaTF_df = false; break; }
						}
					}
					else if (sdaLv == null)
					{ sdaTF_df = true; }
				}
				else if (sda_df == null)
				{ sdaTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1067, IntPtr.Zero); }
			// Compares btn_Sswitch1 with smar_switchLv into smar_switchTF_df; failure code 1068.
			try
			{
				//smar_switch ========================================
				if (smar_switch_df != null)
				{
					if (smar_switchLv != null)
					{
						string[] aState = btn_Sswitch1.Content.ToString().Split('.');
						string[] bState = smar_switchLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ smar_switchTF_df = true; break; }
							if (a1 < a3)
							{ smar_switchTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ smar_switchTF_df = false; break; }
						}
					}
					else if (smar_switchLv == null)
					{ smar_switchTF_df = true; }
				}
				else if (smar_switch_df == null)
				{ smar_switchTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1068, IntPtr.Zero); }
			// Compares btn_backup1 with usb_backupLv into usb_backupTF_df; failure code 1069.
			try
			{
				if (usb_backup_df != null)
				{
					if (usb_backupLv != null)
					{
						string[] aState = btn_backup1.Content.ToString().Split('.');
						string[] bState = usb_backupLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ usb_backupTF_df = true; break; }
							if (a1 < a3)
							{ usb_backupTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ usb_backupTF_df = false; break; }
						}
					}
					else if (usb_backupLv == null)
					{ usb_backupTF_df = true; }
				}
				else if (usb_backup_df == null)
				{ usb_backupTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1069, IntPtr.Zero); }
			// Compares btn_macro1 with macroLv into macroTF_df; failure code 1097.
			try
			{
				//macro_ =======================================================================================================
				if (macro_df != null)
				{
					if (macroLv != null)
					{
						string[] aState = btn_macro1.Content.ToString().Split('.');
						string[] bState = macroLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ macroTF_df = true; break; }
							if (a1 < a3)
							{ macroTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ macroTF_df = false; break; }
						}
					}
					else if (macroLv == null)
					{ macroTF_df = true; }
				}
				else if (macro_df == null)
				{ macroTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1097, IntPtr.Zero); }
			// Compares btn_xsplit1 with xsplitLv into xsplitTF_df; failure code 1104.
			try
			{
				//  xsplit_ ============================================================================================================
				if (xsplit_df != null)
				{
					if (xsplitLv != null)
					{
						string[] aState = btn_xsplit1.Content.ToString().Split('.');
						string[] bState = xsplitLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ xsplitTF_df = true; break; }
							if (a1 < a3)
							{ xsplitTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ xsplitTF_df = false; break; }
						}
					}
					else if (xsplitLv == null)
					{ xsplitTF_df = true; }
				}
				else if (xsplit_df == null)
				{ xsplitTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1104, IntPtr.Zero); }
			// The outer guard is biosLv, not bios_df. A null biosLv skips BIOS and EC entirely,
			// and both flags keep their previous values. A null bios_df skips only the BIOS
			// comparison, and EC is still checked. Code 1070 covers failures in both.
			try
			{
				// BIOS EC ======================================================================================================
				if (biosLv != null)
				{
					if (bios_df != null)
					{
						// biosLn and bios_df are split on '/' and their pieces are joined back
						// without separators, so "12/34/56" becomes "123456", which is then
						// compared as one decimal integer. The loop runs over the piece count of
						// biosLn, and fewer pieces in bios_df make the indexing throw.
						string[] aState = biosLn.Split('/');
						string[] bState = bios_df.Split('/');
						// Starting from null works because C# string concatenation treats null as
						// empty, so the first += yields just the first piece.
						string a1 = null, a3 = null;
						for (int i = 0; i < aState.Length; i++)
						{
							a1 += aState[i];
							a3 += bState[i];
						}
						// Any difference in the joined number sets biosTF_df; only equal values
						// fall through to the suffix check. A joined value above int.MaxValue
						// (2147483647) throws an OverflowException.
						if (Convert.ToInt32(a1) > Convert.ToInt32(a3))
						{ biosTF_df = true; }
						else if (Convert.ToInt32(a1) < Convert.ToInt32(a3))
						{ biosTF_df = true; }
						else if (Convert.ToInt32(a1) == Convert.ToInt32(a3))
						{
							// af is the text after the last '.' of biosLv, and bf is the same for
							// btn_bios1's Tag. With no dot, LastIndexOf gives -1 and the whole
							// string is taken. Example: "X.305T2" gives "305T2".
							string af = biosLv.Substring(biosLv.LastIndexOf(".") + 1, biosLv.Length - biosLv.LastIndexOf(".") - 1);
							string bf = btn_bios1.Tag.ToString().Substring(btn_bios1.Tag.ToString().LastIndexOf(".") + 1, btn_bios1.Tag.ToString().Length - btn_bios1.Tag.ToString().LastIndexOf(".") - 1);
							// Everything from the last 'T' onward is dropped, so "305T2" becomes
							// "305". A suffix that starts with 'T' becomes empty, and the
							// Substring on the next check then throws into the catch.
							if (af.Contains("T"))
							{ af = af.Substring(0, af.LastIndexOf("T")); }
							if (bf.Contains("T"))
							{ bf = bf.Substring(0, bf.LastIndexOf("T")); }
							// Either suffix ending in 'R' counts as a match. Otherwise, if the
							// second character of either suffix is A to D, the suffixes must be
							// exactly equal. If neither applies, both are parsed as hex: equal
							// clears the flag and af below bf sets it, e.g. 0x305 = 773 against
							// 0x306 = 774. When af is above bf no branch runs, and biosTF_df keeps
							// its earlier value.
							if ((af.Substring(af.Length - 1, 1) == "R") || (bf.Substring(bf.Length - 1, 1) == "R"))
							{
								biosTF_df = false;
								// Only in this 'R' case is the button's Tag reassigned, and only
								// when biosLv matches biostemp_df exactly.
								if (biosLv == biostemp_df)
								{ btn_bios1.Tag = biostemp_df; }
							}
							else if (af.Substring(1, 1) == "A" || af.Substring(1, 1) == "B" || af.Substring(1, 1) == "C" || af.Substring(1, 1) == "D" || bf.Substring(1, 1) == "A" || bf.Substring(1, 1) == "B" || bf.Substring(1, 1) == "C" || bf.Substring(1, 1) == "D")
							{ if (af == bf) { biosTF_df = false; } else if (af != bf) { biosTF_df = true; } }
							else if (Convert.ToInt32(af, 16) == Convert.ToInt32(bf, 16))
							{ biosTF_df = false; }
							else if (Convert.ToInt32(af, 16) < Convert.ToInt32(bf, 16))
							{ biosTF_df = true; }
						}
					}
					// EC is compared whenever ecLn is non-null, whether or not bios_df was null.
					// Each string is read as one leading character that is skipped, then hex
					// digits, optionally followed by 'T' and more hex digits.
					if (ecLn != null)
					{
						// If only one string has a 'T', the two are counted as different. Without
						// any 'T', everything after the first character is parsed as hex, and
						// inequality in either direction sets the flag.
						if (ecLn.Contains("T") && ec_df.Contains("T"))
						{
							// With a 'T' in both, the part between the first character and the
							// first 'T', and the part after that 'T', are each parsed as hex.
							// Example: "E1AT3" yields 0x1A = 26 and 0x3 = 3, so "E1AT4" matches on
							// the first part and differs on the second.
							int index1 = ecLn.IndexOf("T");
							int index2 = ec_df.IndexOf("T");
							if (Convert.ToInt32(ecLn.Substring(1, index1 - 1), 16) == Convert.ToInt32(ec_df.Substring(1, index2 - 1), 16))
							{
								// Reached only when the parts before 'T' are equal, so the tail
								// after 'T' decides on its own.
								if (Convert.ToInt32(ecLn.Substring(index1 + 1, ecLn.Length - (index1 + 1)), 16) == Convert.ToInt32(ec_df.Substring(index2 + 1, ec_df.Length - (index2 + 1)), 16))
								{ ecTF_df = false; }
								else
								{ ecTF_df = true; }
							}
							else
							{ ecTF_df = true; }
						}
						else if (ec_df.Contains("T"))
						{ ecTF_df = true; }
						else if (ecLn.Contains("T"))
						{ ecTF_df = true; }
						else if (Convert.ToInt32(ec_df.Substring(1, ec_df.Length - 1), 16) == Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
						{ ecTF_df = false; }
						else if (Convert.ToInt32(ec_df.Substring(1, ec_df.Length - 1), 16) < Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
						{ ecTF_df = true; }
						else if (Convert.ToInt32(ec_df.Substring(1, ec_df.Length - 1), 16) > Convert.ToInt32(ecLn.Substring(1, ecLn.Length - 1), 16))
						{ ecTF_df = true; }
					}
					// Folds EC into BIOS: biosTF_df ends false only when both flags are false.
					// biosLv is non-null here because of the outer guard, so ecLn alone decides
					// whether the merge happens. If bios_df was null, biosTF_df carries its value
					// from before this call into the merge.
					if (biosLv != null && ecLn != null)
					{
						if (biosTF_df == false && ecTF_df == false)
						{ biosTF_df = false; }
						else
						{ biosTF_df = true; }
					}
				}
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1070, IntPtr.Zero); }
			// The last block compares btn_ap1 with apLv into apTF_df using the dotted rule;
			// failure code 1071.
			try
			{
				//AP =======================================================================================================
				if (ap_df != null)
				{
					if (apLv != null)
					{
						string[] aState = btn_ap1.Content.ToString().Split('.');
						string[] bState = apLv.Split('.');
						for (int i = 0; i < aState.Length; i++)
						{
							int a1 = Convert.ToInt32(aState[i]);
							int a3 = Convert.ToInt32(bState[i]);
							if (a1 > a3)
							{ apTF_df = true; break; }
							if (a1 < a3)
							{ apTF_df = true; break; }
							if (i == aState.Length - 1 && a1 == a3)
							{ apTF_df = false; break; }
						}
					}
					else if (apLv == null)
					{ apTF_df = true; }
				}
				else if (ap_df == null)
				{ apTF_df = false; }
			}
			catch { SendMessage(HWND_BROADCAST, MSG_SHOW, (UIntPtr)1071, IntPtr.Zero); }
		}
	}
}
