using System;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// Club Report: asks for the date range and the surveyor, and shows that surveyor's surveys
    /// in the range in a ViewTable.
    /// </summary>
    public partial class FormSelectDateClub : Form
    {
        /// <summary>
        /// The report SQL, with the placeholders [InsertStartDate], [InsertEndDate] and
        /// [SurveyorCode] that OK fills with the chosen dates and surveyor number.
        /// </summary>
        public string ReportQuery { get; set; }

        public FormSelectDateClub()
        {
            Logging.Log("FormSelectDateClub.FormSelectDateClub()");
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Logging.Log("FormSelectDateClub.btnOK_Click()");
            if (dtpEndDate.Value.Date < dtpStartDate.Value.Date)
            {
                MessageBox.Show("The end date cannot be before the start date", "Invalid dates");
                return;
            }

            string surveyor = txtSurveyorNo.Text.Trim();
            if (!ClassExternal.checkSurveyorExists(surveyor))
            {
                MessageBox.Show("There is no surveyor with the number '" + surveyor + "'", "Unknown surveyor");
                return;
            }

            // The number matched a Surveyor row exactly; quotes are doubled so it stays one SQL string.
            string query = ReportQuery.Replace("[InsertStartDate]", ClassExternal.GetSQLDateString(dtpStartDate.Value))
                                      .Replace("[InsertEndDate]", ClassExternal.GetSQLDateString(dtpEndDate.Value))
                                      .Replace("[SurveyorCode]", surveyor.Replace("'", "''"));
            FormSelectDate.ShowReport(this, query);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
