/*
 * Reads the OSD utility's name and version from the version resource of its executable, when osd
 * is set and the file exists. Failures broadcast MSG_SHOW with 1045.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        public void osd_detect()
        {
            try
            {
                if (osd != null)
                {
                    if (File.Exists(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe"))
                    {//smart OSD
                        // The name is the 16 characters from index 9 of ProductName, and the
                        // version is the 5 characters from index 2 of ProductVersion. Shorter
                        // strings throw into the catch block.
                        osdLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe").ProductName.Substring(9, 16);
                        clean(ref osdLn);
                        osdLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe").ProductVersion.Substring(2, 5);

                    }
                }
            }

            catch
            {
                f3.TopMost = false;
                UIntPtr pixelId = new UIntPtr(1045);
                SendMessage(HWND_BROADCAST, MSG_SHOW, pixelId, IntPtr.Zero);
            }
        }
    }
}
