using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GARSANOR
{
	/// <summary>
	/// Adds a surveyor (IsNew) or edits one found by surveyor number. A new number that is
	/// already in use is refused.
	/// </summary>
	public partial class FormEditSurveyors : Form
	{
		public FormEditSurveyors()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		public string SurveyorNo { get; set; }
		public string Initials { get; set; }
		public string Surname { get; set; }
		public string Phone { get; set; }
		public string Email { get; set; }
		public bool IsNew { get; set; }
		public bool IsUpdated { get; set; }
		
		void FormEditSurveyorsLoad(object sender, EventArgs e)
		{
			txtSurveyorNo.Text = SurveyorNo;
			txtInitials.Text = Initials;
			txtSurname.Text = Surname;
			txtPhone.Text = Phone;
			txtEmail.Text = Email;
			// The number is the key an edit saves by, so only a new surveyor gets to type it.
			txtSurveyorNo.ReadOnly = !IsNew;
			Text = IsNew ? "New Surveyor" : "Edit Surveyor";
		}
		
		void BtnSaveClick(object sender, EventArgs e)
		{
			if (IsNew) {
				SurveyorNo = txtSurveyorNo.Text.Trim();
				if (SurveyorNo.Length == 0) {
					MessageBox.Show("Please enter the surveyor's employee ID");
					return;
				}
				if (ClassExternal.checkSurveyorExists(SurveyorNo)) {
					Logging.Log("FormEditSurveyors : " + SurveyorNo + " already exists");
					MessageBox.Show("A surveyor with employee ID " + SurveyorNo + " already exists", "Failed");
					return;
				}
			}
			Initials = txtInitials.Text.Trim();
			Surname = txtSurname.Text.Trim();
			Phone = txtPhone.Text.Trim();
			Email = txtEmail.Text.Trim();
			string sql = IsNew
				? "INSERT INTO [Surveyor] ([Surveyor_No], [Name], [Surname], [Phone], [Email]) VALUES (@Surveyor_No, @Name, @Surname, @Phone, @Email)"
				: "UPDATE [Surveyor] SET [Name]=@Name, [Surname]=@Surname, [Phone]=@Phone, [Email]=@Email WHERE [Surveyor_No]=@Surveyor_No";
			try {
				using (SqlConnection conn = new SqlConnection(ClassExternal.DBConnStr))
				using (SqlCommand cmd = new SqlCommand(sql, conn)) {
					cmd.Parameters.AddWithValue("@Surveyor_No", SurveyorNo ?? string.Empty);
					cmd.Parameters.AddWithValue("@Name", Initials);
					cmd.Parameters.AddWithValue("@Surname", Surname);
					cmd.Parameters.AddWithValue("@Phone", Phone);
					cmd.Parameters.AddWithValue("@Email", Email);
					conn.Open();
					cmd.ExecuteNonQuery();
				}
			} catch (Exception ex) {
				Logging.Log("Exception Message : " + ex.Message);
				MessageBox.Show(ex.Message, "Failed");
				return;
			}
			Logging.Log("FormEditSurveyors : " + SurveyorNo + (IsNew ? " added" : " saved"));
			IsUpdated = true;
			Close();
		}
		
		void BtnCancelClick(object sender, EventArgs e)
		{
			Logging.Log("FormEditSurveyors : Cancelled");
			Close();
		}
	}
}
