using System.Windows.Forms;

namespace HCCalc.Forms
{
    /// <summary>
    /// Non-modal window around a RodadasControl. MainWindow sets its title and loads either the
    /// bid rounds (GetDataRodadas) or the wells (GetDataPoco) into RodadasControl before Show.
    /// </summary>
    public partial class FormRodadas : Form
    {
        public FormRodadas()
        {
            InitializeComponent();
        }
    }
}
