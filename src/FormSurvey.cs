using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// Captures the survey of the boat FormBoat prepared and saves the owner, the boat and the
    /// survey together. FormBoat reads the outcome back through IsCancelled and IsFinnished.
    /// </summary>
    public partial class FormSurvey : Form
    {
        #region Constructor

        public FormSurvey()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        #endregion

        #region Public Properties

        public int BoatID { get; set; }
        public string BoatQueryString { get; set; }
        public string OwnerQueryString { get; set; }
        public string BoatRegNo { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsFinnished { get; set; }

        #endregion

        #region Event Handling

        /// <summary>
        /// Form Loaded: shows the boat and lists the surveyors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FormSurveyLoad(object sender, EventArgs e)
        {
            txtRegNo.Text = this.BoatRegNo;
            this.Text = "Survey - " + this.BoatRegNo;
            txtCapturedBy.Text = Environment.UserName;

            DataTable d = ClassExternal.GetDataTable("SELECT Surveyor_No, Name, Surname FROM Surveyor ORDER BY Surname, Name");
            if (d == null)
            {
                Logging.Log("FormSurvey : " + ClassExternal.Message);
                MessageBox.Show(ClassExternal.Message, "Error");
                return;
            }
            d.Columns.Add("Full_Name", typeof(string));
            foreach (DataRow r in d.Rows)
            {
                r["Full_Name"] = (r["Name"] + " " + r["Surname"]).Trim() + " (" + r["Surveyor_No"] + ")";
            }
            cbSurveyor.DisplayMember = "Full_Name";
            cbSurveyor.ValueMember = "Surveyor_No";
            cbSurveyor.DataSource = d;
            cbSurveyor.SelectedIndex = -1;
        }

        /// <summary>
        /// Save Button_Clicked: writes the owner, the boat and the survey, then closes finished
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnSaveClick(object sender, EventArgs e)
        {
            if (cbSurveyor.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose the surveyor", "Survey");
                return;
            }
            if (cbStatus.SelectedIndex < 0)
            {
                MessageBox.Show("Please choose the survey status", "Survey");
                return;
            }
            if (txtCapturedBy.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter who captured the survey", "Survey");
                return;
            }

            // The owner first, since the boat refers to it; a failure stops before the survey.
            if (!ClassExternal.ExecuteSQL(this.OwnerQueryString) || !ClassExternal.ExecuteSQL(this.BoatQueryString))
            {
                Logging.Log("FormSurvey : " + ClassExternal.Message);
                MessageBox.Show(ClassExternal.Message, "Error");
                return;
            }

            try
            {
                int boatID = this.BoatID;
                if (this.BoatQueryString.TrimStart().StartsWith("INSERT", StringComparison.OrdinalIgnoreCase))
                {
                    // FormBoat predicts the new Boat_ID as IDENT_CURRENT + IDENT_INCR, but on a
                    // table that never held a row IDENT_CURRENT is the seed itself, so the first
                    // boat would be predicted one too high. The id of the row just inserted is
                    // read back instead.
                    boatID = Convert.ToInt32(execute("SELECT MAX(Boat_ID) FROM Boats WHERE Registration_No = @RegNo", "@RegNo", this.BoatRegNo));

                    // A new row (new boat or major change) replaces the registration's active
                    // row, which stays as history.
                    execute("UPDATE Boats SET Is_Active = 0 WHERE Registration_No = @RegNo AND Is_Active = 1 AND Boat_ID <> @BoatID", "@RegNo", this.BoatRegNo, "@BoatID", boatID);
                }

                execute("INSERT INTO Surveys (Boat_ID, D_Date, Surveyor_No, Status, Captured_By) VALUES (@BoatID, @Date, @SurveyorNo, @Status, @CapturedBy)",
                    "@BoatID", boatID, "@Date", dtpDate.Value.Date, "@SurveyorNo", cbSurveyor.SelectedValue.ToString(),
                    "@Status", cbStatus.Text, "@CapturedBy", txtCapturedBy.Text.Trim());
            }
            catch (Exception ex)
            {
                Logging.Log("FormSurvey : " + ex.Message);
                MessageBox.Show(ex.Message, "Error");
                return;
            }

            Logging.Log("FormSurvey : survey saved for " + this.BoatRegNo);
            this.IsFinnished = true;
            this.Close();
        }

        /// <summary>
        /// Cancel Button_Clicked: back to FormBoat with nothing written
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnCancelClick(object sender, EventArgs e)
        {
            this.IsCancelled = true;
            this.Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs one statement with its parameters, given as name, value pairs, and returns the
        /// first cell of its result (null for a statement without one). Errors are thrown.
        /// </summary>
        private static object execute(string sql, params object[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(ClassExternal.DBConnStr))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    for (int i = 0; i < parameters.Length; i += 2)
                    {
                        cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                    }
                    conn.Open();
                    return cmd.ExecuteScalar();
                }
            }
        }

        #endregion
    }
}
