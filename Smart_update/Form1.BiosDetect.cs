/*
 * Builds BIOS and EC version strings unless modelLabel names one of the sixteen listed models,
 * which get nothing. biosLn comes from the registry release date, biosLv from WMI's
 * SMBIOSBIOSVersion, and ecLn from two bytes of the raw SMBIOS table. Any exception stops the
 * remaining steps and broadcasts MSG_SHOW with 1050.
 */
using System;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        public void bios_detect()
        {
            try
            {
                if (modelLabel.Text != "P2742"  && modelLabel.Text != "Q1742" && modelLabel.Text != "X11" && modelLabel.Text != "Q2546" && modelLabel.Text != "P27K" && modelLabel.Text != "Q2556" && modelLabel.Text != "Q2452" && modelLabel.Text != "B10M"
                    && modelLabel.Text != "Q2756" && modelLabel.Text != "Q1700" && modelLabel.Text != "MRHM7AP" && modelLabel.Text != "Q2552" && modelLabel.Text != "P15" && modelLabel.Text != "P27G" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21")
                {
                    string path = @"HARDWARE\DESCRIPTION\System\BIOS";

                    RegistryKey BIOS = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);
                    biosLn = (string)BIOS.GetValue("BIOSReleaseDate");
                    // Reorders the date: "06/15/2020" becomes "/2020/06/15", and dropping the
                    // first character then gives "2020/06/15". A value shorter than 10 characters
                    // throws.
                    biosLn = biosLn.Substring(5, 5) + "/" + biosLn.Substring(0, 5);
                    biosLn = biosLn.Substring(1, 10);


                    //check BIOS Version 
                    ManagementObjectSearcher mos_bios = new ManagementObjectSearcher("SELECT * FROM win32_BIOS");
                    // Only the first result is used, since both paths break. After clean, the text
                    // past the last dot is kept, e.g. "F.10" becomes "10", while a version without
                    // a dot is kept whole.
                    foreach (ManagementObject mo_bios in mos_bios.Get())
                    {

                        biosLv = mo_bios["SMBIOSBIOSVersion"].ToString();
                        clean(ref biosLv);

                        if (!biosLv.Contains("."))
                        {
                            break;
                        }
                        biosLv = biosLv.Substring(biosLv.LastIndexOf(".") + 1, biosLv.Length - (biosLv.LastIndexOf(".") + 1));
                        break;

                    }

                    //check EC Version
                    string binaryStr = null;
                    string ecDate = null;
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\WMI", "SELECT * FROM MSSmBios_RawSMBiosTables");
                    // Each result overwrites the two strings, so the last table read wins. With no
                    // result binaryStr stays null and the Length check below throws.
                    foreach (ManagementObject mo_ecVer in searcher.Get())
                    {
                        byte[] bAy = (byte[])mo_ecVer["SMBiosData"];
                        // Byte 22 becomes a binary string and byte 23 a hex string. The loops
                        // below left-pad them to 8 and 2 characters, e.g. 5 becomes "101" and then
                        // "00000101", and 9 becomes "09".
                        binaryStr = Convert.ToString(int.Parse(bAy[22].ToString()), 2);
                        ecDate = Convert.ToString(int.Parse(bAy[23].ToString()), 16);
                    }

                    if (binaryStr.Length != 8)
                    {
                        for (int i = binaryStr.Length; i != 8; i++)
                        {
                            binaryStr = "0" + binaryStr;
                        }
                    }
                    if (ecDate.Length != 2)
                    {
                        for (int i = ecDate.Length; i != 2; i++)
                        {
                            ecDate = "0" + ecDate;
                        }
                    }

                    // ecLn is appended to, not reset, so it grows on each call. For byte 22 = 0x35
                    // ("00110101") and byte 23 = 9, the last bit "1" adds "F" and bits 5-6 "01"
                    // add "0". The date then adds "09", and the top four bits "0011" give hex "3",
                    // written as "T03". The result is that "F009T03" is appended.
                    if ((binaryStr.Substring(7, 1) == "0"))
                    {
                        ecLn = ecLn + "R";
                    }
                    else if ((binaryStr.Substring(7, 1) == "1"))
                    {
                        ecLn = ecLn + "F";
                    }


                    if (((binaryStr.Substring(5, 2) == "10")))//revision
                    {
                        ecLn = ecLn + "1";
                    }
                    else if (
                        (binaryStr.Substring(5, 2) == "11"))
                    {
                        ecLn = ecLn + "2";
                    }
                    else if
                        ((binaryStr.Substring(5, 2) == "00") || ((binaryStr.Substring(5, 2) == "01")))
                    {
                        ecLn = ecLn + "0";
                    }
                    ecLn = ecLn + ecDate;
                    // When the top four bits are all zero no T part is added.
                    if (binaryStr.Substring(0, 4) != "0000")//major and menior 
                    {
                        string temp = binaryStr.Substring(0, 4);
                        string temp2 = Convert.ToString(Convert.ToInt32(temp, 2), 16);

                        if (temp2.Length < 2)
                        {
                            ecLn = ecLn + "T0" + temp2;
                        }
                        else
                        {
                            ecLn = ecLn + "T" + temp2;
                        }


                    }
                }
            }
            catch
            {
                f3.TopMost = false;
                UIntPtr pixelId = new UIntPtr(1050);
                SendMessage(HWND_BROADCAST, MSG_SHOW, pixelId, IntPtr.Zero);
            }
        }
    }
}
