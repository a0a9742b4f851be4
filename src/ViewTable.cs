/*
 * Shows the result of an SQL query in a read-only, row-selecting grid and lets the user export it.
 * The caller sets SQLQuery, and Password for Excel, before the form loads. On Load the query runs
 * through ClassExternal, and the form closes itself with a message if that yields null or no rows.
 * Each export item hides the form and shows the shared save dialog, whose FileOk handler records
 * the chosen file in path; it then exports and closes, or shows the form again on cancel. CSV
 * export reads the grid, while Excel export reads the loaded table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// class ViewTable - is a DataGrid Viewer
    /// </summary>
    public class ViewTable : Form
    {
        #region Member Variables

        /// <summary>
        /// Sits between dt and the grid, so the grid shows the table through this binding once
        /// loading succeeds.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Replaced by the query result on Load; the Excel export writes this table.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Empty until a save dialog's FileOk fires, after which it holds the chosen file name.
        /// </summary>
        string path = string.Empty;
        /// <summary>
        /// Must be set through SQLQuery before the form loads, since ViewTableLoad reads it only
        /// once.
        /// </summary>
        string sqlQuery = string.Empty;

        #endregion

        #region Designer Variables

        IContainer components;
        DataGridView dgViewer;
        ToolStripMenuItem exitToolStripMenuItem;
        ToolStripMenuItem exportToolStripMenuItem;
        ToolStripMenuItem fileToolStripMenuItem;
        SaveFileDialog saveViewedTable;
        ToolStripMenuItem cSVToolStripMenuItem;
        ToolStripMenuItem excelToolStripMenuItem;
        MenuStrip ViewerMenu;

        #endregion

        /// <summary>
        /// Password to protect the excel file
        /// </summary>
        public string Password { get; set; }

        public ViewTable()
        {
            Logging.Log("ViewTable.ViewTable()");
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewTable));
            this.dgViewer = new DataGridView();
            this.saveViewedTable = new SaveFileDialog();
            this.ViewerMenu = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.exportToolStripMenuItem = new ToolStripMenuItem();
            this.cSVToolStripMenuItem = new ToolStripMenuItem();
            this.excelToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize)this.dgViewer).BeginInit();
            this.ViewerMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgViewer
            // 
            this.dgViewer.AllowUserToAddRows = false;
            this.dgViewer.AllowUserToDeleteRows = false;
            this.dgViewer.AllowUserToOrderColumns = true;
            this.dgViewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgViewer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgViewer.Location = new Point(12, 27);
            this.dgViewer.MultiSelect = false;
            this.dgViewer.Name = "dgViewer";
            this.dgViewer.ReadOnly = true;
            this.dgViewer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgViewer.Size = new Size(315, 267);
            this.dgViewer.TabIndex = 0;
            // 
            // saveViewedTable
            // 
            this.saveViewedTable.FileName = "Report";
            this.saveViewedTable.FileOk += new CancelEventHandler(this.SaveViewedTableFileOk);
            // 
            // ViewerMenu
            // 
            this.ViewerMenu.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem });
            this.ViewerMenu.Location = new Point(0, 0);
            this.ViewerMenu.Name = "ViewerMenu";
            this.ViewerMenu.Size = new Size(339, 24);
            this.ViewerMenu.TabIndex = 1;
            this.ViewerMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.exportToolStripMenuItem, this.exitToolStripMenuItem });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.cSVToolStripMenuItem, this.excelToolStripMenuItem });
            this.exportToolStripMenuItem.Image = (Image)resources.GetObject("exportToolStripMenuItem.Image");
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new Size(107, 22);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // cSVToolStripMenuItem
            // 
            this.cSVToolStripMenuItem.Name = "cSVToolStripMenuItem";
            this.cSVToolStripMenuItem.Size = new Size(100, 22);
            this.cSVToolStripMenuItem.Text = "CSV";
            this.cSVToolStripMenuItem.Click += new EventHandler(this.cSVToolStripMenuItem_Click);
            // 
            // excelToolStripMenuItem
            // 
            this.excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            this.excelToolStripMenuItem.Size = new Size(100, 22);
            this.excelToolStripMenuItem.Text = "Excel";
            this.excelToolStripMenuItem.Click += new EventHandler(this.excelToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = (Image)resources.GetObject("exitToolStripMenuItem.Image");
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(107, 22);
            this.exitToolStripMenuItem.Text = "Close";
            this.exitToolStripMenuItem.Click += new EventHandler(this.ExitToolStripMenuItemClick);
            // 
            // ViewTable
            // 
            this.ClientSize = new Size(339, 306);
            this.Controls.Add(this.dgViewer);
            this.Controls.Add(this.ViewerMenu);
            this.Icon = GARSANOR.Properties.Resources.GARSANOR;
            this.MainMenuStrip = this.ViewerMenu;
            this.MinimizeBox = false;
            this.Name = "ViewTable";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Harbour Paddling Federation";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.ViewTableLoad);
            ((ISupportInitialize)this.dgViewer).EndInit();
            this.ViewerMenu.ResumeLayout(false);
            this.ViewerMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        void ExitToolStripMenuItemClick(object sender, EventArgs e)
        {
            Logging.Log("ViewTable.ExitToolStripMenuItemClick()");
            Close();
        }

        /// <summary>
        /// Builds tab-separated text: a header line from the column header texts, then one line per
        /// row, each ending in CRLF, with every cell followed by a tab. It encodes the text with
        /// code page 1254 and overwrites the file.
        /// </summary>
        bool ToCsV(DataGridView dGV, string filename)
        {
            string stOutput = "";
            // Export titles:
            string sHeaders = "";

            for (int j = 0; j < dGV.Columns.Count; j++)
                sHeaders = sHeaders.ToString() + Convert.ToString(dGV.Columns[j].HeaderText) + "\t";
            stOutput += sHeaders + "\r\n";
            // Export data.
            for (int i = 0; i < dGV.RowCount - 1; i++)
            {
                string stLine = "";
                for (int j = 0; j < dGV.Rows[i].Cells.Count; j++)
                    stLine = stLine.ToString() + Convert.ToString(dGV.Rows[i].Cells[j].Value) + "\t";
                stOutput += stLine + "\r\n";
            }
            byte[] output = Encoding.GetEncoding(1254).GetBytes(stOutput);
            FileStream fs = new FileStream(filename, FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fs);
            bw.Write(output, 0, output.Length); //write the encoded file
            bw.Flush();
            bw.Close();
            fs.Close();
            return true;
        }

        void SaveViewedTableFileOk(object sender, CancelEventArgs e)
        {
            Logging.Log("ViewTable.SaveViewedTableFileOk()");
            // FileOk fires before ShowDialog returns OK, so the export handlers can read path
            // right after the dialog closes.
            path = saveViewedTable.FileName;
        }

        /// <summary>
        /// Runs the query once; on a null result it shows ClassExternal.Message, and on zero rows
        /// it shows a no-data message, and in both cases it closes before binding.
        /// </summary>
        void ViewTableLoad(object sender, EventArgs e)
        {
            Logging.Log("ViewTable.ViewTableLoad()");
            dt = ClassExternal.GetDataTable(sqlQuery);
            if (dt == null)
            {
                MessageBox.Show(ClassExternal.Message, "Error");
                Close();
                return;
            }
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("There is no data to display for the timespan you selected", "Failed");
                Close();
                return;
            }
            // Binding happens only after both checks pass, so the grid is never bound to a null or
            // empty table.
            bs.DataSource = dt;
            dgViewer.DataSource = bs;
        }

        /// <summary>
        /// Sets the SQL query whose result is shown in the viewer
        /// </summary>
        public string SQLQuery
        {
            // Write-only, and only read on Load, so setting it after the form has loaded has no
            // effect.
            set { sqlQuery = value; }
        }

        void cSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logging.Log("ViewTable.ExportToolStripMenuItemClick()");
            // The form stays hidden while the dialog is open; a cancel falls through to Show,
            // while an accepted export closes the form whether or not it succeeded.
            Hide();
            saveViewedTable.Filter = "CSV (Comma Delimeted) | *.csv";
            saveViewedTable.AddExtension = true;
            saveViewedTable.DefaultExt = "csv";
            if (saveViewedTable.ShowDialog() == DialogResult.OK)
            {
                // Export to "*.csv" file.
                if (ClassExternal.ExportToCSV(ClassExternal.GetTableForExport(dgViewer), path))
                    MessageBox.Show("Succesfully exported");
                else
                    MessageBox.Show(ClassExternal.Message, "Failed");
                Close();
                return;
            }
            Show();
        }

        void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide();
            // Reuses the same dialog as the CSV export, so Filter and DefaultExt are reset here
            // each time.
            saveViewedTable.Filter = "Excel Documents (*.xlsx)|*.xlsx";
            saveViewedTable.AddExtension = true;
            saveViewedTable.DefaultExt = "xlsx";
            if (saveViewedTable.ShowDialog() == DialogResult.OK)
            {
                // This exports the loaded DataTable rather than the grid, and passes Password to
                // protect the workbook. The form then closes, as after a CSV export: a modal form
                // left hidden leaves its owner disabled under Mono.
                My_DataTable_Extensions.ExportToExcel(dt, path, Password);
                Close();
                return;
            }
            Show();
        }
    }
}
