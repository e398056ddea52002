using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HCCalc.Models;
using HCCalc.Models.ViewModel;
using HCCalc.Utils;

namespace HCCalc.Forms.Controls
{
    /// <summary>
    /// The HC Yield tab. Every input box and combo carries in its Tag the name of the
    /// HCYieldViewModel field it edits (for example "p90Porosity" or "typeFvf"); the labels and
    /// buttons of a row carry the row name ("Porosity"), so a row is enabled as one.
    /// </summary>
    public partial class HCYieldControl : UserControl
    {
        /// <summary>
        /// Distribution names in the order of the Curves type codes 1 to 4.
        /// </summary>
        private static readonly string[] typeNames = { "Lognormal", "Normal", "Triangular", "Beta" };

        /// <summary>
        /// Yield units offered by the unit box, in item order.
        /// </summary>
        private static readonly Units[] yieldUnits = { Units.BBLS_MCF_PER_ACRE_FOOT, Units.CUBIC_METERS_PER_HECTARE_METRE };

        public HCYieldViewModel model { get; private set; }

        /// <summary>
        /// True while UpdateViewFromModel writes to the controls, so the change handlers do not
        /// write back to the model.
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// Last value given to enableFields; a refresh from the Settings tab keeps it.
        /// </summary>
        private bool fieldsEnabled = true;

        public HCYieldControl()
        {
            InitializeComponent();
            foreach (Control c in tagged(this))
            {
                if (c is TextBox)
                {
                    c.TextChanged += field_Changed;
                }
                else if (c is ComboBox)
                {
                    ((ComboBox)c).Items.AddRange(c == comboBoxUnit ? yieldUnits.Select(u => (object)ViewUtil.getUnitText(u)).ToArray() : typeNames);
                    ((ComboBox)c).SelectedIndexChanged += field_Changed;
                }
            }
        }

