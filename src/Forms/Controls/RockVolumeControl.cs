// SKELETON (compile placeholder): replaced by the input-tabs work (issue 9).
using System;
using System.Windows.Forms;
using HCCalc.Models;
using HCCalc.Models.ViewModel;

namespace HCCalc.Forms.Controls
{
    public partial class RockVolumeControl : UserControl
    {
        public RockVolumeViewModel model { get; private set; }
        public void setModel(RockVolumeViewModel model) { this.model = model; }
        public void UpdateViewFromModel(object sender, EventArgs e) { }
        public void UpdateDataAreaFromModel(RockVolumeViewModel model) { }
        public void UpdateDataNetpayFromModel(RockVolumeViewModel model) { }
        public void UpdateDataGrvFromModel(RockVolumeViewModel model) { }
        public void addFieldToAssetDirt(EventHandler evento) { }
        public void addRestoreTabEvent(EventHandler evento) { }
        public void enableFields(bool enable) { }
        public string selectedTab() { return "Area"; }
        public Curves getCurveFromArea() { return null; }
        public Curves getCurveFromAreaPercent() { return null; }
        public Curves getCurveFromClosedAreaPercentFill() { return null; }
        public Curves getCurveFromNetpay() { return null; }
        public Curves getCurveFromAreaGrv() { return null; }
        public Curves getCurveFromTrapFill() { return null; }
        public Curves getCurveFromNetGross() { return null; }
        public Curves getCurveFromGrvTrapFillNetGross() { return null; }
        public Units getUnitArea() { return Units.NONE; }
        public Units getUnitNetpay() { return Units.NONE; }
        public Units getUnitAreaGrv() { return Units.NONE; }
    }
}
