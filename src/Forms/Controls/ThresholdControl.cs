/*
 * A WinForms user control takes the simulated volume curves held by a SimulationControl and keeps
 * only the samples at or above a commercial threshold and an economic threshold typed by the user.
 * It shows each filtered set as percentile labels and three charts on its own tab. iniControl must
 * be called first to hand over the simulation, yield, settings and rock volume controls. SetModel
 * then binds a ThresholdViewModel, and UpadateControl copies it into the inputs. Each user change
 * goes through a handler guarded by ignoreUpdate that re-runs aplayCutCommercial and/or
 * aplayCutEconomic, which rebuild the source values from oil, gas and condensate curves according
 * to the settings flags and write accepted selections back into the model, then raises
 * changeFieldEvent if one is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Models.ViewModel;
using HCCalc.Models;
using System.Security.AccessControl;
using HCCalc.Utils;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;


namespace HCCalc.Forms.Controls
{
    public partial class ThresholdControl : UserControl
    {
        #region Variables

        //Objeto da tela thresholdviewmodel
        public ThresholdViewModel thresholdModel;
        /// <summary>
        /// Last curve built from the samples that passed the commercial threshold. It is replaced
        /// only when a cut keeps at least one sample, so after a non-numeric, negative or empty cut
        /// it still holds the earlier result.
        /// </summary>
        public Curves CommercialCurve;
        /// <summary>
        /// Last curve built from the samples that passed the economic threshold. Like
        /// CommercialCurve, it is replaced only by a cut that keeps at least one sample.
        /// </summary>
        public Curves EconomicCurve;
		/// <summary>
		/// Host callback raised by the input handlers after a user change. setFieldChange replaces
		/// it rather than adding to it, and while it is null the handlers notify no one.
		/// </summary>
		public EventHandler changeFieldEvent;
        /// <summary>
        /// Set while UpadateControl pushes model values into the controls, or while enableFields
        /// clears them. The check box, text box and radio button handlers all skip their work
        /// while it is set.
        /// </summary>
        private bool ignoreUpdate = false;

        /// <summary>
        /// Designer container for components owned by this control; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox ThresholdsGroupBox;
        private System.Windows.Forms.TextBox EconomictextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton PrimaryOilradioButton;
        private System.Windows.Forms.CheckBox EconomicCheckBox;
        private System.Windows.Forms.CheckBox CommercialCheckBox;
        private System.Windows.Forms.Label labelUnitEcon;
        private System.Windows.Forms.Label labelUnitComm;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage CommercialTabPage;
        private System.Windows.Forms.GroupBox groupBoxResultOil;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOil;
        private Telerik.WinControls.UI.RadChartView plotViewPDCommercial;
        private Telerik.WinControls.UI.RadChartView plotViewCPCommercial;
        private Telerik.WinControls.UI.RadChartView plotViewCDCommercial;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label labelP01Comm;
        private System.Windows.Forms.Label labelP50Comm;
        private System.Windows.Forms.Label labelP99Comm;
        private System.Windows.Forms.Label labelP10Comm;
        private System.Windows.Forms.Label labelP90Comm;
        private System.Windows.Forms.TabPage EconomictabPage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadChartView plotViewPDEconomic;
        private Telerik.WinControls.UI.RadChartView plotViewCPEconomic;
        private Telerik.WinControls.UI.RadChartView plotViewCDEconomic;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelP01Econ;
        private System.Windows.Forms.Label labelP50Econ;
        private System.Windows.Forms.Label labelP99Econ;
        private System.Windows.Forms.Label labelP10Econ;
        private System.Windows.Forms.Label labelP90Econ;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox CommercialtextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton TotalHydrocarbonsradioButton;
        private System.Windows.Forms.CheckBox OriginalCheckBox;
        private System.Windows.Forms.RadioButton TotalLiquidsRadioButton;

        #endregion

        #region Properties

        /// <summary>
        /// Referência do controle de simulação
        /// </summary>
        public SimulationControl SimulationControl { get; private set; }

        /// <summary>
        /// Referência do controle de threshold
        /// </summary>
        public ThresholdControl threshold { get; private set; }

        /// <summary>
        /// Referência do controle de Hydrocarbon Yield
        /// </summary>
        public HCYieldControl hcYieldControl { get; private set; }

        /// <summary>
        /// Referência do controle de settings
        /// </summary>
        public SettingsControl settingsControl { get; private set; }

        /// <summary>
        /// Referência do controle de Rock Volume
        /// </summary>
        public RockVolumeControl RockVolumeControl { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public ThresholdControl()
        {
            // InitializeComponent must run first because it creates the six chart views that
            // initChart then configures, three for the commercial tab and three for the economic
            // tab.
            InitializeComponent();
            ChartUtil.initChart(plotViewCDCommercial);
            ChartUtil.initChart(plotViewCPCommercial);
            ChartUtil.initChart(plotViewPDCommercial);
            ChartUtil.initChart(plotViewCDEconomic);
            ChartUtil.initChart(plotViewCPEconomic);
            ChartUtil.initChart(plotViewPDEconomic);
        }

        #endregion

        /// <summary>
        /// Builds the unit text for the threshold boxes from the unit choices of the rock volume
        /// and yield controls. It needs iniControl to have run, or the null control references
        /// throw.
        /// </summary>
        public String GetUnits()
        {
            double multiplicador = 1.0;
            Units unit;

            Models.Units unitarea = this.RockVolumeControl.getUnitArea();
            Models.Units unitNetpay = this.RockVolumeControl.getUnitNetpay();
            Models.Units unitCF = hcYieldControl.getUnit();
            Models.Units AreaUnitsGRV = this.RockVolumeControl.getUnitAreaGrv();

            // With the settings grv flag off, the unit is derived from the area, net pay and yield
            // units; with it on, from the grid-volume area unit and the yield unit.
            if (!settingsControl.model.grv)
            {
                ViewUtil.getUnitConversion(out multiplicador, out multiplicador, out unit, unitarea, unitNetpay, unitCF);
            }
            else
            {
                ViewUtil.getUnitConversion(out multiplicador, out unit, AreaUnitsGRV, unitCF);
            }


            // The unit is rendered in its OIL form, whichever product is selected.
            return ViewUtil.getSimulationUnitText(unit, SimuationUnits.OIL);



        }

        /// <summary>
        /// Habilita ou desabilita os campos de entrada
        /// </summary>
        /// <param name="enabled">indicador</param>
        public void enableFields(bool enabled)
        {
            // Enables or disables the threshold group box and the charts. The charts and the P
            // labels are cleared in both cases, so calling this with true also wipes shown
            // results.
            ThresholdsGroupBox.Enabled = enabled;

            // Whether total liquids can be chosen follows the settings cond_gas flag, independent
            // of the enabled argument.
            TotalLiquidsRadioButton.Enabled = settingsControl.model.cond_gas;
            plotViewCDCommercial.Enabled = enabled;
            plotViewCPCommercial.Enabled = enabled;
            plotViewPDCommercial.Enabled = enabled;
            plotViewCDEconomic.Enabled = enabled;
            plotViewCPEconomic.Enabled = enabled;
            plotViewPDEconomic.Enabled = enabled;

            ChartUtil.clearChart(plotViewCDCommercial);
            ChartUtil.clearChart(plotViewCPCommercial);
            ChartUtil.clearChart(plotViewPDCommercial);
            ChartUtil.clearChart(plotViewCDEconomic);
            ChartUtil.clearChart(plotViewCPEconomic);
            ChartUtil.clearChart(plotViewPDEconomic);

            labelP99Comm.Text = "";
            labelP90Comm.Text = "";
            labelP50Comm.Text = "";
            labelP10Comm.Text = "";
            labelP01Comm.Text = "";
            labelP99Econ.Text = "";
            labelP90Econ.Text = "";
            labelP50Econ.Text = "";
            labelP10Econ.Text = "";
            labelP01Econ.Text = "";

            // Disabling also resets every input. ignoreUpdate is raised first so that blanking the
            // text boxes and unchecking the buttons does not fire handlers that would re-run the
            // cuts and write the blanks into thresholdModel.
            if (!enabled)
            {
                ignoreUpdate = true;
                EconomictextBox.Text = "";
                CommercialtextBox.Text = "";
                //Zerar o Simulation Control
                this.SimulationControl.curvesSimulation = null;
                // With curvesSimulation set to null just above, later aplayCut calls show label1
                // instead of drawing until new simulation curves are assigned.
                PrimaryOilradioButton.Checked = false;
                TotalHydrocarbonsradioButton.Checked = false;
                TotalLiquidsRadioButton.Checked = false;
                CommercialCheckBox.Checked = false;
                EconomicCheckBox.Checked = false;
                //limpar os graficos
                ChartUtil.clearChart(plotViewCDCommercial);
                ChartUtil.clearChart(plotViewCPCommercial);
                ChartUtil.clearChart(plotViewPDCommercial);
                ChartUtil.clearChart(plotViewCDEconomic);
                ChartUtil.clearChart(plotViewCPEconomic);
                ChartUtil.clearChart(plotViewPDEconomic);

                labelP99Comm.Text = "";
                labelP90Comm.Text = "";
                labelP50Comm.Text = "";
                labelP10Comm.Text = "";
                labelP01Comm.Text = "";
                labelP99Econ.Text = "";
                labelP90Econ.Text = "";
                labelP50Econ.Text = "";
                labelP10Econ.Text = "";
                labelP01Econ.Text = "";
                // Handlers run normally again once all fields are blank.
                ignoreUpdate = false;

            }
        }

        /// <summary>
        /// A non-null model is stored and pushed into the inputs, then apagarControles disables the
        /// product and tab sections and wipes the chart series, so AtivarControles is needed to
        /// make them usable again. A null model disables and resets everything through
        /// enableFields(false).
        /// </summary>
        public void SetModel(ThresholdViewModel model)
        {
            if (model != null)
            {
                // This must be stored before UpadateControl runs, because the cut calls inside it
                // read and write thresholdModel rather than only the argument.
                thresholdModel = model;	//Atualiza o Modelo
                UpadateControl(thresholdModel); 	//Atualiza a tela	

                // This runs after the update, so the chart series that UpadateControl just drew
                // are removed again here.
                apagarControles();
            }
            else
                enableFields(false);
        }

        /// <summary>
        /// Copies a view model into the inputs and redraws both tabs while ignoreUpdate is set, so
        /// the control changes made here fire no handlers. It requires iniControl and
        /// thresholdModel to be set, since the cut calls take their flags from thresholdModel, not
        /// from the model argument.
        /// </summary>
        public void UpadateControl(ThresholdViewModel model)
        {
            //Atualiza o Modelo
            ignoreUpdate = true;

            // Product options the settings do not allow are disabled and their model flag is
            // cleared, so a stale selection cannot come back. For example, cond_gas false forces
            // model.TotalLiquids to false before the buttons are set.
            if (settingsControl.model.cond_gas)
            {
                TotalLiquidsRadioButton.Enabled = settingsControl.model.cond_gas;
            }
            else
            {
                TotalLiquidsRadioButton.Enabled = settingsControl.model.cond_gas;
                model.TotalLiquids = false;
            }

            if (settingsControl.model.oil)
            {
                PrimaryOilradioButton.Enabled = settingsControl.model.oil;
            }
            else
            {
                PrimaryOilradioButton.Enabled = settingsControl.model.oil;
                model.PimiaryOil = false;
            }

            // The buttons are written from the model after the clearing above, so a product the
            // settings forbid ends up unchecked.
            PrimaryOilradioButton.Checked = model.PimiaryOil;
            TotalHydrocarbonsradioButton.Checked = model.TotalHydrocarbons;
            TotalLiquidsRadioButton.Checked = model.TotalLiquids;



            // This default is overwritten by model.OriginalCurve a few lines below.
            OriginalCheckBox.Checked = true;

            // Any selected product enables the threshold group box. None of these checks disables
            // it, so with no product selected the box keeps its earlier state.
            if (model.PimiaryOil)
            {
                ThresholdsGroupBox.Enabled = model.PimiaryOil;
            }


            if (model.TotalHydrocarbons)
            {
                ThresholdsGroupBox.Enabled = model.TotalHydrocarbons;
            }

            if (model.TotalLiquids)
            {
                ThresholdsGroupBox.Enabled = model.TotalLiquids;
            }

            CommercialCheckBox.Checked = model.Commercial;
            EconomicCheckBox.Checked = model.Economic;
            OriginalCheckBox.Checked = model.OriginalCurve;


            // Each threshold box is editable only while its check box is on.
            EconomictextBox.Enabled = model.Economic;
            CommercialtextBox.Enabled = model.Commercial;

            // Thresholds are shown with two decimals, and the cuts below parse this formatted
            // text. A stored 1.234 is therefore applied and written back as 1.23.
            CommercialtextBox.Text = model.CommercialThresold.ToString("0.00");
            EconomictextBox.Text = model.EconomicThresold.ToString("0.00");

            // The economic cut runs before the commercial one. aplayCutCommercial hides the shared
            // label13 at its start, so an empty-result message set by the economic pass here is
            // hidden again.
            aplayCutEconomic(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, thresholdModel.Economic, EconomictextBox);
            aplayCutCommercial(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, thresholdModel.Commercial, CommercialtextBox);

            // Both unit labels receive the same text from GetUnits.
            labelUnitEcon.Text = GetUnits();
            labelUnitComm.Text = GetUnits();

            ignoreUpdate = false;


        }

        /// <summary>
        /// Inicializa o controle, recebendo as referências para os controles "pai" 
        /// </summary>
        /// <param name="simulationControl">Controle da simulação</param>
        public void iniControl(SimulationControl simulationControl, HCYieldControl YieldControl, SettingsControl settingsControl, RockVolumeControl rockVolumeControl)
        {
            // Stores the collaborators that the other methods dereference. Until this runs,
            // SimulationControl, hcYieldControl, settingsControl and RockVolumeControl are null.
            // The this qualifier is needed because the settingsControl parameter shadows the
            // property.
            this.SimulationControl = simulationControl;
            hcYieldControl = YieldControl;
            this.RockVolumeControl = rockVolumeControl;
            this.settingsControl = settingsControl;
        }

        /// <summary>
        /// Aplica a corrente no grafico
        /// </summary> 
        public void aplayCutEconomic(bool primaryOil, bool TotalHydrocarbons, bool TotalLiquids, bool OriginalCurve, bool Economic, TextBox EconomicValue)
        {
            // Filters the selected product's simulated values against the economic threshold and
            // redraws the economic tab. Without simulation curves, nothing is cleared or computed
            // and only label1 is shown.
            if (this.SimulationControl.curvesSimulation != null)
            {
                ChartUtil.clearChart(plotViewPDEconomic);
                ChartUtil.clearChart(plotViewCDEconomic);
                ChartUtil.clearChart(plotViewCPEconomic);
                // Both message labels are hidden before a new attempt; label13 is shown again
                // below only if the cut keeps nothing.
                label1.Visible = false;
                label13.Visible = false;
                labelP99Econ.Text = "";
                labelP90Econ.Text = "";
                labelP50Econ.Text = "";
                labelP10Econ.Text = "";
                labelP01Econ.Text = "";

                // Muda a cor do campo de POÇOS de entrada (Vermelho - Erro, Branco - Correção)
                Utils.Utils.changeColor(EconomicValue, Color.White);

                // The box was reset to white just above. Only a valid, non-negative threshold that
                // keeps no sample turns it red below, so a non-numeric or negative entry leaves it
                // white with empty charts.
                double result = -1;
                bool valido = true;

                string cut = EconomicValue.Text;
                try
                {
                    valido = (Double.TryParse(cut, out result));
                }
                catch (ArgumentException)
                {
                }
                
                
                
                // Cut collects every accepted sample across all selected products. listaValoresHC
                // and cond hold the full unfiltered series for the original-curve overlay, and
                // converttogas holds gas converted with CF.
                List<double> Cut = new List<double>();
                List<double> listaValoresHC = new List<double>();
                List<double> converttogas = new List<double>();
                List<double> cond = new List<double>();
                // Work happens only if a product is chosen, the text parsed and the economic cut
                // is switched on. When UpdateEconomic passes false for an unchecked box, the tab
                // is therefore just left cleared.
                if ((primaryOil | TotalHydrocarbons | TotalLiquids) & valido & Economic)

                {
                    
                    // A negative threshold stops here: the charts stay cleared, the box stays
                    // white and the model is not updated.
                    if (Convert.ToDouble(cut) >= 0)
                    {
                        // The model is written only for accepted thresholds, so it keeps its last
                        // valid values while the user types an unusable one.
                        thresholdModel.PimiaryOil = primaryOil;
                        thresholdModel.TotalHydrocarbons = TotalHydrocarbons;
                        thresholdModel.TotalLiquids = TotalLiquids;
                        thresholdModel.OriginalCurve = OriginalCurve;
                        thresholdModel.EconomicThresold = Convert.ToDouble(cut);
                        thresholdModel.Economic = Economic;

                        // For total hydrocarbons, gas values are divided by the settings CF and
                        // added to oil sample by sample. Example: oil [2, 5], gas [3000, 6000] and
                        // CF 1000 give converttogas [3, 6] and totals [5, 11]; with a threshold of
                        // 6, only 11 is kept.
                        if (TotalHydrocarbons)
                        {
                            if (settingsControl.model.gas)
                            {
                                foreach (double i in SimulationControl.curvesSimulationGas.Numbers)
                                {
                                    converttogas.Add(i / settingsControl.model.CF);
                                }
                            }

                            // oil + gas em mmbbl
                            if (settingsControl.model.oil && settingsControl.model.gas)
                            {
                                // The loop runs over the oil curve's count and indexes
                                // converttogas at the same position, so the gas curve must have at
                                // least as many samples as the oil curve.
                                for (int i = 0; i < SimulationControl.curvesSimulation.Numbers.Count; i++)
                                {
                                    listaValoresHC.Add(converttogas[i] + SimulationControl.curvesSimulation.Numbers[i]);
                                }
                            }
                            // oil em mmbbl
                            else if (settingsControl.model.oil)
                            {
                                for (int i = 0; i < SimulationControl.curvesSimulation.Numbers.Count; i++)
                                {
                                    listaValoresHC.Add(SimulationControl.curvesSimulation.Numbers[i]);
                                }
                            }
                            // gas apenas
                            else
                            {
                                // Reached when oil is off. It reads converttogas, which is filled
                                // only when the settings gas flag is on.
                                for (int i = 0; i < SimulationControl.curvesSimulationGas.Numbers.Count; i++)
                                {
                                    listaValoresHC.Add(converttogas[i]);
                                }
                            }
                            

                            // Values equal to the threshold are kept, since the test is >=.
                            foreach (double dado in listaValoresHC)
                            {
                                if (dado >= Convert.ToDouble(cut))
                                {
                                    Cut.Add(dado);
                                }
                            }
                        }

                        // Built even when total hydrocarbons is not selected, in which case the
                        // list is empty. It is drawn only under that selection.
                        Curves curvesTotalHydrocarbons = new Curves(listaValoresHC);

                        // Primary oil filters the oil curve as it is. If several product flags are
                        // true, the kept samples of each are appended to the same Cut list.
                        if (primaryOil)
                        {

                            foreach (double dado in SimulationControl.curvesSimulation.Numbers)
                            {
                                if (dado >= Convert.ToDouble(cut))
                                {
                                    Cut.Add(dado);
                                }
                            }
                        }
                        // Total liquids adds condensate to oil by index when the settings oil flag
                        // is on, and uses condensate alone otherwise. Example: condensate [1, 4],
                        // oil [2, 5] and threshold 5 give cond [3, 9] and Cut [9].
                        if (TotalLiquids)
                        {
                            double condteste = 0;
                            if (settingsControl.model.oil)
                            {
                                // The loop runs over the condensate count and indexes the oil
                                // curve at the same position, so oil must have at least as many
                                // samples.
                                for (int i = 0; i < SimulationControl.curvesSimulationTotalCondensate.Numbers.Count; i++)
                                {
                                    condteste = SimulationControl.curvesSimulationTotalCondensate.Numbers[i] + SimulationControl.curvesSimulation.Numbers[i];
                                    cond.Add(condteste);

                                    if (condteste >= Convert.ToDouble(cut))
                                    {
                                        Cut.Add(condteste);

                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < SimulationControl.curvesSimulationTotalCondensate.Numbers.Count; i++)
                                {
                                    condteste = SimulationControl.curvesSimulationTotalCondensate.Numbers[i];
                                    cond.Add(condteste);

                                    if (condteste >= Convert.ToDouble(cut))
                                    {
                                        Cut.Add(condteste);

                                    }
                                }
                            }


                        }

                        Curves curvesWithThresholdcond = new Curves(cond);

                        // At least one sample passed, so the filtered curve replaces EconomicCurve
                        // and is summarised and drawn.
                        if (Cut.Count > 0)
                        {
                            label13.Visible = false;
                            EconomicCurve = new Curves(Cut);

                            Units UnitCurves;
                            // The axis unit text comes from a fixed unit lookup rather than from
                            // GetUnits, so it does not follow the rock volume or yield unit
                            // choices.
                            UnitCurves = ViewUtil.getUnit(22);
                            // P99 through P01 come from Curves.GetP on the filtered samples and
                            // are shown with up to three decimals.
                            labelP99Econ.Text = EconomicCurve != null ? EconomicCurve.GetP(99).ToString("0.###") : "";
                            labelP90Econ.Text = EconomicCurve != null ? EconomicCurve.GetP(90).ToString("0.###") : "";
                            labelP50Econ.Text = EconomicCurve != null ? EconomicCurve.GetP(50).ToString("0.###") : "";
                            labelP10Econ.Text = EconomicCurve != null ? EconomicCurve.GetP(10).ToString("0.###") : "";
                            labelP01Econ.Text = EconomicCurve != null ? EconomicCurve.GetP(1).ToString("0.###") : "";

                            // The filtered curve is drawn in blue on all three economic charts.
                            ChartUtil.drawChart(EconomicCurve, plotViewPDEconomic, ChartType.PROBABILITY_DISTRIBUTION, Color.FromArgb(0, 0, 192), ViewUtil.getUnitText(UnitCurves), "Probability Distribution");
                            ChartUtil.drawChart(EconomicCurve, plotViewCDEconomic, ChartType.CUMULATIVE_DISTRIBUTION, Color.FromArgb(0, 0, 192), ViewUtil.getUnitText(UnitCurves), "Cumulative Distribution");
                            ChartUtil.drawChart(EconomicCurve, plotViewCPEconomic, ChartType.CUMULATIVE_PROBABILITY, Color.FromArgb(0, 0, 192), ViewUtil.getUnitText(UnitCurves), "Cumulative Probability");

                            // With the original-curve option on, the unfiltered source series is
                            // overlaid in green on the two cumulative charts only. The probability
                            // distribution chart shows just the filtered curve.
                            if (OriginalCurve)
                            {
                                if (primaryOil)
                                {
                                    ChartUtil.drawCurve(SimulationControl.curvesSimulation, plotViewCDEconomic, ChartType.CUMULATIVE_DISTRIBUTION, Color.FromArgb(0, 187, 00));
                                    ChartUtil.drawCurve(SimulationControl.curvesSimulation, plotViewCPEconomic, ChartType.CUMULATIVE_PROBABILITY, Color.FromArgb(0, 187, 00));
                                }

                                if (TotalHydrocarbons)
                                {
                                    ChartUtil.drawCurve(curvesTotalHydrocarbons, plotViewCDEconomic, ChartType.CUMULATIVE_DISTRIBUTION, Color.FromArgb(0, 187, 00));
                                    ChartUtil.drawCurve(curvesTotalHydrocarbons, plotViewCPEconomic, ChartType.CUMULATIVE_PROBABILITY, Color.FromArgb(0, 187, 00));

                                }
                                if (TotalLiquids)
                                {
                                    ChartUtil.drawCurve(curvesWithThresholdcond, plotViewCDEconomic, ChartType.CUMULATIVE_DISTRIBUTION, Color.FromArgb(0, 187, 00));
                                    ChartUtil.drawCurve(curvesWithThresholdcond, plotViewCPEconomic, ChartType.CUMULATIVE_PROBABILITY, Color.FromArgb(0, 187, 00));

                                }
                            }


                        }
                        else
                        {

                            // Nothing reached the threshold: label13 tells the user and the box
                            // turns red, while EconomicCurve keeps its previous curve.
                            label13.Visible = true;
                            Utils.Utils.changeColor(EconomicValue, Color.Red);

                        }
                    }
                }

            }
            else
            {
                // No simulation curves yet: label1 is shown, and the existing charts and labels
                // are left as they are.
                label1.Visible = true;
            }
        }

        /// <summary>
        /// Aplica a corrente no grafico
        /// </summary> 
        public void aplayCutCommercial(bool primaryOil, bool TotalHydrocarbons, bool TotalLiquids, bool OriginalCurve, bool Commercial, TextBox CommercialValue)
        {
            // Applies the same filtering as aplayCutEconomic, but for the commercial threshold and
            // tab, drawn in orange. Unlike the economic path, it does not write OriginalCurve into
            // the model.
            if (this.SimulationControl.curvesSimulation != null)
            {
                //Limpa o gráfico
                ChartUtil.clearChart(plotViewPDCommercial);
                ChartUtil.clearChart(plotViewCDCommercial);
                ChartUtil.clearChart(plotViewCPCommercial);
               
                
                // Hides both message labels, which are shared with the economic tab, so this also
                // hides a label13 set by an earlier economic pass.
                label13.Visible = false;
                label1.Visible = false;
                labelP99Comm.Text = "";
                labelP90Comm.Text = "";
                labelP50Comm.Text = "";
                labelP10Comm.Text = "";
                labelP01Comm.Text = "";



                // Muda a cor do campo de POÇOS de entrada (Vermelho - Erro, Branco - Correção)
                Utils.Utils.changeColor(CommercialValue, Color.White);

                // The parse rules match the economic path: non-numeric text skips the cut, and
                // negative values stop before the model is written.
                bool valido = true;
                double result = -1;

                string cut = CommercialValue.Text;

                try
                {

                    valido = (Double.TryParse(cut, out result));
                }
                catch (ArgumentException)
                {
                }

                List<double> Cut = new List<double>();
                List<double> listaValoresHC = new List<double>();
                List<double> converttogas = new List<double>();
                List<double> cond = new List<double>();

                // When UpdateCommercial passes false for an unchecked box, the work is skipped and
                // the commercial tab stays cleared.
                if ((primaryOil | TotalHydrocarbons | TotalLiquids) & valido & Commercial)
                {

                    if (Convert.ToDouble(cut) >= 0)
                    {
                        thresholdModel.PimiaryOil = primaryOil;
                        thresholdModel.TotalHydrocarbons = TotalHydrocarbons;
                        thresholdModel.TotalLiquids = TotalLiquids;
                        thresholdModel.CommercialThresold = Convert.ToDouble(cut);
                        thresholdModel.Commercial = Commercial;

                        // Oil and gas are combined by index exactly as in the economic path, with
                        // gas divided by CF before adding.
                        if (TotalHydrocarbons)
                        {
                            if (settingsControl.model.gas)
                            {
                                foreach (double i in SimulationControl.curvesSimulationGas.Numbers)
                                {
                                    converttogas.Add(i / settingsControl.model.CF);
                                }
                            }
                            // oil + gas em mmbbl
                            if (settingsControl.model.oil && settingsControl.model.gas)
                            {
                                for (int i = 0; i < SimulationControl.curvesSimulation.Numbers.Count; i++)
                                {
                                    listaValoresHC.Add(converttogas[i] + SimulationControl.curvesSimulation.Numbers[i]);
                                }
                            }
                            // oil em mmbbl
                            else if (settingsControl.model.oil)
                            {
                                for (int i = 0; i < SimulationControl.curvesSimulation.Numbers.Count; i++)
                                {
                                    listaValoresHC.Add(SimulationControl.curvesSimulation.Numbers[i]);
                                }
                            }
                            // gas apenas
                            else
                            {
                                for (int i = 0; i < SimulationControl.curvesSimulationGas.Numbers.Count; i++)
                                {
                                    listaValoresHC.Add(converttogas[i]);
                                }
                            }

                            foreach (double dado in listaValoresHC)
                            {
                                if (dado >= Convert.ToDouble(cut))
                                {
                                    Cut.Add(dado);
                                }
                            }
                        }

                        // These are the unfiltered totals for the green overlay. The list is empty
                        // when total hydrocarbons is not selected.
                        Curves curvesTotalHydrocarbons = new Curves(listaValoresHC);

                        if (primaryOil)
                        {

                            foreach (double dado in SimulationControl.curvesSimulation.Numbers)
                            {
                                if (dado >= Convert.ToDouble(cut))
                                {
                                    Cut.Add(dado);
                                }
                            }
                        }

                        // Uses condensate alone, or condensate plus oil by index, depending on the
                        // settings oil flag.
                        if (TotalLiquids)
                        {
                            double condteste = 0;
                            if (settingsControl.model.oil)
                            {
                                for (int i = 0; i < SimulationControl.curvesSimulationTotalCondensate.Numbers.Count; i++)
                                {
                                    condteste = SimulationControl.curvesSimulationTotalCondensate.Numbers[i] + SimulationControl.curvesSimulation.Numbers[i];
                                    cond.Add(condteste);

                                    if (condteste >= Convert.ToDouble(cut))
                                    {
                                        Cut.Add(condteste);

                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < SimulationControl.curvesSimulationTotalCondensate.Numbers.Count; i++)
                                {
                                    condteste = SimulationControl.curvesSimulationTotalCondensate.Numbers[i];
                                    cond.Add(condteste);

                                    if (condteste >= Convert.ToDouble(cut))
                                    {
                                        Cut.Add(condteste);

                                    }
                                }

                            }



                        }

                        Curves curvesWithThresholdcond = new Curves(cond);

                        // A non-empty cut replaces CommercialCurve. Otherwise the old curve stays
                        // and the box turns red.
                        if (Cut.Count > 0)
                        {
                            label13.Visible = false;
                            CommercialCurve = new Curves(Cut);

                            labelP99Comm.Text = CommercialCurve != null ? CommercialCurve.GetP(99).ToString("0.###") : "";
                            labelP90Comm.Text = CommercialCurve != null ? CommercialCurve.GetP(90).ToString("0.###") : "";
                            labelP50Comm.Text = CommercialCurve != null ? CommercialCurve.GetP(50).ToString("0.###") : "";
                            labelP10Comm.Text = CommercialCurve != null ? CommercialCurve.GetP(10).ToString("0.###") : "";
                            labelP01Comm.Text = CommercialCurve != null ? CommercialCurve.GetP(1).ToString("0.###") : "";
                            Units UnitCurves;
                            // Uses the same fixed unit lookup as the economic tab for the axis
                            // text.
                            UnitCurves = ViewUtil.getUnit(22);

                            // Orange marks the commercial cut; the green overlay below matches the
                            // one on the economic tab.
                            ChartUtil.drawChart(CommercialCurve, plotViewPDCommercial, ChartType.PROBABILITY_DISTRIBUTION, Color.FromArgb(255, 128, 0), ViewUtil.getUnitText(UnitCurves), "Probability Distribution");
                            ChartUtil.drawChart(CommercialCurve, plotViewCDCommercial, ChartType.CUMULATIVE_DISTRIBUTION, Color.FromArgb(255, 128, 0), ViewUtil.getUnitText(UnitCurves), "Cumulative Distribution");
                            ChartUtil.drawChart(CommercialCurve, plotViewCPCommercial, ChartType.CUMULATIVE_PROBABILITY, Color.FromArgb(255, 128, 0), ViewUtil.getUnitText(UnitCurves), "Cumulative Probability");

                            if (OriginalCurve)
                            {
                                if (primaryOil)
                                {
                                    ChartUtil.drawCurve(SimulationControl.curvesSimulation, plotViewCDCommercial, ChartType.CUMULATIVE_DISTRIBUTION, Color.FromArgb(00, 187, 00));
                                    ChartUtil.drawCurve(SimulationControl.curvesSimulation, plotViewCPCommercial, ChartType.CUMULATIVE_PROBABILITY, Color.FromArgb(00, 187, 00));
                                }

                                if (TotalHydrocarbons)
                                {
                                    ChartUtil.drawCurve(curvesTotalHydrocarbons, plotViewCDCommercial, ChartType.CUMULATIVE_DISTRIBUTION, Color.FromArgb(00, 187, 00));
                                    ChartUtil.drawCurve(curvesTotalHydrocarbons, plotViewCPCommercial, ChartType.CUMULATIVE_PROBABILITY, Color.FromArgb(00, 187, 00));

                                }
                                if (TotalLiquids)
                                {
                                    ChartUtil.drawCurve(curvesWithThresholdcond, plotViewCDCommercial, ChartType.CUMULATIVE_DISTRIBUTION, Color.FromArgb(00, 187, 00));
                                    ChartUtil.drawCurve(curvesWithThresholdcond, plotViewCPCommercial, ChartType.CUMULATIVE_PROBABILITY, Color.FromArgb(00, 187, 00));

                                }

                            }

                        }
                        else
                        {


                            // label13 is shared, so an empty commercial cut shows the same message
                            // as an empty economic one.
                            label13.Visible = true;
                            Utils.Utils.changeColor(CommercialValue, Color.Red);


                        }
                    }
                }
            }
            else
            {
                // label1 flags that no simulation curves are available.
                label1.Visible = true;
            }
        }



        /// <summary>
        /// Reacts to the commercial check box or text. When the box is on, it enables the entry,
        /// re-applies the cut and stores the parsed threshold. When it is off, it disables the
        /// entry and clears the commercial results.
        /// </summary>
        public void UpdateCommercial()
        {
            if (CommercialCheckBox.Checked)
            {

                CommercialtextBox.Enabled = true;
                labelUnitComm.Enabled = true;
                bool valido = true;

                // The model flag is set before the cut runs because the flag passed to
                // aplayCutCommercial is read back from thresholdModel.
                thresholdModel.Commercial = true;
                aplayCutCommercial(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, thresholdModel.Commercial, CommercialtextBox);

                //Aplly cut 
                double result = -1;

                try
                {
                    // The text is parsed again here, independently of the apply step, to decide
                    // whether to store the threshold.
                    valido = (Double.TryParse(CommercialtextBox.Text, out result));
                }
                catch (ArgumentException)
                {
                }
                if (valido)
                {

                    // Unlike aplayCutCommercial, this stores any numeric text, negative values
                    // included.
                    thresholdModel.CommercialThresold = Convert.ToDouble(CommercialtextBox.Text);
                    // The unit label is refreshed only after a valid number.
                    labelUnitComm.Text = GetUnits();
                }
            }
            else
            {
                CommercialtextBox.Enabled = false;
                labelUnitComm.Enabled = false;
                // The unchecked box state (false) is passed, so the apply step only clears the
                // charts and P labels.
                aplayCutCommercial(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, CommercialCheckBox.Checked, CommercialtextBox);
                // The model flag is cleared after the apply step, which leaves the model untouched
                // when its flag argument is false.
                thresholdModel.Commercial = false;
            }
        }

        /// <summary>
        /// Handles the economic box the same way UpdateCommercial handles the commercial one. The
        /// economic apply step also stores the original-curve choice in the model.
        /// </summary>
        public void UpdateEconomic()
        {
            if (EconomicCheckBox.Checked)
            {

                EconomictextBox.Enabled = true;
                labelUnitEcon.Enabled = true;
                bool valido = true;

                // Set before the apply step because aplayCutEconomic receives
                // thresholdModel.Economic as its flag.
                thresholdModel.Economic = true;

                double result = -1;
                aplayCutEconomic(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, thresholdModel.Economic, EconomictextBox);
                //Aplly cut 
                try
                {
                    valido = (Double.TryParse(EconomictextBox.Text, out result));
                }
                catch (ArgumentException)
                {
                }
                if (valido)
                {
                    // Stores any numeric text, negative values included, unlike aplayCutEconomic.
                    thresholdModel.EconomicThresold = Convert.ToDouble(EconomictextBox.Text);
                    labelUnitEcon.Text = GetUnits();
                }
            }
            else
            {
                EconomictextBox.Enabled = false;
                labelUnitEcon.Enabled = false;
                // Passing the unchecked state makes the apply step clear the economic charts and
                // labels without touching the model.
                aplayCutEconomic(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, EconomicCheckBox.Checked, EconomictextBox);
                thresholdModel.Economic = false;
            }
        }


        #region Event Handlers

        /// <summary>
        /// Comportamento da alteração de caixa selecionada
        /// </summary>
        private void CommercialCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while UpadateControl or enableFields set the box. Otherwise the commercial
            // update runs first and the host is notified afterwards, so it sees the new model
            // state.
            if (!ignoreUpdate)
            {
                UpdateCommercial();

                if (changeFieldEvent != null)
                {
                    changeFieldEvent.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Comportamento da Alteração do RadioButton Primary Oil
        /// </summary>
        private void PrimaryOilradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped during updates made in code.
            if (ignoreUpdate)
                return;


            // This also runs when the button turns off, which disables the threshold group and
            // clears the model flag. Both tabs are re-cut either way.
            if (PrimaryOilradioButton.Checked)
            {
                ThresholdsGroupBox.Enabled = true;
                thresholdModel.PimiaryOil = true;


            }
            else
            {
                ThresholdsGroupBox.Enabled = false;
                thresholdModel.PimiaryOil = false;

            }

            // Both cuts re-run with the current control states; with no product checked, they only
            // clear the charts.
            aplayCutCommercial(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, CommercialCheckBox.Checked, CommercialtextBox);
            aplayCutEconomic(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, EconomicCheckBox.Checked, EconomictextBox);

            if (changeFieldEvent != null)
            {
                changeFieldEvent.Invoke(sender, e);
            }

        }

        /// <summary>
        /// Comportamento da alteração de caixa selecionada
        /// </summary>
        private void EconomicCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped during updates made in code; otherwise the economic update runs before the
            // host is notified.
            if (!ignoreUpdate)
            {
                UpdateEconomic();

                if (changeFieldEvent != null)
                {
                    changeFieldEvent.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Comportamento da alteração da caixa de texto
        /// </summary>
        private void CommercialtextBox_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so each partial entry is parsed and then either drawn, left
            // blank (not a number or negative), or marked red (nothing passes).
            if (!ignoreUpdate)
            {
                UpdateCommercial();

                if (changeFieldEvent != null)
                {
                    changeFieldEvent.Invoke(sender, e);
                }
            }

        }

        /// <summary>
        /// Comportamento da alteração da caixa de texto
        /// </summary>
        private void EconomictextBox_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke in the economic box, with the same outcomes as the
            // commercial text handler.
            if (!ignoreUpdate)
            {
                UpdateEconomic();

                if (changeFieldEvent != null)
                {
                    changeFieldEvent.Invoke(sender, e);
                }
            }

        }

        /// <summary>
        /// Comportamento da Entrada na Caixa de Texto do Commercial
        /// </summary>
        private void CommercialtextBox_Enter(object sender, EventArgs e)
        {
            // Focusing a threshold box brings its results tab into view.
            tabControl1.SelectedTab = CommercialTabPage;
        }

        /// <summary>
        /// Comportamento da Entrada na Caixa de Texto do Economic
        /// </summary>
        private void EconomictextBox_Enter(object sender, EventArgs e)
        {
            // Shows the economic results while its threshold is being edited.
            tabControl1.SelectedTab = EconomictabPage;
        }

        public void setFieldChange(EventHandler fieldChange)
        {
            // Replaces any earlier handler instead of adding to it.
            this.changeFieldEvent = fieldChange;
        }

        /// <summary>
        /// Comportamento da Alteração do RadioButton Total Hidrocarbonetss
        /// </summary>
        private void TotalHydrocarbonsradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped during updates made in code; otherwise the group box and the model flag
            // follow the total hydrocarbons button.
            if (ignoreUpdate)
                return;

            if (TotalHydrocarbonsradioButton.Checked)
            {
                ThresholdsGroupBox.Enabled = true;
                thresholdModel.TotalHydrocarbons = true;

            }
            else
            {
                ThresholdsGroupBox.Enabled = false;
                thresholdModel.TotalHydrocarbons = false;
            }

            aplayCutCommercial(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, CommercialCheckBox.Checked, CommercialtextBox);
            aplayCutEconomic(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, EconomicCheckBox.Checked, EconomictextBox);

            if (changeFieldEvent != null)
            {
                changeFieldEvent.Invoke(sender, e);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Re-cuts both tabs so the green overlays follow the current OriginalCheckBox state.
            // Unlike the other handlers, this one notifies the host before re-applying.
            if (ignoreUpdate)
                return;

            if (changeFieldEvent != null)
            {

                changeFieldEvent.Invoke(sender, e);
            }

            aplayCutCommercial(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, CommercialCheckBox.Checked, CommercialtextBox);
            aplayCutEconomic(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, EconomicCheckBox.Checked, EconomictextBox);


        }
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreUpdate)
                return;
            // The total liquids button is handled the same way as the other product buttons.
            if (TotalLiquidsRadioButton.Checked)
            {
                ThresholdsGroupBox.Enabled = true;
                thresholdModel.TotalLiquids = true;
            }
            else
            {
                ThresholdsGroupBox.Enabled = false;
                thresholdModel.TotalLiquids = false;
            }

            aplayCutCommercial(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, CommercialCheckBox.Checked, CommercialtextBox);
            aplayCutEconomic(PrimaryOilradioButton.Checked, TotalHydrocarbonsradioButton.Checked, TotalLiquidsRadioButton.Checked, OriginalCheckBox.Checked, EconomicCheckBox.Checked, EconomictextBox);

            // The host is notified after both tabs are redrawn.
            if (changeFieldEvent != null)
            {
                changeFieldEvent.Invoke(sender, e);
            }
        }


        /// <summary>
        /// Limpa os campos quando não tem dados de recursos recuperavel associado
        /// </summary>
        internal void apagarControles()
        {

            // Disables product selection and both result tabs, and removes the chart series
            // directly. ThresholdsGroupBox and the P labels are left as they are.
            groupBox1.Enabled = false;
            tabControl1.Enabled = false;

            plotViewCDCommercial.Series.Clear();
            plotViewCDEconomic.Series.Clear();
            plotViewCPCommercial.Series.Clear();
            plotViewCPEconomic.Series.Clear();
            plotViewPDCommercial.Series.Clear();
            plotViewPDEconomic.Series.Clear();
        }

        /// <summary>
        /// Habilita os campos quando tem dados de associado
        /// </summary>
        internal void AtivarControles()
        {

            // Re-enables what apagarControles disabled, and also ThresholdsGroupBox whether or not
            // a product is selected.
            groupBox1.Enabled = true;
            ThresholdsGroupBox.Enabled = true;
            tabControl1.Enabled = true;

        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on explicit disposal, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
