using System;
using System.Windows.Forms;

namespace HCCalc.Forms
{
    /// <summary>
    /// Helpers shared by the asset tabs.
    /// </summary>
    public static class K2Controls
    {
        /// <summary>
        /// Hooks evento to the event that tells the user changed control: CheckedChanged for check
        /// and radio boxes, SelectedIndexChanged for combo boxes, ValueChanged for numeric boxes,
        /// Click for buttons and TextChanged for anything else.
        /// </summary>
        public static void addFieldToAssetDirt(Control control, EventHandler evento)
        {
            if (control is CheckBox) ((CheckBox)control).CheckedChanged += evento;
            else if (control is RadioButton) ((RadioButton)control).CheckedChanged += evento;
            else if (control is ComboBox) ((ComboBox)control).SelectedIndexChanged += evento;
            else if (control is NumericUpDown) ((NumericUpDown)control).ValueChanged += evento;
            else if (control is Button) ((Button)control).Click += evento;
            else control.TextChanged += evento;
        }
    }
}
