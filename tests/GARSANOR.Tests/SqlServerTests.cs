/*
 * Runs SQL against the test server through ClassExternal, the same path the program takes. It
 * checks that written values come back with their .NET types, and that failures give null, false
 * or -1 with the server's error text. It also checks surveyor lookup and the query that predicts
 * the next boat ID. Rows get unique registration or surveyor numbers because all tests share one
 * database file.
 */
using System;
using System.Data;
using Xunit;

namespace GARSANOR.Tests
{
    /// <summary>
    /// The SQL Server stand-in as the program reaches it: through ClassExternal and Mono's SqlClient.
    /// </summary>
    public class SqlServerTests
    {
        /// <summary>
        /// Adds the increment to the current identity to get the next Boat_ID, as a one-row,
        /// one-column result that getBoatID reads. With a current value of 41 and an increment of
        /// 1, it gives 42.
        /// </summary>
        private const string NextBoatId = "SELECT IDENT_INCR(TABLE_NAME) + IDENT_CURRENT(TABLE_NAME) AS Next_Identity FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Boats'";

        public SqlServerTests()
        {
            TestEnvironment.Init();
        }

        [Fact]
        public void RowWrittenWithExecuteSqlComesBackWithItsTypes()
        {
            // The prefix plus eight upper-case hex digits keeps this row apart from any other
            // test's rows.
            string reg = TestEnvironment.Unique("SQL");
            // The doubled apostrophe escapes a quote inside the SQL literal; it must come back as
            // a single one.
            Assert.True(ClassExternal.ExecuteSQL("INSERT INTO Boats (Registration_No, Is_Active, Max_Crew, Trade_Name) VALUES ('" + reg + "', 'true', 4, 'O''Brien')"));
            // INSERT ... SELECT finds the boat by its registration, so its generated Boat_ID never
            // has to be read first.
            Assert.True(ClassExternal.ExecuteSQL("INSERT INTO Surveys (Boat_ID, D_Date, Surveyor_No) SELECT Boat_ID, '2024-03-05 14:30:00', 'S1' FROM Boats WHERE Registration_No = '" + reg + "'"));

            DataTable dt = ClassExternal.GetDataTable("SELECT Boats.Boat_ID, Is_Active, Max_Crew, Trade_Name, D_Date, Motor_Serial1 FROM Boats INNER JOIN Surveys ON Boats.Boat_ID = Surveys.Boat_ID WHERE Registration_No = '" + reg + "'");
            Assert.Equal(1, dt.Rows.Count);
            DataRow row = dt.Rows[0];
            // Each column must map to its CLR type: identity to int, the bit written as 'true' to
            // bool, and the date string to DateTime. A column never written comes back as DBNull.
            Assert.IsType<int>(row["Boat_ID"]);
            Assert.Equal(true, row["Is_Active"]);
            Assert.Equal(4, row["Max_Crew"]);
            Assert.Equal("O'Brien", row["Trade_Name"]);
            Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), row["D_Date"]);
            Assert.Equal(DBNull.Value, row["Motor_Serial1"]);

            // A query that matches nothing gives an empty table, not null; null is kept for
            // failures.
            Assert.Equal(0, ClassExternal.GetDataTable("SELECT Boat_ID FROM Boats WHERE Registration_No = 'none" + reg + "'").Rows.Count);
        }

        [Fact]
        public void FailingStatementsLeaveTheServerMessage()
        {
            // The message stored after each failure must name the missing table or column.
            Assert.Null(ClassExternal.GetDataTable("SELECT Missing FROM NoSuchTable"));
            Assert.Contains("NoSuchTable", ClassExternal.Message);
            Assert.False(ClassExternal.ExecuteSQL("INSERT INTO Boats (NoSuchColumn) VALUES (1)"));
            Assert.Contains("NoSuchColumn", ClassExternal.Message);
            Assert.Equal(-1, ClassExternal.getBoatID("SELECT Boat_ID FROM NoSuchTable"));
        }

        [Fact]
        public void CheckSurveyorExistsKnowsOnlyStoredNumbers()
        {
            string no = TestEnvironment.Unique("S");
            // Passed as @p0 through TestEnvironment.Execute rather than concatenated.
            TestEnvironment.Execute("INSERT INTO Surveyor (Surveyor_No, Name, Surname) VALUES (@p0, 'Ann', 'Smit')", no);
            Assert.True(ClassExternal.checkSurveyorExists(no));
            // A stored number with one character added must not match.
            Assert.False(ClassExternal.checkSurveyorExists(no + "X"));
        }

        [Fact]
        public void NextIdentityQueryGivesTheIdTheNextBoatReceives()
        {
            // On a table that never had a row IDENT_CURRENT gives the seed, so one boat goes in first.
            ClassExternal.ExecuteSQL("INSERT INTO Boats (Registration_No, Is_Active) VALUES ('" + TestEnvironment.Unique("ID") + "', 'false')");
            // Taken before the insert; it must equal the ID that insert then receives, and the
            // query must then move one higher.
            int predicted = ClassExternal.getBoatID(NextBoatId);
            string reg = TestEnvironment.Unique("ID");
            ClassExternal.ExecuteSQL("INSERT INTO Boats (Registration_No, Is_Active) VALUES ('" + reg + "', 'true')");
            int actual = ClassExternal.getBoatID("SELECT Boat_ID FROM Boats WHERE Registration_No = '" + reg + "'");
            Assert.Equal(actual, predicted);
            Assert.Equal(actual + 1, ClassExternal.getBoatID(NextBoatId));
        }
    }
}
