/*
 * Lists rows from the vwSurveys view in a read-only grid, with filtering, CSV export of the grid
 * and a PDF of one selected survey. LoadGrid runs when the form loads, and again after the
 * registration form opened by New closes. Both save dialogs write their chosen name into the
 * shared path field from their FileOk handlers. Because these fire inside ShowDialog, the export
 * or PDF call that follows reads the name just picked.
 */
namespace GARSANOR
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;
	
	public class ViewSurveys : Form
	{
		private ToolStripMenuItem closeToolStripMenuItem;
		private IContainer components;
		private DataGridView dgSurveys;
		private ToolStripMenuItem exportToolStripMenuItem;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripMenuItem printToolStripMenuItem;
		private SaveFileDialog savepdf;
		private SaveFileDialog saveSurveys;
		private Label label1;
		private TextBox textBox1;
		private MenuStrip surveyMenu;
		private BindingSource bs = new BindingSource();
		private string path = string.Empty;
		public ViewSurveys()
		{
			Logging.Log("ViewSurveys.ViewSurveys()");
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		void CloseToolStripMenuItemClick(object sender, EventArgs e)
		{
			Logging.Log("ViewSurveys.CloseToolStripMenuItemClick()");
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
		/// The form stays hidden while the dialog is open. A confirmed save always closes the form
		/// afterwards, and a cancel shows it again.
		/// </summary>
		void ExportToolStripMenuItemClick(object sender, EventArgs e)
		{
			Logging.Log("ViewSurveys.ExportToolStripMenuItemClick()");
			
			Hide();
			
			//File dialog properties
			saveSurveys.AddExtension = true;
			saveSurveys.DefaultExt = "csv";
			saveSurveys.Filter = "CSV (Comma delimeted) | *.csv";
			
			//show the dialog
			if(saveSurveys.ShowDialog() == DialogResult.OK)
			{
				//Export the current table to csv. check if it succeeded
				if (ClassExternal.ExportToCSV(ClassExternal.GetTableForExport(dgSurveys), path))
				{
					MessageBox.Show("Succesfully exported", "Success :)");
				}
				else
				{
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
		/// Designer layout. The Filter label and box are added before the menu strip, so they sit
		/// in front of it.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewSurveys));
			this.surveyMenu = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dgSurveys = new System.Windows.Forms.DataGridView();
			this.saveSurveys = new System.Windows.Forms.SaveFileDialog();
			this.savepdf = new System.Windows.Forms.SaveFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.surveyMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgSurveys)).BeginInit();
			this.SuspendLayout();
			// 
			// surveyMenu
			// 
			this.surveyMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fileToolStripMenuItem});
			this.surveyMenu.Location = new System.Drawing.Point(0, 0);
			this.surveyMenu.Name = "surveyMenu";
			this.surveyMenu.Size = new System.Drawing.Size(760, 24);
			this.surveyMenu.TabIndex = 0;
			this.surveyMenu.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.newToolStripMenuItem,
									this.printToolStripMenuItem,
									this.exportToolStripMenuItem,
									this.closeToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.newToolStripMenuItem.Text = "New";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItemClick);
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.printToolStripMenuItem.Text = "Save to PDF";
			this.printToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItemClick);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.exportToolStripMenuItem.Text = "Export";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItemClick);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.closeToolStripMenuItem.Text = "Close";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItemClick);
			// 
			// dgSurveys
			// 
			this.dgSurveys.AllowUserToAddRows = false;
			this.dgSurveys.AllowUserToDeleteRows = false;
			this.dgSurveys.AllowUserToOrderColumns = true;
			this.dgSurveys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgSurveys.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgSurveys.Location = new System.Drawing.Point(0, 24);
			this.dgSurveys.Name = "dgSurveys";
			this.dgSurveys.ReadOnly = true;
			this.dgSurveys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgSurveys.Size = new System.Drawing.Size(760, 439);
			this.dgSurveys.TabIndex = 1;
			// 
			// saveSurveys
			// 
			this.saveSurveys.FileName = "Surveys";
			this.saveSurveys.Title = "Save Survey to csv";
			this.saveSurveys.FileOk += new System.ComponentModel.CancelEventHandler(this.SaveSurveysFileOk);
			// 
			// savepdf
			// 
			this.savepdf.FileOk += new System.ComponentModel.CancelEventHandler(this.SavepdfFileOk);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(190, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Filter";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(225, 2);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(112, 20);
			this.textBox1.TabIndex = 8;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// ViewSurveys
			// 
			this.ClientSize = new System.Drawing.Size(760, 463);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.dgSurveys);
			this.Controls.Add(this.surveyMenu);
			this.Icon = global::GARSANOR.Properties.Resources.GARSANOR;
			this.MainMenuStrip = this.surveyMenu;
			this.MinimizeBox = false;
			this.Name = "ViewSurveys";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Harbourline Vessel Registry";
			this.Load += new System.EventHandler(this.ViewSurveysLoad);
			this.surveyMenu.ResumeLayout(false);
			this.surveyMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgSurveys)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Headers are assigned by position, so the view must return at least seven columns in this
		/// order.
		/// </summary>
		public void LoadGrid()
		{
			Logging.Log("ViewSurveys.LoadGrid()");
			
			bs.DataSource = ClassExternal.GetDataTable("SELECT * FROM vwSurveys");
			
			//Check whether dataset was populated succesfully
			if(bs.DataSource == null)
			{
				//display error to user, close the window
				MessageBox.Show(ClassExternal.Message);
				// Close does not return from this method, so it returns here, before the grid has
				// columns to name.
				Close();
				return;
			}
			
			//Bind to grid
			dgSurveys.DataSource = bs;
			
			//Assign headers
			dgSurveys.Columns[0].HeaderText = "Survey Number";
			dgSurveys.Columns[1].HeaderText = "Date";
			dgSurveys.Columns[2].HeaderText = "Status";
			dgSurveys.Columns[3].HeaderText = "Surveyor Name";
			dgSurveys.Columns[4].HeaderText = "Registration Number";
			dgSurveys.Columns[5].HeaderText = "Owner Name";
			dgSurveys.Columns[6].HeaderText = "Caputured By";
			
		}
		/// <summary>
		/// The grid is reloaded every time the registration form closes, without checking whether
		/// anything was saved.
		/// </summary>
		void NewToolStripMenuItemClick(object sender, EventArgs e)
		{
			Logging.Log("ViewSurveys.NewToolStripMenuItemClick()");

			using (FormBoatReg fbr = new FormBoatReg())
			{
				//Hide form
				Hide();
				
				//Show other form
				fbr.ShowDialog(this);
				
				//reshow form
				Show();
				LoadGrid();
			}
		}
		/// <summary>
		/// Multiple selection is not turned off for this grid, so the first entry of SelectedRows
		/// supplies the survey number. That number is used both in the suggested file name and for
		/// the PDF export. After a confirmed save the form closes, success or not.
		/// </summary>
		void PrintToolStripMenuItemClick(object sender, EventArgs e)
		{
			Logging.Log("ViewSurveys.PrintToolStripMenuItemClick()");
			
			//check if a row has been selected
			if(dgSurveys.SelectedRows.Count>0)
			{
				//set the save dialog settings
				savepdf.FileName = "Survey " + dgSurveys.SelectedRows[0].Cells[0].Value.ToString() + ".pdf";
				savepdf.Filter = "PDF  | *.pdf";
				savepdf.AddExtension = true;
				savepdf.DefaultExt = "pdf";
				//show dialog
				if(savepdf.ShowDialog() == DialogResult.OK)
				{
					//export the document and verify success status
					if(ClassExternal.printsurvey(path, dgSurveys.SelectedRows[0].Cells[0].Value.ToString()))
					{
						MessageBox.Show("Success");
					}
					else
					{
						MessageBox.Show(ClassExternal.Message);
					}
					
					Close();
				}
			}
			else
			{
				MessageBox.Show("Please Select a row to be saved");
			}
		}
		void SavepdfFileOk(object sender, CancelEventArgs e)
		{
			Logging.Log("ViewSurveys.SavepdfFileOk()");
			//set path
			path = savepdf.FileName;
		}
		void SaveSurveysFileOk(object sender, CancelEventArgs e)
		{
			Logging.Log("ViewSurveys.SaveSurveysFileOk()");
			//set path
			path = saveSurveys.FileName;
		}
		void ViewSurveysLoad(object sender, EventArgs e)
		{
			Logging.Log("ViewSurveys.ViewSurveysLoad()");
			LoadGrid();
		}
		/// <summary>
		/// Brackets *, %, [ and ] and doubles single quotes, so typed text matches literally in a
		/// LIKE pattern.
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
		/// Column names containing spaces are bracketed. Survey_No is converted to a string first,
		/// so LIKE applies to it whatever its column type. Blank text removes the filter instead of
		/// building one.
		/// </summary>
		void textBox1_TextChanged(object sender, EventArgs e)
		{
			
			if(textBox1.Text.Trim().Length>0 || textBox1.Text.Trim() != "")
			{
				DataTable dt = (DataTable)this.bs.DataSource;//gets the datasource
				string filterText = EscapeFilterValue(textBox1.Text);
				string rowFilter = string.Format("[{0}] LIKE '%{1}%'", "Surveyor Name",filterText);
				rowFilter += string.Format(" OR CONVERT([{0}], 'System.String') LIKE '%{1}%'", "Survey_No",filterText);
				rowFilter += string.Format(" OR [{0}] LIKE '%{1}%'", "Registration_No",filterText);
				rowFilter += string.Format(" OR [{0}] LIKE '%{1}%'", "Owner Name",filterText);
				rowFilter += string.Format(" OR [{0}] LIKE '%{1}%'", "Captured_By",filterText);
				
				dt.DefaultView.RowFilter = rowFilter;//sets the filter
				dgSurveys.DataSource = bs;
			}
			if(textBox1.Text.Trim().Length == 0 || textBox1.Text.Trim() == "")
			{
				//removes the filter
				this.bs.RemoveFilter();
			}
		}
	}
}
