/*
 * Drives ProductionCurveControl through its three sources of numbers: years edited in the tab,
 * percentile volumes held by a SimulationControl after a run, and a similar well picked from the
 * map service's well list. Show builds the control with fixed yield and settings models, gas
 * included, and the SimulationControl passed to it is the one whose curves CalculatFormSimulation
 * later reads.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Mapas;
using HCCalc.Models;
using HCCalc.Models.ViewModel;
using HCCalc.Utils;
using Telerik.Charting;
using Telerik.WinControls.UI;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// The Production Curve tab: editing and saving its model, the profiles after a simulation run
    /// and the similar well from the map service (stubs/MapServer/data).
    /// </summary>
    public class ProductionCurveTests : IClassFixture<MapServerFixture>
    {
        /// <summary>
        /// The shared fixture starts the map server only where a test calls Start; the first two
        /// tests work without it.
        /// </summary>
        private readonly MapServerFixture server;

        public ProductionCurveTests(MapServerFixture server)
        {
            this.server = server;
        }

        private static T Find<T>(Control control, string name) where T : Control
        {
            // Searches nested controls by name; Single fails the test unless exactly one control
            // carries that name.
            return (T)control.Controls.Find(name, true).Single();
        }

        private static ProductionCurveControl Show(ProductionCurveViewModel model, SimulationViewModel simulation, SimulationControl simulationControl)
        {
            var control = new ProductionCurveControl();
            control.SetModel(model, simulation, new HCYieldViewModel { unit = Units.BBLS_MCF_PER_ACRE_FOOT }, new SettingsViewModel { gas = true }, simulationControl);
            return control;
        }

        [Fact]
        public void EditedYearsRecalculateTheRatesAndAreSavedAsMainWindowSavesThem()
        {
            var model = new ProductionCurveViewModel { StartYear = 2020, YearTM = 2024, EndYear = 2033, pocoSimilarGas = "7-LL-11-RJS" };
            ProductionCurveControl control = Show(model, new SimulationViewModel { p50Oil = 70 }, new SimulationControl());
            // Moving the end year from 2033 to 2035 is the edit that makes the P50 rate be
            // recomputed before it is copied into the row.
            Find<NumericUpDown>(control, "numericUpDownOilEndYear").Value = 2035;

            var row = new ProductionCurve();
            // set copies the control's current model into a database row, as the main window does
            // on save.
            row.set(control.ProductionCurveModel);
            Assert.Equal(2035, row.NM_END_YEAR);
            // 5 plateau years and 11 declining ones: 70 / (5 + 11 / 2).
            Assert.Equal(6.66667, row.NM_P50);
            Assert.Equal(0, row.NM_P90);
            Assert.Equal("7-LL-11-RJS", row.CH_POCO_SIMILAR_GAS);
        }

        [Fact]
        public void AfterASimulationEachProfileProducesItsPercentileVolume()
        {
            var simulationControl = new SimulationControl();
            var model = new ProductionCurveViewModel { StartYear = 2020, YearTM = 2022, EndYear = 2030, StartYearGas = 2021, YearTMGas = 2020, EndYearGas = 2030 };
            ProductionCurveControl control = Show(model, new SimulationViewModel(), simulationControl);
            // Oil draws run from 0.02 to 100 and gas from 0.1 to 500, 5000 each, so every
            // percentile is a distinct known value.
            simulationControl.curvesSimulation = new Curves(Enumerable.Range(1, 5000).Select(i => i / 50.0).ToList());
            simulationControl.curvesSimulationGas = new Curves(Enumerable.Range(1, 5000).Select(i => i / 10.0).ToList());
            control.CalculatFormSimulation();

            RadChartView chart = Find<RadChartView>(control, "radChartViewOil");
            Assert.Equal(5, chart.Series.Count);
            // Summing each series' yearly points gives the volume that profile produces; series 0
            // must match P99 and series 2 P50, to 9 decimal places.
            double[] volume = chart.Series.Select(s => s.DataPoints.Cast<ScatterDataPoint>().Sum(p => p.YValue)).ToArray();
            Assert.Equal(simulationControl.curvesSimulation.GetP(99), volume[0], 9);
            Assert.Equal(simulationControl.curvesSimulation.GetP(50), volume[2], 9);
            // The rate stored in PM_P50 is the highest yearly value of the P50 profile.
            Assert.Equal(model.PM_P50, chart.Series[2].DataPoints.Cast<ScatterDataPoint>().Max(p => p.YValue));
            Assert.True(model.PM_P01 > model.PM_P50 && model.PM_P50 > model.PM_P99);
            // A plateau year before the start year gives no gas profile.
            Assert.Equal(0, model.PM_P50Gas);
            Assert.Empty(Find<RadChartView>(control, "radChartViewGas").Series);
        }

        [Fact]
        public void TheSimilarWellComesFromTheMapServiceAndScalesByTheNumberOfWells()
        {
            // The oil-well combo is filled from the map service when Show builds the control, so
            // the server must be running before that.
            server.Start();
            // As the MainWindow constructor sets them.
            AppGlobals.ShapeRender = AppGlobals.ShapeRender ?? new ShapeFileRender();
            AppGlobals.ServicoMapas = AppGlobals.ServicoMapas ?? new ServicoDeMapas();
            var model = new ProductionCurveViewModel { StartYear = 2020, YearTM = 2024, EndYear = 2033, PM_P50 = 7 };
            ProductionCurveControl control = Show(model, new SimulationViewModel(), new SimulationControl());
            ComboBox wells = Find<ComboBox>(control, "comboBoxOilWell");
            Assert.Equal(12, wells.Items.Count);

            wells.SelectedItem = "7-MRL-3D-RJS";
            // Setting the well count after the well makes the control redraw the similar-well line
            // for two wells.
            Find<NumericUpDown>(control, "numericUpDownOilWells").Value = 2;
            Assert.Equal("7-MRL-3D-RJS", model.pocoSimilar);
            Assert.Equal(9800, model.ProducaoMaxima_Poco);
            Assert.Single(Find<GroupBox>(control, "groupBoxOilWell").Controls.OfType<System.Windows.Forms.DataVisualization.Charting.Chart>());
            // Two wells at 9800 bbl/day make 7.154 MMBO a year.
            ChartSeries line = Find<RadChartView>(control, "radChartViewOil").Series.Last();
            Assert.Equal(2 * 9800 * 365 / 1e6, ((ScatterDataPoint)line.DataPoints[0]).YValue, 9);
        }
    }
}
