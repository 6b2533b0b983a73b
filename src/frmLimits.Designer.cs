namespace DrasaNex
{
    partial class frmLimits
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLimits));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Limit1_Num2Unit = new System.Windows.Forms.Label();
            this.Limit1_Num1Unit = new System.Windows.Forms.Label();
            this.Limit1Label2 = new System.Windows.Forms.Label();
            this.Limit1Label1 = new System.Windows.Forms.Label();
            this.Limit1_Num2 = new System.Windows.Forms.NumericUpDown();
            this.Limit1_Num1 = new System.Windows.Forms.NumericUpDown();
            this.Limit1DropDown1 = new System.Windows.Forms.ComboBox();
            this.Limit1DropDown2 = new System.Windows.Forms.ComboBox();
            this.OkayButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Limit2_Num2Unit = new System.Windows.Forms.Label();
            this.Limit2_Num1Unit = new System.Windows.Forms.Label();
            this.Limit2Label2 = new System.Windows.Forms.Label();
            this.Limit2Label1 = new System.Windows.Forms.Label();
            this.Limit2_Num2 = new System.Windows.Forms.NumericUpDown();
            this.Limit2_Num1 = new System.Windows.Forms.NumericUpDown();
            this.Limit2DropDown1 = new System.Windows.Forms.ComboBox();
            this.Limit2DropDown2 = new System.Windows.Forms.ComboBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Limit1_Num2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Limit1_Num1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Limit2_Num2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Limit2_Num1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Limit1_Num2Unit);
            this.groupBox2.Controls.Add(this.Limit1_Num1Unit);
            this.groupBox2.Controls.Add(this.Limit1Label2);
            this.groupBox2.Controls.Add(this.Limit1Label1);
            this.groupBox2.Controls.Add(this.Limit1_Num2);
            this.groupBox2.Controls.Add(this.Limit1_Num1);
            this.groupBox2.Controls.Add(this.Limit1DropDown1);
            this.groupBox2.Controls.Add(this.Limit1DropDown2);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(228, 109);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Limit 1";
            // 
            // Limit1_Num2Unit
            // 
            this.Limit1_Num2Unit.AutoSize = true;
            this.Limit1_Num2Unit.Location = new System.Drawing.Point(166, 80);
            this.Limit1_Num2Unit.Name = "Limit1_Num2Unit";
            this.Limit1_Num2Unit.Size = new System.Drawing.Size(36, 13);
            this.Limit1_Num2Unit.TabIndex = 56;
            this.Limit1_Num2Unit.Text = "yadda";
            // 
            // Limit1_Num1Unit
            // 
            this.Limit1_Num1Unit.AutoSize = true;
            this.Limit1_Num1Unit.Location = new System.Drawing.Point(166, 54);
            this.Limit1_Num1Unit.Name = "Limit1_Num1Unit";
            this.Limit1_Num1Unit.Size = new System.Drawing.Size(36, 13);
            this.Limit1_Num1Unit.TabIndex = 55;
            this.Limit1_Num1Unit.Text = "yadda";
            // 
            // Limit1Label2
            // 
            this.Limit1Label2.AutoSize = true;
            this.Limit1Label2.Location = new System.Drawing.Point(6, 80);
            this.Limit1Label2.Name = "Limit1Label2";
            this.Limit1Label2.Size = new System.Drawing.Size(35, 13);
            this.Limit1Label2.TabIndex = 52;
            this.Limit1Label2.Text = "label2";
            this.Limit1Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Limit1Label1
            // 
            this.Limit1Label1.AutoSize = true;
            this.Limit1Label1.Location = new System.Drawing.Point(6, 54);
            this.Limit1Label1.Name = "Limit1Label1";
            this.Limit1Label1.Size = new System.Drawing.Size(35, 13);
            this.Limit1Label1.TabIndex = 51;
            this.Limit1Label1.Text = "label1";
            this.Limit1Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Limit1_Num2
            // 
            this.Limit1_Num2.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.Limit1_Num2.DecimalPlaces = 1;
            this.Limit1_Num2.InterceptArrowKeys = false;
            this.Limit1_Num2.Location = new System.Drawing.Point(87, 78);
            this.Limit1_Num2.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.Limit1_Num2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Limit1_Num2.Name = "Limit1_Num2";
            this.Limit1_Num2.Size = new System.Drawing.Size(76, 20);
            this.Limit1_Num2.TabIndex = 50;
            this.Limit1_Num2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Limit1_Num2.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.Limit1_Num2.Visible = false;
            // 
            // Limit1_Num1
            // 
            this.Limit1_Num1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.Limit1_Num1.DecimalPlaces = 1;
            this.Limit1_Num1.InterceptArrowKeys = false;
            this.Limit1_Num1.Location = new System.Drawing.Point(87, 52);
            this.Limit1_Num1.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.Limit1_Num1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Limit1_Num1.Name = "Limit1_Num1";
            this.Limit1_Num1.Size = new System.Drawing.Size(76, 20);
            this.Limit1_Num1.TabIndex = 49;
            this.Limit1_Num1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Limit1_Num1.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.Limit1_Num1.Visible = false;
            // 
            // Limit1DropDown1
            // 
            this.Limit1DropDown1.FormattingEnabled = true;
            this.Limit1DropDown1.Items.AddRange(new object[] {
            "Off",
            "Limit",
            "Cycle Output"});
            this.Limit1DropDown1.Location = new System.Drawing.Point(6, 25);
            this.Limit1DropDown1.Name = "Limit1DropDown1";
            this.Limit1DropDown1.Size = new System.Drawing.Size(117, 21);
            this.Limit1DropDown1.TabIndex = 47;
            this.Limit1DropDown1.Text = "--";
            this.Limit1DropDown1.SelectedIndexChanged += new System.EventHandler(this.Limit1DropDown1_SelectedIndexChanged);
            // 
            // Limit1DropDown2
            // 
            this.Limit1DropDown2.FormattingEnabled = true;
            this.Limit1DropDown2.Items.AddRange(new object[] {
            "Rate A",
            "Total A",
            "Grand Total A",
            "Rate B",
            "Total B",
            "Grand Total B"});
            this.Limit1DropDown2.Location = new System.Drawing.Point(129, 25);
            this.Limit1DropDown2.Name = "Limit1DropDown2";
            this.Limit1DropDown2.Size = new System.Drawing.Size(93, 21);
            this.Limit1DropDown2.TabIndex = 48;
            this.Limit1DropDown2.Text = "--";
            this.Limit1DropDown2.Visible = false;
            this.Limit1DropDown2.SelectedIndexChanged += new System.EventHandler(this.Limit1DropDown2_SelectedIndexChanged);
            // 
            // OkayButton
            // 
            this.OkayButton.Location = new System.Drawing.Point(410, 127);
            this.OkayButton.Name = "OkayButton";
            this.OkayButton.Size = new System.Drawing.Size(78, 28);
            this.OkayButton.TabIndex = 39;
            this.OkayButton.Text = "Set";
            this.OkayButton.UseVisualStyleBackColor = true;
            this.OkayButton.Click += new System.EventHandler(this.OkayButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Limit2_Num2Unit);
            this.groupBox1.Controls.Add(this.Limit2_Num1Unit);
            this.groupBox1.Controls.Add(this.Limit2Label2);
            this.groupBox1.Controls.Add(this.Limit2Label1);
            this.groupBox1.Controls.Add(this.Limit2_Num2);
            this.groupBox1.Controls.Add(this.Limit2_Num1);
            this.groupBox1.Controls.Add(this.Limit2DropDown1);
            this.groupBox1.Controls.Add(this.Limit2DropDown2);
            this.groupBox1.Location = new System.Drawing.Point(260, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 109);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Limit 2";
            // 
            // Limit2_Num2Unit
            // 
            this.Limit2_Num2Unit.AutoSize = true;
            this.Limit2_Num2Unit.Location = new System.Drawing.Point(166, 80);
            this.Limit2_Num2Unit.Name = "Limit2_Num2Unit";
            this.Limit2_Num2Unit.Size = new System.Drawing.Size(36, 13);
            this.Limit2_Num2Unit.TabIndex = 54;
            this.Limit2_Num2Unit.Text = "yadda";
            // 
            // Limit2_Num1Unit
            // 
            this.Limit2_Num1Unit.AutoSize = true;
            this.Limit2_Num1Unit.Location = new System.Drawing.Point(166, 54);
            this.Limit2_Num1Unit.Name = "Limit2_Num1Unit";
            this.Limit2_Num1Unit.Size = new System.Drawing.Size(36, 13);
            this.Limit2_Num1Unit.TabIndex = 53;
            this.Limit2_Num1Unit.Text = "yadda";
            // 
            // Limit2Label2
            // 
            this.Limit2Label2.AutoSize = true;
            this.Limit2Label2.Location = new System.Drawing.Point(6, 80);
            this.Limit2Label2.Name = "Limit2Label2";
            this.Limit2Label2.Size = new System.Drawing.Size(35, 13);
            this.Limit2Label2.TabIndex = 52;
            this.Limit2Label2.Text = "label2";
            this.Limit2Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Limit2Label1
            // 
            this.Limit2Label1.AutoSize = true;
            this.Limit2Label1.Location = new System.Drawing.Point(6, 54);
            this.Limit2Label1.Name = "Limit2Label1";
            this.Limit2Label1.Size = new System.Drawing.Size(35, 13);
            this.Limit2Label1.TabIndex = 51;
            this.Limit2Label1.Text = "label1";
            this.Limit2Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Limit2_Num2
            // 
            this.Limit2_Num2.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.Limit2_Num2.DecimalPlaces = 1;
            this.Limit2_Num2.InterceptArrowKeys = false;
            this.Limit2_Num2.Location = new System.Drawing.Point(87, 78);
            this.Limit2_Num2.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.Limit2_Num2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Limit2_Num2.Name = "Limit2_Num2";
            this.Limit2_Num2.Size = new System.Drawing.Size(76, 20);
            this.Limit2_Num2.TabIndex = 50;
            this.Limit2_Num2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Limit2_Num2.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.Limit2_Num2.Visible = false;
            // 
            // Limit2_Num1
            // 
            this.Limit2_Num1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.Limit2_Num1.DecimalPlaces = 1;
            this.Limit2_Num1.InterceptArrowKeys = false;
            this.Limit2_Num1.Location = new System.Drawing.Point(87, 52);
            this.Limit2_Num1.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.Limit2_Num1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Limit2_Num1.Name = "Limit2_Num1";
            this.Limit2_Num1.Size = new System.Drawing.Size(76, 20);
            this.Limit2_Num1.TabIndex = 49;
            this.Limit2_Num1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Limit2_Num1.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.Limit2_Num1.Visible = false;
            // 
            // Limit2DropDown1
            // 
            this.Limit2DropDown1.FormattingEnabled = true;
            this.Limit2DropDown1.Items.AddRange(new object[] {
            "Off",
            "Limit",
            "Cycle Output"});
            this.Limit2DropDown1.Location = new System.Drawing.Point(6, 25);
            this.Limit2DropDown1.Name = "Limit2DropDown1";
            this.Limit2DropDown1.Size = new System.Drawing.Size(117, 21);
            this.Limit2DropDown1.TabIndex = 47;
            this.Limit2DropDown1.Text = "--";
            this.Limit2DropDown1.SelectedIndexChanged += new System.EventHandler(this.Limit2DropDown1_SelectedIndexChanged);
            // 
            // Limit2DropDown2
            // 
            this.Limit2DropDown2.FormattingEnabled = true;
            this.Limit2DropDown2.Items.AddRange(new object[] {
            "Rate A",
            "Total A",
            "Grand Total A",
            "Rate B",
            "Total B",
            "Grand Total B"});
            this.Limit2DropDown2.Location = new System.Drawing.Point(129, 25);
            this.Limit2DropDown2.Name = "Limit2DropDown2";
            this.Limit2DropDown2.Size = new System.Drawing.Size(93, 21);
            this.Limit2DropDown2.TabIndex = 48;
            this.Limit2DropDown2.Text = "--";
            this.Limit2DropDown2.Visible = false;
            this.Limit2DropDown2.SelectedIndexChanged += new System.EventHandler(this.Limit2DropDown2_SelectedIndexChanged);
            // 
            // frmLimits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 162);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.OkayButton);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLimits";
            this.Text = "Limits Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLimits_FormClosing);
            this.Shown += new System.EventHandler(this.frmLimits_Shown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Limit1_Num2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Limit1_Num1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Limit2_Num2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Limit2_Num1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown Limit1_Num2;
        private System.Windows.Forms.NumericUpDown Limit1_Num1;
        private System.Windows.Forms.ComboBox Limit1DropDown1;
        private System.Windows.Forms.ComboBox Limit1DropDown2;
        private System.Windows.Forms.Button OkayButton;
        private System.Windows.Forms.Label Limit1Label2;
        private System.Windows.Forms.Label Limit1Label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Limit2Label2;
        private System.Windows.Forms.Label Limit2Label1;
        private System.Windows.Forms.NumericUpDown Limit2_Num2;
        private System.Windows.Forms.NumericUpDown Limit2_Num1;
        private System.Windows.Forms.ComboBox Limit2DropDown1;
        private System.Windows.Forms.ComboBox Limit2DropDown2;
        private System.Windows.Forms.Label Limit1_Num2Unit;
        private System.Windows.Forms.Label Limit1_Num1Unit;
        private System.Windows.Forms.Label Limit2_Num2Unit;
        private System.Windows.Forms.Label Limit2_Num1Unit;
    }
}
