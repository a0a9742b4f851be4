namespace GARSANOR
{
    partial class MainScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newCOFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newCOCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surveysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boatsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surveyorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ownersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surveyorReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expiringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sAMSAReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clubReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sAMSAReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnViewSurveys = new System.Windows.Forms.Button();
            this.btnViewBoats = new System.Windows.Forms.Button();
            this.btnViewOwners = new System.Windows.Forms.Button();
            this.btnViewCertificates = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Window;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.reportsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(356, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.helpToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 25);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("settingsToolStripMenuItem.Image")));
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.AutoSize = false;
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCOFToolStripMenuItem,
            this.newCOCToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 25);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newCOFToolStripMenuItem
            // 
            this.newCOFToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newCOFToolStripMenuItem.Image")));
            this.newCOFToolStripMenuItem.Name = "newCOFToolStripMenuItem";
            this.newCOFToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.newCOFToolStripMenuItem.Text = "New COF";
            this.newCOFToolStripMenuItem.Click += new System.EventHandler(this.newCOFToolStripMenuItem_Click);
            // 
            // newCOCToolStripMenuItem
            // 
            this.newCOCToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newCOCToolStripMenuItem.Image")));
            this.newCOCToolStripMenuItem.Name = "newCOCToolStripMenuItem";
            this.newCOCToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.newCOCToolStripMenuItem.Text = "New COC";
            this.newCOCToolStripMenuItem.Click += new System.EventHandler(this.newCOCToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("searchToolStripMenuItem.Image")));
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.searchToolStripMenuItem.Text = "Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem1.Image")));
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.surveysToolStripMenuItem,
            this.boatsToolStripMenuItem,
            this.surveyorsToolStripMenuItem,
            this.ownersToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 25);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // surveysToolStripMenuItem
            // 
            this.surveysToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("surveysToolStripMenuItem.Image")));
            this.surveysToolStripMenuItem.Name = "surveysToolStripMenuItem";
            this.surveysToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.surveysToolStripMenuItem.Text = "Surveys";
            this.surveysToolStripMenuItem.Click += new System.EventHandler(this.surveysToolStripMenuItem_Click);
            // 
            // boatsToolStripMenuItem
            // 
            this.boatsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("boatsToolStripMenuItem.Image")));
            this.boatsToolStripMenuItem.Name = "boatsToolStripMenuItem";
            this.boatsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.boatsToolStripMenuItem.Text = "Boats";
            this.boatsToolStripMenuItem.Click += new System.EventHandler(this.boatsToolStripMenuItem_Click);
            // 
            // surveyorsToolStripMenuItem
            // 
            this.surveyorsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("surveyorsToolStripMenuItem.Image")));
            this.surveyorsToolStripMenuItem.Name = "surveyorsToolStripMenuItem";
            this.surveyorsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.surveyorsToolStripMenuItem.Text = "Surveyors";
            this.surveyorsToolStripMenuItem.Click += new System.EventHandler(this.surveyorsToolStripMenuItem_Click);
            // 
            // ownersToolStripMenuItem
            // 
            this.ownersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ownersToolStripMenuItem.Image")));
            this.ownersToolStripMenuItem.Name = "ownersToolStripMenuItem";
            this.ownersToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ownersToolStripMenuItem.Text = "Owners";
            this.ownersToolStripMenuItem.Click += new System.EventHandler(this.ownersToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.AutoSize = false;
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.surveyorReportToolStripMenuItem,
            this.expiringToolStripMenuItem,
            this.sAMSAReportToolStripMenuItem1,
            this.sAMSAReportToolStripMenuItem,
            this.clubReportToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(59, 22);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // surveyorReportToolStripMenuItem
            // 
            this.surveyorReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("surveyorReportToolStripMenuItem.Image")));
            this.surveyorReportToolStripMenuItem.Name = "surveyorReportToolStripMenuItem";
            this.surveyorReportToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.surveyorReportToolStripMenuItem.Text = "Surveyor Report";
            this.surveyorReportToolStripMenuItem.Click += new System.EventHandler(this.surveyorReportToolStripMenuItem_Click);
            // 
            // expiringToolStripMenuItem
            // 
            this.expiringToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("expiringToolStripMenuItem.Image")));
            this.expiringToolStripMenuItem.Name = "expiringToolStripMenuItem";
            this.expiringToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.expiringToolStripMenuItem.Text = "Surveys Expiring";
            this.expiringToolStripMenuItem.Click += new System.EventHandler(this.expiringToolStripMenuItem_Click);
            // 
            // sAMSAReportToolStripMenuItem
            // 
            this.sAMSAReportToolStripMenuItem.Name = "sAMSAReportToolStripMenuItem";
            this.sAMSAReportToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.sAMSAReportToolStripMenuItem.Text = "SAMSA Report - old";
            this.sAMSAReportToolStripMenuItem.Visible = false;
            this.sAMSAReportToolStripMenuItem.Click += new System.EventHandler(this.sAMSAReportToolStripMenuItem_Click);
            // 
            // clubReportToolStripMenuItem
            // 
            this.clubReportToolStripMenuItem.Name = "clubReportToolStripMenuItem";
            this.clubReportToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.clubReportToolStripMenuItem.Text = "Club Report";
            this.clubReportToolStripMenuItem.Click += new System.EventHandler(this.clubReportToolStripMenuItem_Click);
            // 
            // sAMSAReportToolStripMenuItem1
            // 
            this.sAMSAReportToolStripMenuItem1.Name = "sAMSAReportToolStripMenuItem1";
            this.sAMSAReportToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.sAMSAReportToolStripMenuItem1.Text = "SAMSA Report";
            this.sAMSAReportToolStripMenuItem1.Click += new System.EventHandler(this.sAMSAReportToolStripMenuItem1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 429);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(356, 16);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.DoubleClickEnabled = true;
            this.toolStripStatusLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(116, 11);
            this.toolStripStatusLabel1.Text = "NetworkConnection";
            this.toolStripStatusLabel1.ToolTipText = "Network Connection";
            this.toolStripStatusLabel1.DoubleClick += new System.EventHandler(this.toolStripStatusLabel1_DoubleClick);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusLabel2.LinkColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(87, 11);
            this.toolStripStatusLabel2.Text = "SqlConnection";
            this.toolStripStatusLabel2.ToolTipText = "Sql Connection";
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(12, 385);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(331, 26);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnViewSurveys
            // 
            this.btnViewSurveys.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewSurveys.BackgroundImage")));
            this.btnViewSurveys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnViewSurveys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewSurveys.Location = new System.Drawing.Point(12, 37);
            this.btnViewSurveys.Name = "btnViewSurveys";
            this.btnViewSurveys.Size = new System.Drawing.Size(160, 160);
            this.btnViewSurveys.TabIndex = 3;
            this.btnViewSurveys.Text = "Surveys";
            this.btnViewSurveys.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnViewSurveys.UseVisualStyleBackColor = true;
            this.btnViewSurveys.Click += new System.EventHandler(this.btnViewSurveys_Click);
            // 
            // btnViewBoats
            // 
            this.btnViewBoats.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewBoats.BackgroundImage")));
            this.btnViewBoats.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnViewBoats.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewBoats.Location = new System.Drawing.Point(183, 37);
            this.btnViewBoats.Name = "btnViewBoats";
            this.btnViewBoats.Size = new System.Drawing.Size(160, 160);
            this.btnViewBoats.TabIndex = 4;
            this.btnViewBoats.Text = "Boats";
            this.btnViewBoats.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnViewBoats.UseVisualStyleBackColor = true;
            this.btnViewBoats.Click += new System.EventHandler(this.btnViewBoats_Click);
            // 
            // btnViewOwners
            // 
            this.btnViewOwners.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewOwners.BackgroundImage")));
            this.btnViewOwners.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnViewOwners.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewOwners.Location = new System.Drawing.Point(12, 208);
            this.btnViewOwners.Name = "btnViewOwners";
            this.btnViewOwners.Size = new System.Drawing.Size(160, 160);
            this.btnViewOwners.TabIndex = 5;
            this.btnViewOwners.Text = "Owners";
            this.btnViewOwners.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnViewOwners.UseVisualStyleBackColor = true;
            this.btnViewOwners.Click += new System.EventHandler(this.btnViewOwners_Click);
            // 
            // btnViewCertificates
            // 
            this.btnViewCertificates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewCertificates.BackgroundImage")));
            this.btnViewCertificates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnViewCertificates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewCertificates.Location = new System.Drawing.Point(183, 208);
            this.btnViewCertificates.Name = "btnViewCertificates";
            this.btnViewCertificates.Size = new System.Drawing.Size(160, 160);
            this.btnViewCertificates.TabIndex = 6;
            this.btnViewCertificates.Text = "Surveyors";
            this.btnViewCertificates.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnViewCertificates.UseVisualStyleBackColor = true;
            this.btnViewCertificates.Click += new System.EventHandler(this.btnViewCertificates_Click);
            // 
            // MainScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(356, 445);
            this.Controls.Add(this.btnViewCertificates);
            this.Controls.Add(this.btnViewOwners);
            this.Controls.Add(this.btnViewBoats);
            this.Controls.Add(this.btnViewSurveys);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::GARSANOR.Properties.Resources.GARSANOR;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Harbour Vessel Registry";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainScreen_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainScreen_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newCOCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newCOFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem surveysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boatsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem surveyorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ownersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem surveyorReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expiringToolStripMenuItem;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnViewSurveys;
        private System.Windows.Forms.Button btnViewBoats;
        private System.Windows.Forms.Button btnViewOwners;
        private System.Windows.Forms.Button btnViewCertificates;
        private System.Windows.Forms.ToolStripMenuItem sAMSAReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clubReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sAMSAReportToolStripMenuItem1;
    }
}
