// SKELETON (compile placeholder): replaced by the input-tabs work (issue 9).
using System;
using System.Windows.Forms;
using HCCalc.Models;
using HCCalc.Models.ViewModel;

namespace HCCalc.Forms.Controls
{
    public partial class HCYieldControl : UserControl
    {
        public HCYieldViewModel model { get; private set; }
        public void setModel(HCYieldViewModel model) { this.model = model; }
        public void UpdateViewFromModel(object sender, EventArgs e) { }
        public void UpdateDataPropertiesFromModel(HCYieldViewModel model) { }
        public void UpdateDataOilFromModel(HCYieldViewModel model) { }
        public void UpdateDataGasFromModel(HCYieldViewModel model) { }
        public void addFieldToAssetDirt(EventHandler evento) { }
        public void addRestoreTabEvent(EventHandler evento) { }
        public void enableFields(bool enable) { }
        public string selectedTab() { return "Properties"; }
        public Units getUnit() { return Units.NONE; }
        public Curves getCurveFromPorosity() { return null; }
        public Curves getCurveFromSaturation(Curves porosity) { return null; }
        public Curves getCurveFromRecoveryOil(Curves porosity) { return null; }
        public Curves getCurveFromRecoveryGas(Curves porosity) { return null; }
        public Curves getCurveFromFVFOil() { return null; }
        public Curves getCurveFromGERGas() { return null; }
        public Curves getCurveFromOilProportion() { return null; }
        public Curves getCurveFromYieldOil() { return null; }
        public Curves getCurveFromYieldOilInPlace() { return null; }
        public Curves getCurveFromYieldGas() { return null; }
        public Curves getCurveFromYieldGasInPlace() { return null; }
        public Curves getCurveFromSurfaceLoss() { return null; }
        public Curves getCurveFromSolutionGas() { return null; }
        public Curves getCurveFromCondensateSolutionGas() { return null; }
        public Curves getCurveFromCondensateGas() { return null; }
    }
}
