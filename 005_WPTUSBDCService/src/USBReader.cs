using System.Windows.Forms;

namespace WPT_USBDCService
{
    /// <summary>
    /// The reader form that the service opens on its polling thread once the licence is valid.
    /// </summary>
    public partial class USBReader : Form
    {
        public USBReader()
        {
            this.Text = "USB Reader";
            this.ShowInTaskbar = false;
        }
    }
}
