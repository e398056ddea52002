/*
 * Builds a chance tab joined to a report, then drives the setup dialog's grids, combo boxes and
 * buttons to rename, remove and add components and items. It then checks that the edited structure
 * shows up in four places: the chance grid, the report grid, the final chance value, and the model
 * a second ChanceStructureControl reads back. Find looks each control up by name at any depth. The
 * editor's controls can only be looked up after ButtonSetup has opened FormChanceStructure,
 * because chanceStructureControl is read from that form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Models.ViewModel;
using Xunit;

namespace HCCalc.Tests
{
    public class ChanceStructureTests
    {
        /// <summary>
        /// Searches the whole tree below parent because the search flag is true. Single throws if
        /// the name matches no control or more than one, so a renamed or duplicated designer
        /// control fails here.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void StructureEditedInSetupParametersReachesTheChanceTabTheReportAndTheSave()
        {
            // Joined as MainWindow joins them: the chance tab knows the report, and MainWindow's
            // hidden editor, bound to the chance tab, hands the structure to the save.
            ReportControl report = new ReportControl();
            ChanceControl chance = new ChanceControl();
            // The report is handed over so the chance tab fills report.dataGridViewChanceReport
            // along with its own grid; the first argument is null in this test.
            chance.iniControls(null, new SimulationControl(), report);
            // Two items for component 8, with values 60 and 50. THICKNESS is removed below, so the
            // component's Minim_Factor ends at 60, the value of the one item left, even though the
            // component starts with 0.
            List<ChanceStructureItemViewModel> reservoirItems = new List<ChanceStructureItemViewModel>
            {
                new ChanceStructureItemViewModel(21, "POROSITY", 8, 60, "RESERVOIR ROCK"),
                new ChanceStructureItemViewModel(22, "THICKNESS", 8, 50, "RESERVOIR ROCK")
            };
            // Ids 7, 8 and 9 with factors 80, 0 and 40. Component 9 is removed below, so the final
            // product uses 80, the reservoir item's 60 and the new component's 90.
            chance.setModel(new List<ChanceStructureComponentViewModel>
            {
                new ChanceStructureComponentViewModel(7, "SOURCE ROCK", "P99", "Reserve", new List<ChanceStructureItemViewModel>(), 80),
                new ChanceStructureComponentViewModel(8, "RESERVOIR ROCK", "P90", "NetPay", reservoirItems, 0),
                new ChanceStructureComponentViewModel(9, "CLOSURE/ TRAP", "P90", "Area", new List<ChanceStructureItemViewModel>(), 40)
            });
            ChanceStructureControl saved = new ChanceStructureControl();
            // The saved control is bound to the chance tab itself. getModel later returns the very
            // list in chance.ChanceStructureComponentModel (Assert.Same), so dialog edits reach it
            // without a copy.
            saved.SetModel(chance);
            bool dirty = false;
            // Counts as passed once any field change fires; dirty must be true at the end.
            chance.setFieldChange((s, e) => dirty = true);

            using (Form form = new Form())
            {
                form.Controls.Add(chance);
                form.Show();
                // Opens the setup dialog; FormChanceStructure is only read after this click.
                Find<Button>(chance, "ButtonSetup").PerformClick();
                ChanceStructureControl editor = chance.FormChanceStructure.chanceStructureControl;
                DataGridView components = Find<DataGridView>(editor, "dataGridViewComponents");
                DataGridView items = Find<DataGridView>(editor, "dataGridViewItems");

                // Renames row 0 and sets its percentile to P50, which the grids later show as "P50
                // Reserve:".
                components[0, 0].Value = "SOURCE/ CHARGE";
                Find<ComboBox>(editor, "comboBoxPercentile").SelectedItem = "P50";
                // Selecting row 1 (RESERVOIR ROCK) loads its two items into dataGridViewItems.
                // Removing item row 1 drops THICKNESS (id 22), which sets Itemdeleted on component
                // 8.
                components.CurrentCell = components[0, 1];
                Assert.Equal(2, items.Rows.Count);
                items.CurrentCell = items[0, 1];
                Find<Button>(editor, "buttonRemoveItem").PerformClick();
                // Row 2 is CLOSURE/ TRAP (id 9). Removing it and adding a component leaves three
                // rows; the new row is named NEW COMPONENT, has id -1 and gets basis GRV.
                components.CurrentCell = components[0, 2];
                Find<Button>(editor, "buttonRemoveComponent").PerformClick();
                Find<Button>(editor, "buttonAddComponent").PerformClick();
                Find<Button>(editor, "buttonAddItem").PerformClick();
                Find<ComboBox>(editor, "comboBoxBasis").SelectedItem = "GRV";
                // An item value outside 0 to 100 is put back; 90 becomes the new component's factor.
                items[1, 0].Value = "150";
                Assert.Equal("0", items[1, 0].FormattedValue);
                items[1, 0].Value = "90";
                chance.FormChanceStructure.Close();

            // Chance tab and report: one row per component, then the product 80 × 60 × 90 %.
                foreach (DataGridView grid in new[] { chance.dataGridViewChance, report.dataGridViewChanceReport })
                {
                    Assert.Equal(new[] { "SOURCE/ CHARGE", "RESERVOIR ROCK", "NEW COMPONENT", "GEOLOGIC CHANCE SUCCESS" },
                        grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                    Assert.Equal("P50 Reserve:", grid[1, 0].Value);
                    Assert.Equal("P50 GRV:", grid[1, 2].Value);
                    // Row 3 holds 0.80 × 0.60 × 0.90 = 0.432, shown with two decimals as 43.20 %.
                    Assert.Equal("43.20 %", grid[2, 3].Value);
                }
            }
            // The same product kept as a fraction, compared to nine places.
            Assert.Equal(0.432, chance.FinalSuccesNotUserSeted, 9);
            Assert.True(dirty);

            // What MainWindow's save reads: ids (-1 is new), update, Itemdeleted and item Update.
            List<ChanceStructureComponentViewModel> model = saved.getModel();
            Assert.Same(chance.ChanceStructureComponentModel, model);
            // Ids 7 and 8 are kept, the removed component 9 is gone from the list, and the added
            // one carries -1.
            Assert.Equal(new[] { 7, 8, -1 }, model.Select(c => c.id));
            Assert.True(model[0].update && !model[0].Itemdeleted);
            Assert.True(model[1].update && model[1].Itemdeleted);
            Assert.Equal(new[] { 21 }, model[1].ItemsViewModel.Select(i => i.id));
            Assert.Equal(60, model[1].Minim_Factor);
            ChanceStructureItemViewModel added = model[2].ItemsViewModel.Single();
            // The item added under the new component is also new (-1), is flagged for update and
            // keeps the 90 accepted after 150 was rejected.
            Assert.True(added.id == -1 && added.Update && added.value == 90);
            Assert.Equal("GRV", model[2].type_param);
        }
    }
}
