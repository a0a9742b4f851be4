using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// New COF: asks for a registration number and opens FormBoat with that boat's stored details,
    /// or as a new record when no active boat has the number. It stays open for the next number
    /// until a survey is finished.
    /// </summary>
    public partial class FormBoatReg : Form
    {
        #region Constructor

        public FormBoatReg()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// OK Button_Clicked: opens FormBoat for the number entered
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnOKClick(object sender, EventArgs e)
        {
            string regNo = txtRegNo.Text.Trim();
            if (regNo.Length == 0)
            {
                MessageBox.Show("Please enter the boat's registration number", "Registration No");
                txtRegNo.Focus();
                return;
            }

            // The active row of that registration and its owner; a boat whose owner row is
            // missing still loads, with the owner fields blank.
            DataTable d;
            try
            {
                d = activeBoat(regNo);
            }
            catch (Exception ex)
            {
                Logging.Log("FormBoatReg : " + ex.Message);
                MessageBox.Show(ex.Message, "Error");
                return;
            }

            using (FormBoat f = new FormBoat())
            {
                f.RegNo = regNo;
                f.IsNewRecord = (d.Rows.Count == 0);
                if (!f.IsNewRecord)
                {
                    fillBoat(f, d.Rows[0]);
                }
                Logging.Log("FormBoatReg : " + regNo + (f.IsNewRecord ? " new" : " edit"));

                this.Hide();
                f.ShowDialog(this);

                if (f.IsCancelled)
                {
                    // Cancelled, or moved on to the next survey: ready for the next number.
                    txtRegNo.Clear();
                    this.Show();
                    txtRegNo.Select();
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Cancel Button_Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The active Boats row with this registration number, joined to its owner.
        /// </summary>
        private static DataTable activeBoat(string regNo)
        {
            DataTable d = new DataTable();
            using (SqlConnection conn = new SqlConnection(ClassExternal.DBConnStr))
            {
                using (SqlCommand cmd = new SqlCommand("SELECT Boats.*, Owner.Name, Owner.Surname, Owner.Address, Owner.Code, Owner.Phone, Owner.Email FROM Boats LEFT JOIN Owner ON Boats.Owner_ID = Owner.ID_No WHERE Boats.Registration_No = @RegNo AND Boats.Is_Active = 1", conn))
                {
                    cmd.Parameters.AddWithValue("@RegNo", regNo);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.Fill(d);
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Hands FormBoat every value its Load reads, in the form they are stored.
        /// </summary>
        private static void fillBoat(FormBoat f, DataRow r)
        {
            f.Surname = text(r, "Surname");
            f.Initials = text(r, "Name");
            f.IDNo = text(r, "Owner_ID");
            f.PhoneNo = text(r, "Phone");
            f.POBox = text(r, "Address");
            f.Code = text(r, "Code");
            f.Email = text(r, "Email");

            f.VesselType = number(r, "Vessel_Type");
            f.HullType = number(r, "Hull_Type");
            f.Dimenstions = text(r, "Dimensions");
            f.Manufacturer = text(r, "Manufacturer");
            f.TradeName = text(r, "Trade_Name");
            f.Make1 = text(r, "Make1");
            f.HP1 = text(r, "HP1");
            f.HP_CC1 = number(r, "HP_CC1");
            f.Year1 = text(r, "Motor_Serial1");
            f.Make2 = text(r, "Make2");
            f.HP2 = text(r, "HP2");
            f.HP_CC2 = number(r, "HP_CC2");
            f.Year2 = text(r, "Motor_Serial2");

            f.Hull = text(r, "Hull_Colour");
            f.Deck = text(r, "Deck_Colour");
            f.Superstructure = text(r, "Structure_Colour");
            f.Category = number(r, "Category");
            f.Serial = text(r, "Serial_No");
            f.Token = text(r, "Verification_Token");
            f.Max = text(r, "Max_Crew");
            f.MaxInland = text(r, "Max_Inland");
            f.MaxSea = text(r, "Max_Sea");
            f.Percentage = text(r, "Boyancy");

            // A BIT comes back as a bool; "1" covers a driver that returns it as a number.
            string cert = text(r, "Bouyancy_Cert");
            f.Buoyancy = cert == "1" || cert.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The stored text, trimmed of the padding of fixed-length columns; NULL gives "".
        /// </summary>
        private static string text(DataRow r, string column)
        {
            return r[column] == DBNull.Value ? string.Empty : r[column].ToString().Trim();
        }

        /// <summary>
        /// A stored 1-based number; NULL or text that is not a number gives 0 (no selection).
        /// </summary>
        private static int number(DataRow r, string column)
        {
            int n;
            return int.TryParse(text(r, column), out n) ? n : 0;
        }

        #endregion
    }
}
