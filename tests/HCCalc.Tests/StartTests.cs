/*
 * Checks the login window against the database fixture's seeded user. Each test builds a LoginForm
 * and schedules typing and clicks with Ui.Later, so they run inside ShowDialog's modal loop. It
 * then checks the dialog result, any message box text caught by Ui.Message, and
 * AppGlobals.LoggedUser. The upgrade test points DataDirectory at a fresh temp folder and sets
 * EURRepository's static db field to null, and its finally block restores both.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Models;
using HCCalc.Utils;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// The login window as Program.Main shows it, checked against the seeded user admin/admin.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        private readonly DatabaseFixture database;

        public StartTests(DatabaseFixture database)
        {
            this.database = database;
            // Cleared so that a login left by an earlier test cannot satisfy these tests' checks
            // on LoggedUser.
            AppGlobals.LoggedUser = null;
        }

        [Fact]
        public void LoginAcceptsTheUserAndPassword()
        {
            LoginForm login = new LoginForm();
            Ui.Later(() => { login.textBoxUser.Text = "admin"; login.textBoxPassword.Text = "admin"; login.buttonOK.PerformClick(); });
            Assert.Equal(DialogResult.OK, login.ShowDialog());
            Assert.Equal("admin", AppGlobals.LoggedUser.CH_USERNAME);
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheUserTriesAgain()
        {
            LoginForm login = new LoginForm();
            string message = null;
            bool loggedAfterRefusal = true;
            Ui.Later(() =>
            {
                login.textBoxUser.Text = "admin";
                login.textBoxPassword.Text = "Admin";
                // The click shows the refusal box modally; Ui.Message's own timer reads its text
                // and closes it, and only then does PerformClick return.
                message = Ui.Message(() => login.buttonOK.PerformClick());
                // Read before the retry below, which logs the user in.
                loggedAfterRefusal = AppGlobals.LoggedUser != null;
                login.textBoxPassword.Text = "admin";
                login.buttonOK.PerformClick();
            });
            // OK only comes from the retry with the right password, since the refused attempt
            // leaves the dialog open.
            Assert.Equal(DialogResult.OK, login.ShowDialog());
            Assert.Equal("Wrong password!", message);
            Assert.False(loggedAfterRefusal);
        }

        /// <summary>
        /// A database left at version 1 whose SimulationCurves already holds the version-2
        /// columns: the upgrade fails, and the login says so rather than open the old schema.
        /// </summary>
        [Fact]
        public void AFailedUpgradeIsShownAndNoOneLogsIn()
        {
            FieldInfo context = typeof(EURRepository).GetField("db", BindingFlags.Static | BindingFlags.NonPublic);
            // Saved, with the data directory, so the finally block can give the other Database
            // tests their open database back.
            object opened = context.GetValue(null);
            object directory = AppDomain.CurrentDomain.GetData("DataDirectory");
            string dir = Path.Combine(Path.GetTempPath(), "hccalc-upgrade-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                AppDomain.CurrentDomain.SetData("DataDirectory", dir);
                string db = Path.Combine(Repo.Root(), "db");
                // The full current schema and seed, then marked as version 1, so the upgrade meets
                // columns that already exist.
                database.Query(File.ReadAllText(Path.Combine(db, "schema.sql")) + File.ReadAllText(Path.Combine(db, "seed.sql")) + "UPDATE [version] SET numero = 1;");
                context.SetValue(null, null);
                LoginForm login = new LoginForm();
                string message = null;
                Ui.Later(() =>
                {
                    login.textBoxUser.Text = "admin";
                    login.textBoxPassword.Text = "admin";
                    message = Ui.Message(() => login.buttonOK.PerformClick());
                    // After the failure the login stays open, so it is closed here to end
                    // ShowDialog.
                    login.Close();
                });
                login.ShowDialog();
                Assert.Contains("NM_P99_INPLACE_OIL", message);
                Assert.Null(AppGlobals.LoggedUser);
            }
            finally
            {
                AppDomain.CurrentDomain.SetData("DataDirectory", directory);
                context.SetValue(null, opened);
            }
        }
    }
}
