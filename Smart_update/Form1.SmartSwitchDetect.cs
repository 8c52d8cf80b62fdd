/*
 * When either of two install paths holds SwPwrBtn.exe, reads the program's uninstall key for a
 * shortened name and version. It runs without checking any requested-name field. Failures,
 * including a missing key, broadcast MSG_SHOW with 1048.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace Smart_update
{
    public partial class Form1 : Form
    {

        
        public void smar_switch_detect()
        {
            try
            {
                if (File.Exists(@"C:\Program Files\NORRANO\Smart Switch\SwPwrBtn.exe") == true || File.Exists(@"C:\Program Files\NORRANO\Software Power Button\SwPwrBtn.exe") == true)
                {
                    string path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\Smart Switch";
                    RegistryKey DpSensor = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);

                    smar_switchLn = (string)DpSensor.GetValue("DisplayName");
                    // The name is cut to its first 12 characters before cleaning. The version
                    // keeps five characters after the first, e.g. "V1.0.5" gives "1.0.5". Shorter
                    // strings throw.
                    smar_switchLn = smar_switchLn.Substring(0, 12);
                    clean(ref smar_switchLn);
                    smar_switchLv = (string)DpSensor.GetValue("DisplayVersion");
                    smar_switchLv = smar_switchLv.Substring(1, 5);

                }
            }

            catch
            {
                f3.TopMost = false;
                UIntPtr pixelId = new UIntPtr(1048);
                SendMessage(HWND_BROADCAST, MSG_SHOW, pixelId, IntPtr.Zero);
            }
        
        
        }
    }
}
