namespace DrasaNex
{
    partial class frmMXSuperUser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown pollingInterval;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox modelNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox serialNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox optionBoard;
        private System.Windows.Forms.CheckBox analogActive;
        private System.Windows.Forms.Button setButton;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMXSuperUser));
            this.label1 = new System.Windows.Forms.Label();
            this.pollingInterval = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.modelNumber = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.serialNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.optionBoard = new System.Windows.Forms.ComboBox();
            this.analogActive = new System.Windows.Forms.CheckBox();
            this.setButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pollingInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Polling Interval";
            // 
            // pollingInterval
            // 
            this.pollingInterval.DecimalPlaces = 3;
            this.pollingInterval.Location = new System.Drawing.Point(105, 15);
            this.pollingInterval.Name = "pollingInterval";
            this.pollingInterval.Size = new System.Drawing.Size(68, 20);
            this.pollingInterval.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Model Number";
            // 
            // modelNumber
            // 
            this.modelNumber.FormattingEnabled = true;
            this.modelNumber.Items.AddRange(new object[] {
            "X",
            "S",
            "D",
            "R"});
            this.modelNumber.Location = new System.Drawing.Point(104, 67);
            this.modelNumber.Name = "modelNumber";
            this.modelNumber.Size = new System.Drawing.Size(46, 21);
            this.modelNumber.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Serial Number";
            // 
            // serialNumber
            // 
            this.serialNumber.Location = new System.Drawing.Point(104, 41);
            this.serialNumber.Name = "serialNumber";
            this.serialNumber.Size = new System.Drawing.Size(69, 20);
            this.serialNumber.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Option Board";
            // 
            // optionBoard
            // 
            this.optionBoard.FormattingEnabled = true;
            this.optionBoard.Items.AddRange(new object[] {
            "X",
            "1",
            "2"});
            this.optionBoard.Location = new System.Drawing.Point(104, 94);
            this.optionBoard.Name = "optionBoard";
            this.optionBoard.Size = new System.Drawing.Size(46, 21);
            this.optionBoard.TabIndex = 7;
            // 
            // analogActive
            // 
            this.analogActive.AutoSize = true;
            this.analogActive.Location = new System.Drawing.Point(25, 121);
            this.analogActive.Name = "analogActive";
            this.analogActive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.analogActive.Size = new System.Drawing.Size(92, 17);
            this.analogActive.TabIndex = 8;
            this.analogActive.Text = "Analog Active";
            this.analogActive.UseVisualStyleBackColor = true;
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(22, 144);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(151, 23);
            this.setButton.TabIndex = 9;
            this.setButton.Text = "Set";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // frmMXSuperUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(191, 175);
            this.Controls.Add(this.setButton);
            this.Controls.Add(this.analogActive);
            this.Controls.Add(this.optionBoard);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.serialNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.modelNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pollingInterval);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMXSuperUser";
            this.Text = "Superuser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMXSuperUser_FormClosing);
            this.Shown += new System.EventHandler(this.frmMXSuperUser_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pollingInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
