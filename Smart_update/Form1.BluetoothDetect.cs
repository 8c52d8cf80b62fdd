/*
 * Fills btLn and btLv for the Bluetooth driver named by bt, trying three sources in turn. These
 * are a device-class registry scan, an uninstall registry key for two models, and a version line
 * inside one of several inf files. The inf fallback runs whenever btLv is still null for models
 * outside its exclusion list, even when bt is null, and it sets only btLv. Two further models read
 * the uninstall key on Windows 7 when that fallback's condition fails. Any exception ends the
 * search and broadcasts MSG_SHOW with 1044.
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
        public void bt_detect()
        {
            try
            {
                if (bt != null)
                {
                    // P2742 and Q1742 skip the registry scan and use the installed program's
                    // uninstall entry instead.
                    if (modelLabel.Text != "P2742" && modelLabel.Text != "Q1742")
                    {
                        RegistryKey local = Microsoft.Win32.Registry.LocalMachine;
                        RegistryKey key;
                        string path = null;
                        path = @"SYSTEM\ControlSet001\Control\Class\{E0CBF06C-CD8B-4647-BB8A-263B43F0F974}";
                        // A missing class key leaves local null, so GetSubKeyNames throws into the
                        // catch block.
                        local = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path, true);
                        foreach (string item2 in local.GetSubKeyNames())
                        {
                            if (item2 != "Properties")
                            {
                                key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path + @"\" + item2, true);
                                if (key.GetValue("DriverDesc") != null)
                                {
                                    string kk = key.GetValue("DriverDesc").ToString();
                                    int l = kk.Length;
                                    // Trims one trailing space and then cleans, e.g. "Wireless BT
                                    // " becomes "Wireless BT" before comparing. An empty
                                    // description makes Substring throw.
                                    if (kk.Substring((l - 1), 1) == " ")
                                    {
                                        kk = kk.Substring(0, (l - 1));
                                       
                                        clean(ref kk);
                      
                                    }
                                    // Matching stops at the first subkey that passes one of three
                                    // tests. These are exact equality with bt; equal first 36
                                    // characters when the description is longer than 36; or equal
                                    // first 34 characters when the description is exactly 34 long
                                    // and bt is longer. For example, a 34-character description
                                    // equal to the start of a 40-character bt matches through the
                                    // third test.
                                    if (kk == bt)
                                    {
                                        btLn = kk;
                                        clean(ref btLn);
                                        btLv = key.GetValue("DriverVersion").ToString();
                                        break;
                                    }
                                    else if (kk.Length > 36)
                                    {
                                        // bt.Length is checked first so Substring on bt cannot run
                                        // past its end.
                                        if (bt.Length >= 36 && kk.Substring(0, 36) == bt.Substring(0, 36))
                                        {
                                            btLn = kk;
                                            clean(ref btLn);
                                            btLv = key.GetValue("DriverVersion").ToString();
                                            break;
                                        }
                                    }
                                    else if (kk.Length == 34 && bt.Length > 34)
                                    {
                                        if (kk.Substring(0, 34) == bt.Substring(0, 34))
                                        {
                                            btLn = kk;
                                            clean(ref btLn);
                                            btLv = key.GetValue("DriverVersion").ToString();
                                            break;
                                        }
                                    }

                                }
                            }
                        }

                    }
                    else if ((modelLabel.Text == "P2742" || modelLabel.Text == "Q1742"))
                    {
                        if (File.Exists(@"C:\Program Files (x86)\REALTEK\Realtek Bluetooth\BTServer.exe"))
                        {
                            string Path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";

                            // If the uninstall entry is absent, OpenSubKey returns null and the
                            // GetValue call throws into the catch block.
                            RegistryKey BT = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Path, true);
                            btLn = (string)BT.GetValue("DisplayName");
                            clean(ref btLn);
                            btLv = (string)BT.GetValue("DisplayVersion");

                        }
                    }

                }

                // Skipped for the listed models or once a version has been found. The Windows 7
                // branches below are considered only when this condition fails.
                if (btLv == null && modelLabel.Text != "P2742" && modelLabel.Text != "Q1742" && modelLabel.Text != "X11"
                    && modelLabel.Text != "P27K" && modelLabel.Text != "Q1700" && modelLabel.Text != "P27G"
                    && modelLabel.Text != "Q2756" && modelLabel.Text != "Q2550" && modelLabel.Text != "Q21")
                {
                    //IntelBT
                    if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\CoexDrivers\iBtFltCoexHs.inf"))
                    {
                        int Flag1 = 0;
                        // Reads until the counter reaches 19, i.e. the twentieth line, and keeps
                        // everything from character 21 on. A file of fewer than 20 lines leaves
                        // btLv null, and a twentieth line shorter than 21 characters throws.
                        StreamReader sr5 = new System.IO.StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\CoexDrivers\iBtFltCoexHs.inf", System.Text.Encoding.Default);

                        string Line5 = sr5.ReadLine();
                        while (Line5 != null)
                        {

                            if (Flag1 == 19)
                            {
                                btLv = ((string)Line5).Substring(21, (Line5.Length - 21));
                                Flag1 = 0;
                                break;
                            }

                            Line5 = sr5.ReadLine();

                            Flag1++;
                        }

                    }
                    else if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs.inf"))
                    {
                        // Same twentieth-line rule as above, applied to the preferred WP8_RK file.
                        if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf"))
                        {
                            int Flag1 = 0;
                            StreamReader sr5 = new System.IO.StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf", System.Text.Encoding.Default);

                            string Line5 = sr5.ReadLine();

                            while (Line5 != null)
                            {
                                if (Flag1 == 19)
                                {
                                    btLv = ((string)Line5).Substring(21, Line5.Length - 21);
                                    Flag1 = 0;
                                    break;
                                }

                                Line5 = sr5.ReadLine();

                                Flag1++;
                            }
                        }
                        else
                        {
                            // Used only when the WP8_RK file is absent from the Drivers folder.
                            int Flag1 = 0;
                            StreamReader sr5 = new System.IO.StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs.inf", System.Text.Encoding.Default);

                            string Line5 = sr5.ReadLine();
                            while (Line5 != null)
                            {
                                if (Flag1 == 19)
                                {
                                    btLv = ((string)Line5).Substring(21, Line5.Length - 21);
                                    Flag1 = 0;

                                    break;
                                }

                                Line5 = sr5.ReadLine();

                                Flag1++;
                            }
                        }
                    }
                    else if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf"))
                    {
                        int Flag1 = 0;
                        StreamReader sr5 = new System.IO.StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\Drivers\iBtFltCoexHs_WP8_RK.inf", System.Text.Encoding.Default);

                        string Line5 = sr5.ReadLine();
                        while (Line5 != null)
                        {
                            if (Flag1 == 19)
                            {
                                btLv = ((string)Line5).Substring(21, Line5.Length - 21);
                                Flag1 = 0;
                                break;
                            }

                            Line5 = sr5.ReadLine();

                            Flag1++;
                        }
                    }
                }
                else if (modelLabel.Text == "P27K" && OSLabel.Text == "Windows 7" && btLv == null && File.Exists(@"C:\Program Files (x86)\Realtek\Realtek Bluetooth\BTServer.exe"))
                {
                    string Path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";

                    RegistryKey BT = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Path, true);
                    btLn = (string)BT.GetValue("DisplayName");
                    clean(ref btLn);
                    btLv = (string)BT.GetValue("DisplayVersion");
                }
                else if (modelLabel.Text == "Q1700" && OSLabel.Text == "Windows 7" && btLv == null && File.Exists(@"C:\Program Files (x86)\Realtek\Realtek Bluetooth\BTServer.exe"))
                {
                    string Path2 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";

                    RegistryKey BT = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Path2, true);
                    btLn = (string)BT.GetValue("DisplayName");
                    clean(ref btLn);
                    btLv = (string)BT.GetValue("DisplayVersion");
                }
            }

            catch
            {
                f3.TopMost = false;
                UIntPtr pixelId = new UIntPtr(1044);
                SendMessage(HWND_BROADCAST, MSG_SHOW, pixelId, IntPtr.Zero);
            }
        }
    }
}
