using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HCCalc.Models;

namespace HCCalc.Forms
{
    /// <summary>
    /// Non-modal form with one box per AssetFilter term. "Filter" (or Enter) writes the filled
    /// boxes into the main window's filter box as "Name=value;Basin=value" and applies it through
    /// the box's Enter key handler, so MainWindow.updateFilter parses it as if it had been typed.
    /// </summary>
    public partial class FilterDialog : Form
    {
        private TextBox filterTextBox;
        private KeyPressEventHandler applyFilter;
        internal List<TextBox> fields = new List<TextBox>();

        public FilterDialog(TextBox filterTextBox, KeyPressEventHandler applyFilter)
        {
            InitializeComponent();
            this.filterTextBox = filterTextBox;
            this.applyFilter = applyFilter;
            // Every term but FullText, which holds the raw text of the box; two terms per row.
            foreach (PropertyInfo p in typeof(AssetFilter).GetProperties().Where(p => p.Name != "FullText"))
            {
                TextBox field = new TextBox { Tag = p.Name, Anchor = AnchorStyles.Left | AnchorStyles.Right };
                tableLayoutFields.Controls.Add(new Label { Text = p.Name, AutoSize = true, Anchor = AnchorStyles.Left });
                tableLayoutFields.Controls.Add(field);
                fields.Add(field);
            }
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            filterTextBox.Text = string.Join(";", fields.Where(f => f.Text.Trim() != "").Select(f => f.Tag + "=" + f.Text.Trim()));
            applyFilter(filterTextBox, new KeyPressEventArgs((char)Keys.Enter));
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            fields.ForEach(f => f.Clear());
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
