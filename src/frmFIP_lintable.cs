/*
 * Shows and edits a ten-row linearization table kept on the device, read and written through the
 * parent frmFIP. The grid is bound to a BindingList of LintableData, and addTableEntry replaces
 * its rows by index. Writing sends every grid row in turn; rows with a zero or negative Frequency,
 * and rows that fail to parse, go out as -1/-1 to clear them. The parent's polling timer is
 * stopped from Shown until FormClosing.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using DrasaNex.FIP;
namespace DrasaNex
{
    public partial class frmFIP_lintable : Form
    {
        /// <summary>
        /// Number of rows shown, read and written; addTableEntry rejects any index at or above it.
        /// </summary>
        private int LIN_TABLE_SIZE = 10;
        private frmFIP parentForm;
        /// <summary>
        /// Grid data source. Replacing an item by index raises a list change, so the grid redraws
        /// that row.
        /// </summary>
        private BindingList<LintableData> LinTableData = new BindingList<LintableData>();

        private System.Windows.Forms.DataGridView lintable;
        private System.Windows.Forms.Button readlintablebtn;
        private System.Windows.Forms.CheckBox enableLinTable;
        private System.Windows.Forms.Button setlintablebtn;
        private System.Windows.Forms.Button clearRow;

        public frmFIP_lintable(frmFIP parent)
        {
            parentForm = parent;

            InitializeComponent();

            lintable.DoubleBuffered(true);
            // The columns are added by hand below; with this left on, the grid would also generate
            // columns from LintableData's properties.
            this.lintable.AutoGenerateColumns = false;
            lintable.DataSource = LinTableData;

            // Column order matters: setlintablebtn_Click reads Cells[1] as the K-Factor column and
            // Cells[2] as the Frequency column.
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.DataPropertyName = "Index";
            col0.Name = "Index";
            col0.ReadOnly = true;
            col0.Width = 40;
            this.lintable.Columns.Add(col0);

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = "KFactor";
            col1.Name = "K-Factor";
            col1.Width = 60;
            this.lintable.Columns.Add(col1);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "Frequency";
            col2.Name = "Frequency";
            col2.Width = 100;
            this.lintable.Columns.Add(col2);

            // Rows start zero-filled, so the grid always has LIN_TABLE_SIZE rows to index into.
            for (int i = 0; i < LIN_TABLE_SIZE; i++)
            {
                LinTableData.Add(new LintableData(i, 0, 0));
            }
            lintable.RefreshEdit();
        }

        /// <summary>
        /// Replaces the row at index and returns true. An index of 10 or more returns false and
        /// changes nothing. A kFactor of -1 stores a zero row, so (3, 500, -1) shows row 3 as
        /// zeros.
        /// </summary>
        public bool addTableEntry(int index, decimal frequency, decimal kFactor)
        {
            bool retval = false;
            if (index >= LIN_TABLE_SIZE)
            {
                retval = false;
            }
            else
            {
                if (kFactor != -1)
                {
                    LinTableData[index] = new LintableData(index, frequency, kFactor);
                }
                else
                {
                    LinTableData[index] = new LintableData(index, 0, 0);
                }
                retval = true;
            }

            return retval;
        }

        /// <summary>
        /// Reads the enable flag first. Rows are requested only while the table is enabled. The row
        /// data comes back through the parent into addTableEntry.
        /// </summary>
        private void updateTable()
        {

            /* first see if Lin Table Enabled is set */
            if (parentForm.sendGetCommand(FIP_parsefield.PF_LINEARIZATION_TABLE_ENABLED))
            {
                int enabled;
                // A reply of 1 checks the box and any other integer clears it; a failed get or an
                // unparsable reply leaves the box as it was. Setting Checked here also raises
                // CheckStateChanged, which updates the buttons.
                if (int.TryParse(parentForm.getParam(FIP_parsefield.PF_LINEARIZATION_TABLE_ENABLED), out enabled))
                {
                    enableLinTable.Checked = enabled == 1;
                }
            }

            if (enableLinTable.Checked)
            {
                for (int i = 0; i < LIN_TABLE_SIZE; i++)
                {
                    // One request per row index, in order from 0 to 9.
                    parentForm.sendGetLTCommand(i);

                }
            }

        }

        /// <summary>
        /// Undoes what Shown turned off and removes this form from the parent's FormList; RemoveAt
        /// needs the form to still be listed.
        /// </summary>
        private void frmFIP_lintable_FormClosing(object sender, FormClosingEventArgs e)
        {

            parentForm.unlockButtons();

            parentForm.pollingTimer.Enabled = true;
            int indexOfLinTable = parentForm.FormList.IndexOf(this);

            parentForm.FormList.RemoveAt(indexOfLinTable);
            parentForm.refreshForm();
            

        }

        private void frmFIP_lintable_Shown(object sender, EventArgs e)
        {
            // Stops the parent's polling before the first table read.
            parentForm.pollingTimer.Enabled = false;

            updateTable();

        }

        /// <summary>
        /// Read and Set are usable only while the checkbox is checked, whether the user or
        /// updateTable changed it.
        /// </summary>
        private void enableLinTable_CheckStateChanged(object sender, EventArgs e)
        {
            readlintablebtn.Enabled = enableLinTable.Checked;
            setlintablebtn.Enabled = enableLinTable.Checked;

        }

        private void readlintablebtn_Click(object sender, EventArgs e)
        {
            // Both buttons are off during the read, then follow the checkbox, which updateTable
            // may have changed.
            readlintablebtn.Enabled =setlintablebtn.Enabled = false;
            updateTable();
            readlintablebtn.Enabled =setlintablebtn.Enabled = enableLinTable.Checked;

        }

        /// <summary>
        /// A CheckBox raises Click after Checked has toggled, so the new state is the one sent.
        /// Setting Checked in code does not raise Click, so the updateTable call here does not loop
        /// back.
        /// </summary>
        private void enableLinTable_Click(object sender, EventArgs e)
        {
            if (parentForm.sendSetCommand(FIP_parsefield.PF_LINEARIZATION_TABLE_ENABLED, enableLinTable.Checked ? 1 : 0))
            {
                updateTable();
            }

        }

        private void setlintablebtn_Click(object sender, EventArgs e)
        {
            // Commits an edit still in progress, so its value is in the cell before the rows are
            // read.
            lintable.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // clearRow stays disabled after the write until the row selection changes.
            readlintablebtn.Enabled = setlintablebtn.Enabled = clearRow.Enabled = false;

            for (int i = 0; i < LIN_TABLE_SIZE; i++)
            {
                decimal f, k;
                /* Before sending the command check that the values are proper constants, and not
                 * something like 5. [Solves the bug where changing the K-factor might
                 * cause the linear table on the device to break)
                 */
                DataGridViewRow row = lintable.Rows[i];

                // Cells[2] (Frequency) is parsed into k and Cells[1] (K-Factor) into f, both in
                // the current culture, and k is sent before f. For example, Frequency 100 and
                // K-Factor 2.5 go out for row i as "100", "2.5".
                if (decimal.TryParse(row.Cells[2].Value.ToString(),out k)
                    && decimal.TryParse(row.Cells[1].Value.ToString(),out f))
                {
                    // A frequency of zero or below clears the row, so zero-filled rows go out as
                    // -1/-1. The parsed values are sent in the invariant culture.
                    if (k > 0)
                    {
                        parentForm.updateSettingsStatus(frmFIP.StatusType.SAVING);
                        if (parentForm.sendSetLTCommand(i, k.ToString(CultureInfo.InvariantCulture), f.ToString(CultureInfo.InvariantCulture)))
                        {
                            parentForm.updateSettingsStatus(frmFIP.StatusType.SAVED);
                        }
                    }
                    else
                    {
                        parentForm.updateSettingsStatus(frmFIP.StatusType.SAVING);
                        if (parentForm.sendSetLTCommand(i, "-1", "-1"))
                        {
                            parentForm.updateSettingsStatus(frmFIP.StatusType.SAVED);
                        }
                    }
                }
                else
                {
                    // A row that does not parse is reported as ERROR and then cleared on the
                    // device.
                    parentForm.updateSettingsStatus(frmFIP.StatusType.ERROR);
                    parentForm.sendSetLTCommand(i, "-1", "-1");

                }

            }
            // The status ends as OK after the loop, whatever each row's send returned.
            parentForm.updateSettingsStatus(frmFIP.StatusType.OK);
            readlintablebtn.Enabled = setlintablebtn.Enabled  = true;

        }

        /// <summary>
        /// Clears each selected row on the device by its grid index, then reads the table again;
        /// that read fetches rows only while the table is enabled.
        /// </summary>
        private void clearRow_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow selectedRow in lintable.SelectedRows)
            {
                parentForm.updateSettingsStatus(frmFIP.StatusType.SAVING);
                if (parentForm.sendSetLTCommand(selectedRow.Index, "-1", "-1"))
                {
                    parentForm.updateSettingsStatus(frmFIP.StatusType.SAVED);
                }
            }
            updateTable();
        }

        /// <summary>
        /// Commits every cell change at once, so the bound LintableData holds it without the user
        /// leaving the cell.
        /// </summary>
        private void lintable_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            lintable.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Clear Row is usable only while at least one whole row is selected.
        /// </summary>
        private void lintable_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            if(lintable.SelectedRows.Count > 0)
            {
                clearRow.Enabled = true;
            }
            else
            {
                clearRow.Enabled = false;
            }
        }
        #region Auto_Generated_Stuff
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFIP_lintable));
            this.lintable = new System.Windows.Forms.DataGridView();
            this.readlintablebtn = new System.Windows.Forms.Button();
            this.enableLinTable = new System.Windows.Forms.CheckBox();
            this.setlintablebtn = new System.Windows.Forms.Button();
            this.clearRow = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lintable)).BeginInit();
            this.SuspendLayout();
            // 
            // lintable
            // 
            this.lintable.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.lintable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lintable.Location = new System.Drawing.Point(12, 12);
            this.lintable.Name = "lintable";
            this.lintable.Size = new System.Drawing.Size(322, 249);
            this.lintable.TabIndex = 0;
            this.lintable.CurrentCellDirtyStateChanged += new System.EventHandler(this.lintable_CurrentCellDirtyStateChanged);
            this.lintable.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.lintable_RowStateChanged);
            // 
            // readlintablebtn
            // 
            this.readlintablebtn.Location = new System.Drawing.Point(120, 267);
            this.readlintablebtn.Name = "readlintablebtn";
            this.readlintablebtn.Size = new System.Drawing.Size(105, 23);
            this.readlintablebtn.TabIndex = 1;
            this.readlintablebtn.Text = "Read Table";
            this.readlintablebtn.UseVisualStyleBackColor = true;
            this.readlintablebtn.Click += new System.EventHandler(this.readlintablebtn_Click);
            // 
            // enableLinTable
            // 
            this.enableLinTable.AutoSize = true;
            this.enableLinTable.Location = new System.Drawing.Point(12, 296);
            this.enableLinTable.Name = "enableLinTable";
            this.enableLinTable.Size = new System.Drawing.Size(106, 17);
            this.enableLinTable.TabIndex = 2;
            this.enableLinTable.Text = "Enable Lin Table";
            this.enableLinTable.UseVisualStyleBackColor = true;
            this.enableLinTable.CheckStateChanged += new System.EventHandler(this.enableLinTable_CheckStateChanged);
            this.enableLinTable.Click += new System.EventHandler(this.enableLinTable_Click);
            // 
            // setlintablebtn
            // 
            this.setlintablebtn.Location = new System.Drawing.Point(229, 267);
            this.setlintablebtn.Name = "setlintablebtn";
            this.setlintablebtn.Size = new System.Drawing.Size(105, 23);
            this.setlintablebtn.TabIndex = 3;
            this.setlintablebtn.Text = "Set Table";
            this.setlintablebtn.UseVisualStyleBackColor = true;
            this.setlintablebtn.Click += new System.EventHandler(this.setlintablebtn_Click);
            // 
            // clearRow
            // 
            this.clearRow.Location = new System.Drawing.Point(11, 267);
            this.clearRow.Name = "clearRow";
            this.clearRow.Size = new System.Drawing.Size(105, 23);
            this.clearRow.TabIndex = 4;
            this.clearRow.Text = "Clear Row";
            this.clearRow.UseVisualStyleBackColor = true;
            this.clearRow.Click += new System.EventHandler(this.clearRow_Click);
            // 
            // frmFIP_lintable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 325);
            this.Controls.Add(this.clearRow);
            this.Controls.Add(this.setlintablebtn);
            this.Controls.Add(this.enableLinTable);
            this.Controls.Add(this.readlintablebtn);
            this.Controls.Add(this.lintable);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFIP_lintable";
            this.Text = "Lin Table";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFIP_lintable_FormClosing);
            this.Shown += new System.EventHandler(this.frmFIP_lintable_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.lintable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
