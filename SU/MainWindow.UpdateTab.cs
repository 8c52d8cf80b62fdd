/*
 * Switches the window between a demo view (an image, five demo buttons and two description texts)
 * and a product view, enlarges paired labels while the mouse is over the top tag buttons, and
 * swaps the demo image when one of the first three demo buttons is clicked. app_hidden and
 * app_visible set the same ten elements to opposite states, except that app_visible decides the
 * product scroll's visibility from mktCount. The three click handlers load the image named by the
 * clicked button's Tag and leave only that button disabled, so the current choice cannot be picked
 * again while the other two stay clickable.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Security.Principal;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using WindowsInput;
using System.Windows.Interop;

namespace SU
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Brings up the demo view and hides the product area; the product scroll is hidden here
        /// whatever mktCount holds. The demo buttons are only made visible, and their enabled state
        /// is left as the click handlers last set it.
        /// </summary>
        private void app_hidden()
        {
            this.productZone.Visibility             = Visibility.Hidden;
            this.productScroll.Visibility           = Visibility.Hidden;
            this.demo_img.Visibility                = Visibility.Visible;
            this.btn_demo1.Visibility               = Visibility.Visible;
            this.btn_demo2.Visibility               = Visibility.Visible;
            this.btn_demo3.Visibility               = Visibility.Visible;
            this.description.Visibility             = Visibility.Visible;
            this.demo_des.Visibility                = Visibility.Visible;
            this.btn_demo4.Visibility               = Visibility.Visible;
            this.btn_demo5.Visibility               = Visibility.Visible;
        }

        /// <summary>
        /// Restores the product area and hides every demo element that app_hidden shows, so calling
        /// either method fully replaces the other's layout.
        /// </summary>
        private void app_visible()
        {
            this.productZone.Visibility             = Visibility.Visible;
            // The scroll only appears once mktCount exceeds 12: a value of 12 hides it and 13
            // shows it. Between them the two branches cover every integer, so exactly one of them
            // runs.
            if (mktCount <= 12) {
                this.productScroll.Visibility       = Visibility.Hidden;
            } else if (mktCount > 12) {
                this.productScroll.Visibility       = Visibility.Visible;
            }
            this.demo_img.Visibility                = Visibility.Hidden;
            this.btn_demo1.Visibility               = Visibility.Hidden;
            this.btn_demo2.Visibility               = Visibility.Hidden;
            this.btn_demo3.Visibility               = Visibility.Hidden;
            this.description.Visibility             = Visibility.Hidden;
            this.demo_des.Visibility                = Visibility.Hidden;
            this.btn_demo4.Visibility               = Visibility.Hidden;
            this.btn_demo5.Visibility               = Visibility.Hidden;
        }

        #region 위쪽 태그_버튼_마우스
        /// <summary>
        /// Each hover pair grows its two labels from 16 to 17 on enter and puts them back to 16 on
        /// leave. Labels wuN1 and wuN2 belong to button btn_wuN, so changing the base size means
        /// editing both the enter and the leave handler of that pair.
        /// </summary>
        private void btn_wu1_MouseEnter(object sender, MouseEventArgs e)
        {
            this.wu11.FontSize                      = 17;
            this.wu12.FontSize                      = 17;
        }

        private void btn_wu1_MouseLeave(object sender, MouseEventArgs e)
        {
            this.wu11.FontSize = 16;
            this.wu12.FontSize = 16;
        }

        private void btn_wu2_MouseEnter(object sender, MouseEventArgs e)
        {
            this.wu21.FontSize                      = 17;
            this.wu22.FontSize                      = 17;
        }

        private void btn_wu2_MouseLeave(object sender, MouseEventArgs e)
        {
            this.wu21.FontSize                      = 16;
            this.wu22.FontSize                      = 16;
        }

        private void btn_wu3_MouseEnter(object sender, MouseEventArgs e)
        {
            this.wu31.FontSize                      = 17;
            this.wu32.FontSize                      = 17;
        }

        private void btn_wu3_MouseLeave(object sender, MouseEventArgs e)
        {
            this.wu31.FontSize                      = 16;
            this.wu32.FontSize                      = 16;
        }

        private void btn_wu4_MouseEnter(object sender, MouseEventArgs e)
        {
            this.wu41.FontSize                      = 17;
            this.wu42.FontSize                      = 17;
        }

        private void btn_wu4_MouseLeave(object sender, MouseEventArgs e)
        {
            this.wu41.FontSize                      = 16;
            this.wu42.FontSize                      = 16;
        }

        private void btn_wu5_MouseEnter(object sender, MouseEventArgs e)
        {
            this.wu51.FontSize                      = 17;
            this.wu52.FontSize                      = 17;
        }

        private void btn_wu5_MouseLeave(object sender, MouseEventArgs e)
        {
            this.wu51.FontSize                      = 16;
            this.wu52.FontSize                      = 16;
        }

        private void btn_wu6_MouseEnter(object sender, MouseEventArgs e)
        {
            this.wu61.FontSize                      = 17;
            this.wu62.FontSize                      = 17;
        }

        private void btn_wu6_MouseLeave(object sender, MouseEventArgs e)
        {
            this.wu61.FontSize                      = 16;
            this.wu62.FontSize                      = 16;
        }

        private void btn_wu7_MouseEnter(object sender, MouseEventArgs e)
        {
            this.wu71.FontSize                      = 17;
            this.wu72.FontSize                      = 17;
        }

        private void btn_wu7_MouseLeave(object sender, MouseEventArgs e)
        {
            this.wu71.FontSize                      = 16;
            this.wu72.FontSize                      = 16;
        }

        private void btn_wu8_MouseEnter(object sender, MouseEventArgs e)
        {
            this.wu81.FontSize                      = 17;
            this.wu82.FontSize                      = 17;
        }

        private void btn_wu8_MouseLeave(object sender, MouseEventArgs e)
        {
            this.wu81.FontSize                      = 16;
            this.wu82.FontSize                      = 16;
        }

        private void btn_wu9_MouseEnter(object sender, MouseEventArgs e)
        {
            this.wu91.FontSize                      = 17;
            this.wu92.FontSize                      = 17;
        }

        private void btn_wu9_MouseLeave(object sender, MouseEventArgs e)
        {
            this.wu91.FontSize                      = 16;
            this.wu92.FontSize                      = 16;
        }

        /// <summary>
        /// The tenth pair is suffixed A rather than 10 but follows the same enter and leave sizes
        /// as the others.
        /// </summary>
        private void btn_wuA_MouseEnter(object sender, MouseEventArgs e)
        {
            this.wuA1.FontSize                      = 17;
            this.wuA2.FontSize                      = 17;
        }

        private void btn_wuA_MouseLeave(object sender, MouseEventArgs e)
        {
            this.wuA1.FontSize                      = 16;
            this.wuA2.FontSize                      = 16;
        }
        #endregion

        #region 내용 변경_버튼_클릭
        /// <summary>
        /// The Tag must hold an absolute URI string, because the Uri constructor throws a
        /// UriFormatException for a relative path given without a base, and a null Tag throws
        /// before any Uri is built. If either throws, the image and the button states are left
        /// unchanged.
        /// </summary>
        private void btn_demo1_Click(object sender, RoutedEventArgs e)
        {
            this.demo_img.Source = new BitmapImage(new Uri(this.btn_demo1.Tag.ToString()));
            // Enabling the other two buttons on every click means the result never depends on
            // which button was chosen before; btn_demo4 and btn_demo5 are not touched.
            this.btn_demo1.IsEnabled = false;
            this.btn_demo2.IsEnabled = true;
            this.btn_demo3.IsEnabled = true;
        }

        private void btn_demo2_Click(object sender, RoutedEventArgs e)
        {
            // Same steps as the first handler, with the second button's Tag as the image source
            // and the second button as the one disabled.
            this.demo_img.Source = new BitmapImage(new Uri(this.btn_demo2.Tag.ToString()));
            this.btn_demo1.IsEnabled = true;
            this.btn_demo2.IsEnabled = false;
            this.btn_demo3.IsEnabled = true;
        }

        private void btn_demo3_Click(object sender, RoutedEventArgs e)
        {
            // Same steps again for the third button, which ends up the only disabled one of the
            // three.
            this.demo_img.Source = new BitmapImage(new Uri(this.btn_demo3.Tag.ToString()));
            this.btn_demo1.IsEnabled = true;
            this.btn_demo2.IsEnabled = true;
            this.btn_demo3.IsEnabled = false;
        }
        #endregion
    }
}
