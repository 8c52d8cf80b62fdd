using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

namespace SU
{
    /// <summary>
    /// The modal download dialog: it downloads link to path and closes. Created without them, it
    /// takes downloadLINK and savePath from temp\driver.xml, which its callers write first. A
    /// failed download throws from ShowDialog, to its caller, as a synchronous download would.
    /// </summary>
    public class Window1 : Window
    {
        public string link;
        public string path;
        private readonly ProgressBar progress = new ProgressBar { Height = 18, Margin = new Thickness(12) };
        private Exception error;

        public Window1()
        {
            Title = "Smart Update";
            Width = 360;
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.NoResize;
            Content = progress;
            Loaded += Window1_Loaded;
        }

        private void Window1_Loaded(object sender, RoutedEventArgs e)
        {
            if (link == null || path == null)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) + "\\temp\\driver.xml");
                link = xmlDoc.SelectSingleNode("driver/downloadLINK").InnerText;
                path = xmlDoc.SelectSingleNode("driver/savePath").InnerText;
            }
            WebClient client = new WebClient();
            client.DownloadProgressChanged += (s, a) => progress.Value = a.ProgressPercentage;
            client.DownloadFileCompleted += (s, a) => { error = a.Error; Close(); };
            client.DownloadFileAsync(new Uri(link), path);
        }

        public new bool? ShowDialog()
        {
            bool? result = base.ShowDialog();
            if (error != null)
            {
                throw error;
            }
            return result;
        }
    }
}
