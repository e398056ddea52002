/*
 * Checks calculation helpers without a window or database: EURUtils sample formulas with the
 * factors from ViewUtil.getUnitConversion, traced against hand-worked figures. It also checks a
 * correlated Curves through its sample Pearson coefficient, AssetFilter's emptiness rule, and
 * CancelComboBox's cancellable selection change.
 */
using System.Globalization;
using System.Linq;
using HCCalc.Forms;
using HCCalc.Models;
using HCCalc.Utils;
using Xunit;

namespace HCCalc.Tests
{
    public class UtilTests
    {
        // 7758 bbl/acre-ft × porosity 0.2 × So 0.7 × RF 0.3 / Bo 1.2 = 271.53 bbl/acre-ft.
        private const double OilYield = 7758 * 0.2 * 0.7 * 0.3 / 1.2;

        [Fact]
        public void EurOfAVolumetricCaseIsTheSameInAreaAndGrvMode()
        {
            double cf, conversionArea, grvCf;
            Units result, grvResult;
            // 1000 acres × 100 ft = 100,000 acre-ft × 271.53 bbl = 27.153 MMBO.
            ViewUtil.getUnitConversion(out cf, out conversionArea, out result, Units.ACRES, Units.FEET, Units.BBLS_MCF_PER_ACRE_FOOT);
            // Precision 3 compares after rounding to three decimals.
            Assert.Equal(27.153, EURUtils.calculateEURSample(1000, cf, 100, conversionArea, OilYield, 1.0), 3);
            // GRV mode takes the rock volume directly: 100 thousand acre-ft is the same 100,000
            // acre-ft as 1000 acres × 100 ft.
            ViewUtil.getUnitConversion(out grvCf, out grvResult, Units.THOUSANDS_OF_ACRE_FEET, Units.BBLS_MCF_PER_ACRE_FOOT);
            Assert.Equal(27.153, EURUtils.calculateEURSample(100, grvCf, OilYield, 1.0), 3);
            // An oil share of 0.7 leaves 0.3 of the rock volume to gas.
            Assert.Equal(27.153 * 0.7, EURUtils.calculateEURSample(100, grvCf, OilYield, 0.7), 3);
            Assert.Equal("MMBO", ViewUtil.getSimulationUnitText(result, SimuationUnits.OIL));
            Assert.Equal("BCF", ViewUtil.getSimulationUnitText(grvResult, SimuationUnits.GAS));
            Assert.Equal("MMBOE", ViewUtil.getSimulationUnitText(result, SimuationUnits.EQUIV));
        }

        [Fact]
        public void UnitConversionsFollowMainFormsFactors()
        {
            double cf, conversionArea;
            Units result;
            // MainForm.calculateEURSample: 1 km², 10 m and 226.3 bbl/acre-ft give 1.8346 MMBO.
            ViewUtil.getUnitConversion(out cf, out conversionArea, out result, Units.SQUARE_KM, Units.METERS, Units.BBLS_MCF_PER_ACRE_FOOT);
            // 1 km² is 247.105381 acres and 10 m is 32.808399 ft, about 8107 acre-ft, times 226.3
            // bbl is about 1.8346 million bbl.
            Assert.Equal(247.105381 * 10 * 3.2808399 * 226.3 / 1e6, EURUtils.calculateEURSample(1, cf, 10, conversionArea, 226.3, 1.0), 9);
            // 10 million m³ of GRV is the same rock as 1 km² × 10 m.
            ViewUtil.getUnitConversion(out cf, out result, Units.MILLIONS_OF_CUBIC_METRES, Units.BBLS_MCF_PER_ACRE_FOOT);
            Assert.Equal(247.105381 * 10 * 3.2808399 * 226.3 / 1e6, EURUtils.calculateEURSample(10, cf, 226.3, 1.0), 9);
            // Metric yield: 100 ha × 10 m = 1000 ha-m × 150 m³/ha-m = 0.15 million m³.
            ViewUtil.getUnitConversion(out cf, out conversionArea, out result, Units.SQUARE_KM, Units.METERS, Units.CUBIC_METERS_PER_HECTARE_METRE);
            Assert.Equal(0.15, EURUtils.calculateEURSample(1, cf, 10, conversionArea, 150, 1.0), 9);
            // A metric yield switches the result unit to cubic metres; 1 km² is 100 ha.
            Assert.Equal(Units.CUBIC_METERS, result);
        }

