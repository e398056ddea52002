using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Models;
using HCCalc.Models.ViewModel;
using HCCalc.Utils;
using Telerik.Charting;
using Telerik.WinControls.UI;

namespace HCCalc.Forms.Controls
{
    /// <summary>
    /// Production Curve tab. For oil and for gas it edits the start year, the plateau year (the
    /// last year produced at the maximum rate), the end year and a similar well from the map
    /// service; for oil also the number of wells. The maximum rate of each percentile is not typed:
    /// it is the plateau rate whose profile (see PlateauRate) produces exactly the recoverable
    /// volume of that percentile from the simulation, in the simulation's unit per year. The chart
    /// shows the five profiles; for oil it adds the similar well's highest rate times the number of
    /// wells, the rate those wells could reach, to compare with them.
    /// </summary>
    public partial class ProductionCurveControl : UserControl
    {
        /// <summary>
        /// Percentiles in the order of the rate rows and of the PM_P99..PM_P01 fields.
        /// </summary>
        private static readonly int[] Percentiles = { 99, 90, 50, 10, 1 };
        private static readonly Color[] PercentileColors = { Color.FromArgb(154, 0, 0), Color.FromArgb(255, 140, 0), Color.FromArgb(0, 154, 0), Color.FromArgb(27, 157, 222), Color.FromArgb(131, 83, 157) };

        /// <summary>
        /// Cubic metres in one barrel. The map service gives well rates in bbl/day.
        /// </summary>
        private const double CUBIC_METERS_PER_BBL = 0.158987294928;

        public ProductionCurveViewModel ProductionCurveModel { get; private set; }

        private HCYieldViewModel hcYieldModel;
        private SettingsViewModel settingsModel;
        private SimulationControl simulationControl;

        /// <summary>
        /// Recoverable volume, P99 to P01, of oil [0] and gas [1]: the saved results at SetModel,
        /// the new ones after each run.
        /// </summary>
        private double[][] eur = { new double[5], new double[5] };

        private NumericUpDown[][] yearBoxes;
        private ComboBox[] wellCombos;
        private DataGridView[] rateGrids;
        private RadChartView[] charts;
        private GroupBox[] wellBoxes;

        /// <summary>
        /// Raised while SetModel copies the model into the fields, so their events change nothing.
        /// </summary>
        private bool updating;
        private bool enabled = true;
        private bool wellsLoaded;

        public ProductionCurveControl()
        {
            InitializeComponent();
            yearBoxes = new[]
            {
                new[] { numericUpDownOilStartYear, numericUpDownOilPlateauYear, numericUpDownOilEndYear },
                new[] { numericUpDownGasStartYear, numericUpDownGasPlateauYear, numericUpDownGasEndYear }
            };
            wellCombos = new[] { comboBoxOilWell, comboBoxGasWell };
            rateGrids = new[] { dataGridViewOilRates, dataGridViewGasRates };
            charts = new[] { radChartViewOil, radChartViewGas };
            wellBoxes = new[] { groupBoxOilWell, groupBoxGasWell };
            comboBoxOilWell.Items.Add("");
            comboBoxGasWell.Items.Add("");
            foreach (DataGridView grid in rateGrids)
            {
                foreach (int p in Percentiles)
                {
                    grid.Rows.Add("P" + p.ToString("00"), "");
                }
            }
        }

