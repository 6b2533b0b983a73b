/*
 * Edits the instrument's custom rate unit value. The constructor reads the current value through
 * the parent's get command and shows it. Set parses the typed text, sends it with a set command
 * and closes, or marks the box red and stays open if the text is not a number. Closing by either
 * button unlocks the parent's buttons and removes this form from the parent's FormList.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;

namespace DrasaNex
{
    public partial class frmCustomUnitSettings : Form
    {
        private frmMX9000 parentForm;

        public frmCustomUnitSettings(frmMX9000 parent)
        {
            InitializeComponent();

            this.parentForm = parent;

            // Read before the form is shown; if the get or the parse fails, the box stays empty.
            getFields();
        }

        private void getFields()
        {
            if (parentForm.sendGetCommand(MX9000GetAddress.CustomRateUnitValue))
            {
                double value;
                if (double.TryParse(parentForm.getData[(int)MX9000GetAddress.CustomRateUnitValue], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
                {
                    // The device's value is read in the invariant culture and shown in the current
                    // one, so the decimal separator shown follows the user's locale.
                    ratePerGallonValue.Text = value.ToString();
                }
            }
        }

        private void ratePerGallonValue_TextChanged(object sender, EventArgs e)
        {

        }

        private void setButton_Click(object sender, EventArgs e)
        {
            bool success = true;

            double value;
            // Empty or non-numeric text fails here, so nothing is sent.
            if (double.TryParse(ratePerGallonValue.Text, out value))
            {
                // The value is typed in the current culture and sent in the invariant one.
                parentForm.sendSetCommand(MX9000SetAddress.CustomRateUnitValue, value.ToString(CultureInfo.InvariantCulture));
                // Color.Empty restores the default background after an earlier red mark.
                ratePerGallonValue.BackColor = Color.Empty;
            }
            else
            {
                ratePerGallonValue.BackColor = Color.Red;
                success = false;
            }

            if (success == false)
            {
                MessageBox.Show("Invalid value, please re-enter the values highlighted in red");
            }
            else
            {
                Close();
            }
         }

        private void frmCustomUnitSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            parentForm.unlockButtons();
            
            // Expects this form to be in the parent's FormList; the entry at the index found is
            // removed.
            int formIndex = parentForm.FormList.IndexOf(this);
            parentForm.FormList.RemoveAt(formIndex);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
