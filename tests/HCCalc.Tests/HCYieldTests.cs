/*
 * Binds HCYieldControl to an HCYieldViewModel whose settingsViewModel carries the iteration count
 * and the chosen products. The tests edit named controls and check the model, the dirty event and
 * the restore-tab event. They then call the curve getters to check sample counts, percentiles,
 * correlation, null results, and the yields fed to ViewUtil.getUnitConversion and
 * EURUtils.calculateEURSample. control() attaches the settings to the model before setModel.
 * fixedYield() gives inputs whose samples all come out equal, so exact yields can be asserted at
 * any sample index.
 */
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
    public class HCYieldTests
    {
        /// <summary>
        /// Searches every level below parent; Single fails if the name is missing or appears twice.
        /// </summary>
        private static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static HCYieldControl control(SettingsViewModel settings, HCYieldViewModel model)
        {
            // The settings travel on the model, so setModel gets iterations and product choices
            // together with the inputs.
            model.settingsViewModel = settings;
            HCYieldControl c = new HCYieldControl();
            c.setModel(model);
            return c;
        }

        /// <summary>
        /// Fixed inputs (normal with P90 equal to P10): porosity 20 %, saturation 70 %, oil
        /// recovery 25 %, FVF 1.2, gas recovery 70 %, GER 150.
        /// </summary>
        private static HCYieldViewModel fixedYield(Units unit)
        {
            // Type 2 is the one the form shows as Normal. With P90 equal to P10, every sample of
            // each input is the same value.
            return new HCYieldViewModel
            {
                unit = unit,
                typePorosity = 2, p90Porosity = 20, p10Porosity = 20,
                typeSaturation = 2, p90Saturation = 70, p10Saturation = 70,
                typeRecoveryOil = 2, p90RecoveryOil = 25, p10RecoveryOil = 25,
                typeFvf = 2, p90Fvf = 1.2, p10Fvf = 1.2,
                typeRecoveryGas = 2, p90RecoveryGas = 70, p10RecoveryGas = 70,
                typeGer = 2, p90Ger = 150, p10Ger = 150,
            };
        }

        [Fact]
        public void EditsReachTheModelAndMarkTheAssetDirty()
        {
            // On load, p10Fvf 1.3 and typeFvf 2 appear as the text "1.3" and "Normal".
            HCYieldControl c = control(new SettingsViewModel { iterations = 2000 }, new HCYieldViewModel { p10Fvf = 1.3, typeFvf = 2, unit = Units.BBLS_MCF_PER_ACRE_FOOT });
            int dirty = 0;
            c.addFieldToAssetDirt((s, e) => dirty++);
            Assert.Equal("1.3", find<TextBox>(c, "textBoxP10Fvf").Text);
            Assert.Equal("Normal", find<ComboBox>(c, "comboBoxTypeFvf").Text);

            // Three edits, each firing the dirty handler once. The text is parsed into p10Fvf,
            // combo index 2 stores type 3, and unit index 1 selects cubic metres per hectare-metre
            // and relabels the solution gas unit.
            find<TextBox>(c, "textBoxP10Fvf").Text = "1.45";
            find<ComboBox>(c, "comboBoxTypeFvf").SelectedIndex = 2;
            find<ComboBox>(c, "comboBoxUnit").SelectedIndex = 1;

            Assert.Equal(1.45, c.model.p10Fvf);
            Assert.Equal(3, c.model.typeFvf);
            Assert.Equal(Units.CUBIC_METERS_PER_HECTARE_METRE, c.getUnit());
            Assert.Equal("m³ gas/m³ oil", find<Label>(c, "labelUnitSolutionGas").Text);
            Assert.Equal(3, dirty);
        }

        [Fact]
        public void RestoringTheOilTabLeavesTheOtherTabsAsEdited()
        {
            HCYieldControl c = control(new SettingsViewModel(), new HCYieldViewModel { p90Fvf = 1.1, p90Porosity = 10 });
            find<TextBox>(c, "textBoxP90Fvf").Text = "2";
            find<TextBox>(c, "textBoxP90Porosity").Text = "15";

            // Only the oil fields are restored: FVF returns to 1.1 in both model and text box,
            // while porosity on another tab keeps the edited 15.
            c.UpdateDataOilFromModel(new HCYieldViewModel { p90Fvf = 1.1, p90Porosity = 10 });

            Assert.Equal(1.1, c.model.p90Fvf);
            Assert.Equal("1.1", find<TextBox>(c, "textBoxP90Fvf").Text);
            Assert.Equal(15, c.model.p90Porosity);
        }

        [Fact]
        public void RestoreButtonReadsTheInnerTabText()
        {
            HCYieldControl c = control(new SettingsViewModel(), new HCYieldViewModel());
            TabPage reported = null;
            c.addRestoreTabEvent((s, e) => reported = (TabPage)s);
            TabControl tabs = find<TabControl>(c, "tabControlHCYield");
            // TabControl reports a change of page only once it has a window.
            IntPtr handle = tabs.Handle;

            // The pages are ordered Properties, Oil, Gas, so each text's index is found in that
            // array. Each page change reports its inner TabPage, and selectedTab returns the same
            // text.
            foreach (string text in new[] { "Oil", "Gas", "Properties" })
            {
                tabs.SelectedIndex = Array.IndexOf(new[] { "Properties", "Oil", "Gas" }, text);
                Assert.Equal(text, reported.Text);
                Assert.Equal(text, c.selectedTab());
            }
        }

        [Fact]
        public void RowsFollowTheProductsChosenOnTheSettingsTab()
        {
            SettingsViewModel settings = new SettingsViewModel { iterations = 2000 };
            SettingsControl settingsControl = new SettingsControl();
            settingsControl.setModel(settings);
            HCYieldControl c = control(settings, fixedYield(Units.BBLS_MCF_PER_ACRE_FOOT));
            settingsControl.UpdatedView += c.UpdateViewFromModel;
            // With no gas chosen, the GER field is disabled and both gas curves are null.
            Assert.False(find<TextBox>(c, "textBoxP90Ger").Enabled);
            Assert.Null(c.getCurveFromGERGas());
            Assert.Null(c.getCurveFromYieldGas());

            // Ticking gas raises UpdatedView, which refreshes the yield control from the same
            // settings object. This enables the GER row, leaves the gas-condensate row disabled
            // and yields a gas curve; enableFields(false) then disables even porosity.
            find<CheckBox>(settingsControl, "checkBoxGasSettings").Checked = true;

            Assert.True(find<TextBox>(c, "textBoxP90Ger").Enabled);
            Assert.False(find<TextBox>(c, "textBoxP90CondensateGas").Enabled);
            Assert.NotNull(c.getCurveFromYieldGas());
            c.enableFields(false);
            Assert.False(find<TextBox>(c, "textBoxP90Porosity").Enabled);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void EachDistributionDrawsOneSamplePerIterationFromItsInputs(int type)
        {
            // Each distribution type gets the same P90, mode and P10; 2000 iterations give 2000
            // samples.
            HCYieldControl c = control(new SettingsViewModel { iterations = 2000 }, new HCYieldViewModel
            {
                typeFvf = type, p90Fvf = 1.1, ModeFvf = 1.2, p10Fvf = 1.4,
                typePorosity = type, p90Porosity = 10, ModePorosity = 15, p10Porosity = 30,
            });
            Curves fvf = c.getCurveFromFVFOil();
            Curves porosity = c.getCurveFromPorosity();

            Assert.Equal(2000, fvf.Numbers.Count);
            Assert.Equal(2000, porosity.Numbers.Count);
            // Percentages are entered and stored in percent and reach the simulation as fractions.
            Assert.Equal(porosity.Numbers[0] / 100, porosity.NumberForEquation(0), 12);
            // Types 1 and 2 match P90 and P10 as percentiles, while types 3 and 4 keep every
            // sample between them, as bounds.
            if (type <= 2)
            {
                Assert.Equal(1.1, fvf.GetP(90), 1);
                Assert.Equal(1.4, fvf.GetP(10), 1);
                Assert.InRange(porosity.GetP(90), 9, 11);
                Assert.InRange(porosity.GetP(10), 28.5, 31.5);
            }
            else
            {
                Assert.InRange(fvf.Minimum(), 1.1, 1.4);
                Assert.InRange(fvf.Maximum(), 1.1, 1.4);
                Assert.InRange(porosity.Minimum(), 10, 30);
                Assert.InRange(porosity.Maximum(), 10, 30);
            }
        }

        [Fact]
        public void YieldCurvesAreInTheUnitsTheEurFormulasExpect()
        {
            SettingsViewModel settings = new SettingsViewModel { iterations = 2000, gas = true };
            HCYieldControl field = control(settings, fixedYield(Units.BBLS_MCF_PER_ACRE_FOOT));
            HCYieldControl metric = control(settings, fixedYield(Units.CUBIC_METERS_PER_HECTARE_METRE));

            // 7758 bbl per acre-foot × φ × So × RF / Bo, and 43.56 Mcf per acre-foot × φ × Sg × RF × E.
            Assert.Equal(226.275, field.getCurveFromYieldOil().NumberForEquation(1999), 6);
            // 7758 × 0.20 × 0.70 × 0.25 / 1.2 = 226.275 recoverable and 7758 × 0.20 × 0.70 / 1.2 =
            // 905.1 in place. For gas, 43.56 × 0.20 × 0.70 × 0.70 × 150 = 640.332, and 914.76
            // without recovery. Index 1999 is the last sample, so the value is the same at both
            // ends.
            Assert.Equal(905.1, field.getCurveFromYieldOilInPlace().NumberForEquation(0), 6);
            Assert.Equal(640.332, field.getCurveFromYieldGas().NumberForEquation(0), 6);
            Assert.Equal(914.76, field.getCurveFromYieldGasInPlace().NumberForEquation(0), 6);

            // The same rock, 1 km² by 10 m, gives the same oil in both unit systems: MMBO in field
            // units and millions of m³ (6.2898 bbl each) in metric.
            double cf, conversionArea;
            Units result;
            // Fills cf and conversionArea for an area in km² and a thickness in metres under the
            // control's unit. calculateEURSample applies them to area 1, thickness 10 and the
            // first yield sample.
            ViewUtil.getUnitConversion(out cf, out conversionArea, out result, Units.SQUARE_KM, Units.METERS, field.getUnit());
            double mmbo = EURUtils.calculateEURSample(1, cf, 10, conversionArea, field.getCurveFromYieldOil().NumberForEquation(0), 1);
            ViewUtil.getUnitConversion(out cf, out conversionArea, out result, Units.SQUARE_KM, Units.METERS, metric.getUnit());
            double millionM3 = EURUtils.calculateEURSample(1, cf, 10, conversionArea, metric.getCurveFromYieldOil().NumberForEquation(0), 1);
            // Metric: 10^7 m³ of rock × 0.20 × 0.70 × 0.25 / 1.2 = 291,667 m³, or 0.291667
            // million. The field result is about 6.29 times that.
            Assert.InRange(mmbo / millionM3, 6.28, 6.30);
            Assert.Equal(0.291667, millionM3, 5);
        }

        [Fact]
        public void SaturationFollowsPorosityByTheCorrelation()
        {
            HCYieldViewModel model = new HCYieldViewModel
            {
                typePorosity = 2, p90Porosity = 10, p10Porosity = 30,
                typeSaturation = 2, p90Saturation = 50, p10Saturation = 80, correlationSaturation = 0.9,
            };
            HCYieldControl c = control(new SettingsViewModel { iterations = 2000 }, model);
            Curves porosity = c.getCurveFromPorosity();

            // A correlation of 0.9 gives a Pearson coefficient of at least 0.8 against the same
            // porosity samples. Setting 0 on the same model object, which the next call reads,
            // brings it within ±0.1.
            Assert.InRange(pearson(porosity, c.getCurveFromSaturation(porosity)), 0.8, 1);
            model.correlationSaturation = 0;
            Assert.InRange(pearson(porosity, c.getCurveFromSaturation(porosity)), -0.1, 0.1);
        }

        /// <summary>
        /// Sample Pearson coefficient, pairing the two curves' samples by index.
        /// </summary>
        private static double pearson(Curves a, Curves b)
        {
            double ma = a.Numbers.Average(), mb = b.Numbers.Average();
            double cov = a.Numbers.Zip(b.Numbers, (x, y) => (x - ma) * (y - mb)).Sum();
            return cov / Math.Sqrt(a.Numbers.Sum(x => (x - ma) * (x - ma)) * b.Numbers.Sum(y => (y - mb) * (y - mb)));
        }

        [Fact]
        public void NewAssetDefaultsGiveNoCurvesSoTheSimulationReachesItsValidation()
        {
            // MainWindow.getHCYieldViewModel for a new asset: types set, every value 0.
            HCYieldControl c = control(new SettingsViewModel { gas = true, solution = true, cond_solution = true, cond_gas = true },
                new HCYieldViewModel { unit = Units.BBLS_MCF_PER_ACRE_FOOT, typeOilProportion = 1, typePorosity = 2, typeSaturation = 2,
                                       typeRecoveryOil = 2, typeFvf = 2, typeRecoveryGas = 2, typeGer = 2 });

            // Every value is 0 while every product is chosen, so each getter checked here returns
            // null rather than a curve of zeros.
            Assert.Null(c.getCurveFromYieldOil());
            Assert.Null(c.getCurveFromYieldGasInPlace());
            Assert.Null(c.getCurveFromOilProportion());
            Assert.Null(c.getCurveFromSurfaceLoss());
            Assert.Null(c.getCurveFromCondensateGas());
        }
    }
}
