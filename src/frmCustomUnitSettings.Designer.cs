namespace DrasaNex
{
    partial class frmCustomUnitSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomUnitSettings));
            this.setButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ratePerGallonValue = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(248, 6);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(41, 21);
            this.setButton.TabIndex = 2;
            this.setButton.Text = "Set";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Custom Rate Per Gallon Value";
            // 
            // ratePerGallonValue
            // 
            this.ratePerGallonValue.Location = new System.Drawing.Point(186, 6);
            this.ratePerGallonValue.Name = "ratePerGallonValue";
            this.ratePerGallonValue.Size = new System.Drawing.Size(56, 20);
            this.ratePerGallonValue.TabIndex = 4;
            this.ratePerGallonValue.TextChanged += new System.EventHandler(this.ratePerGallonValue_TextChanged);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(15, 33);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(274, 23);
            this.closeButton.TabIndex = 5;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // frmCustomUnitSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 64);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.ratePerGallonValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.setButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCustomUnitSettings";
            this.Text = "Custom Unit Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCustomUnitSettings_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ratePerGallonValue;
        private System.Windows.Forms.Button closeButton;
    }
}
