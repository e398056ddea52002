using System;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Models;
using HCCalc.Models.ViewModel;
using HCCalc.Utils;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// The HC Volumes tab as the main window joins it: a new asset, inputs typed into the Rock
    /// Volume and HC Yield models, and Calculate pressed.
    /// </summary>
    [Collection("Database")]
    public class SimulationTests
    {
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A shown main window on "New Asset" (oil only, 5000 iterations, area x net pay) with
        /// lognormal area 1000-3000 acres and net pay 50-150 ft, and normal porosity 15-25 %,
        /// saturation 60-80 %, oil recovery 20-40 % and FVF 1.2-1.4.
        /// </summary>
        internal static MainWindow NewAsset()
        {
            AppGlobals.LoggedUser = new EURRepository().GetUsersByUsername("admin");
            AppGlobals.AssetTree = new AssetTree();
            var window = new MainWindow();
            window.Show();
            Find<ToolStrip>(window, "mainTool").Items["newAssetStripButton"].PerformClick();
            RockVolumeViewModel rock = Find<RockVolumeControl>(window, "rockVolumeControl").model;
            rock.p90Area = 1000; rock.modeArea = 1700; rock.p10Area = 3000;
            rock.p90Netpay = 50; rock.modeNetpay = 90; rock.p10Netpay = 150;
            HCYieldViewModel yield = Find<HCYieldControl>(window, "hcYieldControl").model;
            yield.p90Porosity = 15; yield.ModePorosity = 20; yield.p10Porosity = 25;
            yield.p90Saturation = 60; yield.ModeSaturation = 70; yield.p10Saturation = 80;
            yield.p90RecoveryOil = 20; yield.ModeRecoveryOil = 30; yield.p10RecoveryOil = 40;
            yield.p90Fvf = 1.2; yield.ModeFvf = 1.3; yield.p10Fvf = 1.4;
            return window;
        }

        /// <summary>Opens the HC Volumes tab and presses Calculate.</summary>
        internal static SimulationControl Calculate(MainWindow window)
        {
            Find<TabControl>(window, "tabControlMain").SelectedTab = Find<TabPage>(window, "tabPageSimulation");
            var control = Find<SimulationControl>(window, "simulationControl");
            Find<Button>(control, "buttonSimulate").PerformClick();
            return control;
        }

        private static string Text(Control control, string label)
        {
            return Find<Label>(control, label).Text;
        }

        [Fact]
        public void CalculateFillsTheResultLabelsOfAnOilAsset()
        {
            using (MainWindow window = NewAsset())
            {
                SimulationControl control = Calculate(window);

                Assert.StartsWith("Simulation complete! (", Text(control, "labelMessageSimulation"));
                SimulationCurves result = control.simulation;
                // Medians multiplied: 1732 acres x 86.6 ft x 7758 x 0.2 x 0.7 x 0.3 / 1.3 / 1e6.
                Assert.InRange(result.P50, 32, 44);
                Assert.True(result.P99 < result.P50 && result.P50 < result.P01);
                Assert.Equal(result.P99.ToString("0.##"), Text(control, "labelP99Simulation"));
                Assert.Equal(result.P50.ToString("0.##"), Text(control, "labelP50Simulation"));
                Assert.Equal(result.MEAN.ToString("0.##"), Text(control, "labelMeanSimulation"));
                Assert.Equal(result.NM_P50_INPLACE_OIL.ToString("0.##"), Text(control, "labelP50SimulationInPlace"));
                Assert.True(result.NM_P50_INPLACE_OIL > result.P50);
                // With oil alone the reserve is the oil, and the gas equivalent stays blank.
                Assert.Equal(Text(control, "labelP90Simulation"), Text(control, "labelReservP90"));
                Assert.Equal("", Text(control, "labelEquivP50"));
                Assert.Equal("Rec Oil (MMBO)", control.dtResultado.Rows[0][0]);
                Assert.Equal("Calculate", Find<Button>(control, "buttonSimulate").Text);
                Assert.True(window.toolStripButtonExportExcel.Enabled);
            }
        }

        [Fact]
        public void AnInvalidInputStopsTheRunWithItsMessageAndClearsTheResults()
        {
            using (MainWindow window = NewAsset())
            {
                SimulationControl control = Calculate(window);
                Find<RockVolumeControl>(window, "rockVolumeControl").model.p90Netpay = 0;
                Find<Button>(control, "buttonSimulate").PerformClick();

                Assert.Equal("Rock Volumn -> Netpay P90 value is invalid\n", Text(control, "labelMessageSimulation"));
                Assert.Equal("0.00", Text(control, "labelP50Simulation"));
                Assert.Equal("0.00", Text(control, "labelReservP50"));
                Assert.Equal("0.00", Text(control, "labelMeanSimulationInPlace"));
                Assert.True(Find<Button>(control, "buttonSimulate").Enabled);

                // A beta area with P90 = mode = P10 passes the checks, but gives no curve.
                RockVolumeViewModel rock = Find<RockVolumeControl>(window, "rockVolumeControl").model;
                rock.p90Netpay = 50;
                rock.typeArea = 4; rock.p90Area = 2000; rock.modeArea = 2000; rock.p10Area = 2000;
                Find<Button>(control, "buttonSimulate").PerformClick();
                Assert.StartsWith("Error: an input curve cannot be drawn", Text(control, "labelMessageSimulation"));
                Assert.Equal("0.00", Text(control, "labelP50Simulation"));
            }
        }
    }
}
