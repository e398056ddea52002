/*
 * Keeps a SettingsViewModel and the simulation settings panel in step in both directions. setModel
 * stores the model and copies it into the controls through UpdateViewFromModel, which sets
 * isLoading so the change handlers ignore those writes. After that, each handler writes one user
 * edit back into the model and raises UpdatedView. The secondary-product check boxes form a chain:
 * solution gas needs oil, condensate from solution gas needs solution gas, and condensate from gas
 * needs gas. The code keeps this chain by enabling boxes and by clearing the boxes that depend on
 * one.
 */
using System;
using System.Windows.Forms;
using HCCalc.Models.ViewModel;

namespace HCCalc.Forms
{
    public partial class SettingsControl : UserControl
    {
        /// <summary>
        /// Raised after user edits that reach the model, and also for a non-numeric iteration entry
        /// that leaves the model unchanged. Never raised while isLoading is set.
        /// </summary>
        public event EventHandler UpdatedView;
        /// <summary>
        /// Replaced only through setModel; the handlers change this object in place.
        /// </summary>
        public SettingsViewModel model { get; private set; }

        /// <summary>
        /// True only while UpdateViewFromModel writes to the controls. The change events those
        /// writes fire then neither echo values back into the model nor raise UpdatedView.
        /// </summary>
        private bool isLoading;

        public SettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the same handler for the iteration box, both rock volume radio buttons and all
        /// five product check boxes; numericUpDown1 is not passed.
        /// </summary>
        public void addFieldToAssetDirt(EventHandler evento)
        {
            K2Controls.addFieldToAssetDirt(textBoxIterations, evento);
            K2Controls.addFieldToAssetDirt(RdNM_AREANETPAY, evento);
            K2Controls.addFieldToAssetDirt(RdNM_GRV, evento);
            K2Controls.addFieldToAssetDirt(checkBoxOilSettings, evento);
            K2Controls.addFieldToAssetDirt(checkBoxGasSettings, evento);
            K2Controls.addFieldToAssetDirt(checkBoxCondensateSolutionSettings, evento);
            K2Controls.addFieldToAssetDirt(checkBoxSolutionGasSettings, evento);
            K2Controls.addFieldToAssetDirt(checkBoxCondensateGasSettings, evento);
        }

        public void setModel(SettingsViewModel model)
        {
            this.model = model;
            UpdateViewFromModel();
        }

        public void UpdateViewFromModel()
        {
            // Set before any control write and cleared at the end. This also happens when model is
            // null, and then the controls keep their current values.
            this.isLoading = true;

            if (this.model != null)
            {
                this.RdNM_AREANETPAY.Checked = (!model.grv);
                this.RdNM_GRV.Checked = (model.grv);
                this.checkBoxOilSettings.Checked = (model.oil);
                this.checkBoxGasSettings.Checked = (model.gas);
                this.checkBoxCondensateGasSettings.Checked = (model.cond_gas);
                this.checkBoxCondensateSolutionSettings.Checked = (model.cond_solution);
                this.checkBoxSolutionGasSettings.Checked = (model.solution);
                this.textBoxIterations.Text = (model.iterations.ToString());
                // NumericUpDown throws ArgumentOutOfRangeException for values outside Minimum and
                // Maximum. The designer sets neither, so CF must lie within the default 0 to 100.
                this.numericUpDown1.Value = (decimal)(model.CF);

                // Applies the chain to enablement only; checked states come from the model as they
                // are. Example: oil true and solution false leave Solution Gas enabled and
                // Condensate (Solution Gas) disabled.
                if (model.oil == true)
                {
                    checkBoxSolutionGasSettings.Enabled = true;
                    if (model.solution == true)
                    {
                        checkBoxCondensateSolutionSettings.Enabled = true;
                    }
                    else {
                        checkBoxCondensateSolutionSettings.Enabled = false;
                    }
                }
                else
                {
                    checkBoxCondensateSolutionSettings.Enabled = false;
                    checkBoxSolutionGasSettings.Enabled = false;
                }

                if (model.gas == true)
                {
                    checkBoxCondensateGasSettings.Enabled = true;
                }
                else
                {
                    checkBoxCondensateGasSettings.Enabled = false;
                }
            }

            this.isLoading = false;
        }

