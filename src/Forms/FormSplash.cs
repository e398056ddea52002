using System;
using System.Windows.Forms;

namespace HCCalc.Forms
{
    /// <summary>
    /// About box: the splash picture with the product name and version. A click or a key closes
    /// it.
    /// </summary>
    public partial class FormSplash : Form
    {
        public FormSplash()
        {
            InitializeComponent();
            labelVersion.Text = Application.ProductName + " - V. " + Application.ProductVersion;
        }

        private void FormSplash_Close(object sender, EventArgs e)
        {
            Close();
        }
    }
}
