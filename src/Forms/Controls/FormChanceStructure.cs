using System.Windows.Forms;

namespace HCCalc.Forms.Controls
{
    /// <summary>
    /// Non-modal window that ChanceControl's "Setup Parameters" button opens around a
    /// ChanceStructureControl bound to that ChanceControl.
    /// </summary>
    public partial class FormChanceStructure : Form
    {
        public FormChanceStructure()
        {
            InitializeComponent();
        }
    }
}
