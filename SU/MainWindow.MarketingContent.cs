using System.Windows;
using System.Windows.Controls;
using System.Security;
using System.IO.Compression;
using System.Management;

namespace SU
{
    public partial class MainWindow : Window
    {
        #region 廣告換皮
        public int mktCount = 0;
        public void mkt_replacement()
        {
            Style button_style_1 = this.FindResource("mkt1") as Style;
            Style button_style_2 = this.FindResource("mkt2") as Style;
            Style button_style_3 = this.FindResource("mkt3") as Style;
            Style button_style_4 = this.FindResource("mkt4") as Style;
            Style button_style_5 = this.FindResource("mkt5") as Style;
            Style button_style_6 = this.FindResource("mkt6") as Style;
            Style button_style_7 = this.FindResource("mkt7") as Style;
                                                                  //讀取xml
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            xml.XmlResolver = null;

            string mktxml = "http://driverupdate.example/market/mktskin.xml";
            xml.Load(mktxml);

            System.Xml.XmlNode node;
            node = xml.SelectSingleNode("market");
            foreach (System.Xml.XmlNode childnode0 in node.ChildNodes)
            {
                System.Xml.XmlNodeList childnodes = childnode0.ChildNodes;
                switch (childnode0.Name)
                {
                    case "enable":
                        mktEnable = childnode0.InnerText;
                        break;

                    case "ver":
                        dll_ver_n = childnode0.InnerText;
                        break;

                    case "dll_link":
                        dll_link = childnode0.InnerText;
                        break;

                    case "btn01": //btn001
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz01.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz01.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz01.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz01.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz01.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz01.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz01.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz01.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p01a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p01a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p01a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p01b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p01b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p01b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p01b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn02": //btn002
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz02.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz02.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz02.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz02.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz02.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz02.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz02.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz02.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p02a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p02a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p02a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p02b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p02b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p02b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p02b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn03": //btn003
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz03.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz03.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz03.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz03.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz03.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz03.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz03.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz03.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p03a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p03a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p03a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p03b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p03b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p03b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p03b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn04": //btn004
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz04.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz04.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz04.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz04.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz04.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz04.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz04.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz04.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p04a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p04a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p04a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p04b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p04b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p04b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p04b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn05": //btn005
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz05.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz05.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz05.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz05.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz05.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz05.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz05.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz05.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p05a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p05a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p05a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p05b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p05b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p05b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p05b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn06": //btn006
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz06.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz06.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz06.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz06.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz06.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz06.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz06.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz06.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p06a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p06a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p06a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p06b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p06b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p06b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p06b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn07": //btn007
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz07.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz07.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz07.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz07.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz07.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz07.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz07.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz07.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p07a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p07a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p07a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p07b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p07b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p07b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p07b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn08": //btn008
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz08.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz08.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz08.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz08.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz08.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz08.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz08.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz08.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p08a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p08a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p08a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p08b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p08b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p08b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p08b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn09": //btn009
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz09.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz09.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz09.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz09.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz09.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz09.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz09.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz09.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p09a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p09a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p09a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p09b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p09b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p09b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p09b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn10": //btn010
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz10.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz10.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz10.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz10.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz10.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz10.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz10.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz10.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p10a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p10a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p10a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p10b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p10b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p10b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p10b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn11": //btn011
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz11.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz11.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz11.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz11.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz11.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz11.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz11.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz11.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p11a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p11a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p11a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p11b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p11b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p11b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p11b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn12": //btn012
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz12.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz12.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz12.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz12.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz12.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz12.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz12.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz12.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p12a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p12a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p12a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p12b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p12b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p12b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p12b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn13": //btn013
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz13.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz13.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz13.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz13.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz13.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz13.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz13.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz13.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p13a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p13a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p13a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p13b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p13b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p13b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p13b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn14": //btn014
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz14.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz14.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz14.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz14.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz14.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz14.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz14.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz14.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p14a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p14a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p14a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p14b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p14b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p14b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p14b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn15": //btn015
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz15.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz15.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz15.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz15.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz15.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz15.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz15.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz15.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p15a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p15a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p15a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p15b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p15b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p15b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p15b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn16": //btn016
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz16.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz16.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz16.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz16.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz16.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz16.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz16.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz16.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p16a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p16a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p16a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p16b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p16b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p16b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p16b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn17": //btn017
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz17.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz17.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz17.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz17.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz17.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz17.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz17.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz17.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p17a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p17a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p17a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p17b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p17b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p17b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p17b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn18": //btn018
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz18.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz18.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz18.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz18.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz18.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz18.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz18.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz18.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p18a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p18a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p18a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p18b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p18b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p18b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p18b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn19": //btn019
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz19.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz19.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz19.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz19.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz19.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz19.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz19.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz19.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p19a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p19a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p19a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p19b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p19b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p19b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p19b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn20": //btn020
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz20.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz20.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz20.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz20.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz20.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz20.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz20.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz20.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p20a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p20a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p20a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p20b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p20b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p20b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p20b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn21": //btn021
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz21.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz21.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz21.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz21.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz21.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz21.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz21.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz21.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p21a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p21a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p21a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p21b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p21b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p21b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p21b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn22": //btn022
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz22.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz22.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz22.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz22.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz22.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz22.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz22.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz22.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p22a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p22a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p22a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p22b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p22b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p22b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p22b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn23": //btn023
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz23.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz23.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz23.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz23.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz23.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz23.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz23.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz23.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p23a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p23a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p23a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p23b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p23b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p23b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p23b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn24": //btn024
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz24.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz24.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz24.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz24.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz24.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz24.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz24.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz24.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p24a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p24a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p24a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p24b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p24b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p24b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p24b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn25": //btn025
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz25.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz25.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz25.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz25.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz25.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz25.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz25.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz25.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p25a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p25a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p25a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p25b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p25b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p25b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p25b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn26": //btn026
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz26.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz26.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz26.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz26.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz26.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz26.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz26.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz26.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p26a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p26a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p26a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p26b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p26b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p26b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p26b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn27": //btn027
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz27.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz27.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz27.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz27.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz27.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz27.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz27.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz27.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p27a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p27a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p27a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p27b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p27b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p27b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p27b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn28": //btn028
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz28.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz28.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz28.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz28.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz28.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz28.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz28.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz28.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p28a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p28a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p28a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p28b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p28b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p28b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p28b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn29": //btn029
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz29.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz29.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz29.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz29.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz29.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz29.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz29.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz29.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p29a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p29a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p29a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p29b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p29b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p29b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p29b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn30":
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz30.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz30.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz30.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz30.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz30.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz30.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz30.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz30.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p30a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p30a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p30a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p30b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p30b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p30b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p30b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn31": //btn031
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz31.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz31.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz31.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz31.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz31.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz31.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz31.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz31.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p31a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p31a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p31a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p31b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p31b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p31b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p31b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn32": //btn032
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz32.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz32.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz32.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz32.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz32.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz32.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz32.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz32.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p32a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p32a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p32a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p32b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p32b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p32b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p32b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn33": //btn033
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz33.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz33.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz33.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz33.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz33.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz33.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz33.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz33.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p33a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p33a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p33a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p33b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p33b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p33b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p33b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn34": //btn034
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz34.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz34.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz34.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz34.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz34.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz34.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz34.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz34.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p34a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p34a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p34a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p34b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p34b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p34b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p34b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn35": //btn035
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz35.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz35.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz35.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz35.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz35.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz35.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz35.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz35.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p35a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p35a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p35a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p35b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p35b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p35b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p35b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn36": //btn036
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz36.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz36.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz36.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz36.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz36.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz36.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz36.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz36.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p36a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p36a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p36a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p36b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p36b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p36b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p36b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn37": //btn037
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz37.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz37.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz37.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz37.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz37.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz37.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz37.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz37.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p37a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p37a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p37a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p37b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p37b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p37b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p37b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn38": //btn038
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz38.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz38.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz38.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz38.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz38.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz38.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz38.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz38.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p38a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p38a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p38a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p38b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p38b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p38b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p38b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn39": //btn039
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz39.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz39.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz39.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz39.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz39.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz39.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz39.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz39.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p39a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p39a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p39a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p39b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p39b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p39b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p39b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn40": //btn040
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz40.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz40.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz40.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz40.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz40.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz40.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz40.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz40.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p40a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p40a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p40a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p40b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p40b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p40b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p40b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn41": //btn041
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz41.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz41.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz41.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz41.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz41.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz41.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz41.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz41.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p41a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p41a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p41a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p41b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p41b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p41b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p41b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn42": //btn042
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz42.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz42.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz42.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz42.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz42.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz42.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz42.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz42.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p42a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p42a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p42a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p42b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p42b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p42b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p42b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn43": //btn043
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz43.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz43.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz43.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz43.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz43.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz43.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz43.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz43.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p43a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p43a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p43a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p43b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p43b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p43b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p43b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn44": //btn044
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz44.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz44.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz44.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz44.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz44.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz44.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz44.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz44.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p44a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p44a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p44a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p44b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p44b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p44b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p44b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn45": //btn045
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz45.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz45.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz45.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz45.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz45.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz45.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz45.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz45.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p45a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p45a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p45a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p45b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p45b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p45b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p45b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn46":
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz46.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz46.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz46.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz46.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz46.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz46.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz46.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz46.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p46a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p46a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p46a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p46b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p46b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p46b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p46b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn47": //btn047
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz47.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz47.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz47.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz47.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz47.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz47.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz47.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz47.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p47a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p47a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p47a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p47b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p47b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p47b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p47b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn48": //btn048
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz48.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz48.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz48.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz48.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz48.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz48.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz48.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz48.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p48a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p48a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p48a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p48b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p48b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p48b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p48b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn49": //btn49
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz49.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz49.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz49.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz49.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz49.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz49.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz49.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz49.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p49a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p49a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p49a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p49b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p49b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p49b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p49b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn50": //btn50
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz50.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz50.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz50.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz50.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz50.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz50.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz50.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz50.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p50a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p50a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p50a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p50b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p50b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p50b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p50b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn51": //btn51
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz51.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz51.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz51.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz51.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz51.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz51.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz51.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz51.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p51a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p51a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p51a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p51b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p51b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p51b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p51b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                    case "btn52": //btn52
                        foreach (System.Xml.XmlNode childnode1 in childnodes)
                        {
                            switch (childnode1.Name)
                            {
                                case "type":
                                    switch (childnode1.InnerText)
                                    {
                                        case "1":
                                            btn_pz52.Style = button_style_1;
                                            break;
                                        case "2":
                                            btn_pz52.Style = button_style_2;
                                            break;
                                        case "3":
                                            btn_pz52.Style = button_style_3;
                                            break;
                                        case "4":
                                            btn_pz52.Style = button_style_4;
                                            break;
                                        case "5":
                                            btn_pz52.Style = button_style_5;
                                            break;
                                        case "6":
                                            btn_pz52.Style = button_style_6;
                                            break;
                                        case "7":
                                            btn_pz52.Style = button_style_7;
                                            break;
                                    }
                                    break;
                                case "name":
                                    btn_pz52.Content = childnode1.InnerText;
                                    break;
                                case "a1":
                                    p52a1 = childnode1.InnerText;
                                    break;
                                case "a2":
                                    p52a2 = childnode1.InnerText;
                                    break;
                                case "a3":
                                    p52a3 = childnode1.InnerText;
                                    break;
                                case "b1":
                                    p52b1 = childnode1.InnerText;
                                    break;
                                case "b21":
                                    if (chinese_visible == false)
                                        p52b2 = childnode1.InnerText;
                                    break;
                                case "b22":
                                    if (chinese_visible)
                                        p52b2 = childnode1.InnerText;
                                    break;
                                case "b3":
                                    p52b3 = childnode1.InnerText;
                                    mktCount++;
                                    break;
                            }
                        }
                        break;
                }
            }
            dll_compare_function();
            mkt_hv();
        }
        #endregion
    }
}
