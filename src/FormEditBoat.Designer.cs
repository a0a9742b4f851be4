namespace GARSANOR
{
	partial class FormEditBoat
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblRegNo;
		private System.Windows.Forms.TextBox txtRegNo;
		private System.Windows.Forms.Label lblToken;
		private System.Windows.Forms.TextBox txtToken;
		private System.Windows.Forms.Label lblVesselType;
		private System.Windows.Forms.ComboBox cbVesselType;
		private System.Windows.Forms.Label lblHullType;
		private System.Windows.Forms.ComboBox cbHullType;
		private System.Windows.Forms.Label lblCategory;
		private System.Windows.Forms.ComboBox cbCategory;
		private System.Windows.Forms.Label lblLength;
		private System.Windows.Forms.TextBox txtLength;
		private System.Windows.Forms.Label lblWidth;
		private System.Windows.Forms.TextBox txtWidth;
		private System.Windows.Forms.Label lblManufacturer;
		private System.Windows.Forms.TextBox txtManufacturer;
		private System.Windows.Forms.Label lblTradeName;
		private System.Windows.Forms.TextBox txtTradeName;
		private System.Windows.Forms.Label lblHull;
		private System.Windows.Forms.TextBox txtHull;
		private System.Windows.Forms.Label lblDeck;
		private System.Windows.Forms.TextBox txtDeck;
		private System.Windows.Forms.Label lblSuperstructure;
		private System.Windows.Forms.TextBox txtSuperstructure;
		private System.Windows.Forms.Label lblMaxCrew;
		private System.Windows.Forms.TextBox txtMaxCrew;
		private System.Windows.Forms.Label lblMaxInland;
		private System.Windows.Forms.TextBox txtMaxInland;
		private System.Windows.Forms.Label lblMaxSea;
		private System.Windows.Forms.TextBox txtMaxSea;
		private System.Windows.Forms.Label lblMake1;
		private System.Windows.Forms.TextBox txtMake1;
		private System.Windows.Forms.Label lblHP1;
		private System.Windows.Forms.TextBox txtHP1;
		private System.Windows.Forms.Label lblMotorSerial1;
		private System.Windows.Forms.TextBox txtMotorSerial1;
		private System.Windows.Forms.Label lblMake2;
		private System.Windows.Forms.TextBox txtMake2;
		private System.Windows.Forms.Label lblHP2;
		private System.Windows.Forms.TextBox txtHP2;
		private System.Windows.Forms.Label lblMotorSerial2;
		private System.Windows.Forms.TextBox txtMotorSerial2;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.TextBox txtSerial;
		private System.Windows.Forms.Label lblPercentage;
		private System.Windows.Forms.TextBox txtPercentage;
		private System.Windows.Forms.Label lblBuoyancyCert;
		private System.Windows.Forms.ComboBox cbBuoyancyCert;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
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
			this.lblRegNo = new System.Windows.Forms.Label();
			this.txtRegNo = new System.Windows.Forms.TextBox();
			this.lblToken = new System.Windows.Forms.Label();
			this.txtToken = new System.Windows.Forms.TextBox();
			this.lblVesselType = new System.Windows.Forms.Label();
			this.cbVesselType = new System.Windows.Forms.ComboBox();
			this.lblHullType = new System.Windows.Forms.Label();
			this.cbHullType = new System.Windows.Forms.ComboBox();
			this.lblCategory = new System.Windows.Forms.Label();
			this.cbCategory = new System.Windows.Forms.ComboBox();
			this.lblLength = new System.Windows.Forms.Label();
			this.txtLength = new System.Windows.Forms.TextBox();
			this.lblWidth = new System.Windows.Forms.Label();
			this.txtWidth = new System.Windows.Forms.TextBox();
			this.lblManufacturer = new System.Windows.Forms.Label();
			this.txtManufacturer = new System.Windows.Forms.TextBox();
			this.lblTradeName = new System.Windows.Forms.Label();
			this.txtTradeName = new System.Windows.Forms.TextBox();
			this.lblHull = new System.Windows.Forms.Label();
			this.txtHull = new System.Windows.Forms.TextBox();
			this.lblDeck = new System.Windows.Forms.Label();
			this.txtDeck = new System.Windows.Forms.TextBox();
			this.lblSuperstructure = new System.Windows.Forms.Label();
			this.txtSuperstructure = new System.Windows.Forms.TextBox();
			this.lblMaxCrew = new System.Windows.Forms.Label();
			this.txtMaxCrew = new System.Windows.Forms.TextBox();
			this.lblMaxInland = new System.Windows.Forms.Label();
			this.txtMaxInland = new System.Windows.Forms.TextBox();
			this.lblMaxSea = new System.Windows.Forms.Label();
			this.txtMaxSea = new System.Windows.Forms.TextBox();
			this.lblMake1 = new System.Windows.Forms.Label();
			this.txtMake1 = new System.Windows.Forms.TextBox();
			this.lblHP1 = new System.Windows.Forms.Label();
			this.txtHP1 = new System.Windows.Forms.TextBox();
			this.lblMotorSerial1 = new System.Windows.Forms.Label();
			this.txtMotorSerial1 = new System.Windows.Forms.TextBox();
			this.lblMake2 = new System.Windows.Forms.Label();
			this.txtMake2 = new System.Windows.Forms.TextBox();
			this.lblHP2 = new System.Windows.Forms.Label();
			this.txtHP2 = new System.Windows.Forms.TextBox();
			this.lblMotorSerial2 = new System.Windows.Forms.Label();
			this.txtMotorSerial2 = new System.Windows.Forms.TextBox();
			this.lblSerial = new System.Windows.Forms.Label();
			this.txtSerial = new System.Windows.Forms.TextBox();
			this.lblPercentage = new System.Windows.Forms.Label();
			this.txtPercentage = new System.Windows.Forms.TextBox();
			this.lblBuoyancyCert = new System.Windows.Forms.Label();
			this.cbBuoyancyCert = new System.Windows.Forms.ComboBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblRegNo
			// 
			this.lblRegNo.AutoSize = true;
			this.lblRegNo.Location = new System.Drawing.Point(12, 18);
			this.lblRegNo.Name = "lblRegNo";
			this.lblRegNo.TabIndex = 0;
			this.lblRegNo.Text = "Registration";
			// 
			// txtRegNo
			// 
			this.txtRegNo.Location = new System.Drawing.Point(130, 15);
			this.txtRegNo.Name = "txtRegNo";
			this.txtRegNo.Size = new System.Drawing.Size(150, 20);
			this.txtRegNo.TabIndex = 1;
			// 
			// lblToken
			// 
			this.lblToken.AutoSize = true;
			this.lblToken.Location = new System.Drawing.Point(12, 44);
			this.lblToken.Name = "lblToken";
			this.lblToken.TabIndex = 2;
			this.lblToken.Text = "Token";
			// 
			// txtToken
			// 
			this.txtToken.Location = new System.Drawing.Point(130, 41);
			this.txtToken.Name = "txtToken";
			this.txtToken.Size = new System.Drawing.Size(150, 20);
			this.txtToken.TabIndex = 3;
			// 
			// lblVesselType
			// 
			this.lblVesselType.AutoSize = true;
			this.lblVesselType.Location = new System.Drawing.Point(12, 70);
			this.lblVesselType.Name = "lblVesselType";
			this.lblVesselType.TabIndex = 4;
			this.lblVesselType.Text = "Vessel Type";
			// 
			// cbVesselType
			// 
			this.cbVesselType.Location = new System.Drawing.Point(130, 67);
			this.cbVesselType.Name = "cbVesselType";
			this.cbVesselType.Size = new System.Drawing.Size(150, 20);
			this.cbVesselType.TabIndex = 5;
			this.cbVesselType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// lblHullType
			// 
			this.lblHullType.AutoSize = true;
			this.lblHullType.Location = new System.Drawing.Point(12, 96);
			this.lblHullType.Name = "lblHullType";
			this.lblHullType.TabIndex = 6;
			this.lblHullType.Text = "Hull Type";
			// 
			// cbHullType
			// 
			this.cbHullType.Location = new System.Drawing.Point(130, 93);
			this.cbHullType.Name = "cbHullType";
			this.cbHullType.Size = new System.Drawing.Size(150, 20);
			this.cbHullType.TabIndex = 7;
			this.cbHullType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// lblCategory
			// 
			this.lblCategory.AutoSize = true;
			this.lblCategory.Location = new System.Drawing.Point(12, 122);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.TabIndex = 8;
			this.lblCategory.Text = "Category";
			// 
			// cbCategory
			// 
			this.cbCategory.Location = new System.Drawing.Point(130, 119);
			this.cbCategory.Name = "cbCategory";
			this.cbCategory.Size = new System.Drawing.Size(150, 20);
			this.cbCategory.TabIndex = 9;
			this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// lblLength
			// 
			this.lblLength.AutoSize = true;
			this.lblLength.Location = new System.Drawing.Point(12, 148);
			this.lblLength.Name = "lblLength";
			this.lblLength.TabIndex = 10;
			this.lblLength.Text = "Length";
			// 
			// txtLength
			// 
			this.txtLength.Location = new System.Drawing.Point(130, 145);
			this.txtLength.Name = "txtLength";
			this.txtLength.Size = new System.Drawing.Size(150, 20);
			this.txtLength.TabIndex = 11;
			// 
			// lblWidth
			// 
			this.lblWidth.AutoSize = true;
			this.lblWidth.Location = new System.Drawing.Point(12, 174);
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.TabIndex = 12;
			this.lblWidth.Text = "Width";
			// 
			// txtWidth
			// 
			this.txtWidth.Location = new System.Drawing.Point(130, 171);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(150, 20);
			this.txtWidth.TabIndex = 13;
			// 
			// lblManufacturer
			// 
			this.lblManufacturer.AutoSize = true;
			this.lblManufacturer.Location = new System.Drawing.Point(12, 200);
			this.lblManufacturer.Name = "lblManufacturer";
			this.lblManufacturer.TabIndex = 14;
			this.lblManufacturer.Text = "Manufacturer";
			// 
			// txtManufacturer
			// 
			this.txtManufacturer.Location = new System.Drawing.Point(130, 197);
			this.txtManufacturer.Name = "txtManufacturer";
			this.txtManufacturer.Size = new System.Drawing.Size(150, 20);
			this.txtManufacturer.TabIndex = 15;
			// 
			// lblTradeName
			// 
			this.lblTradeName.AutoSize = true;
			this.lblTradeName.Location = new System.Drawing.Point(12, 226);
			this.lblTradeName.Name = "lblTradeName";
			this.lblTradeName.TabIndex = 16;
			this.lblTradeName.Text = "Trade Name";
			// 
			// txtTradeName
			// 
			this.txtTradeName.Location = new System.Drawing.Point(130, 223);
			this.txtTradeName.Name = "txtTradeName";
			this.txtTradeName.Size = new System.Drawing.Size(150, 20);
			this.txtTradeName.TabIndex = 17;
			// 
			// lblHull
			// 
			this.lblHull.AutoSize = true;
			this.lblHull.Location = new System.Drawing.Point(12, 252);
			this.lblHull.Name = "lblHull";
			this.lblHull.TabIndex = 18;
			this.lblHull.Text = "Hull Colour";
			// 
			// txtHull
			// 
			this.txtHull.Location = new System.Drawing.Point(130, 249);
			this.txtHull.Name = "txtHull";
			this.txtHull.Size = new System.Drawing.Size(150, 20);
			this.txtHull.TabIndex = 19;
			// 
			// lblDeck
			// 
			this.lblDeck.AutoSize = true;
			this.lblDeck.Location = new System.Drawing.Point(12, 278);
			this.lblDeck.Name = "lblDeck";
			this.lblDeck.TabIndex = 20;
			this.lblDeck.Text = "Deck Colour";
			// 
			// txtDeck
			// 
			this.txtDeck.Location = new System.Drawing.Point(130, 275);
			this.txtDeck.Name = "txtDeck";
			this.txtDeck.Size = new System.Drawing.Size(150, 20);
			this.txtDeck.TabIndex = 21;
			// 
			// lblSuperstructure
			// 
			this.lblSuperstructure.AutoSize = true;
			this.lblSuperstructure.Location = new System.Drawing.Point(12, 304);
			this.lblSuperstructure.Name = "lblSuperstructure";
			this.lblSuperstructure.TabIndex = 22;
			this.lblSuperstructure.Text = "Structure Colour";
			// 
			// txtSuperstructure
			// 
			this.txtSuperstructure.Location = new System.Drawing.Point(130, 301);
			this.txtSuperstructure.Name = "txtSuperstructure";
			this.txtSuperstructure.Size = new System.Drawing.Size(150, 20);
			this.txtSuperstructure.TabIndex = 23;
			// 
			// lblMaxCrew
			// 
			this.lblMaxCrew.AutoSize = true;
			this.lblMaxCrew.Location = new System.Drawing.Point(300, 18);
			this.lblMaxCrew.Name = "lblMaxCrew";
			this.lblMaxCrew.TabIndex = 24;
			this.lblMaxCrew.Text = "Max Crew";
			// 
			// txtMaxCrew
			// 
			this.txtMaxCrew.Location = new System.Drawing.Point(418, 15);
			this.txtMaxCrew.Name = "txtMaxCrew";
			this.txtMaxCrew.Size = new System.Drawing.Size(150, 20);
			this.txtMaxCrew.TabIndex = 25;
			// 
			// lblMaxInland
			// 
			this.lblMaxInland.AutoSize = true;
			this.lblMaxInland.Location = new System.Drawing.Point(300, 44);
			this.lblMaxInland.Name = "lblMaxInland";
			this.lblMaxInland.TabIndex = 26;
			this.lblMaxInland.Text = "Max Inland";
			// 
			// txtMaxInland
			// 
			this.txtMaxInland.Location = new System.Drawing.Point(418, 41);
			this.txtMaxInland.Name = "txtMaxInland";
			this.txtMaxInland.Size = new System.Drawing.Size(150, 20);
			this.txtMaxInland.TabIndex = 27;
			// 
			// lblMaxSea
			// 
			this.lblMaxSea.AutoSize = true;
			this.lblMaxSea.Location = new System.Drawing.Point(300, 70);
			this.lblMaxSea.Name = "lblMaxSea";
			this.lblMaxSea.TabIndex = 28;
			this.lblMaxSea.Text = "Max to Sea";
			// 
			// txtMaxSea
			// 
			this.txtMaxSea.Location = new System.Drawing.Point(418, 67);
			this.txtMaxSea.Name = "txtMaxSea";
			this.txtMaxSea.Size = new System.Drawing.Size(150, 20);
			this.txtMaxSea.TabIndex = 29;
			// 
			// lblMake1
			// 
			this.lblMake1.AutoSize = true;
			this.lblMake1.Location = new System.Drawing.Point(300, 96);
			this.lblMake1.Name = "lblMake1";
			this.lblMake1.TabIndex = 30;
			this.lblMake1.Text = "Motor (1)";
			// 
			// txtMake1
			// 
			this.txtMake1.Location = new System.Drawing.Point(418, 93);
			this.txtMake1.Name = "txtMake1";
			this.txtMake1.Size = new System.Drawing.Size(150, 20);
			this.txtMake1.TabIndex = 31;
			// 
			// lblHP1
			// 
			this.lblHP1.AutoSize = true;
			this.lblHP1.Location = new System.Drawing.Point(300, 122);
			this.lblHP1.Name = "lblHP1";
			this.lblHP1.TabIndex = 32;
			this.lblHP1.Text = "Motor (1) HP";
			// 
			// txtHP1
			// 
			this.txtHP1.Location = new System.Drawing.Point(418, 119);
			this.txtHP1.Name = "txtHP1";
			this.txtHP1.Size = new System.Drawing.Size(150, 20);
			this.txtHP1.TabIndex = 33;
			// 
			// lblMotorSerial1
			// 
			this.lblMotorSerial1.AutoSize = true;
			this.lblMotorSerial1.Location = new System.Drawing.Point(300, 148);
			this.lblMotorSerial1.Name = "lblMotorSerial1";
			this.lblMotorSerial1.TabIndex = 34;
			this.lblMotorSerial1.Text = "Motor (1) Serial";
			// 
			// txtMotorSerial1
			// 
			this.txtMotorSerial1.Location = new System.Drawing.Point(418, 145);
			this.txtMotorSerial1.Name = "txtMotorSerial1";
			this.txtMotorSerial1.Size = new System.Drawing.Size(150, 20);
			this.txtMotorSerial1.TabIndex = 35;
			// 
			// lblMake2
			// 
			this.lblMake2.AutoSize = true;
			this.lblMake2.Location = new System.Drawing.Point(300, 174);
			this.lblMake2.Name = "lblMake2";
			this.lblMake2.TabIndex = 36;
			this.lblMake2.Text = "Motor (2)";
			// 
			// txtMake2
			// 
			this.txtMake2.Location = new System.Drawing.Point(418, 171);
			this.txtMake2.Name = "txtMake2";
			this.txtMake2.Size = new System.Drawing.Size(150, 20);
			this.txtMake2.TabIndex = 37;
			// 
			// lblHP2
			// 
			this.lblHP2.AutoSize = true;
			this.lblHP2.Location = new System.Drawing.Point(300, 200);
			this.lblHP2.Name = "lblHP2";
			this.lblHP2.TabIndex = 38;
			this.lblHP2.Text = "Motor (2) HP";
			// 
			// txtHP2
			// 
			this.txtHP2.Location = new System.Drawing.Point(418, 197);
			this.txtHP2.Name = "txtHP2";
			this.txtHP2.Size = new System.Drawing.Size(150, 20);
			this.txtHP2.TabIndex = 39;
			// 
			// lblMotorSerial2
			// 
			this.lblMotorSerial2.AutoSize = true;
			this.lblMotorSerial2.Location = new System.Drawing.Point(300, 226);
			this.lblMotorSerial2.Name = "lblMotorSerial2";
			this.lblMotorSerial2.TabIndex = 40;
			this.lblMotorSerial2.Text = "Motor (2) Serial";
			// 
			// txtMotorSerial2
			// 
			this.txtMotorSerial2.Location = new System.Drawing.Point(418, 223);
			this.txtMotorSerial2.Name = "txtMotorSerial2";
			this.txtMotorSerial2.Size = new System.Drawing.Size(150, 20);
			this.txtMotorSerial2.TabIndex = 41;
			// 
			// lblSerial
			// 
			this.lblSerial.AutoSize = true;
			this.lblSerial.Location = new System.Drawing.Point(300, 252);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.TabIndex = 42;
			this.lblSerial.Text = "Serial Number";
			// 
			// txtSerial
			// 
			this.txtSerial.Location = new System.Drawing.Point(418, 249);
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Size = new System.Drawing.Size(150, 20);
			this.txtSerial.TabIndex = 43;
			// 
			// lblPercentage
			// 
			this.lblPercentage.AutoSize = true;
			this.lblPercentage.Location = new System.Drawing.Point(300, 278);
			this.lblPercentage.Name = "lblPercentage";
			this.lblPercentage.TabIndex = 44;
			this.lblPercentage.Text = "Boyancy";
			// 
			// txtPercentage
			// 
			this.txtPercentage.Location = new System.Drawing.Point(418, 275);
			this.txtPercentage.Name = "txtPercentage";
			this.txtPercentage.Size = new System.Drawing.Size(150, 20);
			this.txtPercentage.TabIndex = 45;
			// 
			// lblBuoyancyCert
			// 
			this.lblBuoyancyCert.AutoSize = true;
			this.lblBuoyancyCert.Location = new System.Drawing.Point(300, 304);
			this.lblBuoyancyCert.Name = "lblBuoyancyCert";
			this.lblBuoyancyCert.TabIndex = 46;
			this.lblBuoyancyCert.Text = "Boyancy Certificate";
			// 
			// cbBuoyancyCert
			// 
			this.cbBuoyancyCert.Location = new System.Drawing.Point(418, 301);
			this.cbBuoyancyCert.Name = "cbBuoyancyCert";
			this.cbBuoyancyCert.Size = new System.Drawing.Size(150, 20);
			this.cbBuoyancyCert.TabIndex = 47;
			this.cbBuoyancyCert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(418, 330);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 48;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(493, 330);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 49;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
			this.txtRegNo.ReadOnly = true;
			this.txtRegNo.TabStop = false;
			this.cbBuoyancyCert.Items.AddRange(new object[] {
			"Yes",
			"No"});
			// 
			// FormEditBoat
			// 
			this.AcceptButton = this.btnSave;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(590, 375);
			this.Controls.Add(this.lblRegNo);
			this.Controls.Add(this.txtRegNo);
			this.Controls.Add(this.lblToken);
			this.Controls.Add(this.txtToken);
			this.Controls.Add(this.lblVesselType);
			this.Controls.Add(this.cbVesselType);
			this.Controls.Add(this.lblHullType);
			this.Controls.Add(this.cbHullType);
			this.Controls.Add(this.lblCategory);
			this.Controls.Add(this.cbCategory);
			this.Controls.Add(this.lblLength);
			this.Controls.Add(this.txtLength);
			this.Controls.Add(this.lblWidth);
			this.Controls.Add(this.txtWidth);
			this.Controls.Add(this.lblManufacturer);
			this.Controls.Add(this.txtManufacturer);
			this.Controls.Add(this.lblTradeName);
			this.Controls.Add(this.txtTradeName);
			this.Controls.Add(this.lblHull);
			this.Controls.Add(this.txtHull);
			this.Controls.Add(this.lblDeck);
			this.Controls.Add(this.txtDeck);
			this.Controls.Add(this.lblSuperstructure);
			this.Controls.Add(this.txtSuperstructure);
			this.Controls.Add(this.lblMaxCrew);
			this.Controls.Add(this.txtMaxCrew);
			this.Controls.Add(this.lblMaxInland);
			this.Controls.Add(this.txtMaxInland);
			this.Controls.Add(this.lblMaxSea);
			this.Controls.Add(this.txtMaxSea);
			this.Controls.Add(this.lblMake1);
			this.Controls.Add(this.txtMake1);
			this.Controls.Add(this.lblHP1);
			this.Controls.Add(this.txtHP1);
			this.Controls.Add(this.lblMotorSerial1);
			this.Controls.Add(this.txtMotorSerial1);
			this.Controls.Add(this.lblMake2);
			this.Controls.Add(this.txtMake2);
			this.Controls.Add(this.lblHP2);
			this.Controls.Add(this.txtHP2);
			this.Controls.Add(this.lblMotorSerial2);
			this.Controls.Add(this.txtMotorSerial2);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.txtSerial);
			this.Controls.Add(this.lblPercentage);
			this.Controls.Add(this.txtPercentage);
			this.Controls.Add(this.lblBuoyancyCert);
			this.Controls.Add(this.cbBuoyancyCert);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = global::GARSANOR.Properties.Resources.GARSANOR;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEditBoat";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit Boat";
			this.Load += new System.EventHandler(this.FormEditBoatLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
