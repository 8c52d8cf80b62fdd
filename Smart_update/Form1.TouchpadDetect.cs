/*
 * Fills touchpadLn and touchpadLv for the requested touchpad driver. Models S1185 and S11 read
 * both values from fixed lines of an inf file. Every other model scans signed drivers through WMI
 * and compares cleaned descriptions with touchpad. Nothing runs when touchpad is null, and
 * failures broadcast MSG_SHOW with 1043.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        public void touchpad_detect()
        {
            try
            {
                if (touchpad != null)
                {
                    string kk = null;

                    if (modelLabel.Text == "S1185" || modelLabel.Text == "S11")
                    {

                        if (File.Exists(@"C:\Program Files\Elantech_0301\ETD_0301.inf"))
                        {
                            // Flag counts lines read, and the version is the 10 characters from
                            // index 21 of the fourteenth line (Flag 13). A hit resets Flag to 0 so
                            // the second pass counts from the file's start again.
                            int Flag = 0;
                            StreamReader sr1 = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", System.Text.Encoding.Default);

                            string Line = sr1.ReadLine();
                            while (Line != null)
                            {
                                if (Flag == 13)
                                {
                                    touchpadLv = ((string)Line).Substring(21, 10);
                                    Flag = 0;
                                    break;

                                }

                                Line = sr1.ReadLine();

                                Flag++;
                            }


                            // The second pass takes the name as 8 characters from index 12 of the
                            // thirteenth line (Flag 12). If the first pass ran out of lines, Flag
                            // keeps its final count and this pass counts on from there.
                            StreamReader sr2 = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", System.Text.Encoding.Default);

                            string Line2 = sr2.ReadLine();
                            while (Line2 != null)
                            {
                                if (Flag == 12)
                                {
                                    touchpadLn = ((string)Line2).Substring(12, 8);
                                    clean(ref touchpadLn);
                                    Flag = 0;
                                    break;

                                }

                                Line2 = sr2.ReadLine();

                                Flag++;
                            }

                        }


                    }

                    else if (modelLabel.Text != "S1185" && modelLabel.Text != "S11")
                    {
                        ManagementObjectSearcher mos1 = new ManagementObjectSearcher(@"root\CIMV2", @"SELECT * FROM Win32_PnPSignedDriver");
                        foreach (ManagementObject mo1 in mos1.Get())
                        {

                            if (mo1["Description"] != null)
                            {
                                kk = mo1["Description"].ToString();
                                clean(ref kk);

                                // There is no break, so when several drivers match, the last one
                                // wins. The stored name is cleaned afresh from the WMI value, and
                                // a null DriverVersion throws into the catch block.
                                if (kk == touchpad)
                                {
                                    touchpadLn = mo1["Description"].ToString();
                                    clean(ref touchpadLn);
                                    touchpadLv = mo1["DriverVersion"].ToString();
                                }
                            }
                        }

                    }

                }
            }

            catch
            {
                f3.TopMost = false;
                UIntPtr pixelId = new UIntPtr(1043);
                SendMessage(HWND_BROADCAST, MSG_SHOW, pixelId, IntPtr.Zero);//send message
            }
        }
    }
}
