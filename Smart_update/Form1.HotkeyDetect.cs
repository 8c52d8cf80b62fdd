/*
 * Decides where to read the hotkey utility's name and version from modelLabel, modelLabel.Tag and
 * OSLabel. Once the matching executable is found, it reads DisplayName and DisplayVersion from an
 * uninstall registry key. Models outside every branch, or with the executable absent, leave
 * hotkeyLn and hotkeyLv unchanged. Nothing runs when hotkey is null, and any exception broadcasts
 * MSG_SHOW with 1046.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Smart_update
{
    public partial class Form1 : Form
    {

        public void hotkey_detect ()
        {
            try
            {
                if (hotkey != null)
                {
                    // Tag separates variants that share one model text. Q2556 and Q2756 come here
                    // only when Tag equals the model text, and go to the next branch when Tag
                    // equals the text plus "V2"; any other Tag matches neither. Because || and &&
                    // short-circuit, Tag is read only after Text has matched, so a null Tag throws
                    // only for those two models.
                    if (modelLabel.Text == "P2742" || modelLabel.Text == "Q1742"
                        || modelLabel.Text == "Q2546" || modelLabel.Text == "P27K" || (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556") || (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756")
                        || modelLabel.Text == "Q1700" || (modelLabel.Text == "Q2552" && OSLabel.Text == "Windows 7") || (modelLabel.Text == "Q2552" && OSLabel.Text == "Windows 8.1"))
                    {

                        // A missing uninstall entry makes OpenSubKey return null and GetValue
                        // throw into the catch block, so the executable's presence alone does not
                        // ensure a result.
                        if (File.Exists(@"C:\Program Files (x86)\Hotkey\Hotkey.exe"))
                        {//new control
                            string path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{164714B6-46BC-4649-9A30-A6ED32F03B5A}";
                            RegistryKey hotkeyKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);

                            hotkeyLn = (string)hotkeyKey.GetValue("DisplayName");
                            clean(ref hotkeyLn);


                            hotkeyLv = (string)hotkeyKey.GetValue("DisplayVersion");
                        }
                    }

                    else if (modelLabel.Text == "P27G" || (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556V2") || (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756V2") || modelLabel.Text == "Q2550" || modelLabel.Text == "Q21")
                    {

                        if (File.Exists(@"C:\Program Files (x86)\Hotkey\ControlCenter.exe"))
                        {//control center
                            string path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{2F385B5D-5F23-4513-B3CE-9F5E4F4B882A}";
                            RegistryKey hotkeyKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);

                            hotkeyLn = (string)hotkeyKey.GetValue("DisplayName");
                            clean(ref hotkeyLn);


                            hotkeyLv = (string)hotkeyKey.GetValue("DisplayVersion");
                        }
                    }
                    else if (modelLabel.Text == "P15")
                    {
                        // P15 picks between the two utilities by OS: ControlCenter.exe on Windows
                        // 8.1, Hotkey.exe on Windows 7. Any other OS value sets nothing.
                        if (OSLabel.Text == "Windows 8.1" && File.Exists(@"C:\Program Files (x86)\Hotkey\ControlCenter.exe"))
                        {
                            string path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{2F385B5D-5F23-4513-B3CE-9F5E4F4B882A}";
                            RegistryKey hotkeyKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);

                            hotkeyLn = (string)hotkeyKey.GetValue("DisplayName");
                            clean(ref hotkeyLn);


                            hotkeyLv = (string)hotkeyKey.GetValue("DisplayVersion");

                        }
                        else if (OSLabel.Text == "Windows 7" && File.Exists(@"C:\Program Files (x86)\Hotkey\Hotkey.exe"))
                        {
                            string path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{164714B6-46BC-4649-9A30-A6ED32F03B5A}";
                            RegistryKey hotkeyKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);

                            hotkeyLn = (string)hotkeyKey.GetValue("DisplayName");
                            clean(ref hotkeyLn);


                            hotkeyLv = (string)hotkeyKey.GetValue("DisplayVersion");

                        }
                    }
                    else if (modelLabel.Text == "X11")
                    {
                        if (File.Exists(@"C:\Program Files (x86)\IN OSD\In-OSD.exe"))
                        {
                            string path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{77FA3EEB-FA43-4CAA-B0F5-72F2FFC7B9D7}_is1";
                            RegistryKey hotkeyKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);

                            hotkeyLn = (string)hotkeyKey.GetValue("DisplayName");
                            clean(ref hotkeyLn);


                            hotkeyLv = (string)hotkeyKey.GetValue("DisplayVersion");

                        }
                    }
                    else if ((modelLabel.Text == "Q2452" && OSLabel.Text == "Windows 8.1") || (modelLabel.Text == "Q2452" && OSLabel.Text == "Windows 7"))
                    {
                        if (File.Exists(@"C:\Program Files\NORRANO\SmartManagerV3\OSD\GBOSDV2.exe"))
                        {
                            string path = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\GBOSDV2";
                            RegistryKey hotkeyKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);

                            hotkeyLn = (string)hotkeyKey.GetValue("DisplayName");
                            // The version is the last five characters of DisplayName, e.g. a name
                            // ending in "2.0.1" gives "2.0.1". The name is not cleaned in this
                            // branch, and a name under five characters throws.
                            hotkeyLv = hotkeyLn.Substring(hotkeyLn.Length - 5, 5);
                        }
                    }
                    else if(modelLabel.Text == "Q2452" && OSLabel.Text == "Windows 8"&& File.Exists(@"C:\Program Files (x86)\POSHEX\POSHX.exe"))
                    {
                        string path = @"SOFTWARE\Wow6432Node\POSHX";
                        RegistryKey hotkeyKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);

                        hotkeyLv = (string)hotkeyKey.GetValue("Ver");
                    }
                }
            }

            catch
            {
                f3.TopMost = false;
                UIntPtr pixelId = new UIntPtr(1046);
                SendMessage(HWND_BROADCAST, MSG_SHOW, pixelId, IntPtr.Zero);
            }
        
        
        }
    }
}
