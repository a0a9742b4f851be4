/*
 * Loads one Boats row chosen by Boat_ID into the form's controls and, on Save, writes the edited
 * columns back with one parameterised UPDATE keyed on the same Boat_ID. The caller sets Boat_ID
 * before the form loads and reads Success after it closes. Load closes the form if the row query
 * throws, finds no row, or any of the three lookup tables cannot be read. BindLookup fills each
 * type combo box and selects the stored number, and Save sends the chosen numbers back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GARSANOR
{
	/// <summary>
	/// Edits the descriptive columns of one Boats row (the ones vwActiveBoats lists). The
	/// registration number is shown but not changed here.
	/// </summary>
	public partial class FormEditBoat : Form
	{
		public FormEditBoat()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Key for both the SELECT in Load and the WHERE of the UPDATE; it defaults to 0 if the
		/// caller never sets it.
		/// </summary>
		public int Boat_ID { get; set; }
		/// <summary>
		/// Stays false after Cancel, a failed load or a failed UPDATE.
		/// </summary>
		public bool Success { get; set; }
		
		/// <summary>
		/// Fills a combo box from a lookup table and selects the row whose number the boat stores
		/// (none when that number is empty or unknown). False when the lookup cannot be read.
		/// </summary>
		static bool BindLookup(ComboBox box, string sql, string valueMember, string displayMember, object stored)
		{
			// A null table means the read failed; Load then shows ClassExternal.Message as the
			// reason, because this method returns only a bool.
			DataTable lookup = ClassExternal.GetDataTable(sql);
			if (lookup == null)
				return false;
			box.DisplayMember = displayMember;
			box.ValueMember = valueMember;
			box.DataSource = lookup;
			// Setting DataSource selects the first row, so without this reset an empty stored
			// value would show as the first lookup entry.
			box.SelectedIndex = -1;
			if (stored != DBNull.Value)
				box.SelectedValue = Convert.ChangeType(stored, lookup.Columns[valueMember].DataType);
			return true;
		}
		
		void FormEditBoatLoad(object sender, EventArgs e)
		{
			Logging.Log("FormEditBoat : editing boat " + Boat_ID);
			DataTable dt = new DataTable();
			try {
				using (SqlConnection conn = new SqlConnection(ClassExternal.DBConnStr))
				using (SqlCommand cmd = new SqlCommand("SELECT * FROM Boats WHERE Boat_ID=@Boat_ID", conn)) {
					cmd.Parameters.AddWithValue("@Boat_ID", Boat_ID);
					using (SqlDataAdapter da = new SqlDataAdapter(cmd)) {
						// Fill opens and closes the connection itself, so no Open call is needed
						// here.
						da.Fill(dt);
					}
				}
			} catch (Exception ex) {
				Logging.Log("Exception Message : " + ex.Message);
				MessageBox.Show(ex.Message, "Error");
				Close();
				return;
			}
			if (dt.Rows.Count == 0) {
				MessageBox.Show("Boat " + Boat_ID + " was not found", "Error");
				Close();
				return;
			}
			
			// Only the first row is read.
			DataRow row = dt.Rows[0];
			// Without its lookups the form would save empty types over the stored ones, so it
			// does not open.
			if (!BindLookup(cbVesselType, "SELECT Vessel_Type_ID, Vessel_Type_Name FROM Vessel_Types", "Vessel_Type_ID", "Vessel_Type_Name", row["Vessel_Type"])
			    || !BindLookup(cbHullType, "SELECT Hull_Type_ID, Hull_Type_Name FROM Hull_Types", "Hull_Type_ID", "Hull_Type_Name", row["Hull_Type"])
			    || !BindLookup(cbCategory, "SELECT Category_ID, Category_Description FROM Categories", "Category_ID", "Category_Description", row["Category"])) {
				// The || chain stops at the first lookup that fails, so any later combo boxes are
				// left unbound.
				Logging.Log("Exception Message : " + ClassExternal.Message);
				MessageBox.Show(ClassExternal.Message, "Error");
				Close();
				return;
			}
			txtRegNo.Text = row["Registration_No"].ToString();
			txtToken.Text = row["Verification_Token"].ToString();
			// Dimensions are stored as "length;width;", the form FormBoat writes and printsurvey
			// reads.
			string[] dims = row["Dimensions"].ToString().Split(';');
			// For "12.5;3.2;" Split gives "12.5", "3.2" and "", so length is 12.5 and width is
			// 3.2; an empty or NULL value gives one empty part, and the Length check then leaves
			// width empty.
			txtLength.Text = dims[0].Trim();
			txtWidth.Text = dims.Length > 1 ? dims[1].Trim() : string.Empty;
			txtManufacturer.Text = row["Manufacturer"].ToString();
			txtTradeName.Text = row["Trade_Name"].ToString();
			txtHull.Text = row["Hull_Colour"].ToString();
			txtDeck.Text = row["Deck_Colour"].ToString();
			txtSuperstructure.Text = row["Structure_Colour"].ToString();
			// NULL columns arrive as DBNull, whose ToString is empty, so those boxes show blank.
			txtMaxCrew.Text = row["Max_Crew"].ToString();
			txtMaxInland.Text = row["Max_Inland"].ToString();
			txtMaxSea.Text = row["Max_Sea"].ToString();
			txtMake1.Text = row["Make1"].ToString();
			txtHP1.Text = row["HP1"].ToString();
			txtMotorSerial1.Text = row["Motor_Serial1"].ToString();
			txtMake2.Text = row["Make2"].ToString();
			txtHP2.Text = row["HP2"].ToString();
			txtMotorSerial2.Text = row["Motor_Serial2"].ToString();
			txtSerial.Text = row["Serial_No"].ToString();
			txtPercentage.Text = row["Boyancy"].ToString();
			// "Yes" is index 0 and "No" is index 1, as in FormBoat.
			bool cert;
			// A bit column reads as "True" or "False"; anything that does not parse, including
			// NULL, selects No.
			cbBuoyancyCert.SelectedIndex = bool.TryParse(row["Bouyancy_Cert"].ToString(), out cert) && cert ? 0 : 1;
		}
		
		void BtnSaveClick(object sender, EventArgs e)
		{
			// Registration_No is not in the SET list, so it is never changed.
			const string sql = "UPDATE [Boats] SET [Verification_Token]=@Token, [Vessel_Type]=@VesselType, [Dimensions]=@Dimensions, [Hull_Type]=@HullType, [Manufacturer]=@Manufacturer, [Trade_Name]=@TradeName, [Hull_Colour]=@Hull, [Deck_Colour]=@Deck, [Structure_Colour]=@Structure, [Category]=@Category, [Max_Crew]=@MaxCrew, [Max_Inland]=@MaxInland, [Max_Sea]=@MaxSea, [Make1]=@Make1, [HP1]=@HP1, [Motor_Serial1]=@Serial1, [Make2]=@Make2, [HP2]=@HP2, [Motor_Serial2]=@Serial2, [Serial_No]=@SerialNo, [Boyancy]=@Boyancy, [Bouyancy_Cert]=@Cert WHERE [Boat_ID]=@Boat_ID";
			try {
				using (SqlConnection conn = new SqlConnection(ClassExternal.DBConnStr))
				using (SqlCommand cmd = new SqlCommand(sql, conn)) {
					cmd.Parameters.AddWithValue("@Token", txtToken.Text.Trim());
					// No selection gives a null SelectedValue, which is sent as DBNull so the
					// column becomes NULL; a plain null would leave the parameter without a value.
					cmd.Parameters.AddWithValue("@VesselType", cbVesselType.SelectedValue ?? DBNull.Value);
					// Rebuilds the stored format, e.g. "12.5" and "3.2" become "12.5;3.2;", and
					// two empty boxes give ";;".
					cmd.Parameters.AddWithValue("@Dimensions", txtLength.Text.Trim() + ";" + txtWidth.Text.Trim() + ";");
					cmd.Parameters.AddWithValue("@HullType", cbHullType.SelectedValue ?? DBNull.Value);
					cmd.Parameters.AddWithValue("@Manufacturer", txtManufacturer.Text.Trim());
					cmd.Parameters.AddWithValue("@TradeName", txtTradeName.Text.Trim());
					cmd.Parameters.AddWithValue("@Hull", txtHull.Text.Trim());
					cmd.Parameters.AddWithValue("@Deck", txtDeck.Text.Trim());
					cmd.Parameters.AddWithValue("@Structure", txtSuperstructure.Text.Trim());
					cmd.Parameters.AddWithValue("@Category", cbCategory.SelectedValue ?? DBNull.Value);
					cmd.Parameters.AddWithValue("@MaxCrew", txtMaxCrew.Text.Trim());
					cmd.Parameters.AddWithValue("@MaxInland", txtMaxInland.Text.Trim());
					cmd.Parameters.AddWithValue("@MaxSea", txtMaxSea.Text.Trim());
					cmd.Parameters.AddWithValue("@Make1", txtMake1.Text.Trim());
					cmd.Parameters.AddWithValue("@HP1", txtHP1.Text.Trim());
					cmd.Parameters.AddWithValue("@Serial1", txtMotorSerial1.Text.Trim());
					cmd.Parameters.AddWithValue("@Make2", txtMake2.Text.Trim());
					cmd.Parameters.AddWithValue("@HP2", txtHP2.Text.Trim());
					cmd.Parameters.AddWithValue("@Serial2", txtMotorSerial2.Text.Trim());
					cmd.Parameters.AddWithValue("@SerialNo", txtSerial.Text.Trim());
					cmd.Parameters.AddWithValue("@Boyancy", txtPercentage.Text.Trim());
					// Yes (index 0) stores true; No or no selection stores false.
					cmd.Parameters.AddWithValue("@Cert", cbBuoyancyCert.SelectedIndex == 0);
					cmd.Parameters.AddWithValue("@Boat_ID", Boat_ID);
					// The connection is opened only after every parameter is added, and the using
					// blocks close it even on failure.
					conn.Open();
					cmd.ExecuteNonQuery();
				}
			} catch (Exception ex) {
				Logging.Log("Exception Message : " + ex.Message);
				MessageBox.Show(ex.Message, "Failed");
				// The form stays open with the edits intact so the user can retry, and Success
				// remains false.
				return;
			}
			Logging.Log("FormEditBoat : boat " + Boat_ID + " saved");
			// Set before Close so the caller can read it once the dialog returns.
			Success = true;
			Close();
		}
		
		void BtnCancelClick(object sender, EventArgs e)
		{
			// Nothing is written and Success stays false.
			Logging.Log("FormEditBoat : Cancelled");
			Close();
		}
	}
}
