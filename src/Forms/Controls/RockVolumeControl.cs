using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HCCalc.Models;
using HCCalc.Models.ViewModel;
using HCCalc.Utils;

namespace HCCalc.Forms.Controls
{
    /// <summary>
    /// Rock Volume tab. The settings' GRV option decides which inner tabs are offered: "Area" and
    /// "Net Pay" for area x net pay, or "GRV". Each input is a P90, mode and P10 triple with a
    /// distribution type; for triangular and beta the P90 and P10 boxes hold the minimum and the
    /// maximum. Area %, Trap Fill and Net/Gross are percentages.
    /// </summary>
    public partial class RockVolumeControl : UserControl
    {
        /// <summary>
        /// Units offered by the unit combos, in item order. An empty selection is Units.NONE,
        /// which the simulation reports as a unit that must be selected.
        /// </summary>
        private static readonly Units[] areaUnits = { Units.ACRES, Units.HECTARES, Units.SQUARE_KM };
        private static readonly Units[] netpayUnits = { Units.FEET, Units.METERS };
        private static readonly Units[] grvUnits = { Units.ACRE_FEET, Units.THOUSANDS_OF_ACRE_FEET, Units.MILLIONS_OF_CUBIC_METRES, Units.BILLIONS_OF_CUBIC_METRES };

        public RockVolumeViewModel model { get; private set; }

        /// <summary>
        /// True while the controls are written from the model, so field_Changed does not write
        /// them back and addRestoreTabEvent's handler is not told of tabs swapped by the settings.
        /// </summary>
        private bool isLoading;

        public RockVolumeControl()
        {
            InitializeComponent();
            fillUnits(this.comboBoxUnitArea, areaUnits);
            fillUnits(this.comboBoxUnitNetpay, netpayUnits);
            fillUnits(this.comboBoxUnitGrv, grvUnits);
        }

        public void addFieldToAssetDirt(EventHandler evento)
        {
            foreach (Control control in fields())
            {
                K2Controls.addFieldToAssetDirt(control, evento);
            }
        }

        /// <summary>
        /// evento is called with the newly selected inner TabPage as sender when the user changes
        /// the inner tab.
        /// </summary>
        public void addRestoreTabEvent(EventHandler evento)
        {
            this.tabControlRockVolume.SelectedIndexChanged += (sender, e) =>
            {
                if (!isLoading && this.tabControlRockVolume.SelectedTab != null)
                {
                    evento(this.tabControlRockVolume.SelectedTab, e);
                }
            };
        }

        public void enableFields(bool enable)
        {
            foreach (Control control in fields())
            {
                control.Enabled = enable;
            }
        }

        /// <summary>
        /// The model must hold its settingsViewModel: the GRV option and the iteration count are
        /// read from it.
        /// </summary>
        public void setModel(RockVolumeViewModel model)
        {
            this.model = model;
            UpdateViewFromModel(this, null);
        }

