using HCCalc.Models.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HCCalc.Forms.Controls
{
    /// <summary>
    /// Editor of a ChanceControl's chance structure: its components (name, percentile, basis) and
    /// the items of the selected component. It edits ChanceControl's own list, so the chance tab,
    /// the report's chance grid, the PDF and the save all read the edited structure. New entries
    /// carry id -1; edits set the flags MainWindow's save reads (update, Itemdeleted, item Update);
    /// a removed component is simply left out of the list.
    /// </summary>
    public partial class ChanceStructureControl : UserControl
    {
        private ChanceControl chanceControl;

        /// <summary>
        /// Set while the grids are filled from the model, so their change events are ignored.
        /// </summary>
        private bool filling;

        /// <summary>
        /// True once the structure has been edited here.
        /// </summary>
        public bool change { get; set; }

        public ChanceStructureControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the editor to the ChanceControl whose ChanceStructureComponentModel it edits.
        /// </summary>
        public void SetModel(ChanceControl chanceControl)
        {
            this.chanceControl = chanceControl;
            fillComponents(0);
        }

        /// <summary>
        /// The components ChanceControl currently shows, with their edit flags.
        /// </summary>
        public List<ChanceStructureComponentViewModel> getModel()
        {
            return chanceControl.ChanceStructureComponentModel;
        }

        private ChanceStructureComponentViewModel selectedComponent
        {
            get
            {
                DataGridViewRow row = dataGridViewComponents.CurrentRow;
                return row == null ? null : getModel()[row.Index];
            }
        }

        private void fillComponents(int selected)
        {
            filling = true;
            dataGridViewComponents.Rows.Clear();
            if (getModel() != null)
            {
                foreach (ChanceStructureComponentViewModel component in getModel())
                {
                    dataGridViewComponents.Rows.Add(component.name, component.prob_param, component.type_param);
                }
            }
            if (selected >= 0 && selected < dataGridViewComponents.Rows.Count)
            {
                dataGridViewComponents.CurrentCell = dataGridViewComponents.Rows[selected].Cells[0];
            }
            filling = false;
            fillItems();
        }

        /// <summary>
        /// Shows the selected component's percentile, basis and items.
        /// </summary>
        private void fillItems()
        {
            filling = true;
            dataGridViewItems.Rows.Clear();
            ChanceStructureComponentViewModel component = selectedComponent;
            comboBoxPercentile.SelectedIndex = component == null ? -1 : comboBoxPercentile.Items.IndexOf(component.prob_param);
            comboBoxBasis.SelectedIndex = component == null ? -1 : comboBoxBasis.Items.IndexOf(component.type_param);
            if (component != null)
            {
                foreach (ChanceStructureItemViewModel item in component.ItemsViewModel)
                {
                    dataGridViewItems.Rows.Add(item.name, item.value);
                }
            }
            filling = false;
        }

        /// <summary>
        /// Writes a cell without running the edit handlers, to put a rejected entry back or to show
        /// a combo box choice.
        /// </summary>
        private void setCell(DataGridViewCell cell, object value)
        {
            filling = true;
            cell.Value = value;
            filling = false;
        }

        /// <summary>
        /// A component with items takes its smallest non-zero item value as its factor, as the
        /// view model's constructor does when the structure is loaded again.
        /// </summary>
        private static void setMinimFactor(ChanceStructureComponentViewModel component)
        {
            if (component.ItemsViewModel.Count > 0)
            {
                List<double> values = component.ItemsViewModel.Where(i => i.value != 0).Select(i => i.value).ToList();
                component.Minim_Factor = values.Count > 0 ? values.Min() : 0;
            }
        }

        /// <summary>
        /// Rebuilds the chance and report grids from the edited list, as MainWindow does when an
        /// asset is loaded, and tells ChanceControl's listener so the asset is marked changed.
        /// </summary>
        private void structureChanged()
        {
            change = true;
            chanceControl.setModel(getModel());
            chanceControl.setModelReport(chanceControl.reporControl.dataGridViewChanceReport, getModel());
            if (chanceControl.changeFieldEvent != null)
            {
                chanceControl.changeFieldEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns baseName, or baseName with the first free number when the name is taken.
        /// </summary>
        private static string freeName(string baseName, IEnumerable<string> names)
        {
            string name = baseName;
            for (int n = 2; names.Contains(name); n++)
            {
                name = baseName + " " + n;
            }
            return name;
        }

        #region controle

        private void dataGridViewComponents_SelectionChanged(object sender, EventArgs e)
        {
            if (!filling)
            {
                fillItems();
            }
        }

        /// <summary>
        /// Sets the selected component's percentile (prob_param) or basis (type_param).
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChanceStructureComponentViewModel component = selectedComponent;
            ComboBox combo = (ComboBox)sender;
            if (filling || component == null || combo.SelectedItem == null)
            {
                return;
            }
            if (combo == comboBoxPercentile)
            {
                component.prob_param = (string)combo.SelectedItem;
            }
            else
            {
                component.type_param = (string)combo.SelectedItem;
            }
            setCell(dataGridViewComponents[combo == comboBoxPercentile ? 1 : 2, dataGridViewComponents.CurrentRow.Index], combo.SelectedItem);
            component.update = true;
            structureChanged();
        }

        /// <summary>
        /// Renames the component. The name must be non-empty and unique, since ChanceControl and
        /// the PDF find components by name; a rejected name is put back.
        /// </summary>
        private void dataGridViewComponents_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex != 0)
            {
                return;
            }
            ChanceStructureComponentViewModel component = getModel()[e.RowIndex];
            DataGridViewCell cell = dataGridViewComponents[0, e.RowIndex];
            string value = Convert.ToString(cell.Value).Trim();
            if (value == "" || getModel().Any(c => c != component && c.name == value))
            {
                setCell(cell, component.name);
                return;
            }
            component.name = value;
            foreach (ChanceStructureItemViewModel item in component.ItemsViewModel)
            {
                item.ComponentName = value;
            }
            component.update = true;
            structureChanged();
        }

        /// <summary>
        /// Column 0 renames the item; column 1 sets its value, a number from 0 to 100 as in the
        /// chance grid. Rejected entries are put back.
        /// </summary>
        private void dataGridViewItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ChanceStructureComponentViewModel component = selectedComponent;
            if (filling || e.RowIndex < 0 || component == null)
            {
                return;
            }
            ChanceStructureItemViewModel item = component.ItemsViewModel[e.RowIndex];
            DataGridViewCell cell = dataGridViewItems[e.ColumnIndex, e.RowIndex];
            string value = Convert.ToString(cell.Value).Trim();
            double number;
            if (e.ColumnIndex == 0)
            {
                if (value == "")
                {
                    setCell(cell, item.name);
                    return;
                }
                item.name = value;
            }
            else
            {
                if (!double.TryParse(value.Replace("%", ""), out number) || number < 0 || number > 100)
                {
                    setCell(cell, item.value);
                    return;
                }
                item.value = number;
                setMinimFactor(component);
            }
            item.Update = true;
            component.update = true;
            structureChanged();
        }

        private void buttonAddComponent_Click(object sender, EventArgs e)
        {
            string name = freeName("NEW COMPONENT", getModel().Select(c => c.name));
            getModel().Add(new ChanceStructureComponentViewModel(-1, name, "P50", "Reserve", new List<ChanceStructureItemViewModel>(), 0));
            fillComponents(getModel().Count - 1);
            structureChanged();
        }

        private void buttonRemoveComponent_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridViewComponents.CurrentRow;
            if (row != null)
            {
                getModel().RemoveAt(row.Index);
                fillComponents(Math.Min(row.Index, getModel().Count - 1));
                structureChanged();
            }
        }

        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            ChanceStructureComponentViewModel component = selectedComponent;
            if (component != null)
            {
                string name = freeName("NEW ITEM", component.ItemsViewModel.Select(i => i.name));
                component.ItemsViewModel.Add(new ChanceStructureItemViewModel(-1, name, component.id, 0, component.name));
                component.update = true;
                setMinimFactor(component);
                fillItems();
                structureChanged();
            }
        }

        private void buttonRemoveItem_Click(object sender, EventArgs e)
        {
            ChanceStructureComponentViewModel component = selectedComponent;
            DataGridViewRow row = dataGridViewItems.CurrentRow;
            if (component != null && row != null)
            {
                component.ItemsViewModel.RemoveAt(row.Index);
                component.Itemdeleted = true;
                component.update = true;
                setMinimFactor(component);
                fillItems();
                structureChanged();
            }
        }

        #endregion controle
    }
}
