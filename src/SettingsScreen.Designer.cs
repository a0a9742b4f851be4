namespace GARSANOR
{
    partial class SettingsScreen
    {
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

        private void InitializeComponent()
        {
            this.lblSqlConnStr = new System.Windows.Forms.Label();
            this.txtSqlConnStr = new System.Windows.Forms.TextBox();
            this.lblGarsanorFolder = new System.Windows.Forms.Label();
            this.txtGarsanorFolder = new System.Windows.Forms.TextBox();
            this.lblDatabaseFolder = new System.Windows.Forms.Label();
            this.txtDatabaseFolder = new System.Windows.Forms.TextBox();
            this.lblBackupFolder = new System.Windows.Forms.Label();
            this.txtBackupFolder = new System.Windows.Forms.TextBox();
            this.lblTempFolder = new System.Windows.Forms.Label();
            this.txtTempFolder = new System.Windows.Forms.TextBox();
            this.lblCloudFolder = new System.Windows.Forms.Label();
            this.txtCloudFolder = new System.Windows.Forms.TextBox();
            this.lblLoginUserName = new System.Windows.Forms.Label();
            this.txtLoginUserName = new System.Windows.Forms.TextBox();
            this.lblLoginPassword = new System.Windows.Forms.Label();
            this.txtLoginPassword = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSqlConnStr
            // 
            this.lblSqlConnStr.AutoSize = true;
            this.lblSqlConnStr.Location = new System.Drawing.Point(12, 18);
            this.lblSqlConnStr.Name = "lblSqlConnStr";
            this.lblSqlConnStr.Size = new System.Drawing.Size(132, 13);
            this.lblSqlConnStr.TabIndex = 0;
            this.lblSqlConnStr.Text = "SQL connection string:";
            // 
            // txtSqlConnStr
            // 
            this.txtSqlConnStr.Location = new System.Drawing.Point(140, 15);
            this.txtSqlConnStr.Name = "txtSqlConnStr";
            this.txtSqlConnStr.Size = new System.Drawing.Size(400, 20);
            this.txtSqlConnStr.TabIndex = 1;
            // 
            // lblGarsanorFolder
            // 
            this.lblGarsanorFolder.AutoSize = true;
            this.lblGarsanorFolder.Location = new System.Drawing.Point(12, 46);
            this.lblGarsanorFolder.Name = "lblGarsanorFolder";
            this.lblGarsanorFolder.Size = new System.Drawing.Size(84, 13);
            this.lblGarsanorFolder.TabIndex = 2;
            this.lblGarsanorFolder.Text = "Shared folder:";
            // 
            // txtGarsanorFolder
            // 
            this.txtGarsanorFolder.Location = new System.Drawing.Point(140, 43);
            this.txtGarsanorFolder.Name = "txtGarsanorFolder";
            this.txtGarsanorFolder.Size = new System.Drawing.Size(400, 20);
            this.txtGarsanorFolder.TabIndex = 3;
            // 
            // lblDatabaseFolder
            // 
            this.lblDatabaseFolder.AutoSize = true;
            this.lblDatabaseFolder.Location = new System.Drawing.Point(12, 74);
            this.lblDatabaseFolder.Name = "lblDatabaseFolder";
            this.lblDatabaseFolder.Size = new System.Drawing.Size(96, 13);
            this.lblDatabaseFolder.TabIndex = 4;
            this.lblDatabaseFolder.Text = "Database folder:";
            // 
            // txtDatabaseFolder
            // 
            this.txtDatabaseFolder.Location = new System.Drawing.Point(140, 71);
            this.txtDatabaseFolder.Name = "txtDatabaseFolder";
            this.txtDatabaseFolder.Size = new System.Drawing.Size(400, 20);
            this.txtDatabaseFolder.TabIndex = 5;
            // 
            // lblBackupFolder
            // 
            this.lblBackupFolder.AutoSize = true;
            this.lblBackupFolder.Location = new System.Drawing.Point(12, 102);
            this.lblBackupFolder.Name = "lblBackupFolder";
            this.lblBackupFolder.Size = new System.Drawing.Size(84, 13);
            this.lblBackupFolder.TabIndex = 6;
            this.lblBackupFolder.Text = "Backup folder:";
            // 
            // txtBackupFolder
            // 
            this.txtBackupFolder.Location = new System.Drawing.Point(140, 99);
            this.txtBackupFolder.Name = "txtBackupFolder";
            this.txtBackupFolder.Size = new System.Drawing.Size(400, 20);
            this.txtBackupFolder.TabIndex = 7;
            // 
            // lblTempFolder
            // 
            this.lblTempFolder.AutoSize = true;
            this.lblTempFolder.Location = new System.Drawing.Point(12, 130);
            this.lblTempFolder.Name = "lblTempFolder";
            this.lblTempFolder.Size = new System.Drawing.Size(72, 13);
            this.lblTempFolder.TabIndex = 8;
            this.lblTempFolder.Text = "Temp folder:";
            // 
            // txtTempFolder
            // 
            this.txtTempFolder.Location = new System.Drawing.Point(140, 127);
            this.txtTempFolder.Name = "txtTempFolder";
            this.txtTempFolder.Size = new System.Drawing.Size(400, 20);
            this.txtTempFolder.TabIndex = 9;
            // 
            // lblCloudFolder
            // 
            this.lblCloudFolder.AutoSize = true;
            this.lblCloudFolder.Location = new System.Drawing.Point(12, 158);
            this.lblCloudFolder.Name = "lblCloudFolder";
            this.lblCloudFolder.Size = new System.Drawing.Size(126, 13);
            this.lblCloudFolder.TabIndex = 10;
            this.lblCloudFolder.Text = "Cloud storage folder:";
            // 
            // txtCloudFolder
            // 
            this.txtCloudFolder.Location = new System.Drawing.Point(140, 155);
            this.txtCloudFolder.Name = "txtCloudFolder";
            this.txtCloudFolder.Size = new System.Drawing.Size(400, 20);
            this.txtCloudFolder.TabIndex = 11;
            // 
            // lblLoginUserName
            // 
            this.lblLoginUserName.AutoSize = true;
            this.lblLoginUserName.Location = new System.Drawing.Point(12, 186);
            this.lblLoginUserName.Name = "lblLoginUserName";
            this.lblLoginUserName.Size = new System.Drawing.Size(96, 13);
            this.lblLoginUserName.TabIndex = 12;
            this.lblLoginUserName.Text = "Login user name:";
            // 
            // txtLoginUserName
            // 
            this.txtLoginUserName.Location = new System.Drawing.Point(140, 183);
            this.txtLoginUserName.Name = "txtLoginUserName";
            this.txtLoginUserName.Size = new System.Drawing.Size(400, 20);
            this.txtLoginUserName.TabIndex = 13;
            // 
            // lblLoginPassword
            // 
            this.lblLoginPassword.AutoSize = true;
            this.lblLoginPassword.Location = new System.Drawing.Point(12, 214);
            this.lblLoginPassword.Name = "lblLoginPassword";
            this.lblLoginPassword.Size = new System.Drawing.Size(90, 13);
            this.lblLoginPassword.TabIndex = 14;
            this.lblLoginPassword.Text = "Login password:";
            // 
            // txtLoginPassword
            // 
            this.txtLoginPassword.Location = new System.Drawing.Point(140, 211);
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.PasswordChar = '*';
            this.txtLoginPassword.Size = new System.Drawing.Size(400, 20);
            this.txtLoginPassword.TabIndex = 15;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(12, 243);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(528, 44);
            this.lblNote.TabIndex = 16;
            this.lblNote.Text = "A folder left empty lies under the shared folder (empty: GARSANOR in the local application data). A new SQL connection string is used after GARSANOR is restarted; the other settings are used at once.";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(384, 297);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(465, 297);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SettingsScreen
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(554, 332);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtLoginPassword);
            this.Controls.Add(this.lblLoginPassword);
            this.Controls.Add(this.txtLoginUserName);
            this.Controls.Add(this.lblLoginUserName);
            this.Controls.Add(this.txtCloudFolder);
            this.Controls.Add(this.lblCloudFolder);
            this.Controls.Add(this.txtTempFolder);
            this.Controls.Add(this.lblTempFolder);
            this.Controls.Add(this.txtBackupFolder);
            this.Controls.Add(this.lblBackupFolder);
            this.Controls.Add(this.txtDatabaseFolder);
            this.Controls.Add(this.lblDatabaseFolder);
            this.Controls.Add(this.txtGarsanorFolder);
            this.Controls.Add(this.lblGarsanorFolder);
            this.Controls.Add(this.txtSqlConnStr);
            this.Controls.Add(this.lblSqlConnStr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::GARSANOR.Properties.Resources.GARSANOR;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSqlConnStr;
        private System.Windows.Forms.TextBox txtSqlConnStr;
        private System.Windows.Forms.Label lblGarsanorFolder;
        private System.Windows.Forms.TextBox txtGarsanorFolder;
        private System.Windows.Forms.Label lblDatabaseFolder;
        private System.Windows.Forms.TextBox txtDatabaseFolder;
        private System.Windows.Forms.Label lblBackupFolder;
        private System.Windows.Forms.TextBox txtBackupFolder;
        private System.Windows.Forms.Label lblTempFolder;
        private System.Windows.Forms.TextBox txtTempFolder;
        private System.Windows.Forms.Label lblCloudFolder;
        private System.Windows.Forms.TextBox txtCloudFolder;
        private System.Windows.Forms.Label lblLoginUserName;
        private System.Windows.Forms.TextBox txtLoginUserName;
        private System.Windows.Forms.Label lblLoginPassword;
        private System.Windows.Forms.TextBox txtLoginPassword;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
