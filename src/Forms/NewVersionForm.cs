using System.Windows.Forms;

namespace HCCalc.Forms
{
    /// <summary>
    /// Asks for the description of a new asset version. MainWindow shows it modally and, on OK,
    /// appends getDescription() to the version's description.
    /// </summary>
    public partial class NewVersionForm : Form
    {
        public NewVersionForm()
        {
            InitializeComponent();
        }

        public string getDescription()
        {
            return textBoxDescription.Text;
        }
    }
}
