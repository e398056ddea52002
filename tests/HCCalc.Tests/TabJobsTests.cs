/*
 * Drives the asset tabs of MainWindow end to end. Tests fill controls by name through Find, Type
 * and Row and save through the toolbar. SaveAndReopen then disposes the window, calls Restart,
 * logs in again and selects the asset, so the tabs it shows are read back rather than kept in
 * memory. Inputs snapshots four input tabs into one name-keyed dictionary, so a single
 * Assert.Equal compares the whole form before and after. Rows are checked through
 * DatabaseFixture.Query, and where a click opens a modal dialog, the code that answers it is
 * handed to Ui.Later before that click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Mapas;
using HCCalc.Models;
using HCCalc.Utils;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// The asset tabs end to end through MainWindow: values entered into a new asset, Save, the
    /// program opened again on a fresh database context and the asset selected from the tree, then
    /// what the tabs, the report and the database rows hold. Then map mode and its Rounds and Wells
    /// windows against the map service stand-in.
    /// </summary>
    [Collection("Database")]
    public class TabJobsTests : IClassFixture<MapServerFixture>
    {
        /// <summary>
        /// Query takes one SQL text and returns one value; integer columns are compared against
        /// long and real columns against double.
        /// </summary>
        private readonly DatabaseFixture database;
        /// <summary>
        /// Used only by the map test, which is the one that calls Start.
        /// </summary>
        private readonly MapServerFixture server;

        /// <summary>
        /// xUnit supplies both: the database fixture from the "Database" collection and the map
        /// fixture from IClassFixture.
        /// </summary>
        public TabJobsTests(DatabaseFixture database, MapServerFixture server)
        {
            this.database = database;
            this.server = server;
        }

        /// <summary>
        /// Raises an input event as the control gets it from the user (a key typed, a link or the
        /// mouse pressed), where WinForms has no PerformClick for it.
        /// </summary>
        private static void Raise(Control control, string onEvent, EventArgs e)
        {
            // The protected On... method is looked up by name on the control's runtime type; a
            // misspelt name makes GetMethod return null, and Invoke then throws
            // NullReferenceException.
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches the whole subtree and demands exactly one match, so a missing or duplicated
            // name throws.
            return SimulationTests.Find<T>(parent, name);
        }

        private static void Type(Control parent, string name, string text)
        {
            // Assigning Text raises TextChanged, so the control's handlers run as they would for
            // typed text.
            Find<Control>(parent, name).Text = text;
        }

        private static void Open(MainWindow window, string tab)
        {
            // Goes through the same TabControl selection a user's click would, so any handler on
            // the tab change runs.
            Find<TabControl>(window, "tabControlMain").SelectedTab = Find<TabPage>(window, tab);
        }

        /// <summary>Ends an edit of a grid cell as a user does: the text typed, then Enter.</summary>
        internal static void Edit(DataGridView grid, int column, int row, string text)
        {
            // BeginEdit acts on the current cell, so the cell must be chosen first.
            grid.CurrentCell = grid[column, row];
            // true selects the cell's whole text, so the new text replaces it.
            grid.BeginEdit(true);
            // EditingControl exists only while an edit is open, which is why BeginEdit comes
            // before it.
            grid.EditingControl.Text = text;
            // EndEdit commits the typed text into the cell's value, which is where the grid's own
            // parsing and totals run.
            grid.EndEdit();
        }

        private static MainWindow Login()
        {
            // The user and the asset tree are set before MainWindow is built, in the same order
            // SimulationTests.NewAsset uses.
            AppGlobals.LoggedUser = new EURRepository().GetUsersByUsername("admin");
            AppGlobals.AssetTree = new AssetTree();
            var window = new MainWindow();
            // Show raises Load, so the tree and the tabs are filled before any Find.
            window.Show();
            return window;
        }

        private static TreeNode Node(MainWindow window, string name)
        {
            // Group nodes are skipped because their Tag is not Assets, and Single throws unless
            // exactly one asset has the name; each test therefore uses its own asset name.
            return Flatten(Find<TreeView>(window, "assetTreeView").Nodes)
                .Single(n => n.Tag is Assets && ((Assets)n.Tag).AssetHistAtual.CH_NAME == name);
        }

        private static IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            // Pre-order walk: each node is listed before its children, one recursive call per
            // level.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));
        }

        /// <summary>Selects the asset's tree node, passing by its group first so it reloads.</summary>
        private static void Select(MainWindow window, string name)
        {
            TreeView tree = Find<TreeView>(window, "assetTreeView");
            // A TreeView raises no selection event when SelectedNode is set to the node already
            // selected, so this step forces a real change.
            tree.SelectedNode = tree.Nodes[0];
            tree.SelectedNode = Node(window, name);
        }

        /// <summary>
        /// A fresh LINQ context, as a new start of the program has, so what is shown next comes
        /// from the database and not from entities kept in memory.
        /// </summary>
        private static void Restart()
        {
            // Because the field is static, SetValue takes null as its target. If the field were
            // renamed, GetField would return null and this line would throw.
            typeof(EURRepository).GetField("db", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        /// <summary>
        /// What the Information, Settings, Rock Volume and HC Yield tabs show: every text, choice
        /// and check box by name.
        /// </summary>
        private static Dictionary<string, string> Inputs(MainWindow window)
        {
            // Keys are the tab name, a dot and the control name, for example
            // "rockVolumeControl.textBoxP90Area".
            var shown = new Dictionary<string, string>();
            foreach (string tab in new[] { "informationControl", "settingsControl", "rockVolumeControl", "hcYieldControl" })
            {
                foreach (Control c in Descendants(Find<Control>(window, tab)))
                {
                    // Text boxes and combo boxes give their Text, while check boxes and radio
                    // buttons give "True" or "False". Every other control type yields null and is
                    // left out.
                    string value = c is TextBox || c is ComboBox ? c.Text : c is CheckBox ? ((CheckBox)c).Checked.ToString() : c is RadioButton ? ((RadioButton)c).Checked.ToString() : null;
                    if (value != null)
                    {
                        shown[tab + "." + c.Name] = value;
                    }
                }
            }
            // Assert.Equal on two dictionaries compares keys and values regardless of insertion
            // order.
            return shown;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Same pre-order walk as Flatten, over child controls instead of tree nodes.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>P90 (or minimum), mode and P10 (or maximum) of an input row, and its type.</summary>
        private static void Row(Control tab, string row, string p90, string mode, string p10, int type)
        {
            // The row name completes four control names; for instance, row "Netpay" sets
            // textBoxP90Netpay, textBoxModeNetpay, textBoxP10Netpay and comboBoxTypeNetpay.
            Type(tab, "textBoxP90" + row, p90);
            Type(tab, "textBoxMode" + row, mode);
            Type(tab, "textBoxP10" + row, p10);
            // The type is chosen by list index, not by its text.
            Find<ComboBox>(tab, "comboBoxType" + row).SelectedIndex = type;
        }

        /// <summary>
        /// Saves the asset shown, closes the window and opens the program again on that asset.
        /// </summary>
        private static MainWindow SaveAndReopen(MainWindow window, string name)
        {
            // The save must run before Dispose, and Restart must come after Dispose and before
            // Login, so the new window loads the asset through the new context.
            Find<ToolStrip>(window, "mainTool").Items["saveAssetStripButton"].PerformClick();
            window.Dispose();
            Restart();
            MainWindow reopened = Login();
            Select(reopened, name);
            // The caller owns the returned window; the tests wrap it in using.
            return reopened;
        }

        /// <summary>The oil asset of SimulationTests.NewAsset, named.</summary>
        private static MainWindow NewAsset(string name)
        {
            MainWindow window = SimulationTests.NewAsset();
            // The name typed here is the key later used both by Select and in the SQL WHERE
            // clauses.
            Type(Find<InformationControl>(window, "informationControl"), "EdCH_NAME", name);
            return window;
        }

        private static string[] Column(DataGridView grid, int column)
        {
            // Convert.ToString turns a null cell value into "", which is why cleared chance
            // factors compare as empty strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Save of a stored asset, answered "Save" in the dialog.</summary>
        private static MainWindow SaveOnlyAndReopen(MainWindow window, string name)
        {
            // Single throws unless exactly one SaveAssetDialog is open when this code runs, and
            // only the save click inside SaveAndReopen opens it.
            Ui.Later(() => Application.OpenForms.OfType<SaveAssetDialog>().Single().buttonSave.PerformClick());
            return SaveAndReopen(window, name);
        }

        /// <summary>The search box of the Rounds/Wells window: the text typed, then Enter.</summary>
        private static void Search(Form form, string text)
        {
            TextBox box = Find<TextBox>(form, "textBox1");
            box.Text = text;
            // '\r' is the character the Enter key produces, and OnKeyPress raises KeyPress, so the
            // form's search handler runs.
            Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void ValuesTypedIntoTheInputTabsSurviveSaveAndANewVersion()
        {
            // Login rather than NewAsset, so no input starts out with the preset values.
            MainWindow window = Login();
            Find<ToolStrip>(window, "mainTool").Items["newAssetStripButton"].PerformClick();
            var info = Find<InformationControl>(window, "informationControl");
            // Each entry is split on ':' into a field and a value, so values may not contain a
            // colon. The field completes the control name EdCH_<field>.
            string[] texts = { "NAME:Mero Tabs", "BASIN:Pelotas", "BLOCK:BM-S-11", "PLAY:Pre-salt", "REGION:SE", "COMPANY:C", "CONSORTIUM:K", "OPERATOR:O",
                "PARTNER:P", "FORMATION:Barra Velha", "RESERVOIR:Microbial", "DESCRIPTION:First" };
            foreach (string[] text in texts.Select(t => t.Split(':')))
            {
                Type(info, "EdCH_" + text[0], text[1]);
            }
            Find<ComboBox>(info, "EdCH_TERRAIN").SelectedIndex = 1;
            // The numbers go in as text, including a negative and a decimal value, so reading them
            // back also checks how they are parsed and formatted.
            Type(info, "EdNM_WATERDEPTH", "1950"); Type(info, "EdNM_ELEVATION", "-5300.5"); Type(info, "EdNM_LATITUDE", "-24.25"); Type(info, "EdNM_LONGITUDE", "-42.75");
            info.EdNM_TYPE.SelectedItem = "Prospect";
            var settings = Find<SettingsControl>(window, "settingsControl");
            Type(settings, "textBoxIterations", "3000");
            // Every product box is checked so that the gas and condensate rows are in use when the
            // asset is saved.
            foreach (string product in new[] { "Gas", "SolutionGas", "CondensateSolution", "CondensateGas" })
            {
                Find<CheckBox>(settings, "checkBox" + product + "Settings").Checked = true;
            }
            var rock = Find<RockVolumeControl>(window, "rockVolumeControl");
            Row(rock, "Area", "1000", "1700", "3000", 0);
            Find<ComboBox>(rock, "comboBoxUnitArea").SelectedIndex = 1;
            Find<CheckBox>(rock, "checkBoxClosedArea").Checked = true;
            Row(rock, "AreaPercent", "40", "60", "80", 1);
            Row(rock, "Netpay", "50", "90", "150", 2);
            var yield = Find<HCYieldControl>(window, "hcYieldControl");
            Row(yield, "Porosity", "15", "20", "25", 1); Row(yield, "Saturation", "60", "70", "80", 1); Row(yield, "OilProportion", "30", "50", "70", 0);
            Row(yield, "SurfaceLoss", "5", "10", "15", 2); Row(yield, "RecoveryOil", "20", "30", "40", 1); Row(yield, "Fvf", "1.2", "1.3", "1.4", 3);
            Row(yield, "SolutionGas", "400", "500", "600", 0); Row(yield, "CondensateSolutionGas", "10", "20", "30", 1);
            Row(yield, "RecoveryGas", "50", "60", "70", 1); Row(yield, "Ger", "100", "150", "200", 2); Row(yield, "CondensateGas", "20", "30", "40", 1);
            Type(yield, "textBoxCorrelationSaturation", "0.5"); Type(yield, "textBoxCorrelationRecoveryOil", "-0.25"); Type(yield, "textBoxCorrelationRecoveryGas", "0.2");
            // The snapshot is taken after all input and before the save, so any value altered by
            // saving or loading breaks the later Assert.Equal.
            var typed = Inputs(window);

            window = SaveAndReopen(window, "Mero Tabs");
            // Values that reopen differently, such as a number in another format or a combo left
            // unselected, make the two dictionaries unequal.
            Assert.Equal(typed, Inputs(window));

            // A new version made after switching to GRV with trap fill keeps the other tabs; the
            // version it was made from keeps its area and net pay.
            settings = Find<SettingsControl>(window, "settingsControl");
            // Switching to GRV brings the Grv, TrapFill and NetGross rows into use; the new
            // snapshot below includes them.
            Find<RadioButton>(settings, "RdNM_GRV").Checked = true;
            rock = Find<RockVolumeControl>(window, "rockVolumeControl");
            Row(rock, "Grv", "50", "90", "150", 0);
            Find<ComboBox>(rock, "comboBoxUnitGrv").SelectedIndex = 1;
            Find<CheckBox>(rock, "checkBoxTrapFillNetGross").Checked = true;
            Row(rock, "TrapFill", "40", "60", "80", 1);
            Row(rock, "NetGross", "30", "50", "70", 1);
            typed = Inputs(window);
            // The description "GRV" is what the version's description must end with after
            // reopening.
            Ui.Later(() => { var form = Application.OpenForms.OfType<NewVersionForm>().Single(); form.textBoxDescription.Text = "GRV"; form.buttonOK.PerformClick(); });
            Find<ToolStrip>(window, "mainTool").Items["newVersionStripButton"].PerformClick();
            window.Dispose();
            Restart();
            using (window = Login())
            {
                Select(window, "Mero Tabs");
                var shown = Inputs(window);
                // Only the end of the description is fixed, so the value is put back to the typed
                // one before the rest of the snapshot is compared.
                Assert.EndsWith("GRV", shown["informationControl.EdCH_DESCRIPTION"]);
                shown["informationControl.EdCH_DESCRIPTION"] = typed["informationControl.EdCH_DESCRIPTION"];
                Assert.Equal(typed, shown);
                // ORDER BY NM_ID with LIMIT 1 picks the oldest history row, which is the version
                // the new one was made from. LEFT JOIN keeps that row even when it has no Area
                // row.
                Assert.Equal(new object[] { 1L, 1L }, new[] { "NM_ROCKVOLUME", "BT_CLOSED_AREA" }.Select(c => database.Query(
                    "SELECT " + c + " FROM AssetsHistory h LEFT JOIN Area a ON a.NM_HIST_ID = h.NM_ID WHERE CH_NAME = 'Mero Tabs' ORDER BY h.NM_ID LIMIT 1")));
            }
        }

        [Fact]
        public void CalculatedResultsAreStoredAndReportedAndStayWithTheirAsset()
        {
            MainWindow window = NewAsset("Calc Report");
            // The basin is set so that the report label below has a known value.
            Type(Find<InformationControl>(window, "informationControl"), "EdCH_BASIN", "Sergipe");
            // These results are kept so they can be compared with the report and the stored row
            // after reopening.
            SimulationCurves run = SimulationTests.Calculate(window).simulation;
            window = SaveAndReopen(window, "Calc Report");
            ReportControl report = Find<ReportControl>(window, "reportControl");
            // The report shows the asset name in upper case.
            Assert.Equal("CALC REPORT", Find<Label>(report, "labelNameAssetReport").Text);
            Assert.Equal("Sergipe", Find<Label>(report, "labelBasinReport").Text);
            // Single requires exactly one recoverable-oil row in the report grid.
            DataGridViewRow oil = report.dataGridViewReport.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString().StartsWith("Rec Oil"));
            // The report formats P50 with up to three decimals, while the simulation tab uses two.
            Assert.Equal(run.P50.ToString("0.###"), oil.Cells["P50"].Value);
            Assert.NotEmpty(report.plotSimulation1.Series);
            Assert.NotEmpty(report.plotSimulation2.Series);
            // The type explained while the mouse is held on it (Mono keeps the tip in tooltip_window).
            Control type = Find<Control>(report, "labelTypeReport");
            Raise(type, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // tooltipAssetType is a private field of ReportControl, read by name.
            object tip = typeof(ReportControl).GetField("tooltipAssetType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report);
            // On a ToolTip without a field of this name, GetField returns null and this line
            // throws.
            Control shown = (Control)typeof(ToolTip).GetField("tooltip_window", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tip);
            Assert.StartsWith("Leads assets are related", shown.Text);
            Assert.True(shown.Visible);
            Raise(type, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // The tip stays only while the button is held and is hidden on mouse up.
            Assert.False(shown.Visible);
            string p50 = "SELECT s.NM_P50 FROM SimulationCurves s JOIN AssetsHistory h ON s.NM_HIST_ID = h.NM_ID WHERE h.CH_NAME = ";
            // Both values are rounded to five decimals before they are compared.
            Assert.Equal(Math.Round(run.P50, 5), Convert.ToDouble(database.Query(p50 + "'Calc Report'")), 5);

            // Calculated again, not kept, then a new asset saved without a run: it takes none of
            // those results.
            SimulationTests.Calculate(window);
            // Last() picks the form opened most recently; here that is the prompt raised by the
            // New Asset click below, which is answered "No".
            Ui.Later(() => Application.OpenForms.Cast<Form>().Last().Controls.OfType<Button>().Single(b => b.Text == "No").PerformClick());
            Find<ToolStrip>(window, "mainTool").Items["newAssetStripButton"].PerformClick();
            Type(Find<InformationControl>(window, "informationControl"), "EdCH_NAME", "Uncalculated");
            using (window = SaveAndReopen(window, "Uncalculated"))
            {
                Assert.Equal(0.0, Convert.ToDouble(database.Query(p50 + "'Uncalculated'")));
            }
        }

        [Fact]
        public void ACommercialCutIsSavedAndShownAgainAfterCalculate()
        {
            MainWindow window = NewAsset("Cut");
            // The asset is calculated before the cut is set, so the Com/Econ tab has a curve to
            // cut.
            SimulationTests.Calculate(window);
            Open(window, "tabPageComEcon");
            var cut = Find<ThresholdControl>(window, "ThresholdControl");
            Find<RadioButton>(cut, "PrimaryOilradioButton").Checked = true;
            Find<CheckBox>(cut, "CommercialCheckBox").Checked = true;
            Type(cut, "CommercialtextBox", "30.5");
            using (window = SaveAndReopen(window, "Cut"))
            {
                // The flags come back as integers and the threshold as a real number: primary oil
                // and commercial are on, economic is off.
                Assert.Equal(new object[] { 1L, 1L, 0L, 30.5 }, new[] { "PRIMARY_OIL", "COMMERCIAL", "ECONOMIC", "COMMERCIAL_THRESHOLD" }
                    .Select(c => database.Query("SELECT t." + c + " FROM Thresholds t JOIN AssetsHistory h ON t.AssetHistory = h.NM_ID WHERE h.CH_NAME = 'Cut'")));
                cut = Find<ThresholdControl>(window, "ThresholdControl");
                Assert.True(Find<RadioButton>(cut, "PrimaryOilradioButton").Checked);
                Assert.True(Find<CheckBox>(cut, "CommercialCheckBox").Checked);
                // The stored threshold 30.5 is shown with two decimals.
                Assert.Equal("30.50", Find<TextBox>(cut, "CommercialtextBox").Text);
                // The cut is drawn again once the asset is calculated.
                SimulationControl simulation = SimulationTests.Calculate(window);
                Open(window, "tabPageComEcon");
                // The expected figure is the P50 of only the simulated values at or above 30.5.
                var kept = new Curves(simulation.curvesSimulation.Numbers.Where(v => v >= 30.5).ToList());
                Assert.Equal(kept.GetP(50).ToString("0.###"), Find<Label>(cut, "labelP50Comm").Text);
            }
        }

        [Fact]
        public void ChanceFactorsClearValuesAndSetupParametersAreSavedAndShownAgain()
        {
            MainWindow window = NewAsset("Chance");
            Open(window, "tabPageChance");
            ChanceControl chance = Find<ChanceControl>(window, "chanceControl");
            // One factor goes to each of the five component rows; row 5 holds their product.
            string[] factors = { "80", "90", "50", "60", "100" };
            for (int row = 0; row < factors.Length; row++)
            {
                // Column 2 is the factor column.
                Edit(chance.dataGridViewChance, 2, row, factors[row]);
            }
            // A percent sign after a factor is read as the same number.
            Edit(chance.dataGridViewChance, 2, 1, "90%");
            // 80 x 90 x 50 x 60 x 100 percent gives 0.8 x 0.9 x 0.5 x 0.6 x 1.0 = 0.216, shown as
            // "21.60 %".
            Assert.Equal("21.60 %", chance.dataGridViewChance[2, 5].Value);
            window = SaveAndReopen(window, "Chance");
            chance = Find<ChanceControl>(window, "chanceControl");
            Open(window, "tabPageChance");
            // After reopening, the column shows the factors as typed, without a percent sign,
            // followed by the product.
            Assert.Equal(factors.Concat(new[] { "21.60 %" }), Column(chance.dataGridViewChance, 2));
            Assert.Equal("21.60 %", Find<ReportControl>(window, "reportControl").dataGridViewChanceReport[2, 5].Value);
            // One stored row for each of the five components.
            Assert.Equal(5L, database.Query("SELECT COUNT(*) FROM ChanceStructureComponents c JOIN AssetsHistory h ON c.NM_HIST_ID = h.NM_ID WHERE h.CH_NAME = 'Chance'"));

            // Clear Values, then Setup Parameters adds a component rated by one item.
            Find<Button>(chance, "buttonClearChanceChecklist").PerformClick();
            Find<Button>(chance, "ButtonSetup").PerformClick();
            // FormChanceStructure is the form that ButtonSetup opened; its editor control is
            // reached through it.
            ChanceStructureControl editor = chance.FormChanceStructure.chanceStructureControl;
            Find<Button>(editor, "buttonAddComponent").PerformClick();
            Find<Button>(editor, "buttonAddItem").PerformClick();
            // Column 1 of the first item row takes the rating 70.
            Find<DataGridView>(editor, "dataGridViewItems")[1, 0].Value = "70";
            chance.FormChanceStructure.Close();
            // The asset is already stored, so this save goes through the Save dialog.
            window = SaveOnlyAndReopen(window, "Chance");
            using (window)
            {
                chance = Find<ChanceControl>(window, "chanceControl");
                // The five cleared rows read "" and the added component's row reads 70. The
                // product row shows "0.00 %".
                Assert.Equal(new[] { "", "", "", "", "", "70", "0.00 %" }, Column(chance.dataGridViewChance, 2));
                // The added component appears in row 5 under the name NEW COMPONENT, in upper
                // case.
                Assert.Equal("NEW COMPONENT", chance.dataGridViewChance[0, 5].Value);
                Assert.Equal(70.0, database.Query("SELECT i.VALUE FROM ChanceStructureItems i JOIN ChanceStructureComponents c ON i.COMPONENT_ID = c.NM_ID JOIN AssetsHistory h ON c.NM_HIST_ID = h.NM_ID WHERE h.CH_NAME = 'Chance'"));
            }
        }

        [Fact]
        public void ProductionYearsAreSavedAndShownAgainWithTheirRates()
        {
            MainWindow window = NewAsset("Profile");
            // The production rates derive from this run's P50.
            SimulationControl simulation = SimulationTests.Calculate(window);
            Open(window, "tabPageProduction");
            var profile = Find<ProductionCurveControl>(window, "productionCurveControl");
            Find<NumericUpDown>(profile, "numericUpDownOilStartYear").Value = 2025;
            Find<NumericUpDown>(profile, "numericUpDownOilPlateauYear").Value = 2028;
            Find<NumericUpDown>(profile, "numericUpDownOilEndYear").Value = 2040;
            // 4 plateau years and 12 declining ones.
            double rate = simulation.curvesSimulation.GetP(50) / (4 + 12 / 2.0);
            using (window = SaveAndReopen(window, "Profile"))
            {
                profile = Find<ProductionCurveControl>(window, "productionCurveControl");
                Assert.Equal(new[] { 2025m, 2028m, 2040m }, new[] { "Start", "Plateau", "End" }.Select(n => Find<NumericUpDown>(profile, "numericUpDownOil" + n + "Year").Value));
                // Row 2 is the third year, still inside the plateau, so it holds the plateau rate,
                // rounded to five decimals.
                Assert.Equal(Math.Round(rate, 5).ToString("0.#####"), Find<DataGridView>(profile, "dataGridViewOilRates")[1, 2].Value);
                // NM_TM_YEAR holds the plateau year that was entered.
                Assert.Equal(2028L, database.Query("SELECT p.NM_TM_YEAR FROM ProductionCurve p JOIN AssetsHistory h ON p.NM_HIST_ID = h.NM_ID WHERE h.CH_NAME = 'Profile'"));
            }
        }

        [Fact]
        public void MapModeShowsThePinsBlocksAndWellsAndOpensTheRoundsAndWellsWindows()
        {
            // Only this test calls Start.
            server.Start();
            // Both lists are cleared so the Rounds and Wells windows load them again instead of
            // reusing lists filled before.
            AppGlobals.RodadasInfo = null;
            AppGlobals.PocosInfo = null;
            MainWindow window = NewAsset("Pinned");
            // With these coordinates the asset gets a pin on the map.
            Type(Find<InformationControl>(window, "informationControl"), "EdNM_LATITUDE", "-22.5");
            Type(Find<InformationControl>(window, "informationControl"), "EdNM_LONGITUDE", "-40.25");
            using (window = SaveAndReopen(window, "Pinned"))
            {
                // The code hides the Map button, and the refused Bing key disables it: both undone
                // here only to follow its Click on the stand-ins.
                ToolStripItem map = Find<ToolStrip>(window, "mainTool").Items["MapStripButton"];
                // Pending window messages are processed first, after which the Map button is found
                // disabled.
                Application.DoEvents();
                Assert.False(map.Enabled);
                map.Visible = map.Enabled = true;
                map.PerformClick();
                // Child counts of BlocoLayer, CampoLayer and PocoLayer; the 11 matches the
                // PocosInfo count checked later.
                Assert.Equal(new[] { 4, 6, 11 }, new[] { AppGlobals.BlocoLayer, AppGlobals.CampoLayer, AppGlobals.PocoLayer }.Select(l => l.Children.Count));
                K2Pushpin pin = AppGlobals.AssetPushPin.Single(p => p.Title == "Pinned");
                // ReferenceEquals requires the very pin object listed in AssetPushPin to sit on
                // PinPushLayer, not an equal copy.
                Assert.Contains(Enumerable.Range(0, AppGlobals.PinPushLayer.Children.Count), i => ReferenceEquals(AppGlobals.PinPushLayer.Children[i], pin));
                // The open asset's pin is drawn in the selected color.
                Assert.Equal(K2Pushpin.SelectedColor, ((System.Windows.Media.SolidColorBrush)pin.Background).Color);

                Find<Button>(window, "DirectInfQueryButton").PerformClick();
                FormRodadas rounds = Application.OpenForms.OfType<FormRodadas>().Single();
                Assert.Equal("Rounds/Blocks", rounds.Text);
                // RodadasInfo is filled when the window opens.
                Assert.Equal(7, AppGlobals.RodadasInfo.Count);
                Label page = Find<Label>(rounds, "LabelPagina");
                Search(rounds, "s-m-518");
                Assert.Equal("1/1", page.Text);
                // When nothing matches, the panel that holds the results and page links is hidden.
                Search(rounds, "no such block");
                Assert.False(Find<Control>(rounds, "tableLayoutPanel2").Visible);
                // 650 rounds make three pages of 300.
                AppGlobals.RodadasInfo.AddRange(Enumerable.Repeat(AppGlobals.RodadasInfo[0], 643));
                // "*" lists every entry again, so the count shown is taken from the padded list.
                Search(rounds, "*");
                Assert.Equal("1/3", page.Text);
                LinkLabel next = Find<LinkLabel>(rounds, "linkLabel1"), previous = Find<LinkLabel>(rounds, "linkLabel2");
                Raise(next, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(next.Links[0]));
                Raise(next, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(next.Links[0]));
                Assert.Equal("3/3", page.Text);
                // On the last page the next link is disabled.
                Assert.False(next.Enabled);
                Raise(previous, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(previous.Links[0]));
                Assert.Equal("2/3", page.Text);
                // Closed so that the Single below finds only the Wells window among the open
                // FormRodadas.
                rounds.Close();

                Find<Button>(window, "WellsButton").PerformClick();
                FormRodadas wells = Application.OpenForms.OfType<FormRodadas>().Single();
                Assert.Equal("Wells", wells.Text);
                Assert.Equal(11, AppGlobals.PocosInfo.Count);
                Search(wells, "santos");
                Assert.Equal("1/1", Find<Label>(wells, "LabelPagina").Text);
                wells.Close();

                map.PerformClick();
                // Clicking Map again collapses the map panel.
                Assert.True(Find<SplitContainer>(window, "splitContainerTree").Panel2Collapsed);
            }
            // The padded list of 650 rounds is dropped so it cannot carry into other tests.
            AppGlobals.RodadasInfo = null;
        }
    }
}