        /// <summary>
        /// Also the handler of SettingsControl.UpdatedView, so a change of the GRV option swaps the
        /// inner tabs.
        /// </summary>
        public void UpdateViewFromModel(object sender, EventArgs e)
        {
            if (this.model == null)
            {
                return;
            }
            this.isLoading = true;

            this.checkBoxClosedArea.Checked = model.isClosedArea;
            setValues(this.textBoxP90Area, this.textBoxModeArea, this.textBoxP10Area, this.comboBoxTypeArea, model.p90Area, model.modeArea, model.p10Area, model.typeArea);
            this.comboBoxUnitArea.SelectedIndex = Array.IndexOf(areaUnits, model.unitArea);
            setValues(this.textBoxP90AreaPercent, this.textBoxModeAreaPercent, this.textBoxP10AreaPercent, this.comboBoxTypeAreaPercent, model.p90AreaPercent, model.modeAreaPercent, model.p10AreaPercent, model.typeAreaPercent);
            setValues(this.textBoxP90Netpay, this.textBoxModeNetpay, this.textBoxP10Netpay, this.comboBoxTypeNetpay, model.p90Netpay, model.modeNetpay, model.p10Netpay, model.typeNetpay);
            this.comboBoxUnitNetpay.SelectedIndex = Array.IndexOf(netpayUnits, model.unitNetpay);
            this.checkBoxTrapFillNetGross.Checked = model.isTrapFillNetGross;
            setValues(this.textBoxP90Grv, this.textBoxModeGrv, this.textBoxP10Grv, this.comboBoxTypeGrv, model.p90Grv, model.modeGrv, model.p10Grv, model.typeGrv);
            this.comboBoxUnitGrv.SelectedIndex = Array.IndexOf(grvUnits, model.unitAreaGrv);
            setValues(this.textBoxP90TrapFill, this.textBoxModeTrapFill, this.textBoxP10TrapFill, this.comboBoxTypeTrapFill, model.p90TrapFill, model.modeTrapFill, model.p10TrapFill, model.typeTrapFill);
            setValues(this.textBoxP90NetGross, this.textBoxModeNetGross, this.textBoxP10NetGross, this.comboBoxTypeNetGross, model.p90NetGross, model.modeNetGross, model.p10NetGross, model.typeNetGross);
            this.panelAreaPercent.Visible = model.isClosedArea;
            this.panelTrapFillNetGross.Visible = model.isTrapFillNetGross;

            // The pages are swapped only when they do not match the option, so the selected page
            // stays. The designer starts with all three.
            bool grv = model.settingsViewModel.grv;
            if (this.tabControlRockVolume.TabPages.Contains(this.tabPageGrv) != grv || this.tabControlRockVolume.TabPages.Contains(this.tabPageArea) == grv)
            {
                this.tabControlRockVolume.TabPages.Clear();
                this.tabControlRockVolume.TabPages.AddRange(grv ? new TabPage[] { this.tabPageGrv } : new TabPage[] { this.tabPageArea, this.tabPageNetPay });
            }

            this.isLoading = false;
        }

        /// <summary>
        /// The three UpdateData methods put back one inner tab's values from model and keep the
        /// others as edited.
        /// </summary>
        public void UpdateDataAreaFromModel(RockVolumeViewModel model)
        {
            this.model.isClosedArea = model.isClosedArea;
            this.model.p90Area = model.p90Area;
            this.model.modeArea = model.modeArea;
            this.model.p10Area = model.p10Area;
            this.model.typeArea = model.typeArea;
            this.model.unitArea = model.unitArea;
            this.model.p90AreaPercent = model.p90AreaPercent;
            this.model.modeAreaPercent = model.modeAreaPercent;
            this.model.p10AreaPercent = model.p10AreaPercent;
            this.model.typeAreaPercent = model.typeAreaPercent;
            UpdateViewFromModel(this, null);
        }

        public void UpdateDataNetpayFromModel(RockVolumeViewModel model)
        {
            this.model.p90Netpay = model.p90Netpay;
            this.model.modeNetpay = model.modeNetpay;
            this.model.p10Netpay = model.p10Netpay;
            this.model.typeNetpay = model.typeNetpay;
            this.model.unitNetpay = model.unitNetpay;
            UpdateViewFromModel(this, null);
        }

        public void UpdateDataGrvFromModel(RockVolumeViewModel model)
        {
            this.model.isTrapFillNetGross = model.isTrapFillNetGross;
            this.model.p90Grv = model.p90Grv;
            this.model.modeGrv = model.modeGrv;
            this.model.p10Grv = model.p10Grv;
            this.model.typeGrv = model.typeGrv;
            this.model.unitAreaGrv = model.unitAreaGrv;
            this.model.p90TrapFill = model.p90TrapFill;
            this.model.modeTrapFill = model.modeTrapFill;
            this.model.p10TrapFill = model.p10TrapFill;
            this.model.typeTrapFill = model.typeTrapFill;
            this.model.p90NetGross = model.p90NetGross;
            this.model.modeNetGross = model.modeNetGross;
            this.model.p10NetGross = model.p10NetGross;
            this.model.typeNetGross = model.typeNetGross;
            UpdateViewFromModel(this, null);
        }

        /// <summary>
        /// Text of the selected inner tab, which MainWindow matches with "Area", "Net Pay" and
        /// "GRV".
        /// </summary>
        public string selectedTab()
        {
            return this.tabControlRockVolume.SelectedTab.Text;
        }