        /// <summary>
        /// Disabling turns off every settings input. Enabling reapplies the same chain rules from
        /// the current model, so a model must be set before enableFields(true).
        /// </summary>
        public void enableFields(bool enable){

            this.RdNM_AREANETPAY.Enabled = (enable);
            this.RdNM_GRV.Enabled = (enable);
            this.checkBoxOilSettings.Enabled = (enable);
            this.checkBoxGasSettings.Enabled = (enable);

            this.textBoxIterations.Enabled = (enable);

            this.numericUpDown1.Enabled = (enable);

            if (enable == false)
            {
                checkBoxCondensateSolutionSettings.Enabled = false;
                checkBoxSolutionGasSettings.Enabled = false;
                checkBoxCondensateGasSettings.Enabled = false;
            }
            else {

                if (model.oil == true)
                {
                    checkBoxSolutionGasSettings.Enabled = true;
                    if (model.solution == true)
                    {
                        checkBoxCondensateSolutionSettings.Enabled = true;
                    }
                    else
                    {
                        checkBoxCondensateSolutionSettings.Enabled = false;
                    }
                }
                else
                {
                    checkBoxCondensateSolutionSettings.Enabled = false;
                    checkBoxSolutionGasSettings.Enabled = false;
                }

                if (model.gas == true)
                {
                    checkBoxCondensateGasSettings.Enabled = true;
                }
                else
                {
                    checkBoxCondensateGasSettings.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Returns the raw text, which may be out of range or not a number; model.iterations keeps
        /// the last accepted value.
        /// </summary>
        public string getIterationsText() {
            return this.textBoxIterations.Text;
        }

        private void textBoxIterations_TextChanged(object sender, EventArgs e)
        {

            if (!isLoading) {
                double number;
                // Parsing as double accepts a fraction: 12000.7 passes the range check and the int
                // cast truncates it to 12000.
                bool result = Double.TryParse(this.textBoxIterations.Text, out number);
                this.labelIterationsMessage.Text = "";
                if (result)
                {

                    // Example: 1500 or 70000 shows the message and returns without touching the
                    // model or raising UpdatedView. The non-numeric branch below still raises it.
                    if (number < 2000 || number > 60000)
                    {
                        this.labelIterationsMessage.Text = "Invalid number. Please, choose a number between 2000 and 60000.";
                        return;
                    }

                    this.model.iterations = (int)number;

                }
                else {
                    this.labelIterationsMessage.Text = "Invalid number. Please, choose a number between 2000 and 60000.";
                }

                this.UpdatedView(this, null);
            }
        }

        private void RdNM_AREANETPAY_CheckedChanged(object sender, EventArgs e)
        {
            if (!isLoading) {
                var radioButton = (RadioButton)sender;
                // RdNM_GRV has no handler of its own. Both buttons share a group box, so selecting
                // GRV unchecks this one, and this handler sets grv to true.
                this.model.grv = (!radioButton.Checked);

                this.UpdatedView(this, null);
            }
        }

        private void checkBoxOilSettings_CheckedChanged(object sender, EventArgs e)
        {

            if (!isLoading)
            {
                var checkBox = (CheckBox)sender;
                this.model.oil = checkBox.Checked;
                if (this.model.oil == true)
                {
                    checkBoxSolutionGasSettings.Enabled = true;
                }
                else
                {
                    checkBoxSolutionGasSettings.Enabled = false;
                    // CheckedChanged fires only on a real change. If the box was checked, its
                    // handler clears solution and then Condensate (Solution Gas). With all three
                    // checked, UpdatedView is raised three times, innermost first.
                    checkBoxSolutionGasSettings.Checked = false;
                }

                this.UpdatedView(this, null);
            }
        }

        private void checkBoxGasSettings_CheckedChanged(object sender, EventArgs e)
        {

            if (!isLoading)
            {
                var checkBox = (CheckBox)sender;
                this.model.gas = checkBox.Checked;
                if (this.model.gas == true)
                {
                    checkBoxCondensateGasSettings.Enabled = true;
                }
                else {
                    checkBoxCondensateGasSettings.Enabled = false;
                    // If the box was checked, its handler sets cond_gas false and raises
                    // UpdatedView before this handler does.
                    checkBoxCondensateGasSettings.Checked = false;
                }

                this.UpdatedView(this, null);
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

            if (!isLoading) {
                this.model.CF = (Convert.ToDouble(this.numericUpDown1.Value));
                this.UpdatedView(this, null);
            }
        }

        private void checkBoxSolutionGasSettings_CheckedChanged(object sender, EventArgs e)
        {

            if (!isLoading)
            {
                var checkBox = (CheckBox)sender;
                this.model.solution = checkBox.Checked;
                if (this.model.solution == true)
                {
                    checkBoxCondensateSolutionSettings.Enabled = true;
                }
                else {
                    checkBoxCondensateSolutionSettings.Enabled = false;
                    checkBoxCondensateSolutionSettings.Checked = false;
                }

                this.UpdatedView(this, null);
            }
        }

        private void checkBoxCondensateSolutionSettings_CheckedChanged(object sender, EventArgs e)
        {

            if (!isLoading)
            {
                var checkBox = (CheckBox)sender;
                this.model.cond_solution = checkBox.Checked;

                this.UpdatedView(this, null);
            }
        }

        private void checkBoxCondensateGasSettings_CheckedChanged(object sender, EventArgs e)
        {

            if (!isLoading)
            {
                var checkBox = (CheckBox)sender;
                this.model.cond_gas = checkBox.Checked;

                this.UpdatedView(this, null);
            }
        }
    }
}
