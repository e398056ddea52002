// SKELETON (compile placeholder): replaced by the production/chance work (issue 10).
using System;
using System.Windows.Forms;
using HCCalc.Models.ViewModel;

namespace HCCalc.Forms.Controls
{
    public partial class ProductionCurveControl : UserControl
    {
        public ProductionCurveViewModel ProductionCurveModel { get; private set; }
        public void SetModel(ProductionCurveViewModel model, SimulationViewModel simulationModel, HCYieldViewModel hcYieldModel, SettingsViewModel settingsModel, SimulationControl simulationControl) { ProductionCurveModel = model; }
        public void setFieldChange(EventHandler evento) { }
        public void enableFields(bool enable) { }
        public void CalculatFormSimulation() { }
    }
}
