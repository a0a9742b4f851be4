/*
 * Drives the new-certificate flow through the real forms and then checks the database rows it
 * leaves behind. Each test registers a handler per form type with Ui.When and opens FormBoatReg
 * inside Ui.Run, so the handlers act on each form as the program opens it. The messages gathered
 * in Ui.Messages are checked afterwards. The constructor resets Ui before every test, so handlers
 * and messages from one test do not carry into the next. Registration numbers, ID numbers and
 * surveyor numbers come from TestEnvironment.Unique, so tests sharing one database only ever query
 * their own rows.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GARSANOR.Tests
{
    /// <summary>
    /// New COF: FormBoatReg → FormBoat (Verify) → FormSurvey, as the program joins them.
    /// </summary>
    public class NewCofTests
    {
        public NewCofTests()
        {
            TestEnvironment.Init();
            Ui.Reset();
        }

        /// <summary>
        /// Runs a query and fails the test with ClassExternal.Message when the result is null, so
        /// callers can read Rows without a null check.
        /// </summary>
        private static DataTable Rows(string sql)
        {
            DataTable d = ClassExternal.GetDataTable(sql);
            Assert.True(d != null, ClassExternal.Message);
            return d;
        }

        /// <summary>
        /// Inserts a fresh surveyor for the survey form's cbSurveyor and returns its number, which
        /// later queries use to find that surveyor's surveys.
        /// </summary>
        private static string Surveyor()
        {
            string no = TestEnvironment.Unique("S");
            TestEnvironment.Execute("INSERT INTO Surveyor (Surveyor_No, Name, Surname) VALUES (@p0, 'Sam', 'Sounder')", no);
            return no;
        }

        /// <summary>Fills every field Verify checks with a valid value.</summary>
        private static void Fill(FormBoat b, string idNo)
        {
            string[] f = { "txtSurname", "Smith", "txtInitials", "Jo", "txtIDNo", idNo, "txtPhone1", "082", "txtPhone2", "1234567",
                "txtCode", "8001", "txtEmail", "jo@example.com", "txtPOBox", "1 Quay Rd", "txtLength", "5.5", "txtWidth", "2.1",
                "txtManufacturer", "Ace", "txtTradeName", "Gull", "txtMake1", "Yamaha", "txtHP1", "9.9", "txtYear1", "Y1",
                "txtSerial", "SN1", "txtToken", "T1", "txtMaxCrew", "4", "txtMaxInland", "6", "txtMaxSea", "5",
                "txtpercentage", "100", "txtHull", "Red" };
            // The array alternates control name and text, so stepping by two pairs each name with
            // the value after it.
            for (int i = 0; i < f.Length; i += 2)
                Ui.Type(b, f[i], f[i + 1]);
            // Index 0 is a valid choice in each of these combo boxes, so no lookup of codes is
            // needed.
            foreach (string c in new[] { "cbVesselType", "cbHullType", "comboBox1", "cbCategory", "combobuoyancy" })
                Ui.Get<ComboBox>(b, c).SelectedIndex = 0;
        }

        /// <summary>
        /// Enters the registration in FormBoatReg, lets edit change FormBoat, accepts it and saves
        /// the survey; no message may appear.
        /// </summary>
        private static void NewCof(string reg, Action<FormBoat> edit, string surveyor)
        {
            // The handlers are registered before FormBoatReg is shown. Each runs when its form
            // opens: the registration form opens FormBoat, and accepting FormBoat opens
            // FormSurvey.
            Ui.Run(() =>
            {
                Ui.When<FormBoatReg>(r => { Ui.Type(r, "txtRegNo", reg); Ui.Click(r, "btnOK"); });
                Ui.When<FormBoat>(b => { edit(b); Ui.Click(b, "btnAccept"); });
                Ui.When<FormSurvey>(s =>
                {
                    // The surveyor is chosen by value, which must be a Surveyor_No that already
                    // exists, such as one returned by Surveyor().
                    Ui.Get<ComboBox>(s, "cbSurveyor").SelectedValue = surveyor;
                    Ui.Get<ComboBox>(s, "cbStatus").SelectedIndex = 0;
                    Ui.Click(s, "btnSave");
                });
                // The using block disposes the dialog after ShowDialog returns.
                using (var f = new FormBoatReg())
                    f.ShowDialog();
            });
            // Any validation or query message means the flow stopped before saving, so an empty
            // list is the check that all three forms completed.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void NewBoatOwnerAndSurveyOnANewDatabaseLandOnThatBoat()
        {
            // A database of its own, so this is the very first boat (IDENT_CURRENT is the seed).
            int port = TestEnvironment.Port;
            // Moving the database file aside before the restart gives the server a new database,
            // so this boat's Boat_ID is the first one issued.
            string aside = TestEnvironment.DatabaseFile + ".aside";
            TestEnvironment.StopServer();
            File.Move(TestEnvironment.DatabaseFile, aside);
            try
            {
                // The same port is reused so TestEnvironment keeps pointing at the restarted
                // server.
                TestEnvironment.StartServer(port);
                string reg = TestEnvironment.Unique("NEW"), id = TestEnvironment.Unique("ID"), sv = Surveyor();
                // The ID number is new to this database, so FormBoat has to create the owner as
                // well as the boat.
                NewCof(reg, b => Fill(b, id), sv);

                DataTable boat = Rows("SELECT Boat_ID FROM vwActiveBoats WHERE Registration_No='" + reg + "'");
                Assert.Equal(1, boat.Rows.Count);
                // Fill types "Smith" into txtSurname, and the owner row is looked up by the ID
                // number typed into txtIDNo.
                Assert.Equal("Smith", Rows("SELECT Surname FROM Owner WHERE ID_No='" + id + "'").Rows[0][0]);
                DataTable survey = Rows("SELECT Status_Name, Captured_By FROM vwSurveys WHERE Registration_No='" + reg + "'");
                Assert.Equal(1, survey.Rows.Count);
                Assert.Equal("Passed", survey.Rows[0][0]);
                // Captured_By is expected to hold the Windows user name of whoever runs the tests.
                Assert.Equal(Environment.UserName, survey.Rows[0][1]);
                // Joining through the surveyor's number checks that the survey points at the same
                // Boat_ID that the active-boats view returns.
                Assert.Equal(boat.Rows[0]["Boat_ID"].ToString(), Rows("SELECT Boat_ID FROM Surveys WHERE Surveyor_No='" + sv + "'").Rows[0][0].ToString());
            }
            finally
            {
                // The finally block runs even when an assertion fails. It discards the temporary
                // database and restores the shared one, so later tests find their data.
                TestEnvironment.StopServer();
                File.Delete(TestEnvironment.DatabaseFile);
                File.Move(aside, TestEnvironment.DatabaseFile);
                TestEnvironment.StartServer(port);
            }
        }

        [Fact]
        public void NewOwnerIdAddsAnActiveRowAndAColourChangeUpdatesItInPlace()
        {
            string reg = TestEnvironment.Unique("MAJ"), sv = Surveyor();
            string id1 = TestEnvironment.Unique("ID"), id2 = TestEnvironment.Unique("ID");
            // Ordering by Boat_ID puts the oldest row first, which the index-based checks below
            // depend on.
            string boats = "SELECT Boat_ID, Owner_ID, Is_Active, Hull_Colour FROM Boats WHERE Registration_No='" + reg + "' ORDER BY Boat_ID";
            NewCof(reg, b => Fill(b, id1), sv);

            // The second run types only a new ID number; every other field keeps the value loaded
            // from the stored boat.
            NewCof(reg, b => Ui.Type(b, "txtIDNo", id2), sv);
            DataTable major = Rows(boats);
            // A new owner ID keeps the old row, marked inactive, and adds a new active row
            // carrying the new Owner_ID.
            Assert.Equal(2, major.Rows.Count);
            Assert.False((bool)major.Rows[0]["Is_Active"]);
            Assert.True((bool)major.Rows[1]["Is_Active"]);
            Assert.Equal(id2, major.Rows[1]["Owner_ID"]);
            Assert.Equal(1, Rows("SELECT ID_No FROM Owner WHERE ID_No='" + id2 + "'").Rows.Count);

            // A change of hull colour alone leaves the row count at two.
            NewCof(reg, b => Ui.Type(b, "txtHull", "Blue"), sv);
            DataTable minor = Rows(boats);
            Assert.Equal(2, minor.Rows.Count);
            // The Boat_ID is the same as after the owner change, so the active row was updated
            // rather than replaced.
            Assert.Equal(major.Rows[1]["Boat_ID"], minor.Rows[1]["Boat_ID"]);
            Assert.True((bool)minor.Rows[1]["Is_Active"]);
            Assert.Equal("Blue", minor.Rows[1]["Hull_Colour"]);
            // Each survey is on the row that was active when it was taken.
            Assert.Equal(3, Rows("SELECT Survey_No FROM vwSurveys WHERE Registration_No='" + reg + "'").Rows.Count);
            // The second and third surveys were taken while the newest row was active, so two
            // surveys sit on it and the first stays on the retired row.
            Assert.Equal(2, Rows("SELECT Survey_No FROM Surveys WHERE Boat_ID=" + minor.Rows[1]["Boat_ID"]).Rows.Count);
        }

        [Fact]
        public void ValidateRefusesEmptySurnameAndShortAreaCodeAndNothingIsWritten()
        {
            string reg = TestEnvironment.Unique("BAD"), id = TestEnvironment.Unique("ID");
            // boatStayedOpen starts true and is combined with &=, so it can only turn false.
            // regStayedOpen starts false and only becomes true if the form is read as visible.
            bool regStayedOpen = false, boatStayedOpen = true;
            Ui.Run(() =>
            {
                Ui.When<FormBoatReg>(r =>
                {
                    Ui.Type(r, "txtRegNo", reg);
                    Ui.Click(r, "btnOK");
                    // This is read after the OK click returns, when FormBoat has already been
                    // handled; the registration form is expected to still be showing.
                    regStayedOpen = r.Visible;
                    Ui.Click(r, "btnCancel");
                });
                Ui.When<FormBoat>(b =>
                {
                    Fill(b, id);
                    // Clearing only the surname should raise one message about it and keep
                    // FormBoat open.
                    Ui.Type(b, "txtSurname", "");
                    Ui.Click(b, "btnAccept");
                    Ui.Type(b, "txtSurname", "Smith");
                    // "08" is one digit short of the three-digit area code that Fill types
                    // ("082"), so the second attempt fails on that check instead.
                    Ui.Type(b, "txtPhone1", "08");
                    Ui.Click(b, "btnAccept");
                    // Cancelling afterwards ends the flow, and nothing must have been written to
                    // the database.
                    boatStayedOpen &= b.Visible;
                    Ui.Click(b, "btnCancel");
                });
                using (var f = new FormBoatReg())
                    f.ShowDialog();
            });
            // Exactly one message per refused attempt, in the order of the clicks.
            Assert.Equal(2, Ui.Messages.Count);
            Assert.Contains("Surname", Ui.Messages[0]);
            Assert.Contains("area code", Ui.Messages[1]);
            Assert.True(boatStayedOpen);
            Assert.True(regStayedOpen);
            Assert.Equal(0, Rows("SELECT Boat_ID FROM Boats WHERE Registration_No='" + reg + "'").Rows.Count);
            Assert.Equal(0, Rows("SELECT ID_No FROM Owner WHERE ID_No='" + id + "'").Rows.Count);
        }

        [Fact]
        public void AFailedStatementOrACancelledSurveyWritesNothingAndReturnsToFormBoat()
        {
            string reg = TestEnvironment.Unique("CAN"), id = TestEnvironment.Unique("ID"), sv = Surveyor();
            // finished starts true, so the assertion only passes if IsFinnished is read as false
            // after the failed save.
            bool boatShownAgain = false, finished = true;
            Ui.Run(() =>
            {
                Ui.When<FormBoatReg>(r => { Ui.Type(r, "txtRegNo", reg); Ui.Click(r, "btnOK"); Ui.Click(r, "btnCancel"); });
                Ui.When<FormBoat>(b =>
                {
                    Fill(b, id);
                    Ui.Click(b, "btnAccept");
                    boatShownAgain = b.Visible;
                    Ui.Click(b, "btnCancel");
                });
                Ui.When<FormSurvey>(s =>
                {
                    // Saving with no surveyor chosen gives the first message, a check made before
                    // anything runs on the database.
                    Ui.Click(s, "btnSave");
                    Ui.Get<ComboBox>(s, "cbSurveyor").SelectedValue = sv;
                    Ui.Get<ComboBox>(s, "cbStatus").SelectedIndex = 1;
                    // Replacing OwnerQueryString with a statement against a missing table makes
                    // the save fail on the database call.
                    s.OwnerQueryString = "INSERT INTO NoSuchTable (X) VALUES (1)";
                    Ui.Click(s, "btnSave");
                    // IsFinnished is read before cancelling; it must stay false after the failed
                    // save.
                    finished = s.IsFinnished;
                    Ui.Click(s, "btnCancel");
                });
                using (var f = new FormBoatReg())
                    f.ShowDialog();
            });
            Assert.Equal(2, Ui.Messages.Count);
            Assert.Contains("surveyor", Ui.Messages[0]);
            // The second message is exactly ClassExternal.Message, so the form shows the database
            // layer's own error text.
            Assert.Equal(ClassExternal.Message, Ui.Messages[1]);
            Assert.False(finished);
            Assert.True(boatShownAgain);
            // Neither the boat nor any survey may remain after the failed statement and the
            // cancels, so both checks expect zero rows.
            Assert.Equal(0, Rows("SELECT Boat_ID FROM Boats WHERE Registration_No='" + reg + "'").Rows.Count);
            Assert.Equal(0, Rows("SELECT Survey_No FROM Surveys WHERE Surveyor_No='" + sv + "'").Rows.Count);
        }

        [Fact]
        public void ABoatIdLookupThatFindsNoRowStopsAtItsMessageWithoutASurvey()
        {
            string reg = TestEnvironment.Unique("GONE"), id = TestEnvironment.Unique("ID"), sv = Surveyor();
            // The first run leaves one active boat with one survey for this registration.
            NewCof(reg, b => Fill(b, id), sv);
            bool surveyOpened = false;
            Ui.Run(() =>
            {
                Ui.When<FormBoatReg>(r => { Ui.Type(r, "txtRegNo", reg); Ui.Click(r, "btnOK"); });
                Ui.When<FormBoat>(b =>
                {
                    // Another user retires the active row while this one is open.
                    TestEnvironment.Execute("UPDATE Boats SET Is_Active = 0 WHERE Registration_No = @p0", reg);
                    // With no active row left, the Boat_ID lookup after Accept finds nothing, so
                    // the form shows its query error and FormSurvey is never opened.
                    Ui.Click(b, "btnAccept");
                });
                Ui.When<FormSurvey>(s => { surveyOpened = true; Ui.Click(s, "btnCancel"); });
                using (var f = new FormBoatReg())
                    f.ShowDialog();
            });
            // The expected text matches the form's message character for character, spelling
            // included.
            Assert.Equal(new[] { "An unexpected error occured with the Data Query" }, Ui.Messages);
            Assert.False(surveyOpened);
            // Only the survey from the first run exists.
            Assert.Equal(1, Rows("SELECT Survey_No FROM vwSurveys WHERE Registration_No='" + reg + "'").Rows.Count);
        }

        [Fact]
        public void FormBoatRegLoadsTheStoredBoatIntoFormBoat()
        {
            string reg = TestEnvironment.Unique("OLD"), id = TestEnvironment.Unique("ID");
            // The phone number is stored as one string, which FormBoat splits into a three-digit
            // code and the rest: "0219876543" shows as "021" and "9876543".
            TestEnvironment.Execute("INSERT INTO Owner (ID_No, Name, Surname, Address, Code, Phone, Email) VALUES (@p0, 'Ann', 'Lee', 'Box 9', '7441', '0219876543', 'ann@example.com')", id);
            // Dimensions holds length and width separated by semicolons, so "6.2;2.4;" shows as
            // 6.2 and 2.4.
            TestEnvironment.Execute("INSERT INTO Boats (Registration_No, Verification_Token, Vessel_Type, Dimensions, Hull_Type, Manufacturer, Trade_Name, Hull_Colour, Deck_Colour, Structure_Colour, Owner_ID, Is_Active, Category, Max_Crew, Max_Inland, Max_Sea, Make1, HP1, Motor_Serial1, Make2, HP2, Motor_Serial2, Bouyancy_Cert, Boyancy, Serial_No, HP_CC1, HP_CC2) " +
                "VALUES (@p0, 'TK9', 4, '6.2;2.4;', 2, 'Ace', 'Tern', 'White', 'Grey', 'Blue', @p1, 1, 3, 5, 7, 3, 'Suzuki', '40', 'M1', 'Honda', '15', 'M2', 0, '85', 'HS9', 2, 2)", reg, id);
            string shown = null;
            Ui.Run(() =>
            {
                // The OK click opens FormBoat. Cancel then closes the registration form once
                // FormBoat has been handled.
                Ui.When<FormBoatReg>(r => { Ui.Type(r, "txtRegNo", reg); Ui.Click(r, "btnOK"); Ui.Click(r, "btnCancel"); });
                Ui.When<FormBoat>(b =>
                {
                    // Setting shown to an empty string tells a FormBoat that opened without
                    // controls apart from one that never opened, where shown stays null.
                    shown = "";
                    foreach (string t in new[] { "txtRegNo", "txtSurname", "txtInitials", "txtIDNo", "txtPhone1", "txtPhone2", "txtPOBox", "txtCode", "txtEmail",
                        "txtLength", "txtWidth", "txtManufacturer", "txtTradeName", "txtMake1", "txtHP1", "txtYear1", "txtMake2", "txtHP2", "txtYear2",
                        "txtHull", "txtDeck", "txtSuperstructure", "txtSerial", "txtToken", "txtMaxCrew", "txtMaxInland", "txtMaxSea", "txtpercentage" })
                        shown += Ui.Get<Control>(b, t).Text + "|";
                    foreach (string c in new[] { "cbVesselType", "cbHullType", "cbCategory", "comboBox1", "comboBox2", "combobuoyancy" })
                        shown += Ui.Get<ComboBox>(b, c).SelectedIndex + "|";
                    Ui.Click(b, "btnCancel");
                });
                using (var f = new FormBoatReg())
                    f.ShowDialog();
            });
            // The expected text traces stored columns to controls: Name "Ann" appears in
            // txtInitials, Motor_Serial1 "M1" in txtYear1, and Boyancy "85" in txtpercentage. The
            // first combo boxes show stored codes one lower as indexes, for example Vessel_Type 4
            // as index 3.
            Assert.Equal(reg + "|Lee|Ann|" + id + "|021|9876543|Box 9|7441|ann@example.com|6.2|2.4|Ace|Tern|Suzuki|40|M1|Honda|15|M2|" +
                "White|Grey|Blue|HS9|TK9|5|7|3|85|3|1|2|1|1|1|", shown);
        }
    }
}
