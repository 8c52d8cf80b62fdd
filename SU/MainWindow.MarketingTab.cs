/*
 * Drives the marketing tab of the main window and the tab switching around it. Each product
 * handler runs app_hidden and then fills one shared demo panel from its own group of fields: the
 * title, the description, three styled preview buttons whose Tags hold image URIs, and an action
 * target stored in btn_demo4.Tag. btn_demo4_Click reads that Tag later. For an .exe target it
 * rewrites driver.xml, shows Window1 modally and then opens the apps folder; for an http or https
 * link it starts the link. The three tab handlers switch which group of controls is visible, pick
 * a background per Manufacturer, and check status strings that are set elsewhere before they open
 * the update or marketing view.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Diagnostics;
using System.Management;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Xml;

namespace SU
{
    /// <summary>
    /// MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Fills the demo panel for product 33 and sets the pattern every btn_pzNN handler below
        /// repeats. app_hidden runs first, then the p33 fields fill the title, the description, the
        /// styles and the Tags. FindResource throws if a "mkt_btn33_0N" key is missing. btn_demo4
        /// gets no style here, only its Tag (p33b3), and that Tag is the target btn_demo4_Click
        /// acts on, so a product handler must run before that button is used. The first preview is
        /// shown at once.
        /// </summary>
        private void btn_pz33_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p33b1;
            demo_des.Content = p33b2;
            btn_demo1.Style = FindResource("mkt_btn33_01") as Style;
            btn_demo1.Tag = p33a1;
            btn_demo2.Style = FindResource("mkt_btn33_02") as Style;
            btn_demo2.Tag = p33a2;
            btn_demo3.Style = FindResource("mkt_btn33_03") as Style;
            btn_demo3.Tag = p33a3;
            btn_demo4.Tag = p33b3;
            // The one-argument Uri constructor accepts only an absolute URI string, so p33a1 must
            // be a non-null absolute URI or this throws before the buttons are enabled.
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            // btn_demo1 is disabled because its image is the one now shown; 2 and 3 stay clickable
            // so the user can switch previews.
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence as btn_pz33_Click, using the p34 fields and the mkt_btn34_01 to 03 styles.
        /// </summary>
        private void btn_pz34_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p34b1;
            demo_des.Content = p34b2;
            btn_demo1.Style = FindResource("mkt_btn34_01") as Style;
            btn_demo1.Tag = p34a1;
            btn_demo2.Style = FindResource("mkt_btn34_02") as Style;
            btn_demo2.Tag = p34a2;
            btn_demo3.Style = FindResource("mkt_btn34_03") as Style;
            btn_demo3.Tag = p34a3;
            btn_demo4.Tag = p34b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 35: p35 fields, mkt_btn35 styles, first preview loaded and
        /// btn_demo1 disabled.
        /// </summary>
        private void btn_pz35_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p35b1;
            demo_des.Content = p35b2;
            btn_demo1.Style = FindResource("mkt_btn35_01") as Style;
            btn_demo1.Tag = p35a1;
            btn_demo2.Style = FindResource("mkt_btn35_02") as Style;
            btn_demo2.Tag = p35a2;
            btn_demo3.Style = FindResource("mkt_btn35_03") as Style;
            btn_demo3.Tag = p35a3;
            btn_demo4.Tag = p35b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 36; p36b3 becomes the action target for btn_demo4.
        /// </summary>
        private void btn_pz36_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p36b1;
            demo_des.Content = p36b2;
            btn_demo1.Style = FindResource("mkt_btn36_01") as Style;
            btn_demo1.Tag = p36a1;
            btn_demo2.Style = FindResource("mkt_btn36_02") as Style;
            btn_demo2.Tag = p36a2;
            btn_demo3.Style = FindResource("mkt_btn36_03") as Style;
            btn_demo3.Tag = p36a3;
            btn_demo4.Tag = p36b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 37, using the p37 fields and the mkt_btn37 styles.
        /// </summary>
        private void btn_pz37_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p37b1;
            demo_des.Content = p37b2;
            btn_demo1.Style = FindResource("mkt_btn37_01") as Style;
            btn_demo1.Tag = p37a1;
            btn_demo2.Style = FindResource("mkt_btn37_02") as Style;
            btn_demo2.Tag = p37a2;
            btn_demo3.Style = FindResource("mkt_btn37_03") as Style;
            btn_demo3.Tag = p37a3;
            btn_demo4.Tag = p37b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 38; p38a1 must be an absolute URI for the initial image load.
        /// </summary>
        private void btn_pz38_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p38b1;
            demo_des.Content = p38b2;
            btn_demo1.Style = FindResource("mkt_btn38_01") as Style;
            btn_demo1.Tag = p38a1;
            btn_demo2.Style = FindResource("mkt_btn38_02") as Style;
            btn_demo2.Tag = p38a2;
            btn_demo3.Style = FindResource("mkt_btn38_03") as Style;
            btn_demo3.Tag = p38a3;
            btn_demo4.Tag = p38b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 39, using the p39 fields and the mkt_btn39 styles.
        /// </summary>
        private void btn_pz39_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p39b1;
            demo_des.Content = p39b2;
            btn_demo1.Style = FindResource("mkt_btn39_01") as Style;
            btn_demo1.Tag = p39a1;
            btn_demo2.Style = FindResource("mkt_btn39_02") as Style;
            btn_demo2.Tag = p39a2;
            btn_demo3.Style = FindResource("mkt_btn39_03") as Style;
            btn_demo3.Tag = p39a3;
            btn_demo4.Tag = p39b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 40; p40b3 becomes the btn_demo4 target.
        /// </summary>
        private void btn_pz40_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p40b1;
            demo_des.Content = p40b2;
            btn_demo1.Style = FindResource("mkt_btn40_01") as Style;
            btn_demo1.Tag = p40a1;
            btn_demo2.Style = FindResource("mkt_btn40_02") as Style;
            btn_demo2.Tag = p40a2;
            btn_demo3.Style = FindResource("mkt_btn40_03") as Style;
            btn_demo3.Tag = p40a3;
            btn_demo4.Tag = p40b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 41, using the p41 fields and the mkt_btn41 styles.
        /// </summary>
        private void btn_pz41_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p41b1;
            demo_des.Content = p41b2;
            btn_demo1.Style = FindResource("mkt_btn41_01") as Style;
            btn_demo1.Tag = p41a1;
            btn_demo2.Style = FindResource("mkt_btn41_02") as Style;
            btn_demo2.Tag = p41a2;
            btn_demo3.Style = FindResource("mkt_btn41_03") as Style;
            btn_demo3.Tag = p41a3;
            btn_demo4.Tag = p41b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 42; the mkt_btn42 resource keys must exist or FindResource
        /// throws.
        /// </summary>
        private void btn_pz42_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p42b1;
            demo_des.Content = p42b2;
            btn_demo1.Style = FindResource("mkt_btn42_01") as Style;
            btn_demo1.Tag = p42a1;
            btn_demo2.Style = FindResource("mkt_btn42_02") as Style;
            btn_demo2.Tag = p42a2;
            btn_demo3.Style = FindResource("mkt_btn42_03") as Style;
            btn_demo3.Tag = p42a3;
            btn_demo4.Tag = p42b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 43, using the p43 fields and the mkt_btn43 styles.
        /// </summary>
        private void btn_pz43_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p43b1;
            demo_des.Content = p43b2;
            btn_demo1.Style = FindResource("mkt_btn43_01") as Style;
            btn_demo1.Tag = p43a1;
            btn_demo2.Style = FindResource("mkt_btn43_02") as Style;
            btn_demo2.Tag = p43a2;
            btn_demo3.Style = FindResource("mkt_btn43_03") as Style;
            btn_demo3.Tag = p43a3;
            btn_demo4.Tag = p43b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 44; p44b3 becomes the btn_demo4 target.
        /// </summary>
        private void btn_pz44_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p44b1;
            demo_des.Content = p44b2;
            btn_demo1.Style = FindResource("mkt_btn44_01") as Style;
            btn_demo1.Tag = p44a1;
            btn_demo2.Style = FindResource("mkt_btn44_02") as Style;
            btn_demo2.Tag = p44a2;
            btn_demo3.Style = FindResource("mkt_btn44_03") as Style;
            btn_demo3.Tag = p44a3;
            btn_demo4.Tag = p44b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 45, using the p45 fields and the mkt_btn45 styles.
        /// </summary>
        private void btn_pz45_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p45b1;
            demo_des.Content = p45b2;
            btn_demo1.Style = FindResource("mkt_btn45_01") as Style;
            btn_demo1.Tag = p45a1;
            btn_demo2.Style = FindResource("mkt_btn45_02") as Style;
            btn_demo2.Tag = p45a2;
            btn_demo3.Style = FindResource("mkt_btn45_03") as Style;
            btn_demo3.Tag = p45a3;
            btn_demo4.Tag = p45b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 46; p46a1 is shown first and btn_demo1 is disabled.
        /// </summary>
        private void btn_pz46_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p46b1;
            demo_des.Content = p46b2;
            btn_demo1.Style = FindResource("mkt_btn46_01") as Style;
            btn_demo1.Tag = p46a1;
            btn_demo2.Style = FindResource("mkt_btn46_02") as Style;
            btn_demo2.Tag = p46a2;
            btn_demo3.Style = FindResource("mkt_btn46_03") as Style;
            btn_demo3.Tag = p46a3;
            btn_demo4.Tag = p46b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 47, using the p47 fields and the mkt_btn47 styles.
        /// </summary>
        private void btn_pz47_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p47b1;
            demo_des.Content = p47b2;
            btn_demo1.Style = FindResource("mkt_btn47_01") as Style;
            btn_demo1.Tag = p47a1;
            btn_demo2.Style = FindResource("mkt_btn47_02") as Style;
            btn_demo2.Tag = p47a2;
            btn_demo3.Style = FindResource("mkt_btn47_03") as Style;
            btn_demo3.Tag = p47a3;
            btn_demo4.Tag = p47b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 48; p48b3 becomes the btn_demo4 target.
        /// </summary>
        private void btn_pz48_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p48b1;
            demo_des.Content = p48b2;
            btn_demo1.Style = FindResource("mkt_btn48_01") as Style;
            btn_demo1.Tag = p48a1;
            btn_demo2.Style = FindResource("mkt_btn48_02") as Style;
            btn_demo2.Tag = p48a2;
            btn_demo3.Style = FindResource("mkt_btn48_03") as Style;
            btn_demo3.Tag = p48a3;
            btn_demo4.Tag = p48b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 49, using the p49 fields and the mkt_btn49 styles.
        /// </summary>
        private void btn_pz49_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p49b1;
            demo_des.Content = p49b2;
            btn_demo1.Style = FindResource("mkt_btn49_01") as Style;
            btn_demo1.Tag = p49a1;
            btn_demo2.Style = FindResource("mkt_btn49_02") as Style;
            btn_demo2.Tag = p49a2;
            btn_demo3.Style = FindResource("mkt_btn49_03") as Style;
            btn_demo3.Tag = p49a3;
            btn_demo4.Tag = p49b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 50; the mkt_btn50 resource keys must exist.
        /// </summary>
        private void btn_pz50_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p50b1;
            demo_des.Content = p50b2;
            btn_demo1.Style = FindResource("mkt_btn50_01") as Style;
            btn_demo1.Tag = p50a1;
            btn_demo2.Style = FindResource("mkt_btn50_02") as Style;
            btn_demo2.Tag = p50a2;
            btn_demo3.Style = FindResource("mkt_btn50_03") as Style;
            btn_demo3.Tag = p50a3;
            btn_demo4.Tag = p50b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 51, using the p51 fields and the mkt_btn51 styles.
        /// </summary>
        private void btn_pz51_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p51b1;
            demo_des.Content = p51b2;
            btn_demo1.Style = FindResource("mkt_btn51_01") as Style;
            btn_demo1.Tag = p51a1;
            btn_demo2.Style = FindResource("mkt_btn51_02") as Style;
            btn_demo2.Tag = p51a2;
            btn_demo3.Style = FindResource("mkt_btn51_03") as Style;
            btn_demo3.Tag = p51a3;
            btn_demo4.Tag = p51b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        /// <summary>
        /// Same sequence for product 52; p52b3 becomes the btn_demo4 target.
        /// </summary>
        private void btn_pz52_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();
            demo_title.Content = p52b1;
            demo_des.Content = p52b2;
            btn_demo1.Style = FindResource("mkt_btn52_01") as Style;
            btn_demo1.Tag = p52a1;
            btn_demo2.Style = FindResource("mkt_btn52_02") as Style;
            btn_demo2.Tag = p52a2;
            btn_demo3.Style = FindResource("mkt_btn52_03") as Style;
            btn_demo3.Tag = p52a3;
            btn_demo4.Tag = p52b3;
            demo_img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(btn_demo1.Tag.ToString()));
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
        private void btn_demo4_Click(object sender, RoutedEventArgs e)
        {
            // The extension is everything from the last '.' of the Tag, so ".../tool.exe" gives
            // ".exe". The comparison is case-sensitive, so a Tag ending in ".EXE" takes the link
            // branch instead.
            if (btn_demo4.Tag.ToString().Substring(btn_demo4.Tag.ToString().LastIndexOf('.')) == ".exe")
            {
                XmlDocument attrXML = new XmlDocument();
                // goal is joined to "driver.xml" directly, so it must already end with a path
                // separator.
                attrXML.Load(goal + @"driver.xml");
                // Only the direct children of the "driver" root element are scanned; every other
                // node in the file is saved back unchanged.
                foreach (XmlNode node in attrXML.SelectSingleNode("driver").ChildNodes) //select single node	
                {
                    if (node.Name == "downloadLINK")
                    {
                        // downloadLINK gets the full target string exactly as it is stored in the
                        // Tag.
                        node.InnerText = btn_demo4.Tag.ToString();
                    }                   
                    if (node.Name == "savePath")
                    {
                        node.InnerText = goal2 + btn_demo4.Tag.ToString().Substring(btn_demo4.Tag.ToString().LastIndexOf(@"/") + 1, btn_demo4.Tag.ToString().Length - btn_demo4.Tag.ToString().LastIndexOf(@"/") - 1);
                    }
                }
                // The changes are written to disk before Window1 is created, so the file already
                // holds the new link and path while the dialog is open.
                attrXML.Save(goal + @"driver.xml");

                // ShowDialog blocks until Window1 closes, so f1 stays hidden for exactly as long
                // as the dialog is up and is shown again afterwards.
                f1.Visibility = Visibility.Hidden;
                Window1 frm = new Window1();
                frm.ShowDialog();
                f1.Visibility = Visibility.Visible;
                // Runs after the dialog closes, whatever its outcome, and passes the "apps" folder
                // beside the running executable to Process.Start.
                Process.Start(System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) + @"\apps");
            }
            else if (btn_demo4.Tag.ToString().Substring(btn_demo4.Tag.ToString().LastIndexOf('.')) != ".exe")
            {
                // Filled by TryCreate and read only when that call succeeds.
                Uri link;
                // Only absolute http or https URIs are started. Relative strings, file paths and
                // other schemes are dropped without any message.
                if (Uri.TryCreate(btn_demo4.Tag.ToString(), UriKind.Absolute, out link) && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(link.AbsoluteUri);
                }
            }
        }
        /// <summary>
        /// Calls app_visible, the counterpart to the app_hidden call at the start of each product
        /// handler, to leave the demo panel.
        /// </summary>
        private void btn_demo5_Click(object sender, RoutedEventArgs e)
        {
            app_visible();
        }















        //點選起始tab
        private void btn_tab1_Click(object sender, RoutedEventArgs e)
        {
            // The button of the active tab is disabled so it cannot be clicked again, and the
            // other two are enabled; each tab handler does the same for its own button.
            btn_tab1.IsEnabled = false;
            btn_tab2.IsEnabled = true;
            btn_tab3.IsEnabled = true;
            // Shows aa and bb and hides aa_update, the banner, the product area and every
            // demo-panel control, so nothing from the other tabs stays visible.
            aa.Visibility = Visibility.Visible;
            bb.Visibility = Visibility.Visible;

            aa_update.Visibility = Visibility.Hidden;
            banner.Visibility = Visibility.Hidden;           
            productZone.Visibility = Visibility.Hidden;
            productScroll.Visibility = Visibility.Hidden;
            demo_img.Visibility = Visibility.Hidden;
            btn_demo1.Visibility = Visibility.Hidden;
            btn_demo2.Visibility = Visibility.Hidden;
            btn_demo3.Visibility = Visibility.Hidden;            
            description.Visibility = Visibility.Hidden;
            demo_des.Visibility = Visibility.Hidden;
            btn_demo4.Visibility = Visibility.Hidden;
            btn_demo5.Visibility = Visibility.Hidden;
            // The background depends on Manufacturer. Any value other than the two checked strings
            // leaves the current background as it is.
            if (Manufacturer == "NORRANO")
            {
                this.Background = new System.Windows.Media.ImageBrush(new BitmapImage(new Uri(System.Windows.Navigation.BaseUriHelper.GetBaseUri(this), "IMG/bg_01.png")));
            }
            else if (Manufacturer == "BRATEVEL")
            {
                this.Background = new System.Windows.Media.ImageBrush(new BitmapImage(new Uri(System.Windows.Navigation.BaseUriHelper.GetBaseUri(this), "IMG/bratevel_bg.png")));
            }

            up_line.Visibility = Visibility.Visible;
            // This tab uses a width of 734, while the update tab uses 763. Each tab sets the width
            // and image source of both lines itself, so the order in which tabs are opened does
            // not matter.
            up_line.Width = 734;
            up_line.Source = new BitmapImage(new Uri(@"IMG/w-line.png", UriKind.Relative));
            down_line.Visibility = Visibility.Visible;
            down_line.Width = 734;
            down_line.Source = new BitmapImage(new Uri(@"IMG/bg_01d.png", UriKind.Relative));
            // down_line is placed 105 px below aa's rendered height. ActualHeight is 0 until
            // layout has run, so a click before the first layout pass puts it at 105.
            down_line.Margin = new Thickness(22, aa.ActualHeight + 105, 0, 0);

            // The headers are reset here, margins included, because the update tab moves title_2
            // and title_3 to other positions.
            title_1.Visibility = Visibility.Visible;
            title_1.Content = "Device";
            title_2.Visibility = Visibility.Visible;
            title_2.Margin = new Thickness(284, 67, 0, 0);
            title_2.Content = "Driver Version";
            title_3.Visibility = Visibility.Visible;
            title_3.Margin = new Thickness(447, 67, 0, 0);
            title_3.Content = "Official Driver";
            // title_4 is shown only on this tab; the update and marketing tabs hide it.
            title_4.Visibility = Visibility.Visible;
        }
        //點選升級tab
        private void btn_tab2_Click(object sender, RoutedEventArgs e)
        {
            // Gate on u_check: "true" opens the update view, "false" or null shows a please-wait
            // message, and "offline" asks for a connection. Any other value does nothing at all.
            if (u_check == "true")
            {
                btn_tab1.IsEnabled = true;
                btn_tab2.IsEnabled = false;
                btn_tab3.IsEnabled = true;
                aa.Visibility = Visibility.Hidden;
                bb.Visibility = Visibility.Hidden;

                // aa_update takes the place of aa and bb; the marketing and demo controls are
                // hidden as they are on the start tab.
                aa_update.Visibility = Visibility.Visible;
                banner.Visibility = Visibility.Hidden;                
                productZone.Visibility = Visibility.Hidden;
                productScroll.Visibility = Visibility.Hidden;
                demo_img.Visibility = Visibility.Hidden;
                btn_demo1.Visibility = Visibility.Hidden;
                btn_demo2.Visibility = Visibility.Hidden;
                btn_demo3.Visibility = Visibility.Hidden;            
                description.Visibility = Visibility.Hidden;
                demo_des.Visibility = Visibility.Hidden;
                btn_demo4.Visibility = Visibility.Hidden;
                btn_demo5.Visibility = Visibility.Hidden;
                // Same manufacturer choice as the start tab, with the update-tab images; other
                // values keep the current background.
                if (Manufacturer == "NORRANO")
                {
                    this.Background = new ImageBrush(new BitmapImage(new Uri(System.Windows.Navigation.BaseUriHelper.GetBaseUri(this), "IMG/bg_02.png")));
                }
                else if (Manufacturer == "BRATEVEL")
                {
                    this.Background = new ImageBrush(new BitmapImage(new Uri(System.Windows.Navigation.BaseUriHelper.GetBaseUri(this), "IMG/bratevel_bg2.png")));
                }

                up_line.Width = 763;
                up_line.Source = new BitmapImage(new Uri(@"IMG/w-line2.png", UriKind.Relative));
                up_line.Visibility = Visibility.Visible;
                down_line.Width = 763;
                down_line.Source = new BitmapImage(new Uri(@"IMG/bg_02d.png", UriKind.Relative));
                // Unlike the start tab, this adds aa_update's own top margin to its height. For
                // example, a top margin of 90 and a height of 300 put the line at 390.
                down_line.Margin = new Thickness(22, aa_update.ActualHeight + aa_update.Margin.Top, 0, 0);
                down_line.Visibility = Visibility.Visible;

                title_1.Content = "Name";
                title_1.Visibility = Visibility.Visible;
                // title_2 and title_3 move right to fit the Name, Date and Download columns, and
                // title_4 is hidden because this layout uses three headers.
                title_2.Margin = new Thickness(330, 67, 0, 0);
                title_2.Content = "Date";
                title_2.Visibility = Visibility.Visible;
                title_3.Margin = new Thickness(597, 67, 0, 0);
                title_3.Content = "Download";
                title_3.Visibility = Visibility.Visible;
                title_4.Visibility = Visibility.Hidden;                
            }
            else if ((u_check == "false") || (u_check == null))
            {
                MessageBox.Show("NORRANO will provide service for you as soon as possible.", "Smart Update");
            }
            else if (u_check == "offline")
            {
                MessageBox.Show("Please connect to internet, then restart Smart Update.", "Smart Update");
            }
        }
        //點選行銷tab
        private void btn_tab3_Click(object sender, RoutedEventArgs e)
        {
            // The marketing view opens only when mktEnable is "open" and dll_compare is false. If
            // dll_compare is true, the user is asked for a new dll instead.
            if ((mktEnable == "open") && (dll_compare == false))
            {
                btn_tab1.IsEnabled = true;
                btn_tab2.IsEnabled = true;
                btn_tab3.IsEnabled = false;
                aa.Visibility = Visibility.Hidden;
                bb.Visibility = Visibility.Hidden;

                aa_update.Visibility = Visibility.Hidden;
                banner.Visibility = Visibility.Visible;
                productZone.Visibility = Visibility.Visible;
                // The scroll control is shown only when there are more than 12 products, so 12
                // hides it and 13 shows it.
                if (mktCount <= 12)
                {
                    productScroll.Visibility = Visibility.Hidden;
                }
                else if (mktCount > 12)
                {
                    productScroll.Visibility = Visibility.Visible;
                }
                // Picks the third background for each manufacturer; other values keep the current
                // background.
                if (Manufacturer == "NORRANO")
                {
                    this.Background = new ImageBrush(new BitmapImage(new Uri(System.Windows.Navigation.BaseUriHelper.GetBaseUri(this), "IMG/bg_03.png")));
                }
                else if (Manufacturer == "BRATEVEL")
                {
                    this.Background = new ImageBrush(new BitmapImage(new Uri(System.Windows.Navigation.BaseUriHelper.GetBaseUri(this), "IMG/bratevel_bg3.png")));
                }

                // The lines and headers are hidden because this view uses the banner and the
                // product zone. The demo-panel controls are not touched here, so they keep
                // whatever visibility app_hidden or app_visible last gave them.
                up_line.Visibility = Visibility.Hidden;
                down_line.Visibility = Visibility.Hidden;

                title_1.Visibility = Visibility.Hidden;
                title_2.Visibility = Visibility.Hidden;
                title_3.Visibility = Visibility.Hidden;
                title_4.Visibility = Visibility.Hidden;                
            }
            else if ((mktEnable == "open") && (dll_compare == true))
            {
                MessageBox.Show("Please download new version dll", "Smart Update");
            }
            else if (mktEnable == "offline")
            {
                MessageBox.Show("Please connect to internet, then restart Smart Update.", "Smart Update");
            }
            else if ((mktEnable != "open") || (mktEnable != "offline") || (mktEnable == "close"))
            {
                MessageBox.Show("NORRANO will provide service for you as soon as possible.", "Smart Update");
            }
        }
    }
}
