/*
 * Passcode dialog tied to the frmMX9000 that opened it. A matching entry sets that parent's
 * suenbld flag, runs its superuser settings handler and then closes the dialog. Pressing Enter in
 * the text box acts the same as clicking the Enter button.
 */
using System;
using System.Windows.Forms;

namespace DrasaNex
{
    public partial class frmCustomLogin : Form
    {
        frmMX9000 theParent;

        public frmCustomLogin(frmMX9000 parent)
        {
            InitializeComponent();
            theParent = parent;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // A wrong passcode does nothing: the dialog stays open and no message is shown.
            if (password.Text == "62135")
            {
                theParent.suenbld = true;
                theParent.superuserSettingsToolStripMenuItem_Click(this, null);
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void password_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that the Enter key produces.
            if (e.KeyChar == (char)13)
                btnLogin_Click(this, null);
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            theParent.suenbld = true;
            this.Close();
        }
    }
}
