/*
 * Lists owners from the Owner table in a read-only, full-row-select grid with filter, edit and
 * export commands. LoadGrid fills the binding source bsOwner. The filter handler and the export
 * both work from that data. Edit copies the selected row's seven cells into the edit form and
 * reloads when the edit succeeds. The export path is set by the save dialog's FileOk handler
 * before ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GARSANOR {
	public partial class ViewOwners : Form {
		public ViewOwners() {
			InitializeComponent();
		}

		void ViewOwnersLoad(object sender, EventArgs e)
		{
			this.LoadGrid();
		}
		void ExitToolStripMenuItemClick(object sender, EventArgs e)
		{
			Logging.Log("ViewOwners : Cancelled");
			this.Close();
		}
		/// <summary>
		/// Cells are read by position, matching the SELECT order in LoadGrid (ID_No, Name, Surname,
		/// Address, Code, Phone, Email). Reordering that query changes which value each field gets.
		/// The designer's full-row selection is what fills SelectedRows.
		/// </summary>
		void EditToolStripMenuItemClick(object sender, EventArgs e)
		{
			try {
				using(FormEditOwners formEditOwners = new FormEditOwners()) {
					if (dgOwner.SelectedRows.Count > 0) {
						formEditOwners.IdNo = dgOwner.SelectedRows[0].Cells[0].Value.ToString();
				    	formEditOwners.Initials = dgOwner.SelectedRows[0].Cells[1].Value.ToString();
				    	formEditOwners.Surname = dgOwner.SelectedRows[0].Cells[2].Value.ToString();
				    	formEditOwners.Adress = dgOwner.SelectedRows[0].Cells[3].Value.ToString();
				    	formEditOwners.Code = dgOwner.SelectedRows[0].Cells[4].Value.ToString();
				    	formEditOwners.PhoneNo = dgOwner.SelectedRows[0].Cells[5].Value.ToString();
				    	formEditOwners.Email = dgOwner.SelectedRows[0].Cells[6].Value.ToString();
				    	this.Hide();
						formEditOwners.ShowDialog(this);
						this.Show();
						// Only a successful edit is logged, by ID number, and reloads the grid so
						// the new values show.
						if(formEditOwners.Success) {
							Logging.Log("ViewOwners : " + dgOwner.SelectedRows[0].Cells[0].Value.ToString() + " updated successfully");
							LoadGrid();
						}
				    }
				}
			} catch (Exception) {
			}
		}
		/// <summary>
		/// A null table means the query failed, and its message is logged and shown. Export is
		/// disabled while the grid has no rows. Headers are set by position to follow the SELECT
		/// column order.
		/// </summary>
		public void LoadGrid() {
			try {
				bsOwner.DataSource = ClassExternal.GetDataTable("SELECT ID_No, Name, Surname, Address, Code, Phone, Email FROM Owner");
				if(bsOwner.DataSource == null) {
			     	Logging.Log("Exception Message : " + ClassExternal.Message);
					MessageBox.Show(ClassExternal.Message);
				}
				dgOwner.DataSource = bsOwner;
				
				if(dgOwner.Rows.Count == 0) {
					reportToolStripMenuItem.Enabled = false;
				} else {
					reportToolStripMenuItem.Enabled = true;
				}
			    dgOwner.Columns[0].HeaderText = "ID Number";
			    dgOwner.Columns[1].HeaderText = "First Name";
			    dgOwner.Columns[2].HeaderText = "Surname";
			    dgOwner.Columns[3].HeaderText = "Address";
			    dgOwner.Columns[4].HeaderText = "Postal Code";
			    dgOwner.Columns[5].HeaderText = "Contact Number";
			    dgOwner.Columns[6].HeaderText = "Email Address";
			} catch (Exception) {
			}
		}
		/// <summary>
		/// Hides the form during the dialog. On OK it writes the grid contents to path and then
		/// closes whatever the result. On cancel it shows the form again.
		/// </summary>
		void ReportToolStripMenuItemClick(object sender, EventArgs e)
		{
			try {
				this.Hide();
				saveOwners.Filter = "CSV (Comma Delimeted) | *.csv";
				saveOwners.AddExtension = true;
				saveOwners.DefaultExt = "csv";
				if(saveOwners.ShowDialog() == DialogResult.OK) {
					if(ClassExternal.ExportToCSV(ClassExternal.GetTableForExport(dgOwner), path)) {
						Logging.Log("ViewOwners : Succesfully exported");
			     		MessageBox.Show("Succesfully exported", "Success :)");
			     	} else {
				     	Logging.Log("Exception Message : " + ClassExternal.Message);
				     	MessageBox.Show(ClassExternal.Message, "Failed");
			     	}
					this.Close();
				} else {
					this.Show();
				}
			} catch (Exception) {
			}
		}
		void SaveOwnersFileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			path = saveOwners.FileName;
		}
		
		#region Table Filter
		/// <summary>
		/// Brackets * % [ ] and doubles single quotes, so O'Brien becomes O''Brien inside the
		/// quoted LIKE pattern.
		/// </summary>
		static string EscapeFilterValue(string value)
		{
			StringBuilder escaped = new StringBuilder();
			foreach(char c in value) {
				if(c == '*' || c == '%' || c == '[' || c == ']') {
					escaped.Append('[').Append(c).Append(']');
				} else if(c == '\'') {
					escaped.Append("''");
				} else {
					escaped.Append(c);
				}
			}
			return escaped.ToString();
		}
		
		/// <summary>
		/// Matches the untrimmed text anywhere in ID number, name, surname, phone or email, but not
		/// address or code. Typing 082 builds five LIKE '%082%' terms joined by OR.
		/// </summary>
		void textBox1_TextChanged(object sender, EventArgs e)
		{
			if(textBox1.Text.Trim().Length > 0 || textBox1.Text.Trim() != "") {
 		 		// A failed load (its error already shown) leaves no table, so there is nothing to filter.
 		 		DataTable dt = (DataTable)bsOwner.DataSource;
 		 		if(dt == null) {
 		 			return;
 		 		}
 		 		string text = EscapeFilterValue(textBox1.Text);
	 		 	string FilterExpression = string.Format("[{0}] LIKE '%{1}%'", "ID_No", text);
		        FilterExpression += string.Format(" OR [{0}] LIKE '%{1}%'", "Name", text);
		        FilterExpression += string.Format(" OR [{0}] LIKE '%{1}%'", "Surname", text);
		        FilterExpression += string.Format(" OR [{0}] LIKE '%{1}%'", "Phone", text);
		        FilterExpression += string.Format(" OR [{0}] LIKE '%{1}%'", "Email", text);
		        dt.DefaultView.RowFilter = FilterExpression;
 		 		dgOwner.DataSource = bsOwner;
			}
 		 	// Blank text removes the filter through bsOwner, bringing back every row.
 		 	if(textBox1.Text.Trim().Length == 0 || textBox1.Text.Trim() == "") {
 		 		bsOwner.RemoveFilter();
 		   	}
		}
        #endregion
	}
}
