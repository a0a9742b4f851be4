/*
 * Wraps a SQL Server database and a PDF form template in static helpers for the rest of the
 * program. Lookups, queries and exports report failure through their return value (false, -1 or
 * null) rather than by throwing, and put the exception text in one shared field that callers read
 * through Message. GetTableForExport copies a grid into a DataTable that ExportToCSV can write as
 * text. printsurvey fetches one survey row through GetDataTable and stamps its fields onto page 1
 * of the template at fixed positions. Every connection uses a single connection string read once,
 * when the class is first used.
 */
using System;
using System.Data;
using GARSANOR.Properties;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;


namespace GARSANOR
{
    public static class ClassExternal
    {
        /// <summary>
        /// Read from Functions.SqlConnStr once, when the class is initialized, so a later change to
        /// that value does not reach these methods. Every method here opens its connections with
        /// this string, and ExecuteSQL reaches it through the DBConnStr property.
        /// </summary>
        private static string dBConnStr = Functions.SqlConnStr;
        /// <summary>
        /// Holds the text of the most recent failure from any method here. It starts empty and is
        /// not cleared on success, so after a true result it may still hold an older error.
        /// </summary>
        private static string message = string.Empty;

        /// <summary>
        /// Looks up Surveyor_No through a parameter, so the value is sent as data and not spliced
        /// into the SQL. It returns true when at least one row matches. A null argument is sent as
        /// an empty string. A query failure leaves the table empty, so failure and "not found" both
        /// return false, and only Message tells them apart.
        /// </summary>
        public static bool checkSurveyorExists(string SQLStr)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection connDB = new SqlConnection(dBConnStr))
                {
                    using (SqlCommand SQlScMd = new SqlCommand("SELECT Surveyor_No FROM Surveyor WHERE Surveyor_No=@SurveyorNo", connDB))
                    {
                        SQlScMd.Parameters.AddWithValue("@SurveyorNo", (object)SQLStr ?? string.Empty);
                        using (SqlDataAdapter SqlDa = new SqlDataAdapter(SQlScMd))
                        {
                            // The adapter opens and closes the connection itself around Fill,
                            // which is why no Open call appears.
                            SqlDa.Fill(dt);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                message = e.Message;
            }

            // dt was created before the try, so this still works after a failure and gives false
            // for the empty table.
            return (dt.Rows.Count > 0);

        }

        /// <summary>
        /// Same rule as checkSurveyorExists, applied to GARSANOR_Ref in COCMembers. Errors and "not
        /// found" both return false.
        /// </summary>
        public static bool checkGARSANORExists(string SQLStr)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection connDB = new SqlConnection(dBConnStr))
                {
                    using (SqlCommand SQlScMd = new SqlCommand("SELECT GARSANOR_Ref FROM COCMembers WHERE GARSANOR_Ref=@Ref", connDB))
                    {
                        SQlScMd.Parameters.AddWithValue("@Ref", (object)SQLStr ?? string.Empty);
                        using (SqlDataAdapter SqlDa = new SqlDataAdapter(SQlScMd))
                        {
                            SqlDa.Fill(dt);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                message = e.Message;
            }

            return (dt.Rows.Count > 0);

        }

        /// <summary>
        /// Runs the given text as a non-query exactly as passed, so the caller supplies the whole
        /// statement and every value in it. True means only that the statement ran without an
        /// exception. The number of rows affected is not checked, so an UPDATE that matches nothing
        /// still returns true.
        /// </summary>
        public static bool ExecuteSQL(string SQLStr)
        {
            using (SqlConnection connDB = new SqlConnection(DBConnStr))
            {
                try
                {
                    connDB.Open();
                    using (SqlCommand SQlScMd = new SqlCommand(SQLStr, connDB))
                    {
                        SQlScMd.CommandType = CommandType.Text;
                        SQlScMd.ExecuteNonQuery();
                        return true;
                    }
                }
                catch (Exception e)
                {
                    message = e.Message;
                    return false;
                }
                finally
                {
                    // Runs after either return value has been chosen, so the connection is closed
                    // on success and on failure alike.
                    connDB.Close();
                }
            }
        }
        /// <summary>
        /// Creates the file at path, or overwrites it, and writes one header line of column names
        /// followed by one line per row. Fields are joined by " , " (space, comma, space), so
        /// columns A and B with a row holding 1 and 2 give the lines "A , B" and "1 , 2". Each
        /// value is written through ToString, and a DBNull cell comes out as an empty field.
        /// </summary>
        public static bool ExportToCSV(DataTable dt, string path)
        {
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create))
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs))
                    {
                        // A table with no columns throws here. The catch then returns false, but
                        // FileMode.Create has already created or emptied the file.
                        string data = dt.Columns[0].ColumnName;

                        for (int i = 1; i < dt.Columns.Count; i++)
                        {
                            data = data + " , " + dt.Columns[i].ColumnName;
                        }
                        sw.WriteLine(data);

                        // With zero rows, only the header line is written.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            data = dt.Rows[i][0].ToString();
                            for (int j = 1; j < dt.Columns.Count; j++)
                            {
                                data = data + " , " + dt.Rows[i][j].ToString();
                            }
                            sw.WriteLine(data);
                        }
                    }
                    // Returning from inside the using blocks still disposes the writer first,
                    // which flushes the text to the file before the caller sees true.
                    return true;
                }
            }
            catch (Exception e)
            {
                message = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs the caller's query and reads the first column of the first row as an int. It has
        /// three outcomes: the parsed value, 0 when the query returns no rows, and -1 when anything
        /// throws. A failing query throws, and so does a first cell that is DBNull or not an
        /// integer, since int.Parse rejects both its empty text and non-numeric text. A stored
        /// value of 0 therefore looks the same as no row.
        /// </summary>
        public static int getBoatID(string SQLStr)
        {
            DataSet ds = new DataSet();
            try
            {
                using (SqlConnection connDB = new SqlConnection(dBConnStr))
                {
                    using (SqlCommand SQlScMd = new SqlCommand(SQLStr, connDB))
                    {
                        using (SqlDataAdapter SqlDa = new SqlDataAdapter(SQLStr, connDB))
                        {
                            SqlDa.Fill(ds);
                            // A statement that returns no result set leaves the DataSet with no
                            // tables, so this index throws and the method ends in -1.
                            if (ds.Tables[0].Rows.Count == 0)
                                return 0;

                            return int.Parse(ds.Tables[0].Rows[0][0].ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                message = e.Message;
            }

            return -1;
        }

        /// <summary>
        /// Fills a table from the caller's query text, run as given. The return value separates the
        /// two cases callers need: null means the query threw and Message holds why, while an empty
        /// table means it ran and matched nothing. printsurvey relies on that difference to choose
        /// its message.
        /// </summary>
        public static DataTable GetDataTable(string SQLStr)
        {
            bool success = false;

            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection connDB = new SqlConnection(dBConnStr))
                {
                    using (SqlCommand SQlScMd = new SqlCommand(SQLStr, connDB))
                    {
                        using (SqlDataAdapter SqlDa = new SqlDataAdapter(SQLStr, connDB))
                        {
                            SqlDa.Fill(dt);
                            // Set only after Fill returns, so a throw anywhere in the block leaves
                            // success false and the method returns null.
                            success = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                success = false;
                message = e.Message;
            }

            if (success)
                return dt;

            return null;
        }

        /// <summary>
        /// Builds year-month-day text joined by '-', with month and day padded to two digits, so
        /// month 3 and day 7 become 03 and 07. The year is written as DateTime gives it, with no
        /// padding.
        /// </summary>
        public static string GetSQLDateString(DateTime date)
        {
            string sYear = date.Year.ToString();

            string sMonth = date.Month.ToString();
            // DateTime gives at most two digits for these parts, so a length-1 value needs exactly
            // one leading zero.
            if (sMonth.Length < 2)
                sMonth = '0' + sMonth;

            string sDay = date.Day.ToString();
            if (sDay.Length < 2)
                sDay = '0' + sDay;

            string sHour = date.Hour.ToString();
            if (sHour.Length < 2)
                sHour = '0' + sHour;

            string sMin = date.Minute.ToString();
            if (sMin.Length < 2)
                sMin = '0' + sMin;

            string sSec = date.Second.ToString();
            if (sSec.Length < 2)
                sSec = '0' + sSec;

            return sYear + '-' + sMonth + '-' + sDay;
        }

        /// <summary>
        /// Copies a grid into a new DataTable column by column and cell by cell, so the result can
        /// be passed to ExportToCSV. Columns are taken in collection index order, hidden ones
        /// included, not in the order shown on screen. Each DataTable column is named after the
        /// grid column's header text.
        /// </summary>
        public static DataTable GetTableForExport(DataGridView dgview)
        {
            DataTable dt = new DataTable();
            // Create the columns in the datatable
            for (int i = 0; i < dgview.Columns.Count; i++)
            {
                // DataTable column names must be unique, so two grid columns with the same header
                // text make this Add call throw.
                dt.Columns.Add(dgview.Columns[i].HeaderText);
            }

            // Create the rows in the datatable
            for (int i = 0; i < dgview.Rows.Count; i++)
            {
                // Appending an empty row first keeps table row i lined up with grid row i for the
                // cell copy below.
                dt.Rows.Add();
                for (int j = 0; j < dgview.Columns.Count; j++)
                {
                    dt.Rows[i][j] = dgview.Rows[i].Cells[j].Value;
                }
            }

            return dt;
        }

        /// <summary>
        /// Produces a survey form as a PDF at path. It deletes any existing file, loads the
        /// template from resources, and fetches the survey's row from vwFormInfo through
        /// GetDataTable. It then writes each field as text over page 1 at fixed positions, given in
        /// PDF points from the page's lower-left corner, so a larger y sits higher on the page. It
        /// returns true once the stamper has been closed, and any exception on the way sets Message
        /// and returns false.
        /// </summary>
        public static bool printsurvey(string path, string surveyNo)
        {
            try
            {
                if (System.IO.File.Exists(path))
                {
                    // Deleting first means a failed run does not leave an earlier form at this
                    // path under the new request.
                    System.IO.File.Delete(path);
                }

                PdfReader reader = new PdfReader(Resources.Template);
                using (System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Create))
                {
                    long surveyId;
                    // A survey number that does not parse as a long returns false after the
                    // output file has been created but before anything is written to it, so an
                    // empty file stays. Parsing to a long also means only digits reach the query
                    // text below.
                    if (!long.TryParse(surveyNo, out surveyId))
                    {
                        message = "Invalid survey number: " + surveyNo;
                        return false;
                    }

                    DataTable dt = GetDataTable("Select * FROM vwFormInfo WHERE Survey_No=" + surveyId);
                    // A null table (query failure) or no matching row also returns false with an
                    // empty file. Message holds the query's error or names the missing survey.
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        if (dt != null)
                            message = "No survey found with number: " + surveyId;
                        return false;
                    }

                    // The stamper copies the template into fileStream together with everything
                    // drawn below, and the finished document is written out when stamper.Close
                    // runs.
                    PdfStamper stamper = new PdfStamper(reader, fileStream);

                    PdfWriter writer = stamper.Writer;
                    PdfLayer layer = new PdfLayer("Layer", writer);


                    // Helvetica is one of the standard PDF fonts, so it is not embedded. Text is
                    // encoded as Windows-1252, which limits the characters that can be shown.
                    BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);


                    // Over-content is drawn above the template's own content on page 1, so the
                    // values print on top of the form rather than beneath filled areas.
                    PdfContentByte under = stamper.GetOverContent(1);

                    //Header
                    under.SaveState();
                    // Each field repeats the same sequence: save state, open a text block, move to
                    // the field's position, set font and size, show the value, close the block and
                    // restore the state. The header number is 18 points, and every other field is
                    // 8.
                    under.BeginText();
                    under.MoveText(180, 705);
                    under.SetFontAndSize(bf, 18);
                    under.ShowText(dt.Rows[0]["Survey_No"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Registration
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(144, 652);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Registration_No"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Category
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(374, 652);
                    under.SetFontAndSize(bf, 8);
                    // The category letter is printed here as stored, with a prefix and without the
                    // Trim that the range lookup below applies to the same column.
                    under.ShowText("Category " + dt.Rows[0]["Category_Type"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Bouyancy Cert
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(374, 630);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Bouyancy_Cert"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Vessel Type
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(144, 630);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Vessel_Type_Name"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Hull Type
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(144, 607);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Hull_Type_Name"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Boyancy
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(484, 630);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Boyancy"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Hull Colour
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(374, 607);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Hull_Colour"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Deck Colour
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(374, 585);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Deck_Colour"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Structure Colour
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(144, 585);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Structure_Colour"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Dimensions
                    string dims = dt.Rows[0]["Dimensions"].ToString().Trim();
                    // A value without ';' is all length: the ';' added here leaves the width blank.
                    if (dims.IndexOf(';') < 0)
                        dims += ";";
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(124, 561);
                    under.SetFontAndSize(bf, 8);
                    // Text before the first ';' is the length, drawn at x 124, so "4.5;2.1" prints
                    // 4.5 here.
                    under.ShowText(dims.Substring(0,dims.IndexOf(';')));
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(240, 561);
                    under.SetFontAndSize(bf, 8);
                    // Everything after the first ';' is drawn at x 240, with any further ';'
                    // turned into spaces. For example, "4.5;2.1" gives 2.1, "4.5;2.1;0.8" gives
                    // "2.1 0.8", and "4.5;" gives an empty string.
                    under.ShowText(dims.Remove(0,dims.IndexOf(';')+1).Replace(';',' ').Trim());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Serial No
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(389, 561);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Serial_No"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Make 1
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(122, 504);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Make1"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //HP1
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(236, 504);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["HP1"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Rating 1
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(276, 504);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Rating1"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Serial 1
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(388, 504);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Motor_Serial1"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Engine Make 2
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(122, 480);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Make2"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //HP2
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(236, 480);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["HP2"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Rating 2
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(276, 480);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Rating2"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Engine Serial 2
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(388, 480);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Motor_Serial2"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Verification No
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(122, 458);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Verification_Token"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Max No Of People - Harbour
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(132, 411);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Max_Crew"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Max No Of People - Inland
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(280, 411);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Max_Inland"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Max No Of People - Offshore
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(430, 411);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Max_Sea"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    // The trimmed category letter selects the range text, matched
                    // case-sensitively. Any value other than A to E or R leaves sR empty, so the
                    // range field shows nothing.
                    string sRange = dt.Rows[0]["Category_Type"].ToString().Trim();
                    string sR = "";
                    switch (sRange)
                    {
                        case "A":
                            sR = "Any";
                            break;
                        case "B":
                            sR = "<40";
                            break;
                        case "C":
                            sR = "<15";
                            break;
                        case "D":
                            sR = "<5";
                            break;
                        case "E":
                            sR = "<1";
                            break;
                        case "R":
                            sR = "none";
                            break;
                    }

                    //Range Of Operation
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(388, 458);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(sR);
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Manufacturer
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(132, 435);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Manufacturer"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Trade Name
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(410, 435);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Trade_Name"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Owner Name
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(122, 365);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Name"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Surname
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(264, 365);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Surname"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Id No
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(415, 365);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["ID_No"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Phone
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(122, 342);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Phone"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Email
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(294, 342);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Email"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();

                    //Address
                    under.SaveState();
                    // Splits on real CR and LF characters and also on the two-character texts
                    // backslash-n and backslash-r, so addresses stored in either form break into
                    // lines. A CR LF pair splits twice and yields an empty line between them,
                    // which still takes a step down.
                    string[] lines = dt.Rows[0]["Address"].ToString().Trim().Split(new string[] { "\\n", "\\r", "\r", "\n" }, StringSplitOptions.None);
                    // Address lines start at y 319 and move down 5 points each, so three lines
                    // land at 319, 314 and 309.
                    int lnCnt = 319;
                    foreach (string line in lines)
                    {
                        under.SaveState();
                        under.BeginText();
                        under.MoveText(122, lnCnt);
                        under.SetFontAndSize(bf, 8);
                        under.ShowText(line);
                        under.EndText();
                        under.RestoreState();
                        under.Stroke();

                        under.SaveState();
                        lnCnt -= 5;
                        under.RestoreState();
                    }

                    //Date
                    under.BeginText();
                    under.MoveText(400, 227);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["D_Date"].ToString());
                    under.EndText();
                    // This RestoreState closes the SaveState opened before the address loop,
                    // because the date block opens none of its own.
                    under.RestoreState();
                    under.Stroke();

                    //Survey Expiry
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(122, 227);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Expires"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();


                    //Survery Name
                    under.SaveState();
                    under.BeginText();
                    under.MoveText(400, 204);
                    under.SetFontAndSize(bf, 8);
                    under.ShowText(dt.Rows[0]["Surveyor"].ToString());
                    under.EndText();
                    under.RestoreState();
                    under.Stroke();
                    under.SaveState();
                    under.RestoreState();



                    // Close writes the stamped document through fileStream, so it must run before
                    // the using block disposes the stream. An exception before this line means the
                    // file holds no finished document.
                    stamper.Close();
                }
                return true;
            }
            catch (Exception e)
            {
                message = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns the connection string captured at class initialization, and ExecuteSQL opens its
        /// connection through this property.
        /// </summary>
        public static string DBConnStr
        {
            get { return dBConnStr; }
        }

        /// <summary>
        /// Read this right after a false, null or -1 result to learn why. It is shared by every
        /// method here, so a later failure replaces it.
        /// </summary>
        public static string Message
        {
            get { return message; }
        }

        /// <summary>
        /// Reports whether a connection can be opened with the stored string. Only a SqlException
        /// becomes false, while any other exception from Open passes to the caller, and Message is
        /// left unchanged either way.
        /// </summary>
        public static bool IsServerConnected()
        {
            using (var con = new SqlConnection(dBConnStr))
            {
                try
                {
                    con.Open();
                    return true;
                }
                catch (SqlException)
                {
                    return false;
                }
                finally
                {
                    con.Close();
                    con.Dispose();
                }
            }
        }
    }
}
