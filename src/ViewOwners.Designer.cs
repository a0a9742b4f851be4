namespace GARSANOR {
	partial class ViewOwners {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.BindingSource bsOwner = new System.Windows.Forms.BindingSource();
		private System.Windows.Forms.DataGridView dgOwner;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.MenuStrip msOwner;
		private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.SaveFileDialog saveOwners;
		string path = string.Empty;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewOwners));
			this.dgOwner = new System.Windows.Forms.DataGridView();
			this.msOwner = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveOwners = new System.Windows.Forms.SaveFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.dgOwner)).BeginInit();
			this.msOwner.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgOwner
			// 
			this.dgOwner.AllowUserToAddRows = false;
			this.dgOwner.AllowUserToDeleteRows = false;
			this.dgOwner.AllowUserToOrderColumns = true;
			this.dgOwner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgOwner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgOwner.Location = new System.Drawing.Point(0, 24);
			this.dgOwner.Name = "dgOwner";
			this.dgOwner.ReadOnly = true;
			this.dgOwner.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgOwner.ShowEditingIcon = false;
			this.dgOwner.Size = new System.Drawing.Size(804, 507);
			this.dgOwner.TabIndex = 0;
			// 
			// msOwner
			// 
			this.msOwner.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fileToolStripMenuItem});
			this.msOwner.Location = new System.Drawing.Point(0, 0);
			this.msOwner.Name = "msOwner";
			this.msOwner.Size = new System.Drawing.Size(804, 24);
			this.msOwner.TabIndex = 1;
			this.msOwner.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.editToolStripMenuItem,
									this.reportToolStripMenuItem,
									this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editToolStripMenuItem.Image")));
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.editToolStripMenuItem.Text = "Edit";
			this.editToolStripMenuItem.Click += new System.EventHandler(this.EditToolStripMenuItemClick);
			// 
			// reportToolStripMenuItem
			// 
			this.reportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reportToolStripMenuItem.Image")));
			this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
			this.reportToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.reportToolStripMenuItem.Text = "Export";
			this.reportToolStripMenuItem.Click += new System.EventHandler(this.ReportToolStripMenuItemClick);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.exitToolStripMenuItem.Text = "Close";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
			// 
			// saveOwners
			// 
			this.saveOwners.FileName = "Owners.csv";
			this.saveOwners.FileOk += new System.ComponentModel.CancelEventHandler(this.SaveOwnersFileOk);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(190, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Filter";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(225, 2);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(112, 20);
			this.textBox1.TabIndex = 4;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// ViewOwners
			// 
			this.ClientSize = new System.Drawing.Size(804, 531);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.dgOwner);
			this.Controls.Add(this.msOwner);
			this.Icon = global::GARSANOR.Properties.Resources.GARSANOR;
			this.MainMenuStrip = this.msOwner;
			this.MinimizeBox = false;
			this.Name = "ViewOwners";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Coastal Boating Registry";
			this.Load += new System.EventHandler(this.ViewOwnersLoad);
			((System.ComponentModel.ISupportInitialize)(this.dgOwner)).EndInit();
			this.msOwner.ResumeLayout(false);
			this.msOwner.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