        /// <summary>
        /// Shows the model. The recoverable volumes come from the simulation model (the saved
        /// results); the maximum rates shown are the saved ones until a field or a run changes
        /// them. The well list is read from the map service until it answers once; while it is
        /// down the lists hold only the saved well names.
        /// </summary>
        public void SetModel(ProductionCurveViewModel model, SimulationViewModel simulationModel, HCYieldViewModel hcYieldModel, SettingsViewModel settingsModel, SimulationControl simulationControl)
        {
            this.ProductionCurveModel = model;
            this.hcYieldModel = hcYieldModel;
            this.settingsModel = settingsModel;
            this.simulationControl = simulationControl;
            eur[0] = new[] { simulationModel.p99Oil, simulationModel.p90Oil, simulationModel.p50Oil, simulationModel.p10Oil, simulationModel.p01Oil };
            eur[1] = new[] { simulationModel.p99Gas, simulationModel.p90Gas, simulationModel.p50Gas, simulationModel.p10Gas, simulationModel.p01Gas };

            if (!wellsLoaded && AppGlobals.ServicoMapas != null)
            {
                AppGlobals.ServicoMapas.loadPocos();
                List<string> names = AppGlobals.ServicoMapas.getPocosNames();
                if (names != null)
                {
                    wellsLoaded = true;
                    comboBoxOilWell.Items.AddRange(names.ToArray());
                    comboBoxGasWell.Items.AddRange(names.ToArray());
                }
            }

            updating = true;
            for (int f = 0; f < 2; f++)
            {
                int[] years = GetYears(f);
                for (int i = 0; i < 3; i++)
                {
                    yearBoxes[f][i].Value = years[i];
                }
                string well = (f == 0 ? model.pocoSimilar : model.pocoSimilarGas) ?? "";
                if (!wellCombos[f].Items.Contains(well))
                {
                    wellCombos[f].Items.Add(well);
                }
                wellCombos[f].SelectedItem = well;
            }
            numericUpDownOilWells.Value = model.NumPocos;
            updating = false;

            for (int f = 0; f < 2; f++)
            {
                ShowWell(f);
                ShowRates(f);
            }
            enableFields(enabled);
        }

        public void setFieldChange(EventHandler evento)
        {
            foreach (NumericUpDown box in yearBoxes[0].Concat(yearBoxes[1]))
            {
                K2Controls.addFieldToAssetDirt(box, evento);
            }
            K2Controls.addFieldToAssetDirt(comboBoxOilWell, evento);
            K2Controls.addFieldToAssetDirt(comboBoxGasWell, evento);
            K2Controls.addFieldToAssetDirt(numericUpDownOilWells, evento);
        }

        /// <summary>
        /// Oil fields are open only with oil in the settings, gas fields only with gas.
        /// </summary>
        public void enableFields(bool enable)
        {
            enabled = enable;
            groupBoxOil.Enabled = enable && (settingsModel == null || settingsModel.oil);
            groupBoxGas.Enabled = enable && (settingsModel == null || settingsModel.gas);
        }

        /// <summary>
        /// Called by SimulationControl after every completed run: takes the run's recoverable oil
        /// and gas volumes (P99 to P01 of curvesSimulation and curvesSimulationGas; a fluid without
        /// samples gives zeros) and works out the maximum rates and profiles again.
        /// </summary>
        public void CalculatFormSimulation()
        {
            Curves[] curves = { simulationControl.curvesSimulation, simulationControl.curvesSimulationGas };
            for (int f = 0; f < 2; f++)
            {
                Curves c = curves[f];
                eur[f] = Percentiles.Select(p => c != null && c.Numbers.Count > 0 ? c.GetP(p) : 0).ToArray();
                Calculate(f);
            }
        }

        /// <summary>
        /// Start, plateau and end year of oil (0) or gas (1).
        /// </summary>
        private int[] GetYears(int f)
        {
            ProductionCurveViewModel m = ProductionCurveModel;
            return f == 0 ? new[] { m.StartYear, m.YearTM, m.EndYear } : new[] { m.StartYearGas, m.YearTMGas, m.EndYearGas };
        }

        private double[] GetRates(int f)
        {
            ProductionCurveViewModel m = ProductionCurveModel;
            return f == 0 ? new[] { m.PM_P99, m.PM_P90, m.PM_P50, m.PM_P10, m.PM_P01 } : new[] { m.PM_P99Gas, m.PM_P90Gas, m.PM_P50Gas, m.PM_P10Gas, m.PM_P01Gas };
        }

