/*
 * Drives the Thresholds control of a calculated oil asset through its radio button, check boxes
 * and text boxes. The P99, P50 and P01 labels are checked against a Curves object built from the
 * simulated samples that pass the same cut. Open selects the tab page before it looks up the
 * control, and each test opens it again after Calculate so it works on the control as the run left
 * it.
 */
using System.Linq;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Models;
using HCCalc.Models.ViewModel;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// The Thresholds tab after Calculate on a new oil asset (SimulationTests.NewAsset).
    /// </summary>
    [Collection("Database")]
    public class ThresholdTests
    {
        /// <summary>
        /// The tab page is selected first and only then is the control fetched. A test that needs
        /// the control after Calculate calls this again rather than reusing the earlier reference.
        /// </summary>
        private static ThresholdControl Open(MainWindow window)
        {
            SimulationTests.Find<TabControl>(window, "tabControlMain").SelectedTab = SimulationTests.Find<TabPage>(window, "tabPageComEcon");
            return SimulationTests.Find<ThresholdControl>(window, "ThresholdControl");
        }

        private static string Text(Control control, string label)
        {
            return SimulationTests.Find<Label>(control, label).Text;
        }

        [Fact]
        public void ACommercialThresholdKeepsThePrimaryOilSamplesAtOrAboveIt()
        {
            using (MainWindow window = SimulationTests.NewAsset())
            {
                ThresholdControl control = Open(window);
                // Before any run there is nothing to cut.
                Assert.True(SimulationTests.Find<Label>(control, "label1").Visible);
                SimulationControl simulation = SimulationTests.Calculate(window);
                control = Open(window);
                SimulationTests.Find<RadioButton>(control, "PrimaryOilradioButton").Checked = true;
                SimulationTests.Find<CheckBox>(control, "CommercialCheckBox").Checked = true;
                // The run's P50, rounded to two decimals, so the text typed as "0.00" parses back
                // to exactly the double that is later compared with
                // thresholdModel.CommercialThresold.
                double threshold = System.Math.Round(simulation.simulation.P50, 2);
                SimulationTests.Find<TextBox>(control, "CommercialtextBox").Text = threshold.ToString("0.00");

                // The expected values are computed apart from the control: every sample at or
                // above the cut is kept, and the labels' "0.###" format is reproduced so the
                // strings compare equal.
                var kept = new Curves(simulation.curvesSimulation.Numbers.Where(v => v >= threshold).ToList());
                Assert.Equal(kept.GetP(99).ToString("0.###"), Text(control, "labelP99Comm"));
                Assert.Equal(kept.GetP(50).ToString("0.###"), Text(control, "labelP50Comm"));
                Assert.Equal(kept.GetP(1).ToString("0.###"), Text(control, "labelP01Comm"));
                // Every kept sample is at least the threshold, so even the lowest reported
                // percentile of the kept set cannot fall below it.
                Assert.True(kept.GetP(99) >= threshold);
                Assert.False(SimulationTests.Find<Label>(control, "label1").Visible);
                Assert.False(SimulationTests.Find<Label>(control, "label13").Visible);
                Assert.Equal(threshold, control.thresholdModel.CommercialThresold);
                Assert.True(control.thresholdModel.PimiaryOil);

                // Another version's thresholds are shown as stored, not replaced by the ones on screen.
                var other = new ThresholdViewModel(false, true, false, true, false, 1, 0);
                control.SetModel(other);
                // Had SetModel written the on-screen threshold back into the model first, this
                // would read the rounded P50 instead of 1.
                Assert.Equal(1, other.CommercialThresold);
                Assert.Equal("1.00", SimulationTests.Find<TextBox>(control, "CommercialtextBox").Text);
            }
        }

        [Fact]
        public void AnEconomicThresholdAboveEverySampleShowsTheWarning()
        {
            using (MainWindow window = SimulationTests.NewAsset())
            {
                SimulationControl simulation = SimulationTests.Calculate(window);
                ThresholdControl control = Open(window);
                SimulationTests.Find<RadioButton>(control, "PrimaryOilradioButton").Checked = true;
                SimulationTests.Find<CheckBox>(control, "EconomicCheckBox").Checked = true;
                // One more than the largest sample, so no sample passes the economic cut and the
                // kept set is empty. In that case the warning label shows and the P50 label is
                // left blank.
                SimulationTests.Find<TextBox>(control, "EconomictextBox").Text = (simulation.curvesSimulation.Numbers.Max() + 1).ToString();

                Assert.True(SimulationTests.Find<Label>(control, "label13").Visible);
                Assert.Equal("", Text(control, "labelP50Econ"));
            }
        }
    }
}
