/*
 * Super-user window that writes the serial number, model, option board and analog flag to the
 * controller through the parent form, and sets the parent's polling timer. When shown, it checks
 * the parent's suenbld flag and opens a login form if the flag is not set. On closing, the parent
 * refreshes its limit type, analog type and system string, and this form is removed from the
 * parent's FormList.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace DrasaNex
{
    public partial class frmMXSuperUser : Form
    {
        private frmMX9000 parentForm;

        public frmMXSuperUser(SerialPort serialPort, frmMX9000 parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        private void frmMXSuperUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Buttons are unlocked and the parent state refreshed before this form leaves the
            // list.
            parentForm.unlockButtons();
            parentForm.updateLimitType();
            parentForm.updateAnalogType();
            parentForm.updateSystemString(); //send any changed analog settings to converter

            int fIndex = parentForm.FormList.IndexOf(this);
            parentForm.FormList.RemoveAt(fIndex);
        }

        /// <summary>
        /// Sends each field that holds a value; the item indexes are the codes getSystemString
        /// reads back. A polling interval of zero leaves the parent's polling as it is.
        /// </summary>
        private void setButton_Click(object sender, EventArgs e)
        {
            if (serialNumber.Text != "")
                parentForm.sendSetCommand(MX9000SetAddress.SerialNumber, serialNumber.Text);
            if (modelNumber.SelectedIndex >= 0)
                parentForm.sendSetCommand(MX9000SetAddress.ModelNumber, modelNumber.SelectedIndex);
            if (optionBoard.SelectedIndex >= 0)
                parentForm.sendSetCommand(MX9000SetAddress.OptionBoardNumber, optionBoard.SelectedIndex);
            // Analog active is sent on every Set, as 1 or 0, even when every other field is blank.
            parentForm.sendSetCommand(MX9000SetAddress.AnalogActive, analogActive.Checked ? 1 : 0);

            if (pollingInterval.Value != 0)
                parentForm.pollingTimer.Interval = (int)(pollingInterval.Value * 1000);
        }

        private void frmMXSuperUser_Shown(object sender, EventArgs e)
        {            
            if (!parentForm.suenbld)
            {
                frmCustomLogin cl = new frmCustomLogin(parentForm);
                cl.Show();
                // Show does not wait for the login window, so this check reads the flag as it
                // stands straight after that window opens.
                if(!parentForm.suenbld) this.Close();
            }
        }
    }
}
