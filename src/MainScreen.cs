/*
 * Serves as the application's main menu window: each button or menu item hides it, opens one other
 * form modally, and shows it again once that form closes. The report items first hand a
 * date-selection form an SQL text that still holds bracketed tokens. Settings and the club report
 * open only after a successful login. Two status-strip squares show the connection checks made
 * once at start-up. Closing the window can trigger a database backup, depending on the age of the
 * newest file in the database folder.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARSANOR
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// InitializeApplication must run after InitializeComponent, because it sets images on the
        /// status labels that InitializeComponent creates.
        /// </summary>
        public MainScreen()
        {
            Logging.Log("Application Started");
            InitializeComponent();
            InitializeApplication();
        }

        /// <summary>
        /// Settings are behind LoginScreen: only a DialogResult of OK opens SettingsScreen, and
        /// cancelling or closing the login opens nothing.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (LoginScreen login = new LoginScreen())
            {
                //Display login form
                login.ShowDialog();

                //Check if the user has logged in correctly / closed the form
                if (login.DialogResult == DialogResult.OK)
                {
                    //Open the settings screen for the user to edit the settings
                    using (SettingsScreen form = new SettingsScreen())
                    {
                        // Hiding first leaves only the child visible; ShowDialog blocks until the
                        // child closes, then Show brings this window back, and the using block
                        // disposes the child afterwards.
                        this.Hide();
                        form.ShowDialog();
                        this.Show();
                    }
                }
                else
                {
                    this.Show();
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (AboutScreen form = new AboutScreen())
            {
                this.Hide();
                form.ShowDialog();
                this.Show();
            }
        }

        /// <summary>
        /// Double-clicking the first status label opens Functions.GarsanorFolder in a file browser.
        /// On Unix the path is passed to xdg-open in quotes so a path with spaces stays one
        /// argument. Elsewhere the shell opens it with the "open" verb. Any failure only shows a
        /// message, and the exception itself is discarded.
        /// </summary>
        private void toolStripStatusLabel1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Mono cannot hand a folder to the desktop, so outside Windows xdg-open is given it.
                System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix
                    ? new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + Functions.GarsanorFolder + "\"") { UseShellExecute = false }
                    : new System.Diagnostics.ProcessStartInfo
                {
                    FileName = Functions.GarsanorFolder,
                    UseShellExecute = true,
                    Verb = "open"
                });
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error trying to open the network path");
            }
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on open forms, so the backup check in
            // MainScreen_FormClosing still runs on this route.
            Application.Exit();
        }

        /// <summary>
        /// e.Cancel is never set, so closing always goes ahead; the backup work below runs
        /// synchronously before the window goes away.
        /// </summary>
        private void MainScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logging.Log("Application Closing");
            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(Functions.DatabaseFolder);
            // When the database folder does not exist, nothing is backed up and only the two log
            // lines below are written.
            if (System.IO.Directory.Exists(dir.FullName) == true)
            {
                var files = dir.GetFiles();
                // An empty folder means no backup exists yet, so Backup and then Dropbox run
                // straight away.
                if (files.Length == 0)
                {
                    Database.Backup();
                    Database.Dropbox();
                }
                else
                {
                    if(files.Length != 0)
                    {
                        // The newest file is chosen by last write time, not by name or creation
                        // time.
                        System.IO.FileInfo latest = files.OrderByDescending(f => f.LastWriteTime).First();
                        // A backup runs only if the newest file is more than an hour old. For
                        // example, if it was written at 14:10, closing at 15:05 skips the backup,
                        // while closing at 15:11 makes a new one.
                        if (DateTime.Now > latest.LastWriteTime.AddHours(1))
                        {
                            Database.Backup();
                            Database.Dropbox();
                        }
                    }
                }
            }
            else
            {
                Logging.Log("Backup was unsuccessful");
                Logging.Log("Your backup was unsuccessful, Please contact your administrator.");
            }
        }

        private void MainScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this window by any means ends the whole application, including any forms
            // still open.
            Application.Exit();
        }

        /// <summary>
        /// The Surveys button and the View &gt; Surveys menu item open the same form. Passing this
        /// as owner ties the dialog to the main window.
        /// </summary>
        private void btnViewSurveys_Click(object sender, EventArgs e)
        {
            using (ViewSurveys form = new ViewSurveys())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void btnViewBoats_Click(object sender, EventArgs e)
        {
            using (ViewBoats form = new ViewBoats())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void btnViewOwners_Click(object sender, EventArgs e)
        {
            using (ViewOwners form = new ViewOwners())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void btnViewCertificates_Click(object sender, EventArgs e)
        {
            // This button is labelled "Surveyors" in the designer, and it opens ViewSurveyors.
            using (ViewSurveyors form = new ViewSurveyors())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Runs once, from the constructor, so the squares show the state at start-up and are not
        /// refreshed later in this class.
        /// </summary>
        private void InitializeApplication()
        {
            /**
             * Edit: Status Strip at the bottom
             */
            this.toolStripStatusLabel1.Text = String.Empty;
            // The label texts are cleared so only the green or red square image shows. The first
            // label reflects IsSQLConnected and the second reflects IsServerConnected.
            this.toolStripStatusLabel2.Text = String.Empty;
            if (Functions.IsSQLConnected() == true)
                this.toolStripStatusLabel1.Image = global::GARSANOR.Properties.Resources.Image_Green_Square;
            else
                this.toolStripStatusLabel1.Image = global::GARSANOR.Properties.Resources.Image_Red_Square;
            if (Functions.IsServerConnected() == true)
                this.toolStripStatusLabel2.Image = global::GARSANOR.Properties.Resources.Image_Green_Square;
            else
                this.toolStripStatusLabel2.Image = global::GARSANOR.Properties.Resources.Image_Red_Square;
        }
        
        private void newCOFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "New COF" opens FormBoatReg, while "New COC" below opens FormCertificateReg.
            using(FormBoatReg form = new FormBoatReg())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void newCOCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormCertificateReg form = new FormCertificateReg())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormSearch form = new FormSearch())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void surveysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ViewSurveys form = new ViewSurveys())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void boatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ViewBoats form = new ViewBoats())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void surveyorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ViewSurveyors form = new ViewSurveyors())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void ownersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ViewOwners form = new ViewOwners())
            {
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void surveyorReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormSelectDate form = new FormSelectDate())
            {
                // ReportQuery is set before ShowDialog because ShowDialog blocks until the form
                // closes. The stored procedure receives the two tokens as quoted string arguments.
                form.ReportQuery = @"EXEC [spGetSurvayorCount] '[InsertStartDate]', '[InsertEndDate]'";
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        private void expiringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormSelectDate form = new FormSelectDate())
            {
                // BETWEEN includes both ends, so surveys expiring on the start date or the end
                // date are both listed.
                form.ReportQuery = @"SELECT [Owner Name],[Registration_No],[Verification_Token],[Serial_No],[Expires] FROM [GARSANOR].[dbo].[vw_BoatsExpireDate] WHERE [Expires] BETWEEN '[InsertStartDate]' AND '[InsertEndDate]'";
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        /// <summary>
        /// The designer sets this item's Visible to false, but its Click handler is still wired. In
        /// the query, SQL Server treats datetime plus an integer as adding days, so Expiry_Date is
        /// the issue date plus 365 days. CONVERT style 102 reads dates as yyyy.mm.dd.
        /// </summary>
        private void sAMSAReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormSelectDate form = new FormSelectDate())
            {
                // Every join is INNER, so a survey is left out if its boat has no matching vessel
                // type, hull type, category, owner or surveyor row.
                form.ReportQuery = @"SELECT Boats.Registration_No, Boats.Trade_Name AS Vessel_Name, Surveys.Survey_No, Surveys.D_Date AS Issue_Date, Surveys.D_Date + 365 AS Expiry_Date, Vessel_Types.Vessel_Type_Name AS Vessel_Type, Categories.Category_Type AS Vessel_Category, Surveyor.Name AS Surveyor_Name, Surveyor.Surname AS Surveyor_Surname, Hull_Types.Hull_Type_Name, Boats.Verification_Token, Boats.Dimensions, Boats.Hull_Colour, Boats.Deck_Colour, Boats.Structure_Colour, Boats.Max_Crew, Boats.Make1, Boats.Make2, Boats.HP1, Boats.HP2, Boats.Bouyancy_Cert, Boats.Boyancy, Boats.Serial_No, Boats.Motor_Serial1, Boats.Motor_Serial2, Boats.HP_CC1, Boats.HP_CC2, Boats.Max_Inland, Boats.Max_Sea FROM Boats INNER JOIN                      Surveys ON Boats.Boat_ID = Surveys.Boat_ID INNER JOIN                      Vessel_Types ON Boats.Vessel_Type = Vessel_Types.Vessel_Type_ID INNER JOIN                      Hull_Types ON Boats.Hull_Type = Hull_Types.Hull_Type_ID INNER JOIN                      Categories ON Boats.Category = Categories.Category_ID INNER JOIN                      Owner ON Boats.Owner_ID = Owner.ID_No INNER JOIN                      Surveyor ON Surveys.Surveyor_No = Surveyor.Surveyor_No WHERE(Surveys.D_Date >= CONVERT(DATETIME, '[InsertStartDate]', 102)) AND(Surveys.D_Date <= CONVERT(DATETIME, '[InsertEndDate]', 102))";
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }

        /// <summary>
        /// Like Settings, the club report opens only after LoginScreen returns OK. It uses
        /// FormSelectDateClub, whose query carries an extra [SurveyorCode] token.
        /// </summary>
        private void clubReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (LoginScreen login = new LoginScreen())
            {
                //Display login form
                login.ShowDialog();

                //Check if the user has logged in correctly / closed the form
                if (login.DialogResult == DialogResult.OK)
                {
                    using (FormSelectDateClub form = new FormSelectDateClub())
                    {
                        // This query limits rows to one surveyor and adds owner contact columns.
                        // It has no Hull_Types join, so unlike the SAMSA queries a survey is not
                        // dropped for lacking a hull type.
                        form.ReportQuery = @"SELECT Surveyor.Surveyor_No, Boats.Registration_No, Boats.Trade_Name AS Vessel_Name, Surveys.Survey_No, Surveys.D_Date AS Issue_Date, 
                      Surveys.D_Date + 365 AS Expiry_Date, Vessel_Types.Vessel_Type_Name AS Vessel_Type, Categories.Category_Type AS Vessel_Category, 
                      Boats.Verification_Token, Boats.Serial_No, Boats.Boat_ID, Owner.ID_No, Owner.Name, Owner.Surname, Owner.Address, Owner.Code, Owner.Phone, 
                      Owner.Email
                      FROM Boats INNER JOIN
                      Surveys ON Boats.Boat_ID = Surveys.Boat_ID INNER JOIN
                      Vessel_Types ON Boats.Vessel_Type = Vessel_Types.Vessel_Type_ID INNER JOIN
                      Categories ON Boats.Category = Categories.Category_ID INNER JOIN
                      Owner ON Boats.Owner_ID = Owner.ID_No INNER JOIN
                      Surveyor ON Surveys.Surveyor_No = Surveyor.Surveyor_No
                      WHERE(Surveyor.Surveyor_No = '[SurveyorCode]') AND(Surveys.D_Date >= CONVERT(DATETIME, '[InsertStartDate]', 102)) AND(Surveys.D_Date <= CONVERT(DATETIME, '[InsertEndDate]', 102))";
                        this.Hide();
                        form.ShowDialog(this);
                        this.Show();
                    }
                }
                else
                {
                    this.Show();
                }
            }
        }

        private void sAMSAReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (FormSelectDate form = new FormSelectDate())
            {
                // This is the SAMSA query that shows in the menu. It has the same joins and
                // inclusive date filter as the hidden item, plus the owner's ID, name, address,
                // code, phone and email.
                form.ReportQuery = @"SELECT     Boats.Registration_No, Boats.Trade_Name AS Vessel_Name, Surveys.Survey_No, Surveys.D_Date AS Issue_Date, Surveys.D_Date + 365 AS Expiry_Date, 
                      Vessel_Types.Vessel_Type_Name AS Vessel_Type, Categories.Category_Type AS Vessel_Category, Surveyor.Name AS Surveyor_Name, 
                      Surveyor.Surname AS Surveyor_Surname, Hull_Types.Hull_Type_Name, Boats.Verification_Token, Boats.Dimensions, Boats.Hull_Colour, Boats.Deck_Colour, 
                      Boats.Structure_Colour, Boats.Max_Crew, Boats.Make1, Boats.Make2, Boats.HP1, Boats.HP2, Boats.Bouyancy_Cert, Boats.Boyancy, Boats.Serial_No, 
                      Boats.Motor_Serial1, Boats.Motor_Serial2, Boats.HP_CC1, Boats.HP_CC2, Boats.Max_Inland, Boats.Max_Sea, Owner.ID_No, Owner.Name, Owner.Surname, 
                      Owner.Address, Owner.Code, Owner.Phone, Owner.Email
FROM         Boats INNER JOIN
                      Surveys ON Boats.Boat_ID = Surveys.Boat_ID INNER JOIN
                      Vessel_Types ON Boats.Vessel_Type = Vessel_Types.Vessel_Type_ID INNER JOIN
                      Hull_Types ON Boats.Hull_Type = Hull_Types.Hull_Type_ID INNER JOIN
                      Categories ON Boats.Category = Categories.Category_ID INNER JOIN
                      Owner ON Boats.Owner_ID = Owner.ID_No INNER JOIN
                      Surveyor ON Surveys.Surveyor_No = Surveyor.Surveyor_No
WHERE     (Surveys.D_Date >= CONVERT(DATETIME, '[InsertStartDate]', 102)) AND (Surveys.D_Date <= CONVERT(DATETIME, '[InsertEndDate]', 102))";
                this.Hide();
                form.ShowDialog(this);
                this.Show();
            }
        }
    }
}
