/*
 * Shows the Surveyor table in a read-only grid and lets the user add, edit, filter and export
 * rows. LoadGrid runs when the form loads, and again whenever FormEditSurveyors reports a change.
 * It binds the query result through bsSurveyors, so the filter box narrows that same DataTable's
 * default view. New and Edit hide this form, open the edit form modally, then show this form
 * again. Export depends on the save dialog's FileOk handler storing the chosen name in path before
 * ShowDialog returns.
 */
namespace GARSANOR
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;
	
	
	public class ViewSurveyors : Form
	{
		private ToolStripMenuItem closeToolStripMenuItem1;
		private System.ComponentModel.IContainer components;
		private DataGridView dgSurveyor;
		private ToolStripMenuItem editToolStripMenuItem1;
		private ToolStripMenuItem exportToolStripMenuItem;
		private MenuStrip msSurveyors;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripMenuItem nwwToolStripMenuItem;
		private Label label1;
		private TextBox textBox1;
		private SaveFileDialog saveSurveyors;
		private BindingSource bsSurveyors = new BindingSource();
		/// <summary>
		/// Filled by SaveSurveyorsFileOk while the save dialog is open, and read by the export once
		/// the dialog returns OK.
		/// </summary>
		string path = string.Empty;
		public ViewSurveyors()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		void CloseToolStripMenuItem1Click(object sender, EventArgs e)
		{
			Logging.Log("ViewSurveyors : Cancelled");
			Close();
		}
		void CloseToolStripMenuItemClick(object sender, EventArgs e)
		{
			Logging.Log("ViewSurveyors : Cancelled");
			
			Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		/// <summary>
		/// The grid allows at most one selected row, so the count is 0 or 1. Cells are read by
		/// column index 0 to 4, so reordering columns on screen does not change which value goes to
		/// which property.
		/// </summary>
		void EditToolStripMenuItem1Click(object sender, EventArgs e)
		{
			using (FormEditSurveyors fes = new FormEditSurveyors())
			{
				//Check if there is a selected row
				if (dgSurveyor.SelectedRows.Count == 1)
				{
					//populate the form data
					fes.SurveyorNo = dgSurveyor.SelectedRows[0].Cells[0].Value.ToString();
					

					fes.Initials = dgSurveyor.SelectedRows[0].Cells[1].Value.ToString();
					

					fes.Surname = dgSurveyor.SelectedRows[0].Cells[2].Value.ToString();
					
					fes.Phone = dgSurveyor.SelectedRows[0].Cells[3].Value.ToString();
					
					fes.Email = dgSurveyor.SelectedRows[0].Cells[4].Value.ToString();
					

					//set the property to false to specify an update
					fes.IsNew = false;
					
					//Hide current form
					Hide();
					
					//Show new form
					fes.ShowDialog(this);
					
					//Show current form
					Show();
					
					//Check if an update was made then reload the grid to reflect changes
					if (fes.IsUpdated)
					{
						// This is logged before LoadGrid rebinds the grid, while the selection
						// still points at the edited row.
						Logging.Log("ViewSurveyors : " + dgSurveyor.SelectedRows[0].Cells[0].Value.ToString() + " updated successfully");
						LoadGrid();
					}
					
				}
				else
				{
					//Notify the user when no rows have been selected
					MessageBox.Show("Please select ONE row to be edited");
				}
			}
		}
		/// <summary>
		/// The form stays hidden while the dialog is open. After a confirmed save it closes,
		/// whether the export succeeded or failed, and a cancel shows it again.
		/// </summary>
		void ExportToolStripMenuItemClick(object sender, EventArgs e)
		{
			Hide();
			
			//Set the save dialog properties
			saveSurveyors.Filter = "CSV (Comma Delimeted) | *.csv";
			saveSurveyors.AddExtension = true;
			saveSurveyors.DefaultExt = "csv";
			
			//show the dialog
			if(saveSurveyors.ShowDialog() == DialogResult.OK)
			{
				//check if export succeeded
				if (ClassExternal.ExportToCSV(ClassExternal.GetTableForExport(dgSurveyor), path))
				{
					Logging.Log("ViewSurveyors : Succesfully exported");
					MessageBox.Show("Succesfully exported");
				}
				else
				{
					Logging.Log("Exception Message : " + ClassExternal.Message);
					MessageBox.Show(ClassExternal.Message, "Failed");
				}
				
				Close();
			}
			else
			{
				Show();
			}
		}
		/// <summary>
		/// Designer layout. The Filter label and box are added to Controls before the menu strip,
		/// so they sit in front of it within its 24-pixel band.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewSurveyors));
			this.dgSurveyor = new System.Windows.Forms.DataGridView();
			this.msSurveyors = new System.Windows.Forms.MenuStrip();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nwwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.saveSurveyors = new System.Windows.Forms.SaveFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.dgSurveyor)).BeginInit();
			this.msSurveyors.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgSurveyor
			// 
			this.dgSurveyor.AllowUserToAddRows = false;
			this.dgSurveyor.AllowUserToDeleteRows = false;
			this.dgSurveyor.AllowUserToOrderColumns = true;
			this.dgSurveyor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgSurveyor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgSurveyor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgSurveyor.Location = new System.Drawing.Point(0, 24);
			this.dgSurveyor.MultiSelect = false;
			this.dgSurveyor.Name = "dgSurveyor";
			this.dgSurveyor.ReadOnly = true;
			this.dgSurveyor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgSurveyor.ShowEditingIcon = false;
			this.dgSurveyor.Size = new System.Drawing.Size(596, 343);
			this.dgSurveyor.TabIndex = 0;
			// 
			// msSurveyors
			// 
			this.msSurveyors.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.newToolStripMenuItem});
			this.msSurveyors.Location = new System.Drawing.Point(0, 0);
			this.msSurveyors.Name = "msSurveyors";
			this.msSurveyors.Size = new System.Drawing.Size(596, 24);
			this.msSurveyors.TabIndex = 1;
			this.msSurveyors.Text = "menuStrip1";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.nwwToolStripMenuItem,
									this.editToolStripMenuItem1,
									this.exportToolStripMenuItem,
									this.closeToolStripMenuItem1});
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.newToolStripMenuItem.Text = "File";
			// 
			// nwwToolStripMenuItem
			// 
			this.nwwToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nwwToolStripMenuItem.Image")));
			this.nwwToolStripMenuItem.Name = "nwwToolStripMenuItem";
			this.nwwToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.nwwToolStripMenuItem.Text = "New";
			this.nwwToolStripMenuItem.Click += new System.EventHandler(this.NwwToolStripMenuItemClick);
			// 
			// editToolStripMenuItem1
			// 
			this.editToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("editToolStripMenuItem1.Image")));
			this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
			this.editToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
			this.editToolStripMenuItem1.Text = "Edit";
			this.editToolStripMenuItem1.Click += new System.EventHandler(this.EditToolStripMenuItem1Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.exportToolStripMenuItem.Text = "Export";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItemClick);
			// 
			// closeToolStripMenuItem1
			// 
			this.closeToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem1.Image")));
			this.closeToolStripMenuItem1.Name = "closeToolStripMenuItem1";
			this.closeToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
			this.closeToolStripMenuItem1.Text = "Close";
			this.closeToolStripMenuItem1.Click += new System.EventHandler(this.CloseToolStripMenuItem1Click);
			// 
			// saveSurveyors
			// 
			this.saveSurveyors.FileName = "Surveyors.csv";
			this.saveSurveyors.FileOk += new System.ComponentModel.CancelEventHandler(this.SaveSurveyorsFileOk);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(190, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Filter";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(225, 2);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(112, 20);
			this.textBox1.TabIndex = 6;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// ViewSurveyors
			// 
			this.ClientSize = new System.Drawing.Size(596, 367);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.dgSurveyor);
			this.Controls.Add(this.msSurveyors);
			this.Icon = global::GARSANOR.Properties.Resources.GARSANOR;
			this.MainMenuStrip = this.msSurveyors;
			this.MinimizeBox = false;
			this.Name = "ViewSurveyors";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Harbourline Vessel Registry";
			this.Load += new System.EventHandler(this.ViewSurveyorsLoad);
			((System.ComponentModel.ISupportInitialize)(this.dgSurveyor)).EndInit();
			this.msSurveyors.ResumeLayout(false);
			this.msSurveyors.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		/// <summary>
		/// Each call queries the whole table into a new DataTable, so a filter applied earlier does
		/// not carry over to it.
		/// </summary>
		public void LoadGrid()
		{
			bsSurveyors.DataSource = ClassExternal.GetDataTable("SELECT * FROM Surveyor");
			// Close does not stop this method, so a failed load returns after it.
			if(bsSurveyors.DataSource == null)
			{
				MessageBox.Show(ClassExternal.Message);
				Close();
				return;
			}
			
			dgSurveyor.DataSource = bsSurveyors;
			
			// Export is enabled only while the result has at least one row.
			if (dgSurveyor.Rows.Count == 0)
			{
				exportToolStripMenuItem.Enabled = false;
			}
			else
			{
				exportToolStripMenuItem.Enabled = true;
			}

			// Headers are set by position, so the table must return at least these five columns in
			// this order.
			dgSurveyor.Columns[0].HeaderText = "Employee ID";
			dgSurveyor.Columns[1].HeaderText = "First Name";
			dgSurveyor.Columns[2].HeaderText = "Surname";
			dgSurveyor.Columns[3].HeaderText = "Contact Number";
			dgSurveyor.Columns[4].HeaderText = "Email Address";
		}
		
		void NwwToolStripMenuItemClick(object sender, EventArgs e)
		{
			using (FormEditSurveyors fes = new FormEditSurveyors())
			{
				//set the property to tue for new record
				fes.IsNew = true;
				
				Hide();
				
				//Show new form
				fes.ShowDialog(this);
				
				//Show current form
				Show();
				
				//Check if an update was made then reload the grid to reflect changes
				if (fes.IsUpdated)
				{
					 Logging.Log("ViewSurveyors : " + fes.SurveyorNo + " added successfully");
					LoadGrid();
				}
			}
		}
		void SaveSurveyorsFileOk(object sender, CancelEventArgs e)
		{
			path = saveSurveyors.FileName;
		}
		void ViewSurveyorsLoad(object sender, EventArgs e)
		{
			LoadGrid();
		}
		
		/// <summary>
		/// Makes typed text literal inside a RowFilter LIKE pattern. Each *, %, [ and ] is wrapped
		/// in brackets, and a single quote is doubled so it cannot end the quoted pattern. For
		/// example, O'Brien 5% becomes O''Brien 5[%].
		/// </summary>
		static string EscapeFilterValue(string value)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in value)
			{
				if (c == '*' || c == '%' || c == '[' || c == ']')
					sb.Append('[').Append(c).Append(']');
				else if (c == '\'')
					sb.Append("''");
				else
					sb.Append(c);
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// Builds one expression that matches the text anywhere in any of five columns, whose names
		/// must match the table's own. Blank or whitespace-only text clears the filter through the
		/// binding source instead.
		/// </summary>
		void textBox1_TextChanged(object sender, EventArgs e)
		{
			
			if(textBox1.Text.Trim().Length>0 || textBox1.Text.Trim() != "")
			{
				DataTable dt = (DataTable)bsSurveyors.DataSource;
				string filterText = EscapeFilterValue(textBox1.Text);
				string rowFilter = string.Format("[{0}] LIKE '%{1}%'", "Surveyor_No",filterText);
				rowFilter += string.Format(" OR [{0}] LIKE '%{1}%'", "Name",filterText);
				rowFilter += string.Format(" OR [{0}] LIKE '%{1}%'", "Surname",filterText);
				rowFilter += string.Format(" OR [{0}] LIKE '%{1}%'", "Phone",filterText);
				rowFilter += string.Format(" OR [{0}] LIKE '%{1}%'", "Email",filterText);
				
				dt.DefaultView.RowFilter = rowFilter;
				dgSurveyor.DataSource = bsSurveyors;
			}
			if(textBox1.Text.Trim().Length == 0 || textBox1.Text.Trim() == "")
			{
				bsSurveyors.RemoveFilter();
			}
		}
	}

}
