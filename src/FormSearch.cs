/*
 * Searches two sets of records, one per tab: surveys from the vwSearchSurveys view and certificate
 * records from the vwCOC view. Each search fetches the whole view, compares every row's value in
 * the column picked by the tab's radio buttons with the trimmed, upper-cased search text, and
 * copies the matching rows into newTable or newTableCoc, which the grids show and the CSV export
 * writes. The radio handlers set column and columnCoc, and the constructor checks a default button
 * on each tab so both are set before any search. The save dialogs' FileOk handlers set the shared
 * path field, which the export and PDF methods read once ShowDialog has returned OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace GARSANOR
{
	public partial class FormSearch : Form
	{
		/// <summary>
		/// Names the view column that the survey search compares. The rbIDNo, rbboatReg, rbSurveyNo
		/// and rbOwner handlers set it.
		/// </summary>
		private string column = string.Empty;
		private string columnCoc = string.Empty;
		/// <summary>
		/// Holds the matching survey rows. SearchLoad gives it eight columns, and the grid headers
		/// in BtnSearchClick are set by position in that order.
		/// </summary>
		private DataTable newTable = new DataTable();
		private DataTable newTableCoc = new DataTable();
		/// <summary>
		/// Set by the FileOk handlers, or directly by the double-click viewer, and passed as the
		/// output file to ExportToCSV and printsurvey.
		/// </summary>
		private string path = string.Empty;
		private readonly BindingSource bs = new BindingSource();
		private readonly BindingSource bsCoc = new BindingSource();

		public FormSearch()
		{
			// The InitializeComponent() call is required for Windows Forms
			// designer support.
			InitializeComponent();
			// Checking these buttons fires their CheckedChanged handlers, which set column to
			// Registration_No and columnCoc to UFull_Name. Without them both stay empty and the
			// row lookup by column name in a search would throw.
			rbboatReg.Checked = true;
			rbSurname.Checked = true;
		}

		private void BtnCancelClick(object sender, EventArgs e)
		{
			Close();
		}

		private void BtnSearchClick(object sender, EventArgs e)
		{
			try
			{
				// Clear removes the rows but keeps the columns that SearchLoad added.
				newTable.Clear();


				// Only the search text is upper-cased, and Contains and Equals compare
				// case-sensitively, so a stored value matches only where its letters are in upper
				// case. Typing "ab12" searches for "AB12", which Contains finds in "AB123" but
				// Exact does not.
				string search = txtCriteria.Text.Trim().ToUpper();
				if (cbActive.Checked)
				{
					// bool.ToString gives "True", so this filters on Is_Active = 'True'. When the
					// box is clear, every survey is fetched.
					var active = cbActive.Checked.ToString();
					searchtable =
						ClassExternal.GetDataTable("SELECT * FROM vwSearchSurveys WHERE Is_Active ='" + active + "'");
				}
				else
				{
					searchtable = ClassExternal.GetDataTable("SELECT * FROM vwSearchSurveys");
				}
				// An empty search text matches every row under Contains, because every string
				// contains "". If both boxes are clear, no row is imported.
				for (int i = 0; i < searchtable.Rows.Count; i++)
				{
					if (cbContains.Checked)
					{
						if (searchtable.Rows[i][column].ToString().Contains(search))
						{
							newTable.ImportRow(searchtable.Rows[i]);
						}
					}
					if (cbExact.Checked)
					{
						if (searchtable.Rows[i][column].ToString().Equals(search))
						{
							newTable.ImportRow(searchtable.Rows[i]);
						}
					}
				}
				// The finally block writes the same text again, including after the zero-results
				// branch and after the catch returns.
				toolStripStatusLabel1.Text = @"The Search returned " + newTable.Rows.Count + @" results";
				if (newTable.Rows.Count > 0)
				{
					dgSearch2.DataSource = newTable;
					// The grid columns are generated from newTable, so positions 0 to 7 follow the
					// column order set in SearchLoad.
					dgSearch2.Columns[0].HeaderText = @"Survey Number";
					dgSearch2.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgSearch2.Columns[1].HeaderText = @"Date";
					dgSearch2.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgSearch2.Columns[2].HeaderText = @"Status";
					dgSearch2.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgSearch2.Columns[3].HeaderText = @"Registration Number";
					dgSearch2.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgSearch2.Columns[4].HeaderText = @"Owners Full Name";
					dgSearch2.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgSearch2.Columns[5].HeaderText = @"Identity Number";
					dgSearch2.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgSearch2.Columns[6].HeaderText = @"Surveyor Name";
					dgSearch2.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgSearch2.Columns[7].HeaderText = @"Captured By";
					dgSearch2.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				}
				else
				{
					toolStripStatusLabel1.Text = @"The Search returned 0 results";
				}
			}
			catch (NullReferenceException)
			{
				// searchtable is null when its query failed.
				MessageBox.Show(ClassExternal.Message, @"Error");
				return;
			}
			finally
			{
				toolStripStatusLabel1.Text = @"The Search returned " + newTable.Rows.Count + @" results";
			}
		}

		/// <summary>
		/// CheckedChanged fires for the button being cleared as well as the one being checked. The
		/// Checked test makes only the newly selected button change column, and the same holds for
		/// the other radio handlers.
		/// </summary>
		private void RadioButton1CheckedChanged(object sender, EventArgs e)
		{
			if (rbSurveyNo.Checked)
			{
				column = @"Survey_No";
			}
		}

		private void RbboatRegCheckedChanged(object sender, EventArgs e)
		{
			if (rbboatReg.Checked)
			{
				column = @"Registration_No";
			}
		}

		private void RbIDNoCheckedChanged(object sender, EventArgs e)
		{
			if (rbIDNo.Checked)
			{
				column = @"ID_No";
			}
		}

		private void RbOwnerChanged(object sender, EventArgs e)
		{
			if (rbOwner.Checked)
			{
				column = @"UFull_name";
			}
		}

		/// <summary>
		/// Runs when the form loads and must come before any search, because it gives the result
		/// tables the columns that imported rows and grid headers rely on.
		/// </summary>
		private void SearchLoad(object sender, EventArgs e)
		{
			searchtable = ClassExternal.GetDataTable("SELECT * FROM vwSearchSurveys");

			newTable.Columns.Add("Survey_No");
			newTable.Columns.Add("D_Date");
			newTable.Columns.Add("Status_Name");
			newTable.Columns.Add("Registration_No");
			newTable.Columns.Add("UFull_name");
			newTable.Columns.Add("ID_No");
			newTable.Columns.Add("Surveyor_Name");
			newTable.Columns.Add("Captured_By");

			// searchtableCoc is fetched again on each COC search, so this load only fills it
			// initially.
			searchtableCoc = ClassExternal.GetDataTable("SELECT * FROM vwCOC");

			newTableCoc.Columns.Add("GARSANOR_REF");
			newTableCoc.Columns.Add("SAMSA_REF");
			newTableCoc.Columns.Add("SAMSA_CERT");
			newTableCoc.Columns.Add("UFull_name");
			newTableCoc.Columns.Add("ID_NUMBER");
			newTableCoc.Columns.Add("EMAIL_ADDRESS");
		}

		private void ExitToolStripMenuItemClick(object sender, EventArgs e)
		{
			Close();
		}

		private void ExportToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The form is hidden while the dialog is open. It closes after any export attempt,
			// whether it succeeded or failed, and is shown again only when the dialog is
			// cancelled.
			Hide();
			if (tabControl1.SelectedIndex == 0)
			{
				if (savetoCSV.ShowDialog() == DialogResult.OK)
				{
					// By this point SavetoCSVFileOk has copied the chosen file name into path. Tab
					// 0 exports the survey results, tab 1 the COC results, and both share the
					// savetoCSV dialog.
					bool res = ClassExternal.ExportToCSV(newTable, path);
					if (res)
					{
						MessageBox.Show(@"Succesfully exported", @"Success :)");
						Close();
					}
					else
					{
						MessageBox.Show(ClassExternal.Message, @"Failed");
						Close();
					}
				}
				else
				{
					Show();
				}
			}
			else if (tabControl1.SelectedIndex == 1)
			{
				if (savetoCSV.ShowDialog() == DialogResult.OK)
				{
					bool res = ClassExternal.ExportToCSV(newTableCoc, path);
					if (res)
					{
						MessageBox.Show(@"Succesfully exported", @"Success :)");
						Close();
					}
					else
					{
						MessageBox.Show(ClassExternal.Message, @"Failed");
						Close();
					}
				}
				else
				{
					Show();
				}
			}
		}

		private void SavePDFFileOk(object sender, CancelEventArgs e)
		{
			path = savePDF.FileName;
		}

		private void SavetoCSVFileOk(object sender, CancelEventArgs e)
		{
			path = savetoCSV.FileName;
		}

		/// <summary>
		/// Only reads dgSearch2, which is why tabControl1_SelectedIndexChanged disables this item
		/// on the COC tab.
		/// </summary>
		private void SaveToPDFToolStripMenuItemClick(object sender, EventArgs e)
		{
			if (dgSearch2.SelectedCells.Count > 0)
			{
				// Uses the row of the first selected cell. Column 0 is Survey_No, which names both
				// the file and the survey to print.
				int row = dgSearch2.SelectedCells[0].RowIndex;
				savePDF.FileName = "Survey " + dgSearch2.Rows[row].Cells[0].Value + ".pdf";
				if (savePDF.ShowDialog() == DialogResult.OK)
				{
					bool pdfCreated = ClassExternal.printsurvey(path, dgSearch2.Rows[row].Cells[0].Value.ToString());
					if (pdfCreated)
					{
						MessageBox.Show(@"Success");
						Close();
					}
					else
					{
						MessageBox.Show(ClassExternal.Message);
						Close();
					}
				}
			}
			else
			{
				MessageBox.Show(@"Please Select a row to be saved");
			}
		}

		private void ViewSearchLoad(object sender, EventArgs e)
		{
			bs.DataSource = newTable;
			dgSearch2.DataSource = bs;

			bsCoc.DataSource = newTableCoc;
			dgvCOCGrid.DataSource = bsCoc;
		}

		/// <summary>
		/// Keeps Contains and Exact from both being checked. Clearing either one leaves both clear.
		/// </summary>
		private void cbContains_CheckedChanged(object sender, EventArgs e)
		{
			if (cbContains.Checked)
			{
				cbExact.Checked = false;
			}
		}

		private void cbExact_CheckedChanged(object sender, EventArgs e)
		{
			if (cbExact.Checked)
			{
				cbContains.Checked = false;
			}
		}

		private void dgSearch2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Takes the row from the selection rather than from e.
			int row = dgSearch2.SelectedCells[0].RowIndex;
			// The PDF is written to the temp folder only for viewing. Nothing else creates that
			// folder.
			Directory.CreateDirectory(Functions.TempFolder);
			savePDF.FileName = Functions.TempFolder + "Survey " + dgSearch2.Rows[row].Cells[0].Value + ".pdf";
			// No dialog is shown here, so FileOk never runs, and path has to be set directly.
			path = savePDF.FileName;
			bool pdfCreated = ClassExternal.printsurvey(path, dgSearch2.Rows[row].Cells[0].Value.ToString());

			if (pdfCreated)
			{
				// Mono does not hand a document to the desktop's viewer (starting the file itself
				// throws "Access denied"), so outside Windows xdg-open is given the file; it too
				// returns when the viewer is closed.
				ProcessStartInfo viewer = Environment.OSVersion.Platform == PlatformID.Unix
					? new ProcessStartInfo("xdg-open", "\"" + savePDF.FileName + "\"") {UseShellExecute = false}
					: new ProcessStartInfo(savePDF.FileName);
				Process p = new Process {StartInfo = viewer};
				// A viewer that is already running may take the file over: Start then gives no
				// process, or one that ends at once while the viewer still opens the file. So the
				// form waits only for a process it started, and the viewed file stays in the temp
				// folder (printsurvey replaces it when that survey is viewed again).
				if (p.Start())
				{
					p.WaitForExit();
				}
				p.Dispose();
			}
			else
			{
				MessageBox.Show(ClassExternal.Message);
				// Only a PDF that failed is deleted. File.Delete does not throw when the file does
				// not exist.
				File.Delete(savePDF.FileName);
			}
			// Puts the cursor back in the search box after viewing.
			txtCriteria.Focus();
		}

		private void txtCriteria_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter runs the same handler as the Search button.
			if (e.KeyCode == Keys.Return)
			{
				btnSearch.PerformClick();
			}
		}

		private void btnSearchCOC_Click(object sender, EventArgs e)
		{
			try
			{
				newTableCoc.Clear();


				string search = txtCOCSearchBox.Text.Trim().ToUpper();

				searchtableCoc = ClassExternal.GetDataTable("SELECT * FROM vwCOC");

				// Only Contains is applied here. If cbContainsCOC is cleared, no row matches, and
				// an empty search text returns every row.
				for (int i = 0; i < searchtableCoc.Rows.Count; i++)
				{
					if (cbContainsCOC.Checked)
					{
						if (searchtableCoc.Rows[i][columnCoc].ToString().Contains(search))
						{
							newTableCoc.ImportRow(searchtableCoc.Rows[i]);
						}
					}
				}
				toolStripStatusLabel1.Text = @"The Search returned " + newTableCoc.Rows.Count + @" results";
				if (newTableCoc.Rows.Count > 0)
				{
					dgvCOCGrid.DataSource = newTableCoc;
					// The grid columns follow newTableCoc's order from SearchLoad, so position 0
					// holds GARSANOR_REF.
					dgvCOCGrid.Columns[0].HeaderText = @"GARSANOR Ref #";
					dgvCOCGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgvCOCGrid.Columns[1].HeaderText = @"SAMSA Ref #";
					dgvCOCGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgvCOCGrid.Columns[2].HeaderText = @"SAMSA Certificate";
					dgvCOCGrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgvCOCGrid.Columns[3].HeaderText = @"Full Name";
					dgvCOCGrid.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgvCOCGrid.Columns[4].HeaderText = @"ID Number";
					dgvCOCGrid.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgvCOCGrid.Columns[5].HeaderText = @"Email Address";
					dgvCOCGrid.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				}
				else
				{
					toolStripStatusLabel1.Text = @"The Search returned 0 results";
				}
			}
			catch (NullReferenceException)
			{
				// searchtableCoc is null when its query failed.
				MessageBox.Show(ClassExternal.Message, @"Error");
				return;
			}
			finally
			{
				toolStripStatusLabel1.Text = @"The Search returned " + newTableCoc.Rows.Count + @" results";
			}
		}

		private void btnCOCCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cbContainsCOC_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keeps Contains the opposite of Exact: checking Exact clears Contains, and clearing Exact
		/// checks it again.
		/// </summary>
		private void cbExactCOC_CheckedChanged(object sender, EventArgs e)
		{
			if (cbExactCOC.Checked)
			{
				cbContainsCOC.Checked = false;
			}
			else
			{
				cbContainsCOC.Checked = true;
			}
		}

		private void txtCOCSearchBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnSearchCOC.PerformClick();
			}
		}

		private void dgvCOCGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Cell 0 holds the reference that FillCertificates looks up.
			int row = dgvCOCGrid.SelectedCells[0].RowIndex;
			var sascaref = dgvCOCGrid.Rows[row].Cells[0].Value.ToString();
			using (var fc = new FormCertificates())
			{
				// When the details query fails, the message has already been shown and the search
				// form closes.
				if (!FillCertificates(fc, sascaref))
				{
					Close();
					return;
				}
				// The search form stays hidden while the certificate form is modal and closes when
				// it returns. The using block disposes the certificate form.
				Hide();
				fc.ShowDialog(this);
				Close();
			}
		}

		/// <summary>
		/// Fills the certificate form for a reference from COCDetails and vwCOC; FormCertificateReg
		/// uses it too. False (after the error message) when the details query fails.
		/// </summary>
		internal static bool FillCertificates(FormCertificates fc, string sascaref)
		{
			// Doubles each single quote so the reference fits inside the SQL string literal. For
			// example, O'B becomes O''B.
			var sascarefSql = sascaref.Replace("'", "''");

			// If several rows share the reference, TOP(1) with the descending order keeps the one
			// with the highest ID_NUMBER.
			var ds = ClassExternal.GetDataTable("SELECT TOP(1) * FROM [COCDetails] WHERE [GARSANOR_REF] ='" + sascarefSql + "' ORDER BY [ID_NUMBER] DESC");
			var coc = ClassExternal.GetDataTable("SELECT TOP(1) * FROM [vwCOC] WHERE [GARSANOR_REF] ='" + sascarefSql + "' ORDER BY [ID_NUMBER] DESC");

			if (ds == null)
			{
				MessageBox.Show(ClassExternal.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			else
			{
				fc.SASCAREF = sascaref;
				// No details row means the reference is new, and the form gets only SASCAREF.
				if (ds.Rows.Count == 0)
				{
					fc.IsNewRecord = true;
				}
				else
				{
					// A database NULL reads as DBNull, not null, so these tests pass and DBNull's
					// ToString puts an empty string into the property.
					if (ds.Rows[0][@"SAMSA_REF"] != null) fc.SAMSAREF = ds.Rows[0][@"SAMSA_REF"].ToString();
					if (ds.Rows[0][@"SAMSA_CERT"] != null) fc.SAMSACERT = ds.Rows[0][@"SAMSA_CERT"].ToString();
					if (ds.Rows[0][@"NAME"] != null) fc.NAME = ds.Rows[0][@"NAME"].ToString();
					if (ds.Rows[0][@"SURNAME"] != null) fc.SURNAME = ds.Rows[0][@"SURNAME"].ToString();
					if (ds.Rows[0][@"ID_NUMBER"] != null) fc.IDNUMBER = ds.Rows[0][@"ID_NUMBER"].ToString();
					if (ds.Rows[0][@"EMAIL_ADDRESS"] != null) fc.EMAILADDRESS = ds.Rows[0][@"EMAIL_ADDRESS"].ToString();
					if (ds.Rows[0][@"CONTACT_H"] != null) fc.CONTACTH = ds.Rows[0][@"CONTACT_H"].ToString();
					if (ds.Rows[0][@"CONTACT_C"] != null) fc.CONTACTC = ds.Rows[0][@"CONTACT_C"].ToString();
					if (ds.Rows[0][@"CONTACT_W"] != null) fc.CONTACTW = ds.Rows[0][@"CONTACT_W"].ToString();
					if (coc.Rows.Count>0)
					{
						// An empty COC_ID gives 0. Otherwise the value is converted to an int,
						// which throws if it is not numeric.
						fc.COCID = !string.IsNullOrEmpty(coc.Rows[0][@"COC_ID"].ToString()) ? Convert.ToInt32(coc.Rows[0][@"COC_ID"]) : 0;
					}
					
					// Unlike the fields above, these properties are left unset when the column is
					// NULL.
					if (ds.Rows[0][@"CATEGORY"] != DBNull.Value)
					{
						fc.CATEGORY = ds.Rows[0][@"CATEGORY"].ToString();
					}

					if (ds.Rows[0][@"TYPE"] != DBNull.Value)
					{
						fc.TYPE = ds.Rows[0][@"TYPE"].ToString();
					}
					if (ds.Rows[0][@"ENDORSEMENTDIVE"] != DBNull.Value)
					{
						// A bit column's ToString is "True" or "False", which Convert.ToBoolean
						// parses back.
						fc.ENDORSMENTDIVE = Convert.ToBoolean(ds.Rows[0][@"ENDORSEMENTDIVE"].ToString());
					}
					if (ds.Rows[0][@"EXAMINOR"] != DBNull.Value)
					{
						fc.EXAMINOR = ds.Rows[0][@"EXAMINOR"].ToString();
					}
					if (ds.Rows[0][@"CAPTURED_BY"] != DBNull.Value)
					{
						fc.CAPTURED_BY = ds.Rows[0][@"CAPTURED_BY"].ToString();
					}
					if (ds.Rows[0][@"DATE_APPLICATION_RECIEVED"] != DBNull.Value)
					{
						// The date is turned into text and parsed again, both in the current
						// culture.
						fc.DATE_APPLICATION_RECIEVED = DateTime.Parse(ds.Rows[0][@"DATE_APPLICATION_RECIEVED"].ToString());
					}
					if (ds.Rows[0][@"DATE_SENT_TO_SAMSA"] != DBNull.Value)
					{
						fc.DATE_SENT_TO_SAMSA = DateTime.Parse(ds.Rows[0][@"DATE_SENT_TO_SAMSA"].ToString());
					}
					if (ds.Rows[0][@"DATE_SAMSA_CERT_ISSUED"] != DBNull.Value)
					{
						fc.DATE_SAMSA_CERT_ISSUED = DateTime.Parse(ds.Rows[0][@"DATE_SAMSA_CERT_ISSUED"].ToString());
					}
					if (ds.Rows[0][@"DATE_SENT_TO_EXAMINOR"] != DBNull.Value)
					{
						fc.DATE_SENT_TO_EXAMINOR = DateTime.Parse(ds.Rows[0][@"DATE_SENT_TO_EXAMINOR"].ToString());
					}

					if (ds.Rows[0][@"ENDORSEMENTSURF"] != DBNull.Value)
					{
						fc.ENDORSMENTSURF = Convert.ToBoolean(ds.Rows[0][@"ENDORSEMENTSURF"].ToString());
					}

					fc.IsNewRecord = false;
				}
			}
			return true;
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// One status label serves both tabs, so switching tabs shows the count of that tab's
			// own result table.
			if (tabControl1.SelectedIndex == 0)
			{
				saveToPDFToolStripMenuItem.Enabled = true;
				toolStripStatusLabel1.Text = @"The Search returned " + newTable.Rows.Count + @" results";
			}
			else if (tabControl1.SelectedIndex == 1)
			{
				saveToPDFToolStripMenuItem.Enabled = false;
				toolStripStatusLabel1.Text = @"The Search returned " + newTableCoc.Rows.Count + @" results";
			}
			else
			{
				toolStripStatusLabel1.Text = @"";
			}
		}

		private void rbSamsaRef_CheckedChanged(object sender, EventArgs e)
		{
			if (rbSamsaRef.Checked)
			{
				columnCoc = @"SAMSA_REF";
			}
		}
		private void rbSamsaCert_CheckedChanged(object sender, EventArgs e)
		{
			if (rbSamsaCert.Checked)
			{
				columnCoc = @"SAMSA_CERT";
			}
		}
		/// <summary>
		/// Fires for the "Name / Surname" button, which the constructor checks by default.
		/// </summary>
		private void rbFullName_CheckedChanged(object sender, EventArgs e)
		{
			if (rbSurname.Checked)
			{
				columnCoc = @"UFull_Name";
			}
		}


        private void rbGarsanorRef_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGarsanorRef.Checked)
            {
                columnCoc = @"GARSANOR_REF";
            }
        }

        private void rbIDNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (rbIDNumber.Checked)
            {
                columnCoc = @"ID_NUMBER";
            }
        }
    }
}
