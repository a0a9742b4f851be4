/*
 * Checks the report screens opened from MainScreen's menu: the date-range filters, the club
 * report's surveyor filter, input refusals, and the Excel and CSV exports. Each test instance's
 * constructor inserts an owner, one boat and two surveyors under fresh unique numbers. It then
 * adds five surveys placed around a fixed ten-day range. Report drives the login, date-selection
 * and viewer forms through Ui handlers and returns the DataTable the viewer holds. Dates then
 * narrows that table to this instance's boat, so rows left by other tests are ignored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace GARSANOR.Tests
{
    public class ReportTests
    {
        static readonly DateTime From = new DateTime(2001, 3, 10), To = new DateTime(2001, 3, 20);
        /// <summary>
        /// These are instance fields, and xUnit creates a new instance for each test, so every test
        /// gets its own registration and surveyor numbers.
        /// </summary>
        readonly string reg = TestEnvironment.Unique("RPT"), s1 = TestEnvironment.Unique("S1"), s2 = TestEnvironment.Unique("S2");

        public ReportTests()
        {
            TestEnvironment.Init();
            string owner = TestEnvironment.Unique("O");
            TestEnvironment.Execute("INSERT INTO Owner (ID_No, Name, Surname) VALUES (@p0, 'Ann', 'Report')", owner);
            TestEnvironment.Execute("INSERT INTO Surveyor (Surveyor_No, Name, Surname) VALUES (@p0, 'Sam', 'One'), (@p1, 'Tom', 'Two')", s1, s2);
            TestEnvironment.Execute("INSERT INTO Boats (Registration_No, Trade_Name, Vessel_Type, Hull_Type, Category, Owner_ID, Is_Active) VALUES (@p0, 'Reporter', 1, 1, 1, @p1, 1)", reg, owner);
            // s1 surveys the day before the range, both ends of it and the day after; s2 once inside it.
            foreach (var s in new[] { Tuple.Create(-1, s1), Tuple.Create(0, s1), Tuple.Create(5, s2), Tuple.Create(10, s1), Tuple.Create(11, s1) })
                TestEnvironment.Execute("INSERT INTO Surveys (Boat_ID, D_Date, Surveyor_No) SELECT Boat_ID, @p1, @p2 FROM Boats WHERE Registration_No = @p0", reg, From.AddDays(s.Item1), s.Item2);
        }

        /// <summary>
        /// Opens a report from MainScreen's menu, picks the dates (and for the club report the
        /// surveyor) and presses OK; returns the table the ViewTable shows (null if none opens)
        /// after handing the viewer to onView, which closes it by default.
        /// </summary>
        DataTable Report(string menu, DateTime from, DateTime to, string surveyor = null, Action<ViewTable> onView = null)
        {
            DataTable shown = null;
            // Resetting here makes Ui.Messages hold only this report's messages, which the refusal
            // tests rely on.
            Ui.Reset();
            Ui.Run(() =>
            {
                // The table is taken before onView runs, so it is captured even when onView closes
                // or exports from the viewer.
                Ui.When<ViewTable>(v => { shown = Ui.Get<DataTable>(v, "dt"); (onView ?? (x => x.Close()))(v); });
                Action<Form> pick = f =>
                {
                    Ui.Get<DateTimePicker>(f, "dtpStartDate").Value = from;
                    Ui.Get<DateTimePicker>(f, "dtpEndDate").Value = to;
                    if (surveyor != null)
                        Ui.Type(f, "txtSurveyorNo", surveyor);
                    Ui.Click(f, "btnOK");
                    // The selection form is closed after OK whether or not OK accepted the input,
                    // so a refused range still ends the run with shown left null.
                    f.Close();
                };
                Ui.When<LoginScreen>(l =>
                {
                    Ui.Type(l, "txtUserName", Properties.Settings.Default.LoginUserName);
                    Ui.Type(l, "txtPassword", Properties.Settings.Default.LoginPassword);
                    Ui.Click(l, "btnOK");
                });
                Ui.When<FormSelectDate>(f => pick(f));
                Ui.When<FormSelectDateClub>(f => pick(f));
                using (var main = new MainScreen())
                {
                    // The menu handler is invoked by name with a null sender, as though the menu
                    // item had been clicked.
                    Ui.Call(main, menu, null, EventArgs.Empty);
                    main.Hide();
                }
            });
            return shown;
        }

        List<DateTime> Dates(DataTable t, string column)
        {
            Assert.True(t != null, string.Join(" | ", Ui.Messages));
            // Sorted dates make the comparison independent of the report's row order.
            return t.Rows.Cast<DataRow>().Where(r => Equals(r["Registration_No"], reg)).Select(r => (DateTime)r[column]).OrderBy(d => d).ToList();
        }

        static void Export(ViewTable v, string menuItem, string path)
        {
            SaveFileDialog dialog = Ui.Get<SaveFileDialog>(v, "saveViewedTable");
            // The handler fills the dialog's file name box and presses its save button when the
            // dialog opens, so the export writes to path without any user input.
            Ui.When<Form>(f => { Ui.Type(dialog, "fileNameComboBox", path); Ui.Click(dialog, "openSaveButton"); });
            Ui.Get<ToolStripMenuItem>(v, menuItem).PerformClick();
        }

        [Fact]
        public void EachReportShowsOnlyTheSurveysInTheChosenRange()
        {
            DataTable counts = Report("surveyorReportToolStripMenuItem_Click", From, To);
            Assert.True(counts != null, string.Join(" | ", Ui.Messages));
            Func<string, string> count = s => counts.Rows.Cast<DataRow>().Single(r => Equals(r["Surveyor_No"], s))["Survey_Count"].ToString();
            Assert.Equal("2", count(s1));
            Assert.Equal("1", count(s2));

            DateTime[] inRange = { From, From.AddDays(5), To };
            // The range is moved one year later, and the Expires values equal the in-range survey
            // dates plus one year, so expiry is one year after the survey.
            Assert.Equal(inRange.Select(d => d.AddYears(1)), Dates(Report("expiringToolStripMenuItem_Click", From.AddYears(1), To.AddYears(1)), "Expires"));
            Assert.Equal(inRange, Dates(Report("sAMSAReportToolStripMenuItem1_Click", From, To), "Issue_Date"));
            Assert.Equal(inRange, Dates(Report("sAMSAReportToolStripMenuItem_Click", From, To), "Issue_Date"));
        }

        [Fact]
        public void ClubReportShowsOnlyThatSurveyorsSurveysInTheRange()
        {
            DataTable t = Report("clubReportToolStripMenuItem_Click", From, To, s1);
            Assert.Equal(new[] { From, To }, Dates(t, "Issue_Date"));
            Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal(s1, r["Surveyor_No"]));
        }

        [Fact]
        public void EndDateBeforeStartDateIsRefused()
        {
            Assert.Null(Report("surveyorReportToolStripMenuItem_Click", To, From));
            Assert.Contains(Ui.Messages, m => m.Contains("end date cannot be before the start date"));
        }

        [Fact]
        public void UnknownSurveyorNumberIsRefused()
        {
            Assert.Null(Report("clubReportToolStripMenuItem_Click", From, To, "X" + s1));
            Assert.Contains(Ui.Messages, m => m.Contains("no surveyor with the number 'X" + s1 + "'"));
        }

        [Fact]
        public void ExcelExportOpensWithItsPasswordOnly()
        {
            string path = Path.Combine(TestEnvironment.Root, reg + ".xlsx"), password = "pw" + reg;
            DataTable t = Report("sAMSAReportToolStripMenuItem1_Click", From, To, null, v => { v.Password = password; Export(v, "excelToolStripMenuItem", path); });
            // Opening without the password must throw, which shows the workbook is encrypted.
            Assert.ThrowsAny<Exception>(() => new ExcelPackage(new FileInfo(path)).Dispose());
            using (var package = new ExcelPackage(new FileInfo(path), password))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                // Row one holds the column names, so the sheet's last row is the table's row count
                // plus one.
                Assert.Equal(t.Rows.Count + 1, sheet.Dimension.End.Row);
                Assert.Equal(t.Columns.Count, sheet.Dimension.End.Column);
                for (int c = 0; c < t.Columns.Count; c++)
                {
                    Assert.Equal(t.Columns[c].ColumnName, sheet.Cells[1, c + 1].Text);
                    for (int r = 0; r < t.Rows.Count; r++)
                    {
                        // Date columns are read with GetValue<DateTime>, so their text can be
                        // compared with the table's DateTime values instead of the cell's raw
                        // stored value.
                        object cell = t.Columns[c].DataType == typeof(DateTime) ? sheet.GetValue<DateTime>(r + 2, c + 1) : sheet.Cells[r + 2, c + 1].Value;
                        Assert.Equal(t.Rows[r][c].ToString(), Convert.ToString(cell));
                    }
                }
            }
        }

        [Fact]
        public void CsvExportWritesTheTable()
        {
            string path = Path.Combine(TestEnvironment.Root, reg + ".csv");
            DataTable t = Report("sAMSAReportToolStripMenuItem1_Click", From, To, null, v => Export(v, "cSVToolStripMenuItem", path));
            // The export joins the header names and each row's values with " , ", one line per
            // row, header first.
            var expected = new[] { string.Join(" , ", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
                .Concat(t.Rows.Cast<DataRow>().Select(r => string.Join(" , ", r.ItemArray)));
            Assert.Equal(expected, File.ReadAllLines(path));
            Assert.Contains("Succesfully exported", Ui.Messages);
        }
    }
}
