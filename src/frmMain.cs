using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using DrasaNex.FIP;

namespace DrasaNex
{
    /// <summary>
    /// Start window. Opens the MX9000 or FIP window on the chosen serial port, and offers the
    /// update check and the About box.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Downloaded installers are saved here by frmDownloadInstaller.
        /// </summary>
        public static string UpdateInstallers = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DrasaNex", "UpdateInstallers");

        public frmMain()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.awicon;
            frmMX9000.fillcombox(comList);
        }

        public static string[] GetPortNames()
        {
            return SerialPort.GetPortNames();
        }

        /// <summary>
        /// Each click opens another window, so several units can be configured at once. The
        /// superuser entry is shown here; the password dialog still guards it.
        /// </summary>
        private void mx9000Button_Click(object sender, EventArgs e)
        {
            frmMX9000 mx9000 = new frmMX9000(comList.Text);
            mx9000.superuserSettingsToolStripMenuItem.Visible = true;
            mx9000.Show();
        }

        private void fipButton_Click(object sender, EventArgs e)
        {
            frmFIP fip = new frmFIP(comList.Text);
            fip.Show();
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUpdating updating = new frmUpdating(this, false, true);
            updating.ShowDialog();
            updating.Dispose();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout about = new frmAbout();
            about.ShowDialog();
            about.Dispose();
        }
    }
}
