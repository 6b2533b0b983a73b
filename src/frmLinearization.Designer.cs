namespace DrasaNex
{
    partial class frmLinearization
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinearization));
            this.label1 = new System.Windows.Forms.Label();
            this.selectedIndex = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.setTableEntry = new System.Windows.Forms.Button();
            this.kFactor = new System.Windows.Forms.NumericUpDown();
            this.gbEditTableValues = new System.Windows.Forms.GroupBox();
            this.clearAfterIndex = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.frequency = new System.Windows.Forms.NumericUpDown();
            this.enableLinTable = new System.Windows.Forms.CheckBox();
            this.displayValues = new System.Windows.Forms.ListView();
            this.index = new System.Windows.Forms.ColumnHeader();
            this.kfactorvalue = new System.Windows.Forms.ColumnHeader();
            this.frequencyvalue = new System.Windows.Forms.ColumnHeader();
            this.clearTable = new System.Windows.Forms.Button();
            this.verifySaveTable = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.selectedIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFactor)).BeginInit();
            this.gbEditTableValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 18);
            this.label1.TabIndex = 39;
            this.label1.Text = "Linearization Table";
            // 
            // selectedIndex
            // 
            this.selectedIndex.Location = new System.Drawing.Point(8, 34);
            this.selectedIndex.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            this.selectedIndex.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.selectedIndex.Name = "selectedIndex";
            this.selectedIndex.Size = new System.Drawing.Size(50, 20);
            this.selectedIndex.TabIndex = 40;
            this.selectedIndex.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.selectedIndex.ValueChanged += new System.EventHandler(this.selectedIndex_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 41;
            this.label2.Text = "Index";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(61, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "kFactor";
            // 
            // setTableEntry
            // 
            this.setTableEntry.Location = new System.Drawing.Point(116, 60);
            this.setTableEntry.Name = "setTableEntry";
            this.setTableEntry.Size = new System.Drawing.Size(111, 23);
            this.setTableEntry.TabIndex = 44;
            this.setTableEntry.Text = "Set";
            this.setTableEntry.UseVisualStyleBackColor = true;
            this.setTableEntry.Click += new System.EventHandler(this.setTableEntry_Click);
            // 
            // kFactor
            // 
            this.kFactor.DecimalPlaces = 3;
            this.kFactor.Location = new System.Drawing.Point(64, 34);
            this.kFactor.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.kFactor.Name = "kFactor";
            this.kFactor.Size = new System.Drawing.Size(78, 20);
            this.kFactor.TabIndex = 45;
            // 
            // gbEditTableValues
            // 
            this.gbEditTableValues.Controls.Add(this.clearAfterIndex);
            this.gbEditTableValues.Controls.Add(this.label4);
            this.gbEditTableValues.Controls.Add(this.frequency);
            this.gbEditTableValues.Controls.Add(this.kFactor);
            this.gbEditTableValues.Controls.Add(this.setTableEntry);
            this.gbEditTableValues.Controls.Add(this.label3);
            this.gbEditTableValues.Controls.Add(this.selectedIndex);
            this.gbEditTableValues.Controls.Add(this.label2);
            this.gbEditTableValues.Location = new System.Drawing.Point(12, 270);
            this.gbEditTableValues.Name = "gbEditTableValues";
            this.gbEditTableValues.Size = new System.Drawing.Size(233, 93);
            this.gbEditTableValues.TabIndex = 47;
            this.gbEditTableValues.TabStop = false;
            this.gbEditTableValues.Text = "Edit Table Values";
            // 
            // clearAfterIndex
            // 
            this.clearAfterIndex.Location = new System.Drawing.Point(6, 60);
            this.clearAfterIndex.Name = "clearAfterIndex";
            this.clearAfterIndex.Size = new System.Drawing.Size(111, 23);
            this.clearAfterIndex.TabIndex = 48;
            this.clearAfterIndex.Text = "Clear After Index";
            this.clearAfterIndex.UseVisualStyleBackColor = true;
            this.clearAfterIndex.Click += new System.EventHandler(this.clearAfterIndex_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(145, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "Frequency";
            // 
            // frequency
            // 
            this.frequency.DecimalPlaces = 3;
            this.frequency.Location = new System.Drawing.Point(148, 34);
            this.frequency.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.frequency.Name = "frequency";
            this.frequency.Size = new System.Drawing.Size(78, 20);
            this.frequency.TabIndex = 46;
            // 
            // enableLinTable
            // 
            this.enableLinTable.AutoSize = true;
            this.enableLinTable.Location = new System.Drawing.Point(17, 26);
            this.enableLinTable.Name = "enableLinTable";
            this.enableLinTable.Size = new System.Drawing.Size(151, 17);
            this.enableLinTable.TabIndex = 48;
            this.enableLinTable.Text = "Enable Linearization Table";
            this.enableLinTable.UseVisualStyleBackColor = true;
            this.enableLinTable.CheckedChanged += new System.EventHandler(this.enableLinTable_CheckedChanged);
            // 
            // displayValues
            // 
            this.displayValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.index,
            this.kfactorvalue,
            this.frequencyvalue});
            this.displayValues.GridLines = true;
            this.displayValues.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.displayValues.Location = new System.Drawing.Point(12, 49);
            this.displayValues.Name = "displayValues";
            this.displayValues.Size = new System.Drawing.Size(233, 215);
            this.displayValues.TabIndex = 49;
            this.displayValues.TabStop = false;
            this.displayValues.UseCompatibleStateImageBehavior = false;
            this.displayValues.View = System.Windows.Forms.View.Details;
            this.displayValues.SelectedIndexChanged += new System.EventHandler(this.displayValues_SelectedIndexChanged);
            // 
            // index
            // 
            this.index.Text = "Index";
            this.index.Width = 38;
            // 
            // kfactorvalue
            // 
            this.kfactorvalue.Text = "kFactor";
            this.kfactorvalue.Width = 87;
            // 
            // frequencyvalue
            // 
            this.frequencyvalue.Text = "Frequency";
            this.frequencyvalue.Width = 87;
            // 
            // clearTable
            // 
            this.clearTable.Location = new System.Drawing.Point(170, 22);
            this.clearTable.Name = "clearTable";
            this.clearTable.Size = new System.Drawing.Size(75, 23);
            this.clearTable.TabIndex = 50;
            this.clearTable.Text = "Clear Table";
            this.clearTable.UseVisualStyleBackColor = true;
            this.clearTable.Click += new System.EventHandler(this.clearTable_Click);
            // 
            // verifySaveTable
            // 
            this.verifySaveTable.Location = new System.Drawing.Point(12, 369);
            this.verifySaveTable.Name = "verifySaveTable";
            this.verifySaveTable.Size = new System.Drawing.Size(233, 23);
            this.verifySaveTable.TabIndex = 51;
            this.verifySaveTable.Text = "Save Linearization Table";
            this.verifySaveTable.UseVisualStyleBackColor = true;
            this.verifySaveTable.Click += new System.EventHandler(this.verifySaveTable_Click);
            // 
            // frmLinearization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 400);
            this.Controls.Add(this.verifySaveTable);
            this.Controls.Add(this.clearTable);
            this.Controls.Add(this.displayValues);
            this.Controls.Add(this.enableLinTable);
            this.Controls.Add(this.gbEditTableValues);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLinearization";
            this.Text = "Linearization";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLinearization_FormClosing);
            this.Shown += new System.EventHandler(this.frmLinearization_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.selectedIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFactor)).EndInit();
            this.gbEditTableValues.ResumeLayout(false);
            this.gbEditTableValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown selectedIndex;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button setTableEntry;
        private System.Windows.Forms.NumericUpDown kFactor;
        private System.Windows.Forms.GroupBox gbEditTableValues;
        private System.Windows.Forms.CheckBox enableLinTable;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown frequency;
        private System.Windows.Forms.ListView displayValues;
        private System.Windows.Forms.ColumnHeader index;
        private System.Windows.Forms.ColumnHeader kfactorvalue;
        private System.Windows.Forms.ColumnHeader frequencyvalue;
        private System.Windows.Forms.Button clearTable;
        private System.Windows.Forms.Button clearAfterIndex;
        private System.Windows.Forms.Button verifySaveTable;
    }
}
