using System;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Models;
using HCCalc.Utils;

namespace HCCalc
{
    static class Program
    {
        /// <summary>
        /// Logs the user in, then runs the main window. Given one argument (any word, e.g.
        /// "calculator") it runs the standalone six-curve EUR calculator instead, which needs no
        /// login and no database.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length == 1)
            {
                Application.Run(new MainForm());
                return;
            }

            // The login window sets AppGlobals.LoggedUser; closing or cancelling it ends the program.
            using (LoginForm login = new LoginForm())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            AppGlobals.AssetTree = new AssetTree();
            Application.Run(new MainWindow());
        }
    }
}
