// SKELETON (compile placeholder): replaced by the input-tabs work (issue 9).
using System;
using System.Windows.Forms;
using HCCalc.Models;

namespace HCCalc.Forms.Controls
{
    public partial class InformationControl : UserControl
    {
        public ComboBox EdNM_TYPE = new ComboBox();
        public void addFieldToAssetDirt(EventHandler evento) { }
        public void enableFields(bool enable, bool isNewAsset) { }
        public void setFields(AssetsHistory history) { }
        public void getFields(AssetsHistory history) { }
    }
}