        [Fact]
        public void SolutionGasAndCondensateFollowTheirRatiosLessSurfaceLoss()
        {
            // 10 MMBO × 800 scf/STB = 8 BCF, less 10 % = 7.2 BCF; 7.2 BCF × 50 bbl/MMcf = 0.36 MMBO, less 10 %.
            Assert.Equal(7.2, EURUtils.calculateSolutionGasRecYldSample(10, 800, 0.1), 9);
            // 7.2 BCF is 7200 MMcf; at 50 bbl/MMcf that is 0.36 MMBO, less 10 % gives 0.324.
            Assert.Equal(0.324, EURUtils.calculateCondensateSolutionGasRecYldSample(7.2, 50, 0.1), 9);
            // The condensate-from-gas variant gives the same figure for these inputs.
            Assert.Equal(0.324, EURUtils.calculateCondensateGasRecYldSample(7.2, 50, 0.1), 9);
        }

        [Fact]
        public void CorrelatedCurveFollowsItsPartnerWithTheSignOfTheCorrelation()
        {
            var porosity = new Curves(25, 20, 15, 2, true, true);
            // Built with a correlation of -0.9 against porosity, so its samples should move
            // against porosity's.
            var saturation = new Curves(80, 70, 60, 2, true, false, correlacao: -0.9, correlacaovariavel: porosity);
            double[] x = porosity.Numbers.ToArray(), y = saturation.Numbers.ToArray();
            double mx = x.Average(), my = y.Average();
            // The sample Pearson coefficient: the summed cross-deviations divided by the square
            // root of the product of the summed squared deviations. The range allows sampling
            // scatter around -0.9.
            double r = x.Zip(y, (a, b) => (a - mx) * (b - my)).Sum() / System.Math.Sqrt(x.Sum(a => (a - mx) * (a - mx)) * y.Sum(b => (b - my) * (b - my)));
            Assert.InRange(r, -0.95, -0.8);
        }

        [Fact]
        public void AssetFilterIsEmptyUntilATermIsSetByItsTitleCasedName()
        {
            var filter = new AssetFilter();
            filter.resetFields();
            filter.FullText = "basin=Santos";
            // FullText alone does not make the filter non-empty; only a field term does.
            Assert.True(filter.isEmpty());
            // MainWindow.updateFilter: the word before '=' is title-cased and set by reflection.
            string name = CultureInfo.CurrentCulture.TextInfo.ToTitleCase("basin");
            filter.GetType().GetProperty(name).SetValue(filter, "Santos", null);
            Assert.Equal("Santos", filter.Basin);
            Assert.Equal("", filter.Name);
            Assert.False(filter.isEmpty());
            // Resetting clears the field terms and FullText alike.
            filter.resetFields();
            Assert.True(filter.isEmpty());
            Assert.Equal("", filter.FullText);
        }

        [Fact]
        public void CancelComboBoxKeepsItsSelectionWhenTheChangeIsCancelled()
        {
            var combo = new CancelComboBox();
            combo.Items.AddRange(new object[] { "Leads", "Prospect" });
            combo.SelectedIndex = 0;
            bool cancel = true;
            int changed = 0;
            // The handler reads cancel at each change, so flipping the flag later changes the
            // outcome.
            combo.SelectedIndexChanging += (s, e) => e.Cancel = cancel;
            combo.SelectedIndexChanged += (s, e) => changed++;
            combo.SelectedIndex = 1;
            Assert.Equal(0, combo.SelectedIndex);
            // A cancelled change leaves the index at 0 and raises no SelectedIndexChanged.
            Assert.Equal(0, changed);
            cancel = false;
            combo.SelectedIndex = 1;
            Assert.Equal(1, combo.SelectedIndex);
            Assert.Equal(1, changed);
        }
    }
}
