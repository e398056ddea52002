using System.Windows.Forms;
using HCCalc.Forms;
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
        public StartTests(DatabaseFixture database)
        {
            // Cleared so that a login left by an earlier test cannot make the assertions pass.
            AppGlobals.LoggedUser = null;
        }

        [Fact]
        public void LoginAcceptsTheUserAndPassword()
        {
            LoginForm login = new LoginForm();
            // ShowDialog blocks until the form closes, so the typing and click are queued through
            // Ui.Later before it.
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
                message = Ui.Message(() => login.buttonOK.PerformClick());
                // Taken between the refused attempt and the retry, while the dialog is still open.
                loggedAfterRefusal = AppGlobals.LoggedUser != null;
                login.textBoxPassword.Text = "admin";
                login.buttonOK.PerformClick();
            });
            // OK comes only from the second, correct password; the refusal leaves the dialog open.
            Assert.Equal(DialogResult.OK, login.ShowDialog());
            Assert.Equal("Wrong password!", message);
            Assert.False(loggedAfterRefusal);
        }
    }
}
