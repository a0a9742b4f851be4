/*
 * Starts the program's forms and checks the SQL status icon they show, with the test server up and
 * with it stopped. It also runs the built program in a separate mono process without a display and
 * reads its log. Finally it checks that the entity classes keep each side of an association in
 * step. The constructor calls Init so the settings point at the test server before any test
 * touches ClassExternal.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GARSANOR.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            TestEnvironment.Init();
        }

        /// <summary>
        /// Samples the pixel at (8, 8) of the label's image and calls it green when green outweighs
        /// red.
        /// </summary>
        private static bool IsGreen(ToolStripStatusLabel label)
        {
            Color c = ((Bitmap)label.Image).GetPixel(8, 8);
            return c.G > c.R;
        }

        [Fact]
        public void SplashScreenHidesAndShowsMainScreenWithTheSqlStatus()
        {
            Ui.Run(() =>
            {
                var splash = new SplashScreen();
                splash.Show();
                MainScreen main = null;
                // Polls for up to thirty seconds, pumping events every 20 ms so the splash screen
                // can finish its work and open MainScreen.
                DateTime until = DateTime.Now.AddSeconds(30);
                while (main == null && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                    main = Application.OpenForms.OfType<MainScreen>().FirstOrDefault();
                }
                Assert.NotNull(main);
                Assert.True(main.Visible);
                Assert.False(splash.Visible);
                Assert.True(IsGreen(Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1")));
                Assert.True(IsGreen(Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel2")));
                main.Hide();
            });
        }

        [Fact]
        public void SqlStatusIsRedWhenTheServerIsDown()
        {
            int port = TestEnvironment.Port;
            // The old port is kept so the restarted server listens where ClassExternal's
            // connection string, fixed once per process, still points.
            TestEnvironment.StopServer();
            try
            {
                Ui.Run(() =>
                {
                    // Building MainScreen without showing it is enough to set the status label.
                    using (var main = new MainScreen())
                        Assert.False(IsGreen(Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1")));
                });
            }
            finally
            {
                // Restarted even if the assertion fails, so later tests still reach a server.
                TestEnvironment.StartServer(port);
            }
        }

        [Fact]
        public void StartupFailure_WithoutDisplay_IsLoggedAndExitsWithOne()
        {
            string data = Path.Combine(TestEnvironment.Root, "nodisplay-" + Guid.NewGuid().ToString("N"));
            // Runs the program's own assembly; the CodeBase URI is turned into a local path and
            // quoted in case it contains spaces.
            var start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(Database).Assembly.CodeBase).LocalPath + "\"") { UseShellExecute = false };
            // Without DISPLAY, Windows Forms cannot open a window, so startup must fail.
            start.EnvironmentVariables.Remove("DISPLAY");
            // Pointing XDG_DATA_HOME at a fresh folder means the log found below must come from
            // this run only.
            start.EnvironmentVariables["XDG_DATA_HOME"] = data;
            using (Process program = Process.Start(start))
            {
                Assert.True(program.WaitForExit(60000));
                Assert.Equal(1, program.ExitCode);
            }
            Assert.Contains("Startup failed", File.ReadAllText(Path.Combine(data, "GARSANOR", "GARSANOR.log")));
        }

        [Fact]
        public void EntitiesKeepBothSidesOfAnAssociationInStep()
        {
            // Adding the boat to the number's Boats sets the boat's reference and its key of 7.
            // Once the reference is set, assigning the key directly throws.
            var number = new RegistrationNumber { Registration_Number_ID = 7 };
            var boat = new Boat();
            number.Boats.Add(boat);
            Assert.Same(number, boat.RegistrationNumber);
            Assert.Equal(7, boat.Registration_Number_ID);
            Assert.Throws<System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException>(() => boat.Registration_Number_ID = 8);

            var category = new CategoryType { Category_Type_ID = 3 };
            number.CategoryType = category;
            Assert.Contains(number, category.RegistrationNumbers);
            Assert.Equal(3, number.Category_Type_ID);
            // Clearing the reference removes the number from the category's collection and nulls
            // its key.
            number.CategoryType = null;
            Assert.DoesNotContain(number, category.RegistrationNumbers);
            Assert.Null(number.Category_Type_ID);
        }
    }
}
