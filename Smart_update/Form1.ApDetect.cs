/*
 * Finds the installed driver whose description matches ap among the subkeys of one device-class
 * registry key. It records the matching driver's cleaned name in apLn and its DriverVersion in
 * apLv. Every subkey except "Properties" is checked and the loop has no break, so the last match
 * wins. Any exception, including a missing key, is swallowed and replaced by a MSG_SHOW broadcast
 * carrying 1051.
 */
using System;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        public void ap_detect()
        {
            try
            {
                if (ap != null)
                {
                    {
                        RegistryKey local = Microsoft.Win32.Registry.LocalMachine;
                        RegistryKey key;
                        string path = null;
                        path = @"SYSTEM\ControlSet001\Control\Class\{745a17a0-74d3-11d0-b6fe-00a0c90f57da}";
                        // OpenSubKey returns null when the path is absent, so GetSubKeyNames then
                        // throws and control goes to the catch block. The writable flag also needs
                        // write access to the key.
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
                                    // Strips one trailing space, e.g. "Adapter " (length 8)
                                    // becomes "Adapter". clean runs only in that case, so other
                                    // descriptions are compared to ap as read. An empty DriverDesc
                                    // makes Substring throw.
                                    if (kk.Substring((l - 1), 1) == " ")
                                    {
                                        kk = kk.Substring(0, (l - 1));

                                        clean(ref kk);

                                    }
                                    if (kk == ap)
                                    {
                                        apLn = kk;
                                        clean(ref apLn);
                                        apLv = key.GetValue("DriverVersion").ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // The error is not rethrown, and fields set before the failure keep their values.
                f3.TopMost = false;
                UIntPtr pixelId = new UIntPtr(1051);
                SendMessage(HWND_BROADCAST, MSG_SHOW, pixelId, IntPtr.Zero);
            }
        }
    }
}
