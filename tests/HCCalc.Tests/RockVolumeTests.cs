/*
 * Checks RockVolumeControl, the rock volume tab: edits flow into its RockVolumeViewModel and raise
 * the dirty handler, each of the four distribution types yields a curve matching its P90, mode and
 * P10, curves come back null when their inputs are missing or impossible, and the GRV setting
 * swaps the inner tabs. NewControl fills the model before setModel, so the control opens showing
 * those values; the SettingsViewModel given to the model is kept by reference, so flipping its grv
 * flag later changes which curves the same control returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Models;
using HCCalc.Models.ViewModel;
using Xunit;

namespace HCCalc.Tests
{
    public class RockVolumeTests
    {
        private static T Field<T>(Control control, string name) where T : Control
        {
            // Searches nested controls by name; Single fails unless exactly one matches.
            return (T)control.Controls.Find(name, true).Single();
        }

        private static RockVolumeControl NewControl(SettingsViewModel settings, Action<RockVolumeViewModel> fill)
        {
            var model = new RockVolumeViewModel(settings);
            fill(model);
            var control = new RockVolumeControl();
            // setModel comes after fill, so the fields show the filled values and no dirty handler
            // is attached yet.
            control.setModel(model);
            return control;
        }

        [Fact]
        public void EditsOfTheTabGoIntoTheModelAndMarkTheAssetDirty()
        {
            // The new-asset defaults of MainWindow.getRockVolumeViewModel.
            var control = NewControl(new SettingsViewModel(), m => { m.unitArea = Units.ACRES; m.typeArea = 1; });
            Assert.Equal("acres", Field<ComboBox>(control, "comboBoxUnitArea").Text);
            Assert.Equal("Lognormal", Field<ComboBox>(control, "comboBoxTypeArea").Text);
            int dirty = 0;
            // Attached after setModel, so only the four edits below count, one per edit.
            control.addFieldToAssetDirt((sender, e) => dirty++);

            Field<TextBox>(control, "textBoxP90Area").Text = "1000";
            // Index 2 becomes typeArea 3: the stored type is the combo index plus one, as typeArea
            // 1 showing Lognormal also bears out.
            Field<ComboBox>(control, "comboBoxTypeArea").SelectedIndex = 2;
            // Unit index 2 maps to Units.SQUARE_KM, read back through getUnitArea.
            Field<ComboBox>(control, "comboBoxUnitArea").SelectedIndex = 2;
            Field<CheckBox>(control, "checkBoxClosedArea").Checked = true;

            Assert.Equal(1000, control.model.p90Area);
            Assert.Equal(3, control.model.typeArea);
            Assert.Equal(Units.SQUARE_KM, control.getUnitArea());
            Assert.True(control.model.isClosedArea);
            Assert.Equal(4, dirty);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void EachCurveIsDrawnFromItsP90ModeAndP10InTheModelUnit(int type)
        {
            // 6000 iterations make every curve hold 6000 draws, which AssertDrawn and
            // AssertProduct both check.
            var settings = new SettingsViewModel { iterations = 6000 };
            var control = NewControl(settings, m =>
            {
                m.isClosedArea = true;
                m.isTrapFillNetGross = true;
                m.p90Area = 200; m.modeArea = 250; m.p10Area = 400; m.typeArea = type; m.unitArea = Units.HECTARES;
                m.p90AreaPercent = 40; m.modeAreaPercent = 50; m.p10AreaPercent = 60; m.typeAreaPercent = type;
                m.p90Netpay = 20; m.modeNetpay = 25; m.p10Netpay = 40; m.typeNetpay = type; m.unitNetpay = Units.METERS;
                m.p90Grv = 1000; m.modeGrv = 1200; m.p10Grv = 2000; m.typeGrv = type; m.unitAreaGrv = Units.MILLIONS_OF_CUBIC_METRES;
                m.p90TrapFill = 40; m.modeTrapFill = 50; m.p10TrapFill = 60; m.typeTrapFill = type;
                m.p90NetGross = 40; m.modeNetGross = 50; m.p10NetGross = 60; m.typeNetGross = type;
            });

            Curves area = control.getCurveFromArea();
            AssertDrawn(area, 200, 250, 400, type);
            AssertDrawn(control.getCurveFromNetpay(), 20, 25, 40, type);
            Assert.Equal(Units.HECTARES, control.getUnitArea());
            Assert.Equal(Units.METERS, control.getUnitNetpay());
            // Area % is a percent curve; the closed area is area times its fraction.
            Curves percent = control.getCurveFromAreaPercent();
            Assert.True(percent.Percent);
            // The expected mean is the product of means: for type 3, (200+250+400)/3 = 283.3
            // hectares times 50/100 gives about 141.7, checked within 10%.
            AssertProduct(control.getCurveFromClosedAreaPercentFill(), area.CalculateMeanFunc() * percent.CalculateMeanFunc() / 100);

            // With the GRV option (SettingsControl shares its model) the GRV curves apply.
            settings.grv = true;
            Curves grv = control.getCurveFromAreaGrv();
            AssertDrawn(grv, 1000, 1200, 2000, type);
            Assert.Equal(Units.MILLIONS_OF_CUBIC_METRES, control.getUnitAreaGrv());
            double trapFill = control.getCurveFromTrapFill().CalculateMeanFunc() / 100;
            double netGross = control.getCurveFromNetGross().CalculateMeanFunc() / 100;
            // For type 3 the GRV mean is (1000+1200+2000)/3 = 1400, and trap fill and net/gross
            // both average 50%, so the product mean is about 350.
            AssertProduct(control.getCurveFromGrvTrapFillNetGross(), grv.CalculateMeanFunc() * trapFill * netGross);
        }

        [Fact]
        public void ALognormalBelowOneAndAPercentNormalNearTheTopKeepTheirRange()
        {
            var control = NewControl(new SettingsViewModel { iterations = 6000 }, m =>
            {
                m.isClosedArea = true;
                // Values under 1 make the logarithms of P90, mode and P10 negative; the lognormal
                // curve must still meet them.
                m.p90Area = 0.2; m.modeArea = 0.25; m.p10Area = 0.4; m.typeArea = 1; m.unitArea = Units.SQUARE_KM;
                m.p90AreaPercent = 60; m.modeAreaPercent = 80; m.p10AreaPercent = 95; m.typeAreaPercent = 2;
            });
            AssertDrawn(control.getCurveFromArea(), 0.2, 0.25, 0.4, 1);
            // A normal with P10 at 95 would spread past 100, yet the largest percent draw is
            // expected to stay within 60 to 100.
            Assert.InRange(control.getCurveFromAreaPercent().Numbers.Max(), 60, 100);
        }

        /// <summary>
        /// Lognormal and normal meet P90 and P10; triangular and beta lie between the minimum and
        /// the maximum with the mean their mode gives.
        /// </summary>
        private static void AssertDrawn(Curves curve, double p90, double mode, double p10, int type)
        {
            Assert.Equal(6000, curve.Numbers.Count);
            // Types 1 and 2 are checked at their percentiles within 5%: GetP(90) must land near
            // the low value and GetP(10) near the high one.
            if (type <= 2)
            {
                Assert.InRange(curve.GetP(90), p90 * 0.95, p90 * 1.05);
                Assert.InRange(curve.GetP(10), p10 * 0.95, p10 * 1.05);
            }
            else
            {
                // Types 3 and 4 treat P90 as the minimum and P10 as the maximum, so no draw may
                // leave that range.
                Assert.True(curve.Numbers.Min() >= p90 && curve.Numbers.Max() <= p10);
                // Triangular mean is (min + mode + max) / 3 and beta (min + 4 mode + max) / 6: for
                // 200, 250, 400 that is 283.3 and 266.7, checked within 3%.
                double mean = type == 3 ? (p90 + mode + p10) / 3 : (p90 + 4 * mode + p10) / 6;
                Assert.InRange(curve.CalculateMeanFunc(), mean * 0.97, mean * 1.03);
            }
        }

        private static void AssertProduct(Curves curve, double mean)
        {
            Assert.Equal(6000, curve.Numbers.Count);
            // A product of curves is checked more loosely, within 10% of the product of means.
            Assert.InRange(curve.CalculateMeanFunc(), mean * 0.9, mean * 1.1);
        }

        [Fact]
        public void CurvesAreNullWhereTheyDoNotApplyOrWereNotEntered()
        {
            var settings = new SettingsViewModel();
            var control = NewControl(settings, m =>
            {
                // The type is set but no area values, so P90 stays 0.
                m.typeArea = 1;
                m.p90Netpay = 10; m.p10Netpay = 20; m.typeNetpay = 1;
                // Area % is filled, but isClosedArea is left unset and the test expects no curve
                // for it.
                m.p90AreaPercent = 40; m.p10AreaPercent = 60; m.typeAreaPercent = 1;
                // The GRV mode 30 lies above its maximum 20; this only matters once grv is set.
                m.p90Grv = 10; m.modeGrv = 30; m.p10Grv = 20; m.typeGrv = 3;
                m.isTrapFillNetGross = true;
                m.p90TrapFill = 40; m.p10TrapFill = 120; m.typeTrapFill = 1;
                m.p90NetGross = 40; m.p10NetGross = 60; m.typeNetGross = 1;
            });

            // A zero P90 (nothing entered) would make the lognormal draw loop for ever.
            Assert.Null(control.getCurveFromArea());
            // Net pay applies only without the GRV option; after grv is set the same call is
            // expected to return null.
            Assert.NotNull(control.getCurveFromNetpay());
            Assert.Null(control.getCurveFromAreaPercent());
            Assert.Null(control.getCurveFromAreaGrv());
            // Net/gross is filled and trap fill is on, yet no curve comes until grv is set.
            Assert.Null(control.getCurveFromNetGross());

            settings.grv = true;
            Assert.Null(control.getCurveFromNetpay());
            // A triangular mode above its maximum draws nothing.
            Assert.Null(control.getCurveFromAreaGrv());
            Assert.NotNull(control.getCurveFromNetGross());
            // A percentage over 100 could never be drawn within 0 to 100.
            Assert.Null(control.getCurveFromTrapFill());
            // With both the GRV and trap-fill curves null, the combined curve is null too.
            Assert.Null(control.getCurveFromGrvTrapFillNetGross());
        }

        [Fact]
        public void TheGrvSettingChoosesTheInnerTabsWhoseTextsTheRestoreButtonReads()
        {
            var settingsControl = new SettingsControl();
            var settings = new SettingsViewModel();
            settingsControl.setModel(settings);
            var control = NewControl(settings, m => { });
            // SettingsControl raises UpdatedView after a settings change; wiring it to
            // UpdateViewFromModel is what lets the GRV radio rebuild the inner tabs.
            settingsControl.UpdatedView += control.UpdateViewFromModel;
            var tabs = Field<TabControl>(control, "tabControlRockVolume");
            Assert.Equal(new[] { "Area", "Net Pay" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal("Area", control.selectedTab());

            // Mono's TabControl reports a change of tab only once it has a window handle.
            control.CreateControl();
            TabPage reported = null;
            // The handler receives the newly chosen TabPage as sender, the page whose text the
            // restore button reads.
            control.addRestoreTabEvent((sender, e) => reported = (TabPage)sender);
            tabs.SelectedIndex = 1;
            Assert.Equal("Net Pay", reported.Text);
            Assert.Equal("Net Pay", control.selectedTab());

            reported = null;
            // Checking the radio sets grv on the shared settings and, through UpdatedView,
            // replaces Area and Net Pay with a single GRV tab.
            Field<RadioButton>(settingsControl, "RdNM_GRV").Checked = true;
            Assert.True(settings.grv);
            Assert.Equal(new[] { "GRV" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal("GRV", control.selectedTab());
            // Only a tab chosen by the user renames the restore button.
            Assert.Null(reported);
        }

        [Fact]
        public void RestoringAnInnerTabPutsBackOnlyThatTabsValues()
        {
            // The same action fills the control's model and, further down, a separate saved copy,
            // so both start equal.
            Action<RockVolumeViewModel> stored = m => { m.p90Area = 100; m.p10Area = 300; m.typeArea = 2; m.unitArea = Units.ACRES; m.p90Netpay = 10; };
            var control = NewControl(new SettingsViewModel(), stored);
            Field<TextBox>(control, "textBoxP90Area").Text = "150";
            // The unit change, like the P90 text, is an area edit the restore must undo.
            Field<ComboBox>(control, "comboBoxUnitArea").SelectedIndex = 1;
            Field<TextBox>(control, "textBoxP90Netpay").Text = "15";

            var saved = new RockVolumeViewModel();
            stored(saved);
            // Copies back from saved only the values of the area tab.
            control.UpdateDataAreaFromModel(saved);

            Assert.Equal(100, control.model.p90Area);
            Assert.Equal("100", Field<TextBox>(control, "textBoxP90Area").Text);
            Assert.Equal(Units.ACRES, control.getUnitArea());
            // Net pay keeps the edited 15, since it belongs to another tab.
            Assert.Equal(15, control.model.p90Netpay);
        }
    }
}
