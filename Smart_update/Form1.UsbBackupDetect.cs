/*
 * Reads the USB backup tool's name and version when its executable exists and usb_backup is set.
 * It tries one uninstall key and falls back to a second. Both keys yield DisplayName cut to 25
 * characters and then cleaned, and DisplayVersion as stored.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace Smart_update
{
    public partial class Form1 : Form
    {

        public void usb_backup_detect()
        {
            
            
            
            try
            {
                if (File.Exists(@"C:\Program Files\NORRANO\SmartRecoveryGenerator\SmartRecovery.exe") && usb_backup != null)
                {
                    // Any exception here switches to the second key, such as a missing key making
                    // GetValue throw or a name shorter than 25 characters. Fields set before the
                    // failure remain until they are overwritten.
                    try
                    {

                        string path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\NORRANO Smart USB Backup";
                        RegistryKey USBBackup = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);

                        usb_backupLn = (string)USBBackup.GetValue("DisplayName");
                        usb_backupLn = usb_backupLn.Substring(0, 25);
                        clean(ref usb_backupLn);
                        usb_backupLv = (string)USBBackup.GetValue("DisplayVersion");

                    }
                    catch
                    {

                        string path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\NORRANO Smart Recovery Generator";
                        RegistryKey USBBackup = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);

                        usb_backupLn = (string)USBBackup.GetValue("DisplayName");
                        usb_backupLn = usb_backupLn.Substring(0, 25);
                        clean(ref usb_backupLn);
                        usb_backupLv = (string)USBBackup.GetValue("DisplayVersion");
                    }
                }
            }

            catch
            {
                // Reached only if the fallback key also fails, which broadcasts MSG_SHOW with
                // 1049.
                f3.TopMost = false;
                UIntPtr pixelId = new UIntPtr(1049);

                SendMessage(HWND_BROADCAST, MSG_SHOW, pixelId, IntPtr.Zero);
            }
        
        
        }
    }
}
