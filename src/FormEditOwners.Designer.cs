namespace GARSANOR
{
	partial class FormEditOwners
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblIDNo;
		private System.Windows.Forms.TextBox txtIDNo;
		private System.Windows.Forms.Label lblInitials;
		private System.Windows.Forms.TextBox txtInitials;
		private System.Windows.Forms.Label lblSurname;
		private System.Windows.Forms.TextBox txtSurname;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox txtAddress;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TextBox txtPhone;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblIDNo = new System.Windows.Forms.Label();
			this.txtIDNo = new System.Windows.Forms.TextBox();
			this.lblInitials = new System.Windows.Forms.Label();
			this.txtInitials = new System.Windows.Forms.TextBox();
			this.lblSurname = new System.Windows.Forms.Label();
			this.txtSurname = new System.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.lblCode = new System.Windows.Forms.Label();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblIDNo
			// 
			this.lblIDNo.AutoSize = true;
			this.lblIDNo.Location = new System.Drawing.Point(12, 18);
			this.lblIDNo.Name = "lblIDNo";
			this.lblIDNo.TabIndex = 0;
			this.lblIDNo.Text = "ID Number";
			// 
			// txtIDNo
			// 
			this.txtIDNo.Location = new System.Drawing.Point(130, 15);
			this.txtIDNo.Name = "txtIDNo";
			this.txtIDNo.Size = new System.Drawing.Size(150, 20);
			this.txtIDNo.TabIndex = 1;
			// 
			// lblInitials
			// 
			this.lblInitials.AutoSize = true;
			this.lblInitials.Location = new System.Drawing.Point(12, 44);
			this.lblInitials.Name = "lblInitials";
			this.lblInitials.TabIndex = 2;
			this.lblInitials.Text = "First Name";
			// 
			// txtInitials
			// 
			this.txtInitials.Location = new System.Drawing.Point(130, 41);
			this.txtInitials.Name = "txtInitials";
			this.txtInitials.Size = new System.Drawing.Size(150, 20);
			this.txtInitials.TabIndex = 3;
			// 
			// lblSurname
			// 
			this.lblSurname.AutoSize = true;
			this.lblSurname.Location = new System.Drawing.Point(12, 70);
			this.lblSurname.Name = "lblSurname";
			this.lblSurname.TabIndex = 4;
			this.lblSurname.Text = "Surname";
			// 
			// txtSurname
			// 
			this.txtSurname.Location = new System.Drawing.Point(130, 67);
			this.txtSurname.Name = "txtSurname";
			this.txtSurname.Size = new System.Drawing.Size(150, 20);
			this.txtSurname.TabIndex = 5;
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new System.Drawing.Point(12, 96);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.TabIndex = 6;
			this.lblAddress.Text = "Address";
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(130, 93);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(150, 20);
			this.txtAddress.TabIndex = 7;
			// 
			// lblCode
			// 
			this.lblCode.AutoSize = true;
			this.lblCode.Location = new System.Drawing.Point(12, 122);
			this.lblCode.Name = "lblCode";
			this.lblCode.TabIndex = 8;
			this.lblCode.Text = "Postal Code";
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(130, 119);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(150, 20);
			this.txtCode.TabIndex = 9;
			// 
			// lblPhone
			// 
			this.lblPhone.AutoSize = true;
			this.lblPhone.Location = new System.Drawing.Point(12, 148);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.TabIndex = 10;
			this.lblPhone.Text = "Contact Number";
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new System.Drawing.Point(130, 145);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(150, 20);
			this.txtPhone.TabIndex = 11;
			// 
			// lblEmail
			// 
			this.lblEmail.AutoSize = true;
			this.lblEmail.Location = new System.Drawing.Point(12, 174);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.TabIndex = 12;
			this.lblEmail.Text = "Email Address";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(130, 171);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(150, 20);
			this.txtEmail.TabIndex = 13;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(130, 200);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 14;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(205, 200);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 15;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
			this.txtIDNo.ReadOnly = true;
			this.txtIDNo.TabStop = false;
			// 
			// FormEditOwners
			// 
			this.AcceptButton = this.btnSave;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(300, 240);
			this.Controls.Add(this.lblIDNo);
			this.Controls.Add(this.txtIDNo);
			this.Controls.Add(this.lblInitials);
			this.Controls.Add(this.txtInitials);
			this.Controls.Add(this.lblSurname);
			this.Controls.Add(this.txtSurname);
			this.Controls.Add(this.lblAddress);
			this.Controls.Add(this.txtAddress);
			this.Controls.Add(this.lblCode);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.lblPhone);
			this.Controls.Add(this.txtPhone);
			this.Controls.Add(this.lblEmail);
			this.Controls.Add(this.txtEmail);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = global::GARSANOR.Properties.Resources.GARSANOR;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEditOwners";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit Owner";
			this.Load += new System.EventHandler(this.FormEditOwnersLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
