/*
 * Copies the caller's properties into the controls when the form loads. On Save it checks that
 * name, surname and ID number are filled, then collects the trimmed text, the two endorsement
 * ticks and four optional dates into an array whose entries pair by index with columns. It writes
 * them through two commands on one connection: the first adds the reference to COCMembers if it is
 * absent, and the second inserts or updates COCDetails depending on IsNewRecord. A successful save
 * is logged and closes the form, while a failure is logged, shown and leaves the form open with
 * its edits.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// Shows and edits one certificate of competence. The callers set the properties before
    /// ShowDialog; Save inserts a new record or updates the stored one by its COC_ID.
    /// </summary>
    public partial class FormCertificates : Form
    {
        /// <summary>
        /// The columns Save writes, in the order of the values it builds.
        /// </summary>
        private static readonly string[] columns =
        {
            "GARSANOR_REF", "SAMSA_REF", "SAMSA_CERT", "NAME", "SURNAME", "ID_NUMBER", "EMAIL_ADDRESS",
            "CONTACT_H", "CONTACT_C", "CONTACT_W", "CATEGORY", "TYPE", "ENDORSEMENTDIVE", "ENDORSEMENTSURF",
            "EXAMINOR", "CAPTURED_BY", "DATE_APPLICATION_RECIEVED", "DATE_SENT_TO_EXAMINOR",
            "DATE_SENT_TO_SAMSA", "DATE_SAMSA_CERT_ISSUED"
        };

        public FormCertificates()
        {
            InitializeComponent();
        }

        #region Public Properties

        public string SASCAREF { get; set; }
        public string SAMSAREF { get; set; }
        public string SAMSACERT { get; set; }
        public string NAME { get; set; }
        public string SURNAME { get; set; }
        public string IDNUMBER { get; set; }
        public string EMAILADDRESS { get; set; }
        public string CONTACTH { get; set; }
        public string CONTACTC { get; set; }
        public string CONTACTW { get; set; }
        public int COCID { get; set; }
        public string CATEGORY { get; set; }
        public string TYPE { get; set; }
        public bool ENDORSMENTDIVE { get; set; }
        public bool ENDORSMENTSURF { get; set; }
        public string EXAMINOR { get; set; }
        public string CAPTURED_BY { get; set; }

        // A date left at default(DateTime) has not happened yet: its picker starts unticked and
        // saves as NULL.
        public DateTime DATE_APPLICATION_RECIEVED { get; set; }
        public DateTime DATE_SENT_TO_EXAMINOR { get; set; }
        public DateTime DATE_SENT_TO_SAMSA { get; set; }
        public DateTime DATE_SAMSA_CERT_ISSUED { get; set; }
        /// <summary>
        /// Chooses between the INSERT and UPDATE statements in btnSave_Click and between "added"
        /// and "updated" in its log line.
        /// </summary>
        public bool IsNewRecord { get; set; }

        #endregion

        /// <summary>
        /// The date properties go through showDate, so a date that is not set leaves its picker
        /// unticked instead of being assigned.
        /// </summary>
        private void FormCertificatesLoad(object sender, EventArgs e)
        {
            txtGarsanorRef.Text = SASCAREF;
            txtSamsaRef.Text = SAMSAREF;
            txtSamsaCert.Text = SAMSACERT;
            txtName.Text = NAME;
            txtSurname.Text = SURNAME;
            txtIDNumber.Text = IDNUMBER;
            txtEmail.Text = EMAILADDRESS;
            txtContactH.Text = CONTACTH;
            txtContactC.Text = CONTACTC;
            txtContactW.Text = CONTACTW;
            txtCategory.Text = CATEGORY;
            txtType.Text = TYPE;
            txtExaminor.Text = EXAMINOR;
            txtCapturedBy.Text = CAPTURED_BY;
            chkDive.Checked = ENDORSMENTDIVE;
            chkSurf.Checked = ENDORSMENTSURF;
            showDate(dtpApplicationReceived, DATE_APPLICATION_RECIEVED);
            showDate(dtpSentToExaminor, DATE_SENT_TO_EXAMINOR);
            showDate(dtpSentToSamsa, DATE_SENT_TO_SAMSA);
            showDate(dtpSamsaCertIssued, DATE_SAMSA_CERT_ISSUED);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the first empty field is reported, so with both name and surname blank the
            // message asks for the name. Text of only spaces counts as empty because it is trimmed
            // before the length test.
            string missing = txtName.Text.Trim().Length == 0 ? "name"
                : txtSurname.Text.Trim().Length == 0 ? "surname"
                : txtIDNumber.Text.Trim().Length == 0 ? "ID number" : null;
            if (missing != null)
            {
                MessageBox.Show("Please enter the " + missing + ".", "Missing details", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Each entry must sit at the same index as its column name: values[3] is bound to
            // @NAME, and values[0] is also the member reference. A new column needs its value at
            // the same position.
            object[] values =
            {
                txtGarsanorRef.Text.Trim(), txtSamsaRef.Text.Trim(), txtSamsaCert.Text.Trim(), txtName.Text.Trim(),
                txtSurname.Text.Trim(), txtIDNumber.Text.Trim(), txtEmail.Text.Trim(), txtContactH.Text.Trim(),
                txtContactC.Text.Trim(), txtContactW.Text.Trim(), txtCategory.Text.Trim(), txtType.Text.Trim(),
                chkDive.Checked, chkSurf.Checked, txtExaminor.Text.Trim(), txtCapturedBy.Text.Trim(),
                savedDate(dtpApplicationReceived), savedDate(dtpSentToExaminor), savedDate(dtpSentToSamsa),
                savedDate(dtpSamsaCertIssued)
            };
            // The reference joins COCMembers when it is not there yet; the details are inserted
            // as a new row or update the row of this COC_ID. No transaction: a member whose
            // details failed to save is a known reference without details, which opens as new.
            string sqlMember = "INSERT INTO [COCMembers] ([GARSANOR_Ref]) SELECT @GARSANOR_REF WHERE NOT EXISTS (SELECT 1 FROM [COCMembers] WHERE [GARSANOR_Ref] = @GARSANOR_REF)";
            // For an update this builds "[GARSANOR_REF] = @GARSANOR_REF, [SAMSA_REF] = @SAMSA_REF,
            // ..." from columns. For an insert the bracketed column list and the @ value list come
            // from the same array, so they stay in step.
            string sqlDetails = IsNewRecord
                ? "INSERT INTO [COCDetails] ([" + string.Join("], [", columns) + "]) VALUES (@" + string.Join(", @", columns) + ")"
                : "UPDATE [COCDetails] SET " + string.Join(", ", columns.Select(c => "[" + c + "] = @" + c)) + " WHERE [COC_ID] = @COC_ID";

            try
            {
                using (SqlConnection conn = new SqlConnection(ClassExternal.DBConnStr))
                {
                    conn.Open();
                    using (SqlCommand member = new SqlCommand(sqlMember, conn))
                    using (SqlCommand details = new SqlCommand(sqlDetails, conn))
                    {
                        // The member command runs before the details command gets any parameters,
                        // so a failure here stops before COCDetails is touched.
                        member.Parameters.AddWithValue("@GARSANOR_REF", values[0]);
                        member.ExecuteNonQuery();
                        for (int i = 0; i < columns.Length; i++)
                        {
                            details.Parameters.AddWithValue("@" + columns[i], values[i]);
                        }
                        // The insert text has no @COC_ID, so this parameter is added only for an
                        // update.
                        if (!IsNewRecord)
                        {
                            details.Parameters.AddWithValue("@COC_ID", COCID);
                        }
                        details.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Returning here skips Close, so the user keeps the entered values and can press
                // Save again.
                Logging.Log("Certificate " + txtGarsanorRef.Text.Trim() + " was not saved: " + ex.Message);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Logging.Log("Certificate " + txtGarsanorRef.Text.Trim() + (IsNewRecord ? " added" : " updated"));
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// default(DateTime) lies below the picker's minimum allowed value, so assigning it would
        /// throw. In that case the picker keeps its current value, and only the cleared tick shows
        /// that no date is set.
        /// </summary>
        private static void showDate(DateTimePicker picker, DateTime date)
        {
            if (date != default(DateTime))
            {
                picker.Value = date;
            }
            picker.Checked = date != default(DateTime);
        }

        /// <summary>
        /// The value is boxed to object so both branches share one type. A ticked picker gives a
        /// DateTime, and an unticked one gives DBNull, which the parameter sends as SQL NULL.
        /// </summary>
        private static object savedDate(DateTimePicker picker)
        {
            // Only the day is kept, as the Short format shows it.
            return picker.Checked ? (object)picker.Value.Date : DBNull.Value;
        }
    }
}
