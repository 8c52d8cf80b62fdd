using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;


namespace Smart_update
{
    public partial class Form1 : Form
    {
        private String loadXML, OSbit, chipset, vga, nvga, audio, lan, wifi, bt, cardreader, usb30, touchpad, osd, intelrs, intelme, sda, dlan, hotkey, bios, smar_switch, usb_backup, ap;
        private String chipsetLn, vgaLn, nvgaLn, audioLn, lanLn, wifiLn, btLn, cardreaderLn, usb30Ln, touchpadLn, osdLn, intelrsLn, intelmeLn, sdaLn, dlanLn, hotkeyLn, biosLn, smar_switchLn, usb_backupLn, apLn;
        private String chipsetLv, intelmeLv, vgaLv, nvgaLv, audioLv, lanLv, wifiLv, btLv, usb30Lv, cardreaderLv, touchpadLv, osdLv, sdaLv, dlanLv, hotkeyLv, biosLv, smar_switchLv, usb_backupLv, apLv;

        public String resume;
        private int chipset_count, vga_count, audio_count, communication_count, device_count, osd_count, other_count, bios_count;
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        private static extern int SendMessage(int hwnd, int wMsg, int wParam, int lParam);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, UIntPtr wParam, IntPtr lParam);

        private String goal;
        private Queue function_check;
        private ArrayList chipset_group, vga_group, audio_group, communication_group, device_group, osd_group, other_group, bios_group;
        private Form3 f3;
        private IntPtr HWND_BROADCAST;
        private uint MSG_SHOW;

