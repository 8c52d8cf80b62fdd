/*
 * Reads the name and version of an agent program from its executable's version resource. It tries
 * a second install path when the first executable is absent, and only one of the two is read.
 * Nothing runs when sda is null, and failures broadcast MSG_SHOW with 1047.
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
        public void sda_detect()
        {
            try
            {

                if (sda != null)
                {


                    if (File.Exists(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe") == true)
                    {
                        sdaLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe").ProductName;
                        clean(ref sdaLn);
                        sdaLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe").ProductVersion.Substring(2, 5);
                    }
                    else if (File.Exists(@"C:\Program Files\NORRANO\Smart Update\Smart Update.exe") == true)
                    {
                        sdaLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Update\Smart Update.exe").ProductName;
                        clean(ref sdaLn);
                        sdaLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Update\Smart Update.exe").ProductVersion.Substring(2, 5);
                    }
                }
            }

            catch
            {
                f3.TopMost = false;
                UIntPtr pixelId = new UIntPtr(1047);

                SendMessage(HWND_BROADCAST, MSG_SHOW, pixelId, IntPtr.Zero);
            }
        
        
        }
    }
}
