namespace GARSANOR {
	partial class ViewBoats {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView dgBoats ;
		private System.Windows.Forms.MenuStrip boatMenu ;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem ;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem ;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem ;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem ;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.SaveFileDialog saveBoats;
		private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewBoats));
			this.dgBoats = new System.Windows.Forms.DataGridView();
			this.boatMenu = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveBoats = new System.Windows.Forms.SaveFileDialog();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dgBoats)).BeginInit();
			this.boatMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgBoats
			// 
			this.dgBoats.AllowUserToAddRows = false;
			this.dgBoats.AllowUserToDeleteRows = false;
			this.dgBoats.AllowUserToOrderColumns = true;
			this.dgBoats.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgBoats.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgBoats.Location = new System.Drawing.Point(0, 24);
			this.dgBoats.Name = "dgBoats";
			this.dgBoats.ReadOnly = true;
			this.dgBoats.Size = new System.Drawing.Size(1530, 558);
			this.dgBoats.TabIndex = 0;
			// 
			// boatMenu
			// 
			this.boatMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fileToolStripMenuItem});
			this.boatMenu.Location = new System.Drawing.Point(0, 0);
			this.boatMenu.Name = "boatMenu";
			this.boatMenu.Size = new System.Drawing.Size(1530, 24);
			this.boatMenu.TabIndex = 1;
			this.boatMenu.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.editToolStripMenuItem,
									this.exportToolStripMenuItem,
									this.closeToolStripMenuItem});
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
			this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.exportToolStripMenuItem.Text = "Export";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItemClick);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.closeToolStripMenuItem.Text = "Close";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItemClick);
			// 
			// saveBoats
			// 
			this.saveBoats.FileName = "Boats.csv";
			this.saveBoats.FileOk += new System.ComponentModel.CancelEventHandler(this.SaveBoatsFileOk);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(225, 2);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(112, 20);
			this.textBox1.TabIndex = 2;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(190, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Filter";
			// 
			// ViewBoats
			// 
			this.ClientSize = new System.Drawing.Size(1530, 582);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.dgBoats);
			this.Controls.Add(this.boatMenu);
			this.Icon = global::GARSANOR.Properties.Resources.GARSANOR;
			this.MainMenuStrip = this.boatMenu;
			this.MinimizeBox = false;
			this.Name = "ViewBoats";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Coastal Boating Registry";
			this.Load += new System.EventHandler(this.ViewBoatsLoad);
			((System.ComponentModel.ISupportInitialize)(this.dgBoats)).EndInit();
			this.boatMenu.ResumeLayout(false);
			this.boatMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