        public Units getUnitArea()
        {
            return model.unitArea;
        }

        public Units getUnitNetpay()
        {
            return model.unitNetpay;
        }

        public Units getUnitAreaGrv()
        {
            return model.unitAreaGrv;
        }

        /// <summary>
        /// Each getCurveFrom method draws a new curve of settings-iterations samples, in the unit
        /// of the model. Area and Net Pay apply without the GRV option, GRV with it; Area % needs
        /// the closed area, Trap Fill and Net/Gross the trap fill option.
        /// </summary>
        public Curves getCurveFromArea()
        {
            return getCurve(!model.settingsViewModel.grv, model.p10Area, model.modeArea, model.p90Area, model.typeArea, false);
        }

        public Curves getCurveFromAreaPercent()
        {
            return getCurve(!model.settingsViewModel.grv && model.isClosedArea, model.p10AreaPercent, model.modeAreaPercent, model.p90AreaPercent, model.typeAreaPercent, true);
        }

        /// <summary>
        /// The area that holds hydrocarbons: each area sample times the fill fraction of the same
        /// index.
        /// </summary>
        public Curves getCurveFromClosedAreaPercentFill()
        {
            return multiply(getCurveFromArea(), getCurveFromAreaPercent());
        }

        public Curves getCurveFromNetpay()
        {
            return getCurve(!model.settingsViewModel.grv, model.p10Netpay, model.modeNetpay, model.p90Netpay, model.typeNetpay, false);
        }

        public Curves getCurveFromAreaGrv()
        {
            return getCurve(model.settingsViewModel.grv, model.p10Grv, model.modeGrv, model.p90Grv, model.typeGrv, false);
        }

        public Curves getCurveFromTrapFill()
        {
            return getCurve(model.settingsViewModel.grv && model.isTrapFillNetGross, model.p10TrapFill, model.modeTrapFill, model.p90TrapFill, model.typeTrapFill, true);
        }

        public Curves getCurveFromNetGross()
        {
            return getCurve(model.settingsViewModel.grv && model.isTrapFillNetGross, model.p10NetGross, model.modeNetGross, model.p90NetGross, model.typeNetGross, true);
        }

        /// <summary>
        /// The net rock volume: each GRV sample times the trap fill and the net/gross fractions of
        /// the same index.
        /// </summary>
        public Curves getCurveFromGrvTrapFillNetGross()
        {
            return multiply(getCurveFromAreaGrv(), getCurveFromTrapFill(), getCurveFromNetGross());
        }

        /// <summary>
        /// Null when the input does not apply or cannot be drawn: P90 must be above zero, P10 at
        /// least P90 and a percentage at most 100. Otherwise Curves would keep redrawing samples
        /// that never fall in range (a zero lognormal P90 never ends), and SimulationControl reads
        /// these curves before it validates them. Also null when Curves draws fewer samples than
        /// asked, as for a mode outside P90 to P10.
        /// </summary>
        private Curves getCurve(bool applies, double p10, double mode, double p90, int type, bool percent)
        {
            if (!applies || p90 <= 0 || p10 < p90 || (percent && p10 > 100))
            {
                return null;
            }
            int samples = model.settingsViewModel.iterations;
            Curves curve = new Curves(p10, mode, p90, type, percent, false, samples: samples);
            return curve.Numbers != null && curve.Numbers.Count == samples ? curve : null;
        }

        /// <summary>
        /// Percent curves give fractions through NumberForEquation.
        /// </summary>
        private static Curves multiply(Curves curve, params Curves[] fractions)
        {
            if (curve == null || Array.IndexOf(fractions, null) >= 0)
            {
                return null;
            }
            List<double> points = new List<double>();
            for (int i = 0; i < curve.Numbers.Count; i++)
            {
                double value = curve.Numbers[i];
                foreach (Curves fraction in fractions)
                {
                    value *= fraction.NumberForEquation(i);
                }
                points.Add(value);
            }
            return new Curves(points);
        }

