// SKELETON (compile placeholder): replaced by the production/chance work (issue 10).
using System.Collections.Generic;
using System.Windows.Forms;
using HCCalc.Models.ViewModel;

namespace HCCalc.Forms.Controls
{
    public partial class ChanceStructureControl : UserControl
    {
        public bool change { get; set; }
        public void SetModel(ChanceControl chanceControl) { }
        public List<ChanceStructureComponentViewModel> getModel() { return new List<ChanceStructureComponentViewModel>(); }
    }

    public partial class FormChanceStructure : Form
    {
        public ChanceStructureControl chanceStructureControl = new ChanceStructureControl();
    }
}
