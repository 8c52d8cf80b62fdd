/*
 * Timer handlers and helpers for the form. checkin polls for the installer process tied to
 * saveName. Once that process has been seen running and then vanishes, checkin stops itself,
 * reruns the form's refresh sequence and starts op. op fades the form in and re-enables it.
 * rotation_off reads the auto-rotation registry flag into check_rotate and presses Win+O to lock
 * rotation if it was on; rotation_on later presses Win+O again only if check_rotate still holds
 * "1".
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using WindowsInput;
using System.Diagnostics;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        private void checkin_Tick(object sender, EventArgs e)
        {

            // Every path below assigns status, because the second block covers every case the
            // first skips. saveName must be at least four characters long, since the code strips a
            // four-character extension, so "setup.exe" is watched as process "setup".
            Process[] status = null;
            
            // Touchpad packages for the listed models are tracked through the "dpinst" process.
            // Any other touchpad name falls through to stripping the extension.
            if (saveName.Length > 8)
            {

                if (saveName.Substring(0, 8) == "touchpad" && modelLabel.Text == "P2542")
                {
                    status = Process.GetProcessesByName("dpinst");
                                  
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelLabel.Text == "P25")
                {
                    status = Process.GetProcessesByName("dpinst");
                    
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelLabel.Text == "P27K")
                {
                    status = Process.GetProcessesByName("dpinst");
                    
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelLabel.Text == "Q1700")
                {
                    status = Process.GetProcessesByName("dpinst");
                    
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelLabel.Text == "P27G")
                {
                    status = Process.GetProcessesByName("dpinst");
                    
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelLabel.Text == "Q2550")
                {
                    status = Process.GetProcessesByName("dpinst");
                    
                }
                else if (saveName.Substring(0, 8) == "touchpad" && modelLabel.Text == "Q21")
                {
                    status = Process.GetProcessesByName("dpinst");
                    
                }
                else
                {
                    status = Process.GetProcessesByName(saveName.Substring(0, saveName.Length - 4));
                    
                }
            }

            // This handles all non-touchpad names, including any of eight characters or fewer. For
            // those, the first block assigned nothing.
            if (!(saveName.Length > 8 && saveName.Substring(0, 8) == "touchpad"))
            {
                        // On this model and OS, a hotkey package runs under a different process
                        // name than its file name.
                        if (saveName.StartsWith("hotkey")&& modelLabel.Text=="Q2452"&&OSLabel.Text=="Windows 8.1")
                        {
                            status = Process.GetProcessesByName("FWdriver_v Setup");
                        }
                        else
                        {
                            status = Process.GetProcessesByName(saveName.Substring(0, saveName.Length - 4));
                            
                        }
            }


            // checking_status latches once the process is seen. A tick that fires before the
            // installer has started cannot be taken as completion.
            if (status.Length != 0)
            {
                checking_status = true;
                
            }

            //Checking

            if (checking_status&&status.Length == 0 )
            {
                // Stopping the timer first keeps the refresh from running again on later ticks.
                checkin.Enabled = false;
                delete_process();
                initialization();
                fromXML();
                detect();
                compare();
                compare_df();
                que_add();
                item_count();
                getstatus();                
                rightandMiddle();
                finalLocation();
                check_link = true;


                // Resetting the latch means the next install must be seen running again before it
                // counts as finished.
                checking_status = false;
                op.Enabled = true;

            }
        }

        private void op_Tick(object sender, EventArgs e)
        {

            // Opacity is checked before it is raised, so the timer stops on the tick after full
            // opacity is reached. Form.Opacity clamps values above 1.0, so repeated 0.1 steps
            // still land exactly on 1.0.
            if (this.Opacity == 1.0)
            {
                op.Enabled = false;

                this.Enabled = true;
                
            }


            this.Opacity = this.Opacity + 0.1;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            System.Diagnostics.Process.Start("iexplore.exe", linkLabel1.Text);


        }

        private void rotation_on()
        {
            if (check_rotate == "1")
            {
                InputSimulator.SimulateModifiedKeyStroke(VirtualKeyCode.LWIN, VirtualKeyCode.VK_O);
            }
        }

        private void rotation_off()
        {
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine;
            // A writable handle is requested, though only the Enable value is read here.
            registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SoftWare\Microsoft\Windows\CurrentVersion\AutoRotation", true);
            
            if (registryKey != null && registryKey.GetValue("Enable") != null)
            {
                // "1" means auto-rotation was on, so Win+O locks it now. rotation_on uses the same
                // saved value to toggle it back.
                check_rotate = registryKey.GetValue("Enable").ToString();
                
                 if (check_rotate == "1")
                {
                    InputSimulator.SimulateModifiedKeyStroke(VirtualKeyCode.LWIN, VirtualKeyCode.VK_O);
                    
                }
                registryKey.Close();
            }

        }

    }
}