        /// <summary>
        /// Every user edit writes the whole view into the model. Unreadable numbers become 0,
        /// which the simulation reports as an invalid value.
        /// </summary>
        private void field_Changed(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                model.isClosedArea = this.checkBoxClosedArea.Checked;
                model.p90Area = toDouble(this.textBoxP90Area);
                model.modeArea = toDouble(this.textBoxModeArea);
                model.p10Area = toDouble(this.textBoxP10Area);
                model.typeArea = ViewUtil.convertyTextToType(this.comboBoxTypeArea.Text);
                model.unitArea = toUnit(this.comboBoxUnitArea, areaUnits);
                model.p90AreaPercent = toDouble(this.textBoxP90AreaPercent);
                model.modeAreaPercent = toDouble(this.textBoxModeAreaPercent);
                model.p10AreaPercent = toDouble(this.textBoxP10AreaPercent);
                model.typeAreaPercent = ViewUtil.convertyTextToType(this.comboBoxTypeAreaPercent.Text);
                model.p90Netpay = toDouble(this.textBoxP90Netpay);
                model.modeNetpay = toDouble(this.textBoxModeNetpay);
                model.p10Netpay = toDouble(this.textBoxP10Netpay);
                model.typeNetpay = ViewUtil.convertyTextToType(this.comboBoxTypeNetpay.Text);
                model.unitNetpay = toUnit(this.comboBoxUnitNetpay, netpayUnits);
                model.isTrapFillNetGross = this.checkBoxTrapFillNetGross.Checked;
                model.p90Grv = toDouble(this.textBoxP90Grv);
                model.modeGrv = toDouble(this.textBoxModeGrv);
                model.p10Grv = toDouble(this.textBoxP10Grv);
                model.typeGrv = ViewUtil.convertyTextToType(this.comboBoxTypeGrv.Text);
                model.unitAreaGrv = toUnit(this.comboBoxUnitGrv, grvUnits);
                model.p90TrapFill = toDouble(this.textBoxP90TrapFill);
                model.modeTrapFill = toDouble(this.textBoxModeTrapFill);
                model.p10TrapFill = toDouble(this.textBoxP10TrapFill);
                model.typeTrapFill = ViewUtil.convertyTextToType(this.comboBoxTypeTrapFill.Text);
                model.p90NetGross = toDouble(this.textBoxP90NetGross);
                model.modeNetGross = toDouble(this.textBoxModeNetGross);
                model.p10NetGross = toDouble(this.textBoxP10NetGross);
                model.typeNetGross = ViewUtil.convertyTextToType(this.comboBoxTypeNetGross.Text);

                this.panelAreaPercent.Visible = model.isClosedArea;
                this.panelTrapFillNetGross.Visible = model.isTrapFillNetGross;
            }
        }

        /// <summary>
        /// The edit fields of all three inner pages, whether or not the page is shown.
        /// </summary>
        private List<Control> fields()
        {
            List<Control> list = new List<Control>();
            foreach (Control parent in new Control[] { this.tabPageArea, this.panelAreaPercent, this.tabPageNetPay, this.tabPageGrv, this.panelTrapFillNetGross })
            {
                foreach (Control control in parent.Controls)
                {
                    if (!(control is Label) && !(control is Panel))
                    {
                        list.Add(control);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The type combos list the types in code order 1 to 4; any other type clears the
        /// selection.
        /// </summary>
        private static void setValues(TextBox p90, TextBox mode, TextBox p10, ComboBox type, double p90Value, double modeValue, double p10Value, int typeValue)
        {
            p90.Text = p90Value.ToString();
            mode.Text = modeValue.ToString();
            p10.Text = p10Value.ToString();
            type.SelectedIndex = typeValue >= 1 && typeValue <= type.Items.Count ? typeValue - 1 : -1;
        }

        private static double toDouble(TextBox textBox)
        {
            double value;
            Double.TryParse(textBox.Text, out value);
            return value;
        }

        private static Units toUnit(ComboBox comboBox, Units[] units)
        {
            return comboBox.SelectedIndex >= 0 ? units[comboBox.SelectedIndex] : Units.NONE;
        }

        private static void fillUnits(ComboBox comboBox, Units[] units)
        {
            foreach (Units unit in units)
            {
                comboBox.Items.Add(ViewUtil.getUnitText(unit));
            }
        }
    }
}
