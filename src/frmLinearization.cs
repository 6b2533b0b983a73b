/*
 * Edits a linearization table that lives on a connected device, with all reads and writes going
 * through the parent form's get and set commands. The constructor reads whether the linearizer is
 * active, and the Shown handler fetches the table, fills the list view and loads row 1 into the
 * editors. Each edit is sent to the device by index and then by value, after which the table is
 * read again, so lin_table always holds the last reply rather than local edits. Closing the form
 * or pressing Save checks that frequencies ascend (blank rows ignored) and that at least one row
 * is non-blank before sending the size commands; if the check fails, the close is cancelled.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;

namespace DrasaNex
{
    public partial class frmLinearization : Form
    {
        /// <summary>
        /// The owner form does all device communication, keeps the last reply for each get address
        /// in getData, and lists this form in FormList.
        /// </summary>
        private frmMX9000 parentForm;
        /// <summary>
        /// One row per entry, with frequency in column 0 and kFactor in column 1; it stays null
        /// until updateTable first runs from Shown, so getTableValue must not run before then.
        /// </summary>
        private string[,] lin_table = null;

        public frmLinearization(SerialPort serialPort, frmMX9000 parent)
        {
            parentForm = parent;   
            InitializeComponent();

            updateCheckbox();
        }

        public void updateCheckbox()
        {
            // getData is read only when the get command succeeds; otherwise the checkbox keeps its
            // designer default of unchecked.
            if(parentForm.sendGetCommand(MX9000GetAddress.LinearizerActive))
            {
                // A linearizer value other than 0 or 1 leaves the checkbox as designed.
                string value = parentForm.getData[(int)MX9000GetAddress.LinearizerActive];
                int value_int;
                if (int.TryParse(value, out value_int))
                {
                    if (value_int == 1)
                        enableLinTable.Checked = true;
                    else if (value_int == 0)
                        enableLinTable.Checked = false;
                }
            }

            // CheckedChanged fires only when Checked actually changes, so this explicit call makes
            // sure the control states and the device flag match the checkbox every time.
            enableLinTable_CheckedChanged(this, new EventArgs()); 
        }

        /*
         * Recieves linearization table settings.
         * Assumes the order of the table is correct.
         * Returns a table of strings, which can just be sent back to the device unmodified for updating
         * */
        public string[,] getTable()
        {
            string recievedString;
            string[] split;
            // This single-row fallback is returned when the command fails or the reply is not in
            // the expected shape.
            string[,] output = new string[,] { { "1", "1" } };
            
            if (parentForm.sendGetCommand(MX9000GetAddress.USBkFactor))
            {
                recievedString = parentForm.getData[(int)MX9000GetAddress.USBkFactor];

                // The reply is expected as a prefix, one colon, then comma-separated pairs:
                // "X:100,2.5,200,2.7" becomes rows {100, 2.5} and {200, 2.7}.
                split = recievedString.Split(':');

                if (split.Length == 2)
                {
                    split = split[1].Split(',');

                    // An odd count cannot form pairs; an empty list after the colon splits into
                    // one empty item and is rejected here as well.
                    if (split.Length%2 == 0)
                    {
                        output = new string[split.Length / 2, 2];

                        int j = 0;
                        for (int i = 0; i < split.Length; i += 2)
                        {
                            output[j, 0] = split[i];
                            output[j, 1] = split[i + 1];

                            j++;
                        }
                    }
                }
            }

            return output;
        }

        public decimal getTableValue(int entry, int index)
        {
            decimal returnVal = 0;

            // A row or column past the cached table reads as 0, which callers treat as a blank
            // entry.
            if (entry < lin_table.GetLength(0) && index < lin_table.GetLength(1))
            {
                // On a failed parse TryParse leaves returnVal at 0, so the error box is followed
                // by a zero result.
                if (!decimal.TryParse(lin_table[entry, index], NumberStyles.Number, CultureInfo.InvariantCulture, out returnVal))
                {
                    MessageBox.Show("Unexpected value in field.\nIf this message continues, something went really wrong.", "Error");
                }
            }
            return returnVal;
        }

        public void updateTable()
        {
            lin_table = getTable();
            displayTable(lin_table);
            displayValues.Columns[0].Width = 38;
            displayValues.Columns[1].Width = 87;
            displayValues.Columns[2].Width = 87;
        }

        public void displayTable(string[,] table)
        {
            displayValues.Items.Clear();
            for (int i = 0; i < table.GetLength(0); i++)
            {
                // Each list row holds the 1-based number, then kFactor (column 1) in the first
                // subitem, then frequency (column 0).
                displayValues.Items.Add((i + 1).ToString()).SubItems.Add(new ListViewItem.ListViewSubItem());
                displayValues.Items[i].SubItems[1].Text = table[i, 1];
                displayValues.Items[i].SubItems.Add(table[i, 0]);
            }
        }

        private void frmLinearization_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead only after a successful validate-and-save; only then are the
            // parent's buttons unlocked and this form removed from its FormList.
            if (verifyAndSaveTable())
            {
                parentForm.unlockButtons();
                int myIndex = parentForm.FormList.IndexOf(this);
                parentForm.FormList.RemoveAt(myIndex);
            }
            else
            {
                e.Cancel = true;
                MessageBox.Show("Please make sure the frequency is in order, and the table has data in it.", "Invalid Table");
            }
        }

        private void displayValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = 0;
            // Multi-selection and deselection are ignored; list row i maps to table row i.
            if (displayValues.SelectedIndices.Count == 1)
            {
                i = displayValues.SelectedIndices[0];
                updateFields(i);
            }
        }

        public void updateFields(int index)
        {
            // Changing selectedIndex also raises its ValueChanged handler, which loads the same
            // row; the assignments below cover the case where the number does not change.
            selectedIndex.Value = (decimal)index+1;
            kFactor.Value = this.getTableValue(index, 1);
            frequency.Value = this.getTableValue(index, 0);
            kFactor.Focus();
        }

        /// <summary>
        /// The save button and the enable checkbox are left out, so the table can still be saved or
        /// enabled again.
        /// </summary>
        public void disableForm()
        {
            displayValues.Enabled = false;
            clearTable.Enabled = false;
            gbEditTableValues.Enabled = false;
        }

        public void enableForm()
        {
            displayValues.Enabled = true;
            clearTable.Enabled = true;
            gbEditTableValues.Enabled = true;
        }

        public bool verifyAndSaveTable()
        {
            bool orderedFreqCorrectly = true, emptyTable = true;
            int lastIndex = 0;

            // Rows whose frequency is 0 count as blank. They do not break the order, and the next
            // row is compared against the last nonzero frequency. For example, 10,0,5 fails.
            decimal lastFrequency = getTableValue(0, 0);
            
            for(int i=0; i<lin_table.GetLength(0); i++)
            {
                // A frequency of 0 never fails the order check, and lastFrequency starts at row
                // 0's value.
                if (lastFrequency > getTableValue(i, 0)&& getTableValue(i, 0)!=0)
                {
                    orderedFreqCorrectly = false;
                }
                // A row counts as used if either value is non-zero; lastIndex ends on the last
                // used row.
                if (getTableValue(i, 0) != 0 || getTableValue(i, 1) != 0)
                {
                    emptyTable = false;
                    lastIndex = i;
                }

                if (getTableValue(i, 0) != 0)
                    lastFrequency = getTableValue(i, 0);
            }

            // An empty table is reported as invalid even though it has no ordering fault.
            orderedFreqCorrectly = emptyTable ? false : orderedFreqCorrectly;

            if (orderedFreqCorrectly)
            {
                // If the last used row is the third (i = 2), this sends index 3, size 2, then the
                // clear-after-index command; the results of these sends are not checked.
                parentForm.sendSetCommand(MX9000SetAddress.USBTableIndex, lastIndex+1);
                parentForm.sendSetCommand(MX9000SetAddress.USBTableSize, lastIndex);
                parentForm.sendSetCommand(MX9000SetAddress.USBClearTableAfterIndex, 0);
            }
            return orderedFreqCorrectly;
        }

        private void frmLinearization_Shown(object sender, EventArgs e)
        {
            // The table has to be loaded before updateFields(0), since the field updates read
            // lin_table.
            updateTable();
            updateFields(0);
        }

        private void enableLinTable_CheckedChanged(object sender, EventArgs e)
        {
            if (enableLinTable.Checked)
            {
                enableForm();
                parentForm.sendSetCommand(MX9000SetAddress.LinearizerActive, 1);
            }
            else
            {
                disableForm();
                parentForm.sendSetCommand(MX9000SetAddress.LinearizerActive, 0);
            }
        }

        /*
         * Sets the table entry at the currently selected index
         * Checks if the entry frequency value is not greater than the
         * frequency at the previous index.
         * Checks if the entry frequency value is not less than the 
         * frequency at the next index.
         * 
         * */
        private void setTableEntry_Click(object sender, EventArgs e)
        {
            decimal lastIndexFrequency;
            // selectedIndex is 1-based, so the previous row is Value - 2 and the next row is
            // Value; at row 1 there is no previous row.
            if (selectedIndex.Value == 1)
            {
                lastIndexFrequency = 0;
            }
            else
            {
                lastIndexFrequency = getTableValue((int)(selectedIndex.Value - 2), 0);
            }

            decimal nextIndexFrequency;
            // Indices past the fetched rows also read 0 through getTableValue, so appending beyond
            // the table leaves that side unconstrained.
            if (selectedIndex.Value == (decimal)(lin_table.GetLength(0)))
            {
                nextIndexFrequency = 0;
            }
            else
            {
                nextIndexFrequency = getTableValue((int)(selectedIndex.Value), 0);
            }

            // A neighbour of 0 counts as blank and sets no limit; with neighbours 100 and 300,
            // entering 250 is accepted and 350 is rejected.
            if ((lastIndexFrequency <= frequency.Value || lastIndexFrequency == 0) && (nextIndexFrequency >= frequency.Value || nextIndexFrequency == 0))
            {
                // kFactor and frequency are sent only after the index command succeeds, and the
                // table is read again only when all three sends succeed.
                if (parentForm.sendSetCommand(MX9000SetAddress.USBTableIndex, selectedIndex.Value))
                {
                    if (parentForm.sendSetCommand(MX9000SetAddress.USBkFactor, kFactor.Value)
                        && parentForm.sendSetCommand(MX9000SetAddress.USBFrequency, frequency.Value))
                    {
                        updateTable();
                    }
                }
            }
            else
            {
                MessageBox.Show("Cannot place a frequency value out-of-order in the table", "Invalid table entry");
            }
        }

        private void selectedIndex_ValueChanged(object sender, EventArgs e)
        {
            int index = (int)selectedIndex.Value;

            // Indices past the fetched rows load as 0 for both values.
            kFactor.Value = getTableValue(index - 1, 1);
            frequency.Value = getTableValue(index - 1, 0);
        }

        private void clearAfterIndex_Click(object sender, EventArgs e)
        {
            // The device applies the clear relative to the index sent first; reading the table
            // again shows which rows remain.
            if (parentForm.sendSetCommand(MX9000SetAddress.USBTableIndex, selectedIndex.Value))
            {
                parentForm.sendSetCommand(MX9000SetAddress.USBClearTableAfterIndex, 0);
                updateTable();
            }
        }

        private void clearTable_Click(object sender, EventArgs e)
        {
            DialogResult userConfirm = MessageBox.Show("Are you sure you want to clear the table?", "", MessageBoxButtons.YesNo);
            if (userConfirm == DialogResult.Yes)
            {
                // After clearing, two fixed rows with ascending frequencies 1 and 2 and the same
                // kFactor are written, so the table stays non-empty and ordered for
                // verifyAndSaveTable.
                parentForm.sendSetCommand(MX9000SetAddress.USBClearTable, 0);

                parentForm.sendSetCommand(MX9000SetAddress.USBTableIndex, 1);
                parentForm.sendSetCommand(MX9000SetAddress.USBFrequency, 1);
                parentForm.sendSetCommand(MX9000SetAddress.USBkFactor, 51);

                parentForm.sendSetCommand(MX9000SetAddress.USBTableIndex, 2);
                parentForm.sendSetCommand(MX9000SetAddress.USBFrequency, 2);
                parentForm.sendSetCommand(MX9000SetAddress.USBkFactor, 51);

                parentForm.sendSetCommand(MX9000SetAddress.USBClearTableAfterIndex, 0);

                // Setting Checked raises the handler only if the checkbox was checked, so the
                // explicit call makes sure the form is disabled and the device flag is sent.
                enableLinTable.Checked = false;
                enableLinTable_CheckedChanged(this, null);
            }
            // The table is read again even when the user answers No.
            updateTable();
        }

        private void verifySaveTable_Click(object sender, EventArgs e)
        {
            // The parent's status moves to SAVING first, then to SAVED or ERROR depending on the
            // result of the validate-and-save.
            parentForm.updateSettingsStatus(frmMX9000.StatusType.SAVING);
            if (verifyAndSaveTable())
            {
                parentForm.updateSettingsStatus(frmMX9000.StatusType.SAVED);
            }
            else
            {
                parentForm.updateSettingsStatus(frmMX9000.StatusType.ERROR);
            }
        }

    }
}
