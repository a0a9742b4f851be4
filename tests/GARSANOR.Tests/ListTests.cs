/*
 * Tests the list windows, their edit forms, FormSearch, and the PDF and CSV exports against the
 * database. Add stores one owner, surveyor, boat and survey under keys unique to the test and
 * returns the survey number. Show opens a form modally and runs the test body in a Ui.When
 * handler. It closes the form afterwards and raises any failure once the modal loop has ended.
 * SaveAs answers the next save dialog. The grid helpers read rows as "|"-joined cell text and find
 * a row by any cell's exact text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GARSANOR.Tests
{
    public class ListTests
    {
        public ListTests()
        {
            TestEnvironment.Init();
            // Clears the message list left by earlier tests, since several tests count or search
            // it.
            Ui.Reset();
        }

        /// <summary>An owner, surveyor, boat and survey of the test's own; returns the survey number.</summary>
        static string Add(string reg, string owner, string surveyor, bool active = true)
        {
            // The owner key is also the surname, so a search on the surname text finds this owner.
            TestEnvironment.Execute("INSERT INTO Owner (ID_No, Name, Surname, Address, Code, Phone, Email) VALUES (@p0, 'Ann', @p0, '1 Quay Rd', '7000', '0820000000', 'ann@x.za')", owner);
            TestEnvironment.Execute("INSERT INTO Surveyor (Surveyor_No, Name, Surname, Phone, Email) VALUES (@p0, 'Sam', @p0, '0830000000', 'sam@x.za')", surveyor);
            // Dimensions are stored as "length;width;", e.g. "5.5;2.1;", and the edit form shows
            // the length 5.5. The parameters are the registration, the owner and the active flag.
            TestEnvironment.Execute("INSERT INTO Boats (Registration_No, Verification_Token, Vessel_Type, Dimensions, Hull_Type, Manufacturer, Trade_Name, Hull_Colour, Deck_Colour, Structure_Colour, Owner_ID, Is_Active, Category, Max_Crew, Max_Inland, Max_Sea, Make1, HP1, Motor_Serial1, Bouyancy_Cert, Boyancy, Serial_No, HP_CC1) " +
                "VALUES (@p0, 'TOK', 1, '5.5;2.1;', 1, 'Yard', 'Trader', 'White', 'Blue', 'Grey', @p1, @p2, 1, 6, 4, 2, 'Yamaha', '90', 'M1', 1, '100', 'S1', 1)", reg, owner, active);
            // INSERT…SELECT takes the Boat_ID of the boat just added and dates the survey today.
            TestEnvironment.Execute("INSERT INTO Surveys (Boat_ID, D_Date, Surveyor_No, Status, Captured_By) SELECT Boat_ID, @p1, @p2, 'Passed', 'tester' FROM Boats WHERE Registration_No = @p0", reg, DateTime.Today, surveyor);
            // Quotes are doubled because a registration may hold one, e.g. the "50%'" key used
            // below.
            return ClassExternal.GetDataTable("SELECT Survey_No FROM Surveys s INNER JOIN Boats b ON s.Boat_ID = b.Boat_ID WHERE b.Registration_No = '" + reg.Replace("'", "''") + "'").Rows[0][0].ToString();
        }

        /// <summary>Shows the form modally, as the main window does, and runs body once it is open.</summary>
        static void Show<T>(T form, Action<T> body) where T : Form
        {
            Exception error = null;
            Ui.Run(() =>
            {
                // The form is closed in finally, so ShowDialog returns even when the body fails;
                // the error is raised after Ui.Run.
                Ui.When<T>(f => { try { body(f); } catch (Exception e) { error = e; } finally { f.Close(); } });
                using (form) form.ShowDialog();
            });
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Answers the next save dialog with this path.</summary>
        static void SaveAs(string path)
        {
            // Takes the next form of any type; its "owner" member holds the dialog object, whose
            // file name box is filled and whose save button is clicked.
            Ui.When<Form>(d =>
            {
                object dialog = Ui.Get<object>(d, "owner");
                Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Ui.Get<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        static List<string> Rows(DataGridView dg)
        {
            // Each row becomes its cell values joined by "|", with null as an empty string, e.g.
            // "REG1|Ann|…".
            return dg.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToList();
        }

        static void Select(DataGridView dg, string text)
        {
            // The first row with any cell exactly equal to text; First throws if no row matches.
            DataGridViewRow row = dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == text));
            dg.CurrentCell = row.Cells[0];
        }

        static string Cell(DataGridView dg, string key, string column)
        {
            return Convert.ToString(dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == key)).Cells[column].Value);
        }

        [Fact]
        public void EachListLoadsItsRowsAndTheFilterMatchesQuotesAndPercentLiterally()
        {
            string u = TestEnvironment.Unique("F");
            // "u50%" must not match "u500". Were % a wildcard, both rows would match; were the
            // quote unescaped, the filter itself would fail.
            string quoted = u + "50%'", plain = u + "500";
            Add(quoted, quoted, quoted);
            Add(plain, plain, plain);
            // Each list window is paired with the name of its grid.
            var lists = new Dictionary<Form, string> { { new ViewBoats(), "dgBoats" }, { new ViewOwners(), "dgOwner" }, { new ViewSurveyors(), "dgSurveyor" }, { new ViewSurveys(), "dgSurveys" } };
            foreach (var list in lists)
            {
                Show(list.Key, v =>
                {
                    DataGridView dg = Ui.Get<DataGridView>(v, list.Value);
                    // The unfiltered count, compared after a blank filter.
                    int all = dg.Rows.Count;
                    // Types the filter and counts the rows that carry this test's prefix.
                    Func<string, int> filtered = text =>
                    {
                        Ui.Type(v, "textBox1", text);
                        return Rows(dg).Count(r => r.Contains(u));
                    };
                    Assert.True(Rows(dg).Count(r => r.Contains(quoted)) == 1 && Rows(dg).Count(r => r.Contains(plain)) == 1, v.Name + " loads both rows");
                    // The prefix alone must leave exactly this test's two rows in the grid.
                    Assert.True(filtered(u) == 2 && dg.Rows.Count == 2, v.Name + " filter " + u);
                    Assert.True(filtered(u + "50%") == 1 && Rows(dg)[0].Contains(quoted), v.Name + " % is literal");
                    Assert.True(filtered(quoted) == 1, v.Name + " quote is literal");
                    // A single space counts as a blank filter and must restore every row.
                    filtered(" ");
                    Assert.True(dg.Rows.Count == all, v.Name + " blank filter shows all rows");
                });
            }
        }

        [Fact]
        public void EditFormsSaveAndTheirListShowsTheChangeAfterReload()
        {
            string u = TestEnvironment.Unique("E");
            Add(u, u, u);
            Show(new ViewBoats(), v =>
            {
                DataGridView dg = Ui.Get<DataGridView>(v, "dgBoats");
                Select(dg, u);
                Ui.When<FormEditBoat>(f =>
                {
                    // The stored "5.5;2.1;" shows as length 5.5, and vessel type 1 as Skiboat.
                    Assert.Equal("5.5", Ui.Get<TextBox>(f, "txtLength").Text);
                    Assert.Equal("Skiboat", Ui.Get<ComboBox>(f, "cbVesselType").Text);
                    Ui.Type(f, "txtTradeName", "Renamed");
                    // Category index 5 must save as the inland-waters category shown in the list.
                    Ui.Get<ComboBox>(f, "cbCategory").SelectedIndex = 5;
                    Ui.Click(f, "btnSave");
                });
                Ui.Call(v, "editToolStripMenuItem_Click", null, EventArgs.Empty);
                // The list is read again after the edit menu returns, so these values come from
                // the reload. Dimensions and the buoyancy flag must survive the save unchanged.
                Assert.Equal("Renamed", Cell(dg, u, "Trade_Name"));
                Assert.Equal("Vessel operating solely on inland waters", Cell(dg, u, "Category_Description"));
                Assert.Equal("Skiboat", Cell(dg, u, "Vessel_Type_Name"));
                Assert.Equal("5.5;2.1;", Cell(dg, u, "Dimensions"));
                Assert.Equal("True", Cell(dg, u, "Bouyancy_Cert"));
            });
            Show(new ViewOwners(), v =>
            {
                DataGridView dg = Ui.Get<DataGridView>(v, "dgOwner");
                Select(dg, u);
                Ui.When<FormEditOwners>(f =>
                {
                    Assert.Equal(u, Ui.Get<TextBox>(f, "txtSurname").Text);
                    // An apostrophe in the email must be saved intact.
                    Ui.Type(f, "txtEmail", "o'neil@new.za");
                    Ui.Click(f, "btnSave");
                });
                Ui.Call(v, "EditToolStripMenuItemClick", null, EventArgs.Empty);
                Assert.Equal("o'neil@new.za", Cell(dg, u, "Email"));
                Assert.Equal("1 Quay Rd", Cell(dg, u, "Address"));
            });
            string no = u + "N";
            Show(new ViewSurveyors(), v =>
            {
                DataGridView dg = Ui.Get<DataGridView>(v, "dgSurveyor");
                Ui.When<FormEditSurveyors>(f =>
                {
                    Ui.Type(f, "txtSurveyorNo", no);
                    Ui.Type(f, "txtSurname", "Shore");
                    Ui.Click(f, "btnSave");
                });
                Ui.Call(v, "NwwToolStripMenuItemClick", null, EventArgs.Empty);
                Assert.Equal("Shore", Cell(dg, no, "Surname"));

                Select(dg, no);
                Ui.When<FormEditSurveyors>(f =>
                {
                    // An existing surveyor's number cannot be edited.
                    Assert.True(Ui.Get<TextBox>(f, "txtSurveyorNo").ReadOnly);
                    Ui.Type(f, "txtPhone", "0831112222");
                    Ui.Click(f, "btnSave");
                });
                Ui.Call(v, "EditToolStripMenuItem1Click", null, EventArgs.Empty);
                Assert.Equal("0831112222", Cell(dg, no, "Phone"));
                Assert.Equal("Shore", Cell(dg, no, "Surname"));

                bool stayedOpen = false;
                // A second new surveyor with the same number must be refused: the form stays open,
                // a message names the number, and the first row is unchanged and single.
                Ui.When<FormEditSurveyors>(f =>
                {
                    Ui.Type(f, "txtSurveyorNo", no);
                    Ui.Type(f, "txtSurname", "Twin");
                    Ui.Click(f, "btnSave");
                    stayedOpen = f.Visible;
                    Ui.Click(f, "btnCancel");
                });
                Ui.Call(v, "NwwToolStripMenuItemClick", null, EventArgs.Empty);
                Assert.True(stayedOpen);
                Assert.Contains(Ui.Messages, m => m.Contains(no) && m.Contains("already exists"));
                Assert.Equal("Shore", Cell(dg, no, "Surname"));
                Assert.Single(Rows(dg), r => r.StartsWith(no + "|"));
            });
        }

        [Fact]
        public void SearchFindsSurveysByRegistrationSurveyIdAndOwnerAndActiveOnly()
        {
            string u = TestEnvironment.Unique("S");
            // Survey a has an active boat and b an inactive one, both sharing the prefix u.
            string a = Add(u + "A", u + "A", u + "A");
            string b = Add(u + "B", u + "B", u + "B", active: false);
            Show(new FormSearch(), f =>
            {
                // Sets the field radio, exact or contains mode and the text, then clicks Search.
                // It returns the found survey numbers sorted numerically and joined with commas,
                // e.g. "12,13".
                Func<string, string, bool, string> search = (radio, text, exact) =>
                {
                    Ui.Get<RadioButton>(f, radio).Checked = true;
                    Ui.Get<CheckBox>(f, exact ? "cbExact" : "cbContains").Checked = true;
                    Ui.Type(f, "txtCriteria", text);
                    Ui.Click(f, "btnSearch");
                    return string.Join(",", Ui.Get<DataTable>(f, "newTable").Rows.Cast<DataRow>().Select(r => r["Survey_No"].ToString()).OrderBy(int.Parse));
                };
                // A lowercase contains search must find both, so the match ignores case.
                Assert.Equal(a + "," + b, search("rbboatReg", u.ToLower(), false));
                Assert.Equal(a, search("rbboatReg", u + "A", true));
                // An exact search on the bare prefix matches neither registration.
                Assert.Equal("", search("rbboatReg", u, true));
                Assert.Equal(b, search("rbSurveyNo", b, true));
                Assert.Equal(b, search("rbIDNo", u + "B", true));
                // First name and owner surname typed together must find both surveys.
                Assert.Equal(a + "," + b, search("rbOwner", "ann " + u, false));
                // With active-only checked, the inactive boat's survey drops out and the status
                // label reports 1 result.
                Ui.Get<CheckBox>(f, "cbActive").Checked = true;
                Assert.Equal(a, search("rbboatReg", u, false));
                Assert.Equal("The Search returned 1 results", Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text);
            });
        }

        [Fact]
        public void AFailedListLoadShowsItsErrorAndNothingThrows()
        {
            // As in Program, what a form's events throw reaches Application.ThreadException.
            Exception thrown = null;
            // Records anything a form's event code throws.
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown = e.Exception;
            Application.ThreadException += caught;
            int port = TestEnvironment.Port;
            // The port is kept so the server can be restarted on it, and stopping it makes every
            // list load fail.
            TestEnvironment.StopServer();
            try
            {
                Ui.Run(() =>
                {
                    using (var owners = new ViewOwners())
                    {
                        owners.Show();
                        // Typing into the filter makes the owner list query the stopped server.
                        Ui.Type(owners, "textBox1", "Ann");
                    }
                    foreach (Form f in new Form[] { new ViewSurveys(), new ViewSurveyors() })
                        using (f) f.ShowDialog();
                });
            }
            finally
            {
                Application.ThreadException -= caught;
                // Restarted in finally, so later tests still have a database.
                TestEnvironment.StartServer(port);
            }
            // One error message from each list, and nothing thrown.
            Assert.True(thrown == null, thrown?.ToString());
            // Three messages: one for the owners filter and one for each modal list.
            Assert.Equal(3, Ui.Messages.Count);
        }

        [Fact]
        public void AViewedSurveyPdfStaysForAViewerThatTakesItOverAndReturnsAtOnce()
        {
            string u = TestEnvironment.Unique("V"), survey = Add(u, u, u);
            string bin = Path.Combine(TestEnvironment.Root, "bin"), path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(bin);
            // xdg-open as it behaves when a running viewer takes the file: it returns at once.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\nexit 0\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            // The script folder goes first on PATH so it is found before any real xdg-open; PATH
            // is restored in finally.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Show(new FormSearch(), f =>
                {
                    Ui.Type(f, "txtCriteria", u);
                    Ui.Click(f, "btnSearch");
                    DataGridView dg = Ui.Get<DataGridView>(f, "dgSearch2");
                    dg.CurrentCell = dg.Rows[0].Cells[0];
                    // Double-clicking the first found row opens that survey's PDF.
                    Ui.Call(f, "dgSearch2_CellDoubleClick", dg, new DataGridViewCellEventArgs(0, 0));
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Empty(Ui.Messages);
            // The file is named "Survey <number>.pdf" in Functions.TempFolder.
            Assert.True(File.Exists(Functions.TempFolder + "Survey " + survey + ".pdf"));
        }

        [Fact]
        public void SaveToPdfStampsTheSelectedSurvey()
        {
            string u = TestEnvironment.Unique("P");
            // Distinct suffixes for the registration, owner and surveyor let each stamped value be
            // recognised.
            string survey = Add(u + "R", u + "O", u + "S");
            string path = Path.Combine(TestEnvironment.Root, u + ".pdf");
            Show(new ViewSurveys(), v =>
            {
                Select(Ui.Get<DataGridView>(v, "dgSurveys"), u + "R");
                SaveAs(path);
                Ui.Call(v, "PrintToolStripMenuItemClick", null, EventArgs.Empty);
            });
            Assert.Contains("Success", Ui.Messages);
            // The page content is read as Windows-1252 text, where each stamped string appears as
            // a "(text)Tj" operator.
            string text = Encoding.GetEncoding(1252).GetString(new iTextSharp.text.pdf.PdfReader(path).GetPageContent(1));
            // Stamped: the survey number, the registration, the owner's name and surname, and the
            // surveyor's name with surname.
            foreach (string stamped in new[] { survey, u + "R", "Ann", u + "O", "Sam " + u + "S" })
                Assert.Contains("(" + stamped + ")Tj", text);

            // SaveTo.PDF stamps the same survey with every saved graphics state restored.
            Assert.True(SaveTo.PDF(path, survey));
            string[] ops = Content(path).Split(' ', '\n');
            // Equal numbers of q and Q tokens mean every saved graphics state is restored.
            Assert.Equal(ops.Count(o => o == "q"), ops.Count(o => o == "Q"));
            // A length stored without ';' is printed whole; a survey number with no row fails.
            TestEnvironment.Execute("UPDATE Boats SET Dimensions = '6.0' WHERE Registration_No = @p0", u + "R");
            Assert.True(ClassExternal.printsurvey(path, survey));
            Assert.Contains("(6.0)Tj", Content(path));
            // Survey number 0 has no row, so both calls return false.
            Assert.False(ClassExternal.printsurvey(path, "0"));
            Assert.False(SaveTo.PDF(path, "0"));
        }

        static string Content(string pdf)
        {
            // Reads the file into bytes before parsing.
            return Encoding.GetEncoding(1252).GetString(new iTextSharp.text.pdf.PdfReader(File.ReadAllBytes(pdf)).GetPageContent(1));
        }

        [Fact]
        public void CsvExportWritesTheHeaderAndOneLinePerShownRow()
        {
            string u = TestEnvironment.Unique("C");
            Add(u + "1", u + "1", u + "1");
            Add(u + "2", u + "2", u + "2");
            string path = Path.Combine(TestEnvironment.Root, u + ".csv");
            Show(new ViewOwners(), v =>
            {
                // The filter limits the export to this test's two owners.
                Ui.Type(v, "textBox1", u);
                SaveAs(path);
                Ui.Call(v, "ReportToolStripMenuItemClick", null, EventArgs.Empty);
            });
            // The success message text is matched exactly as the program shows it.
            Assert.Contains("Succesfully exported", Ui.Messages);
            // The header and each row separate their fields with " , ", one line per shown row.
            Assert.Equal(new[]
            {
                "ID Number , First Name , Surname , Address , Postal Code , Contact Number , Email Address",
                u + "1 , Ann , " + u + "1 , 1 Quay Rd , 7000 , 0820000000 , ann@x.za",
                u + "2 , Ann , " + u + "2 , 1 Quay Rd , 7000 , 0820000000 , ann@x.za",
            }, File.ReadAllLines(path));
        }
    }
}
