using System.Windows.Forms;

namespace Smart_update
{
    /// <summary>
    /// Stands on top of the other windows while Smart Update scans; every error path takes it
    /// down (TopMost = false) before it reports.
    /// </summary>
    public class Form3 : Form
    {
        public Form3()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
        }
    }
}
