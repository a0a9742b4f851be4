/*
 * Checks the login and settings dialogs the way the main screen uses them: each dialog is opened
 * modally and its DialogResult is read when it closes. Handlers queued with Ui.When act on each
 * dialog once it opens. Message boxes that no handler takes are counted and read through
 * Ui.Messages. Both tests run on the Ui thread, and the settings test restores and saves the temp
 * folder it changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GARSANOR.Properties;
using Xunit;

namespace GARSANOR.Tests
{
    /// <summary>
    /// LoginScreen and SettingsScreen, opened as MainScreen opens them (ShowDialog, then
    /// DialogResult). No database: MainScreen itself would touch ClassExternal, which fixes its
    /// connection string once per process. Settings changed here are put back and saved.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// The DialogResult is read inside the using block, after ShowDialog returns and before the
        /// form is disposed.
        /// </summary>
        private static DialogResult Show(Form form)
        {
            using (form)
            {
                form.ShowDialog();
                return form.DialogResult;
            }
        }

        [Fact]
        public void Login_RefusesWrongPasswordAndEmptyUserName_AcceptsConfiguredPair()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                // The configured credentials are read rather than hard-coded, so the test holds
                // for whatever pair the settings contain.
                string user = Settings.Default.LoginUserName, password = Settings.Default.LoginPassword;
                var afterClick = new List<DialogResult>();
                Ui.When<LoginScreen>(f =>
                {
                    // All three attempts happen while one dialog is open. A wrong password and an
                    // empty user name leave it open; only the configured pair closes it.
                    foreach (string[] entry in new[] { new[] { user, password + "x" }, new[] { "", password }, new[] { user, password } })
                    {
                        Ui.Type(f, "txtUserName", entry[0]);
                        Ui.Type(f, "txtPassword", entry[1]);
                        Ui.Click(f, "btnOK");
                        // Read straight after each click: None means the dialog refused the entry
                        // and stayed open.
                        afterClick.Add(f.DialogResult);
                    }
                });

                Assert.Equal(DialogResult.OK, Show(new LoginScreen()));
                Assert.Equal(new[] { DialogResult.None, DialogResult.None, DialogResult.OK }, afterClick.ToArray());
                // Each refusal shows a message box that no handler takes, so it is recorded and
                // answered with its first button. The wrong password comes first, then the empty
                // user name.
                Assert.Equal(2, Ui.Messages.Count);
                Assert.Contains("wrong", Ui.Messages[0]);
                Assert.Contains("enter", Ui.Messages[1]);
            });
        }

        [Fact]
        public void SettingsScreen_SavedFolderIsWhatFunctionsReturns_CancelChangesNothing()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                string old = Settings.Default.TempFolder;
                // The GUID suffix makes the folder unique, so a value left from an earlier run
                // cannot make the assertions pass.
                string folder = Path.Combine(Path.GetTempPath(), "garsanor-settings-" + Guid.NewGuid().ToString("N"));
                try
                {
                    // Abort is the starting value so that asserting None proves the refused click
                    // actually set it.
                    DialogResult refused = DialogResult.Abort;
                    Ui.When<SettingsScreen>(f =>
                    {
                        // An empty login password would lock the user out: refused, the screen stays.
                        string password = Ui.Get<TextBox>(f, "txtLoginPassword").Text;
                        // Only the empty password is refused; the original password is typed back
                        // before the real save.
                        Ui.Type(f, "txtLoginPassword", "");
                        Ui.Click(f, "btnSave");
                        refused = f.DialogResult;
                        Ui.Type(f, "txtLoginPassword", password);
                        Ui.Type(f, "txtTempFolder", folder);
                        Ui.Click(f, "btnSave");
                    });
                    Assert.Equal(DialogResult.OK, Show(new SettingsScreen()));
                    Assert.Equal(DialogResult.None, refused);
                    Assert.Single(Ui.Messages);
                    // The saved folder comes back from Functions.TempFolder with a directory
                    // separator appended.
                    Assert.Equal(folder + Path.DirectorySeparatorChar, Functions.TempFolder);

                    Ui.When<SettingsScreen>(f =>
                    {
                        Ui.Type(f, "txtTempFolder", folder + "-cancelled");
                        Ui.Click(f, "btnCancel");
                    });
                    Assert.Equal(DialogResult.Cancel, Show(new SettingsScreen()));
                    // Reload rereads the persisted settings, so this checks that Cancel saved
                    // nothing, not just what is in memory.
                    Settings.Default.Reload();
                    Assert.Equal(folder + Path.DirectorySeparatorChar, Functions.TempFolder);
                }
                finally
                {
                    // Save persists beyond this process, so the old folder is written back even
                    // when an assertion fails.
                    Settings.Default.TempFolder = old;
                    Settings.Default.Save();
                }
            });
        }
    }
}
