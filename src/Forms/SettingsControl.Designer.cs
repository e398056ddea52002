namespace HCCalc.Forms
{
    partial class SettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.labelIterationsMessage = new System.Windows.Forms.Label();
            this.groupBoxYieldSettings = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxCondensateGasSettings = new System.Windows.Forms.CheckBox();
            this.checkBoxCondensateSolutionSettings = new System.Windows.Forms.CheckBox();
            this.checkBoxSolutionGasSettings = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBoxGasSettings = new System.Windows.Forms.CheckBox();
            this.checkBoxOilSettings = new System.Windows.Forms.CheckBox();
            this.textBoxIterations = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxRVSettings = new System.Windows.Forms.GroupBox();
            this.RdNM_GRV = new System.Windows.Forms.RadioButton();
            this.RdNM_AREANETPAY = new System.Windows.Forms.RadioButton();
            this.groupBoxSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBoxYieldSettings.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBoxRVSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSettings.Controls.Add(this.label2);
            this.groupBoxSettings.Controls.Add(this.numericUpDown1);
            this.groupBoxSettings.Controls.Add(this.label1);
            this.groupBoxSettings.Controls.Add(this.labelIterationsMessage);
            this.groupBoxSettings.Controls.Add(this.groupBoxYieldSettings);
            this.groupBoxSettings.Controls.Add(this.textBoxIterations);
            this.groupBoxSettings.Controls.Add(this.label11);
            this.groupBoxSettings.Controls.Add(this.groupBoxRVSettings);
            this.groupBoxSettings.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(569, 311);
            this.groupBoxSettings.TabIndex = 1;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Simulation Settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 55);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label2.Size = new System.Drawing.Size(189, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "* Used for Calculation of Oil Equivalent";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(106, 57);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(94, 20);
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 55);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label1.Size = new System.Drawing.Size(91, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = " Conversion Ratio";
            // 
            // labelIterationsMessage
            // 
            this.labelIterationsMessage.AutoSize = true;
            this.labelIterationsMessage.Location = new System.Drawing.Point(206, 34);
            this.labelIterationsMessage.Name = "labelIterationsMessage";
            this.labelIterationsMessage.Size = new System.Drawing.Size(0, 13);
            this.labelIterationsMessage.TabIndex = 5;
            // 
            // groupBoxYieldSettings
            // 
            this.groupBoxYieldSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxYieldSettings.Controls.Add(this.groupBox1);
            this.groupBoxYieldSettings.Controls.Add(this.groupBox9);
            this.groupBoxYieldSettings.Location = new System.Drawing.Point(6, 156);
            this.groupBoxYieldSettings.Name = "groupBoxYieldSettings";
            this.groupBoxYieldSettings.Size = new System.Drawing.Size(557, 113);
            this.groupBoxYieldSettings.TabIndex = 4;
            this.groupBoxYieldSettings.TabStop = false;
            this.groupBoxYieldSettings.Text = "HC Yield Properties";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxCondensateGasSettings);
            this.groupBox1.Controls.Add(this.checkBoxCondensateSolutionSettings);
            this.groupBox1.Controls.Add(this.checkBoxSolutionGasSettings);
            this.groupBox1.Location = new System.Drawing.Point(121, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(271, 73);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Secondary Products";
            // 
            // checkBoxCondensateGasSettings
            // 
            this.checkBoxCondensateGasSettings.AutoSize = true;
            this.checkBoxCondensateGasSettings.Location = new System.Drawing.Point(7, 45);
            this.checkBoxCondensateGasSettings.Name = "checkBoxCondensateGasSettings";
            this.checkBoxCondensateGasSettings.Size = new System.Drawing.Size(111, 17);
            this.checkBoxCondensateGasSettings.TabIndex = 2;
            this.checkBoxCondensateGasSettings.Text = "Condensate (Gas)";
            this.checkBoxCondensateGasSettings.UseVisualStyleBackColor = true;
            this.checkBoxCondensateGasSettings.CheckedChanged += new System.EventHandler(this.checkBoxCondensateGasSettings_CheckedChanged);
            // 
            // checkBoxCondensateSolutionSettings
            // 
            this.checkBoxCondensateSolutionSettings.AutoSize = true;
            this.checkBoxCondensateSolutionSettings.Location = new System.Drawing.Point(99, 19);
            this.checkBoxCondensateSolutionSettings.Name = "checkBoxCondensateSolutionSettings";
            this.checkBoxCondensateSolutionSettings.Size = new System.Drawing.Size(152, 17);
            this.checkBoxCondensateSolutionSettings.TabIndex = 1;
            this.checkBoxCondensateSolutionSettings.Text = "Condensate (Solution Gas)";
            this.checkBoxCondensateSolutionSettings.UseVisualStyleBackColor = true;
            this.checkBoxCondensateSolutionSettings.CheckedChanged += new System.EventHandler(this.checkBoxCondensateSolutionSettings_CheckedChanged);
            // 
            // checkBoxSolutionGasSettings
            // 
            this.checkBoxSolutionGasSettings.AutoSize = true;
            this.checkBoxSolutionGasSettings.Location = new System.Drawing.Point(7, 20);
            this.checkBoxSolutionGasSettings.Name = "checkBoxSolutionGasSettings";
            this.checkBoxSolutionGasSettings.Size = new System.Drawing.Size(86, 17);
            this.checkBoxSolutionGasSettings.TabIndex = 0;
            this.checkBoxSolutionGasSettings.Text = "Solution Gas";
            this.checkBoxSolutionGasSettings.UseVisualStyleBackColor = true;
            this.checkBoxSolutionGasSettings.CheckedChanged += new System.EventHandler(this.checkBoxSolutionGasSettings_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBoxGasSettings);
            this.groupBox9.Controls.Add(this.checkBoxOilSettings);
            this.groupBox9.Location = new System.Drawing.Point(6, 18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(108, 75);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Primary Products";
            // 
            // checkBoxGasSettings
            // 
            this.checkBoxGasSettings.AutoSize = true;
            this.checkBoxGasSettings.Location = new System.Drawing.Point(12, 47);
            this.checkBoxGasSettings.Name = "checkBoxGasSettings";
            this.checkBoxGasSettings.Size = new System.Drawing.Size(45, 17);
            this.checkBoxGasSettings.TabIndex = 1;
            this.checkBoxGasSettings.Text = "Gas";
            this.checkBoxGasSettings.UseVisualStyleBackColor = true;
            this.checkBoxGasSettings.CheckedChanged += new System.EventHandler(this.checkBoxGasSettings_CheckedChanged);
            // 
            // checkBoxOilSettings
            // 
            this.checkBoxOilSettings.AutoSize = true;
            this.checkBoxOilSettings.Checked = true;
            this.checkBoxOilSettings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOilSettings.Location = new System.Drawing.Point(12, 24);
            this.checkBoxOilSettings.Name = "checkBoxOilSettings";
            this.checkBoxOilSettings.Size = new System.Drawing.Size(38, 17);
            this.checkBoxOilSettings.TabIndex = 0;
            this.checkBoxOilSettings.Text = "Oil";
            this.checkBoxOilSettings.UseVisualStyleBackColor = true;
            this.checkBoxOilSettings.CheckedChanged += new System.EventHandler(this.checkBoxOilSettings_CheckedChanged);
            // 
            // textBoxIterations
            // 
            this.textBoxIterations.Location = new System.Drawing.Point(106, 31);
            this.textBoxIterations.Name = "textBoxIterations";
            this.textBoxIterations.Size = new System.Drawing.Size(94, 20);
            this.textBoxIterations.TabIndex = 1;
            this.textBoxIterations.Text = "5000";
            this.textBoxIterations.TextChanged += new System.EventHandler(this.textBoxIterations_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(37, 29);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label11.Size = new System.Drawing.Size(63, 17);
            this.label11.TabIndex = 2;
            this.label11.Text = "# Iterations:";
            // 
            // groupBoxRVSettings
            // 
            this.groupBoxRVSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRVSettings.Controls.Add(this.RdNM_GRV);
            this.groupBoxRVSettings.Controls.Add(this.RdNM_AREANETPAY);
            this.groupBoxRVSettings.Location = new System.Drawing.Point(6, 92);
            this.groupBoxRVSettings.Name = "groupBoxRVSettings";
            this.groupBoxRVSettings.Size = new System.Drawing.Size(557, 58);
            this.groupBoxRVSettings.TabIndex = 3;
            this.groupBoxRVSettings.TabStop = false;
            this.groupBoxRVSettings.Text = "Rock Volume Type:";
            // 
            // RdNM_GRV
            // 
            this.RdNM_GRV.AutoSize = true;
            this.RdNM_GRV.Location = new System.Drawing.Point(120, 20);
            this.RdNM_GRV.Name = "RdNM_GRV";
            this.RdNM_GRV.Size = new System.Drawing.Size(48, 17);
            this.RdNM_GRV.TabIndex = 1;
            this.RdNM_GRV.Text = "GRV";
            this.RdNM_GRV.UseVisualStyleBackColor = true;
            // 
            // RdNM_AREANETPAY
            // 
            this.RdNM_AREANETPAY.AutoSize = true;
            this.RdNM_AREANETPAY.Checked = true;
            this.RdNM_AREANETPAY.Location = new System.Drawing.Point(18, 20);
            this.RdNM_AREANETPAY.Name = "RdNM_AREANETPAY";
            this.RdNM_AREANETPAY.Size = new System.Drawing.Size(96, 17);
            this.RdNM_AREANETPAY.TabIndex = 0;
            this.RdNM_AREANETPAY.TabStop = true;
            this.RdNM_AREANETPAY.Text = "Area x Net Pay";
            this.RdNM_AREANETPAY.UseVisualStyleBackColor = true;
            this.RdNM_AREANETPAY.CheckedChanged += new System.EventHandler(this.RdNM_AREANETPAY_CheckedChanged);
            // 
            // SettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSettings);
            this.Name = "SettingsControl";
            this.Size = new System.Drawing.Size(575, 317);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.groupBoxYieldSettings.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBoxRVSettings.ResumeLayout(false);
            this.groupBoxRVSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.Label labelIterationsMessage;
        private System.Windows.Forms.GroupBox groupBoxYieldSettings;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBoxRVSettings;
        private System.Windows.Forms.CheckBox checkBoxGasSettings;
        private System.Windows.Forms.CheckBox checkBoxOilSettings;
        private System.Windows.Forms.TextBox textBoxIterations;
        private System.Windows.Forms.RadioButton RdNM_GRV;
        private System.Windows.Forms.RadioButton RdNM_AREANETPAY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxCondensateGasSettings;
        private System.Windows.Forms.CheckBox checkBoxCondensateSolutionSettings;
        private System.Windows.Forms.CheckBox checkBoxSolutionGasSettings;
        private System.Windows.Forms.Label label2;
    }
}
