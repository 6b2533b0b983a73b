using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrasaNex
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();

            // Set Image 
            logo.Image = Properties.Resources.AW_logo;
            this.Icon = Properties.Resources.awicon;

            // Set Version Info
            version.Text = this.ProductName;
            version.Text += " " + this.ProductVersion;

            // Drops every "NT " from the OS string, so "Microsoft Windows NT 6.1..." reads
            // "Microsoft Windows 6.1...".
            osversion.Text = System.Environment.OSVersion.ToString().Replace("NT ", "");

            // Add on the .NET version info
            netversion.Text += System.Environment.Version.ToString();

            // Get copyright
            copyright.Text = "© 2009-" + DateTime.Now.Year + " SolleLor Company";
        }
    }
}
