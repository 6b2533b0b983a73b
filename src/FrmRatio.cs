/*
 * Edits the target number and the ideal, warning and alarm values for one of two ratio directions,
 * with all device traffic going through the parent form. Picking a direction in the combo box
 * reads the target number and that direction's three values back into the spin boxes. Pressing Set
 * writes them to the addresses for that direction. Closing, by either button, re-enables the
 * parent's buttons and removes this form from the parent's FormList, so the parent must have added
 * it there first.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.IO.Ports;

namespace DrasaNex
{
    public partial class frmRatio : Form
    {
        /// <summary>
        /// The owning window; every get and set request, the FormList entry and the button lock go
        /// through it.
        /// </summary>
        private frmMX9000 parentForm;

        public frmRatio(SerialPort serialPort, frmMX9000 parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Send the ratio settings for the selected ratio type to the MX Controller.
        /// </summary>
        private void setRatioSettings()
        {
            // The target number is written whatever the type. Index 0 then writes the AB
            // addresses, index 1 the BA addresses, and any other index writes only the target
            // number.
            parentForm.sendSetCommand(MX9000SetAddress.TargetNumber, targetNumber.Value);
            switch (ratioType.SelectedIndex)
            {
                case 0:
                    parentForm.sendSetCommand(MX9000SetAddress.IdealAB, idealRatio.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.WarningAB, warningPrecent.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.AlarmAB, alarmPrecent.Value);
                    break;
                case 1:
                    parentForm.sendSetCommand(MX9000SetAddress.IdealBA, idealRatio.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.WarningBA, warningPrecent.Value);
                    parentForm.sendSetCommand(MX9000SetAddress.AlarmBA, alarmPrecent.Value);
                    break;
            }
        }

        /// <summary>
        /// Runs for both Set and Cancel, since each ends in Close.
        /// </summary>
        private void frmRatio_FormClosing(object sender, FormClosingEventArgs e)
        {
            //re-enable parent buttons
            parentForm.unlockButtons(); //re-enable buttons

            // The form is found in the parent's list by reference and then removed at that
            // position.
            int fIndex = parentForm.FormList.IndexOf(this);
            parentForm.FormList.RemoveAt(fIndex);
        }

        private void setButton_Click(object sender, EventArgs e)
        {
            // Check for at least one ratio settings change   
            if (ratioType.Text != "--")
            {
                // Settings go out only once the combo text differs from the designer's "--"
                // placeholder. Text typed by hand that matches neither item has index -1, so it
                // sends just the target number.
                setRatioSettings();
            }
            // Close comes after the set calls return, so the parent's buttons are unlocked only
            // once every write has been issued.
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each value is fetched with a get request. Only when that returns true is the reply text
        /// at the same address index in getData parsed.
        /// </summary>
        private void ratioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal value;
            if (parentForm.sendGetCommand(MX9000GetAddress.TargetNumber))
            {
                // The invariant culture makes "12.50" parse as 12.5 on any regional setting. Text
                // that fails to parse leaves the spin box at its previous value.
                if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.TargetNumber], NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    targetNumber.Value = value;
                }
            }
            // The case numbers follow the item order in the combo box ("Ratio AB" then "Ratio
            // BA"), the same mapping setRatioSettings uses, so the two must stay in step.
            switch (ratioType.SelectedIndex)
            {
                case 0:
                    if (parentForm.sendGetCommand(MX9000GetAddress.IdealAB))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.IdealAB], NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                        {
                            idealRatio.Value = value;
                        }
                    }
                    if (parentForm.sendGetCommand(MX9000GetAddress.WarningAB))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.WarningAB], NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                        {
                            warningPrecent.Value = value;
                        }
                    }
                    if (parentForm.sendGetCommand(MX9000GetAddress.AlarmAB))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.AlarmAB], NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                        {
                            alarmPrecent.Value = value;
                        }
                    }
                    break;
                case 1:
                    if (parentForm.sendGetCommand(MX9000GetAddress.IdealBA))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.IdealBA], NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                        {
                            idealRatio.Value = value;
                        }
                    }
                    if (parentForm.sendGetCommand(MX9000GetAddress.WarningBA))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.WarningBA], NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                        {
                            warningPrecent.Value = value;
                        }
                    }
                    if (parentForm.sendGetCommand(MX9000GetAddress.AlarmBA))
                    {
                        if (decimal.TryParse(parentForm.getData[(int)MX9000GetAddress.AlarmBA], NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                        {
                            alarmPrecent.Value = value;
                        }
                    }
                    break;
            }
        }
    }
}
