using System;
using System.Windows.Forms;
using GARSANOR.Properties;

namespace GARSANOR
{
    /// <summary>
    /// Asks for the user name and password kept in the program's settings (LoginUserName,
    /// LoginPassword). Closes with DialogResult.OK only when both match; Cancel or closing the
    /// window returns Cancel.
    /// </summary>
    public partial class LoginScreen : Form
    {
        public LoginScreen()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Length == 0 || txtPassword.Text.Length == 0)
            {
                MessageBox.Show("Please enter your user name and password.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (txtUserName.Text == Settings.Default.LoginUserName && txtPassword.Text == Settings.Default.LoginPassword)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            Logging.Log("Failed login as " + txtUserName.Text);
            MessageBox.Show("The user name or password is wrong. Please try again.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtPassword.Clear();
            txtPassword.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
