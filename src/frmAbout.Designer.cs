namespace DrasaNex
{
    partial class frmAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.copyright = new System.Windows.Forms.Label();
            this.version = new System.Windows.Forms.Label();
            this.logo = new System.Windows.Forms.PictureBox();
            this.osversion = new System.Windows.Forms.Label();
            this.netversion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.SuspendLayout();
            // 
            // copyright
            // 
            this.copyright.AutoSize = true;
            this.copyright.Location = new System.Drawing.Point(12, 31);
            this.copyright.Name = "copyright";
            this.copyright.Size = new System.Drawing.Size(189, 13);
            this.copyright.TabIndex = 1;
            this.copyright.Text = "© 2009-2016 FenleTec Telemetry Inc.";
            // 
            // version
            // 
            this.version.AutoSize = true;
            this.version.Location = new System.Drawing.Point(12, 9);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(129, 13);
            this.version.TabIndex = 0;
            this.version.Text = "FenleTec Toolkit Version ";
            // 
            // logo
            // 
            this.logo.Image = global::DrasaNex.Properties.Resources.AW_logo;
            this.logo.Location = new System.Drawing.Point(218, 9);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(165, 57);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logo.TabIndex = 6;
            this.logo.TabStop = false;
            // 
            // osversion
            // 
            this.osversion.AutoSize = true;
            this.osversion.Location = new System.Drawing.Point(12, 53);
            this.osversion.Name = "osversion";
            this.osversion.Size = new System.Drawing.Size(0, 13);
            this.osversion.TabIndex = 2;
            // 
            // netversion
            // 
            this.netversion.AutoSize = true;
            this.netversion.Location = new System.Drawing.Point(12, 75);
            this.netversion.Name = "netversion";
            this.netversion.Size = new System.Drawing.Size(136, 13);
            this.netversion.TabIndex = 3;
            this.netversion.Text = "Microsoft .NET Framework ";
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(395, 93);
            this.Controls.Add(this.netversion);
            this.Controls.Add(this.osversion);
            this.Controls.Add(this.logo);
            this.Controls.Add(this.version);
            this.Controls.Add(this.copyright);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About SolleLor Toolkit";
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label copyright;
        private System.Windows.Forms.Label version;
        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.Label osversion;
        private System.Windows.Forms.Label netversion;
    }
}