        public void om_check()
        {
            if (OSLabel.Text == "Windows 7")
            {
                if (modelLabel.Text == "P25" || modelLabel.Text == "P34" || modelLabel.Text == "P35" || modelLabel.Text == "U24" || modelLabel.Text == "U35" || modelLabel.Text == "B10M" || modelLabel.Text == "MRHM7AP" || modelLabel.Text == "P15" || modelLabel.Text == "P27G" || modelLabel.Text == "P27K" || modelLabel.Text == "Q1700" || modelLabel.Text == "Q2452" || modelLabel.Text == "Q2552" || modelLabel.Text == "Q2556" || modelLabel.Text == "Q2756" || modelLabel.Text == "C504" || modelLabel.Text == "C404" || modelLabel.Text == "S10M" ||
                    modelLabel.Text == "R3" || modelLabel.Text == "G3")
                {
                    if (OSbit == "x64")
                    {
                        OSbit = "x64w7";
                        return;
                    }
                    else if (OSbit == "x86")
                    {
                        OSbit = "x86w7";
                        return;
                    }
                }
                else
                {
                    f3.TopMost = false;
                    UIntPtr wParam = new UIntPtr(1004);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, System.IntPtr.Zero);
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                    return;
                }
            }
            else if (OSLabel.Text == "Windows 8")
            {
                if ((modelLabel.Text == "P25" && modelLabel.Tag.ToString() == "P25") ||
                    (modelLabel.Text == "P34" && modelLabel.Tag.ToString() == "P34") ||
                    (modelLabel.Text == "P35" && modelLabel.Tag.ToString() == "P35") ||
                    modelLabel.Text == "P2542" || modelLabel.Text == "S1082" || modelLabel.Text == "S1185" ||
                    (modelLabel.Text == "U21" && modelLabel.Tag.ToString() == "U21") ||
                    modelLabel.Text == "U24" || modelLabel.Text == "U35" || modelLabel.Text == "U2142" || modelLabel.Text == "U2442" ||
                    modelLabel.Text == "B10M" || modelLabel.Text == "MRHM7AP" || modelLabel.Text == "P27K" || modelLabel.Text == "P2742" || modelLabel.Text == "Q1742" || modelLabel.Text == "Q2452" || modelLabel.Text == "Q2546" ||
                    (modelLabel.Text == "Q2556" && modelLabel.Tag.ToString() == "Q2556") ||
                    (modelLabel.Text == "Q2756" && modelLabel.Tag.ToString() == "Q2756") ||
                    modelLabel.Text == "X11")
                {
                    return;
                }
                else
                {
                    f3.TopMost = false;
                    UIntPtr wParam = new UIntPtr(1004);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, System.IntPtr.Zero);
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                    return;
                }
            }
            else if (OSLabel.Text == "Windows 8.1")
            {
                if (modelLabel.Text == "P25" || modelLabel.Text == "P34" || modelLabel.Text == "P35" ||
                    modelLabel.Text == "P2542" || modelLabel.Text == "S10M" || modelLabel.Text == "S11" || modelLabel.Text == "S1082" ||
                    modelLabel.Text == "S1185" || modelLabel.Text == "U21" || modelLabel.Text == "U24" || modelLabel.Text == "U35" ||
                    modelLabel.Text == "U2142" || modelLabel.Text == "U2442" || modelLabel.Text == "B10M" || modelLabel.Text == "MRHM7AP" ||
                    modelLabel.Text == "P15" || modelLabel.Text == "P27G" || modelLabel.Text == "P27K" || modelLabel.Text == "Q1700" ||
                    modelLabel.Text == "Q2452" || modelLabel.Text == "Q2552" || modelLabel.Text == "Q2556" || modelLabel.Text == "Q2756" ||
                    modelLabel.Text == "X11" || modelLabel.Text == "C504" || modelLabel.Text == "C404" || modelLabel.Text == "Q2550" || modelLabel.Text == "R3" || modelLabel.Text == "G3" || modelLabel.Text == "Q21")
                {
                    if (OSbit == "x64")
                    {
                        OSbit = "x64wb";
                    }
                    else if (OSbit == "x86")
                    {
                        OSbit = "x86wb";
                    }
                    bitLabel.Location = new System.Drawing.Point(121, 579);
                }
                else
                {
                    f3.TopMost = false;
                    UIntPtr wParam = new UIntPtr(1004);
                    SendMessage(HWND_BROADCAST, MSG_SHOW, wParam, System.IntPtr.Zero);
                    rotation_on();
                    System.Environment.Exit(System.Environment.ExitCode);
                    return;
                }
            }
        }
        public void initialization()
        {
            if (resume == "chipset")
            {
                chipsetLn = null;
                chipsetLv = null;
            }
            else if (resume == "intelme")
            {
                intelmeLn = null;
                intelmeLv = null;
            }
            else if (resume == "intelrs")
            {
                intelrsLn = null;
                intelrsLn = null;
            }
            else if (resume == "vga")
            {
                vgaLn = null;
                vgaLv = null;
            }
            else if (resume == "nvga")
            {
                nvgaLn = null;
                nvgaLv = null;
            }
            else if (resume == "lan")
            {
                lanLn = null;
                lanLv = null;
            }
            else if (resume == "wifi")
            {
                wifiLn = null;
                wifiLv = null;
            }
            else if (resume == "dlan")
            {
                dlanLn = null;
                dlanLv = null;
            }
            else if (resume == "audio")
            {
                audioLn = null;
                audioLv = null;
            }
            else if (resume == "cardreader")
            {
                cardreaderLn = null;
                cardreaderLv = null;
            }
            else if (resume == "usb30")
            {
                usb30Ln = null;
                usb30Lv = null;
            }
            else if (resume == "touchpad")
            {
                touchpadLn = null;
                touchpadLv = null;
            }
            else if (resume == "bt")
            {
                btLn = null;
                btLv = null;
            }
            else if (resume == "osd")
            {
                osdLn = null;
                osdLv = null;
            }
            else if (resume == "hotkey")
            {
                hotkeyLn = null;
                hotkeyLv = null;
            }
            else if (resume == "sda")
            {
                sdaLn = null;
                sdaLv = null;
            }
            else if (resume == "smar_switch")
            {
                smar_switchLn = null;
                smar_switchLv = null;
            }
            else if (resume == "usb_backup")
            {
                usb_backupLn = null;
                usb_backupLv = null;
            }
            else if (resume == "bios")
            {
                biosLn = null;
                biosLv = null;
            }
            else if (resume == "ap")
            {
                apLn = null;
                apLv = null;
            }
            function_check.Clear();
            chipset_group.Clear();
            vga_group.Clear();
            audio_group.Clear();
            communication_group.Clear();
            device_group.Clear();
            osd_group.Clear();
            bios_group.Clear();
            other_group.Clear();
            chipset_count = 0;
            vga_count = 0;
            audio_count = 0;
            communication_count = 0;
            device_count = 0;
            osd_count = 0;
            other_count = 0;
            bios_count = 0;
        }
        public void modelchooce()
        {
            WebClient myWebClient = new WebClient();
            myWebClient.DownloadFile("http://driverupdate.example/record/modelname.xml", goal + "modelname.xml");
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.Load(goal + "modelname.xml");
            XmlNode xRoot = xDoc.SelectSingleNode("model");
            XmlNodeList xList = xRoot.ChildNodes;
            foreach (XmlNode xNode in xList)
            {
                if (xNode.Name == modelLabel.Text)
                {
                    loadXML = xNode.InnerText;
                }
            }
        }
        public void downloadXML()
        {
            WebClient myWebClient = new WebClient();
            myWebClient.DownloadFile(loadXML, goal + modelLabel.Text + ".xml");
        }

        #region Windows Form Designer generated code
        private System.Windows.Forms.Label OSLabel;
        private System.Windows.Forms.Label bitLabel;
        private System.Windows.Forms.Label modelLabel;

        #endregion
    }
}
