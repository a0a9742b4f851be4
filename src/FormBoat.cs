/*
 * Collects owner and vessel details, validates them, and builds the SQL for the owner and boat
 * records, which it hands to FormSurvey. When editing, the caller sets the public properties and
 * BoatFormLoad copies them into the controls. Stored values for the combo boxes are one-based, so
 * the load subtracts one and the SQL adds one. BtnAcceptClick runs in a fixed order: fill Verify
 * and validate, call setOwnerExists to set ownerExists, then doQuerystrings to set boatID,
 * sqlOwner and sqlBoat. It then hides this form, shows FormSurvey modally, and uses the survey's
 * outcome to set IsCancelled through closeForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GARSANOR;

namespace GARSANOR
{
    /// <summary>
    /// Boat and owner details form.
    /// </summary>
    public partial class FormBoat : Form
    {
        #region Variable Declarations
        /// <summary>
        /// Set by doQuerystrings. For new records and major edits it holds the next Boats identity
        /// value; for minor edits it holds the active boat's Boat_ID. 0 and -1 are the two failure
        /// results from getBoatID, and BtnAcceptClick stops when it is zero or less.
        /// </summary>
        int boatID;

        /// <summary>
        /// Owner statement built by doQuerystrings. It is an INSERT or an UPDATE depending on
        /// ownerExists and the edit mode. It stays empty when the boat ID lookup fails.
        /// </summary>
        string sqlOwner = string.Empty;
        /// <summary>
        /// Boat statement built by doQuerystrings. It is an INSERT for new records and major edits
        /// and an UPDATE for minor edits.
        /// </summary>
        string sqlBoat = string.Empty;
        /// <summary>
        /// Backing field for IsCancelled, written only through closeForm or the property setter. It
        /// is false until the form is closed.
        /// </summary>
        bool isCancelled = false;
        /// <summary>
        /// Result of setOwnerExists, read by doQuerystrings to choose between UPDATE and INSERT for
        /// the owner. This field is separate from the OwnerExists auto property.
        /// </summary>
        bool ownerExists = false;

        /// <summary>
        /// One Verify instance is reused on every Accept click, and its properties are overwritten
        /// each time before Validate runs.
        /// </summary>
        Verify v = new Verify();

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for FormBoat
        /// </summary>
        public FormBoat()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // Gives the surname box the initial focus, since it is the first field of the owner
            // group.
            txtSurname.Select();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Set by the caller when editing and by CombobuoyancySelectedIndexChanged. It is written
        /// into Bouyancy_Cert as "True" or "False".
        /// </summary>
        public bool Buoyancy { get; set; }
        /// <summary>
        /// One-based. BoatFormLoad sets cbCategory.SelectedIndex to Category - 1, so 0 leaves the
        /// box unselected. A value above 6 gives an index past the six items, which throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int Category { get; set; }
        public string Code { get; set; }
        public string Deck { get; set; }
        /// <summary>
        /// Expected in the "length;width;" form that doQuerystrings writes, for example "6.5;2.4;".
        /// BoatFormLoad splits it at the first ';'.
        /// </summary>
        public string Dimenstions { get; set; }
        public string Email { get; set; }
        public string HP1 { get; set; }
        public string HP2 { get; set; }
        public string Hull { get; set; }
        /// <summary>
        /// One-based like Category: 1 and 2 map to the two hull type items.
        /// </summary>
        public int HullType { get; set; }
        public string IDNo { get; set; }
        public string Initials { get; set; }
        /// <summary>
        /// Read by the caller after the form closes, to tell a cancel or a move-on from a finished
        /// survey.
        /// </summary>
        public bool IsCancelled { get { return isCancelled; } set { isCancelled = value; } }
        public bool IsNewRecord { get; set; }
        public string Make1 { get; set; }
        public string Make2 { get; set; }
        public string Manufacturer { get; set; }
        /// <summary>
        /// Loaded into txtMaxCrew.
        /// </summary>
        public string Max { get; set; }
        public string MaxInland { get; set; }
        public string MaxSea { get; set; }
        /// <summary>
        /// Auto property with no link to the ownerExists field; nothing in this class reads it.
        /// </summary>
        public bool OwnerExists { get; set; }
        public string Percentage { get; set; }
        /// <summary>
        /// Expected as a 3-character area code followed by 7 characters. BoatFormLoad takes
        /// Substring(0, 3) and Substring(3, 7), so a non-empty value shorter than 10 characters
        /// throws.
        /// </summary>
        public string PhoneNo { get; set; }
        public string POBox { get; set; }
        public string RegNo { get; set; }
        public string Serial { get; set; }
        public string Superstructure { get; set; }
        public string Surname { get; set; }
        public string Token { get; set; }
        public string TradeName { get; set; }
        /// <summary>
        /// One-based index into the five vessel type items.
        /// </summary>
        public int VesselType { get; set; }

        /// <summary>
        /// Loaded into txtYear1 and txtYear2. Those boxes are labelled Serial and are saved to
        /// Motor_Serial1 and Motor_Serial2.
        /// </summary>
        public string Year1 { get; set; }
        public string Year2 { get; set; }

        /// <summary>
        /// One-based HP/CC choice for each motor: 1 is HP and 2 is CC.
        /// </summary>
        public int HP_CC1 { get; set; }
        public int HP_CC2 { get; set; }


        #endregion

        #region Event Handling

        /// <summary>
        /// BtnAccept Button_Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnAcceptClick(object sender, EventArgs e)
        {
            // Check validity
            v.Surname = txtSurname.Text.Trim();
            // The box labelled "Name:" is txtInitials, so Verify's Name is fed from it.
            v.Name = txtInitials.Text.Trim();
            v.AreaCode = txtPhone1.Text.Trim();
            v.PhoneNumber = txtPhone2.Text.Trim();
            v.PostalCode = txtCode.Text.Trim();
            v.EmailAddress = txtEmail.Text.Trim();

            v.VesselType = cbVesselType.SelectedIndex;
            v.HullType = cbHullType.SelectedIndex;
            v.DimensionsLength = txtLength.Text.Trim();
            v.DimensionsWidth = txtWidth.Text.Trim();
            v.MotorManufacturer = txtMake1.Text.Trim();

            v.MotorPowerRating = txtHP1.Text.Trim();
            // Only the first motor's make, rating and unit are passed to Verify; the second
            // motor's fields are not validated here.
            v.MotorRating = comboBox1.SelectedIndex;
            v.Category = cbCategory.SelectedIndex;
            v.SerialNumber = txtSerial.Text.Trim();
            v.Token = txtToken.Text.Trim();

            v.MaxCrew = txtMaxCrew.Text.Trim();

            v.MaxInland = txtMaxInland.Text.Trim();
            v.MaxSea = txtMaxSea.Text.Trim();

            v.BuoyancyPercentage = txtpercentage.Text.Trim();
            v.BuoyancyCertificate = combobuoyancy.SelectedIndex;

            // On false nothing else runs and the form stays open.
            bool validate = v.Validate();            
            if (validate)
            {
                // This must run before doQuerystrings, since the owner statement chosen there
                // depends on ownerExists. A failed lookup has shown its error and the form stays
                // open.
                if (!setOwnerExists(txtIDNo.Text.Trim()))
                {
                    return;
                }
                // Getting Querystrings
                doQuerystrings();
                // A failed boat ID lookup (0 or -1) has shown its message and closed the form.
                if (this.boatID <= 0)
                {
                    return;
                }

                // The using block disposes the survey form once ShowDialog returns and the outcome
                // has been read.
                using (FormSurvey f = new FormSurvey())
                {
                    f.BoatID = boatID;
                    f.OwnerQueryString = sqlOwner;
                    f.BoatQueryString = sqlBoat;
                    // Uses the RegNo property, which BoatFormLoad also copied into txtRegNo.
                    f.BoatRegNo = RegNo;
                    // Hides this form while the survey is modal, and makes it the survey's owner.
                    this.Hide();
                    f.ShowDialog(this);

                    // Cancelled Survey
                    if (f.IsCancelled)
                    {
                        // Show the form
                        this.Show();
                    }
                    else
                    {
                        // A finished survey closes with IsCancelled false. Any other non-cancelled
                        // outcome closes with IsCancelled true.
                        if (f.IsFinnished)
                        {
                            // Finnished Survey
                            this.closeForm(false);
                        }
                        else
                        {
                            // Move on to the next survey
                            this.closeForm(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancel Button_Clicked
        /// - Closes away the form without saving data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnCancelClick(object sender, EventArgs e)
        {
            // Close away the form
            this.closeForm(true);
        }

        /// <summary>
        /// Form Loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BoatFormLoad(object sender, EventArgs e)
        {
            //Set Registration
            txtRegNo.Text = this.RegNo;

            // Edit
            if (!this.IsNewRecord)
            {
                // Splits the stored phone back into the two boxes that doQuerystrings
                // concatenates. For example, a value of ten characters puts the first three in
                // txtPhone1 and the remaining seven in txtPhone2.
                if (PhoneNo != null)
                {
                    if (PhoneNo.Length > 0)
                    {
                        txtPhone1.Text = PhoneNo.Substring(0, 3);
                        txtPhone2.Text = PhoneNo.Substring(3, 7);
                    }
                }
               
                txtPOBox.Text = this.POBox;
                txtCode.Text = this.Code;
                txtToken.Text = this.Token;
                txtSurname.Text = this.Surname;
                txtInitials.Text = this.Initials;
                txtIDNo.Text = this.IDNo;

                txtEmail.Text = this.Email;
                if (Dimenstions != null)
                {
                    if (Dimenstions.Length > 0)
                    {
                        txtWidth.Text = Dimenstions.Remove(0, Dimenstions.IndexOf(';') + 1).Replace(';', ' ').Trim();
                        txtLength.Text = Dimenstions.Substring(0, Dimenstions.IndexOf(';')).Replace(';', ' ').Trim();
                    }
                }
                txtManufacturer.Text = this.Manufacturer;
                txtTradeName.Text = this.TradeName;
                txtMake1.Text = this.Make1;
                txtMake2.Text = this.Make2;

                txtHP1.Text = this.HP1;
                txtHP2.Text = this.HP2;
                txtYear1.Text = this.Year1;
                txtYear2.Text = this.Year2;

                txtDeck.Text = this.Deck;
                txtSuperstructure.Text = this.Superstructure;
                txtHull.Text = this.Hull;
                txtSerial.Text = this.Serial;

                // Subtracts one to turn the one-based stored values into list indices; a stored 0
                // leaves the combo unselected.
                cbCategory.SelectedIndex = this.Category - 1;
                cbHullType.SelectedIndex = this.HullType - 1;
                cbVesselType.SelectedIndex = this.VesselType - 1;

                txtpercentage.Text = this.Percentage;
                txtMaxCrew.Text = this.Max;
                txtMaxInland.Text = this.MaxInland;
                txtMaxSea.Text = this.MaxSea;

                // Setting comboBox1 fires cbHP_CC1_SelectedIndexChanged, which copies its index
                // into comboBox2. The next line must come after it so HP_CC2 wins; swapping them
                // would overwrite comboBox2 with the first motor's unit.
                comboBox1.SelectedIndex = this.HP_CC1 - 1;
                comboBox2.SelectedIndex = this.HP_CC2 - 1;

                // Setting the index fires CombobuoyancySelectedIndexChanged, which writes the same
                // value back into Buoyancy.
                if (this.Buoyancy)
                {
                    combobuoyancy.SelectedIndex = 0;
                }
                else
                {
                    combobuoyancy.SelectedIndex = 1;
                }
            }
        }
       
        /// <summary>
        /// Category ComboBox Selected Index Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CbCategorySelectedIndexChanged(object sender, EventArgs e)
        {
            // Adds one so the cases match the one-based stored Category. A cleared selection (-1)
            // becomes 0 and falls to default, leaving lblCategory unchanged.
            switch ((cbCategory.SelectedIndex + 1))
            {
                case 1:
                    this.lblCategory.Text = "Vessel operating any distance offshore";
                    break;

                case 2:
                    this.lblCategory.Text = "Vessel operating less than 40 nautical miles offshore";
                    break;

                case 3:
                    this.lblCategory.Text = "Vessel operating less than 15 nautical miles offshore";
                    break;

                case 4:
                    this.lblCategory.Text = "Vessel operating less than 5 nautical miles offshore";
                    break;

                case 5:
                    this.lblCategory.Text = "Vessel operating not more than one nautical mile offshore and 15 nautical miles from an approved launch site";
                    break;

                case 6:
                    this.lblCategory.Text = "Vessel operating solely on inland waters";
                    break;

                default:
                    break;

            }
        }

        /// <summary>
        /// Phone Area Code Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TxtPhone1TextChanged(object sender, EventArgs e)
        {
            // The idea is that when the user had enter a 3 character code; focus will thereafter be shifted to the next element
            if (txtPhone1.Text.Length == 3)
            {
                // Shifting focus
                txtPhone2.Focus();
            }
        }
    
        /// <summary>
        /// 1st Combobox value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cbHP_CC1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the first motor's HP/CC choice onto the second whenever the first changes.
            // The user can still change comboBox2 afterwards. Index -1 leaves comboBox2 as it is.
            switch (comboBox1.SelectedIndex)
            {
                   
                case (0):
                    comboBox2.SelectedIndex = 0;
                    break;

                case (1):
                    comboBox2.SelectedIndex = 1;
                    break;

                default:
                    break;
            }
        }

        private void CombobuoyancySelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 leaves Buoyancy unchanged. A new record where nothing was ever chosen
            // therefore saves the default false.
            if (combobuoyancy.SelectedIndex == 0)
            {
                this.Buoyancy = true;
            }
            else
            {
                if (combobuoyancy.SelectedIndex == 1)
                {
                    this.Buoyancy = false;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Forcefully closes the form 
        /// </summary>
        /// <param name="cancelled"></param>
        public void closeForm(bool cancelled)
        {
            // Set before Close so the caller sees the right value as soon as ShowDialog or Show
            // returns.
            this.isCancelled = cancelled;
            this.Close();
        }

        /// <summary>
        /// Determines if there is any major change made to the boat
        /// </summary>
        /// <returns></returns>
        private bool isMajorChanges()
        {
            // A change is major only when the owner ID differs from the one loaded. The comparison
            // is case-sensitive and compares trimmed text with the untrimmed property. It is
            // called only in edit mode.
            return (this.txtIDNo.Text.Trim() != this.IDNo);
        }

        /// <summary>
        /// Escapes a value for use inside a quoted SQL string literal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string sqlText(string value)
        {
            // Doubles each single quote so the value cannot end the surrounding '...' literal, for
            // example O'Neil becomes O''Neil. Null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// This method determines if the same owner already exists in the database, and will return a value for it. 
        /// This variable is then used to make sure a reference is made to the owner in the Boats table rather than 
        /// multiple entries of the same owner. 
        /// </summary>
        /// <param name="ownerID"></param>
        /// <returns>false when the query failed</returns>
        private bool setOwnerExists(string ownerID)
        {
            // This sets ownerExists, which decides whether the owner SQL is an UPDATE or an
            // INSERT. If the query returns no table, the previous ownerExists value is kept, the
            // error is shown and false is returned.
            DataTable d = ClassExternal.GetDataTable("SELECT ID_No FROM Owner WHERE ID_No='" + sqlText(ownerID) + "'");
            // Any matching row means the ID number is already in Owner.
            if (d != null)
            {
                if (d.Rows.Count > 0)
                {
                    this.ownerExists = true;
                }
                else
                {
                    this.ownerExists = false;
                }
            }
            else
            {
                MessageBox.Show(ClassExternal.Message, "Error");
            }
            // True whenever the query returned a table, even one with no rows.
            return d != null;
        }

        /// <summary>
        /// When the form is in edit mode, queries would be the name of the progress to be made with the 
        /// intension of keeping track of changes[ Input, and Link Newly Added Boat to Vessel ]
        /// </summary>
        private void doQuerystrings()
        {
            // IDENT_CURRENT plus IDENT_INCR is the value the Boats identity column would issue
            // next, for example 41 + 1 = 42. This assumes no other insert comes in between.
            if (this.IsNewRecord)
            {
                // Get Boat ID
                this.boatID = ClassExternal.getBoatID("SELECT IDENT_INCR(TABLE_NAME) + IDENT_CURRENT(TABLE_NAME) AS Next_Identity FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Boats'");

                // Both failures show a message and close with IsCancelled false. BtnAcceptClick
                // then returns because boatID is not positive.
                if (this.boatID == 0)
                {
                    MessageBox.Show("An unexpected error occured with the Data Query");
                    this.closeForm(false);
                }
                else if (this.boatID == -1)
                {
                    MessageBox.Show(ClassExternal.Message);
                    this.closeForm(false);
                }
                else
                {
                    // INSERT INTO Owner 
                    if (ownerExists)
                    {
                        // Updates the existing owner row so one ID_No is not inserted twice. Phone
                        // is saved as the area code directly followed by the number, matching the
                        // 3/7 split in BoatFormLoad.
                        sqlOwner = "UPDATE [Owner] SET [Name] ='" + sqlText(txtInitials.Text.Trim()) + "', [Surname] ='" + sqlText(txtSurname.Text.Trim()) + "', [Address] ='" + sqlText(txtPOBox.Text.Trim()) + "', [Code] ='" + sqlText(txtCode.Text.Trim()) + "', [Phone] ='" + sqlText(txtPhone1.Text.Trim()) + sqlText(txtPhone2.Text.Trim()) + "', [Email] ='" + sqlText(txtEmail.Text.Trim()) + "' WHERE [ID_No] = '" + sqlText(txtIDNo.Text.Trim()) + "'";
                    }
                    else
                    {
                        // New owner: a row keyed by the trimmed ID number.
                        sqlOwner = "INSERT INTO [Owner] ([ID_No],[Name],[Surname],[Address],[Code],[Phone],[Email])" +
                    "VALUES('" + sqlText(txtIDNo.Text.Trim()) + "', '" + sqlText(txtInitials.Text.Trim()) + "', '" + sqlText(txtSurname.Text.Trim()) + "', '" + sqlText(txtPOBox.Text.Trim()) + "', '" + sqlText(txtCode.Text.Trim()) + "', '" + sqlText(txtPhone1.Text.Trim()) + sqlText(txtPhone2.Text.Trim()) + "', '" + sqlText(txtEmail.Text.Trim()) + "')";
                    }
                    
                    //  INSERT INTO Boats
                    sqlBoat = "INSERT INTO [Boats] ( [Registration_No], [Verification_Token], [Vessel_Type], [Dimensions], [Hull_Type], [Manufacturer], [Trade_Name], [Hull_Colour], [Deck_Colour], [Structure_Colour], [Owner_ID], [Is_Active], [Category], [Max_Crew], [Max_Inland], [Max_Sea], [Make1], [HP1], [Motor_Serial1], [Make2], [HP2], [Motor_Serial2], [Bouyancy_Cert], [Boyancy], [Serial_No], [HP_CC1], [HP_CC2])" +
                    " VALUES('" + sqlText(this.txtRegNo.Text.Trim()) + "', '" + sqlText(this.txtToken.Text.Trim()) + "', '" + (this.cbVesselType.SelectedIndex + 1).ToString() + "', '" + sqlText(this.txtLength.Text.Trim()) + ";" + sqlText(this.txtWidth.Text.Trim()) + ";', '" + (this.cbHullType.SelectedIndex + 1).ToString() + "', '" + sqlText(this.txtManufacturer.Text.Trim()) + "', '" + sqlText(this.txtTradeName.Text.Trim()) +
                    "', '" + sqlText(this.txtHull.Text.Trim()) + "', '" + sqlText(this.txtDeck.Text.Trim()) + "', '" + sqlText(this.txtSuperstructure.Text.Trim()) + "', '" + sqlText(this.txtIDNo.Text.Trim()) + "', 'true', '" + (this.cbCategory.SelectedIndex + 1).ToString() + "', '" + sqlText(this.txtMaxCrew.Text.Trim()) + "', '" + sqlText(this.txtMaxInland.Text.Trim()) + "', '" + sqlText(this.txtMaxSea.Text.Trim()) + "', " +
                    "'" + sqlText(this.txtMake1.Text.Trim()) + "', '" + sqlText(this.txtHP1.Text.Trim()) + "', '" + sqlText(this.txtYear1.Text.Trim()) + "', " + "'" + sqlText(this.txtMake2.Text.Trim()) + "', '" + sqlText(this.txtHP2.Text.Trim()) + "', '" + sqlText(this.txtYear2.Text.Trim()) + "', '" + this.Buoyancy.ToString() + "', '" + sqlText(this.txtpercentage.Text.Trim()) + "', '" + sqlText(txtSerial.Text.Trim()) + "', '" + (comboBox1.SelectedIndex + 1).ToString() + "', '" + (comboBox2.SelectedIndex + 1).ToString() + "')";
                }
            }
            else // In Edit Mode
            {
                // Check if any major changes were made
                bool major = this.isMajorChanges();
                // A changed owner ID produces a new Boats row under the same registration number,
                // built exactly as in the new-record branch, instead of updating the existing row.
                if (major) // Major changes have been made
                {
                    // Get Boat ID
                    this.boatID = ClassExternal.getBoatID("SELECT IDENT_INCR(TABLE_NAME) + IDENT_CURRENT(TABLE_NAME) AS Next_Identity FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Boats'");

                    if (this.boatID == 0)
                    {
                        MessageBox.Show("An unexpected error occured with the Data Query");
                        this.closeForm(false);
                    }
                    else if (this.boatID == -1)
                    {
                        MessageBox.Show(ClassExternal.Message);
                        this.closeForm(false);
                    }
                    else
                    {
                        // INSERT INTO Owner 
                        if (ownerExists)
                        {
                            sqlOwner = "UPDATE [Owner] SET [Name] ='" + sqlText(txtInitials.Text.Trim()) + "', [Surname] ='" + sqlText(txtSurname.Text.Trim()) + "', [Address] ='" + sqlText(txtPOBox.Text.Trim()) + "', [Code] ='" + sqlText(txtCode.Text.Trim()) + "', [Phone] ='" + sqlText(txtPhone1.Text.Trim()) + sqlText(txtPhone2.Text.Trim()) + "', [Email] ='" + sqlText(txtEmail.Text.Trim()) + "' WHERE [ID_No] = '" + sqlText(txtIDNo.Text.Trim()) + "'";
                        }
                        else
                        {
                            sqlOwner = "INSERT INTO [Owner] ([ID_No],[Name],[Surname],[Address],[Code],[Phone],[Email])" +
                        "VALUES('" + sqlText(txtIDNo.Text.Trim()) + "', '" + sqlText(txtInitials.Text.Trim()) + "', '" + sqlText(txtSurname.Text.Trim()) + "', '" + sqlText(txtPOBox.Text.Trim()) + "', '" + sqlText(txtCode.Text.Trim()) + "', '" + sqlText(txtPhone1.Text.Trim()) + sqlText(txtPhone2.Text.Trim()) + "', '" + sqlText(txtEmail.Text.Trim()) + "')";
                        }
                        
                        //  INSERT INTO Boats
                        sqlBoat = "INSERT INTO [Boats] ( [Registration_No], [Verification_Token], [Vessel_Type], [Dimensions], [Hull_Type], [Manufacturer], [Trade_Name], [Hull_Colour], [Deck_Colour], [Structure_Colour], [Owner_ID], [Is_Active], [Category], [Max_Crew], [Max_Inland], [Max_Sea], [Make1], [HP1], [Motor_Serial1], [Make2], [HP2], [Motor_Serial2], [Bouyancy_Cert], [Boyancy], [Serial_No], [HP_CC1], [HP_CC2])" +
                        " VALUES('" + sqlText(this.txtRegNo.Text.Trim()) + "', '" + sqlText(this.txtToken.Text.Trim()) + "', '" + (this.cbVesselType.SelectedIndex + 1).ToString() + "', '" + sqlText(this.txtLength.Text.Trim()) + ";" + sqlText(this.txtWidth.Text.Trim()) + ";', '" + (this.cbHullType.SelectedIndex + 1).ToString() + "', '" + sqlText(this.txtManufacturer.Text.Trim()) + "', '" + sqlText(this.txtTradeName.Text.Trim()) +
                        "', '" + sqlText(this.txtHull.Text.Trim()) + "', '" + sqlText(this.txtDeck.Text.Trim()) + "', '" + sqlText(this.txtSuperstructure.Text.Trim()) + "', '" + sqlText(this.txtIDNo.Text.Trim()) + "', 'true', '" + (this.cbCategory.SelectedIndex + 1).ToString() + "', '" + sqlText(this.txtMaxCrew.Text.Trim()) + "', '" + sqlText(this.txtMaxInland.Text.Trim()) + "', '" + sqlText(this.txtMaxSea.Text.Trim()) + "', " +
                        "'" + sqlText(this.txtMake1.Text.Trim()) + "', '" + sqlText(this.txtHP1.Text.Trim()) + "', '" + sqlText(this.txtYear1.Text.Trim()) + "', " + "'" + sqlText(this.txtMake2.Text.Trim()) + "', '" + sqlText(this.txtHP2.Text.Trim()) + "', '" + sqlText(this.txtYear2.Text.Trim()) + "', '" + this.Buoyancy.ToString() + "', '" + sqlText(this.txtpercentage.Text.Trim()) + "', '" + sqlText(txtSerial.Text.Trim()) + "', '" + (comboBox1.SelectedIndex + 1).ToString() + "', '" + (comboBox2.SelectedIndex + 1).ToString() + "')";
                    }
                }
                else // Minor changes
                {
                    // Get Boat ID
                    this.boatID = ClassExternal.getBoatID("SELECT Boat_ID From Boats WHERE Is_Active='True' AND Registration_No='" + sqlText(txtRegNo.Text.Trim()) + "'");

                    if (this.boatID == 0)
                    {
                        MessageBox.Show("An unexpected error occured with the Data Query");
                        this.closeForm(false);
                    }
                    else if (this.boatID == -1)
                    {
                        MessageBox.Show(ClassExternal.Message);
                        this.closeForm(false);
                    }

                    else
                    {
                        //  UPDATE OWNER
                        sqlOwner = "UPDATE [Owner] SET [Name] ='" + sqlText(txtInitials.Text.Trim()) + "', [Surname] ='" + sqlText(txtSurname.Text.Trim()) + "', [Address] ='" + sqlText(txtPOBox.Text.Trim()) + "', [Code] ='" + sqlText(txtCode.Text.Trim()) + "', [Phone] ='" + sqlText(txtPhone1.Text.Trim()) + sqlText(txtPhone2.Text.Trim()) + "', [Email] ='" + sqlText(txtEmail.Text.Trim()) + "' WHERE [ID_No] = '" + sqlText(txtIDNo.Text.Trim()) + "'";

                        //  UPDATE BOATS
                        sqlBoat = "UPDATE [Boats] SET [Verification_Token] ='" + sqlText(this.txtToken.Text.Trim()) + "', [Vessel_Type] ='" + (this.cbVesselType.SelectedIndex + 1).ToString() + "', [Dimensions] ='" + sqlText(this.txtLength.Text.Trim()) + ";" + sqlText(this.txtWidth.Text.Trim()) + ";', [Hull_Type] ='" + (this.cbHullType.SelectedIndex + 1).ToString() + "', [Manufacturer] ='" + sqlText(this.txtManufacturer.Text.Trim()) + "', [Trade_Name] ='" + sqlText(this.txtTradeName.Text.Trim()) + "', [Hull_Colour] ='" + sqlText(this.txtHull.Text.Trim()) + "', [Deck_Colour] ='" + sqlText(this.txtDeck.Text.Trim()) + "', [Structure_Colour] ='" + sqlText(this.txtSuperstructure.Text.Trim()) + "', [Owner_ID] ='" + sqlText(this.txtIDNo.Text.Trim()) + "'" +
                            ", [Category] ='" + (this.cbCategory.SelectedIndex + 1).ToString() + "', [Max_Crew] ='" + sqlText(this.txtMaxCrew.Text.Trim()) + "', [Max_Inland] ='" + sqlText(this.txtMaxInland.Text.Trim()) + "', [Max_Sea] ='" + sqlText(this.txtMaxSea.Text.Trim()) + "', [Make1] ='" + sqlText(this.txtMake1.Text.Trim()) + "', [HP1] ='" + sqlText(this.txtHP1.Text.Trim()) + "', [Motor_Serial1] ='" + sqlText(this.txtYear1.Text.Trim()) + "', [Make2] ='" + sqlText(this.txtMake2.Text.Trim()) + "', [HP2] ='" + sqlText(this.txtHP2.Text.Trim()) + "', [Motor_Serial2] ='" + sqlText(this.txtYear2.Text.Trim()) + "', [Bouyancy_Cert] ='" + this.Buoyancy.ToString() + "', [Boyancy] ='" + sqlText(this.txtpercentage.Text.Trim()) + "', [Serial_No] ='" + sqlText(this.txtSerial.Text.Trim()) + "', [HP_CC1] ='" + (comboBox1.SelectedIndex + 1).ToString() + "', [HP_CC2] ='" + (comboBox2.SelectedIndex + 1).ToString() + "' WHERE [Registration_No] = '" + sqlText(this.txtRegNo.Text.Trim()) + "'";
                    }
                }
            }
        }
        #endregion
    }
}
