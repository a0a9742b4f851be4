namespace GARSANOR
{
	partial class FormBoat
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox txtMaxInland;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox txtpercentage;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox combobuoyancy;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox cbCategory;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtToken;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox txtSerial;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtHull;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtDeck;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtSuperstructure;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cbVesselType;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.ComboBox cbHullType;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtLength;
		private System.Windows.Forms.TextBox txtWidth;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtTradeName;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtYear2;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtYear1;
		private System.Windows.Forms.TextBox txtManufacturer;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtHP2;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtHP1;
		private System.Windows.Forms.TextBox txtMake1;
		private System.Windows.Forms.TextBox txtMake2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtSurname;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtInitials;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtIDNo;
		private System.Windows.Forms.TextBox txtPOBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtPhone1;
		private System.Windows.Forms.TextBox txtPhone2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblCategory;
		private System.Windows.Forms.TextBox txtRegNo;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox txtMaxCrew;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtMaxSea;
		private System.Windows.Forms.Label label14;
		/// <summary>
		/// Clean up any resources being used.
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
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txtMaxCrew = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtMaxSea = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtMaxInland = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txtpercentage = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.combobuoyancy = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cbCategory = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtToken = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtSerial = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtHull = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.txtDeck = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtSuperstructure = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cbVesselType = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.cbHullType = new System.Windows.Forms.ComboBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtLength = new System.Windows.Forms.TextBox();
			this.txtWidth = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtTradeName = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtYear2 = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtYear1 = new System.Windows.Forms.TextBox();
			this.txtManufacturer = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.txtHP2 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtHP1 = new System.Windows.Forms.TextBox();
			this.txtMake1 = new System.Windows.Forms.TextBox();
			this.txtMake2 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtSurname = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtInitials = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtIDNo = new System.Windows.Forms.TextBox();
			this.txtPOBox = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtPhone1 = new System.Windows.Forms.TextBox();
			this.txtPhone2 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lblCategory = new System.Windows.Forms.Label();
			this.txtRegNo = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.txtMaxCrew);
			this.groupBox6.Controls.Add(this.label17);
			this.groupBox6.Controls.Add(this.txtMaxSea);
			this.groupBox6.Controls.Add(this.label14);
			this.groupBox6.Controls.Add(this.txtMaxInland);
			this.groupBox6.Controls.Add(this.label26);
			this.groupBox6.Location = new System.Drawing.Point(19, 520);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(516, 48);
			this.groupBox6.TabIndex = 180;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Capacity";
			// 
			// txtMaxCrew
			// 
			this.txtMaxCrew.Location = new System.Drawing.Point(89, 19);
			this.txtMaxCrew.MaxLength = 2;
			this.txtMaxCrew.Name = "txtMaxCrew";
			this.txtMaxCrew.Size = new System.Drawing.Size(54, 20);
			this.txtMaxCrew.TabIndex = 0;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(18, 22);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(54, 13);
			this.label17.TabIndex = 176;
			this.label17.Text = "Max Crew";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMaxSea
			// 
			this.txtMaxSea.Location = new System.Drawing.Point(453, 19);
			this.txtMaxSea.MaxLength = 2;
			this.txtMaxSea.Name = "txtMaxSea";
			this.txtMaxSea.Size = new System.Drawing.Size(54, 20);
			this.txtMaxSea.TabIndex = 2;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(337, 22);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(106, 13);
			this.label14.TabIndex = 174;
			this.label14.Text = "Max Persons To Sea";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMaxInland
			// 
			this.txtMaxInland.Location = new System.Drawing.Point(273, 19);
			this.txtMaxInland.MaxLength = 2;
			this.txtMaxInland.Name = "txtMaxInland";
			this.txtMaxInland.Size = new System.Drawing.Size(54, 20);
			this.txtMaxInland.TabIndex = 1;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(160, 22);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(100, 13);
			this.label26.TabIndex = 172;
			this.label26.Text = "Max Persons Inland";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtpercentage);
			this.groupBox5.Controls.Add(this.label29);
			this.groupBox5.Controls.Add(this.combobuoyancy);
			this.groupBox5.Controls.Add(this.label30);
			this.groupBox5.Location = new System.Drawing.Point(19, 574);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(516, 48);
			this.groupBox5.TabIndex = 181;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Buoyancy";
			// 
			// txtpercentage
			// 
			this.txtpercentage.Location = new System.Drawing.Point(84, 20);
			this.txtpercentage.MaxLength = 15;
			this.txtpercentage.Name = "txtpercentage";
			this.txtpercentage.Size = new System.Drawing.Size(72, 20);
			this.txtpercentage.TabIndex = 0;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(18, 23);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(65, 13);
			this.label29.TabIndex = 142;
			this.label29.Text = "Buoyancy %";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combobuoyancy
			// 
			this.combobuoyancy.DisplayMember = "ds";
			this.combobuoyancy.FormattingEnabled = true;
			this.combobuoyancy.Items.AddRange(new object[] {
			"Yes",
			"No"});
			this.combobuoyancy.Location = new System.Drawing.Point(288, 19);
			this.combobuoyancy.Name = "combobuoyancy";
			this.combobuoyancy.Size = new System.Drawing.Size(83, 21);
			this.combobuoyancy.TabIndex = 1;
			this.combobuoyancy.ValueMember = "dsa";
			this.combobuoyancy.SelectedIndexChanged += new System.EventHandler(this.CombobuoyancySelectedIndexChanged);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(178, 23);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(104, 13);
			this.label30.TabIndex = 143;
			this.label30.Text = "Buoyancy Certificate";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.cbCategory);
			this.groupBox4.Controls.Add(this.label25);
			this.groupBox4.Controls.Add(this.txtToken);
			this.groupBox4.Controls.Add(this.label27);
			this.groupBox4.Controls.Add(this.txtSerial);
			this.groupBox4.Controls.Add(this.label28);
			this.groupBox4.Location = new System.Drawing.Point(307, 413);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(228, 101);
			this.groupBox4.TabIndex = 179;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Identifiers";
			// 
			// cbCategory
			// 
			this.cbCategory.FormattingEnabled = true;
			this.cbCategory.Items.AddRange(new object[] {
			"Category A",
			"Category B",
			"Category C",
			"Category D",
			"Category E",
			"Category R"});
			this.cbCategory.Location = new System.Drawing.Point(72, 18);
			this.cbCategory.Name = "cbCategory";
			this.cbCategory.Size = new System.Drawing.Size(142, 21);
			this.cbCategory.TabIndex = 0;
			this.cbCategory.SelectedIndexChanged += new System.EventHandler(this.CbCategorySelectedIndexChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(12, 76);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(55, 13);
			this.label25.TabIndex = 138;
			this.label25.Text = "Token No";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtToken
			// 
			this.txtToken.Location = new System.Drawing.Point(72, 73);
			this.txtToken.MaxLength = 8;
			this.txtToken.Name = "txtToken";
			this.txtToken.Size = new System.Drawing.Size(142, 20);
			this.txtToken.TabIndex = 2;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(12, 21);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(49, 13);
			this.label27.TabIndex = 140;
			this.label27.Text = "Category";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSerial
			// 
			this.txtSerial.Location = new System.Drawing.Point(72, 47);
			this.txtSerial.MaxLength = 15;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Size = new System.Drawing.Size(142, 20);
			this.txtSerial.TabIndex = 1;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(12, 50);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(33, 13);
			this.label28.TabIndex = 141;
			this.label28.Text = "Serial";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtHull);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.label22);
			this.groupBox3.Controls.Add(this.txtDeck);
			this.groupBox3.Controls.Add(this.label23);
			this.groupBox3.Controls.Add(this.txtSuperstructure);
			this.groupBox3.Location = new System.Drawing.Point(19, 413);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(282, 101);
			this.groupBox3.TabIndex = 178;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Structure";
			// 
			// txtHull
			// 
			this.txtHull.Location = new System.Drawing.Point(92, 19);
			this.txtHull.MaxLength = 25;
			this.txtHull.Name = "txtHull";
			this.txtHull.Size = new System.Drawing.Size(174, 20);
			this.txtHull.TabIndex = 0;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(57, 22);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(25, 13);
			this.label21.TabIndex = 161;
			this.label21.Text = "Hull";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(48, 45);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(33, 13);
			this.label22.TabIndex = 160;
			this.label22.Text = "Deck";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDeck
			// 
			this.txtDeck.Location = new System.Drawing.Point(92, 45);
			this.txtDeck.MaxLength = 25;
			this.txtDeck.Name = "txtDeck";
			this.txtDeck.Size = new System.Drawing.Size(174, 20);
			this.txtDeck.TabIndex = 1;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(5, 73);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(76, 13);
			this.label23.TabIndex = 159;
			this.label23.Text = "Superstructure";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSuperstructure
			// 
			this.txtSuperstructure.Location = new System.Drawing.Point(93, 70);
			this.txtSuperstructure.MaxLength = 25;
			this.txtSuperstructure.Name = "txtSuperstructure";
			this.txtSuperstructure.Size = new System.Drawing.Size(173, 20);
			this.txtSuperstructure.TabIndex = 2;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.cbVesselType);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.comboBox2);
			this.groupBox2.Controls.Add(this.cbHullType);
			this.groupBox2.Controls.Add(this.comboBox1);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.txtLength);
			this.groupBox2.Controls.Add(this.txtWidth);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.txtTradeName);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.txtYear2);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.txtYear1);
			this.groupBox2.Controls.Add(this.txtManufacturer);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.txtHP2);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.txtHP1);
			this.groupBox2.Controls.Add(this.txtMake1);
			this.groupBox2.Controls.Add(this.txtMake2);
			this.groupBox2.Location = new System.Drawing.Point(19, 234);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(516, 173);
			this.groupBox2.TabIndex = 177;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Vessel";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(48, 32);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(31, 13);
			this.label8.TabIndex = 137;
			this.label8.Text = "Type";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbVesselType
			// 
			this.cbVesselType.DisplayMember = "ds";
			this.cbVesselType.FormattingEnabled = true;
			this.cbVesselType.Items.AddRange(new object[] {
			"Skiboat",
			"Semi-Rigid",
			"Inflatable",
			"Displacement Hull",
			"Other"});
			this.cbVesselType.Location = new System.Drawing.Point(90, 29);
			this.cbVesselType.Name = "cbVesselType";
			this.cbVesselType.Size = new System.Drawing.Size(186, 21);
			this.cbVesselType.TabIndex = 0;
			this.cbVesselType.ValueMember = "dsa";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(283, 31);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 13);
			this.label9.TabIndex = 129;
			this.label9.Text = "Hull Type";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBox2
			// 
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] {
			"HP",
			"CC"});
			this.comboBox2.Location = new System.Drawing.Point(234, 136);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(42, 21);
			this.comboBox2.TabIndex = 11;
			// 
			// cbHullType
			// 
			this.cbHullType.DisplayMember = "ds";
			this.cbHullType.FormattingEnabled = true;
			this.cbHullType.Items.AddRange(new object[] {
			"Mono Hull",
			"Multi Hull"});
			this.cbHullType.Location = new System.Drawing.Point(343, 28);
			this.cbHullType.Name = "cbHullType";
			this.cbHullType.Size = new System.Drawing.Size(159, 21);
			this.cbHullType.TabIndex = 1;
			this.cbHullType.ValueMember = "dsa";
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
			"HP",
			"CC"});
			this.comboBox1.Location = new System.Drawing.Point(234, 109);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(42, 21);
			this.comboBox1.TabIndex = 7;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.cbHP_CC1_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(18, 59);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(61, 13);
			this.label10.TabIndex = 132;
			this.label10.Text = "Dimensions";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtLength
			// 
			this.txtLength.Location = new System.Drawing.Point(107, 56);
			this.txtLength.MaxLength = 5;
			this.txtLength.Name = "txtLength";
			this.txtLength.Size = new System.Drawing.Size(50, 20);
			this.txtLength.TabIndex = 2;
			// 
			// txtWidth
			// 
			this.txtWidth.Location = new System.Drawing.Point(210, 56);
			this.txtWidth.MaxLength = 5;
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(48, 20);
			this.txtWidth.TabIndex = 3;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(90, 59);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(13, 13);
			this.label12.TabIndex = 130;
			this.label12.Text = "L";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(162, 59);
			this.label11.Margin = new System.Windows.Forms.Padding(0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(43, 13);
			this.label11.TabIndex = 131;
			this.label11.Text = "m  |   W";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTradeName
			// 
			this.txtTradeName.Location = new System.Drawing.Point(343, 81);
			this.txtTradeName.MaxLength = 25;
			this.txtTradeName.Name = "txtTradeName";
			this.txtTradeName.Size = new System.Drawing.Size(159, 20);
			this.txtTradeName.TabIndex = 5;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(277, 84);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(66, 13);
			this.label13.TabIndex = 133;
			this.label13.Text = "Trade Name";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtYear2
			// 
			this.txtYear2.Location = new System.Drawing.Point(365, 136);
			this.txtYear2.MaxLength = 15;
			this.txtYear2.Name = "txtYear2";
			this.txtYear2.Size = new System.Drawing.Size(137, 20);
			this.txtYear2.TabIndex = 13;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(9, 84);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(70, 13);
			this.label20.TabIndex = 135;
			this.label20.Text = "Manufacturer";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtYear1
			// 
			this.txtYear1.Location = new System.Drawing.Point(365, 109);
			this.txtYear1.MaxLength = 15;
			this.txtYear1.Name = "txtYear1";
			this.txtYear1.Size = new System.Drawing.Size(137, 20);
			this.txtYear1.TabIndex = 9;
			// 
			// txtManufacturer
			// 
			this.txtManufacturer.Location = new System.Drawing.Point(90, 82);
			this.txtManufacturer.MaxLength = 50;
			this.txtManufacturer.Name = "txtManufacturer";
			this.txtManufacturer.Size = new System.Drawing.Size(186, 20);
			this.txtManufacturer.TabIndex = 4;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(326, 138);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(33, 13);
			this.label19.TabIndex = 152;
			this.label19.Text = "Serial";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(261, 59);
			this.label31.Margin = new System.Windows.Forms.Padding(0);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(15, 13);
			this.label31.TabIndex = 145;
			this.label31.Text = "m";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(326, 112);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(33, 13);
			this.label18.TabIndex = 153;
			this.label18.Text = "Serial";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(46, 113);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(34, 13);
			this.label15.TabIndex = 155;
			this.label15.Text = "Make";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtHP2
			// 
			this.txtHP2.Location = new System.Drawing.Point(286, 138);
			this.txtHP2.MaxLength = 4;
			this.txtHP2.Name = "txtHP2";
			this.txtHP2.Size = new System.Drawing.Size(36, 20);
			this.txtHP2.TabIndex = 12;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(46, 139);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(34, 13);
			this.label16.TabIndex = 154;
			this.label16.Text = "Make";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtHP1
			// 
			this.txtHP1.Location = new System.Drawing.Point(286, 110);
			this.txtHP1.MaxLength = 4;
			this.txtHP1.Name = "txtHP1";
			this.txtHP1.Size = new System.Drawing.Size(36, 20);
			this.txtHP1.TabIndex = 8;
			// 
			// txtMake1
			// 
			this.txtMake1.Location = new System.Drawing.Point(89, 108);
			this.txtMake1.MaxLength = 50;
			this.txtMake1.Name = "txtMake1";
			this.txtMake1.Size = new System.Drawing.Size(139, 20);
			this.txtMake1.TabIndex = 6;
			// 
			// txtMake2
			// 
			this.txtMake2.Location = new System.Drawing.Point(90, 136);
			this.txtMake2.MaxLength = 50;
			this.txtMake2.Name = "txtMake2";
			this.txtMake2.Size = new System.Drawing.Size(138, 20);
			this.txtMake2.TabIndex = 10;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtEmail);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtSurname);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtInitials);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtIDNo);
			this.groupBox1.Controls.Add(this.txtPOBox);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtPhone1);
			this.groupBox1.Controls.Add(this.txtPhone2);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtCode);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new System.Drawing.Point(19, 35);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(516, 194);
			this.groupBox1.TabIndex = 176;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Owner";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(90, 161);
			this.txtEmail.MaxLength = 30;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(413, 20);
			this.txtEmail.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(30, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 13);
			this.label1.TabIndex = 115;
			this.label1.Text = "Surname";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSurname
			// 
			this.txtSurname.Location = new System.Drawing.Point(90, 28);
			this.txtSurname.MaxLength = 100;
			this.txtSurname.Name = "txtSurname";
			this.txtSurname.Size = new System.Drawing.Size(201, 20);
			this.txtSurname.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(297, 31);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(38, 13);
			this.label2.TabIndex = 114;
			this.label2.Text = "Name:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtInitials
			// 
			this.txtInitials.Location = new System.Drawing.Point(341, 28);
			this.txtInitials.MaxLength = 20;
			this.txtInitials.Name = "txtInitials";
			this.txtInitials.Size = new System.Drawing.Size(161, 20);
			this.txtInitials.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(43, 57);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 13);
			this.label3.TabIndex = 113;
			this.label3.Text = "ID No";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtIDNo
			// 
			this.txtIDNo.Location = new System.Drawing.Point(90, 54);
			this.txtIDNo.MaxLength = 25;
			this.txtIDNo.Name = "txtIDNo";
			this.txtIDNo.Size = new System.Drawing.Size(201, 20);
			this.txtIDNo.TabIndex = 2;
			// 
			// txtPOBox
			// 
			this.txtPOBox.AcceptsReturn = true;
			this.txtPOBox.Location = new System.Drawing.Point(90, 82);
			this.txtPOBox.MaxLength = 255;
			this.txtPOBox.Multiline = true;
			this.txtPOBox.Name = "txtPOBox";
			this.txtPOBox.Size = new System.Drawing.Size(308, 68);
			this.txtPOBox.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(297, 57);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(38, 13);
			this.label5.TabIndex = 112;
			this.label5.Text = "Phone";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPhone1
			// 
			this.txtPhone1.Location = new System.Drawing.Point(341, 54);
			this.txtPhone1.MaxLength = 3;
			this.txtPhone1.Name = "txtPhone1";
			this.txtPhone1.Size = new System.Drawing.Size(39, 20);
			this.txtPhone1.TabIndex = 3;
			this.txtPhone1.TextChanged += new System.EventHandler(this.TxtPhone1TextChanged);
			// 
			// txtPhone2
			// 
			this.txtPhone2.Location = new System.Drawing.Point(386, 54);
			this.txtPhone2.MaxLength = 7;
			this.txtPhone2.Name = "txtPhone2";
			this.txtPhone2.Size = new System.Drawing.Size(116, 20);
			this.txtPhone2.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(47, 164);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(32, 13);
			this.label6.TabIndex = 111;
			this.label6.Text = "Email";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(404, 133);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(32, 13);
			this.label7.TabIndex = 110;
			this.label7.Text = "Code";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(442, 130);
			this.txtCode.MaxLength = 5;
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(60, 20);
			this.txtCode.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(33, 85);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(45, 13);
			this.label4.TabIndex = 109;
			this.label4.Text = "Address";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCategory
			// 
			this.lblCategory.Location = new System.Drawing.Point(19, 625);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new System.Drawing.Size(516, 29);
			this.lblCategory.TabIndex = 175;
			this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtRegNo
			// 
			this.txtRegNo.Enabled = false;
			this.txtRegNo.Location = new System.Drawing.Point(393, 13);
			this.txtRegNo.Name = "txtRegNo";
			this.txtRegNo.ReadOnly = true;
			this.txtRegNo.Size = new System.Drawing.Size(142, 20);
			this.txtRegNo.TabIndex = 173;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(305, 16);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(80, 17);
			this.label24.TabIndex = 174;
			this.label24.Text = "Registration No";
			this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(341, 657);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(94, 26);
			this.btnAccept.TabIndex = 0;
			this.btnAccept.Text = "Accept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.BtnAcceptClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(441, 657);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(94, 26);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
			// 
			// FormBoat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(555, 690);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblCategory);
			this.Controls.Add(this.txtRegNo);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.btnCancel);
			this.Icon = global::GARSANOR.Properties.Resources.GARSANOR;
			this.Name = "FormBoat";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Coastal Vessel Registry";
			this.Load += new System.EventHandler(this.BoatFormLoad);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
