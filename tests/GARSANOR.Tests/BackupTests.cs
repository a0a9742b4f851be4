/*
 * Checks that the database backup ends up as a zip in the database folder and in the cloud folder,
 * along two routes. The first route is a separate mono process started with -backup and no
 * display. The second is MainScreen's FormClosing handler called in this process. The process test
 * writes the only per-user configuration the child reads. The closing tests point
 * Settings.Default's folders under a per-instance root and restore them afterwards. They read the
 * newest zip's age and the log file to see whether a backup was made or failed.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using GARSANOR.Properties;
using Xunit;

namespace GARSANOR.Tests
{
    /// <summary>
    /// Database.Backup and Database.Dropbox on two of the paths that call them, against the
    /// stand-in: the built program started with -backup, and MainScreen's closing rule. Program's
    /// exit runs the same pair as -backup.
    /// </summary>
    public class BackupTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder under
        /// TestEnvironment.Root and never sees another test's zips.
        /// </summary>
        private readonly string root = Path.Combine(TestEnvironment.Root, "backup-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Name of the entry expected inside the zip: the connection string's initial catalog plus
        /// ".bak", e.g. catalog X gives "X.bak".
        /// </summary>
        private readonly string bak = new SqlConnectionStringBuilder(TestEnvironment.ConnectionString).InitialCatalog + ".bak";

        public BackupTests()
        {
            TestEnvironment.Init();
        }

        /// <summary>
        /// Mono keeps user-scoped settings in $XDG_DATA_HOME/GARSANOR/GARSANOR.exe_Url_&lt;SHA-1 of
        /// the exe's code base, file:///...&gt;/user.config; the child process gets its own XDG folders, so this
        /// file is the only configuration it sees.
        /// </summary>
        private void WriteUserConfig(string codeBase, string dataHome, string shared, string cloud)
        {
            // Lowercase hex of the SHA-1 over the UTF-8 bytes of the code base URI, two digits per
            // byte, 40 characters in all.
            string hash = string.Concat(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(codeBase)).Select(b => b.ToString("x2")));
            string folder = Path.Combine(dataHome, "GARSANOR", "GARSANOR.exe_Url_" + hash);
            Directory.CreateDirectory(folder);
            // Even indexes are setting names and odd indexes their values, so the index picks the
            // opening tag or the escaped value plus the closing tags. Escape keeps quotes,
            // ampersands and angle brackets in a path or connection string from breaking the XML.
            string settings = string.Concat(new[] { "SqlConnStr", TestEnvironment.ConnectionString, "GarsanorFolder", shared, "CloudFolder", cloud }
                .Select((v, i) => i % 2 == 0 ? "<setting name=\"" + v + "\" serializeAs=\"String\"><value>" : SecurityElement.Escape(v) + "</value></setting>"));
            const string system = "System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // Declares the userSettings group and the Settings section before filling it, so the
            // child's settings loader can read the three values.
            File.WriteAllText(Path.Combine(folder, "user.config"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>"
                + "<sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup, " + system + "\">"
                + "<section name=\"GARSANOR.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, " + system + "\" allowExeDefinition=\"MachineToLocalUser\" requirePermission=\"false\" />"
                + "</sectionGroup></configSections><userSettings><GARSANOR.Properties.Settings>" + settings
                + "</GARSANOR.Properties.Settings></userSettings></configuration>");
        }

        [Fact]
        public void BackupArgument_WithoutDisplay_LeavesTheZipOfTheBackupInDatabaseAndCloudFolders()
        {
            string codeBase = typeof(Database).Assembly.CodeBase;
            string shared = Path.Combine(root, "shared"), cloud = Path.Combine(root, "cloud");
            WriteUserConfig(codeBase, Path.Combine(root, "data"), shared, cloud);
            var start = new ProcessStartInfo("mono", "\"" + new Uri(codeBase).LocalPath + "\" -backup") { UseShellExecute = false };
            start.EnvironmentVariables.Remove("DISPLAY");
            // Both XDG folders point under root, so the child finds the user.config written above
            // and nothing else.
            start.EnvironmentVariables["XDG_DATA_HOME"] = Path.Combine(root, "data");
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(root, "config");

            using (Process program = Process.Start(start))
                Assert.True(program.WaitForExit(60000));

            // Assert.Single fails on zero or on several zips and otherwise returns the one path.
            string zip = Assert.Single(Directory.GetFiles(Path.Combine(shared, "Database"), "*.zip"));
            using (var archive = new ZipArchive(File.OpenRead(zip)))
                Assert.True(Assert.Single(archive.Entries, e => e.FullName == bak).Length > 0);
            // The cloud copy must carry the same file name and be byte-for-byte equal.
            Assert.Equal(File.ReadAllBytes(zip), File.ReadAllBytes(Path.Combine(cloud, Path.GetFileName(zip))));
        }

        /// <summary>Runs MainScreen's closing handler with the folders pointed under root.</summary>
        private void Closing(Action<Action> body)
        {
            Ui.Run(() =>
            {
                // Settings.Default is shared by every test in the process, so the old folders are
                // put back in finally even when an assertion fails.
                string[] old = { Settings.Default.DatabaseFolder, Settings.Default.BackupFolder, Settings.Default.CloudFolder };
                try
                {
                    Settings.Default.DatabaseFolder = Path.Combine(root, "db");
                    Settings.Default.BackupFolder = Path.Combine(root, "bak");
                    Settings.Default.CloudFolder = Path.Combine(root, "cloud");
                    // Only the database folder is made here; the backup and cloud folders are left
                    // to the code under test, which the failure test relies on.
                    Directory.CreateDirectory(Settings.Default.DatabaseFolder);
                    using (var main = new MainScreen())
                        body(() => Ui.Call(main, "MainScreen_FormClosing", main, new FormClosingEventArgs(CloseReason.UserClosing, false)));
                }
                finally
                {
                    Settings.Default.DatabaseFolder = old[0];
                    Settings.Default.BackupFolder = old[1];
                    Settings.Default.CloudFolder = old[2];
                }
            });
        }

        private FileInfo[] Zips()
        {
            // Every file in the database folder counts, not just zips.
            return new DirectoryInfo(Path.Combine(root, "db")).GetFiles();
        }

        [Fact]
        public void MainScreenClosing_BacksUpWhenDatabaseFolderIsEmpty_SkipsWhileNewestIsUnderAnHourOld()
        {
            Closing(close =>
            {
                close();
                FileInfo zip = Zips().Single();
                Assert.True(File.Exists(Path.Combine(root, "cloud", zip.Name)));

                // Back-dated to 50 minutes: a second close must leave the single zip untouched, so
                // its time stays older than 49 minutes.
                zip.LastWriteTime = DateTime.Now.AddMinutes(-50);
                close();
                Assert.True(Zips().Single().LastWriteTime < DateTime.Now.AddMinutes(-49));

                // At 70 minutes a close must add a zip written within the last minute.
                zip.LastWriteTime = DateTime.Now.AddMinutes(-70);
                close();
                Assert.True(Zips().Max(f => f.LastWriteTime) > DateTime.Now.AddMinutes(-1));
            });
        }

        [Fact]
        public void MainScreenClosing_FailedBackupIsLoggedNotThrown()
        {
            Directory.CreateDirectory(root);
            // A plain file at the backup folder's path keeps that folder from being created, so
            // the backup fails.
            File.WriteAllText(Path.Combine(root, "bak"), "a file where the backup folder should be");
            // Log length before the run, or 0 with no log, so only text written by this close is
            // searched.
            long logged = File.Exists(Logging.LogFile) ? new FileInfo(Logging.LogFile).Length : 0;

            Closing(close => close());

            Assert.Empty(Zips());
            Assert.Contains("Backup was unsuccessful", File.ReadAllText(Logging.LogFile).Substring((int)logged));
        }
    }
}