        /// <summary>
        /// Sets the maximum rates of a fluid from its recoverable volumes and shows them.
        /// </summary>
        private void Calculate(int f)
        {
            int[] y = GetYears(f);
            double[] r = eur[f].Select(v => PlateauRate(v, y)).ToArray();
            ProductionCurveViewModel m = ProductionCurveModel;
            if (f == 0)
            {
                m.PM_P99 = r[0]; m.PM_P90 = r[1]; m.PM_P50 = r[2]; m.PM_P10 = r[3]; m.PM_P01 = r[4];
            }
            else
            {
                m.PM_P99Gas = r[0]; m.PM_P90Gas = r[1]; m.PM_P50Gas = r[2]; m.PM_P10Gas = r[3]; m.PM_P01Gas = r[4];
            }
            ShowRates(f);
        }

        /// <summary>
        /// A profile needs a start year and start &lt;= plateau &lt;= end.
        /// </summary>
        private static bool IsValid(int[] y)
        {
            return y[0] > 0 && y[0] <= y[1] && y[1] <= y[2];
        }

        /// <summary>
        /// The yearly profile holds the rate q from the start year through the plateau year, then
        /// falls by equal steps over the m = end - plateau years after it, q(m + 1 - k)/(m + 1) in
        /// the k-th, so it would reach zero the year after the end year. With p = plateau - start
        /// + 1 plateau years the cumulative production is q(p + m/2), so q = volume / (p + m/2).
        /// Example: 2020, 2024, 2033 and 70 MMBO give p = 5, m = 9 and q = 70 / 9.5 = 7.37
        /// MMBO/year. Years out of order, or not entered, give 0.
        /// </summary>
        private static double PlateauRate(double volume, int[] y)
        {
            return IsValid(y) ? volume / (y[1] - y[0] + 1 + (y[2] - y[1]) / 2.0) : 0;
        }

        private static double RateIn(int year, double rate, int[] y)
        {
            return year <= y[1] ? rate : rate * (y[2] + 1 - year) / (y[2] + 1 - y[1]);
        }

        /// <summary>
        /// The simulation's unit per year; field units unless the yield is in m³/ha-m, none
        /// before a yield unit is chosen.
        /// </summary>
        private string UnitText(int f)
        {
            Units unit = hcYieldModel == null || hcYieldModel.unit == Units.NONE ? Units.NONE : IsMetric() ? Units.CUBIC_METERS : Units.BBLS;
            string text = ViewUtil.getSimulationUnitText(unit, f == 0 ? SimuationUnits.OIL : SimuationUnits.GAS);
            return text == "" ? "" : text + "/year";
        }

        private bool IsMetric()
        {
            return hcYieldModel != null && hcYieldModel.unit == Units.CUBIC_METERS_PER_HECTARE_METRE;
        }

        /// <summary>
        /// Yearly oil of the wells at the similar well's highest rate (bbl/day), in the
        /// simulation's unit: days in a year over 10^6, times m³ per bbl when metric.
        /// </summary>
        private double WellsRate()
        {
            return ProductionCurveModel.NumPocos * ProductionCurveModel.ProducaoMaxima_Poco * 365 / 1e6 * (IsMetric() ? CUBIC_METERS_PER_BBL : 1);
        }

