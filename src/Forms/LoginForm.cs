using System;
using System.Windows.Forms;
using HCCalc.Models;
using HCCalc.Utils;

namespace HCCalc.Forms
{
    /// <summary>
    /// Login window shown by Program.Main before the main window. Cancel or the close box ends
    /// the program.
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the typed user name and password against the Users table. A match becomes
        /// AppGlobals.LoggedUser and closes the window with OK; otherwise the window says what is
        /// wrong and stays open for another try.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            User user;
            try
            {
                user = new EURRepository().GetUsersByUsername(textBoxUser.Text.Trim());
            }
            catch (Exception ex)
            {
                EURCalcLog.WriteErrorMessage(ex.Message, true);
                return;
            }
            if (user == null || !user.CheckPassword(textBoxPassword.Text))
            {
                EURCalcLog.WriteWarningMessage(user == null ? "Unknown user!" : "Wrong password!");
                textBoxPassword.Clear();
                textBoxPassword.Focus();
                return;
            }
            AppGlobals.LoggedUser = user;
            DialogResult = DialogResult.OK;
        }
    }
}
