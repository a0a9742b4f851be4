using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARSANOR.Properties;

namespace GARSANOR
{
    /// <summary>
    /// Help > Settings, after LoginScreen: edits the settings that Functions reads and the login's
    /// user name and password, and saves them to the program's user settings. Cancel keeps the
    /// old values. ClassExternal keeps the connection string it read first until the program
    /// restarts.
    /// </summary>
    public partial class SettingsScreen : Form
    {
        public SettingsScreen()
        {
            InitializeComponent();
            txtSqlConnStr.Text = Settings.Default.SqlConnStr;
            txtGarsanorFolder.Text = Settings.Default.GarsanorFolder;
            txtDatabaseFolder.Text = Settings.Default.DatabaseFolder;
            txtBackupFolder.Text = Settings.Default.BackupFolder;
            txtTempFolder.Text = Settings.Default.TempFolder;
            txtCloudFolder.Text = Settings.Default.CloudFolder;
            txtLoginUserName.Text = Settings.Default.LoginUserName;
            txtLoginPassword.Text = Settings.Default.LoginPassword;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty user name or password could never be entered in LoginScreen, which would
            // lock the user out of this screen.
            if (txtLoginUserName.Text.Length == 0 || txtLoginPassword.Text.Length == 0)
            {
                MessageBox.Show("The login user name and password cannot be empty.", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string connStr = txtSqlConnStr.Text.Trim();
            try
            {
                new SqlConnectionStringBuilder(connStr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The SQL connection string is not valid: " + ex.Message, "Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bool connStrChanged = connStr != Settings.Default.SqlConnStr;
            Settings.Default.SqlConnStr = connStr;
            Settings.Default.GarsanorFolder = txtGarsanorFolder.Text.Trim();
            Settings.Default.DatabaseFolder = txtDatabaseFolder.Text.Trim();
            Settings.Default.BackupFolder = txtBackupFolder.Text.Trim();
            Settings.Default.TempFolder = txtTempFolder.Text.Trim();
            Settings.Default.CloudFolder = txtCloudFolder.Text.Trim();
            Settings.Default.LoginUserName = txtLoginUserName.Text;
            Settings.Default.LoginPassword = txtLoginPassword.Text;
            try
            {
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Logging.Log("Settings could not be saved: " + ex.Message);
                MessageBox.Show("The settings could not be saved: " + ex.Message, "Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Logging.Log("Settings saved");

            if (connStrChanged)
                MessageBox.Show("The new SQL connection string is used after GARSANOR is restarted.", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