        /// <summary>
        /// Every control under parent whose Tag is a string.
        /// </summary>
        private static IEnumerable<Control> tagged(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag is string)
                {
                    yield return c;
                }
                foreach (Control inner in tagged(c))
                {
                    yield return inner;
                }
            }
        }

        private static FieldInfo field(Control c)
        {
            return typeof(HCYieldViewModel).GetField((string)c.Tag);
        }

        /// <summary>
        /// Whether a row applies to the products chosen on the Settings tab. Porosity, saturation
        /// and the unit always apply.
        /// </summary>
        private bool applies(string row)
        {
            SettingsViewModel settings = model.settingsViewModel;
            switch (row)
            {
                case "RecoveryOil": case "Fvf": return settings.oil;
                case "RecoveryGas": case "Ger": return settings.gas;
                case "OilProportion": return settings.oil && settings.gas;
                case "SurfaceLoss": return settings.solution || settings.cond_solution || settings.cond_gas;
                case "SolutionGas": return settings.solution;
                case "CondensateSolutionGas": return settings.cond_solution;
                case "CondensateGas": return settings.cond_gas;
                default: return true;
            }
        }

        public void addFieldToAssetDirt(EventHandler evento)
        {
            foreach (Control c in tagged(this).Where(c => c is TextBox || c is ComboBox))
            {
                K2Controls.addFieldToAssetDirt(c, evento);
            }
        }

        /// <summary>
        /// MainWindow.prepareToRestoreData casts the sender to TabPage, so the inner page is sent;
        /// its text ("Properties", "Oil" or "Gas") names the data the restore button reloads.
        /// </summary>
        public void addRestoreTabEvent(EventHandler evento)
        {
            tabControlHCYield.SelectedIndexChanged += (sender, e) => evento(tabControlHCYield.SelectedTab, e);
        }

        public string selectedTab()
        {
            return tabControlHCYield.SelectedTab.Text;
        }

        public Units getUnit()
        {
            return model.unit;
        }

        /// <summary>
        /// Every handler, enableFields(true) and the curve getters dereference model and its
        /// settings model, so this must run before them.
        /// </summary>
        public void setModel(HCYieldViewModel model)
        {
            this.model = model;
            UpdateViewFromModel(this, null);
        }

        /// <summary>
        /// Subscribed to SettingsControl.UpdatedView: besides showing the values it enables the
        /// rows that apply to the products now chosen. With a null model nothing changes.
        /// </summary>
        public void UpdateViewFromModel(object sender, EventArgs e)
        {
            this.isLoading = true;

            if (this.model != null)
            {
                foreach (Control c in tagged(this))
                {
                    if (c is TextBox)
                    {
                        c.Text = field(c).GetValue(model).ToString();
                    }
                    else if (c == comboBoxUnit)
                    {
                        comboBoxUnit.SelectedIndex = Array.IndexOf(yieldUnits, model.unit);
                    }
                    else if (c is ComboBox)
                    {
                        // Type 0, which a new asset keeps for surface loss, solution gas and the
                        // condensates, shows no distribution.
                        ((ComboBox)c).SelectedIndex = (int)field(c).GetValue(model) - 1;
                    }
                }
                labelUnitSolutionGas.Text = ViewUtil.getUnitText(ViewUtil.getSolutionGasUnitByOil(model.unit));
                labelUnitCondensateSolutionGas.Text = ViewUtil.getUnitText(ViewUtil.getCondensateSolutionGasUnitByOil(model.unit));
                labelUnitCondensateGas.Text = labelUnitCondensateSolutionGas.Text;
                enableFields(this.fieldsEnabled);
            }

            this.isLoading = false;
        }

        public void UpdateDataPropertiesFromModel(HCYieldViewModel model)
        {
            copyFromModel(model, tabPageProperties);
        }

        public void UpdateDataOilFromModel(HCYieldViewModel model)
        {
            copyFromModel(model, tabPageOil);
        }

        public void UpdateDataGasFromModel(HCYieldViewModel model)
        {
            copyFromModel(model, tabPageGas);
        }

        /// <summary>
        /// Copies into the current model only the fields edited on one inner tab, so the other
        /// tabs keep their edits.
        /// </summary>
        private void copyFromModel(HCYieldViewModel source, TabPage page)
        {
            foreach (Control c in tagged(page).Where(c => c is TextBox || c is ComboBox))
            {
                field(c).SetValue(this.model, field(c).GetValue(source));
            }
            UpdateViewFromModel(this, null);
        }

        /// <summary>
        /// Disabling turns off every row. Enabling turns on only the rows that apply to the
        /// products chosen on the Settings tab.
        /// </summary>
        public void enableFields(bool enable)
        {
            this.fieldsEnabled = enable;
            foreach (Control c in tagged(this))
            {
                c.Enabled = enable && applies(Regex.Replace((string)c.Tag, "^(p90|p10|Mode|type|correlation)", ""));
            }
        }

        /// <summary>
        /// Text that is not a number is stored as 0, which SimulationControl's validators report
        /// by field name when the user calculates.
        /// </summary>
        private void field_Changed(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                Control c = (Control)sender;
                double number;
                if (c is TextBox)
                {
                    field(c).SetValue(model, Double.TryParse(c.Text, out number) ? number : 0);
                }
                else if (c == comboBoxUnit)
                {
                    model.unit = yieldUnits[comboBoxUnit.SelectedIndex];
                    UpdateViewFromModel(this, null);
                }
                else
                {
                    field(c).SetValue(model, ((ComboBox)c).SelectedIndex + 1);
                }
            }
        }

        /// <summary>
        /// Draws one input curve with one sample per iteration. Returns null when the input does
        /// not apply to the products chosen or cannot be drawn: P90 must be above zero, P10 at
        /// least P90, a percentage at most 100 and a correlation between -1 and 1. Otherwise
        /// Curves would keep redrawing samples that never fall in range, and SimulationControl
        /// reads these curves before it validates them.
        /// </summary>
        private Curves getCurve(string row, double p10, double mode, double p90, int type, bool percent, bool store = false, Curves porosity = null, double correlation = 0)
        {
            correlation = porosity != null ? correlation : 0;
            if (!applies(row) || p90 <= 0 || p10 < p90 || (percent && p10 > 100) || Math.Abs(correlation) > 1)
            {
                return null;
            }
            int samples = model.settingsViewModel.iterations;
            Curves curve = new Curves(p10, mode, p90, type, percent, store, percent ? 0 : double.MinValue, percent ? 100 : double.MaxValue, samples, correlation, porosity);
            // An unknown type, a mode outside P90 to P10 or a beta with P90 equal to P10 leaves
            // the curve short or empty.
            return curve.Numbers != null && curve.Numbers.Count == samples ? curve : null;
        }

        /// <summary>
        /// Keeps its uniform draws, which the correlated curves below pair with by iteration.
        /// </summary>
        public Curves getCurveFromPorosity()
        {
            return getCurve("Porosity", model.p10Porosity, model.ModePorosity, model.p90Porosity, model.typePorosity, true, true);
        }

        /// <summary>
        /// Hydrocarbon saturation, used for oil and for gas. porosity is the curve of
        /// getCurveFromPorosity; when it is null the curve is drawn without correlation.
        /// </summary>
        public Curves getCurveFromSaturation(Curves porosity)
        {
            return getCurve("Saturation", model.p10Saturation, model.ModeSaturation, model.p90Saturation, model.typeSaturation, true, false, porosity, model.correlationSaturation);
        }

        public Curves getCurveFromRecoveryOil(Curves porosity)
        {
            return getCurve("RecoveryOil", model.p10RecoveryOil, model.ModeRecoveryOil, model.p90RecoveryOil, model.typeRecoveryOil, true, false, porosity, model.correlationRecoveryOil);
        }

        public Curves getCurveFromRecoveryGas(Curves porosity)
        {
            return getCurve("RecoveryGas", model.p10RecoveryGas, model.ModeRecoveryGas, model.p90RecoveryGas, model.typeRecoveryGas, true, false, porosity, model.correlationRecoveryGas);
        }

        public Curves getCurveFromFVFOil()
        {
            return getCurve("Fvf", model.p10Fvf, model.ModeFvf, model.p90Fvf, model.typeFvf, false);
        }

        public Curves getCurveFromGERGas()
        {
            return getCurve("Ger", model.p10Ger, model.ModeGer, model.p90Ger, model.typeGer, false);
        }

        public Curves getCurveFromOilProportion()
        {
            return getCurve("OilProportion", model.p10OilProportion, model.ModeOilProportion, model.p90OilProportion, model.typeOilProportion, true);
        }

        public Curves getCurveFromSurfaceLoss()
        {
            return getCurve("SurfaceLoss", model.p10SurfaceLoss, model.ModeSurfaceLoss, model.p90SurfaceLoss, model.typeSurfaceLoss, true);
        }

        public Curves getCurveFromSolutionGas()
        {
            return getCurve("SolutionGas", model.p10SolutionGas, model.ModeSolutionGas, model.p90SolutionGas, model.typeSolutionGas, false);
        }

        public Curves getCurveFromCondensateSolutionGas()
        {
            return getCurve("CondensateSolutionGas", model.p10CondensateSolutionGas, model.ModeCondensateSolutionGas, model.p90CondensateSolutionGas, model.typeCondensateSolutionGas, false);
        }

        public Curves getCurveFromCondensateGas()
        {
            return getCurve("CondensateGas", model.p10CondensateGas, model.ModeCondensateGas, model.p90CondensateGas, model.typeCondensateGas, false);
        }

        public Curves getCurveFromYieldOil()
        {
            return getCurveFromYield(true, true);
        }

        public Curves getCurveFromYieldOilInPlace()
        {
            return getCurveFromYield(true, false);
        }

        public Curves getCurveFromYieldGas()
        {
            return getCurveFromYield(false, true);
        }

        public Curves getCurveFromYieldGasInPlace()
        {
            return getCurveFromYield(false, false);
        }

        /// <summary>
        /// Hydrocarbon per unit of rock volume, sample by sample, in the units EURUtils multiplies
        /// by the rock volume: oil 7758 × φ × S × RF / FVF bbl per acre-foot, gas
        /// 43.56 × φ × S × RF × GER Mcf per acre-foot (GER is the gas expansion, scf per reservoir
        /// cf), or 10^4 × the same in m³ per hectare-metre. In place leaves RF out. The oil
        /// proportion is applied later by SimulationControl.simulate.
        /// </summary>
        private Curves getCurveFromYield(bool oil, bool recoverable)
        {
            Curves porosity = getCurveFromPorosity();
            Curves saturation = getCurveFromSaturation(porosity);
            Curves recovery = !recoverable ? null : oil ? getCurveFromRecoveryOil(porosity) : getCurveFromRecoveryGas(porosity);
            Curves factor = oil ? getCurveFromFVFOil() : getCurveFromGERGas();
            if (porosity == null || saturation == null || factor == null || (recoverable && recovery == null))
            {
                return null;
            }
            double volume = model.unit == Units.CUBIC_METERS_PER_HECTARE_METRE ? 1e4 : oil ? 7758 : 43.56;
            List<double> yields = new List<double>();
            for (int i = 0; i < porosity.Numbers.Count; i++)
            {
                double hc = volume * porosity.NumberForEquation(i) * saturation.NumberForEquation(i) * (recoverable ? recovery.NumberForEquation(i) : 1);
                yields.Add(oil ? hc / factor.NumberForEquation(i) : hc * factor.NumberForEquation(i));
            }
            return new Curves(yields);
        }

        private void buttonFvf_Click(object sender, EventArgs e)
        {
            showCalculator("FVF", Properties.Resources.fvf,
                new[] { "Surface Temperature (°F)", "Surface Pressure (psia)", "Oil API Gravity", "Oil Decimal Gravity" },
                new[] { "", "", "", "" },
                p => { FVF fvf = new FVF(); return fvf.setParameters(p[0], p[1], p[2], p[3]) ? fvf.Value() : (decimal?)null; },
                textBoxP90Fvf, textBoxModeFvf, textBoxP10Fvf);
        }

        private void buttonGer_Click(object sender, EventArgs e)
        {
            showCalculator("GER", Properties.Resources.ger_formula,
                new[] { "Standard Temperature (°F)", "Surface Temperature (°F)", "Standard Pressure (psia)", "Surface Pressure (psia)",
                        "Condensate Yield (bbl/MMcf)", "Condensate Gravity (°API)", "Separator Gas Gravity", "N2 (%)", "CO2 (%)", "H2S (%)" },
                new[] { "60", "", "14.7", "", "0", "", "", "0", "0", "0" },
                p => { GER ger = new GER(); return ger.setParameters(p[0], p[1], p[2], p[3], p[4], p[5], p[6], p[7], p[8], p[9]) ? ger.Value() : (decimal?)null; },
                textBoxP90Ger, textBoxModeGer, textBoxP10Ger);
        }

        /// <summary>
        /// A small dialog over the FVF or GER calculator: the formula picture, one box per
        /// parameter, and buttons that compute the value and put it in the row's P90, Mode or P10
        /// box, so the bounds can be computed one after the other.
        /// </summary>
        private void showCalculator(string title, Image picture, string[] parameters, string[] defaults, Func<string[], decimal?> calculate, params TextBox[] targets)
        {
            using (Form dialog = new Form())
            {
                int y = 140 + 26 * parameters.Length;
                dialog.Text = title + " Calculator";
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.MinimizeBox = dialog.MaximizeBox = dialog.ShowInTaskbar = false;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ClientSize = new Size(420, y + 70);
                dialog.Controls.Add(new PictureBox { Image = picture, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(10, 10, 400, 120) });
                TextBox[] boxes = new TextBox[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    dialog.Controls.Add(new Label { Text = parameters[i], AutoSize = true, Location = new Point(10, 143 + 26 * i) });
                    boxes[i] = new TextBox { Text = defaults[i], Bounds = new Rectangle(220, 140 + 26 * i, 100, 20) };
                    dialog.Controls.Add(boxes[i]);
                }
                Label result = new Label { AutoSize = true, Location = new Point(10, y + 5) };
                dialog.Controls.Add(result);
                string[] names = { "P90", "Mode", "P10" };
                for (int i = 0; i < targets.Length; i++)
                {
                    TextBox target = targets[i];
                    Button set = new Button { Text = "Set " + names[i], Bounds = new Rectangle(10 + 85 * i, y + 30, 80, 23) };
                    set.Click += (s, a) =>
                    {
                        decimal? value;
                        try
                        {
                            value = calculate(boxes.Select(b => b.Text).ToArray());
                        }
                        catch (ArithmeticException)
                        {
                            value = null;
                        }
                        result.Text = value == null ? "The parameters give no value." : title + " = " + Math.Round(value.Value, 4);
                        if (value != null)
                        {
                            target.Text = Math.Round(value.Value, 4).ToString();
                        }
                    };
                    dialog.Controls.Add(set);
                }
                Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(330, y + 30, 80, 23) };
                dialog.Controls.Add(close);
                dialog.CancelButton = close;
                dialog.ShowDialog(this);
            }
        }
    }
}
