/*
 * Drives the certificate screens through MainScreen's menu handlers: the reference dialog,
 * FormCertificates and FormSearch. It then reads COCDetails and COCMembers back with plain SQL.
 * Handlers are registered with Ui.When before the menu call that opens their form, and that call
 * hands them the form. Guard stores the first exception a handler throws in the static failure
 * field and closes any form left open, so the menu call can return. Rethrow then raises that
 * exception on the test after the main screen is disposed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace GARSANOR.Tests
{
    public class CertificateTests
    {
        /// <summary>
        /// Runs before each test, since xUnit builds a new instance per test.
        /// </summary>
        public CertificateTests()
        {
            TestEnvironment.Init();
        }

        /// <summary>File > New COC on the main screen: types the reference, then hands FormCertificates on.</summary>
        private static void NewCoc(string reference, Action<FormCertificates> handler)
        {
            // The reference dialog gets the reference typed and OK clicked; the certificate form
            // that follows goes to the guarded handler.
            Ui.When<FormCertificateReg>(reg => { Ui.Type(reg, "txtReference", reference); Ui.Click(reg, "btnOK"); });
            Ui.When(Guard(handler));
            using (var main = new MainScreen())
                Ui.Call(main, "newCOCToolStripMenuItem_Click", null, EventArgs.Empty);
            // Raised only after the using block, so a failed assertion inside the form ends the
            // test rather than the form's event code.
            Rethrow();
        }

        /// <summary>
        /// Static and shared by every helper here; it holds at most one exception and Rethrow
        /// clears it.
        /// </summary>
        private static Exception failure;

        /// <summary>A form its handler leaves open is closed; Rethrow raises the handler's failure on the test.</summary>
        private static Action<T> Guard<T>(Action<T> handler) where T : Form
        {
            // `failure ?? ex` keeps the first failure when several handlers throw; the Visible
            // check closes a form the handler did not close itself.
            return f => { try { handler(f); } catch (Exception ex) { failure = failure ?? ex; } if (f.Visible) f.Close(); };
        }

        private static void Rethrow()
        {
            Exception ex = failure;
            failure = null;
            // Capture and Throw keep the handler's original stack trace.
            if (ex != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw();
        }

        /// <summary>Search > certificate tab on the main screen; returns the rows found.</summary>
        private static DataTable Search(string radio, string text, Action<FormSearch> then = null)
        {
            DataTable found = null;
            Ui.When(Guard<FormSearch>(s =>
            {
                // Tab index 1 is the certificate tab; the radio button picks which field is
                // searched.
                Ui.Get<TabControl>(s, "tabControl1").SelectedIndex = 1;
                Ui.Get<RadioButton>(s, radio).Checked = true;
                Ui.Type(s, "txtCOCSearchBox", text);
                Ui.Call(s, "btnSearchCOC_Click", null, EventArgs.Empty);
                // A copy of the result table is kept, so it is still readable after the search
                // form closes.
                found = Ui.Get<DataTable>(s, "newTableCoc").Copy();
                // With a then callback, the form stays open for it, and Guard closes it if the
                // callback does not.
                if (then != null) then(s); else s.Close();
            }));
            using (var main = new MainScreen())
                Ui.Call(main, "searchToolStripMenuItem_Click", null, EventArgs.Empty);
            Rethrow();
            return found;
        }

        private static DataTable Details(string reference)
        {
            // COCDetails rows for one reference; the reference goes into the SQL text as is.
            return ClassExternal.GetDataTable("SELECT * FROM COCDetails WHERE GARSANOR_REF = '" + reference + "'");
        }

        private static int Members(string reference)
        {
            return ClassExternal.GetDataTable("SELECT * FROM COCMembers WHERE GARSANOR_Ref = '" + reference + "'").Rows.Count;
        }

        /// <summary>
        /// Shorthand for Ui.Get restricted to controls.
        /// </summary>
        private static T C<T>(Form f, string name) where T : Control
        {
            return Ui.Get<T>(f, name);
        }

        [Fact]
        public void NewCertificateIsFoundByTheCertificateSearch()
        {
            string reference = TestEnvironment.Unique("CN"), id = TestEnvironment.Unique("8001");
            Ui.Run(() =>
            {
                Ui.Reset();
                NewCoc(reference, f =>
                {
                    Assert.True(f.IsNewRecord);
                    Assert.Equal(reference, C<TextBox>(f, "txtGarsanorRef").Text);
                    Ui.Type(f, "txtSamsaRef", "S" + reference);
                    Ui.Type(f, "txtName", "Anna");
                    Ui.Type(f, "txtSurname", "Smit" + reference);
                    Ui.Type(f, "txtIDNumber", id);
                    Ui.Click(f, "btnSave");
                });
                // No message box was shown while saving.
                Assert.Empty(Ui.Messages);
                // One search for each of the four radio buttons. The surname search is typed as
                // lowercase first name and surname together, e.g. "anna smitcn…" for Anna Smit…,
                // so it must match case-insensitively across both fields.
                foreach (var by in new[] { Tuple.Create("rbGarsanorRef", reference), Tuple.Create("rbSamsaRef", "S" + reference),
                    Tuple.Create("rbSurname", "anna smit" + reference.ToLower()), Tuple.Create("rbIDNumber", id) })
                    Assert.Single(Search(by.Item1, by.Item2).Select("GARSANOR_REF = '" + reference + "'"));

                // A double-click on the found row opens the stored certificate.
                string surname = null;
                Search("rbGarsanorRef", reference, s =>
                {
                    // The second search keeps its form open so the double-click can open the
                    // stored record; the surname is read before closing.
                    Ui.When(Guard<FormCertificates>(f => { Assert.False(f.IsNewRecord); surname = C<TextBox>(f, "txtSurname").Text; f.Close(); }));
                    var grid = Ui.Get<DataGridView>(s, "dgvCOCGrid");
                    // The current cell is set on the first row before the double-click handler
                    // runs.
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Ui.Call(s, "dgvCOCGrid_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
                });
                Assert.Equal("Smit" + reference, surname);
            });
        }

        [Fact]
        public void KnownReferenceOpensFilledAndAnEditUpdatesThatRecordOnly()
        {
            string reference = TestEnvironment.Unique("CK"), other = TestEnvironment.Unique("CO");
            foreach (string r in new[] { reference, other })
            {
                // Two certificates are stored, so the edit can be shown to touch only its own. The
                // parameters in order are the reference, dive true, surf false and three dates;
                // DATE_SENT_TO_SAMSA stays NULL.
                TestEnvironment.Execute("INSERT INTO COCMembers (GARSANOR_Ref) VALUES (@p0)", r);
                TestEnvironment.Execute("INSERT INTO COCDetails (GARSANOR_REF, SAMSA_REF, SAMSA_CERT, NAME, SURNAME, ID_NUMBER, EMAIL_ADDRESS, CONTACT_H, CONTACT_C, CONTACT_W, CATEGORY, [TYPE], ENDORSEMENTDIVE, ENDORSEMENTSURF, EXAMINOR, CAPTURED_BY, DATE_APPLICATION_RECIEVED, DATE_SENT_TO_EXAMINOR, DATE_SENT_TO_SAMSA, DATE_SAMSA_CERT_ISSUED) " +
                    "VALUES (@p0, 'SR1', 'SC1', 'Ben', 'Dube', '7001015800081', 'ben@example.org', '0211', '0822', '0313', 'Skipper', 'Day', @p1, @p2, 'Exam One', 'clerk', @p3, @p4, NULL, @p5)",
                    r, true, false, new DateTime(2023, 2, 1), new DateTime(2023, 3, 1), new DateTime(2023, 4, 1));
            }
            Ui.Run(() =>
            {
                Ui.Reset();
                NewCoc(reference, f =>
                {
                    Assert.False(f.IsNewRecord);
                    // An existing record loads with its positive COCID and is not new.
                    Assert.True(f.COCID > 0);
                    // The reference was chosen before the form opened: it cannot be changed here.
                    Assert.True(C<TextBox>(f, "txtGarsanorRef").ReadOnly);
                    // Expected values follow the control names in the same order.
                    Assert.Equal(new[] { reference, "SR1", "SC1", "Ben", "Dube", "7001015800081", "ben@example.org", "0211", "0822", "0313", "Skipper", "Day", "Exam One", "clerk" },
                        Array.ConvertAll(new[] { "txtGarsanorRef", "txtSamsaRef", "txtSamsaCert", "txtName", "txtSurname", "txtIDNumber", "txtEmail", "txtContactH", "txtContactC", "txtContactW", "txtCategory", "txtType", "txtExaminor", "txtCapturedBy" }, n => C<TextBox>(f, n).Text));
                    Assert.True(C<CheckBox>(f, "chkDive").Checked);
                    Assert.False(C<CheckBox>(f, "chkSurf").Checked);
                    var received = C<DateTimePicker>(f, "dtpApplicationReceived");
                    Assert.True(received.Checked);
                    Assert.Equal(new DateTime(2023, 2, 1), received.Value.Date);
                    Assert.Equal(new DateTime(2023, 3, 1), C<DateTimePicker>(f, "dtpSentToExaminor").Value.Date);
                    Assert.Equal(new DateTime(2023, 4, 1), C<DateTimePicker>(f, "dtpSamsaCertIssued").Value.Date);
                    var toSamsa = C<DateTimePicker>(f, "dtpSentToSamsa");
                    // The NULL date shows as an unchecked picker.
                    Assert.False(toSamsa.Checked);

                    Ui.Type(f, "txtSurname", "Dube-Nkosi");
                    C<CheckBox>(f, "chkSurf").Checked = true;
                    // Value is set before Checked, so the picker saves 15 February 2023.
                    toSamsa.Value = new DateTime(2023, 2, 15);
                    toSamsa.Checked = true;
                    Ui.Click(f, "btnSave");
                });
                Assert.Empty(Ui.Messages);
            });
            DataTable mine = Details(reference), theirs = Details(other);
            Assert.Equal(1, mine.Rows.Count);
            Assert.Equal("Dube-Nkosi", mine.Rows[0]["SURNAME"]);
            // An untouched field keeps its stored value after the update.
            Assert.Equal("ben@example.org", mine.Rows[0]["EMAIL_ADDRESS"]);
            Assert.True(Convert.ToBoolean(mine.Rows[0]["ENDORSEMENTSURF"]));
            Assert.Equal(new DateTime(2023, 2, 15), Convert.ToDateTime(mine.Rows[0]["DATE_SENT_TO_SAMSA"]));
            Assert.Equal(new DateTime(2023, 2, 1), Convert.ToDateTime(mine.Rows[0]["DATE_APPLICATION_RECIEVED"]));
            // Saving a known reference adds no second member row.
            Assert.Equal(1, Members(reference));
            Assert.Equal("Dube", theirs.Rows[0]["SURNAME"]);
            // The other certificate keeps its surname and surf flag.
            Assert.False(Convert.ToBoolean(theirs.Rows[0]["ENDORSEMENTSURF"]));
        }

        [Fact]
        public void MemberWithoutDetailsOpensAsNewAndSavesOnce()
        {
            string reference = TestEnvironment.Unique("CM");
            // Member row only, no details: the form must open as new and the save must add exactly
            // one details row.
            TestEnvironment.Execute("INSERT INTO COCMembers (GARSANOR_Ref) VALUES (@p0)", reference);
            Ui.Run(() =>
            {
                Ui.Reset();
                NewCoc(reference, f =>
                {
                    Assert.True(f.IsNewRecord);
                    Ui.Type(f, "txtName", "Cara");
                    Ui.Type(f, "txtSurname", "Meyer");
                    Ui.Type(f, "txtIDNumber", "6505055000082");
                    Ui.Click(f, "btnSave");
                });
                Assert.Empty(Ui.Messages);
            });
            Assert.Equal(1, Details(reference).Rows.Count);
            Assert.Equal(1, Members(reference));
        }

        [Fact]
        public void CertificateWithoutSurnameIsRefusedAndNotWritten()
        {
            string reference = TestEnvironment.Unique("CS");
            bool stayedOpen = false;
            Ui.Run(() =>
            {
                Ui.Reset();
                NewCoc(reference, f =>
                {
                    Ui.Type(f, "txtName", "Dan");
                    Ui.Type(f, "txtIDNumber", "9001015800085");
                    Ui.Click(f, "btnSave");
                    // Read between Save and Cancel: the form must still be open after the refused
                    // save.
                    stayedOpen = f.Visible;
                    Ui.Click(f, "btnCancel");
                });
            });
            Assert.True(stayedOpen);
            // Exactly one message, and it names the surname.
            Assert.Contains("surname", Assert.Single(Ui.Messages), StringComparison.OrdinalIgnoreCase);
            // The refused save writes neither table.
            Assert.Equal(0, Details(reference).Rows.Count);
            Assert.Equal(0, Members(reference));
        }

        [Fact]
        public void EmptyReferenceIsRefused()
        {
            bool opened = false, stayedOpen = false;
            Ui.Run(() =>
            {
                Ui.Reset();
                // A whitespace-only reference must be refused; the handler closes the dialog
                // itself because OK leaves it open.
                Ui.When<FormCertificateReg>(reg => { Ui.Type(reg, "txtReference", "  "); Ui.Click(reg, "btnOK"); stayedOpen = reg.Visible; reg.Close(); });
                // Records whether the certificate form opened at all.
                Ui.When<FormCertificates>(f => { opened = true; f.Close(); });
                using (var main = new MainScreen())
                    Ui.Call(main, "newCOCToolStripMenuItem_Click", null, EventArgs.Empty);
            });
            Assert.True(stayedOpen);
            Assert.False(opened);
            Assert.Contains("reference", Assert.Single(Ui.Messages), StringComparison.OrdinalIgnoreCase);
        }
    }
}
