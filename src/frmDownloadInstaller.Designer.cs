namespace DrasaNex
{
    partial class frmDownloadInstaller
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDownloadInstaller));
            this.lblupdating = new System.Windows.Forms.Label();
            this.updatingbar = new System.Windows.Forms.ProgressBar();
            this.lblstats = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblupdating
            // 
            this.lblupdating.Location = new System.Drawing.Point(12, 26);
            this.lblupdating.Name = "lblupdating";
            this.lblupdating.Size = new System.Drawing.Size(168, 30);
            this.lblupdating.TabIndex = 3;
            this.lblupdating.Text = "Downloading Installer...";
            // 
            // updatingbar
            // 
            this.updatingbar.Location = new System.Drawing.Point(12, 8);
            this.updatingbar.Name = "updatingbar";
            this.updatingbar.Size = new System.Drawing.Size(309, 15);
            this.updatingbar.Step = 1;
            this.updatingbar.TabIndex = 2;
            // 
            // lblstats
            // 
            this.lblstats.Location = new System.Drawing.Point(186, 26);
            this.lblstats.Name = "lblstats";
            this.lblstats.Size = new System.Drawing.Size(135, 30);
            this.lblstats.TabIndex = 4;
            this.lblstats.Text = "0% (0KB/0KB)";
            this.lblstats.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmDownloadInstaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(338, 72);
            this.Controls.Add(this.lblstats);
            this.Controls.Add(this.lblupdating);
            this.Controls.Add(this.updatingbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(354, 110);
            this.MinimizeBox = false;
            this.Name = "frmDownloadInstaller";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Installer Download";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDownloadInstaller_FormClosing);
            this.Shown += new System.EventHandler(this.frmDownloadInstaller_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        protected internal System.Windows.Forms.Label lblupdating;
        protected internal System.Windows.Forms.ProgressBar updatingbar;
        protected internal System.Windows.Forms.Label lblstats;
    }
}
