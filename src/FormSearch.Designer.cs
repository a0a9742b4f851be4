using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace GARSANOR
{
	partial class FormSearch
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearch));
			this.results = new System.Windows.Forms.Label();
			this.searchMenu = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.savePDF = new System.Windows.Forms.SaveFileDialog();
			this.savetoCSV = new System.Windows.Forms.SaveFileDialog();
			this.status = new System.Windows.Forms.StatusStrip();
			this.searchBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.cbActive = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbOwner = new System.Windows.Forms.RadioButton();
			this.rbSurveyNo = new System.Windows.Forms.RadioButton();
			this.rbboatReg = new System.Windows.Forms.RadioButton();
			this.rbIDNo = new System.Windows.Forms.RadioButton();
			this.cbExact = new System.Windows.Forms.CheckBox();
			this.cbContains = new System.Windows.Forms.CheckBox();
			this.dgSearch2 = new System.Windows.Forms.DataGridView();
			this.btnSearch = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtCriteria = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbIDNumber = new System.Windows.Forms.RadioButton();
			this.rbSurname = new System.Windows.Forms.RadioButton();
			this.rbSamsaCert = new System.Windows.Forms.RadioButton();
			this.rbSamsaRef = new System.Windows.Forms.RadioButton();
			this.rbGarsanorRef = new System.Windows.Forms.RadioButton();
			this.cbExactCOC = new System.Windows.Forms.CheckBox();
			this.cbContainsCOC = new System.Windows.Forms.CheckBox();
			this.dgvCOCGrid = new System.Windows.Forms.DataGridView();
			this.btnSearchCOC = new System.Windows.Forms.Button();
			this.btnCOCCancel = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txtCOCSearchBox = new System.Windows.Forms.TextBox();
			this.searchMenu.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchBindingSource)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgSearch2)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCOCGrid)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// results
			// 
			this.results.Location = new System.Drawing.Point(0, 0);
			this.results.Name = "results";
			this.results.Size = new System.Drawing.Size(100, 23);
			this.results.TabIndex = 9;
			// 
			// searchMenu
			// 
			this.searchMenu.BackColor = System.Drawing.SystemColors.Control;
			this.searchMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
			this.searchMenu.Location = new System.Drawing.Point(0, 0);
			this.searchMenu.Name = "searchMenu";
			this.searchMenu.Size = new System.Drawing.Size(901, 24);
			this.searchMenu.TabIndex = 4;
			this.searchMenu.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripMenuItem,
            this.saveToPDFToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.exportToolStripMenuItem.Text = "Export";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItemClick);
			// 
			// saveToPDFToolStripMenuItem
			// 
			this.saveToPDFToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToPDFToolStripMenuItem.Image")));
			this.saveToPDFToolStripMenuItem.Name = "saveToPDFToolStripMenuItem";
			this.saveToPDFToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.saveToPDFToolStripMenuItem.Text = "Save to PDF";
			this.saveToPDFToolStripMenuItem.Click += new System.EventHandler(this.SaveToPDFToolStripMenuItemClick);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 524);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(901, 22);
			this.statusStrip1.TabIndex = 0;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
			// 
			// savePDF
			// 
			this.savePDF.DefaultExt = "pdf";
			this.savePDF.Filter = "PDF | *.pdf";
			this.savePDF.FileOk += new System.ComponentModel.CancelEventHandler(this.SavePDFFileOk);
			// 
			// savetoCSV
			// 
			this.savetoCSV.DefaultExt = "csv";
			this.savetoCSV.FileName = "SearchResults";
			this.savetoCSV.Filter = "csv | *.csv";
			this.savetoCSV.FileOk += new System.ComponentModel.CancelEventHandler(this.SavetoCSVFileOk);
			// 
			// status
			// 
			this.status.Location = new System.Drawing.Point(0, 0);
			this.status.Name = "status";
			this.status.Size = new System.Drawing.Size(200, 22);
			this.status.TabIndex = 0;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 24);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(901, 500);
			this.tabControl1.TabIndex = 10;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.cbActive);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.cbExact);
			this.tabPage1.Controls.Add(this.cbContains);
			this.tabPage1.Controls.Add(this.dgSearch2);
			this.tabPage1.Controls.Add(this.btnSearch);
			this.tabPage1.Controls.Add(this.btnCancel);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(893, 474);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Search COF";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// cbActive
			// 
			this.cbActive.AutoSize = true;
			this.cbActive.Location = new System.Drawing.Point(527, 58);
			this.cbActive.Name = "cbActive";
			this.cbActive.Size = new System.Drawing.Size(80, 17);
			this.cbActive.TabIndex = 18;
			this.cbActive.Text = "Active Only";
			this.cbActive.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbOwner);
			this.groupBox1.Controls.Add(this.rbSurveyNo);
			this.groupBox1.Controls.Add(this.rbboatReg);
			this.groupBox1.Controls.Add(this.rbIDNo);
			this.groupBox1.Location = new System.Drawing.Point(8, 78);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(468, 70);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Search By";
			// 
			// rbOwner
			// 
			this.rbOwner.Location = new System.Drawing.Point(363, 28);
			this.rbOwner.Name = "rbOwner";
			this.rbOwner.Size = new System.Drawing.Size(99, 24);
			this.rbOwner.TabIndex = 3;
			this.rbOwner.TabStop = true;
			this.rbOwner.Text = "Full Name";
			this.rbOwner.UseVisualStyleBackColor = true;
			this.rbOwner.CheckedChanged += new System.EventHandler(this.RbOwnerChanged);
			// 
			// rbSurveyNo
			// 
			this.rbSurveyNo.Location = new System.Drawing.Point(245, 28);
			this.rbSurveyNo.Name = "rbSurveyNo";
			this.rbSurveyNo.Size = new System.Drawing.Size(105, 24);
			this.rbSurveyNo.TabIndex = 2;
			this.rbSurveyNo.TabStop = true;
			this.rbSurveyNo.Text = "Survey Number";
			this.rbSurveyNo.UseVisualStyleBackColor = true;
			this.rbSurveyNo.CheckedChanged += new System.EventHandler(this.RadioButton1CheckedChanged);
			// 
			// rbboatReg
			// 
			this.rbboatReg.Location = new System.Drawing.Point(110, 28);
			this.rbboatReg.Name = "rbboatReg";
			this.rbboatReg.Size = new System.Drawing.Size(134, 24);
			this.rbboatReg.TabIndex = 1;
			this.rbboatReg.TabStop = true;
			this.rbboatReg.Text = "Boat Registration";
			this.rbboatReg.UseVisualStyleBackColor = true;
			this.rbboatReg.CheckedChanged += new System.EventHandler(this.RbboatRegCheckedChanged);
			// 
			// rbIDNo
			// 
			this.rbIDNo.Location = new System.Drawing.Point(17, 28);
			this.rbIDNo.Name = "rbIDNo";
			this.rbIDNo.Size = new System.Drawing.Size(87, 24);
			this.rbIDNo.TabIndex = 0;
			this.rbIDNo.TabStop = true;
			this.rbIDNo.Text = "ID Number";
			this.rbIDNo.UseVisualStyleBackColor = true;
			this.rbIDNo.CheckedChanged += new System.EventHandler(this.RbIDNoCheckedChanged);
			// 
			// cbExact
			// 
			this.cbExact.AutoSize = true;
			this.cbExact.Location = new System.Drawing.Point(527, 121);
			this.cbExact.Name = "cbExact";
			this.cbExact.Size = new System.Drawing.Size(53, 17);
			this.cbExact.TabIndex = 12;
			this.cbExact.Text = "Exact";
			this.cbExact.UseVisualStyleBackColor = true;
			this.cbExact.CheckedChanged += new System.EventHandler(this.cbExact_CheckedChanged);
			// 
			// cbContains
			// 
			this.cbContains.AutoSize = true;
			this.cbContains.Checked = true;
			this.cbContains.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbContains.Location = new System.Drawing.Point(527, 90);
			this.cbContains.Name = "cbContains";
			this.cbContains.Size = new System.Drawing.Size(67, 17);
			this.cbContains.TabIndex = 11;
			this.cbContains.Text = "Contains";
			this.cbContains.UseVisualStyleBackColor = true;
			this.cbContains.CheckedChanged += new System.EventHandler(this.cbContains_CheckedChanged);
			// 
			// dgSearch2
			// 
			this.dgSearch2.AllowUserToAddRows = false;
			this.dgSearch2.AllowUserToDeleteRows = false;
			this.dgSearch2.Location = new System.Drawing.Point(8, 162);
			this.dgSearch2.Name = "dgSearch2";
			this.dgSearch2.ReadOnly = true;
			this.dgSearch2.Size = new System.Drawing.Size(877, 304);
			this.dgSearch2.TabIndex = 14;
			this.dgSearch2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSearch2_CellDoubleClick);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(645, 32);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(240, 59);
			this.btnSearch.TabIndex = 13;
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.BtnSearchClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(645, 115);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(240, 23);
			this.btnCancel.TabIndex = 15;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtCriteria);
			this.groupBox2.Location = new System.Drawing.Point(8, 10);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(467, 55);
			this.groupBox2.TabIndex = 16;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Enter Text To Search";
			// 
			// txtCriteria
			// 
			this.txtCriteria.Location = new System.Drawing.Point(16, 22);
			this.txtCriteria.Name = "txtCriteria";
			this.txtCriteria.Size = new System.Drawing.Size(437, 20);
			this.txtCriteria.TabIndex = 0;
			this.txtCriteria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCriteria_KeyDown);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.cbExactCOC);
			this.tabPage2.Controls.Add(this.cbContainsCOC);
			this.tabPage2.Controls.Add(this.dgvCOCGrid);
			this.tabPage2.Controls.Add(this.btnSearchCOC);
			this.tabPage2.Controls.Add(this.btnCOCCancel);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(893, 474);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Search COC";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbIDNumber);
			this.groupBox3.Controls.Add(this.rbSurname);
			this.groupBox3.Controls.Add(this.rbSamsaCert);
			this.groupBox3.Controls.Add(this.rbSamsaRef);
			this.groupBox3.Controls.Add(this.rbGarsanorRef);
			this.groupBox3.Location = new System.Drawing.Point(8, 78);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(468, 70);
			this.groupBox3.TabIndex = 25;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Search By";
			// 
			// rbIDNumber
			// 
			this.rbIDNumber.Location = new System.Drawing.Point(17, 40);
			this.rbIDNumber.Name = "rbIDNumber";
			this.rbIDNumber.Size = new System.Drawing.Size(99, 24);
			this.rbIDNumber.TabIndex = 4;
			this.rbIDNumber.TabStop = true;
			this.rbIDNumber.Text = "ID Number";
			this.rbIDNumber.UseVisualStyleBackColor = true;
			this.rbIDNumber.CheckedChanged += new System.EventHandler(this.rbIDNumber_CheckedChanged);
			// 
			// rbSurname
			// 
			this.rbSurname.Location = new System.Drawing.Point(17, 16);
			this.rbSurname.Name = "rbSurname";
			this.rbSurname.Size = new System.Drawing.Size(106, 24);
			this.rbSurname.TabIndex = 3;
			this.rbSurname.TabStop = true;
			this.rbSurname.Text = "Name / Surname";
			this.rbSurname.UseVisualStyleBackColor = true;
			this.rbSurname.CheckedChanged += new System.EventHandler(this.rbFullName_CheckedChanged);
			// 
			// rbSamsaCert
			// 
			this.rbSamsaCert.Location = new System.Drawing.Point(239, 16);
			this.rbSamsaCert.Name = "rbSamsaCert";
			this.rbSamsaCert.Size = new System.Drawing.Size(120, 24);
			this.rbSamsaCert.TabIndex = 2;
			this.rbSamsaCert.TabStop = true;
			this.rbSamsaCert.Text = "SAMSA Certificate";
			this.rbSamsaCert.UseVisualStyleBackColor = true;
			this.rbSamsaCert.CheckedChanged += new System.EventHandler(this.rbSamsaCert_CheckedChanged);
			// 
			// rbSamsaRef
			// 
			this.rbSamsaRef.Location = new System.Drawing.Point(140, 16);
			this.rbSamsaRef.Name = "rbSamsaRef";
			this.rbSamsaRef.Size = new System.Drawing.Size(96, 24);
			this.rbSamsaRef.TabIndex = 1;
			this.rbSamsaRef.TabStop = true;
			this.rbSamsaRef.Text = "SAMSA Ref";
			this.rbSamsaRef.UseVisualStyleBackColor = true;
			this.rbSamsaRef.CheckedChanged += new System.EventHandler(this.rbSamsaRef_CheckedChanged);
			// 
			// rbGarsanorRef
			// 
			this.rbGarsanorRef.Location = new System.Drawing.Point(366, 16);
			this.rbGarsanorRef.Name = "rbGarsanorRef";
			this.rbGarsanorRef.Size = new System.Drawing.Size(87, 24);
			this.rbGarsanorRef.TabIndex = 0;
			this.rbGarsanorRef.TabStop = true;
			this.rbGarsanorRef.Text = "GARSANOR Ref";
			this.rbGarsanorRef.UseVisualStyleBackColor = true;
			this.rbGarsanorRef.CheckedChanged += new System.EventHandler(this.rbGarsanorRef_CheckedChanged);
			// 
			// cbExactCOC
			// 
			this.cbExactCOC.AutoSize = true;
			this.cbExactCOC.Location = new System.Drawing.Point(527, 121);
			this.cbExactCOC.Name = "cbExactCOC";
			this.cbExactCOC.Size = new System.Drawing.Size(53, 17);
			this.cbExactCOC.TabIndex = 20;
			this.cbExactCOC.Text = "Exact";
			this.cbExactCOC.UseVisualStyleBackColor = true;
			this.cbExactCOC.Visible = false;
			this.cbExactCOC.CheckedChanged += new System.EventHandler(this.cbExactCOC_CheckedChanged);
			// 
			// cbContainsCOC
			// 
			this.cbContainsCOC.AutoSize = true;
			this.cbContainsCOC.Checked = true;
			this.cbContainsCOC.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbContainsCOC.Location = new System.Drawing.Point(527, 90);
			this.cbContainsCOC.Name = "cbContainsCOC";
			this.cbContainsCOC.Size = new System.Drawing.Size(67, 17);
			this.cbContainsCOC.TabIndex = 19;
			this.cbContainsCOC.Text = "Contains";
			this.cbContainsCOC.UseVisualStyleBackColor = true;
			this.cbContainsCOC.CheckedChanged += new System.EventHandler(this.cbContainsCOC_CheckedChanged);
			// 
			// dgvCOCGrid
			// 
			this.dgvCOCGrid.AllowUserToAddRows = false;
			this.dgvCOCGrid.AllowUserToDeleteRows = false;
			this.dgvCOCGrid.Location = new System.Drawing.Point(8, 162);
			this.dgvCOCGrid.Name = "dgvCOCGrid";
			this.dgvCOCGrid.ReadOnly = true;
			this.dgvCOCGrid.Size = new System.Drawing.Size(877, 304);
			this.dgvCOCGrid.TabIndex = 22;
			this.dgvCOCGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCOCGrid_CellDoubleClick);
			// 
			// btnSearchCOC
			// 
			this.btnSearchCOC.Location = new System.Drawing.Point(645, 32);
			this.btnSearchCOC.Name = "btnSearchCOC";
			this.btnSearchCOC.Size = new System.Drawing.Size(240, 59);
			this.btnSearchCOC.TabIndex = 21;
			this.btnSearchCOC.Text = "Search";
			this.btnSearchCOC.UseVisualStyleBackColor = true;
			this.btnSearchCOC.Click += new System.EventHandler(this.btnSearchCOC_Click);
			// 
			// btnCOCCancel
			// 
			this.btnCOCCancel.Location = new System.Drawing.Point(645, 115);
			this.btnCOCCancel.Name = "btnCOCCancel";
			this.btnCOCCancel.Size = new System.Drawing.Size(240, 23);
			this.btnCOCCancel.TabIndex = 23;
			this.btnCOCCancel.Text = "Cancel";
			this.btnCOCCancel.UseVisualStyleBackColor = true;
			this.btnCOCCancel.Click += new System.EventHandler(this.btnCOCCancel_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.txtCOCSearchBox);
			this.groupBox4.Location = new System.Drawing.Point(8, 10);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(467, 55);
			this.groupBox4.TabIndex = 24;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Enter Text To Search";
			// 
			// txtCOCSearchBox
			// 
			this.txtCOCSearchBox.Location = new System.Drawing.Point(16, 22);
			this.txtCOCSearchBox.Name = "txtCOCSearchBox";
			this.txtCOCSearchBox.Size = new System.Drawing.Size(437, 20);
			this.txtCOCSearchBox.TabIndex = 0;
			this.txtCOCSearchBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCOCSearchBox_KeyDown);
			// 
			// FormSearch
			// 
			this.ClientSize = new System.Drawing.Size(901, 546);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.searchMenu);
			this.Controls.Add(this.results);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = global::GARSANOR.Properties.Resources.GARSANOR;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSearch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Harbour Boating Registry";
			this.Load += new System.EventHandler(this.SearchLoad);
			this.searchMenu.ResumeLayout(false);
			this.searchMenu.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchBindingSource)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgSearch2)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvCOCGrid)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private DataTable searchtable;
		private DataTable searchtableCoc;
		private MenuStrip searchMenu;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem exportToolStripMenuItem;
		private ToolStripMenuItem saveToPDFToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private SaveFileDialog savePDF;
		private SaveFileDialog savetoCSV;
		private BindingSource searchBindingSource;
		private Label results;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private CheckBox cbActive;
		private GroupBox groupBox1;
		private RadioButton rbOwner;
		private RadioButton rbSurveyNo;
		private RadioButton rbboatReg;
		private RadioButton rbIDNo;
		private CheckBox cbExact;
		private CheckBox cbContains;
		private DataGridView dgSearch2;
		private Button btnSearch;
		private Button btnCancel;
		private GroupBox groupBox2;
		private TextBox txtCriteria;
		private TabPage tabPage2;
		private GroupBox groupBox3;
		private RadioButton rbSurname;
		private RadioButton rbSamsaCert;
		private RadioButton rbSamsaRef;
		private RadioButton rbGarsanorRef;
		private CheckBox cbExactCOC;
		private CheckBox cbContainsCOC;
		private DataGridView dgvCOCGrid;
		private Button btnSearchCOC;
		private Button btnCOCCancel;
		private GroupBox groupBox4;
		private TextBox txtCOCSearchBox;
		private RadioButton rbIDNumber;
		private StatusStrip status;
	}
}
