/*
 * Edits one Owner row whose values the caller passes in through the properties rather than reading
 * them from the database. Load copies the properties into the text boxes, and Save trims the boxes
 * back into the same properties and runs one UPDATE keyed on ID_No. ID_No itself is never written.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GARSANOR
{
	/// <summary>
	/// Edits one owner, found by ID number. The ID number itself is shown but not changed.
	/// </summary>
	public partial class FormEditOwners : Form
	{
		public FormEditOwners()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Key of the UPDATE; a null value is sent as an empty string.
		/// </summary>
		public string IdNo { get; set; }
		/// <summary>
		/// Written to the Name column.
		/// </summary>
		public string Initials { get; set; }
		public string Surname { get; set; }
		public string Adress { get; set; }
		public string Code { get; set; }
		public string PhoneNo { get; set; }
		public string Email { get; set; }
		public bool Success { get; set; }
		
		void FormEditOwnersLoad(object sender, EventArgs e)
		{
			txtIDNo.Text = IdNo;
			txtInitials.Text = Initials;
			txtSurname.Text = Surname;
			txtAddress.Text = Adress;
			txtCode.Text = Code;
			txtPhone.Text = PhoneNo;
			txtEmail.Text = Email;
		}
		
		void BtnSaveClick(object sender, EventArgs e)
		{
			// The properties are overwritten before the UPDATE runs, so after a failure they
			// already hold the trimmed edits while Success stays false.
			Initials = txtInitials.Text.Trim();
			Surname = txtSurname.Text.Trim();
			Adress = txtAddress.Text.Trim();
			Code = txtCode.Text.Trim();
			PhoneNo = txtPhone.Text.Trim();
			Email = txtEmail.Text.Trim();
			try {
				using (SqlConnection conn = new SqlConnection(ClassExternal.DBConnStr))
				using (SqlCommand cmd = new SqlCommand("UPDATE [Owner] SET [Name]=@Name, [Surname]=@Surname, [Address]=@Address, [Code]=@Code, [Phone]=@Phone, [Email]=@Email WHERE [ID_No]=@ID_No", conn)) {
					cmd.Parameters.AddWithValue("@Name", Initials);
					cmd.Parameters.AddWithValue("@Surname", Surname);
					cmd.Parameters.AddWithValue("@Address", Adress);
					cmd.Parameters.AddWithValue("@Code", Code);
					cmd.Parameters.AddWithValue("@Phone", PhoneNo);
					cmd.Parameters.AddWithValue("@Email", Email);
					// The affected-row count is not read, so an ID that matches no row still ends
					// with Success true.
					cmd.Parameters.AddWithValue("@ID_No", IdNo ?? string.Empty);
					conn.Open();
					cmd.ExecuteNonQuery();
				}
			} catch (Exception ex) {
				Logging.Log("Exception Message : " + ex.Message);
				MessageBox.Show(ex.Message, "Failed");
				// The form stays open so the user can retry.
				return;
			}
			Logging.Log("FormEditOwners : owner " + IdNo + " saved");
			Success = true;
			Close();
		}
		
		void BtnCancelClick(object sender, EventArgs e)
		{
			Logging.Log("FormEditOwners : Cancelled");
			Close();
		}
	}
}
