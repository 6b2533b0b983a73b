using System;
using System.Windows.Forms;

namespace DrasaNex
{
    public partial class frmUpdating : System.Windows.Forms.Form
    {
        private delegate void IntDelegate(int val);
        private delegate void StringDelegate(string msg);

        private System.ComponentModel.IContainer components = null;

        private frmMain theParent;

        protected internal System.Windows.Forms.ProgressBar updatingbar;
        protected internal System.Windows.Forms.Label lblupdating;

        private bool downloadingNewInstallExe = false;

        private bool checkFirmware = false;
        private bool checkToolkit = false;

        public frmUpdating(frmMain parentForm, bool checkForFirmware, bool checkForToolkit)
        {
            InitializeComponent();
            this.Icon = global::DrasaNex.Properties.Resources.awicon;
            theParent = parentForm;
            checkFirmware = checkForFirmware;
            checkToolkit = checkForToolkit;

        }

        private void frmUpdating_Shown(object sender, EventArgs e)
        {
            if (checkToolkit)
            {
                this.InstallUpdateSyncWithInfo();
            }
            if (!downloadingNewInstallExe)
                Close();

        }

        private void InstallUpdateSyncWithInfo()
        {
            lblupdating.Text = "Checking for Toolkit Updates";
            updatingbar.Value = 0;
            this.Update();

            Uri address;
            string filename;
            Version ver;

            if (frmUpdating.getNewestOnlineInstaller(out address, out filename, out ver))
            {
                if (ver.CompareTo(new Version(this.ProductVersion)) > 0)
                {
                    string message = "An update is available. Would you like to update the application now?";
                    string caption = "Update Available";
                    System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OKCancel;
                    System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Question;
                    DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons, icon);
                    if (System.Windows.Forms.DialogResult.OK != result)
                    {
                        return;
                    }
                    downloadingNewInstallExe = true;
                    frmDownloadInstaller frm = new frmDownloadInstaller(address, filename, true, false);

                    this.Hide();
                    this.Update();

                    frm.ShowDialog();
                    frm.Close();
                    frm.Dispose();
                }

                else
                {
                    lblupdating.Text = "Toolkit Update Check Completed.\nYou are using the newest version.";
                    updatingbar.Value = 100;
                    this.Update();
                    System.Threading.Thread.Sleep(1000);
                }
            }
            else
            {
                lblupdating.Text = "Unable to reach Update Server";
                updatingbar.Value = 100;
                this.Update();
                System.Threading.Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Finds the newest web location and installer name.
        /// Assumes the name is in the form: * v#.#.#.#.*
        /// </summary>
        public static bool getNewestOnlineInstaller(out System.Uri address, out string filename, out Version ver)
        {

            string firmwareUpdateWebServerLocation = "http://updates.example/downloads/BelneLor_signed/";
            
            //Default value
            address = null;
            filename = "";
            ver = new Version(0, 0, 0, 0);

            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()) // check if network is connected
                return false;
            else
            {
                bool retVal = false;
                System.Net.NetworkInformation.Ping Testpingsender = new System.Net.NetworkInformation.Ping();
                try
                {
                    System.Net.NetworkInformation.PingReply reply = Testpingsender.Send("updates.example", 3000); // 3 sec. Timeout To ping                    
                    if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        System.Net.WebClient client = new System.Net.WebClient();
                        System.Net.HttpWebRequest httpReq = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(firmwareUpdateWebServerLocation);
                        System.Net.HttpWebResponse httpResponse = (System.Net.HttpWebResponse)httpReq.GetResponse();
                        System.IO.StreamReader sr = new System.IO.StreamReader(httpResponse.GetResponseStream());
                        string sourceText = sr.ReadToEnd();
                        sr.Close();
                        httpResponse.Close();
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"<a href="".*"">(?<name>.*)</a>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        System.Text.RegularExpressions.MatchCollection matches = regex.Matches(sourceText);
                        if (matches.Count > 0)
                        {
                            foreach (System.Text.RegularExpressions.Match m in matches) //Matches all the links in the page
                            {
                                string name = m.Groups["name"].ToString().Trim();
                                if (name.Contains(System.Windows.Forms.Application.ProductName + " Installer v"))
                                {
                                    if (name.EndsWith(".exe"))
                                    {
                                        name = name.Remove(name.LastIndexOf('.'), name.Length - name.LastIndexOf('.'));
                                        Version thisVer = new Version(name.Substring(name.LastIndexOf('v') + 1, name.Length - (name.LastIndexOf('v') + 1)));

                                        if (thisVer.CompareTo(ver) > 0)
                                        {
                                            retVal = true;
                                            ver = thisVer;
                                            filename = m.Groups["name"].ToString().Trim();
                                            address = new System.Uri(firmwareUpdateWebServerLocation + filename);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch {
                }

                Testpingsender.Dispose();
                return retVal;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdating));
            this.updatingbar = new System.Windows.Forms.ProgressBar();
            this.lblupdating = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // updatingbar
            // 
            this.updatingbar.Location = new System.Drawing.Point(12, 8);
            this.updatingbar.Name = "updatingbar";
            this.updatingbar.Size = new System.Drawing.Size(309, 15);
            this.updatingbar.Step = 1;
            this.updatingbar.TabIndex = 0;
            // 
            // lblupdating
            // 
            this.lblupdating.Location = new System.Drawing.Point(12, 26);
            this.lblupdating.Name = "lblupdating";
            this.lblupdating.Size = new System.Drawing.Size(309, 30);
            this.lblupdating.TabIndex = 1;
            this.lblupdating.Text = "Checking for Updates. Please Wait...";
            this.lblupdating.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmUpdating
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(334, 68);
            this.Controls.Add(this.lblupdating);
            this.Controls.Add(this.updatingbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(350, 106);
            this.MinimizeBox = false;
            this.Name = "frmUpdating";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Checking for Updates";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmUpdating_Shown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