        /// <summary>
        /// Fills the rate rows and draws the profiles of a fluid from the model.
        /// </summary>
        private void ShowRates(int f)
        {
            double[] rates = GetRates(f);
            string unit = UnitText(f);
            rateGrids[f].Columns[1].HeaderText = "Maximum rate" + (unit == "" ? "" : " (" + unit + ")");
            for (int i = 0; i < rates.Length; i++)
            {
                rateGrids[f].Rows[i].Cells[1].Value = rates[i].ToString("0.#####");
            }

            RadChartView chart = charts[f];
            chart.Series.Clear();
            int[] y = GetYears(f);
            if (!IsValid(y))
            {
                return;
            }
            LinearAxis axisYear = new LinearAxis { Title = "Year", LabelFormat = "{0:0}", MajorStep = Math.Max(1, Math.Ceiling((y[2] - y[0]) / 10.0)) };
            LinearAxis axisRate = new LinearAxis { Title = unit, Minimum = 0 };
            for (int i = 0; i < rates.Length; i++)
            {
                ScatterLineSeries series = new ScatterLineSeries { Name = "P" + Percentiles[i].ToString("00"), BorderColor = PercentileColors[i], HorizontalAxis = axisYear, VerticalAxis = axisRate };
                for (int year = y[0]; year <= y[2]; year++)
                {
                    series.DataPoints.Add(new ScatterDataPoint(year, RateIn(year, rates[i], y)));
                }
                chart.Series.Add(series);
            }
            if (f == 0 && WellsRate() > 0)
            {
                ScatterLineSeries wells = new ScatterLineSeries { Name = ProductionCurveModel.NumPocos + " x similar well", BorderColor = Color.Gray, HorizontalAxis = axisYear, VerticalAxis = axisRate };
                wells.DataPoints.Add(new ScatterDataPoint(y[0], WellsRate()));
                wells.DataPoints.Add(new ScatterDataPoint(y[2], WellsRate()));
                chart.Series.Add(wells);
            }
        }

        /// <summary>
        /// Shows the similar well's production chart from the map service and, for oil, keeps its
        /// highest oil rate. No well, an unknown one or a service failure leave the box empty
        /// and the rate 0.
        /// </summary>
        private void ShowWell(int f)
        {
            string name = (string)wellCombos[f].SelectedItem ?? "";
            foreach (Control old in wellBoxes[f].Controls.Cast<Control>().ToList())
            {
                old.Dispose();
            }
            double highest = 0;
            if (name != "" && AppGlobals.ServicoMapas != null)
            {
                try
                {
                    int feature = AppGlobals.ServicoMapas.GetPocoFeature(name);
                    if (feature >= 0)
                    {
                        var chart = AppGlobals.ServicoMapas.GetPraductionCurveImage(feature);
                        if (chart != null)
                        {
                            chart.Dock = DockStyle.Fill;
                            wellBoxes[f].Controls.Add(chart);
                            // The chart's "serie" holds the well's oil rates.
                            highest = chart.Series["serie"].Points.Max(p => p.YValues[0]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.Write(ex.Message);
                }
            }
            if (f == 0)
            {
                ProductionCurveModel.ProducaoMaxima_Poco = highest;
                labelOilWellRate.Text = "Similar well max.: " + highest.ToString("0.#") + " bbl/day";
            }
        }

        private void numericUpDownYear_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            ProductionCurveViewModel m = ProductionCurveModel;
            m.StartYear = (int)numericUpDownOilStartYear.Value;
            m.YearTM = (int)numericUpDownOilPlateauYear.Value;
            m.EndYear = (int)numericUpDownOilEndYear.Value;
            m.StartYearGas = (int)numericUpDownGasStartYear.Value;
            m.YearTMGas = (int)numericUpDownGasPlateauYear.Value;
            m.EndYearGas = (int)numericUpDownGasEndYear.Value;
            Calculate(yearBoxes[0].Contains(sender) ? 0 : 1);
        }

        private void comboBoxWell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            int f = sender == comboBoxOilWell ? 0 : 1;
            if (f == 0)
            {
                ProductionCurveModel.pocoSimilar = (string)comboBoxOilWell.SelectedItem;
            }
            else
            {
                ProductionCurveModel.pocoSimilarGas = (string)comboBoxGasWell.SelectedItem;
            }
            ShowWell(f);
            ShowRates(f);
        }

        private void numericUpDownOilWells_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            ProductionCurveModel.NumPocos = (int)numericUpDownOilWells.Value;
            ShowRates(0);
        }
    }
}
