/*
 * Handles clicks on a numbered series of buttons, btn_pz02 to btn_pz32, each of which loads one
 * set of fields into a shared demo panel. Every handler runs the same sequence: call app_hidden,
 * put its pNNb1 and pNNb2 values into demo_title and demo_des, give btn_demo1 to btn_demo3 the
 * styles mkt_btnNN_01 to _03 and the tags pNNa1 to pNNa3, store pNNb3 in btn_demo4's Tag, show the
 * image named by btn_demo1's tag, then disable btn_demo1 and enable the other two. The panel
 * controls are state shared by all these handlers, so after any one of them runs, the panel shows
 * that handler's set until something else changes it. The number NN in a handler's name matches
 * both its field prefix and the digits in its resource keys, so a new set needs matching fields,
 * three styles and a handler.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Management;
using System.Windows.Forms;
using WindowsInput;


namespace SU
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Shows set 02 in the demo panel: title and description from p02b1 and p02b2, styles
        /// mkt_btn02_01 to mkt_btn02_03 on the three selectable buttons, their tags from p02a1 to
        /// p02a3, and p02b3 as btn_demo4's tag. The signature matches RoutedEventHandler so it can
        /// be attached to a Click event.
        /// </summary>
        private void btn_pz02_Click(object sender, RoutedEventArgs e)
        {
            // app_hidden runs before anything is filled in, so whatever it changes happens ahead
            // of the new title, styles and image appearing.
            app_hidden();

            demo_title.Content = p02b1;
            demo_des.Content = p02b2;

            // FindResource searches this window's resources and then upward to the application's,
            // and throws ResourceReferenceKeyNotFoundException if mkt_btn02_01 is found nowhere;
            // the as cast yields null when the key holds something other than a Style, and a null
            // Style returns the button to its default look.
            btn_demo1.Style = this.FindResource("mkt_btn02_01") as Style;
            btn_demo1.Tag = p02a1;

            btn_demo2.Style = this.FindResource("mkt_btn02_02") as Style;
            btn_demo2.Tag = p02a2;

            btn_demo3.Style = this.FindResource("mkt_btn02_03") as Style;
            btn_demo3.Tag = p02a3;

            btn_demo4.Tag = p02b3;
            // This must stay after btn_demo1.Tag is set above; moved earlier, it would build the
            // image from the tag left by the previous click. new Uri needs an absolute URI string,
            // so a relative path throws UriFormatException and a null tag throws
            // NullReferenceException.
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            // btn_demo1 is disabled because its image is the one now shown; all three states are
            // set explicitly so the result does not depend on which buttons earlier code left
            // disabled.
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Same sequence as the handler above with every 02 replaced by 03; for example, btn_demo2
        /// ends up styled by mkt_btn03_02 and tagged with p03a2.
        /// </summary>
        private void btn_pz03_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p03b1;
            demo_des.Content = p03b2;

            btn_demo1.Style = this.FindResource("mkt_btn03_01") as Style;
            btn_demo1.Tag = p03a1;

            btn_demo2.Style = this.FindResource("mkt_btn03_02") as Style;
            btn_demo2.Tag = p03a2;

            btn_demo3.Style = this.FindResource("mkt_btn03_03") as Style;
            btn_demo3.Tag = p03a3;

            // btn_demo4 only receives a tag here; its style and enabled state stay as they were,
            // unlike the three buttons above it.
            btn_demo4.Tag = p03b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Worked case for 04: the image URI comes from p04a1 by way of btn_demo1.Tag, not from
        /// p04b3, which only lands in btn_demo4's Tag.
        /// </summary>
        private void btn_pz04_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p04b1;
            demo_des.Content = p04b2;

            // If this lookup throws, the title and description already show set 04 while the
            // buttons still carry the previous set's styles and tags, because nothing is rolled
            // back.
            btn_demo1.Style = this.FindResource("mkt_btn04_01") as Style;
            btn_demo1.Tag = p04a1;

            btn_demo2.Style = this.FindResource("mkt_btn04_02") as Style;
            btn_demo2.Tag = p04a2;

            btn_demo3.Style = this.FindResource("mkt_btn04_03") as Style;
            btn_demo3.Tag = p04a3;

            btn_demo4.Tag = p04b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Handler for 05; the number is zero-padded in both the field names and the resource keys,
        /// so the keys are mkt_btn05_01 to mkt_btn05_03, never mkt_btn5_01.
        /// </summary>
        private void btn_pz05_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            // Content takes any object; a string is shown as text, and a null value leaves the
            // label empty rather than throwing.
            demo_title.Content = p05b1;
            demo_des.Content = p05b2;

            btn_demo1.Style = this.FindResource("mkt_btn05_01") as Style;
            btn_demo1.Tag = p05a1;

            btn_demo2.Style = this.FindResource("mkt_btn05_02") as Style;
            btn_demo2.Tag = p05a2;

            btn_demo3.Style = this.FindResource("mkt_btn05_03") as Style;
            btn_demo3.Tag = p05a3;

            btn_demo4.Tag = p05b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Loads set 06; the three style lookups run on every click, so each key's value is
        /// resolved at click time rather than once at startup.
        /// </summary>
        private void btn_pz06_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p06b1;
            demo_des.Content = p06b2;

            btn_demo1.Style = this.FindResource("mkt_btn06_01") as Style;
            btn_demo1.Tag = p06a1;

            btn_demo2.Style = this.FindResource("mkt_btn06_02") as Style;
            btn_demo2.Tag = p06a2;

            btn_demo3.Style = this.FindResource("mkt_btn06_03") as Style;
            btn_demo3.Tag = p06a3;

            btn_demo4.Tag = p06b3;
            // A BitmapImage built from a Uri begins loading at once; an image path that cannot be
            // resolved may raise an exception here, after all tags and styles for 06 are already
            // applied.
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Fills the panel from the 07 fields; once it returns, btn_demo1 to btn_demo3 hold p07a1
        /// to p07a3 in Tag, and the shown image comes from the first of these.
        /// </summary>
        private void btn_pz07_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p07b1;
            demo_des.Content = p07b2;

            btn_demo1.Style = this.FindResource("mkt_btn07_01") as Style;
            btn_demo1.Tag = p07a1;

            btn_demo2.Style = this.FindResource("mkt_btn07_02") as Style;
            btn_demo2.Tag = p07a2;

            btn_demo3.Style = this.FindResource("mkt_btn07_03") as Style;
            btn_demo3.Tag = p07a3;

            btn_demo4.Tag = p07b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            // After this step btn_demo1 cannot be clicked until another handler, or other code,
            // enables it again.
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Set 08 handler; every assignment in this body writes a fixed value, so a second click
        /// rewrites the same 08 values.
        /// </summary>
        private void btn_pz08_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p08b1;
            demo_des.Content = p08b2;

            btn_demo1.Style = this.FindResource("mkt_btn08_01") as Style;
            btn_demo1.Tag = p08a1;

            btn_demo2.Style = this.FindResource("mkt_btn08_02") as Style;
            btn_demo2.Tag = p08a2;

            btn_demo3.Style = this.FindResource("mkt_btn08_03") as Style;
            btn_demo3.Tag = p08a3;

            btn_demo4.Tag = p08b3;
            // Tag is typed object, so ToString is what turns p08a1 into text for the Uri; if p08a1
            // is already a string, that call returns it unchanged.
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Shows set 09; the keys mkt_btn09_01 to mkt_btn09_03 must resolve to Style resources
        /// reachable from this window for the buttons to change their look.
        /// </summary>
        private void btn_pz09_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p09b1;
            demo_des.Content = p09b2;

            btn_demo1.Style = this.FindResource("mkt_btn09_01") as Style;
            btn_demo1.Tag = p09a1;

            btn_demo2.Style = this.FindResource("mkt_btn09_02") as Style;
            btn_demo2.Tag = p09a2;

            btn_demo3.Style = this.FindResource("mkt_btn09_03") as Style;
            btn_demo3.Tag = p09a3;

            // p09b3 is stored after the other three tags and before the image, so a failing image
            // load still leaves all four tags set for 09.
            btn_demo4.Tag = p09b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Handler for 10, the first number without a leading zero; its keys run from mkt_btn10_01
        /// to mkt_btn10_03, and its fields are p10a1 to p10a3 and p10b1 to p10b3.
        /// </summary>
        private void btn_pz10_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            // Title and description are replaced before the buttons, so the text of set 10 is
            // visible even if a later step in this handler throws.
            demo_title.Content = p10b1;
            demo_des.Content = p10b2;

            btn_demo1.Style = this.FindResource("mkt_btn10_01") as Style;
            btn_demo1.Tag = p10a1;

            btn_demo2.Style = this.FindResource("mkt_btn10_02") as Style;
            btn_demo2.Tag = p10a2;

            btn_demo3.Style = this.FindResource("mkt_btn10_03") as Style;
            btn_demo3.Tag = p10a3;

            btn_demo4.Tag = p10b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Loads set 11; the handler reads only fields and resources and returns nothing, so its
        /// effect is on demo_title, demo_des, demo_img and the four demo buttons, plus whatever
        /// app_hidden does.
        /// </summary>
        private void btn_pz11_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p11b1;
            demo_des.Content = p11b2;

            btn_demo1.Style = this.FindResource("mkt_btn11_01") as Style;
            btn_demo1.Tag = p11a1;

            btn_demo2.Style = this.FindResource("mkt_btn11_02") as Style;
            btn_demo2.Tag = p11a2;

            btn_demo3.Style = this.FindResource("mkt_btn11_03") as Style;
            btn_demo3.Tag = p11a3;

            btn_demo4.Tag = p11b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            // The three states are written together so that exactly one of btn_demo1 to btn_demo3
            // is disabled when the handler finishes.
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Shows set 12; it reads six fields, p12a1 to p12a3 and p12b1 to p12b3, and three style
        /// keys.
        /// </summary>
        private void btn_pz12_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p12b1;
            demo_des.Content = p12b2;

            btn_demo1.Style = this.FindResource("mkt_btn12_01") as Style;
            btn_demo1.Tag = p12a1;

            btn_demo2.Style = this.FindResource("mkt_btn12_02") as Style;
            btn_demo2.Tag = p12a2;

            btn_demo3.Style = this.FindResource("mkt_btn12_03") as Style;
            btn_demo3.Tag = p12a3;

            btn_demo4.Tag = p12b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Set 13 handler; the b fields feed the text and btn_demo4, and the a fields feed
        /// btn_demo1 to btn_demo3, the same split as in every handler here.
        /// </summary>
        private void btn_pz13_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p13b1;
            demo_des.Content = p13b2;

            // The Style is assigned before the Tag on each button; the two are independent, so
            // swapping them changes nothing.
            btn_demo1.Style = this.FindResource("mkt_btn13_01") as Style;
            btn_demo1.Tag = p13a1;

            btn_demo2.Style = this.FindResource("mkt_btn13_02") as Style;
            btn_demo2.Tag = p13a2;

            btn_demo3.Style = this.FindResource("mkt_btn13_03") as Style;
            btn_demo3.Tag = p13a3;

            btn_demo4.Tag = p13b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Loads set 14; nothing checks whether set 14 is already shown, so clicking btn_pz14 again
        /// repeats every lookup and reloads the image.
        /// </summary>
        private void btn_pz14_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p14b1;
            demo_des.Content = p14b2;

            btn_demo1.Style = this.FindResource("mkt_btn14_01") as Style;
            btn_demo1.Tag = p14a1;

            btn_demo2.Style = this.FindResource("mkt_btn14_02") as Style;
            btn_demo2.Tag = p14a2;

            btn_demo3.Style = this.FindResource("mkt_btn14_03") as Style;
            btn_demo3.Tag = p14a3;

            btn_demo4.Tag = p14b3;
            // The image follows btn_demo1's tag, not that of btn_demo2 or btn_demo3, and btn_demo1
            // is the button disabled below.
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Shows set 15 with the keys mkt_btn15_01 to mkt_btn15_03; a misspelled key shows up as an
        /// exception at click time, not at startup.
        /// </summary>
        private void btn_pz15_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p15b1;
            demo_des.Content = p15b2;

            btn_demo1.Style = this.FindResource("mkt_btn15_01") as Style;
            btn_demo1.Tag = p15a1;

            btn_demo2.Style = this.FindResource("mkt_btn15_02") as Style;
            btn_demo2.Tag = p15a2;

            btn_demo3.Style = this.FindResource("mkt_btn15_03") as Style;
            btn_demo3.Tag = p15a3;

            // btn_demo4 keeps whatever style and IsEnabled value it had before, so only its Tag
            // reflects set 15.
            btn_demo4.Tag = p15b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Handler for 16; as a Click handler it runs on the UI thread, so the resource lookups and
        /// image construction below block the window until they return.
        /// </summary>
        private void btn_pz16_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p16b1;
            demo_des.Content = p16b2;

            btn_demo1.Style = this.FindResource("mkt_btn16_01") as Style;
            btn_demo1.Tag = p16a1;

            btn_demo2.Style = this.FindResource("mkt_btn16_02") as Style;
            btn_demo2.Tag = p16a2;

            btn_demo3.Style = this.FindResource("mkt_btn16_03") as Style;
            btn_demo3.Tag = p16a3;

            btn_demo4.Tag = p16b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            // btn_demo1 is disabled while btn_demo2 and btn_demo3 are enabled, matching the image
            // taken from p16a1.
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Loads set 17; its values reach the screen only through the Content, Style, Tag, Source
        /// and IsEnabled properties set here.
        /// </summary>
        private void btn_pz17_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p17b1;
            demo_des.Content = p17b2;

            btn_demo1.Style = this.FindResource("mkt_btn17_01") as Style;
            btn_demo1.Tag = p17a1;

            btn_demo2.Style = this.FindResource("mkt_btn17_02") as Style;
            btn_demo2.Tag = p17a2;

            btn_demo3.Style = this.FindResource("mkt_btn17_03") as Style;
            btn_demo3.Tag = p17a3;

            btn_demo4.Tag = p17b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Set 18 handler, built the same way as the others, so a change to this sequence has to be
        /// made in each numbered handler to keep them consistent.
        /// </summary>
        private void btn_pz18_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p18b1;
            demo_des.Content = p18b2;

            btn_demo1.Style = this.FindResource("mkt_btn18_01") as Style;
            btn_demo1.Tag = p18a1;

            btn_demo2.Style = this.FindResource("mkt_btn18_02") as Style;
            btn_demo2.Tag = p18a2;

            btn_demo3.Style = this.FindResource("mkt_btn18_03") as Style;
            btn_demo3.Tag = p18a3;

            // Storing p18b3 in btn_demo4.Tag changes nothing on screen; the value sits there for
            // anything that later reads that tag.
            btn_demo4.Tag = p18b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Shows set 19; the as casts mean a resource of the wrong type does not throw but leaves
        /// that button without an explicit style.
        /// </summary>
        private void btn_pz19_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p19b1;
            demo_des.Content = p19b2;

            btn_demo1.Style = this.FindResource("mkt_btn19_01") as Style;
            btn_demo1.Tag = p19a1;

            btn_demo2.Style = this.FindResource("mkt_btn19_02") as Style;
            btn_demo2.Tag = p19a2;

            btn_demo3.Style = this.FindResource("mkt_btn19_03") as Style;
            btn_demo3.Tag = p19a3;

            btn_demo4.Tag = p19b3;
            // A new BitmapImage is created on every click and replaces demo_img's previous Source
            // instead of being reused.
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Loads set 20; the handler name, the field prefix p20 and the keys mkt_btn20_01 to
        /// mkt_btn20_03 all carry the same number.
        /// </summary>
        private void btn_pz20_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p20b1;
            demo_des.Content = p20b2;

            btn_demo1.Style = this.FindResource("mkt_btn20_01") as Style;
            btn_demo1.Tag = p20a1;

            btn_demo2.Style = this.FindResource("mkt_btn20_02") as Style;
            btn_demo2.Tag = p20a2;

            btn_demo3.Style = this.FindResource("mkt_btn20_03") as Style;
            btn_demo3.Tag = p20a3;

            btn_demo4.Tag = p20b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Handler for 21; the steps run in a fixed order: app_hidden, text, three styled and
        /// tagged buttons, btn_demo4's tag, image, enabled states.
        /// </summary>
        private void btn_pz21_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p21b1;
            demo_des.Content = p21b2;

            btn_demo1.Style = this.FindResource("mkt_btn21_01") as Style;
            btn_demo1.Tag = p21a1;

            btn_demo2.Style = this.FindResource("mkt_btn21_02") as Style;
            btn_demo2.Tag = p21a2;

            btn_demo3.Style = this.FindResource("mkt_btn21_03") as Style;
            btn_demo3.Tag = p21a3;

            btn_demo4.Tag = p21b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Shows set 22; a null p22a1 passes the Tag assignment but fails at the image line, after
        /// the text and styles for 22 are already in place.
        /// </summary>
        private void btn_pz22_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p22b1;
            demo_des.Content = p22b2;

            btn_demo1.Style = this.FindResource("mkt_btn22_01") as Style;
            btn_demo1.Tag = p22a1;

            btn_demo2.Style = this.FindResource("mkt_btn22_02") as Style;
            btn_demo2.Tag = p22a2;

            btn_demo3.Style = this.FindResource("mkt_btn22_03") as Style;
            btn_demo3.Tag = p22a3;

            btn_demo4.Tag = p22b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Loads set 23; p23a2 and p23a3 go only into the tags of btn_demo2 and btn_demo3 and are
        /// not used for the image in this handler.
        /// </summary>
        private void btn_pz23_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p23b1;
            demo_des.Content = p23b2;

            btn_demo1.Style = this.FindResource("mkt_btn23_01") as Style;
            btn_demo1.Tag = p23a1;

            btn_demo2.Style = this.FindResource("mkt_btn23_02") as Style;
            btn_demo2.Tag = p23a2;

            btn_demo3.Style = this.FindResource("mkt_btn23_03") as Style;
            btn_demo3.Tag = p23a3;

            btn_demo4.Tag = p23b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Set 24 handler; the style keys ending in _01, _02 and _03 map in that order to
        /// btn_demo1, btn_demo2 and btn_demo3.
        /// </summary>
        private void btn_pz24_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p24b1;
            demo_des.Content = p24b2;

            btn_demo1.Style = this.FindResource("mkt_btn24_01") as Style;
            btn_demo1.Tag = p24a1;

            btn_demo2.Style = this.FindResource("mkt_btn24_02") as Style;
            btn_demo2.Tag = p24a2;

            btn_demo3.Style = this.FindResource("mkt_btn24_03") as Style;
            btn_demo3.Tag = p24a3;

            btn_demo4.Tag = p24b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Shows set 25; because FindResource walks up to the application resources, mkt_btn25_01
        /// to mkt_btn25_03 may be defined at either window or application level.
        /// </summary>
        private void btn_pz25_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p25b1;
            demo_des.Content = p25b2;

            btn_demo1.Style = this.FindResource("mkt_btn25_01") as Style;
            btn_demo1.Tag = p25a1;

            btn_demo2.Style = this.FindResource("mkt_btn25_02") as Style;
            btn_demo2.Tag = p25a2;

            btn_demo3.Style = this.FindResource("mkt_btn25_03") as Style;
            btn_demo3.Tag = p25a3;

            btn_demo4.Tag = p25b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Loads set 26; after it runs, btn_demo2 and btn_demo3 are clickable even if the previous
        /// set left them disabled.
        /// </summary>
        private void btn_pz26_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p26b1;
            demo_des.Content = p26b2;

            btn_demo1.Style = this.FindResource("mkt_btn26_01") as Style;
            btn_demo1.Tag = p26a1;

            btn_demo2.Style = this.FindResource("mkt_btn26_02") as Style;
            btn_demo2.Tag = p26a2;

            btn_demo3.Style = this.FindResource("mkt_btn26_03") as Style;
            btn_demo3.Tag = p26a3;

            btn_demo4.Tag = p26b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Handler for 27; demo_title and demo_des take p27b1 and p27b2 as given, with no
        /// formatting or trimming.
        /// </summary>
        private void btn_pz27_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p27b1;
            demo_des.Content = p27b2;

            btn_demo1.Style = this.FindResource("mkt_btn27_01") as Style;
            btn_demo1.Tag = p27a1;

            btn_demo2.Style = this.FindResource("mkt_btn27_02") as Style;
            btn_demo2.Tag = p27a2;

            btn_demo3.Style = this.FindResource("mkt_btn27_03") as Style;
            btn_demo3.Tag = p27a3;

            btn_demo4.Tag = p27b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Shows set 28; if the image load throws, the buttons keep their 28 styles and tags but
        /// IsEnabled keeps the previous click's values, since those lines come last.
        /// </summary>
        private void btn_pz28_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p28b1;
            demo_des.Content = p28b2;

            btn_demo1.Style = this.FindResource("mkt_btn28_01") as Style;
            btn_demo1.Tag = p28a1;

            btn_demo2.Style = this.FindResource("mkt_btn28_02") as Style;
            btn_demo2.Tag = p28a2;

            btn_demo3.Style = this.FindResource("mkt_btn28_03") as Style;
            btn_demo3.Tag = p28a3;

            btn_demo4.Tag = p28b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Loads set 29; the Uri built from btn_demo1.Tag must use a scheme that BitmapImage can
        /// load, such as file or pack.
        /// </summary>
        private void btn_pz29_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p29b1;
            demo_des.Content = p29b2;

            btn_demo1.Style = this.FindResource("mkt_btn29_01") as Style;
            btn_demo1.Tag = p29a1;

            btn_demo2.Style = this.FindResource("mkt_btn29_02") as Style;
            btn_demo2.Tag = p29a2;

            btn_demo3.Style = this.FindResource("mkt_btn29_03") as Style;
            btn_demo3.Tag = p29a3;

            btn_demo4.Tag = p29b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Handler for 30; it overwrites all the panel state the previous click set, apart from
        /// btn_demo4's style and enabled state.
        /// </summary>
        private void btn_pz30_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p30b1;
            demo_des.Content = p30b2;

            btn_demo1.Style = this.FindResource("mkt_btn30_01") as Style;
            btn_demo1.Tag = p30a1;

            btn_demo2.Style = this.FindResource("mkt_btn30_02") as Style;
            btn_demo2.Tag = p30a2;

            btn_demo3.Style = this.FindResource("mkt_btn30_03") as Style;
            btn_demo3.Tag = p30a3;

            btn_demo4.Tag = p30b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Shows set 31; p31a1 has to hold a non-null value before this is clicked, because the
        /// image line reads it through btn_demo1.Tag.
        /// </summary>
        private void btn_pz31_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p31b1;
            demo_des.Content = p31b2;

            btn_demo1.Style = this.FindResource("mkt_btn31_01") as Style;
            btn_demo1.Tag = p31a1;

            btn_demo2.Style = this.FindResource("mkt_btn31_02") as Style;
            btn_demo2.Tag = p31a2;

            btn_demo3.Style = this.FindResource("mkt_btn31_03") as Style;
            btn_demo3.Tag = p31a3;

            btn_demo4.Tag = p31b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }

        /// <summary>
        /// Loads set 32, the highest number handled here; it uses mkt_btn32_01 to mkt_btn32_03 and
        /// the p32 fields in the same roles as every handler above.
        /// </summary>
        private void btn_pz32_Click(object sender, RoutedEventArgs e)
        {
            app_hidden();

            demo_title.Content = p32b1;
            demo_des.Content = p32b2;

            btn_demo1.Style = this.FindResource("mkt_btn32_01") as Style;
            btn_demo1.Tag = p32a1;

            btn_demo2.Style = this.FindResource("mkt_btn32_02") as Style;
            btn_demo2.Tag = p32a2;

            btn_demo3.Style = this.FindResource("mkt_btn32_03") as Style;
            btn_demo3.Tag = p32a3;

            btn_demo4.Tag = p32b3;
            demo_img.Source = new BitmapImage(new Uri(btn_demo1.Tag.ToString()));

            // As in each handler, the enabled states are set last, so they change only when every
            // earlier step has succeeded.
            btn_demo1.IsEnabled = false;
            btn_demo2.IsEnabled = true;
            btn_demo3.IsEnabled = true;
        }
    }
}
