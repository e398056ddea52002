/*
 * Runs a sampling-based volume estimate for one asset and shows the results in a results tab. The
 * Calculate click handler, simulate, validates settings, rock volume and HC yield inputs held by
 * sibling controls. It then combines the i-th sample of every input curve into oil and gas
 * volumes, derives solution gas and condensate from the kept samples, and publishes the
 * percentiles and mean of each result stream to labels, charts, a DataTable and a SimulationCurves
 * record. initSimulationControl must wire the sibling controls and setModel must supply the view
 * model before a run. The control must sit on a MainWindow, because both setModel and simulate
 * cast ParentForm to it. After a successful run it refreshes the chance, production and threshold
 * controls in a fixed order.
 */
using HCCalc.Forms;
using HCCalc.Models;
using HCCalc.Models.ViewModel;
using HCCalc.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HCCalc.Forms.Controls
{
    public partial class SimulationControl : UserControl
    {
        /// <summary>
        /// References to the sibling tabs, assigned only by initSimulationControl. simulate
        /// dereferences the settings, rock volume, HC yield, chance, production and threshold
        /// controls directly, so a run before wiring stops with a NullReferenceException at the
        /// first model access.
        /// </summary>
        public InformationControl informationControl { get; private set; }
        public SettingsControl settingsControl { get; private set; }
        /// <summary>
        /// Typed ThresholdControl despite its name. simulate refreshes it with its own threshold
        /// model and then calls its commercial and economic updates after every successful run.
        /// </summary>
        public ThresholdControl commercialAndeconomicControl { get; private set; }
        public RockVolumeControl rockVolumeControl { get; private set; }
        public HCYieldControl hcYieldControl { get; private set; }
        /// <summary>
        /// Supplied by setModel. simulate writes the equivalent, equivalent-solution and reserve
        /// percentiles into this object, so it must be set before the first run.
        /// </summary>
        public SimulationViewModel simulationViewModel { get; private set; }
        /// <summary>
        /// Input statistics, switches and results of the latest successful run. simulate replaces
        /// it with a new object on each successful run, and setModel sets it back to null.
        /// </summary>
        public SimulationCurves simulation { get; private set; }
        public ChanceControl chanceControl { get; private set; }
        public ReportControl reportControl { get; private set; }
        public ProductionCurveControl productionControl { get; private set; }

        /// <summary>
        /// Result distributions of the last run for oil, gas, solution gas and total condensate.
        /// Each is built only from the positive samples of its stream. setModel sets them to null,
        /// and a run that returns early during validation leaves the previous values in place.
        /// </summary>
        public Curves curvesSimulation;
        public Curves curvesSimulationGas;
        public Curves curvesSimulationSolutionGas;
        public Curves curvesSimulationTotalCondensate;
        /// <summary>
        /// Summary table rebuilt on each successful run. Each row holds an Item text copied from
        /// that stream's unit label, followed by the p99, p90, p50, p10, p01 and mean columns in
        /// that order.
        /// </summary>
        public DataTable dtResultado;

        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Layout and result labels created by the designer. Each result section has P01, P10, P50,
        /// P90, P99 and Mean labels. ResetFields sets them to "0.00", clearSimulationData blanks
        /// the percentile ones, and simulate fills them with formatted values.
        /// </summary>
        private GroupBox groupBoxSimulation;
        private Button buttonSimulate;
        private GroupBox groupBoxResultSimulation;
        private Label label48;
        private Label labelP90SimulationGas;
        private Label labelP90Simulation;
        private Label labelP10SimulationGas;
        private Label label47;
        private Label labelP99SimulationGas;
        private Label labelGasUnit;
        private Label labelP50SimulationGas;
        private Label labelP10Simulation;
        private Label labelOilUnit;
        private Label label46;
        private Label labelP01SimulationGas;
        private Label labelP99Simulation;
        private Label label45;
        private Label labelP50Simulation;
        private Label label44;
        private Label labelP01Simulation;
        private GroupBox groupBox7;
        private Label labelMessageSimulation;
        private Label labelReservP90;
        private Label labelReservP10;
        private Label labelReservP99;
        private Label labelReservP50;
        private Label labelReservP01;
        private Label labelReserveUnit;
        private Panel panel1;
        private TabControl tabControl1;
        private TabPage tabPageOleo;
        private TabPage tabPageGas;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBox2;
        private Label labelP90CondensateTotal;
        private Label labelP10CondensateTotal;
        private Label labelCondensateTotal;
        private Label labelP99CondensateTotal;
        private Label labelP50CondensateTotal;
        private Label labelP01CondensateTotal;
        private Label labelP90SimulationSolution;
        private Label labelP10SimulationSolution;
        private Label labelSolutionUnit;
        private Label labelP99SimulationSolution;
        private Label labelP50SimulationSolution;
        private Label labelP01SimulationSolution;
        /// <summary>
        /// Public chart views. Each fluid gets one chart per draw call in simulate: CD receives the
        /// cumulative distribution, CP the cumulative probability and PD the probability density.
        /// </summary>
        public Telerik.WinControls.UI.RadChartView plotViewCPSimulationOil;
        public Telerik.WinControls.UI.RadChartView plotViewCDSimulationOil;
        public Telerik.WinControls.UI.RadChartView plotViewPDSimulationOil;
        public Telerik.WinControls.UI.RadChartView plotViewPDSimulationGas;
        public Telerik.WinControls.UI.RadChartView plotViewCPSimulationGas;
        public Telerik.WinControls.UI.RadChartView plotViewCDSimulationGas;
        private TableLayoutPanel tableLayoutPanel3;
        private Label labelP90SimulationInPlace;
        private Label labelP10SimulationInPlace;
        private Label labelOilInPlaceUnit;
        private Label labelP99SimulationInPlace;
        private Label labelP50SimulationInPlace;
        private Label labelP01SimulationInPlace;
        private Label labelP90SimulationGasInPlace;
        private Label labelP10SimulationGasInPlace;
        private Label labelGasInPlaceUnit;
        private Label labelP99SimulationGasInPlace;
        private Label labelP50SimulationGasInPlace;
        private Label labelP01SimulationGasInPlace;
        private Label label3;
        private Label labelMeanSimulationGasInPlace;
        private Label labelMeanSimulationInPlace;
        private Label labelMeanCondensateTotal;
        private Label labelMeanSimulationSolution;
        private Label labelReservMean;
        private Label label8;
        private Label labelMeanSimulationGas;
        private Label labelMeanSimulation;
        private Label label12;
        private Label label1;
        private Label label2;
        private Label label13;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label labelEquivSolutionMean;
        private Label labelEquivSolutionP90;
        private Label labelEquivSolutionP10;
        private Label labelEquivSolutionP99;
        private Label labelEquivSolutionP50;
        private Label labelEquivSolutionP01;
        private Label labelEquivSolutionUnit;
        private Label labelEquivMean;
        private Label labelEquivP90;
        private Label labelEquivP10;
        private Label labelEquivP99;
        private Label labelEquivP50;
        private Label labelEquivP01;
        private Label labelEquivUnit;
        private Label label24;
        private Label label4;

        public SimulationControl()
        {
            // InitializeComponent creates the six chart objects, so it has to run before
            // ChartUtil.initChart configures them.
            InitializeComponent();
            ChartUtil.initChart(plotViewCDSimulationOil);
            ChartUtil.initChart(plotViewCPSimulationOil);
            ChartUtil.initChart(plotViewPDSimulationOil);
            ChartUtil.initChart(plotViewCDSimulationGas);
            ChartUtil.initChart(plotViewCPSimulationGas);
            ChartUtil.initChart(plotViewPDSimulationGas);
        }

        /// <summary>
        /// Only stores the references that simulate later reads from and notifies. Nothing is
        /// checked here, so a null argument only shows up as a failure during the first run.
        /// </summary>
        public void initSimulationControl(InformationControl informationControl, SettingsControl settingsControl, RockVolumeControl rockVolumeControl,
            HCYieldControl hcYieldControl, ChanceControl chanceControl,
            ReportControl reportControl, ThresholdControl commerAndEconom,ProductionCurveControl productionControl)
        {
            this.informationControl = informationControl;
            this.settingsControl = settingsControl;
            this.rockVolumeControl = rockVolumeControl;
            this.hcYieldControl = hcYieldControl;
            this.chanceControl = chanceControl;
            this.reportControl = reportControl;
            this.commercialAndeconomicControl = commerAndEconom;
            this.productionControl = productionControl;
        }

        /// <summary>
        /// Passes the Calculate button and the caller's handler on to
        /// K2Controls.addFieldToAssetDirt. This control adds no logic of its own.
        /// </summary>
        public void addFieldToAssetDirt(EventHandler evento)
        {
            K2Controls.addFieldToAssetDirt(this.buttonSimulate, evento);
        }

        /// <summary>
        /// Switches the control to another asset's view model. Excel export stays disabled until a
        /// new run completes. ParentForm must be a MainWindow: another form type makes the cast
        /// throw InvalidCastException, and a control with no parent form gives a
        /// NullReferenceException.
        /// </summary>
        public void setModel(SimulationViewModel simulationModel)
        {
            ((MainWindow)ParentForm).toolStripButtonExportExcel.Enabled = false;
            // Dropping the result curves means the fields no longer hold another asset's samples.
            // Labels and charts are not touched here, so they keep the old values until the next
            // ResetFields.
            this.curvesSimulation = null;
            this.curvesSimulationGas = null;
            this.curvesSimulationSolutionGas = null;
            this.curvesSimulationTotalCondensate = null;
            // The results MainWindow stores on save: another asset's run is not this one's.
            this.simulation = null;

            // Stored by reference, so the equivalent and reserve values that simulate writes land
            // directly in the object the caller supplied.
            this.simulationViewModel = simulationModel;
        }

        /// <summary>
        /// Only the Calculate button is toggled. simulate disables the same button at the start of
        /// a run and enables it again at the end of a successful run, which overrides a false set
        /// here.
        /// </summary>
        public void enableFields(Boolean enable)
        {
            this.buttonSimulate.Enabled = enable;
        }

        /// <summary>
        /// Returns every result label to "0.00", including the mean and equivalent labels, then
        /// empties all six charts and removes the formula image. simulate calls this first, so a
        /// run stopped by validation shows zeros rather than the previous run's numbers.
        /// </summary>
        public void ResetFields()
        {
            // Oil in place block. Every block below follows the same P99 to Mean pattern, and each
            // one has a matching fill step in simulate.
            labelP99SimulationInPlace.Text = "0.00";
            labelP90SimulationInPlace.Text = "0.00";
            labelP50SimulationInPlace.Text = "0.00";
            labelP10SimulationInPlace.Text = "0.00";
            labelP01SimulationInPlace.Text = "0.00";
            labelMeanSimulationInPlace.Text = "0.00";

            labelP99SimulationGasInPlace.Text = "0.00";
            labelP90SimulationGasInPlace.Text = "0.00";
            labelP50SimulationGasInPlace.Text = "0.00";
            labelP10SimulationGasInPlace.Text = "0.00";
            labelP01SimulationGasInPlace.Text = "0.00";
            labelMeanSimulationGasInPlace.Text = "0.00";

            // clearSimulationData never touches these equivalent-solution labels. After a run with
            // the solution stream off, they keep the "0.00" written here.
            labelEquivSolutionP01.Text = "0.00";
            labelEquivSolutionP10.Text = "0.00";
            labelEquivSolutionP50.Text = "0.00";
            labelEquivSolutionP90.Text = "0.00";
            labelEquivSolutionP99.Text = "0.00";
            labelEquivSolutionMean.Text = "0.00";

            // Gas equivalent labels. simulate writes them only when gas is selected.
            labelEquivP01.Text = "0.00";
            labelEquivP10.Text = "0.00";
            labelEquivP50.Text = "0.00";
            labelEquivP90.Text = "0.00";
            labelEquivP99.Text = "0.00";
            labelEquivMean.Text = "0.00";

            //fluido - OIL
            labelP01Simulation.Text = "0.00";
            // Recoverable oil labels, filled only when the run keeps at least one positive oil
            // sample.
            labelP10Simulation.Text = "0.00";
            labelP50Simulation.Text = "0.00";
            labelP90Simulation.Text = "0.00";
            labelP99Simulation.Text = "0.00";
            labelMeanSimulation.Text = "0.00";

            //fluido - GAS
            labelP01SimulationGas.Text = "0.00";
            // Recoverable gas labels, filled only when the run keeps at least one positive gas
            // sample.
            labelP10SimulationGas.Text = "0.00";
            labelP50SimulationGas.Text = "0.00";
            labelP90SimulationGas.Text = "0.00";
            labelP99SimulationGas.Text = "0.00";
            labelMeanSimulationGas.Text = "0.00";

            //equiv oleo
            labelReservP01.Text = "0.00";
            // Reserve labels. simulate fills them on every successful run, so after a run they
            // never keep this zero placeholder.
            labelReservP10.Text = "0.00";
            labelReservP50.Text = "0.00";
            labelReservP90.Text = "0.00";
            labelReservP99.Text = "0.00";
            labelReservMean.Text = "0.00";

            //Condensado Total
            labelP99CondensateTotal.Text = "0.00";
            // Total condensate labels, filled only when one of the condensate streams produced
            // samples.
            labelP90CondensateTotal.Text = "0.00";
            labelP50CondensateTotal.Text = "0.00";
            labelP10CondensateTotal.Text = "0.00";
            labelP01CondensateTotal.Text = "0.00";
            labelMeanCondensateTotal.Text = "0.00";

            //volume solution
            labelP99SimulationSolution.Text = "0.00";
            // Solution gas labels, filled only when the solution stream produced samples.
            labelP90SimulationSolution.Text = "0.00";
            labelP50SimulationSolution.Text = "0.00";
            labelP10SimulationSolution.Text = "0.00";
            labelP01SimulationSolution.Text = "0.00";
            labelMeanSimulationSolution.Text = "0.00";

            // Emptying the charts here means a run that stops at validation shows no curves
            // instead of the previous asset's or run's series.
            ChartUtil.clearChart(plotViewCDSimulationGas);
            ChartUtil.clearChart(plotViewCPSimulationGas);
            ChartUtil.clearChart(plotViewPDSimulationGas);
            ChartUtil.clearChart(plotViewCDSimulationOil);
            ChartUtil.clearChart(plotViewCPSimulationOil);
            ChartUtil.clearChart(plotViewPDSimulationOil);

            // simulate sets the image again once the iteration count is in range, choosing it by
            // the volume mode.
            this.pictureBox2.Image = null;
        }

        /// <summary>
        /// Click handler for Calculate. The order of steps matters: reset the display, reject an
        /// out-of-range iteration count, read every input curve, pick the formula image, validate,
        /// reject undrawable curves, and only then sample, aggregate and publish. Every early
        /// return happens before the button text and state change, so the button stays usable. The
        /// previous result curves also stay in the fields.
        /// </summary>
        public void simulate(object sender, EventArgs e)
        {
            ResetFields();

            // Checked before any other validation, so an out-of-range count stops the run with
            // this single message. Example: 1500 and 70000 return here, while 2000 and 60000 are
            // both accepted. validateSettings and warningSettings repeat the same bounds.
            int iterations = this.settingsControl.model.iterations;
            if (iterations < 2000 || iterations > 60000)
            {
                this.labelMessageSimulation.Text = "Error: Number of iterations (" + iterations.ToString() + ") is invalid. Go to Start Settings tab to fix. ";
                return;
            }

            // The area input depends on the rock volume options. A closed area uses the
            // closed-area percent-fill curve and an open one the plain area curve. curveArea2 is
            // either the GRV trap-fill net-to-gross curve or the plain GRV curve. Only one family
            // is used later, chosen by settingsControl.model.grv.
            Curves curveArea = rockVolumeControl.model.isClosedArea ? rockVolumeControl.getCurveFromClosedAreaPercentFill() : rockVolumeControl.getCurveFromArea();
            Curves curveNetPay = rockVolumeControl.getCurveFromNetpay();
            Curves curveArea2 = rockVolumeControl.model.isTrapFillNetGross ? rockVolumeControl.getCurveFromGrvTrapFillNetGross() : rockVolumeControl.getCurveFromAreaGrv();

            // Recoverable and in-place yields are read separately. Each iteration produces both a
            // recoverable and an in-place volume from the same area or GRV sample.
            Curves curveYieldOil = hcYieldControl.getCurveFromYieldOil();
            Curves curveYieldOilInPlace = hcYieldControl.getCurveFromYieldOilInPlace();
            Curves curveYieldGas = hcYieldControl.getCurveFromYieldGas();
            Curves curveYieldGasInPlace = hcYieldControl.getCurveFromYieldGasInPlace();

            // These units drive the conversion factors below. They are also stored in the run
            // record as their integer enum values.
            Units unitArea = rockVolumeControl.getUnitArea();
            Units unitArea2 = rockVolumeControl.getUnitAreaGrv();
            Units unitNetPay = rockVolumeControl.getUnitNetpay();

            // These curves feed only the secondary streams. Any of them may be null, and each
            // secondary loop checks its own curves before using them.
            Curves surfaceLoss = hcYieldControl.getCurveFromSurfaceLoss();
            Curves solutionGas = hcYieldControl.getCurveFromSolutionGas();
            Curves condensateSolutionGas = hcYieldControl.getCurveFromCondensateSolutionGas();
            Curves condensateGas = hcYieldControl.getCurveFromCondensateGas();
            Units unitYield = hcYieldControl.getUnit();

            // Split factor between oil and gas. It is built only when both fluids are selected and
            // both yield curves exist. When it stays null, the sampling loops use a factor of 1.0,
            // so the single active fluid takes the whole volume.
            Curves curveYieldRelationOil = null;

            if (this.settingsControl.model.oil == true && this.settingsControl.model.gas == true)
            {
                if (curveYieldOil != null && curveYieldGas != null)
                {
                    curveYieldRelationOil = hcYieldControl.getCurveFromOilProportion();
                }
            }

            // Cleared before validation so the non-empty test below only reflects messages from
            // this run.
            this.labelMessageSimulation.Text = "";
            if (this.settingsControl != null && this.settingsControl.model != null)
            {
                // The formula picture follows the volume mode: grv true shows the eurarea resource
                // and grv false shows eurgrv.
                if (this.settingsControl.model.grv)
                {
                    this.pictureBox2.Image = global::HCCalc.Properties.Resources.eurarea;
                }
                else
                {
                    this.pictureBox2.Image = global::HCCalc.Properties.Resources.eurgrv;
                }
            }
            else
            {
                this.pictureBox2.Image = null;
            }

            // Each validator returns an empty string when its inputs pass, or newline-terminated
            // messages otherwise. All three run, so the user sees every problem of settings, rock
            // volume and HC yield in one message.
            Boolean validate = true;
            String msgValidate = validateSettings() + validateRockVolumn() + validateHCYield();
            if (msgValidate != "")
            {
                validate = false;
                this.labelMessageSimulation.Text = msgValidate;
            }

            // Any validation text stops the run before sampling. The result labels keep the "0.00"
            // set by ResetFields.
            if (labelMessageSimulation.Text != "" || validate == false)
            {
                return;
            }

            // Values that pass the checks above can still give no curve (Curves drops the error
            // of a beta with P10 equal to P90), and the loops below would read it.
            if ((this.settingsControl.model.grv ? curveArea2 == null : curveArea == null || curveNetPay == null)
                || (this.settingsControl.model.oil && curveYieldOil == null) || (this.settingsControl.model.gas && curveYieldGas == null))
            {
                this.labelMessageSimulation.Text = "Error: an input curve cannot be drawn from its values.\nA beta needs P10 above P90.\n";
                return;
            }

            // Blanks the percentile labels and charts now that the run will go ahead. The mean and
            // equivalent-solution labels keep the "0.00" from ResetFields until they are filled.
            clearSimulationData();

            // Warnings go in front of the current message text, and the completion text is
            // appended at the end, so the final message reads warnings first, then completion.
            this.labelMessageSimulation.Text = warningSettings() + this.labelMessageSimulation.Text;

            // Snapshot of the stream switches. oil and gas choose the primary sampling loops;
            // solution, cond_solution and cond_gas turn on the derived ones.
            bool oil = this.settingsControl.model.oil;
            bool gas = this.settingsControl.model.gas;
            bool solution = this.settingsControl.model.solution;
            bool cond_solution = this.settingsControl.model.cond_solution;
            bool cond_gas = this.settingsControl.model.cond_gas;

            // The button shows a busy caption and is disabled, together with Excel export, for the
            // length of the run. Both are restored only at the end of a successful run.
            this.buttonSimulate.Text = "Calculando ...";
            this.buttonSimulate.Enabled = false;
            ((MainWindow)ParentForm).toolStripButtonExportExcel.Enabled = false;

            // conversionArea starts at 1. ViewUtil.getUnitConversion fills cf and, in area mode,
            // conversionArea from the selected units; the GRV overload takes no net pay unit and
            // leaves conversionArea at 1. returnUnitArea is later passed to getSimulationUnitText
            // for the chart axis text.
            double cf;
            double conversionArea = 1;
            Units returnUnitArea;
            if (!this.settingsControl.model.grv)
            {
                ViewUtil.getUnitConversion(out cf, out conversionArea, out returnUnitArea, unitArea, unitNetPay, unitYield);
            }
            else
            {
                ViewUtil.getUnitConversion(out cf, out returnUnitArea, unitArea2, unitYield);
            }

            // Sample lists, one per stream. Only positive values are added, so a list can hold
            // fewer entries than the iteration count, and different streams can end up with
            // different lengths.
            List<double> arrayYieldOils = new List<double>();
            List<double> arrayYieldOilInPlaces = new List<double>();
            List<double> arrayYieldGas = new List<double>();
            List<double> arrayYieldGasInPlace = new List<double>();
            List<double> arraySolutionGasCondensate = new List<double>();
            List<double> arraySimCondensate = new List<double>();
            List<double> solutionCondensateGas = new List<double>();

            // Oil sampling. Index i takes the i-th number of every input curve, so the area, net
            // pay and yield samples of one iteration are combined with each other. The loop length
            // comes from the oil yield curve.
            if (curveYieldOil != null & oil == true)
            {
                for (int i = 0; i < curveYieldOil.Numbers.Count; i++)
                {
                    // Oil share of iteration i. Example: an oil proportion sample of 0.7 gives oil
                    // a factor of 0.7 here and gas 1 - 0.7 = 0.3 in the gas loop for the same
                    // index.
                    double yield_relation_oil = curveYieldRelationOil != null ? curveYieldRelationOil.NumberForEquation(i) : 1.0;
                    double eur;
                    // Area mode passes area, cf, net pay, conversionArea, the yield sample and the
                    // share. GRV mode passes the single GRV-family sample, cf, the yield sample
                    // and the share.
                    if (!this.settingsControl.model.grv)
                    {
                        eur = EURUtils.calculateEURSample(curveArea.NumberForEquation(i), cf, curveNetPay.NumberForEquation(i), conversionArea, curveYieldOil.NumberForEquation(i), yield_relation_oil);
                    }
                    else
                    {
                        eur = EURUtils.calculateEURSample(curveArea2.NumberForEquation(i), cf, curveYieldOil.NumberForEquation(i), yield_relation_oil);
                    }
                    // Zero and negative volumes are dropped, so they never reach the result curve
                    // or its percentiles and mean.
                    if (eur > 0)
                    {
                        arrayYieldOils.Add(eur);
                    }

                    // The in-place volume uses the in-place yield sample with the same area or GRV
                    // sample and share as the recoverable volume of this iteration.
                    double eurInPlace;
                    if (!this.settingsControl.model.grv)
                    {
                        eurInPlace = EURUtils.calculateEURSample(curveArea.NumberForEquation(i), cf, curveNetPay.NumberForEquation(i), conversionArea, curveYieldOilInPlace.NumberForEquation(i), yield_relation_oil);
                    }
                    else
                    {
                        eurInPlace = EURUtils.calculateEURSample(curveArea2.NumberForEquation(i), cf, curveYieldOilInPlace.NumberForEquation(i), yield_relation_oil);
                    }
                    if (eurInPlace > 0)
                    {
                        arrayYieldOilInPlaces.Add(eurInPlace);
                    }
                }

                // Solution gas is derived from the kept oil volumes. The k-th kept oil value is
                // paired with the k-th solution gas and surface loss samples. This needs the
                // solution switch and both curves.
                if (solution == true && solutionGas != null && surfaceLoss != null)
                {
                    for (int i = 0; i < arrayYieldOils.Count; i++)
                    {
                        // Only positive results are kept, so this list can be shorter than the
                        // kept oil list.
                        double recYldSample = EURUtils.calculateSolutionGasRecYldSample(arrayYieldOils[i], solutionGas.NumberForEquation(i), surfaceLoss.NumberForEquation(i));
                        if (recYldSample > 0)
                        {
                            arraySolutionGasCondensate.Add(recYldSample);
                        }
                    }
                }

                // Condensate from solution gas chains on the kept solution gas values in the same
                // positional way. It can only produce values when the solution stream above
                // produced some.
                if (cond_solution == true && condensateSolutionGas != null && surfaceLoss != null)
                {
                    for (int i = 0; i < arraySolutionGasCondensate.Count; i++)
                    {
                        double simCondensate = EURUtils.calculateCondensateSolutionGasRecYldSample(
                            arraySolutionGasCondensate[i], condensateSolutionGas.NumberForEquation(i), surfaceLoss.NumberForEquation(i));
                        if (simCondensate > 0)
                        {
                            arraySimCondensate.Add(simCondensate);
                        }
                    }
                }
            }

            // Gas sampling mirrors the oil loop. The share is 1 minus the oil proportion sample,
            // or 1.0 when no proportion curve exists, and the loop length comes from the gas yield
            // curve.
            if (curveYieldGas != null & gas == true)
            {
                for (int i = 0; i < curveYieldGas.Numbers.Count; i++)
                {
                    double oilProportion = curveYieldRelationOil != null ? 1.0 - curveYieldRelationOil.NumberForEquation(i) : 1.0;
                    double eur_sample;
                    if (!this.settingsControl.model.grv)
                    {
                        eur_sample = EURUtils.calculateEURSample(curveArea.NumberForEquation(i), cf, curveNetPay.NumberForEquation(i), conversionArea, curveYieldGas.NumberForEquation(i), oilProportion);
                    }
                    else
                    {
                        eur_sample = EURUtils.calculateEURSample(curveArea2.NumberForEquation(i), cf, curveYieldGas.NumberForEquation(i), oilProportion);
                    }
                    if (eur_sample > 0)
                    {
                        arrayYieldGas.Add(eur_sample);
                    }

                    // The in-place gas volume uses the in-place gas yield with the same rock
                    // sample and share as the recoverable gas of this iteration.
                    double eur_sample_inPlace;
                    if (!this.settingsControl.model.grv)
                    {
                        eur_sample_inPlace = EURUtils.calculateEURSample(curveArea.NumberForEquation(i), cf, curveNetPay.NumberForEquation(i), conversionArea, curveYieldGasInPlace.NumberForEquation(i), oilProportion);
                    }
                    else
                    {
                        eur_sample_inPlace = EURUtils.calculateEURSample(curveArea2.NumberForEquation(i), cf, curveYieldGasInPlace.NumberForEquation(i), oilProportion);
                    }
                    if (eur_sample_inPlace > 0)
                    {
                        arrayYieldGasInPlace.Add(eur_sample_inPlace);
                    }
                }

                // Condensate from gas is derived from the kept gas volumes. Position k is matched
                // with the k-th condensate gas and surface loss samples, and only positive results
                // are kept.
                if (cond_gas == true && condensateGas != null && surfaceLoss != null)
                {
                    for (int i = 0; i < arrayYieldGas.Count; i++)
                    {
                        double condensateGasRecYldSample = EURUtils.calculateCondensateGasRecYldSample(
                            arrayYieldGas[i], condensateGas.NumberForEquation(i), surfaceLoss.NumberForEquation(i));
                        if (condensateGasRecYldSample > 0)
                        {
                            solutionCondensateGas.Add(condensateGasRecYldSample);
                        }
                    }
                }
            }

            // Every result list becomes a Curves object, including empty ones. The publishing
            // steps below test the source list's Count before reading any percentile.
            Curves curveInPlaceOil = new Curves(arrayYieldOilInPlaces);//EUR
            curvesSimulation = new Curves(arrayYieldOils);//EUR
            curvesSimulationGas = new Curves(arrayYieldGas);//EUR
            Curves curveInPlaceGas = new Curves(arrayYieldGasInPlace);//EUR
            curvesSimulationSolutionGas = new Curves(arraySolutionGasCondensate);//EUR
            // Total condensate combines the gas condensate and solution condensate lists.
            List<double> arraySimTotalCondensate = new List<double>();

            // Equal counts add the two lists element by element, which also covers both being
            // empty. With unequal counts, only one list is used: the gas condensate list if it has
            // values, otherwise the solution condensate list. Example: 1990 gas condensate values
            // and 2000 solution condensate values give 1990 totals, taken from the gas condensate
            // list alone.
            if (solutionCondensateGas.Count == arraySimCondensate.Count)
            {
                for (int i = 0; i < solutionCondensateGas.Count; i++)
                {
                    arraySimTotalCondensate.Add(solutionCondensateGas[i] + arraySimCondensate[i]);
                }
            }
            else if (solutionCondensateGas.Count > 0)
            {
                for (int i = 0; i < solutionCondensateGas.Count; i++)
                {
                    arraySimTotalCondensate.Add(solutionCondensateGas[i]);
                }
            }
            else if (arraySimCondensate.Count > 0)
            {
                for (int i = 0; i < arraySimCondensate.Count; i++)
                {
                    arraySimTotalCondensate.Add(arraySimCondensate[i]);
                }
            }

            curvesSimulationTotalCondensate = new Curves(arraySimTotalCondensate);//EUR
            // The run record gathers the units, mode switches, input statistics and results of
            // this run. A new object replaces the previous one, so any reference to the old record
            // held elsewhere still points at the earlier run.
            simulation = new SimulationCurves();
            simulation.unitArea = (int)unitArea;
            simulation.unitNetPay = (int)unitNetPay;
            simulation.unitYield = (int)unitYield;
            simulation.unitGRV = (int)unitArea2;
            // The mode switches are copied so the record describes how its volumes were computed,
            // whichever way the settings change later.
            simulation.grv = settingsControl.model.grv;
            simulation.isClosedArea = rockVolumeControl.model.isClosedArea;
            simulation.isTrapFillNetGross = rockVolumeControl.model.isTrapFillNetGross;
            simulation.hasOil = settingsControl.model.oil;
            simulation.hasGas = settingsControl.model.gas;
            simulation.BT_SOLUTION = this.settingsControl.model.solution;
            simulation.BT_CONDENSATE_SOLUTION = this.settingsControl.model.cond_solution;
            simulation.BT_CONDENSATE = this.settingsControl.model.cond_gas;

            // Input area statistics. Each field gets -1 when the getter returns null. The getter
            // is called again for every statistic instead of being kept in a local.
            simulation.p90Area = rockVolumeControl.getCurveFromArea() != null ? rockVolumeControl.getCurveFromArea().GetP(90) : -1;
            simulation.p10Area = rockVolumeControl.getCurveFromArea() != null ? rockVolumeControl.getCurveFromArea().GetP(10) : -1;
            simulation.NM_P50_AREA = rockVolumeControl.getCurveFromArea() != null ? rockVolumeControl.getCurveFromArea().GetP(50) : -1; 
            simulation.NM_MEAN_AREA = rockVolumeControl.getCurveFromArea() != null ? rockVolumeControl.getCurveFromArea().CalculateMeanFunc() : -1; 
            simulation.NM_P99_AREA = rockVolumeControl.getCurveFromArea() != null ? rockVolumeControl.getCurveFromArea().GetP(99) : -1; 
            simulation.NM_P01_AREA = rockVolumeControl.getCurveFromArea() != null ? rockVolumeControl.getCurveFromArea().GetP(1) : -1; 


            // Area percent statistics, using the same -1 convention.
            simulation.p90AreaPercent = rockVolumeControl.getCurveFromAreaPercent() != null ? rockVolumeControl.getCurveFromAreaPercent().GetP(90) : -1;
            simulation.p10AreaPercent = rockVolumeControl.getCurveFromAreaPercent() != null ? rockVolumeControl.getCurveFromAreaPercent().GetP(10) : -1;
            simulation.NM_P50_AREA_PERCENT = rockVolumeControl.getCurveFromAreaPercent() != null ? rockVolumeControl.getCurveFromAreaPercent().GetP(50) : -1; 
            simulation.NM_MEAN_AREA_PERCENT = rockVolumeControl.getCurveFromAreaPercent() != null ? rockVolumeControl.getCurveFromAreaPercent().CalculateMeanFunc() : -1;
            simulation.NM_P99_AREA_PERCENT = rockVolumeControl.getCurveFromAreaPercent() != null ? rockVolumeControl.getCurveFromAreaPercent().GetP(99) : -1; 
            simulation.NM_P01_AREA_PERCENT = rockVolumeControl.getCurveFromAreaPercent() != null ? rockVolumeControl.getCurveFromAreaPercent().GetP(1) : -1;


            // Net pay statistics, using the same -1 convention.
            simulation.p90Netpay = rockVolumeControl.getCurveFromNetpay() != null ? rockVolumeControl.getCurveFromNetpay().GetP(90) : -1; 
            simulation.p10Netpay = rockVolumeControl.getCurveFromNetpay() != null ? rockVolumeControl.getCurveFromNetpay().GetP(10) : -1; 
            simulation.NM_P50_NETPAY = rockVolumeControl.getCurveFromNetpay() != null ? rockVolumeControl.getCurveFromNetpay().GetP(50) : -1; 
            simulation.NM_MEAN_NETPAY = rockVolumeControl.getCurveFromNetpay() != null ? rockVolumeControl.getCurveFromNetpay().CalculateMeanFunc() : -1; 
            simulation.NM_P99_NETPAY = rockVolumeControl.getCurveFromNetpay() != null ? rockVolumeControl.getCurveFromNetpay().GetP(99) : -1; 
            simulation.NM_P01_NETPAY = rockVolumeControl.getCurveFromNetpay() != null ? rockVolumeControl.getCurveFromNetpay().GetP(1) : -1; 


            // GRV statistics, using the same -1 convention.
            simulation.p90Grv = rockVolumeControl.getCurveFromAreaGrv() != null ? rockVolumeControl.getCurveFromAreaGrv().GetP(90) : -1; 
            simulation.p10Grv = rockVolumeControl.getCurveFromAreaGrv() != null ? rockVolumeControl.getCurveFromAreaGrv().GetP(10) : -1; 
            simulation.NM_P50_GRV = rockVolumeControl.getCurveFromAreaGrv() != null ? rockVolumeControl.getCurveFromAreaGrv().GetP(50) : -1; 
            simulation.NM_MEAN_GRV = rockVolumeControl.getCurveFromAreaGrv() != null ? rockVolumeControl.getCurveFromAreaGrv().CalculateMeanFunc() : -1; 
            simulation.NM_P99_GRV = rockVolumeControl.getCurveFromAreaGrv() != null ? rockVolumeControl.getCurveFromAreaGrv().GetP(99) : -1; 
            simulation.NM_P01_GRV = rockVolumeControl.getCurveFromAreaGrv() != null ? rockVolumeControl.getCurveFromAreaGrv().GetP(1) : -1; 


            // Trap fill statistics, using the same -1 convention.
            simulation.p90TrapFill = rockVolumeControl.getCurveFromTrapFill() != null ? rockVolumeControl.getCurveFromTrapFill().GetP(90) : -1; 
            simulation.p10TrapFill = rockVolumeControl.getCurveFromTrapFill() != null ? rockVolumeControl.getCurveFromTrapFill().GetP(10) : -1; 
            simulation.NM_P50_TRAP_FILL = rockVolumeControl.getCurveFromTrapFill() != null ? rockVolumeControl.getCurveFromTrapFill().GetP(50) : -1; 
            simulation.NM_MEAN_TRAP_FILL = rockVolumeControl.getCurveFromTrapFill() != null ? rockVolumeControl.getCurveFromTrapFill().CalculateMeanFunc() : -1; 
            simulation.NM_P99_TRAP_FILL = rockVolumeControl.getCurveFromTrapFill() != null ? rockVolumeControl.getCurveFromTrapFill().GetP(99) : -1; 
            simulation.NM_P01_TRAP_FILL = rockVolumeControl.getCurveFromTrapFill() != null ? rockVolumeControl.getCurveFromTrapFill().GetP(1) : -1;


            // Net-to-gross statistics, using the same -1 convention.
            simulation.p90NetGross = rockVolumeControl.getCurveFromNetGross() != null ? rockVolumeControl.getCurveFromNetGross().GetP(90) : -1; 
            simulation.p10NetGross = rockVolumeControl.getCurveFromNetGross() != null ? rockVolumeControl.getCurveFromNetGross().GetP(10) : -1; 
            simulation.NM_P50_NET_GROSS = rockVolumeControl.getCurveFromNetGross() != null ? rockVolumeControl.getCurveFromNetGross().GetP(50) : -1; 
            simulation.NM_MEAN_NET_GROSS = rockVolumeControl.getCurveFromNetGross() != null ? rockVolumeControl.getCurveFromNetGross().CalculateMeanFunc() : -1; 
            simulation.NM_P99_NET_GROSS = rockVolumeControl.getCurveFromNetGross() != null ? rockVolumeControl.getCurveFromNetGross().GetP(99) : -1; 
            simulation.NM_P01_NET_GROSS = rockVolumeControl.getCurveFromNetGross() != null ? rockVolumeControl.getCurveFromNetGross().GetP(1) : -1; 


            // Porosity is fetched once into a local, because saturation and both recovery curves
            // are built from this porosity curve.
            Curves curvePorosity = hcYieldControl.getCurveFromPorosity();
            simulation.p90Porosity = curvePorosity != null ? curvePorosity.GetP(90) : -1; 
            simulation.p10Porosity = curvePorosity != null ? curvePorosity.GetP(10) : -1; 
            simulation.NM_P50_POROSITY = curvePorosity != null ? curvePorosity.GetP(50) : -1; 
            simulation.NM_MEAN_POROSITY = curvePorosity != null ? curvePorosity.CalculateMeanFunc() : -1; 
            simulation.NM_P99_POROSITY = curvePorosity != null ? curvePorosity.GetP(99) : -1; 
            simulation.NM_P01_POROSITY = curvePorosity != null ? curvePorosity.GetP(1) : -1; 


            // Saturation takes the porosity curve as input, so it has to come after porosity.
            Curves curveSaturation = hcYieldControl.getCurveFromSaturation(curvePorosity);
            simulation.p90Saturation = curveSaturation != null ? curveSaturation.GetP(90) : -1; 
            simulation.p10Saturation = curveSaturation != null ? curveSaturation.GetP(10) : -1; 
            simulation.NM_P50_SATURATION = curveSaturation != null ? curveSaturation.GetP(50) : -1; 
            simulation.NM_MEAN_SATURATION = curveSaturation != null ? curveSaturation.CalculateMeanFunc() : -1; 
            simulation.NM_P99_SATURATION = curveSaturation != null ? curveSaturation.GetP(99) : -1; 
            simulation.NM_P01_SATURATION = curveSaturation != null ? curveSaturation.GetP(1) : -1;


            // Oil recovery also takes the porosity curve; it is stored with the same -1
            // convention.
            Curves curveRecOil = hcYieldControl.getCurveFromRecoveryOil(curvePorosity);
            simulation.p90RecoveryOil = curveRecOil != null ? curveRecOil.GetP(90) : -1; 
            simulation.p10RecoveryOil = curveRecOil != null ? curveRecOil.GetP(10) : -1; 
            simulation.NM_P50_REC_OIL = curveRecOil != null ? curveRecOil.GetP(50) : -1; 
            simulation.NM_MEAN_REC_OIL = curveRecOil != null ? curveRecOil.CalculateMeanFunc() : -1; 
            simulation.NM_P99_REC_OIL = curveRecOil != null ? curveRecOil.GetP(99) : -1; 
            simulation.NM_P01_REC_OIL = curveRecOil != null ? curveRecOil.GetP(1) : -1; 


            // FVF statistics, using the same -1 convention.
            simulation.p90FVF = hcYieldControl.getCurveFromFVFOil() != null ? hcYieldControl.getCurveFromFVFOil().GetP(90) : -1; 
            simulation.p10FVF = hcYieldControl.getCurveFromFVFOil() != null ? hcYieldControl.getCurveFromFVFOil().GetP(10) : -1; 
            simulation.NM_P50_FVF = hcYieldControl.getCurveFromFVFOil() != null ? hcYieldControl.getCurveFromFVFOil().GetP(50) : -1; 
            simulation.NM_MEAN_FVF = hcYieldControl.getCurveFromFVFOil() != null ? hcYieldControl.getCurveFromFVFOil().CalculateMeanFunc() : -1; 
            simulation.NM_P99_FVF = hcYieldControl.getCurveFromFVFOil() != null ? hcYieldControl.getCurveFromFVFOil().GetP(99) : -1; 
            simulation.NM_P01_FVF = hcYieldControl.getCurveFromFVFOil() != null ? hcYieldControl.getCurveFromFVFOil().GetP(1) : -1; 


            // Gas recovery is built from the porosity curve as well.
            Curves curveRecGas = hcYieldControl.getCurveFromRecoveryGas(curvePorosity);
            simulation.p90RecoveryGas = curveRecGas != null ? curveRecGas.GetP(90) : -1; 
            simulation.p10RecoveryGas = curveRecGas != null ? curveRecGas.GetP(10) : -1; 
            simulation.NM_P50_REC_GAS = curveRecGas != null ? curveRecGas.GetP(50) : -1; 
            simulation.NM_MEAN_REC_GAS = curveRecGas != null ? curveRecGas.CalculateMeanFunc() : -1; 
            simulation.NM_P99_REC_GAS = curveRecGas != null ? curveRecGas.GetP(99) : -1; 
            simulation.NM_P01_REC_GAS = curveRecGas != null ? curveRecGas.GetP(1) : -1; 


            // GER statistics, using the same -1 convention.
            simulation.p90Ger = hcYieldControl.getCurveFromGERGas() != null ? hcYieldControl.getCurveFromGERGas().GetP(90) : -1; 
            simulation.p10Ger = hcYieldControl.getCurveFromGERGas() != null ? hcYieldControl.getCurveFromGERGas().GetP(10) : -1; 
            simulation.NM_P50_GER = hcYieldControl.getCurveFromGERGas() != null ? hcYieldControl.getCurveFromGERGas().GetP(50) : -1; 
            simulation.NM_MEAN_GER = hcYieldControl.getCurveFromGERGas() != null ? hcYieldControl.getCurveFromGERGas().CalculateMeanFunc() : -1; 
            simulation.NM_P99_GER = hcYieldControl.getCurveFromGERGas() != null ? hcYieldControl.getCurveFromGERGas().GetP(99) : -1; 
            simulation.NM_P01_GER = hcYieldControl.getCurveFromGERGas() != null ? hcYieldControl.getCurveFromGERGas().GetP(1) : -1; 


            // Oil proportion statistics. They are -1 whenever the getter returns null.
            simulation.p90OilProportion = hcYieldControl.getCurveFromOilProportion() != null ? hcYieldControl.getCurveFromOilProportion().GetP(90) : -1; 
            simulation.p10OilProportion = hcYieldControl.getCurveFromOilProportion() != null ? hcYieldControl.getCurveFromOilProportion().GetP(10) : -1; 
            simulation.NM_P50_OIL_PROPORTION = hcYieldControl.getCurveFromOilProportion() != null ? hcYieldControl.getCurveFromOilProportion().GetP(50) : -1; 
            simulation.NM_MEAN_OIL_PROPORTION = hcYieldControl.getCurveFromOilProportion() != null ? hcYieldControl.getCurveFromOilProportion().CalculateMeanFunc() : -1; 
            simulation.NM_P99_OIL_PROPORTION = hcYieldControl.getCurveFromOilProportion() != null ? hcYieldControl.getCurveFromOilProportion().GetP(99) : -1; 
            simulation.NM_P01_OIL_PROPORTION = hcYieldControl.getCurveFromOilProportion() != null ? hcYieldControl.getCurveFromOilProportion().GetP(1) : -1; 


            // Surface loss statistics are kept even when no secondary stream ran, provided the
            // curve is available.
            simulation.NM_P90_SURFACE_LOSS = hcYieldControl.getCurveFromSurfaceLoss() != null ? hcYieldControl.getCurveFromSurfaceLoss().GetP(90) : -1;
            simulation.NM_P10_SURFACE_LOSS = hcYieldControl.getCurveFromSurfaceLoss() != null ? hcYieldControl.getCurveFromSurfaceLoss().GetP(10) : -1;
            simulation.NM_P50_SURFACE_LOSS = hcYieldControl.getCurveFromSurfaceLoss() != null ? hcYieldControl.getCurveFromSurfaceLoss().GetP(50) : -1;
            simulation.NM_MEAN_SURFACE_LOSS = hcYieldControl.getCurveFromSurfaceLoss() != null ? hcYieldControl.getCurveFromSurfaceLoss().CalculateMeanFunc() : -1;
            simulation.NM_P99_SURFACE_LOSS = hcYieldControl.getCurveFromSurfaceLoss() != null ? hcYieldControl.getCurveFromSurfaceLoss().GetP(99) : -1;
            simulation.NM_P01_SURFACE_LOSS = hcYieldControl.getCurveFromSurfaceLoss() != null ? hcYieldControl.getCurveFromSurfaceLoss().GetP(1) : -1;

            // Solution gas input statistics, using the same -1 convention.
            simulation.NM_P90_SOLUTION_GAS = hcYieldControl.getCurveFromSolutionGas() != null ? hcYieldControl.getCurveFromSolutionGas().GetP(90) : -1;
            simulation.NM_P10_SOLUTION_GAS = hcYieldControl.getCurveFromSolutionGas() != null ? hcYieldControl.getCurveFromSolutionGas().GetP(10) : -1;
            simulation.NM_P50_SOLUTION_GAS = hcYieldControl.getCurveFromSolutionGas() != null ? hcYieldControl.getCurveFromSolutionGas().GetP(50) : -1;
            simulation.NM_MEAN_SOLUTION_GAS = hcYieldControl.getCurveFromSolutionGas() != null ? hcYieldControl.getCurveFromSolutionGas().CalculateMeanFunc() : -1;
            simulation.NM_P99_SOLUTION_GAS = hcYieldControl.getCurveFromSolutionGas() != null ? hcYieldControl.getCurveFromSolutionGas().GetP(99) : -1;
            simulation.NM_P01_SOLUTION_GAS = hcYieldControl.getCurveFromSolutionGas() != null ? hcYieldControl.getCurveFromSolutionGas().GetP(1) : -1;

            // Condensate solution gas input statistics, using the same -1 convention.
            simulation.NM_P90_CONDENSATE_SOLUTION_GAS = hcYieldControl.getCurveFromCondensateSolutionGas() != null ? hcYieldControl.getCurveFromCondensateSolutionGas().GetP(90) : -1;
            simulation.NM_P10_CONDENSATE_SOLUTION_GAS = hcYieldControl.getCurveFromCondensateSolutionGas() != null ? hcYieldControl.getCurveFromCondensateSolutionGas().GetP(10) : -1;
            simulation.NM_P50_CONDENSATE_SOLUTION_GAS = hcYieldControl.getCurveFromCondensateSolutionGas() != null ? hcYieldControl.getCurveFromCondensateSolutionGas().GetP(50) : -1;
            simulation.NM_MEAN_CONDENSATE_SOLUTION_GAS = hcYieldControl.getCurveFromCondensateSolutionGas() != null ? hcYieldControl.getCurveFromCondensateSolutionGas().CalculateMeanFunc() : -1;
            simulation.NM_P99_CONDENSATE_SOLUTION_GAS = hcYieldControl.getCurveFromCondensateSolutionGas() != null ? hcYieldControl.getCurveFromCondensateSolutionGas().GetP(99) : -1;
            simulation.NM_P01_CONDENSATE_SOLUTION_GAS = hcYieldControl.getCurveFromCondensateSolutionGas() != null ? hcYieldControl.getCurveFromCondensateSolutionGas().GetP(1) : -1;

            // Condensate gas input statistics, using the same -1 convention.
            simulation.NM_P90_CONDENSATE_GAS = hcYieldControl.getCurveFromCondensateGas() != null ? hcYieldControl.getCurveFromCondensateGas().GetP(90) : -1;
            simulation.NM_P10_CONDENSATE_GAS = hcYieldControl.getCurveFromCondensateGas() != null ? hcYieldControl.getCurveFromCondensateGas().GetP(10) : -1;
            simulation.NM_P50_CONDENSATE_GAS = hcYieldControl.getCurveFromCondensateGas() != null ? hcYieldControl.getCurveFromCondensateGas().GetP(50) : -1;
            simulation.NM_MEAN_CONDENSATE_GAS = hcYieldControl.getCurveFromCondensateGas() != null ? hcYieldControl.getCurveFromCondensateGas().CalculateMeanFunc() : -1;
            simulation.NM_P99_CONDENSATE_GAS = hcYieldControl.getCurveFromCondensateGas() != null ? hcYieldControl.getCurveFromCondensateGas().GetP(99) : -1;
            simulation.NM_P01_CONDENSATE_GAS = hcYieldControl.getCurveFromCondensateGas() != null ? hcYieldControl.getCurveFromCondensateGas().GetP(1) : -1;

            // All charts start empty before any stream draws, so a stream with no kept samples
            // ends the run with an empty chart.
            ChartUtil.clearChart(plotViewCDSimulationGas);
            ChartUtil.clearChart(plotViewCPSimulationGas);
            ChartUtil.clearChart(plotViewPDSimulationGas);
            ChartUtil.clearChart(plotViewCDSimulationOil);
            ChartUtil.clearChart(plotViewCPSimulationOil);
            ChartUtil.clearChart(plotViewPDSimulationOil);

            // A fresh table is built each run. Rows are added in this order: oil, oil in place,
            // gas, gas in place, equivalent, equivalent solution, reserve, solution gas, total
            // condensate. Each row appears only when its condition holds, except the reserve row,
            // which is always added.
            this.dtResultado = new DataTable();
            this.dtResultado.Columns.Add("Item", typeof(string));
            this.dtResultado.Columns.Add("p99", typeof(decimal));
            this.dtResultado.Columns.Add("p90", typeof(decimal));
            this.dtResultado.Columns.Add("p50", typeof(decimal));
            this.dtResultado.Columns.Add("p10", typeof(decimal));
            this.dtResultado.Columns.Add("p01", typeof(decimal));
            this.dtResultado.Columns.Add("mean", typeof(decimal));

            //curve
            if (arrayYieldOils.Count > 0)
            {
                // Oil results. The percentiles and mean of the kept oil samples go to the record,
                // the table row, the labels and the three oil charts.
                simulation.P01 = this.curvesSimulation.GetP(1);
                simulation.P10 = this.curvesSimulation.GetP(10);
                simulation.P50 = this.curvesSimulation.GetP(50);
                simulation.P90 = this.curvesSimulation.GetP(90);
                simulation.P99 = this.curvesSimulation.GetP(99);
                simulation.MEAN = this.curvesSimulation.CalculateMeanFunc();
                this.dtResultado.Rows.Add(new object[]{
                        this.labelOilUnit.Text,
                        simulation.P99,
                        simulation.P90,
                        simulation.P50,
                        simulation.P10,
                        simulation.P01,
                        simulation.MEAN});

                // Format 0.## keeps up to two decimals and drops trailing zeros, so 1234.567 shows
                // as 1234.57 and 12.0 shows as 12.
                labelP90Simulation.Text = simulation.P90.ToString("0.##");
                labelP10Simulation.Text = simulation.P10.ToString("0.##");
                labelP99Simulation.Text = simulation.P99.ToString("0.##");
                labelP50Simulation.Text = simulation.P50.ToString("0.##");
                labelP01Simulation.Text = simulation.P01.ToString("0.##");
                labelMeanSimulation.Text = simulation.MEAN.ToString("0.##");

                // All three oil charts use the same green series and axis text, built from
                // returnUnitArea with the OIL unit kind.
                ChartUtil.drawCumulativeDistributionCurveTelerikPlot(this.plotViewCDSimulationOil, this.curvesSimulation, ViewUtil.getSimulationUnitText(returnUnitArea, SimuationUnits.OIL), Color.FromArgb(0, 154, 0), "Cumulative Distribution", false);
                ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(this.plotViewCPSimulationOil, this.curvesSimulation, ViewUtil.getSimulationUnitText(returnUnitArea, SimuationUnits.OIL), Color.FromArgb(0, 154, 0), "Cumulative Probability", false);
                ChartUtil.drawProbabilityDensityCurveTelerikPlot(this.plotViewPDSimulationOil, this.curvesSimulation, ViewUtil.getSimulationUnitText(returnUnitArea, SimuationUnits.OIL), Color.FromArgb(0, 154, 0), "Probability Density", false, false);
            }

            if (arrayYieldOilInPlaces.Count > 0)
            {
                // Oil in place only updates the record, the table and the labels; no chart is
                // drawn for it.
                simulation.NM_P99_INPLACE_OIL = curveInPlaceOil.GetP(99);
                simulation.NM_P90_INPLACE_OIL = curveInPlaceOil.GetP(90);
                simulation.NM_P50_INPLACE_OIL = curveInPlaceOil.GetP(50);
                simulation.NM_P10_INPLACE_OIL = curveInPlaceOil.GetP(10);
                simulation.NM_P01_INPLACE_OIL = curveInPlaceOil.GetP(1);
                simulation.NM_MEAN_INPLACE_OIL = curveInPlaceOil.CalculateMeanFunc();
                this.dtResultado.Rows.Add(new object[]{
                        this.labelOilInPlaceUnit.Text,
                        simulation.NM_P99_INPLACE_OIL,
                        simulation.NM_P90_INPLACE_OIL,
                        simulation.NM_P50_INPLACE_OIL,
                        simulation.NM_P10_INPLACE_OIL,
                        simulation.NM_P01_INPLACE_OIL,
                        simulation.NM_MEAN_INPLACE_OIL});

                labelP90SimulationInPlace.Text = simulation.NM_P90_INPLACE_OIL.ToString("0.##");
                labelP10SimulationInPlace.Text = simulation.NM_P10_INPLACE_OIL.ToString("0.##");
                labelP99SimulationInPlace.Text = simulation.NM_P99_INPLACE_OIL.ToString("0.##");
                labelP50SimulationInPlace.Text = simulation.NM_P50_INPLACE_OIL.ToString("0.##");
                labelP01SimulationInPlace.Text = simulation.NM_P01_INPLACE_OIL.ToString("0.##");
                labelMeanSimulationInPlace.Text = simulation.NM_MEAN_INPLACE_OIL.ToString("0.##");
            }

            //curveg
            if (arrayYieldGas.Count > 0)
            {
                // Gas results follow the oil pattern, drawn with a red series and the GAS unit
                // kind.
                simulation.P01Gas = this.curvesSimulationGas.GetP(1);
                simulation.P10Gas = this.curvesSimulationGas.GetP(10);
                simulation.P50Gas = this.curvesSimulationGas.GetP(50);
                simulation.P90Gas = this.curvesSimulationGas.GetP(90);
                simulation.P99Gas = this.curvesSimulationGas.GetP(99);
                simulation.MEANGas = this.curvesSimulationGas.CalculateMeanFunc();
                this.dtResultado.Rows.Add(new object[]{
                        this.labelGasUnit.Text,
                        simulation.P99Gas,
                        simulation.P90Gas,
                        simulation.P50Gas,
                        simulation.P10Gas,
                        simulation.P01Gas,
                        simulation.MEANGas});

                labelP90SimulationGas.Text = simulation.P90Gas.ToString("0.##");
                labelP10SimulationGas.Text = simulation.P10Gas.ToString("0.##");
                labelP99SimulationGas.Text = simulation.P99Gas.ToString("0.##");
                labelP50SimulationGas.Text = simulation.P50Gas.ToString("0.##");
                labelP01SimulationGas.Text = simulation.P01Gas.ToString("0.##");
                labelMeanSimulationGas.Text = simulation.MEANGas.ToString("0.##");

                ChartUtil.drawCumulativeDistributionCurveTelerikPlot(this.plotViewCDSimulationGas, this.curvesSimulationGas, ViewUtil.getSimulationUnitText(returnUnitArea, SimuationUnits.GAS), Color.FromArgb(154, 0, 0), "Cumulative Distribution", false);
                ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(this.plotViewCPSimulationGas, this.curvesSimulationGas, ViewUtil.getSimulationUnitText(returnUnitArea, SimuationUnits.GAS), Color.FromArgb(154, 0, 0), "Cumulative Probability", false);
                ChartUtil.drawProbabilityDensityCurveTelerikPlot(this.plotViewPDSimulationGas, this.curvesSimulationGas, ViewUtil.getSimulationUnitText(returnUnitArea, SimuationUnits.GAS), Color.FromArgb(154, 0, 0), "Probability Density", false, false);
            }

            if (arrayYieldGasInPlace.Count > 0)
            {
                // Gas in place, like oil in place, has no charts.
                simulation.NM_P99_INPLACE_GAS = curveInPlaceGas.GetP(99);
                simulation.NM_P90_INPLACE_GAS = curveInPlaceGas.GetP(90);
                simulation.NM_P50_INPLACE_GAS = curveInPlaceGas.GetP(50);
                simulation.NM_P10_INPLACE_GAS = curveInPlaceGas.GetP(10);
                simulation.NM_P01_INPLACE_GAS = curveInPlaceGas.GetP(1);
                simulation.NM_MEAN_INPLACE_GAS = curveInPlaceGas.CalculateMeanFunc();
                this.dtResultado.Rows.Add(new object[]{
                        this.labelGasInPlaceUnit.Text,
                        simulation.NM_P99_INPLACE_GAS,
                        simulation.NM_P90_INPLACE_GAS,
                        simulation.NM_P50_INPLACE_GAS,
                        simulation.NM_P10_INPLACE_GAS,
                        simulation.NM_P01_INPLACE_GAS,
                        simulation.NM_MEAN_INPLACE_GAS});

                labelP90SimulationGasInPlace.Text = simulation.NM_P90_INPLACE_GAS.ToString("0.##");
                labelP10SimulationGasInPlace.Text = simulation.NM_P10_INPLACE_GAS.ToString("0.##");
                labelP99SimulationGasInPlace.Text = simulation.NM_P99_INPLACE_GAS.ToString("0.##");
                labelP50SimulationGasInPlace.Text = simulation.NM_P50_INPLACE_GAS.ToString("0.##");
                labelP01SimulationGasInPlace.Text = simulation.NM_P01_INPLACE_GAS.ToString("0.##");
                labelMeanSimulationGasInPlace.Text = simulation.NM_MEAN_INPLACE_GAS.ToString("0.##");
            }

            // Six slots per quantity. Index 0 to 4 hold P01, P10, P50, P90 and P99, and index 5
            // holds the value returned for -1, which the code below stores as the mean.
            double[] arrayEquiv = new double[6];
            double[] arrayEquivSolutionGas = new double[6];
            double[] arrayEquivReserv = new double[6];
            int[] p = new int[] { 1, 10, 50, 90, 99, -1 };
            int iPerc = 0;
            foreach (int per in p)
            {
                // Each stream defaults to 0 when it has no kept samples, so a missing stream adds
                // nothing to the sums. Here pointl holds the gas value and gasPoint holds the oil
                // value.
                double pointl = 0;
                double pointArraySolutionGas = 0;
                double gasPoint = 0;
                double curveSimulationTotalCondensate = 0;
                if (arrayYieldGas.Count > 0)
                {
                    pointl = curvesSimulationGas.GetP(per);
                }

                if (arraySolutionGasCondensate.Count > 0)
                {
                    pointArraySolutionGas = curvesSimulationSolutionGas.GetP(per);
                }

                if (arrayYieldOils.Count > 0)
                {
                    gasPoint = curvesSimulation.GetP(per);
                }

                if (arraySimTotalCondensate.Count > 0)
                {
                    curveSimulationTotalCondensate = curvesSimulationTotalCondensate.GetP(per);
                }
                // Gas and solution gas are divided by the settings CF; oil and total condensate
                // are added without division. Example at P50: gas 600, solution gas 120, CF 6, oil
                // 50 and condensate 10 give an equivalent of 100, a solution equivalent of 20 and
                // a reserve of (600 + 120) / 6 + 60 = 180.
                arrayEquiv[iPerc] = pointl / settingsControl.model.CF;
                arrayEquivSolutionGas[iPerc] = pointArraySolutionGas / settingsControl.model.CF;
                arrayEquivReserv[iPerc] = (pointl + pointArraySolutionGas) / settingsControl.model.CF + (gasPoint + curveSimulationTotalCondensate);
                iPerc++;
            }

            // The gas equivalent is published only when gas is selected. Slot 3 goes to P90, 4 to
            // P99, 2 to P50, 1 to P10, 0 to P01 and 5 to the mean. Each value goes to the record,
            // the view model and its label.
            if (gas)
            {
                simulation.NM_P90_EQUIV = arrayEquiv[3];
                this.simulationViewModel.p90Equiv = simulation.NM_P90_EQUIV; labelEquivP90.Text = this.simulationViewModel.p90Equiv.ToString("0.##");
                simulation.NM_P99_EQUIV = arrayEquiv[4];
                this.simulationViewModel.p99Equiv = simulation.NM_P99_EQUIV; labelEquivP99.Text = this.simulationViewModel.p99Equiv.ToString("0.##");
                simulation.NM_P50_EQUIV = arrayEquiv[2];
                this.simulationViewModel.p50Equiv = simulation.NM_P50_EQUIV; labelEquivP50.Text = this.simulationViewModel.p50Equiv.ToString("0.##");
                simulation.NM_P10_EQUIV = arrayEquiv[1];
                this.simulationViewModel.p10Equiv = simulation.NM_P10_EQUIV; labelEquivP10.Text = this.simulationViewModel.p10Equiv.ToString("0.##");
                simulation.NM_P01_EQUIV = arrayEquiv[0];
                this.simulationViewModel.p01Equiv = simulation.NM_P01_EQUIV; labelEquivP01.Text = this.simulationViewModel.p01Equiv.ToString("0.##");
                simulation.NM_MEAN_EQUIV = arrayEquiv[5];
                this.simulationViewModel.meanEquiv = simulation.NM_MEAN_EQUIV; labelEquivMean.Text = this.simulationViewModel.meanEquiv.ToString("0.##");

                this.dtResultado.Rows.Add(new object[]{
                        this.labelEquivUnit.Text,
                        this.simulationViewModel.p99Equiv,
                        this.simulationViewModel.p90Equiv,
                        this.simulationViewModel.p50Equiv,
                        this.simulationViewModel.p10Equiv,
                        this.simulationViewModel.p01Equiv,
                        this.simulationViewModel.meanEquiv});
            }

            // The solution equivalent is published whenever the solution switch is on. When the
            // stream produced no samples, every slot holds 0.
            if (solution)
            {
                simulation.NM_P90_EQUIV_SOLUTION = arrayEquivSolutionGas[3];
                simulation.NM_P99_EQUIV_SOLUTION = arrayEquivSolutionGas[4];
                simulation.NM_P50_EQUIV_SOLUTION = arrayEquivSolutionGas[2];
                simulation.NM_P10_EQUIV_SOLUTION = arrayEquivSolutionGas[1];
                simulation.NM_P01_EQUIV_SOLUTION = arrayEquivSolutionGas[0];
                simulation.NM_MEAN_EQUIV_SOLUTION = arrayEquivSolutionGas[5];

                this.simulationViewModel.p90EquivSolution = simulation.NM_P90_EQUIV_SOLUTION;
                this.simulationViewModel.p99EquivSolution = simulation.NM_P99_EQUIV_SOLUTION;
                this.simulationViewModel.p50EquivSolution = simulation.NM_P50_EQUIV_SOLUTION;
                this.simulationViewModel.p10EquivSolution = simulation.NM_P10_EQUIV_SOLUTION;
                this.simulationViewModel.p01EquivSolution = simulation.NM_P01_EQUIV_SOLUTION;
                this.simulationViewModel.meanEquivSolution = simulation.NM_MEAN_EQUIV_SOLUTION;

                labelEquivSolutionP90.Text = simulation.NM_P90_EQUIV_SOLUTION.ToString("0.##");
                labelEquivSolutionP99.Text = simulation.NM_P99_EQUIV_SOLUTION.ToString("0.##");
                labelEquivSolutionP50.Text = simulation.NM_P50_EQUIV_SOLUTION.ToString("0.##");
                labelEquivSolutionP10.Text = simulation.NM_P10_EQUIV_SOLUTION.ToString("0.##");
                labelEquivSolutionP01.Text = simulation.NM_P01_EQUIV_SOLUTION.ToString("0.##");
                labelEquivSolutionMean.Text = simulation.NM_MEAN_EQUIV_SOLUTION.ToString("0.##");

                this.dtResultado.Rows.Add(new object[]{
                        this.labelEquivSolutionUnit.Text,
                        this.simulationViewModel.p99EquivSolution,
                        this.simulationViewModel.p90EquivSolution,
                        this.simulationViewModel.p50EquivSolution,
                        this.simulationViewModel.p10EquivSolution,
                        this.simulationViewModel.p01EquivSolution,
                        this.simulationViewModel.meanEquivSolution});
            }

            // The reserve is published on every successful run, with the same slot mapping as the
            // equivalents, so its table row always exists.
            simulation.NM_P90_RESERV = arrayEquivReserv[3];
            this.simulationViewModel.p90Reserv = Convert.ToDouble(simulation.NM_P90_RESERV); labelReservP90.Text = this.simulationViewModel.p90Reserv.ToString("0.##");
            simulation.NM_P99_RESERV = arrayEquivReserv[4];
            this.simulationViewModel.p99Reserv = Convert.ToDouble(simulation.NM_P99_RESERV); labelReservP99.Text = this.simulationViewModel.p99Reserv.ToString("0.##");
            simulation.NM_P50_RESERV = arrayEquivReserv[2];
            this.simulationViewModel.p50Reserv = Convert.ToDouble(simulation.NM_P50_RESERV); labelReservP50.Text = this.simulationViewModel.p50Reserv.ToString("0.##");
            simulation.NM_P10_RESERV = arrayEquivReserv[1];
            this.simulationViewModel.p10Reserv = Convert.ToDouble(simulation.NM_P10_RESERV); labelReservP10.Text = this.simulationViewModel.p10Reserv.ToString("0.##");
            simulation.NM_P01_RESERV = arrayEquivReserv[0];
            this.simulationViewModel.p01Reserv = Convert.ToDouble(simulation.NM_P01_RESERV); labelReservP01.Text = this.simulationViewModel.p01Reserv.ToString("0.##");
            simulation.NM_MEAN_RESERV = arrayEquivReserv[5];
            this.simulationViewModel.meanReserv = Convert.ToDouble(simulation.NM_MEAN_RESERV); labelReservMean.Text = this.simulationViewModel.meanReserv.ToString("0.##");

            this.dtResultado.Rows.Add(new object[]{
                    this.labelReserveUnit.Text,
                    this.simulationViewModel.p99Reserv,
                    this.simulationViewModel.p90Reserv,
                    this.simulationViewModel.p50Reserv,
                    this.simulationViewModel.p10Reserv,
                    this.simulationViewModel.p01Reserv,
                    this.simulationViewModel.meanReserv});

            // Runs after the reserve values are written into simulationViewModel. It passes the
            // chance control its own current model again.
            this.chanceControl.setModel(chanceControl.ChanceStructureComponentModel);

            // Solution gas results go to the record, the table and the labels only; no chart is
            // drawn for this stream.
            if (arraySolutionGasCondensate.Count > 0)
            {
                simulation.NM_P01_TOTAL_SOLUTION_GAS = curvesSimulationSolutionGas.GetP(1);
                simulation.NM_P10_TOTAL_SOLUTION_GAS = curvesSimulationSolutionGas.GetP(10);
                simulation.NM_P50_TOTAL_SOLUTION_GAS = curvesSimulationSolutionGas.GetP(50);
                simulation.NM_P90_TOTAL_SOLUTION_GAS = curvesSimulationSolutionGas.GetP(90);
                simulation.NM_P99_TOTAL_SOLUTION_GAS = curvesSimulationSolutionGas.GetP(99);
                simulation.NM_MEAN_TOTAL_SOLUTION_GAS = curvesSimulationSolutionGas.CalculateMeanFunc();

                this.dtResultado.Rows.Add(new object[]{
                        this.labelSolutionUnit.Text,
                        simulation.NM_P99_TOTAL_SOLUTION_GAS,
                        simulation.NM_P90_TOTAL_SOLUTION_GAS,
                        simulation.NM_P50_TOTAL_SOLUTION_GAS,
                        simulation.NM_P10_TOTAL_SOLUTION_GAS,
                        simulation.NM_P01_TOTAL_SOLUTION_GAS,
                        simulation.NM_MEAN_TOTAL_SOLUTION_GAS});

                labelP90SimulationSolution.Text = simulation.NM_P90_TOTAL_SOLUTION_GAS.ToString("0.##");
                labelP10SimulationSolution.Text = simulation.NM_P10_TOTAL_SOLUTION_GAS.ToString("0.##");
                labelP99SimulationSolution.Text = simulation.NM_P99_TOTAL_SOLUTION_GAS.ToString("0.##");
                labelP50SimulationSolution.Text = simulation.NM_P50_TOTAL_SOLUTION_GAS.ToString("0.##");
                labelP01SimulationSolution.Text = simulation.NM_P01_TOTAL_SOLUTION_GAS.ToString("0.##");
                labelMeanSimulationSolution.Text = simulation.NM_MEAN_TOTAL_SOLUTION_GAS.ToString("0.##");
            }

            // Total condensate results. The labels read the percentiles from the curve rather than
            // from the record fields.
            if (arraySimTotalCondensate.Count > 0)
            {
                simulation.NM_P01_TOTAL_CONDENSATE = curvesSimulationTotalCondensate.GetP(1);
                simulation.NM_P10_TOTAL_CONDENSATE = curvesSimulationTotalCondensate.GetP(10);
                simulation.NM_P50_TOTAL_CONDENSATE = curvesSimulationTotalCondensate.GetP(50);
                simulation.NM_P90_TOTAL_CONDENSATE = curvesSimulationTotalCondensate.GetP(90);
                simulation.NM_P99_TOTAL_CONDENSATE = curvesSimulationTotalCondensate.GetP(99);
                simulation.NM_MEAN_TOTAL_CONDENSATE = curvesSimulationTotalCondensate.CalculateMeanFunc();
                this.dtResultado.Rows.Add(new object[]{
                        this.labelCondensateTotal.Text,
                        simulation.NM_P99_TOTAL_CONDENSATE,
                        simulation.NM_P90_TOTAL_CONDENSATE,
                        simulation.NM_P50_TOTAL_CONDENSATE,
                        simulation.NM_P10_TOTAL_CONDENSATE,
                        simulation.NM_P01_TOTAL_CONDENSATE,
                        simulation.NM_MEAN_TOTAL_CONDENSATE});

                labelP90CondensateTotal.Text = curvesSimulationTotalCondensate.GetP(90).ToString("0.##");
                labelP10CondensateTotal.Text = curvesSimulationTotalCondensate.GetP(10).ToString("0.##");
                labelP99CondensateTotal.Text = curvesSimulationTotalCondensate.GetP(99).ToString("0.##");
                labelP50CondensateTotal.Text = curvesSimulationTotalCondensate.GetP(50).ToString("0.##");
                labelP01CondensateTotal.Text = curvesSimulationTotalCondensate.GetP(1).ToString("0.##");
                labelMeanCondensateTotal.Text = curvesSimulationTotalCondensate.CalculateMeanFunc().ToString("0.##");
            }

            // The completion text carries the local short date and time and is appended after any
            // warnings.
            DateTime dtS = DateTime.Now;
            this.labelMessageSimulation.Text += "Simulation complete! (" + dtS.ToShortDateString() + " " + dtS.ToShortTimeString() + ").";

            // Restores the idle caption and re-enables both Calculate and Excel export, which
            // stayed disabled during the run.
            this.buttonSimulate.Text = "Calculate";
            this.buttonSimulate.Enabled = true;
            ((MainWindow)this.ParentForm).toolStripButtonExportExcel.Enabled = true;
            updateTabChance();

            // Production recalculation runs only after this run's result curves and record exist.
            productionControl.CalculatFormSimulation();

            // The threshold control is refreshed with its own model and its controls are enabled.
            // Its commercial part is updated before its economic part.
            commercialAndeconomicControl.UpadateControl(commercialAndeconomicControl.thresholdModel);
            commercialAndeconomicControl.AtivarControles();
            commercialAndeconomicControl.UpdateCommercial();
            commercialAndeconomicControl.UpdateEconomic();

        }

        private void updateTabChance()
        {
        }

        /// <summary>
        /// Blanks the percentile labels of every stream and empties all six charts. The mean labels
        /// and the equivalent-solution labels are left as they are.
        /// </summary>
        private void clearSimulationData()
        {
            this.labelP90SimulationInPlace.Text = "";
            this.labelP10SimulationInPlace.Text = "";
            this.labelP99SimulationInPlace.Text = "";
            this.labelP50SimulationInPlace.Text = "";
            this.labelP01SimulationInPlace.Text = "";

            this.labelP90SimulationGasInPlace.Text = "";
            this.labelP10SimulationGasInPlace.Text = "";
            this.labelP99SimulationGasInPlace.Text = "";
            this.labelP50SimulationGasInPlace.Text = "";
            this.labelP01SimulationGasInPlace.Text = "";

            this.labelP90Simulation.Text = "";
            this.labelP10Simulation.Text = "";
            this.labelP99Simulation.Text = "";
            this.labelP50Simulation.Text = "";
            this.labelP01Simulation.Text = "";

            this.labelP90SimulationGas.Text = "";
            this.labelP10SimulationGas.Text = "";
            this.labelP99SimulationGas.Text = "";
            this.labelP50SimulationGas.Text = "";
            this.labelP01SimulationGas.Text = "";

            this.labelP90SimulationSolution.Text = "";
            this.labelP10SimulationSolution.Text = "";
            this.labelP99SimulationSolution.Text = "";
            this.labelP50SimulationSolution.Text = "";
            this.labelP01SimulationSolution.Text = "";

            this.labelP90CondensateTotal.Text = "";
            this.labelP10CondensateTotal.Text = "";
            this.labelP99CondensateTotal.Text = "";
            this.labelP50CondensateTotal.Text = "";
            this.labelP01CondensateTotal.Text = "";

            this.labelEquivP01.Text = "";
            this.labelEquivP10.Text = "";
            this.labelEquivP50.Text = "";
            this.labelEquivP90.Text = "";
            this.labelEquivP99.Text = "";

            this.labelReservP01.Text = "";
            this.labelReservP10.Text = "";
            this.labelReservP50.Text = "";
            this.labelReservP90.Text = "";
            this.labelReservP99.Text = "";

            // The charts are emptied together with the labels, so no old series remains next to
            // blank values.
            ChartUtil.clearChart(plotViewCDSimulationGas);
            ChartUtil.clearChart(plotViewCPSimulationGas);
            ChartUtil.clearChart(plotViewPDSimulationGas);
            ChartUtil.clearChart(plotViewCDSimulationOil);
            ChartUtil.clearChart(plotViewCPSimulationOil);
            ChartUtil.clearChart(plotViewPDSimulationOil);
        }

        /// <summary>
        /// Writes a semicolon-separated summary of input and result curves to a CSV file in the
        /// directory above the working directory. Each included curve adds a row of P01, P10, P50,
        /// P90 and P99 and a short tag to the file name. Area-family rows appear only in area mode
        /// and GRV-family rows only in GRV mode. curvesSimulation and curvesSimulationGas are read
        /// without null checks, so they must be set by a run.
        /// </summary>
        private void writeSimulationInFile()
        {
            // The header names the five columns and is followed by an empty line.
            String strIterations = "iteration;P01;P10;P50;P90;P99\n" + "\n";
            String showCurves = "";
            Curves area = rockVolumeControl.getCurveFromArea();
            if (area != null && !this.settingsControl.model.grv)
            {
                showCurves = showCurves + "AREA" + "-";
                // P10 and P90 come from the curve's properties, while P01, P50 and P99 come from
                // GetP.
                strIterations = strIterations + "AREA" + ";" + area.GetP(1) + ";" + area.P10 + ";" + area.GetP(50) + ";" + area.P90 + ";" + area.GetP(99) + "\n";
            }
            Curves area_percent = rockVolumeControl.getCurveFromAreaPercent();
            if (area_percent != null && !this.settingsControl.model.grv)
            {
                showCurves = showCurves + "AREAP" + "-";
                strIterations = strIterations + "AREA PERCENT" + ";" + area_percent.GetP(1) + ";" + area_percent.P10 + ";" + area_percent.GetP(50) + ";" + area_percent.P90 + ";" + area_percent.GetP(99) + "\n";
            }
            // The closed-area result is only requested when the area percent curve exists.
            Curves area_fill_percent_result = area_percent != null ? rockVolumeControl.getCurveFromClosedAreaPercentFill() : null;
            if (area_fill_percent_result != null && !this.settingsControl.model.grv)
            {
                showCurves = showCurves + "R_AREA" + "-";
                strIterations = strIterations + "AREA RESULT" + ";" + area_fill_percent_result.GetP(1) + ";" + area_fill_percent_result.P10 + ";" + area_fill_percent_result.GetP(50) + ";" + area_fill_percent_result.P90 + ";" + area_fill_percent_result.GetP(99) + "\n";
            }
            Curves position = rockVolumeControl.getCurveFromNetpay();
            if (position != null && !this.settingsControl.model.grv)
            {
                showCurves = showCurves + "NETPAY" + "-";
                strIterations = strIterations + "NETPAY" + ";" + position.GetP(1) + ";" + position.P10 + ";" + position.GetP(50) + ";" + position.P90 + ";" + position.GetP(99) + "\n";
            }
            Curves area_grv = rockVolumeControl.getCurveFromAreaGrv();
            if (area_grv != null && this.settingsControl.model.grv)
            {
                showCurves = showCurves + "AREAGRV" + "-";
                strIterations = strIterations + "AREA GRV" + ";" + area_grv.GetP(1) + ";" + area_grv.P10 + ";" + area_grv.GetP(50) + ";" + area_grv.P90 + ";" + area_grv.GetP(99) + "\n";
            }
            // The trap fill, net-to-gross and combined GRV rows follow the GRV mode only.
            Curves area_grv_trap_fill_result = rockVolumeControl.getCurveFromTrapFill();
            if (area_grv_trap_fill_result != null && this.settingsControl.model.grv)
            {
                showCurves = showCurves + "TRAPF" + "-";
                strIterations = strIterations + "TRAP FILL" + ";" + area_grv_trap_fill_result.GetP(1) + ";" + area_grv_trap_fill_result.P10 + ";" + area_grv_trap_fill_result.GetP(50) + ";" + area_grv_trap_fill_result.P90 + ";" + area_grv_trap_fill_result.GetP(99) + "\n";
            }
            Curves net_to_gross = rockVolumeControl.getCurveFromNetGross();
            if (net_to_gross != null && this.settingsControl.model.grv)
            {
                showCurves = showCurves + "NETGROSS" + "-";
                strIterations = strIterations + "NETGROSS" + ";" + net_to_gross.GetP(1) + ";" + net_to_gross.P10 + ";" + net_to_gross.GetP(50) + ";" + net_to_gross.P90 + ";" + net_to_gross.GetP(99) + "\n";
            }
            Curves result_trap_fill_net_to_gross = rockVolumeControl.getCurveFromGrvTrapFillNetGross();
            if (result_trap_fill_net_to_gross != null && this.settingsControl.model.grv)
            {
                showCurves = showCurves + "R_GRVT" + "-";
                strIterations = strIterations + "GRV RESULT" + ";" + result_trap_fill_net_to_gross.GetP(1) + ";" + result_trap_fill_net_to_gross.P10 + ";" + result_trap_fill_net_to_gross.GetP(50) + ";" + result_trap_fill_net_to_gross.P90 + ";" + result_trap_fill_net_to_gross.GetP(99) + "\n";
            }
            // Porosity is read once here because the saturation and recovery rows below are built
            // from it.
            Curves porosityCurve = hcYieldControl.getCurveFromPorosity();
            if (porosityCurve != null)
            {
                showCurves = showCurves + "POROS" + "-";
                strIterations = strIterations + "POROSIT" + ";" + porosityCurve.GetP(1) + ";" + porosityCurve.P10 + ";" + porosityCurve.GetP(50) + ";" + porosityCurve.P90 + ";" + porosityCurve.GetP(99) + "\n";
            }
            Curves saturationOil = hcYieldControl.getCurveFromSaturation(porosityCurve);
            if (saturationOil != null)
            {
                showCurves = showCurves + "SATURATION" + "-";
                strIterations = strIterations + "SATURATION" + ";" + saturationOil.GetP(1) + ";" + saturationOil.P10 + ";" + saturationOil.GetP(50) + ";" + saturationOil.P90 + ";" + saturationOil.GetP(99) + "\n";
            }
            Curves recOil = hcYieldControl.getCurveFromRecoveryOil(porosityCurve);
            if (recOil != null)
            {
                showCurves = showCurves + "REC OIL" + "-";
                strIterations = strIterations + "REC EFFICIENCY" + ";" + recOil.GetP(1) + ";" + recOil.P10 + ";" + recOil.GetP(50) + ";" + recOil.P90 + ";" + recOil.GetP(99) + "\n";
            }
            Curves fvfCurve = hcYieldControl.getCurveFromFVFOil();
            if (fvfCurve != null)
            {
                showCurves = showCurves + "FVF" + "-";
                strIterations = strIterations + "FVF" + ";" + fvfCurve.GetP(1) + ";" + fvfCurve.P10 + ";" + fvfCurve.GetP(50) + ";" + fvfCurve.P90 + ";" + fvfCurve.GetP(99) + "\n";
            }
            Curves oilCurve = hcYieldControl.getCurveFromYieldOil();
            if (oilCurve != null)
            {
                showCurves = showCurves + "R_YIELD" + "-";
                strIterations = strIterations + "RESULT HC YIELD" + ";" + oilCurve.GetP(1) + ";" + oilCurve.P10 + ";" + oilCurve.GetP(50) + ";" + oilCurve.P90 + ";" + oilCurve.GetP(99) + "\n";
            }
            Curves recGas = hcYieldControl.getCurveFromRecoveryGas(porosityCurve);
            if (recGas != null)
            {
                showCurves = showCurves + "RECGAS" + "-";
                strIterations = strIterations + "REC EFFICIENCY GAS" + ";" + recGas.GetP(1) + ";" + recGas.P10 + ";" + recGas.GetP(50) + ";" + recGas.P90 + ";" + recGas.GetP(99) + "\n";
            }
            Curves gerCurve = hcYieldControl.getCurveFromGERGas();
            if (gerCurve != null)
            {
                showCurves = showCurves + "GER" + "-";
                strIterations = strIterations + "GER" + ";" + gerCurve.GetP(1) + ";" + gerCurve.P10 + ";" + gerCurve.GetP(50) + ";" + gerCurve.P90 + ";" + gerCurve.GetP(99) + "\n";
            }
            Curves gasCurve = hcYieldControl.getCurveFromYieldGas();
            if (gasCurve != null)
            {
                showCurves = showCurves + "R_YGAS" + "-";
                strIterations = strIterations + "RESULT HC YIELD GAS" + ";" + gasCurve.GetP(1) + ";" + gasCurve.P10 + ";" + gasCurve.GetP(50) + ";" + gasCurve.P90 + ";" + gasCurve.GetP(99) + "\n";
            }
            Curves oilProportionCurve = hcYieldControl.getCurveFromOilProportion();
            if (oilProportionCurve != null)
            {
                showCurves = showCurves + "OILP" + "-";
                strIterations = strIterations + "OIL PROPORTION" + ";" + oilProportionCurve.GetP(1) + ";" + oilProportionCurve.P10 + ";" + oilProportionCurve.GetP(50) + ";" + oilProportionCurve.P90 + ";" + oilProportionCurve.GetP(99) + "\n";
            }
            // Result rows appear only for streams that kept at least one sample.
            if (curvesSimulation.Numbers.Count > 0)
            {
                showCurves = showCurves + "SIM" + "-";
                strIterations = strIterations + "SIMULATION OIL" + ";" + curvesSimulation.GetP(1) + ";" + curvesSimulation.P10 + ";" + curvesSimulation.GetP(50) + ";" + curvesSimulation.P90 + ";" + curvesSimulation.GetP(99) + "\n";
            }
            if (curvesSimulationGas.Numbers.Count > 0)
            {
                showCurves = showCurves + "SIMGAS" + "-";
                strIterations = strIterations + "SIMULATION GAS" + ";" + curvesSimulationGas.GetP(1) + ";" + curvesSimulationGas.P10 + ";" + curvesSimulationGas.GetP(50) + ";" + curvesSimulationGas.P90 + ";" + curvesSimulationGas.GetP(99) + "\n";
            }

            DateTime dtS = DateTime.Now;
            // The file name is the tag list followed by the year, month, day, hour, minute and
            // second, joined without separators or padding.
            String strFileName = showCurves + dtS.Year.ToString() + dtS.Month.ToString() + dtS.Day.ToString() + dtS.Hour.ToString() + dtS.Minute.ToString() + dtS.Second.ToString();

            // The relative path resolves against the process working directory. Close flushes the
            // text and releases the file.
            StreamWriter log = new StreamWriter("..\\" + strFileName + ".csv");
            log.WriteLine(strIterations);
            log.Close();
        }

        /// <summary>
        /// Asks for an .xlsx path, then hands this control and the report control to
        /// ExcelUtil.ExportSimulation. The dialog result itself is not checked. A cancelled dialog
        /// leaves FileName empty, and the test below skips the export.
        /// </summary>
        private void exportCurentAssetToExel()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.AddExtension = true;
            sfd.Title = "Export Asset Information";
            sfd.DefaultExt = ".xlsx";
            sfd.Filter = "XLSX|*.xlsx";
            sfd.ShowDialog();
            string fileName = sfd.FileName;

            if (fileName != "")
            {
                HCCalc.Utils.ExcelUtil.ExportSimulation(fileName, this, reportControl);
            }
        }

        /// <summary>
        /// Delegates to the export routine.
        /// </summary>
        private void buttonExportXLSX_Click(object sender, EventArgs e)
        {
            exportCurentAssetToExel();
        }

        /// <summary>
        /// Warns when the iterations text parses to an out-of-range number while the model holds a
        /// valid count, and reports which count the run used instead. Example: the text "100" with
        /// a model count of 5000 gives a warning naming 5000. A text that does not parse produces
        /// no warning.
        /// </summary>
        private String warningSettings()
        {
            String msg = "";

            int aux;
            if (int.TryParse(this.settingsControl.getIterationsText(), out aux) == true && this.settingsControl.model.iterations >= 2000 &&
                this.settingsControl.model.iterations <= 60000)
            {

                if (aux < 2000 || aux > 60000)
                {
                    msg = msg + " - Warn: Settings -> The number of iterations defined is invalid. Using default value (" + this.settingsControl.model.iterations.ToString() + ").\n";
                }
            }

            return msg;
        }

        /// <summary>
        /// Checks only the fluid selection and the iteration bounds. Messages accumulate, so an
        /// empty result means the settings pass. Example: no fluid selected and 1000 iterations
        /// give two lines.
        /// </summary>
        private String validateSettings()
        {
            String msg = "";

            if (this.settingsControl.model.oil == false && this.settingsControl.model.gas == false)
            {
                msg = msg + "Settings -> You must select oil and/or gas option.\n";
            }
            if (this.settingsControl.model.iterations < 2000)
            {
                msg = msg + "Settings -> The number of iterations must be greather or equals than 2000\n";
            }
            if (this.settingsControl.model.iterations > 60000)
            {
                msg = msg + "Settings -> The number of iterations must be lower or equals than 60000\n";
            }


            return msg;
        }

        /// <summary>
        /// Label for a distribution field, used in validation messages. Types 0 to 2 give "P90" for
        /// variable 1 and "P10" for any other variable. Types 3 and 4 give "Min" for 1, "Max" for 2
        /// and "Mode" otherwise. Any other type gives an empty string. Example: type 3 with
        /// variable 3 gives "Mode"; type 0 with variable 3 gives "P10".
        /// </summary>
        private String getStringValueByType(int typeDistribution, int typeVariable)
        {
            String ret = "";

            if (typeDistribution >= 0 && typeDistribution < 3)
            {
                if (typeVariable == 1)
                {
                    ret = "P90";
                }
                else
                {
                    ret = "P10";
                }
            }
            else if (typeDistribution == 3 || typeDistribution == 4)
            {
                if (typeVariable == 1)
                {
                    ret = "Min";
                }
                else if (typeVariable == 2)
                {
                    ret = "Max";
                }
                else
                {
                    ret = "Mode";
                }
            }

            return ret;
        }

        /// <summary>
        /// Checks only the inputs of the active volume mode. GRV mode checks GRV, plus trap fill
        /// and net-to-gross when that option is on. Area mode checks area, closed-area percent when
        /// the area is closed, and net pay. For each variable it requires both ends to be positive
        /// and P90 not above P10, and it flags a mode above P10.
        /// </summary>
        private String validateRockVolumn()
        {
            String msg = "";

            if (this.settingsControl.model.grv)
            {
                // GRV checks. Messages name the fields through getStringValueByType, so
                // triangular-type inputs are reported as Min, Max or Mode.
                if (this.rockVolumeControl.model.p90Grv <= 0)
                {
                    msg = msg + "Rock Volumn -> Grv " + getStringValueByType(this.rockVolumeControl.model.typeGrv, 1) + " value is invalid\n";
                }
                if (this.rockVolumeControl.model.typeGrv > 2 && this.rockVolumeControl.model.modeGrv <= 0 && this.rockVolumeControl.model.p90Grv > this.rockVolumeControl.model.modeGrv
                    || this.rockVolumeControl.model.modeGrv > this.rockVolumeControl.model.p10Grv)
                {
                    msg = msg + "Rock Volumn -> Grv " + getStringValueByType(this.rockVolumeControl.model.typeGrv, 3) + " value is invalid\n";
                }
                if (this.rockVolumeControl.model.p10Grv <= 0)
                {
                    msg = msg + "Rock Volumn -> Grv " + getStringValueByType(this.rockVolumeControl.model.typeGrv, 2) + " value is invalid\n";
                }
                // Ordering rule: the low value must not exceed the high one. Equal P90 and P10
                // pass this check.
                if (this.rockVolumeControl.model.p90Grv > this.rockVolumeControl.model.p10Grv)
                {
                    msg = msg + "Rock Volumn -> Grv " + getStringValueByType(this.rockVolumeControl.model.typeGrv, 2) + " should be greather than " + getStringValueByType(this.rockVolumeControl.model.typeGrv, 1) + "\n";
                }

                // An empty text from ViewUtil.getUnitText counts as an unselected unit.
                if (ViewUtil.getUnitText(this.rockVolumeControl.model.unitAreaGrv) == "")
                {
                    msg = msg + "Rock Volumn -> Grv unit must be selected\n";
                }

                // Trap fill and net-to-gross are only required when the GRV curve is built from
                // them.
                if (this.rockVolumeControl.model.isTrapFillNetGross)
                {
                    if (this.rockVolumeControl.model.p90TrapFill <= 0)
                    {
                        msg = msg + "Rock Volumn -> Trap Fill " + getStringValueByType(this.rockVolumeControl.model.typeTrapFill, 1) + " value is invalid\n";
                    }
                    if (this.rockVolumeControl.model.typeTrapFill > 2 && this.rockVolumeControl.model.modeTrapFill <= 0 && this.rockVolumeControl.model.p90TrapFill > this.rockVolumeControl.model.modeTrapFill
                        || this.rockVolumeControl.model.modeTrapFill > this.rockVolumeControl.model.p10TrapFill)
                    {
                        msg = msg + "Rock Volumn -> Trap Fill " + getStringValueByType(this.rockVolumeControl.model.typeTrapFill, 3) + " value is invalid\n";
                    }
                    if (this.rockVolumeControl.model.p10TrapFill <= 0)
                    {
                        msg = msg + "Rock Volumn -> Trap Fill " + getStringValueByType(this.rockVolumeControl.model.typeTrapFill, 2) + " value is invalid\n";
                    }
                    if (this.rockVolumeControl.model.p90TrapFill > this.rockVolumeControl.model.p10TrapFill)
                    {
                        msg = msg + "Rock Volumn -> Trap Fill " + getStringValueByType(this.rockVolumeControl.model.typeTrapFill, 2) + " should be greather than " + getStringValueByType(this.rockVolumeControl.model.typeTrapFill, 1) + "\n";
                    }

                    if (this.rockVolumeControl.model.p90NetGross <= 0)
                    {
                        msg = msg + "Rock Volumn -> Net Gross " + getStringValueByType(this.rockVolumeControl.model.typeNetGross, 1) + " value is invalid\n";
                    }
                    if (this.rockVolumeControl.model.typeNetGross > 2 && this.rockVolumeControl.model.modeNetGross <= 0 && this.rockVolumeControl.model.p90NetGross > this.rockVolumeControl.model.modeNetGross
                        || this.rockVolumeControl.model.modeNetGross > this.rockVolumeControl.model.p10NetGross)
                    {
                        msg = msg + "Rock Volumn -> Net Gross " + getStringValueByType(this.rockVolumeControl.model.typeNetGross, 3) + " value is invalid\n";
                    }
                    if (this.rockVolumeControl.model.p10NetGross <= 0)
                    {
                        msg = msg + "Rock Volumn -> Net Gross " + getStringValueByType(this.rockVolumeControl.model.typeNetGross, 2) + " value is invalid\n";
                    }
                    if (this.rockVolumeControl.model.p90NetGross > this.rockVolumeControl.model.p10NetGross)
                    {
                        msg = msg + "Rock Volumn -> Net Gross " + getStringValueByType(this.rockVolumeControl.model.typeNetGross, 2) + " should be greather than " + getStringValueByType(this.rockVolumeControl.model.typeNetGross, 1) + "\n";
                    }
                }
            }
            else
            {
                // Area-mode checks, using the same four-part pattern as GRV.
                if (this.rockVolumeControl.model.p90Area <= 0)
                {
                    msg = msg + "Rock Volumn -> Area " + getStringValueByType(this.rockVolumeControl.model.typeArea, 1) + " value is invalid\n";
                }
                if (this.rockVolumeControl.model.typeArea > 2 && this.rockVolumeControl.model.modeArea <= 0 && this.rockVolumeControl.model.p90Area > this.rockVolumeControl.model.modeArea
                    || this.rockVolumeControl.model.modeArea > this.rockVolumeControl.model.p10Area)
                {
                    msg = msg + "Rock Volumn -> Area " + getStringValueByType(this.rockVolumeControl.model.typeArea, 3) + " value is invalid\n";
                }
                if (this.rockVolumeControl.model.p10Area <= 0)
                {
                    msg = msg + "Rock Volumn -> Area " + getStringValueByType(this.rockVolumeControl.model.typeArea, 2) + " value is invalid\n";
                }
                if (this.rockVolumeControl.model.p90Area > this.rockVolumeControl.model.p10Area)
                {
                    msg = msg + "Rock Volumn -> Area " + getStringValueByType(this.rockVolumeControl.model.typeArea, 2) + " should be greather than " + getStringValueByType(this.rockVolumeControl.model.typeArea, 1) + "\n";
                }

                if (ViewUtil.getUnitText(this.rockVolumeControl.model.unitArea) == "")
                {
                    msg = msg + "Rock Volumn -> Area unit must be selected\n";
                }

                // The area percent fields matter only for a closed area, which is also when
                // simulate uses the percent-fill curve.
                if (this.rockVolumeControl.model.isClosedArea)
                {
                    if (this.rockVolumeControl.model.p90AreaPercent <= 0)
                    {
                        msg = msg + "Rock Volumn -> Area % " + getStringValueByType(this.rockVolumeControl.model.typeAreaPercent, 1) + " value is invalid\n";
                    }
                    if ((this.rockVolumeControl.model.typeAreaPercent > 2 && this.rockVolumeControl.model.modeAreaPercent <= 0 && this.rockVolumeControl.model.p90AreaPercent > this.rockVolumeControl.model.modeAreaPercent)
                        || this.rockVolumeControl.model.modeAreaPercent > this.rockVolumeControl.model.p10AreaPercent)
                    {
                        msg = msg + "Rock Volumn -> Area % " + getStringValueByType(this.rockVolumeControl.model.typeAreaPercent, 3) + " value is invalid\n";
                    }
                    if (this.rockVolumeControl.model.p10AreaPercent <= 0)
                    {
                        msg = msg + "Rock Volumn -> Area % " + getStringValueByType(this.rockVolumeControl.model.typeAreaPercent, 2) + " value is invalid\n";
                    }
                    if ((this.rockVolumeControl.model.p90AreaPercent > this.rockVolumeControl.model.p10AreaPercent))
                    {
                        msg = msg + "Rock Volumn -> Area % " + getStringValueByType(this.rockVolumeControl.model.typeAreaPercent, 2) + " should be greather than " + getStringValueByType(this.rockVolumeControl.model.typeAreaPercent, 1) + "\n";
                    }
                }

                // Net pay is always required in area mode, because every area-mode sample
                // multiplies by it.
                if (this.rockVolumeControl.model.p90Netpay <= 0)
                {
                    msg = msg + "Rock Volumn -> Netpay " + getStringValueByType(this.rockVolumeControl.model.typeNetpay, 1) + " value is invalid\n";
                }
                if ((this.rockVolumeControl.model.typeNetpay > 2 && this.rockVolumeControl.model.modeNetpay <= 0 && this.rockVolumeControl.model.p90Netpay > this.rockVolumeControl.model.modeNetpay)
                    || this.rockVolumeControl.model.modeNetpay > this.rockVolumeControl.model.p10Netpay)
                {
                    msg = msg + "Rock Volumn -> Netpay " + getStringValueByType(this.rockVolumeControl.model.typeNetpay, 3) + " value is invalid\n";
                }
                if (this.rockVolumeControl.model.p10Netpay <= 0)
                {
                    msg = msg + "Rock Volumn -> Netpay " + getStringValueByType(this.rockVolumeControl.model.typeNetpay, 2) + " value is invalid\n";
                }
                if ((this.rockVolumeControl.model.p90Netpay > this.rockVolumeControl.model.p10Netpay))
                {
                    msg = msg + "Rock Volumn -> Netpay " + getStringValueByType(this.rockVolumeControl.model.typeNetpay, 2) + " should be greather than " + getStringValueByType(this.rockVolumeControl.model.typeNetpay, 1) + "\n";
                }
            }

            return msg;
        }

        /// <summary>
        /// Porosity and saturation are always checked. Surface loss is checked when any derived
        /// stream is on, oil proportion when both fluids are on, recovery and FVF for oil, recovery
        /// and GER for gas, and solution and condensate curves under their own switches. Each check
        /// follows the same positive-ends and ordering pattern as the rock volume checks.
        /// </summary>
        private String validateHCYield()
        {
            String msg = "";
            // porosity
            if (this.hcYieldControl.model.p90Porosity <= 0)
            {
                msg = msg + "HC Yield -> Porosiry " + getStringValueByType(this.hcYieldControl.model.typePorosity, 1) + " value is invalid\n";
            }
            // Porosity mode check. Its message names the field with type code 3.
            if (this.hcYieldControl.model.typePorosity > 2 && this.hcYieldControl.model.ModePorosity <= 0 && this.hcYieldControl.model.p90Porosity > this.hcYieldControl.model.ModePorosity ||
                this.hcYieldControl.model.ModePorosity > this.hcYieldControl.model.p10Porosity)
            {
                msg = msg + "HC Yield -> Porosiry " + getStringValueByType(this.hcYieldControl.model.typePorosity, 3) + " value is invalid\n";
            }
            if (this.hcYieldControl.model.p10Porosity <= 0)
            {
                msg = msg + "HC Yield -> Porosiry " + getStringValueByType(this.hcYieldControl.model.typePorosity, 2) + " value is invalid\n";
            }
            // Written as P10 below P90, which is the same ordering rule as P90 above P10.
            if (this.hcYieldControl.model.p10Porosity < this.hcYieldControl.model.p90Porosity)
            {
                msg = msg + "HC Yield -> Porosiry " + getStringValueByType(this.hcYieldControl.model.typePorosity, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typePorosity, 1) + "\n";
            }

            // saturation
            if (this.hcYieldControl.model.p90Saturation <= 0)
            {
                msg = msg + "HC Yield -> Saturation " + getStringValueByType(this.hcYieldControl.model.typeSaturation, 1) + " value is invalid\n";
            }
            if (this.hcYieldControl.model.typeSaturation > 2 && this.hcYieldControl.model.ModeSaturation <= 0 && this.hcYieldControl.model.p90Saturation > this.hcYieldControl.model.ModeSaturation ||
                this.hcYieldControl.model.ModeSaturation > this.hcYieldControl.model.p10Saturation)
            {
                msg = msg + "HC Yield -> Saturation " + getStringValueByType(this.hcYieldControl.model.typeSaturation, 3) + " value is invalid\n";
            }
            if (this.hcYieldControl.model.p10Saturation <= 0)
            {
                msg = msg + "HC Yield -> Saturation " + getStringValueByType(this.hcYieldControl.model.typeSaturation, 2) + " value is invalid\n";
            }
            if (this.hcYieldControl.model.p10Saturation < this.hcYieldControl.model.p90Saturation)
            {
                msg = msg + "HC Yield -> Saturation " + getStringValueByType(this.hcYieldControl.model.typeSaturation, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typeSaturation, 1) + "\n";
            }

            // Surface loss feeds all three derived sampling loops in simulate, so any of their
            // switches requires it.
            if (this.settingsControl.model.solution || this.settingsControl.model.cond_gas || this.settingsControl.model.cond_solution)
            {
                // surface loss
                if (this.hcYieldControl.model.p90SurfaceLoss <= 0)
                {
                    msg = msg + "HC Yield -> SurfaceLoss " + getStringValueByType(this.hcYieldControl.model.typeSurfaceLoss, 1) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.typeSurfaceLoss > 2 && this.hcYieldControl.model.ModeSurfaceLoss <= 0 && this.hcYieldControl.model.p90SurfaceLoss > this.hcYieldControl.model.ModeSurfaceLoss ||
                    this.hcYieldControl.model.ModeSurfaceLoss > this.hcYieldControl.model.p10SurfaceLoss)
                {
                    msg = msg + "HC Yield -> SurfaceLoss " + getStringValueByType(this.hcYieldControl.model.typeSurfaceLoss, 3) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10SurfaceLoss <= 0)
                {
                    msg = msg + "HC Yield -> SurfaceLoss " + getStringValueByType(this.hcYieldControl.model.typeSurfaceLoss, 2) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10SurfaceLoss < this.hcYieldControl.model.p90SurfaceLoss)
                {
                    msg = msg + "HC Yield -> SurfaceLoss " + getStringValueByType(this.hcYieldControl.model.typeSurfaceLoss, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typeSurfaceLoss, 1) + "\n";
                }
            }

            // The yield unit counts as unselected when its text is empty.
            if (ViewUtil.getUnitText(this.hcYieldControl.model.unit) == "")
            {
                msg = msg + "Rock Volumn -> Area unit must be selected\n";
            }

            // Oil proportion is only checked when both fluids are active, the same condition
            // simulate uses before building curveYieldRelationOil.
            if (this.settingsControl.model.oil && this.settingsControl.model.gas)
            {
                // Oil Proportion
                if (this.hcYieldControl.model.p90OilProportion <= 0)
                {
                    msg = msg + "HC Yield -> Oil Proportion " + getStringValueByType(this.hcYieldControl.model.typeOilProportion, 1) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.typeOilProportion > 2 && this.hcYieldControl.model.ModeOilProportion <= 0 && this.hcYieldControl.model.p90OilProportion > this.hcYieldControl.model.ModeOilProportion ||
                    this.hcYieldControl.model.ModeOilProportion > this.hcYieldControl.model.p10OilProportion)
                {
                    msg = msg + "HC Yield -> Oil Proportion " + getStringValueByType(this.hcYieldControl.model.typeOilProportion, 3) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10OilProportion <= 0)
                {
                    msg = msg + "HC Yield -> Oil Proportion " + getStringValueByType(this.hcYieldControl.model.typeOilProportion, 2) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10OilProportion < this.hcYieldControl.model.p90OilProportion)
                {
                    msg = msg + "HC Yield -> Oil Proportion " + getStringValueByType(this.hcYieldControl.model.typeOilProportion, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typeOilProportion, 1) + "\n";
                }
            }

            // Oil-only inputs: recovery and FVF.
            if (this.settingsControl.model.oil)
            {
                if (this.hcYieldControl.model.p90RecoveryOil <= 0)
                {
                    msg = msg + "HC Yield -> Oil -> Recovery Oil " + getStringValueByType(this.hcYieldControl.model.typeRecoveryOil, 1) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.typeRecoveryOil > 2 && this.hcYieldControl.model.ModeRecoveryOil >= 0 && this.hcYieldControl.model.p90RecoveryOil > this.hcYieldControl.model.ModeRecoveryOil ||
                    this.hcYieldControl.model.ModeRecoveryOil > this.hcYieldControl.model.p10RecoveryOil)
                {
                    msg = msg + "HC Yield -> Oil -> Recovery Oil " + getStringValueByType(this.hcYieldControl.model.typeRecoveryOil, 3) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10RecoveryOil <= 0)
                {
                    msg = msg + "HC Yield -> Oil -> Recovery Oil " + getStringValueByType(this.hcYieldControl.model.typeRecoveryOil, 2) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10RecoveryOil < this.hcYieldControl.model.p90RecoveryOil)
                {
                    msg = msg + "HC Yield -> Oil -> Recovery Oil " + getStringValueByType(this.hcYieldControl.model.typeRecoveryOil, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typeRecoveryOil, 1) + "\n";
                }

                if (this.hcYieldControl.model.p90Fvf <= 0)
                {
                    msg = msg + "HC Yield -> Oil -> FVF " + getStringValueByType(this.hcYieldControl.model.typeFvf, 1) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.typeFvf > 2 && this.hcYieldControl.model.ModeFvf <= 0 && this.hcYieldControl.model.p90Fvf > this.hcYieldControl.model.ModeFvf ||
                    this.hcYieldControl.model.ModeFvf > this.hcYieldControl.model.p10Fvf)
                {
                    msg = msg + "HC Yield -> Oil -> FVF " + getStringValueByType(this.hcYieldControl.model.typeFvf, 3) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10Fvf <= 0)
                {
                    msg = msg + "HC Yield -> Oil -> FVF " + getStringValueByType(this.hcYieldControl.model.typeFvf, 2) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10Fvf < this.hcYieldControl.model.p90Fvf)
                {
                    msg = msg + "HC Yield -> Oil -> FVF " + getStringValueByType(this.hcYieldControl.model.typeFvf, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typeFvf, 1) + "\n";
                }
            }

            // Gas-only inputs: recovery and GER.
            if (this.settingsControl.model.gas)
            {
                if (this.hcYieldControl.model.p90RecoveryGas <= 0)
                {
                    msg = msg + "HC Yield -> Gas -> Recovery Gas " + getStringValueByType(this.hcYieldControl.model.typeRecoveryGas, 1) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.typeRecoveryGas > 2 && this.hcYieldControl.model.ModeRecoveryGas <= 0 && this.hcYieldControl.model.p90RecoveryGas > this.hcYieldControl.model.ModeRecoveryGas ||
                    this.hcYieldControl.model.ModeRecoveryGas > this.hcYieldControl.model.p10RecoveryGas)
                {
                    msg = msg + "HC Yield -> Gas -> Recovery Gas " + getStringValueByType(this.hcYieldControl.model.typeRecoveryGas, 3) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10RecoveryGas <= 0)
                {
                    msg = msg + "HC Yield -> Gas -> Recovery Gas " + getStringValueByType(this.hcYieldControl.model.typeRecoveryGas, 2) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10RecoveryGas < this.hcYieldControl.model.p90RecoveryGas)
                {
                    msg = msg + "HC Yield -> Gas -> Recovery Gas " + getStringValueByType(this.hcYieldControl.model.typeRecoveryGas, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typeRecoveryGas, 1) + "\n";
                }

                if (this.hcYieldControl.model.p90Ger <= 0)
                {
                    msg = msg + "HC Yield -> Gas -> GER " + getStringValueByType(this.hcYieldControl.model.typeGer, 1) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.typeGer > 2 && this.hcYieldControl.model.ModeGer <= 0 && this.hcYieldControl.model.p90Ger > this.hcYieldControl.model.ModeGer ||
                    this.hcYieldControl.model.ModeGer > this.hcYieldControl.model.p10Ger)
                {
                    msg = msg + "HC Yield -> Gas -> GER " + getStringValueByType(this.hcYieldControl.model.typeGer, 3) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10Ger <= 0)
                {
                    msg = msg + "HC Yield -> Gas -> GER " + getStringValueByType(this.hcYieldControl.model.typeGer, 2) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10Ger < this.hcYieldControl.model.p90Ger)
                {
                    msg = msg + "HC Yield -> Gas -> GER " + getStringValueByType(this.hcYieldControl.model.typeGer, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typeGer, 1) + "\n";
                }
            }

            // Solution gas fields are required only with the solution switch, matching the
            // solution loop in simulate.
            if (this.settingsControl.model.solution)
            {
                if (this.hcYieldControl.model.p90SolutionGas <= 0)
                {
                    msg = msg + "HC Yield -> Solution Gas -> Solution Gas " + getStringValueByType(this.hcYieldControl.model.typeSolutionGas, 1) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.typeSolutionGas > 2 && this.hcYieldControl.model.ModeSolutionGas <= 0 && this.hcYieldControl.model.p90SolutionGas > this.hcYieldControl.model.ModeSolutionGas ||
                    this.hcYieldControl.model.ModeSolutionGas > this.hcYieldControl.model.p10SolutionGas)
                {
                    msg = msg + "HC Yield -> Solution Gas -> Solution Gas " + getStringValueByType(this.hcYieldControl.model.typeSolutionGas, 3) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10SolutionGas <= 0)
                {
                    msg = msg + "HC Yield -> Solution Gas -> Solution Gas " + getStringValueByType(this.hcYieldControl.model.typeSolutionGas, 2) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10SolutionGas < this.hcYieldControl.model.p90SolutionGas)
                {
                    msg = msg + "HC Yield -> Solution Gas -> Solution Gas " + getStringValueByType(this.hcYieldControl.model.typeSolutionGas, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typeSolutionGas, 1) + "\n";
                }
            }

            // Condensate solution gas fields are required only with cond_solution.
            if (this.settingsControl.model.cond_solution)
            {
                if (this.hcYieldControl.model.p90CondensateSolutionGas <= 0)
                {
                    msg = msg + "HC Yield -> Condensate Solution Gas -> Condensate Solution Gas " + getStringValueByType(this.hcYieldControl.model.typeCondensateSolutionGas, 1) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.typeCondensateSolutionGas > 2 && this.hcYieldControl.model.ModeCondensateSolutionGas <= 0 && this.hcYieldControl.model.p90CondensateSolutionGas > this.hcYieldControl.model.ModeCondensateSolutionGas ||
                    this.hcYieldControl.model.ModeCondensateSolutionGas > this.hcYieldControl.model.p10CondensateSolutionGas)
                {
                    msg = msg + "HC Yield -> Condensate Solution Gas -> Condensate Solution Gas " + getStringValueByType(this.hcYieldControl.model.typeCondensateSolutionGas, 3) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10CondensateSolutionGas <= 0)
                {
                    msg = msg + "HC Yield -> Condensate Solution Gas -> Condensate Solution Gas " + getStringValueByType(this.hcYieldControl.model.typeCondensateSolutionGas, 2) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10CondensateSolutionGas < this.hcYieldControl.model.p90CondensateSolutionGas)
                {
                    msg = msg + "HC Yield -> Condensate Solution Gas -> Condensate Solution Gas " + getStringValueByType(this.hcYieldControl.model.typeCondensateSolutionGas, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typeCondensateSolutionGas, 1) + "\n";
                }
            }

            // Condensate gas fields are required only with cond_gas.
            if (this.settingsControl.model.cond_gas)
            {
                if (this.hcYieldControl.model.p90CondensateGas <= 0)
                {
                    msg = msg + "HC Yield -> Condensate Gas -> Condensate Gas " + getStringValueByType(this.hcYieldControl.model.typeCondensateGas, 1) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.typeCondensateGas > 2 && this.hcYieldControl.model.ModeCondensateGas <= 0 && this.hcYieldControl.model.p90CondensateGas > this.hcYieldControl.model.ModeCondensateGas ||
                    this.hcYieldControl.model.ModeCondensateGas > this.hcYieldControl.model.p10CondensateGas)
                {
                    msg = msg + "HC Yield -> Condensate Gas -> Condensate Gas " + getStringValueByType(this.hcYieldControl.model.typeCondensateGas, 3) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10CondensateGas <= 0)
                {
                    msg = msg + "HC Yield -> Condensate Gas -> Condensate Gas " + getStringValueByType(this.hcYieldControl.model.typeCondensateGas, 2) + " value is invalid\n";
                }
                if (this.hcYieldControl.model.p10CondensateGas < this.hcYieldControl.model.p90CondensateGas)
                {
                    msg = msg + "HC Yield -> Condensate Gas -> Condensate Gas " + getStringValueByType(this.hcYieldControl.model.typeCondensateGas, 2) + " should be greather than " + getStringValueByType(this.hcYieldControl.model.typeCondensateGas, 1) + "\n";
                }
            }

            return msg;
        }

        /// <summary>
        /// Releases the designer components when disposing explicitly, then lets the base
        /// UserControl release its own resources. components is null when the designer created no
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
