using System;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// Reports: asks for the date range of a report and shows the report in a ViewTable.
    /// </summary>
    public partial class FormSelectDate : Form
    {
        /// <summary>
        /// The report SQL, with the placeholders [InsertStartDate] and [InsertEndDate] that OK
        /// fills with the chosen dates.
        /// </summary>
        public string ReportQuery { get; set; }

        public FormSelectDate()
        {
            Logging.Log("FormSelectDate.FormSelectDate()");
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Logging.Log("FormSelectDate.btnOK_Click()");
            if (dtpEndDate.Value.Date < dtpStartDate.Value.Date)
            {
                MessageBox.Show("The end date cannot be before the start date", "Invalid dates");
                return;
            }

            string query = ReportQuery.Replace("[InsertStartDate]", ClassExternal.GetSQLDateString(dtpStartDate.Value))
                                      .Replace("[InsertEndDate]", ClassExternal.GetSQLDateString(dtpEndDate.Value));
            ShowReport(this, query);
        }

        /// <summary>
        /// Shows the report's table while the date form is hidden; the form comes back for another
        /// range. FormSelectDateClub uses it too.
        /// </summary>
        internal static void ShowReport(Form form, string query)
        {
            using (ViewTable view = new ViewTable())
            {
                view.SQLQuery = query;
                form.Hide();
                view.ShowDialog(form);
                form.Show();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
