/*
 * Shows active boats from a database view in a read-only grid and lets the user filter, edit or
 * export them. LoadGrid puts the fetched table in the binding source bs and sets up grid columns 0
 * to 21 by position, hiding the boat ID in the last one. The edit and export handlers read from
 * that grid. The filter box sets a row filter on the same table's default view, and clearing the
 * box removes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GARSANOR {
	public partial class ViewBoats : Form {
		public ViewBoats() {
			InitializeComponent();
		}
		
		private void CloseToolStripMenuItemClick(object sender, EventArgs e)
		{
			Logging.Log("ViewBoats : Cancelled");
			this.Close();
		}
		
		/// <summary>
		/// Fills the grid from the active-boats view through bs. A null table means the query
		/// failed: the ClassExternal message is logged and shown and the form closes. Columns are
		/// labelled by index, so the view's column order must match indices 0 to 21. Any exception
		/// here is caught and ignored.
		/// </summary>
		public void LoadGrid()
		{
			try {
				bs.DataSource = ClassExternal.GetDataTable("SELECT * FROM vwActiveBoats");
				if(bs.DataSource == null) {
			     	Logging.Log("Exception Message : " + ClassExternal.Message);
					MessageBox.Show(ClassExternal.Message);
			     	this.Close();
			 	}
				dgBoats.DataSource = bs;
		
				//Header Text
				dgBoats.Columns[0].HeaderText = "Registration";
				// Setting Name as well as DataPropertyName lets a column be looked up by the
				// view's field name.
				dgBoats.Columns[0].DataPropertyName = "Registration_No";
				dgBoats.Columns[0].Name = "Registration_No";
				
				dgBoats.Columns[1].HeaderText = "Token";
				dgBoats.Columns[1].DataPropertyName = "Verification_Token";
				dgBoats.Columns[1].Name = "Verification_Token";
				
				dgBoats.Columns[2].HeaderText = "Vessel Type";
				dgBoats.Columns[2].DataPropertyName = "Vessel_Type_Name";
				dgBoats.Columns[2].Name = "Vessel_Type_Name";
				
				dgBoats.Columns[3].HeaderText = "Dimensions";
				dgBoats.Columns[3].DataPropertyName = "Dimensions";
				dgBoats.Columns[3].Name = "Dimensions";
				
				dgBoats.Columns[4].HeaderText = "Hull Type";
				dgBoats.Columns[4].DataPropertyName = "Hull_Type_Name";
				dgBoats.Columns[4].Name = "Hull_Type_Name";
				
				dgBoats.Columns[5].HeaderText = "Manufacturer";
				dgBoats.Columns[5].DataPropertyName = "Manufacturer";
				dgBoats.Columns[5].Name = "Manufacturer";
				
				dgBoats.Columns[6].HeaderText = "Trade Name";
				dgBoats.Columns[6].DataPropertyName = "Trade_Name";
				dgBoats.Columns[6].Name = "Trade_Name";
				
				dgBoats.Columns[7].HeaderText = "Hull Colour";
				dgBoats.Columns[7].DataPropertyName = "Hull_Colour";
				dgBoats.Columns[7].Name = "Hull_Colour";
				
				dgBoats.Columns[8].HeaderText = "Deck Colour";
				dgBoats.Columns[8].DataPropertyName = "Deck_Colour";
				dgBoats.Columns[8].Name = "Deck_Colour";
				
				dgBoats.Columns[9].HeaderText = "Structure Colour";
				dgBoats.Columns[9].DataPropertyName = "Structure_Colour";
				dgBoats.Columns[9].Name = "Structure_Colour";
				
				dgBoats.Columns[10].HeaderText = "Max Crew";
				dgBoats.Columns[10].DataPropertyName = "Max_Crew";
				dgBoats.Columns[10].Name = "Max_Crew";
				
				dgBoats.Columns[11].HeaderText = "Max Inland";
				dgBoats.Columns[11].DataPropertyName = "Max_Inland";
				dgBoats.Columns[11].Name = "Max_Inland";
				
				dgBoats.Columns[12].HeaderText = "Max to Sea";
				dgBoats.Columns[12].DataPropertyName = "Max_Sea";
				dgBoats.Columns[12].Name = "Max_Sea";
				
				dgBoats.Columns[13].HeaderText = "Motor (1)";
				dgBoats.Columns[13].DataPropertyName = "Motor 1";
				dgBoats.Columns[13].Name = "Motor 1";
				
				dgBoats.Columns[14].HeaderText = "Motor (1) Serial";
				dgBoats.Columns[14].DataPropertyName = "Motor_Serial1";
				dgBoats.Columns[14].Name = "Motor_Serial1";
				
				dgBoats.Columns[15].HeaderText = "Motor (2)";
				dgBoats.Columns[15].DataPropertyName = "Motor 2";
				dgBoats.Columns[15].Name = "Motor 2";
				
				dgBoats.Columns[16].HeaderText = "Motor (2) Serial";
				dgBoats.Columns[16].DataPropertyName = "Motor_Serial2";
				dgBoats.Columns[16].Name = "Motor_Serial2";
				
				dgBoats.Columns[17].HeaderText = "Serial Number";
				dgBoats.Columns[17].DataPropertyName = "Serial_No";
				dgBoats.Columns[17].Name = "Serial_No";
				
				dgBoats.Columns[18].HeaderText = "Boyancy";
				dgBoats.Columns[18].DataPropertyName = "Boyancy";
				dgBoats.Columns[18].Name = "Boyancy";
				
				dgBoats.Columns[19].HeaderText = "Boyancy Certificate";
				dgBoats.Columns[19].DataPropertyName = "Bouyancy_Cert";
				dgBoats.Columns[19].Name = "Bouyancy_Cert";
				
				dgBoats.Columns[20].HeaderText = "Category Description";
				dgBoats.Columns[20].DataPropertyName = "Category_Description";
				dgBoats.Columns[20].Name = "Category_Description";
				
				// The boat ID stays in the grid, hidden, because the edit handler reads it from
				// cell 21 of the selected row.
				dgBoats.Columns[21].HeaderText = "Boat ID";
				dgBoats.Columns[21].DataPropertyName = "Boat_ID";
				dgBoats.Columns[21].Name = "Boat_ID";
				dgBoats.Columns[21].Visible = false;
				
				dgBoats.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			    dgBoats.BorderStyle = BorderStyle.None;
			    dgBoats.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
			    dgBoats.ReadOnly = true;
			    dgBoats.ShowCellToolTips = false;
			} catch(Exception) {
			}
		}
		
		void ViewBoatsLoad(object sender, EventArgs e)
		{
			this.LoadGrid();
		}
		/// <summary>
		/// Runs while the dialog is still open, once the user confirms a name, so path already
		/// holds the chosen file when ShowDialog returns OK.
		/// </summary>
		void SaveBoatsFileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			path = saveBoats.FileName;
		}
		/// <summary>
		/// The form is hidden while the dialog runs. On OK, the grid contents go through
		/// GetTableForExport and are written to path, the outcome is logged and shown, and the form
		/// closes either way. On cancel the form is shown again.
		/// </summary>
		void ExportToolStripMenuItemClick(object sender, EventArgs e)
		{
			try {
				this.Hide();
				// AddExtension with DefaultExt appends .csv when the typed name has no extension.
				saveBoats.Filter = "CSV (Comma Delimeted) | *.csv";
				saveBoats.AddExtension = true;
				saveBoats.DefaultExt = "csv";
				if(saveBoats.ShowDialog() == DialogResult.OK) {
					if(ClassExternal.ExportToCSV(ClassExternal.GetTableForExport(dgBoats), path)) {
						Logging.Log("ViewBoats : Succesfully exported");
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
		
		/// <summary>
		/// Opens the edit form for the row of the first selected cell, passing the boat ID from
		/// hidden column 21. This form stays hidden while the modal editor runs. The grid reloads
		/// only when the editor reports Success.
		/// </summary>
		void editToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				using(FormEditBoat formEditBoat = new FormEditBoat()) {
					int row = dgBoats.SelectedCells[0].RowIndex;
					if(dgBoats.SelectedCells.Count > 0) {
						formEditBoat.Boat_ID = Convert.ToInt32(dgBoats.Rows[row].Cells[21].Value.ToString());
						this.Hide();
						formEditBoat.ShowDialog(this);
						this.Show();
						if(formEditBoat.Success) {
							Logging.Log("ViewBoats : " + dgBoats.Rows[row].Cells[21].Value.ToString() + " updated successfully");
							this.LoadGrid();
						}
					}
				}
			} catch {}
		}
		
		#region Table Filter
		
		/// <summary>
		/// Prepares text for a quoted LIKE pattern in a DataView row filter. The wildcards * and %
		/// and the brackets are wrapped in brackets so they match literally, and a single quote is
		/// doubled so it does not end the literal. For example, 50%'s becomes 50[%]''s.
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
		/// Matches the typed text anywhere in the registration number or token. Typing AB gives
		/// [Registration_No] LIKE '%AB%' OR [Verification_Token] LIKE '%AB%'.
		/// </summary>
		void textBox1_TextChanged(object sender, EventArgs e)
		{
			if(textBox1.Text.Trim().Length > 0 || textBox1.Text.Trim() != "") {
 		 		DataTable dt = (DataTable)bs.DataSource;
 		 		// The untrimmed text is used, so leading or trailing spaces must match as well.
 		 		string text = EscapeFilterValue(textBox1.Text);
	 		 	string FilterExpression = string.Format("[{0}] LIKE '%{1}%'", "Registration_No", text);
		        FilterExpression += string.Format(" OR [{0}] LIKE '%{1}%'", "Verification_Token", text);
		        dt.DefaultView.RowFilter = FilterExpression;
 		 		dgBoats.DataSource = bs;
			}
 		 	// Blank or whitespace-only text clears the filter through bs, whose list is the
 		 	// table's default view, so every row shows again.
 		 	if(textBox1.Text.Trim().Length == 0 || textBox1.Text.Trim() == "") {
 		 		bs.RemoveFilter();
 		   	}
		}
		
		#endregion
	}
}
