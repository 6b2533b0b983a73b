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
            parentForm.unlockButtons();
            parentForm.updateLimitType();
            parentForm.updateAnalogType();
            parentForm.updateSystemString(); //send any changed analog settings to converter

            int fIndex = parentForm.FormList.IndexOf(this);
            parentForm.FormList.RemoveAt(fIndex);
        }

        private void setButton_Click(object sender, EventArgs e)
        {

        }

        private void frmMXSuperUser_Shown(object sender, EventArgs e)
        {            
            if (!parentForm.suenbld)
            {
                frmCustomLogin cl = new frmCustomLogin(parentForm);
                cl.Show();
                if(!parentForm.suenbld) this.Close();
            }
        }
    }
}
