namespace DrasaNex.FIP
{
    partial class frmFIP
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputCalibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearizationTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status = new System.Windows.Forms.ToolStripTextBox();
            this.comStatusLabel = new System.Windows.Forms.Label();
            this.comStatus = new System.Windows.Forms.TextBox();
            this.fwVersionLabel = new System.Windows.Forms.Label();
            this.fwVersion = new System.Windows.Forms.TextBox();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.serialNumber = new System.Windows.Forms.TextBox();
            this.linTableEnabledLabel = new System.Windows.Forms.Label();
            this.linTableEnabled = new System.Windows.Forms.TextBox();
            this.flowRateLabel = new System.Windows.Forms.Label();
            this.flowRate = new System.Windows.Forms.TextBox();
            this.currentStatus = new System.Windows.Forms.StatusStrip();
            this.currentStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.pollingTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.currentStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.status});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(294, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outputCalibrationToolStripMenuItem,
            this.linearizationTableToolStripMenuItem});
            this.settingsToolStripMenuItem.Enabled = false;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // outputCalibrationToolStripMenuItem
            // 
            this.outputCalibrationToolStripMenuItem.Name = "outputCalibrationToolStripMenuItem";
            this.outputCalibrationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.outputCalibrationToolStripMenuItem.Text = "Output Calibration";
            this.outputCalibrationToolStripMenuItem.Click += new System.EventHandler(this.outputCalibrationToolStripMenuItem_Click);
            // 
            // linearizationTableToolStripMenuItem
            // 
            this.linearizationTableToolStripMenuItem.Name = "linearizationTableToolStripMenuItem";
            this.linearizationTableToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.linearizationTableToolStripMenuItem.Text = "Linearization Table";
            this.linearizationTableToolStripMenuItem.Click += new System.EventHandler(this.linearizationTableToolStripMenuItem_Click);
            // 
            // status
            // 
            this.status.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.status.AutoSize = false;
            this.status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Size = new System.Drawing.Size(80, 20);
            this.status.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comStatusLabel
            // 
            this.comStatusLabel.AutoSize = true;
            this.comStatusLabel.Location = new System.Drawing.Point(12, 39);
            this.comStatusLabel.Name = "comStatusLabel";
            this.comStatusLabel.TabIndex = 1;
            this.comStatusLabel.Text = "Port";
            // 
            // comStatus
            // 
            this.comStatus.Location = new System.Drawing.Point(130, 36);
            this.comStatus.Name = "comStatus";
            this.comStatus.ReadOnly = true;
            this.comStatus.Size = new System.Drawing.Size(150, 20);
            this.comStatus.TabIndex = 2;
            // 
            // fwVersionLabel
            // 
            this.fwVersionLabel.AutoSize = true;
            this.fwVersionLabel.Location = new System.Drawing.Point(12, 66);
            this.fwVersionLabel.Name = "fwVersionLabel";
            this.fwVersionLabel.TabIndex = 3;
            this.fwVersionLabel.Text = "Firmware Version";
            // 
            // fwVersion
            // 
            this.fwVersion.Location = new System.Drawing.Point(130, 63);
            this.fwVersion.Name = "fwVersion";
            this.fwVersion.ReadOnly = true;
            this.fwVersion.Size = new System.Drawing.Size(150, 20);
            this.fwVersion.TabIndex = 4;
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.Location = new System.Drawing.Point(12, 93);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.TabIndex = 5;
            this.serialNumberLabel.Text = "Serial Number";
            // 
            // serialNumber
            // 
            this.serialNumber.Location = new System.Drawing.Point(130, 90);
            this.serialNumber.Name = "serialNumber";
            this.serialNumber.ReadOnly = true;
            this.serialNumber.Size = new System.Drawing.Size(150, 20);
            this.serialNumber.TabIndex = 6;
            // 
            // linTableEnabledLabel
            // 
            this.linTableEnabledLabel.AutoSize = true;
            this.linTableEnabledLabel.Location = new System.Drawing.Point(12, 120);
            this.linTableEnabledLabel.Name = "linTableEnabledLabel";
            this.linTableEnabledLabel.TabIndex = 7;
            this.linTableEnabledLabel.Text = "Linearization Table";
            // 
            // linTableEnabled
            // 
            this.linTableEnabled.Location = new System.Drawing.Point(130, 117);
            this.linTableEnabled.Name = "linTableEnabled";
            this.linTableEnabled.ReadOnly = true;
            this.linTableEnabled.Size = new System.Drawing.Size(150, 20);
            this.linTableEnabled.TabIndex = 8;
            // 
            // flowRateLabel
            // 
            this.flowRateLabel.AutoSize = true;
            this.flowRateLabel.Location = new System.Drawing.Point(12, 147);
            this.flowRateLabel.Name = "flowRateLabel";
            this.flowRateLabel.TabIndex = 9;
            this.flowRateLabel.Text = "Flow Rate";
            // 
            // flowRate
            // 
            this.flowRate.Location = new System.Drawing.Point(130, 144);
            this.flowRate.Name = "flowRate";
            this.flowRate.ReadOnly = true;
            this.flowRate.Size = new System.Drawing.Size(150, 20);
            this.flowRate.TabIndex = 10;
            // 
            // currentStatus
            // 
            this.currentStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentStatusLabel});
            this.currentStatus.Location = new System.Drawing.Point(0, 178);
            this.currentStatus.Name = "currentStatus";
            this.currentStatus.Size = new System.Drawing.Size(294, 22);
            this.currentStatus.TabIndex = 11;
            // 
            // currentStatusLabel
            // 
            this.currentStatusLabel.Name = "currentStatusLabel";
            this.currentStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // pollingTimer
            // 
            this.pollingTimer.Interval = 1000;
            this.pollingTimer.Tick += new System.EventHandler(this.pollingTimer_Tick);
            // 
            // frmFIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 200);
            this.Controls.Add(this.comStatus);
            this.Controls.Add(this.comStatusLabel);
            this.Controls.Add(this.fwVersion);
            this.Controls.Add(this.fwVersionLabel);
            this.Controls.Add(this.serialNumber);
            this.Controls.Add(this.serialNumberLabel);
            this.Controls.Add(this.linTableEnabled);
            this.Controls.Add(this.linTableEnabledLabel);
            this.Controls.Add(this.flowRate);
            this.Controls.Add(this.flowRateLabel);
            this.Controls.Add(this.currentStatus);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmFIP";
            this.Text = "FIP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFIP_FormClosing);
            this.Shown += new System.EventHandler(this.frmFIP_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.currentStatus.ResumeLayout(false);
            this.currentStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputCalibrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linearizationTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox status;
        private System.Windows.Forms.Label comStatusLabel;
        private System.Windows.Forms.TextBox comStatus;
        private System.Windows.Forms.Label fwVersionLabel;
        private System.Windows.Forms.TextBox fwVersion;
        private System.Windows.Forms.Label serialNumberLabel;
        private System.Windows.Forms.TextBox serialNumber;
        private System.Windows.Forms.Label linTableEnabledLabel;
        private System.Windows.Forms.TextBox linTableEnabled;
        private System.Windows.Forms.Label flowRateLabel;
        private System.Windows.Forms.TextBox flowRate;
        private System.Windows.Forms.StatusStrip currentStatus;
        private System.Windows.Forms.ToolStripStatusLabel currentStatusLabel;
        public System.Windows.Forms.Timer pollingTimer;
    }
}
