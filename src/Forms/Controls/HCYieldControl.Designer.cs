namespace HCCalc.Forms.Controls
{
    partial class HCYieldControl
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
            this.tabControlHCYield = new System.Windows.Forms.TabControl();
            this.tabPageProperties = new System.Windows.Forms.TabPage();
            this.tabPageOil = new System.Windows.Forms.TabPage();
            this.tabPageGas = new System.Windows.Forms.TabPage();
            this.labelDistributionProperties = new System.Windows.Forms.Label();
            this.labelP90Properties = new System.Windows.Forms.Label();
            this.labelModeProperties = new System.Windows.Forms.Label();
            this.labelP10Properties = new System.Windows.Forms.Label();
            this.labelCorrelationProperties = new System.Windows.Forms.Label();
            this.labelPorosity = new System.Windows.Forms.Label();
            this.comboBoxTypePorosity = new System.Windows.Forms.ComboBox();
            this.textBoxP90Porosity = new System.Windows.Forms.TextBox();
            this.textBoxModePorosity = new System.Windows.Forms.TextBox();
            this.textBoxP10Porosity = new System.Windows.Forms.TextBox();
            this.labelSaturation = new System.Windows.Forms.Label();
            this.comboBoxTypeSaturation = new System.Windows.Forms.ComboBox();
            this.textBoxP90Saturation = new System.Windows.Forms.TextBox();
            this.textBoxModeSaturation = new System.Windows.Forms.TextBox();
            this.textBoxP10Saturation = new System.Windows.Forms.TextBox();
            this.textBoxCorrelationSaturation = new System.Windows.Forms.TextBox();
            this.labelOilProportion = new System.Windows.Forms.Label();
            this.comboBoxTypeOilProportion = new System.Windows.Forms.ComboBox();
            this.textBoxP90OilProportion = new System.Windows.Forms.TextBox();
            this.textBoxModeOilProportion = new System.Windows.Forms.TextBox();
            this.textBoxP10OilProportion = new System.Windows.Forms.TextBox();
            this.labelSurfaceLoss = new System.Windows.Forms.Label();
            this.comboBoxTypeSurfaceLoss = new System.Windows.Forms.ComboBox();
            this.textBoxP90SurfaceLoss = new System.Windows.Forms.TextBox();
            this.textBoxModeSurfaceLoss = new System.Windows.Forms.TextBox();
            this.textBoxP10SurfaceLoss = new System.Windows.Forms.TextBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.comboBoxUnit = new System.Windows.Forms.ComboBox();
            this.labelDistributionOil = new System.Windows.Forms.Label();
            this.labelP90Oil = new System.Windows.Forms.Label();
            this.labelModeOil = new System.Windows.Forms.Label();
            this.labelP10Oil = new System.Windows.Forms.Label();
            this.labelCorrelationOil = new System.Windows.Forms.Label();
            this.labelRecoveryOil = new System.Windows.Forms.Label();
            this.comboBoxTypeRecoveryOil = new System.Windows.Forms.ComboBox();
            this.textBoxP90RecoveryOil = new System.Windows.Forms.TextBox();
            this.textBoxModeRecoveryOil = new System.Windows.Forms.TextBox();
            this.textBoxP10RecoveryOil = new System.Windows.Forms.TextBox();
            this.textBoxCorrelationRecoveryOil = new System.Windows.Forms.TextBox();
            this.labelFvf = new System.Windows.Forms.Label();
            this.comboBoxTypeFvf = new System.Windows.Forms.ComboBox();
            this.textBoxP90Fvf = new System.Windows.Forms.TextBox();
            this.textBoxModeFvf = new System.Windows.Forms.TextBox();
            this.textBoxP10Fvf = new System.Windows.Forms.TextBox();
            this.buttonFvf = new System.Windows.Forms.Button();
            this.labelSolutionGas = new System.Windows.Forms.Label();
            this.comboBoxTypeSolutionGas = new System.Windows.Forms.ComboBox();
            this.textBoxP90SolutionGas = new System.Windows.Forms.TextBox();
            this.textBoxModeSolutionGas = new System.Windows.Forms.TextBox();
            this.textBoxP10SolutionGas = new System.Windows.Forms.TextBox();
            this.labelUnitSolutionGas = new System.Windows.Forms.Label();
            this.labelCondensateSolutionGas = new System.Windows.Forms.Label();
            this.comboBoxTypeCondensateSolutionGas = new System.Windows.Forms.ComboBox();
            this.textBoxP90CondensateSolutionGas = new System.Windows.Forms.TextBox();
            this.textBoxModeCondensateSolutionGas = new System.Windows.Forms.TextBox();
            this.textBoxP10CondensateSolutionGas = new System.Windows.Forms.TextBox();
            this.labelUnitCondensateSolutionGas = new System.Windows.Forms.Label();
            this.pictureBoxOil = new System.Windows.Forms.PictureBox();
            this.labelDistributionGas = new System.Windows.Forms.Label();
            this.labelP90Gas = new System.Windows.Forms.Label();
            this.labelModeGas = new System.Windows.Forms.Label();
            this.labelP10Gas = new System.Windows.Forms.Label();
            this.labelCorrelationGas = new System.Windows.Forms.Label();
            this.labelRecoveryGas = new System.Windows.Forms.Label();
            this.comboBoxTypeRecoveryGas = new System.Windows.Forms.ComboBox();
            this.textBoxP90RecoveryGas = new System.Windows.Forms.TextBox();
            this.textBoxModeRecoveryGas = new System.Windows.Forms.TextBox();
            this.textBoxP10RecoveryGas = new System.Windows.Forms.TextBox();
            this.textBoxCorrelationRecoveryGas = new System.Windows.Forms.TextBox();
            this.labelGer = new System.Windows.Forms.Label();
            this.comboBoxTypeGer = new System.Windows.Forms.ComboBox();
            this.textBoxP90Ger = new System.Windows.Forms.TextBox();
            this.textBoxModeGer = new System.Windows.Forms.TextBox();
            this.textBoxP10Ger = new System.Windows.Forms.TextBox();
            this.buttonGer = new System.Windows.Forms.Button();
            this.labelCondensateGas = new System.Windows.Forms.Label();
            this.comboBoxTypeCondensateGas = new System.Windows.Forms.ComboBox();
            this.textBoxP90CondensateGas = new System.Windows.Forms.TextBox();
            this.textBoxModeCondensateGas = new System.Windows.Forms.TextBox();
            this.textBoxP10CondensateGas = new System.Windows.Forms.TextBox();
            this.labelUnitCondensateGas = new System.Windows.Forms.Label();
            this.pictureBoxGas = new System.Windows.Forms.PictureBox();
            this.tabControlHCYield.SuspendLayout();
            this.tabPageProperties.SuspendLayout();
            this.tabPageOil.SuspendLayout();
            this.tabPageGas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGas)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlHCYield
            // 
            this.tabControlHCYield.Controls.Add(this.tabPageProperties);
            this.tabControlHCYield.Controls.Add(this.tabPageOil);
            this.tabControlHCYield.Controls.Add(this.tabPageGas);
            this.tabControlHCYield.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlHCYield.Location = new System.Drawing.Point(0, 0);
            this.tabControlHCYield.Name = "tabControlHCYield";
            this.tabControlHCYield.SelectedIndex = 0;
            this.tabControlHCYield.Size = new System.Drawing.Size(793, 585);
            this.tabControlHCYield.TabIndex = 0;
            // 
            // tabPageProperties
            // 
            this.tabPageProperties.Controls.Add(this.labelDistributionProperties);
            this.tabPageProperties.Controls.Add(this.labelP90Properties);
            this.tabPageProperties.Controls.Add(this.labelModeProperties);
            this.tabPageProperties.Controls.Add(this.labelP10Properties);
            this.tabPageProperties.Controls.Add(this.labelCorrelationProperties);
            this.tabPageProperties.Controls.Add(this.labelPorosity);
            this.tabPageProperties.Controls.Add(this.comboBoxTypePorosity);
            this.tabPageProperties.Controls.Add(this.textBoxP90Porosity);
            this.tabPageProperties.Controls.Add(this.textBoxModePorosity);
            this.tabPageProperties.Controls.Add(this.textBoxP10Porosity);
            this.tabPageProperties.Controls.Add(this.labelSaturation);
            this.tabPageProperties.Controls.Add(this.comboBoxTypeSaturation);
            this.tabPageProperties.Controls.Add(this.textBoxP90Saturation);
            this.tabPageProperties.Controls.Add(this.textBoxModeSaturation);
            this.tabPageProperties.Controls.Add(this.textBoxP10Saturation);
            this.tabPageProperties.Controls.Add(this.textBoxCorrelationSaturation);
            this.tabPageProperties.Controls.Add(this.labelOilProportion);
            this.tabPageProperties.Controls.Add(this.comboBoxTypeOilProportion);
            this.tabPageProperties.Controls.Add(this.textBoxP90OilProportion);
            this.tabPageProperties.Controls.Add(this.textBoxModeOilProportion);
            this.tabPageProperties.Controls.Add(this.textBoxP10OilProportion);
            this.tabPageProperties.Controls.Add(this.labelSurfaceLoss);
            this.tabPageProperties.Controls.Add(this.comboBoxTypeSurfaceLoss);
            this.tabPageProperties.Controls.Add(this.textBoxP90SurfaceLoss);
            this.tabPageProperties.Controls.Add(this.textBoxModeSurfaceLoss);
            this.tabPageProperties.Controls.Add(this.textBoxP10SurfaceLoss);
            this.tabPageProperties.Controls.Add(this.labelUnit);
            this.tabPageProperties.Controls.Add(this.comboBoxUnit);
            this.tabPageProperties.Location = new System.Drawing.Point(4, 22);
            this.tabPageProperties.Name = "tabPageProperties";
            this.tabPageProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProperties.Size = new System.Drawing.Size(785, 559);
            this.tabPageProperties.TabIndex = 0;
            this.tabPageProperties.Text = "Properties";
            this.tabPageProperties.UseVisualStyleBackColor = true;
            // 
            // tabPageOil
            // 
            this.tabPageOil.Controls.Add(this.labelDistributionOil);
            this.tabPageOil.Controls.Add(this.labelP90Oil);
            this.tabPageOil.Controls.Add(this.labelModeOil);
            this.tabPageOil.Controls.Add(this.labelP10Oil);
            this.tabPageOil.Controls.Add(this.labelCorrelationOil);
            this.tabPageOil.Controls.Add(this.labelRecoveryOil);
            this.tabPageOil.Controls.Add(this.comboBoxTypeRecoveryOil);
            this.tabPageOil.Controls.Add(this.textBoxP90RecoveryOil);
            this.tabPageOil.Controls.Add(this.textBoxModeRecoveryOil);
            this.tabPageOil.Controls.Add(this.textBoxP10RecoveryOil);
            this.tabPageOil.Controls.Add(this.textBoxCorrelationRecoveryOil);
            this.tabPageOil.Controls.Add(this.labelFvf);
            this.tabPageOil.Controls.Add(this.comboBoxTypeFvf);
            this.tabPageOil.Controls.Add(this.textBoxP90Fvf);
            this.tabPageOil.Controls.Add(this.textBoxModeFvf);
            this.tabPageOil.Controls.Add(this.textBoxP10Fvf);
            this.tabPageOil.Controls.Add(this.buttonFvf);
            this.tabPageOil.Controls.Add(this.labelSolutionGas);
            this.tabPageOil.Controls.Add(this.comboBoxTypeSolutionGas);
            this.tabPageOil.Controls.Add(this.textBoxP90SolutionGas);
            this.tabPageOil.Controls.Add(this.textBoxModeSolutionGas);
            this.tabPageOil.Controls.Add(this.textBoxP10SolutionGas);
            this.tabPageOil.Controls.Add(this.labelUnitSolutionGas);
            this.tabPageOil.Controls.Add(this.labelCondensateSolutionGas);
            this.tabPageOil.Controls.Add(this.comboBoxTypeCondensateSolutionGas);
            this.tabPageOil.Controls.Add(this.textBoxP90CondensateSolutionGas);
            this.tabPageOil.Controls.Add(this.textBoxModeCondensateSolutionGas);
            this.tabPageOil.Controls.Add(this.textBoxP10CondensateSolutionGas);
            this.tabPageOil.Controls.Add(this.labelUnitCondensateSolutionGas);
            this.tabPageOil.Controls.Add(this.pictureBoxOil);
            this.tabPageOil.Location = new System.Drawing.Point(4, 22);
            this.tabPageOil.Name = "tabPageOil";
            this.tabPageOil.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOil.Size = new System.Drawing.Size(785, 559);
            this.tabPageOil.TabIndex = 1;
            this.tabPageOil.Text = "Oil";
            this.tabPageOil.UseVisualStyleBackColor = true;
            // 
            // tabPageGas
            // 
            this.tabPageGas.Controls.Add(this.labelDistributionGas);
            this.tabPageGas.Controls.Add(this.labelP90Gas);
            this.tabPageGas.Controls.Add(this.labelModeGas);
            this.tabPageGas.Controls.Add(this.labelP10Gas);
            this.tabPageGas.Controls.Add(this.labelCorrelationGas);
            this.tabPageGas.Controls.Add(this.labelRecoveryGas);
            this.tabPageGas.Controls.Add(this.comboBoxTypeRecoveryGas);
            this.tabPageGas.Controls.Add(this.textBoxP90RecoveryGas);
            this.tabPageGas.Controls.Add(this.textBoxModeRecoveryGas);
            this.tabPageGas.Controls.Add(this.textBoxP10RecoveryGas);
            this.tabPageGas.Controls.Add(this.textBoxCorrelationRecoveryGas);
            this.tabPageGas.Controls.Add(this.labelGer);
            this.tabPageGas.Controls.Add(this.comboBoxTypeGer);
            this.tabPageGas.Controls.Add(this.textBoxP90Ger);
            this.tabPageGas.Controls.Add(this.textBoxModeGer);
            this.tabPageGas.Controls.Add(this.textBoxP10Ger);
            this.tabPageGas.Controls.Add(this.buttonGer);
            this.tabPageGas.Controls.Add(this.labelCondensateGas);
            this.tabPageGas.Controls.Add(this.comboBoxTypeCondensateGas);
            this.tabPageGas.Controls.Add(this.textBoxP90CondensateGas);
            this.tabPageGas.Controls.Add(this.textBoxModeCondensateGas);
            this.tabPageGas.Controls.Add(this.textBoxP10CondensateGas);
            this.tabPageGas.Controls.Add(this.labelUnitCondensateGas);
            this.tabPageGas.Controls.Add(this.pictureBoxGas);
            this.tabPageGas.Location = new System.Drawing.Point(4, 22);
            this.tabPageGas.Name = "tabPageGas";
            this.tabPageGas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGas.Size = new System.Drawing.Size(785, 559);
            this.tabPageGas.TabIndex = 2;
            this.tabPageGas.Text = "Gas";
            this.tabPageGas.UseVisualStyleBackColor = true;
            // 
            // labelDistributionProperties
            // 
            this.labelDistributionProperties.AutoSize = true;
            this.labelDistributionProperties.Location = new System.Drawing.Point(190, 15);
            this.labelDistributionProperties.Name = "labelDistributionProperties";
            this.labelDistributionProperties.Size = new System.Drawing.Size(72, 13);
            this.labelDistributionProperties.TabIndex = 0;
            this.labelDistributionProperties.Text = "Distribution";
            // 
            // labelP90Properties
            // 
            this.labelP90Properties.AutoSize = true;
            this.labelP90Properties.Location = new System.Drawing.Point(300, 15);
            this.labelP90Properties.Name = "labelP90Properties";
            this.labelP90Properties.Size = new System.Drawing.Size(54, 13);
            this.labelP90Properties.TabIndex = 1;
            this.labelP90Properties.Text = "P90 / Min";
            // 
            // labelModeProperties
            // 
            this.labelModeProperties.AutoSize = true;
            this.labelModeProperties.Location = new System.Drawing.Point(390, 15);
            this.labelModeProperties.Name = "labelModeProperties";
            this.labelModeProperties.Size = new System.Drawing.Size(24, 13);
            this.labelModeProperties.TabIndex = 2;
            this.labelModeProperties.Text = "Mode";
            // 
            // labelP10Properties
            // 
            this.labelP10Properties.AutoSize = true;
            this.labelP10Properties.Location = new System.Drawing.Point(480, 15);
            this.labelP10Properties.Name = "labelP10Properties";
            this.labelP10Properties.Size = new System.Drawing.Size(54, 13);
            this.labelP10Properties.TabIndex = 3;
            this.labelP10Properties.Text = "P10 / Max";
            // 
            // labelCorrelationProperties
            // 
            this.labelCorrelationProperties.AutoSize = true;
            this.labelCorrelationProperties.Location = new System.Drawing.Point(570, 15);
            this.labelCorrelationProperties.Name = "labelCorrelationProperties";
            this.labelCorrelationProperties.Size = new System.Drawing.Size(66, 13);
            this.labelCorrelationProperties.TabIndex = 4;
            this.labelCorrelationProperties.Text = "Correlation";
            // 
            // labelPorosity
            // 
            this.labelPorosity.AutoSize = true;
            this.labelPorosity.Location = new System.Drawing.Point(12, 41);
            this.labelPorosity.Name = "labelPorosity";
            this.labelPorosity.Size = new System.Drawing.Size(72, 13);
            this.labelPorosity.TabIndex = 5;
            this.labelPorosity.Tag = "Porosity";
            this.labelPorosity.Text = "Porosity (%)";
            // 
            // comboBoxTypePorosity
            // 
            this.comboBoxTypePorosity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypePorosity.FormattingEnabled = true;
            this.comboBoxTypePorosity.Location = new System.Drawing.Point(190, 38);
            this.comboBoxTypePorosity.Name = "comboBoxTypePorosity";
            this.comboBoxTypePorosity.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypePorosity.TabIndex = 6;
            this.comboBoxTypePorosity.Tag = "typePorosity";
            // 
            // textBoxP90Porosity
            // 
            this.textBoxP90Porosity.Location = new System.Drawing.Point(300, 38);
            this.textBoxP90Porosity.Name = "textBoxP90Porosity";
            this.textBoxP90Porosity.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90Porosity.TabIndex = 7;
            this.textBoxP90Porosity.Tag = "p90Porosity";
            // 
            // textBoxModePorosity
            // 
            this.textBoxModePorosity.Location = new System.Drawing.Point(390, 38);
            this.textBoxModePorosity.Name = "textBoxModePorosity";
            this.textBoxModePorosity.Size = new System.Drawing.Size(80, 20);
            this.textBoxModePorosity.TabIndex = 8;
            this.textBoxModePorosity.Tag = "ModePorosity";
            // 
            // textBoxP10Porosity
            // 
            this.textBoxP10Porosity.Location = new System.Drawing.Point(480, 38);
            this.textBoxP10Porosity.Name = "textBoxP10Porosity";
            this.textBoxP10Porosity.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10Porosity.TabIndex = 9;
            this.textBoxP10Porosity.Tag = "p10Porosity";
            // 
            // labelSaturation
            // 
            this.labelSaturation.AutoSize = true;
            this.labelSaturation.Location = new System.Drawing.Point(12, 71);
            this.labelSaturation.Name = "labelSaturation";
            this.labelSaturation.Size = new System.Drawing.Size(84, 13);
            this.labelSaturation.TabIndex = 10;
            this.labelSaturation.Tag = "Saturation";
            this.labelSaturation.Text = "Saturation (%)";
            // 
            // comboBoxTypeSaturation
            // 
            this.comboBoxTypeSaturation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeSaturation.FormattingEnabled = true;
            this.comboBoxTypeSaturation.Location = new System.Drawing.Point(190, 68);
            this.comboBoxTypeSaturation.Name = "comboBoxTypeSaturation";
            this.comboBoxTypeSaturation.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypeSaturation.TabIndex = 11;
            this.comboBoxTypeSaturation.Tag = "typeSaturation";
            // 
            // textBoxP90Saturation
            // 
            this.textBoxP90Saturation.Location = new System.Drawing.Point(300, 68);
            this.textBoxP90Saturation.Name = "textBoxP90Saturation";
            this.textBoxP90Saturation.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90Saturation.TabIndex = 12;
            this.textBoxP90Saturation.Tag = "p90Saturation";
            // 
            // textBoxModeSaturation
            // 
            this.textBoxModeSaturation.Location = new System.Drawing.Point(390, 68);
            this.textBoxModeSaturation.Name = "textBoxModeSaturation";
            this.textBoxModeSaturation.Size = new System.Drawing.Size(80, 20);
            this.textBoxModeSaturation.TabIndex = 13;
            this.textBoxModeSaturation.Tag = "ModeSaturation";
            // 
            // textBoxP10Saturation
            // 
            this.textBoxP10Saturation.Location = new System.Drawing.Point(480, 68);
            this.textBoxP10Saturation.Name = "textBoxP10Saturation";
            this.textBoxP10Saturation.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10Saturation.TabIndex = 14;
            this.textBoxP10Saturation.Tag = "p10Saturation";
            // 
            // textBoxCorrelationSaturation
            // 
            this.textBoxCorrelationSaturation.Location = new System.Drawing.Point(570, 68);
            this.textBoxCorrelationSaturation.Name = "textBoxCorrelationSaturation";
            this.textBoxCorrelationSaturation.Size = new System.Drawing.Size(80, 20);
            this.textBoxCorrelationSaturation.TabIndex = 15;
            this.textBoxCorrelationSaturation.Tag = "correlationSaturation";
            // 
            // labelOilProportion
            // 
            this.labelOilProportion.AutoSize = true;
            this.labelOilProportion.Location = new System.Drawing.Point(12, 101);
            this.labelOilProportion.Name = "labelOilProportion";
            this.labelOilProportion.Size = new System.Drawing.Size(108, 13);
            this.labelOilProportion.TabIndex = 16;
            this.labelOilProportion.Tag = "OilProportion";
            this.labelOilProportion.Text = "Oil Proportion (%)";
            // 
            // comboBoxTypeOilProportion
            // 
            this.comboBoxTypeOilProportion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeOilProportion.FormattingEnabled = true;
            this.comboBoxTypeOilProportion.Location = new System.Drawing.Point(190, 98);
            this.comboBoxTypeOilProportion.Name = "comboBoxTypeOilProportion";
            this.comboBoxTypeOilProportion.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypeOilProportion.TabIndex = 17;
            this.comboBoxTypeOilProportion.Tag = "typeOilProportion";
            // 
            // textBoxP90OilProportion
            // 
            this.textBoxP90OilProportion.Location = new System.Drawing.Point(300, 98);
            this.textBoxP90OilProportion.Name = "textBoxP90OilProportion";
            this.textBoxP90OilProportion.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90OilProportion.TabIndex = 18;
            this.textBoxP90OilProportion.Tag = "p90OilProportion";
            // 
            // textBoxModeOilProportion
            // 
            this.textBoxModeOilProportion.Location = new System.Drawing.Point(390, 98);
            this.textBoxModeOilProportion.Name = "textBoxModeOilProportion";
            this.textBoxModeOilProportion.Size = new System.Drawing.Size(80, 20);
            this.textBoxModeOilProportion.TabIndex = 19;
            this.textBoxModeOilProportion.Tag = "ModeOilProportion";
            // 
            // textBoxP10OilProportion
            // 
            this.textBoxP10OilProportion.Location = new System.Drawing.Point(480, 98);
            this.textBoxP10OilProportion.Name = "textBoxP10OilProportion";
            this.textBoxP10OilProportion.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10OilProportion.TabIndex = 20;
            this.textBoxP10OilProportion.Tag = "p10OilProportion";
            // 
            // labelSurfaceLoss
            // 
            this.labelSurfaceLoss.AutoSize = true;
            this.labelSurfaceLoss.Location = new System.Drawing.Point(12, 131);
            this.labelSurfaceLoss.Name = "labelSurfaceLoss";
            this.labelSurfaceLoss.Size = new System.Drawing.Size(96, 13);
            this.labelSurfaceLoss.TabIndex = 21;
            this.labelSurfaceLoss.Tag = "SurfaceLoss";
            this.labelSurfaceLoss.Text = "Surface Loss (%)";
            // 
            // comboBoxTypeSurfaceLoss
            // 
            this.comboBoxTypeSurfaceLoss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeSurfaceLoss.FormattingEnabled = true;
            this.comboBoxTypeSurfaceLoss.Location = new System.Drawing.Point(190, 128);
            this.comboBoxTypeSurfaceLoss.Name = "comboBoxTypeSurfaceLoss";
            this.comboBoxTypeSurfaceLoss.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypeSurfaceLoss.TabIndex = 22;
            this.comboBoxTypeSurfaceLoss.Tag = "typeSurfaceLoss";
            // 
            // textBoxP90SurfaceLoss
            // 
            this.textBoxP90SurfaceLoss.Location = new System.Drawing.Point(300, 128);
            this.textBoxP90SurfaceLoss.Name = "textBoxP90SurfaceLoss";
            this.textBoxP90SurfaceLoss.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90SurfaceLoss.TabIndex = 23;
            this.textBoxP90SurfaceLoss.Tag = "p90SurfaceLoss";
            // 
            // textBoxModeSurfaceLoss
            // 
            this.textBoxModeSurfaceLoss.Location = new System.Drawing.Point(390, 128);
            this.textBoxModeSurfaceLoss.Name = "textBoxModeSurfaceLoss";
            this.textBoxModeSurfaceLoss.Size = new System.Drawing.Size(80, 20);
            this.textBoxModeSurfaceLoss.TabIndex = 24;
            this.textBoxModeSurfaceLoss.Tag = "ModeSurfaceLoss";
            // 
            // textBoxP10SurfaceLoss
            // 
            this.textBoxP10SurfaceLoss.Location = new System.Drawing.Point(480, 128);
            this.textBoxP10SurfaceLoss.Name = "textBoxP10SurfaceLoss";
            this.textBoxP10SurfaceLoss.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10SurfaceLoss.TabIndex = 25;
            this.textBoxP10SurfaceLoss.Tag = "p10SurfaceLoss";
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(12, 161);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(60, 13);
            this.labelUnit.TabIndex = 26;
            this.labelUnit.Text = "Yield Unit";
            // 
            // comboBoxUnit
            // 
            this.comboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnit.FormattingEnabled = true;
            this.comboBoxUnit.Location = new System.Drawing.Point(190, 158);
            this.comboBoxUnit.Name = "comboBoxUnit";
            this.comboBoxUnit.Size = new System.Drawing.Size(190, 21);
            this.comboBoxUnit.TabIndex = 27;
            this.comboBoxUnit.Tag = "unit";
            // 
            // labelDistributionOil
            // 
            this.labelDistributionOil.AutoSize = true;
            this.labelDistributionOil.Location = new System.Drawing.Point(190, 15);
            this.labelDistributionOil.Name = "labelDistributionOil";
            this.labelDistributionOil.Size = new System.Drawing.Size(72, 13);
            this.labelDistributionOil.TabIndex = 0;
            this.labelDistributionOil.Text = "Distribution";
            // 
            // labelP90Oil
            // 
            this.labelP90Oil.AutoSize = true;
            this.labelP90Oil.Location = new System.Drawing.Point(300, 15);
            this.labelP90Oil.Name = "labelP90Oil";
            this.labelP90Oil.Size = new System.Drawing.Size(54, 13);
            this.labelP90Oil.TabIndex = 1;
            this.labelP90Oil.Text = "P90 / Min";
            // 
            // labelModeOil
            // 
            this.labelModeOil.AutoSize = true;
            this.labelModeOil.Location = new System.Drawing.Point(390, 15);
            this.labelModeOil.Name = "labelModeOil";
            this.labelModeOil.Size = new System.Drawing.Size(24, 13);
            this.labelModeOil.TabIndex = 2;
            this.labelModeOil.Text = "Mode";
            // 
            // labelP10Oil
            // 
            this.labelP10Oil.AutoSize = true;
            this.labelP10Oil.Location = new System.Drawing.Point(480, 15);
            this.labelP10Oil.Name = "labelP10Oil";
            this.labelP10Oil.Size = new System.Drawing.Size(54, 13);
            this.labelP10Oil.TabIndex = 3;
            this.labelP10Oil.Text = "P10 / Max";
            // 
            // labelCorrelationOil
            // 
            this.labelCorrelationOil.AutoSize = true;
            this.labelCorrelationOil.Location = new System.Drawing.Point(570, 15);
            this.labelCorrelationOil.Name = "labelCorrelationOil";
            this.labelCorrelationOil.Size = new System.Drawing.Size(66, 13);
            this.labelCorrelationOil.TabIndex = 4;
            this.labelCorrelationOil.Text = "Correlation";
            // 
            // labelRecoveryOil
            // 
            this.labelRecoveryOil.AutoSize = true;
            this.labelRecoveryOil.Location = new System.Drawing.Point(12, 41);
            this.labelRecoveryOil.Name = "labelRecoveryOil";
            this.labelRecoveryOil.Size = new System.Drawing.Size(96, 13);
            this.labelRecoveryOil.TabIndex = 5;
            this.labelRecoveryOil.Tag = "RecoveryOil";
            this.labelRecoveryOil.Text = "Recovery Oil (%)";
            // 
            // comboBoxTypeRecoveryOil
            // 
            this.comboBoxTypeRecoveryOil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeRecoveryOil.FormattingEnabled = true;
            this.comboBoxTypeRecoveryOil.Location = new System.Drawing.Point(190, 38);
            this.comboBoxTypeRecoveryOil.Name = "comboBoxTypeRecoveryOil";
            this.comboBoxTypeRecoveryOil.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypeRecoveryOil.TabIndex = 6;
            this.comboBoxTypeRecoveryOil.Tag = "typeRecoveryOil";
            // 
            // textBoxP90RecoveryOil
            // 
            this.textBoxP90RecoveryOil.Location = new System.Drawing.Point(300, 38);
            this.textBoxP90RecoveryOil.Name = "textBoxP90RecoveryOil";
            this.textBoxP90RecoveryOil.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90RecoveryOil.TabIndex = 7;
            this.textBoxP90RecoveryOil.Tag = "p90RecoveryOil";
            // 
            // textBoxModeRecoveryOil
            // 
            this.textBoxModeRecoveryOil.Location = new System.Drawing.Point(390, 38);
            this.textBoxModeRecoveryOil.Name = "textBoxModeRecoveryOil";
            this.textBoxModeRecoveryOil.Size = new System.Drawing.Size(80, 20);
            this.textBoxModeRecoveryOil.TabIndex = 8;
            this.textBoxModeRecoveryOil.Tag = "ModeRecoveryOil";
            // 
            // textBoxP10RecoveryOil
            // 
            this.textBoxP10RecoveryOil.Location = new System.Drawing.Point(480, 38);
            this.textBoxP10RecoveryOil.Name = "textBoxP10RecoveryOil";
            this.textBoxP10RecoveryOil.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10RecoveryOil.TabIndex = 9;
            this.textBoxP10RecoveryOil.Tag = "p10RecoveryOil";
            // 
            // textBoxCorrelationRecoveryOil
            // 
            this.textBoxCorrelationRecoveryOil.Location = new System.Drawing.Point(570, 38);
            this.textBoxCorrelationRecoveryOil.Name = "textBoxCorrelationRecoveryOil";
            this.textBoxCorrelationRecoveryOil.Size = new System.Drawing.Size(80, 20);
            this.textBoxCorrelationRecoveryOil.TabIndex = 10;
            this.textBoxCorrelationRecoveryOil.Tag = "correlationRecoveryOil";
            // 
            // labelFvf
            // 
            this.labelFvf.AutoSize = true;
            this.labelFvf.Location = new System.Drawing.Point(12, 71);
            this.labelFvf.Name = "labelFvf";
            this.labelFvf.Size = new System.Drawing.Size(18, 13);
            this.labelFvf.TabIndex = 11;
            this.labelFvf.Tag = "Fvf";
            this.labelFvf.Text = "FVF";
            // 
            // comboBoxTypeFvf
            // 
            this.comboBoxTypeFvf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeFvf.FormattingEnabled = true;
            this.comboBoxTypeFvf.Location = new System.Drawing.Point(190, 68);
            this.comboBoxTypeFvf.Name = "comboBoxTypeFvf";
            this.comboBoxTypeFvf.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypeFvf.TabIndex = 12;
            this.comboBoxTypeFvf.Tag = "typeFvf";
            // 
            // textBoxP90Fvf
            // 
            this.textBoxP90Fvf.Location = new System.Drawing.Point(300, 68);
            this.textBoxP90Fvf.Name = "textBoxP90Fvf";
            this.textBoxP90Fvf.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90Fvf.TabIndex = 13;
            this.textBoxP90Fvf.Tag = "p90Fvf";
            // 
            // textBoxModeFvf
            // 
            this.textBoxModeFvf.Location = new System.Drawing.Point(390, 68);
            this.textBoxModeFvf.Name = "textBoxModeFvf";
            this.textBoxModeFvf.Size = new System.Drawing.Size(80, 20);
            this.textBoxModeFvf.TabIndex = 14;
            this.textBoxModeFvf.Tag = "ModeFvf";
            // 
            // textBoxP10Fvf
            // 
            this.textBoxP10Fvf.Location = new System.Drawing.Point(480, 68);
            this.textBoxP10Fvf.Name = "textBoxP10Fvf";
            this.textBoxP10Fvf.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10Fvf.TabIndex = 15;
            this.textBoxP10Fvf.Tag = "p10Fvf";
            // 
            // buttonFvf
            // 
            this.buttonFvf.Location = new System.Drawing.Point(570, 67);
            this.buttonFvf.Name = "buttonFvf";
            this.buttonFvf.Size = new System.Drawing.Size(80, 23);
            this.buttonFvf.TabIndex = 16;
            this.buttonFvf.Tag = "Fvf";
            this.buttonFvf.Text = "Calculator";
            this.buttonFvf.UseVisualStyleBackColor = true;
            this.buttonFvf.Click += new System.EventHandler(this.buttonFvf_Click);
            // 
            // labelSolutionGas
            // 
            this.labelSolutionGas.AutoSize = true;
            this.labelSolutionGas.Location = new System.Drawing.Point(12, 101);
            this.labelSolutionGas.Name = "labelSolutionGas";
            this.labelSolutionGas.Size = new System.Drawing.Size(72, 13);
            this.labelSolutionGas.TabIndex = 17;
            this.labelSolutionGas.Tag = "SolutionGas";
            this.labelSolutionGas.Text = "Solution Gas";
            // 
            // comboBoxTypeSolutionGas
            // 
            this.comboBoxTypeSolutionGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeSolutionGas.FormattingEnabled = true;
            this.comboBoxTypeSolutionGas.Location = new System.Drawing.Point(190, 98);
            this.comboBoxTypeSolutionGas.Name = "comboBoxTypeSolutionGas";
            this.comboBoxTypeSolutionGas.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypeSolutionGas.TabIndex = 18;
            this.comboBoxTypeSolutionGas.Tag = "typeSolutionGas";
            // 
            // textBoxP90SolutionGas
            // 
            this.textBoxP90SolutionGas.Location = new System.Drawing.Point(300, 98);
            this.textBoxP90SolutionGas.Name = "textBoxP90SolutionGas";
            this.textBoxP90SolutionGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90SolutionGas.TabIndex = 19;
            this.textBoxP90SolutionGas.Tag = "p90SolutionGas";
            // 
            // textBoxModeSolutionGas
            // 
            this.textBoxModeSolutionGas.Location = new System.Drawing.Point(390, 98);
            this.textBoxModeSolutionGas.Name = "textBoxModeSolutionGas";
            this.textBoxModeSolutionGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxModeSolutionGas.TabIndex = 20;
            this.textBoxModeSolutionGas.Tag = "ModeSolutionGas";
            // 
            // textBoxP10SolutionGas
            // 
            this.textBoxP10SolutionGas.Location = new System.Drawing.Point(480, 98);
            this.textBoxP10SolutionGas.Name = "textBoxP10SolutionGas";
            this.textBoxP10SolutionGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10SolutionGas.TabIndex = 21;
            this.textBoxP10SolutionGas.Tag = "p10SolutionGas";
            // 
            // labelUnitSolutionGas
            // 
            this.labelUnitSolutionGas.AutoSize = true;
            this.labelUnitSolutionGas.Location = new System.Drawing.Point(570, 101);
            this.labelUnitSolutionGas.Name = "labelUnitSolutionGas";
            this.labelUnitSolutionGas.Size = new System.Drawing.Size(0, 13);
            this.labelUnitSolutionGas.TabIndex = 22;
            this.labelUnitSolutionGas.Tag = "SolutionGas";
            // 
            // labelCondensateSolutionGas
            // 
            this.labelCondensateSolutionGas.AutoSize = true;
            this.labelCondensateSolutionGas.Location = new System.Drawing.Point(12, 131);
            this.labelCondensateSolutionGas.Name = "labelCondensateSolutionGas";
            this.labelCondensateSolutionGas.Size = new System.Drawing.Size(138, 13);
            this.labelCondensateSolutionGas.TabIndex = 23;
            this.labelCondensateSolutionGas.Tag = "CondensateSolutionGas";
            this.labelCondensateSolutionGas.Text = "Condensate Solution Gas";
            // 
            // comboBoxTypeCondensateSolutionGas
            // 
            this.comboBoxTypeCondensateSolutionGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeCondensateSolutionGas.FormattingEnabled = true;
            this.comboBoxTypeCondensateSolutionGas.Location = new System.Drawing.Point(190, 128);
            this.comboBoxTypeCondensateSolutionGas.Name = "comboBoxTypeCondensateSolutionGas";
            this.comboBoxTypeCondensateSolutionGas.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypeCondensateSolutionGas.TabIndex = 24;
            this.comboBoxTypeCondensateSolutionGas.Tag = "typeCondensateSolutionGas";
            // 
            // textBoxP90CondensateSolutionGas
            // 
            this.textBoxP90CondensateSolutionGas.Location = new System.Drawing.Point(300, 128);
            this.textBoxP90CondensateSolutionGas.Name = "textBoxP90CondensateSolutionGas";
            this.textBoxP90CondensateSolutionGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90CondensateSolutionGas.TabIndex = 25;
            this.textBoxP90CondensateSolutionGas.Tag = "p90CondensateSolutionGas";
            // 
            // textBoxModeCondensateSolutionGas
            // 
            this.textBoxModeCondensateSolutionGas.Location = new System.Drawing.Point(390, 128);
            this.textBoxModeCondensateSolutionGas.Name = "textBoxModeCondensateSolutionGas";
            this.textBoxModeCondensateSolutionGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxModeCondensateSolutionGas.TabIndex = 26;
            this.textBoxModeCondensateSolutionGas.Tag = "ModeCondensateSolutionGas";
            // 
            // textBoxP10CondensateSolutionGas
            // 
            this.textBoxP10CondensateSolutionGas.Location = new System.Drawing.Point(480, 128);
            this.textBoxP10CondensateSolutionGas.Name = "textBoxP10CondensateSolutionGas";
            this.textBoxP10CondensateSolutionGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10CondensateSolutionGas.TabIndex = 27;
            this.textBoxP10CondensateSolutionGas.Tag = "p10CondensateSolutionGas";
            // 
            // labelUnitCondensateSolutionGas
            // 
            this.labelUnitCondensateSolutionGas.AutoSize = true;
            this.labelUnitCondensateSolutionGas.Location = new System.Drawing.Point(570, 131);
            this.labelUnitCondensateSolutionGas.Name = "labelUnitCondensateSolutionGas";
            this.labelUnitCondensateSolutionGas.Size = new System.Drawing.Size(0, 13);
            this.labelUnitCondensateSolutionGas.TabIndex = 28;
            this.labelUnitCondensateSolutionGas.Tag = "CondensateSolutionGas";
            // 
            // pictureBoxOil
            // 
            this.pictureBoxOil.Image = global::HCCalc.Properties.Resources.hcyield_oil;
            this.pictureBoxOil.Location = new System.Drawing.Point(12, 165);
            this.pictureBoxOil.Name = "pictureBoxOil";
            this.pictureBoxOil.Size = new System.Drawing.Size(400, 120);
            this.pictureBoxOil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxOil.TabIndex = 29;
            this.pictureBoxOil.TabStop = false;
            // 
            // labelDistributionGas
            // 
            this.labelDistributionGas.AutoSize = true;
            this.labelDistributionGas.Location = new System.Drawing.Point(190, 15);
            this.labelDistributionGas.Name = "labelDistributionGas";
            this.labelDistributionGas.Size = new System.Drawing.Size(72, 13);
            this.labelDistributionGas.TabIndex = 0;
            this.labelDistributionGas.Text = "Distribution";
            // 
            // labelP90Gas
            // 
            this.labelP90Gas.AutoSize = true;
            this.labelP90Gas.Location = new System.Drawing.Point(300, 15);
            this.labelP90Gas.Name = "labelP90Gas";
            this.labelP90Gas.Size = new System.Drawing.Size(54, 13);
            this.labelP90Gas.TabIndex = 1;
            this.labelP90Gas.Text = "P90 / Min";
            // 
            // labelModeGas
            // 
            this.labelModeGas.AutoSize = true;
            this.labelModeGas.Location = new System.Drawing.Point(390, 15);
            this.labelModeGas.Name = "labelModeGas";
            this.labelModeGas.Size = new System.Drawing.Size(24, 13);
            this.labelModeGas.TabIndex = 2;
            this.labelModeGas.Text = "Mode";
            // 
            // labelP10Gas
            // 
            this.labelP10Gas.AutoSize = true;
            this.labelP10Gas.Location = new System.Drawing.Point(480, 15);
            this.labelP10Gas.Name = "labelP10Gas";
            this.labelP10Gas.Size = new System.Drawing.Size(54, 13);
            this.labelP10Gas.TabIndex = 3;
            this.labelP10Gas.Text = "P10 / Max";
            // 
            // labelCorrelationGas
            // 
            this.labelCorrelationGas.AutoSize = true;
            this.labelCorrelationGas.Location = new System.Drawing.Point(570, 15);
            this.labelCorrelationGas.Name = "labelCorrelationGas";
            this.labelCorrelationGas.Size = new System.Drawing.Size(66, 13);
            this.labelCorrelationGas.TabIndex = 4;
            this.labelCorrelationGas.Text = "Correlation";
            // 
            // labelRecoveryGas
            // 
            this.labelRecoveryGas.AutoSize = true;
            this.labelRecoveryGas.Location = new System.Drawing.Point(12, 41);
            this.labelRecoveryGas.Name = "labelRecoveryGas";
            this.labelRecoveryGas.Size = new System.Drawing.Size(96, 13);
            this.labelRecoveryGas.TabIndex = 5;
            this.labelRecoveryGas.Tag = "RecoveryGas";
            this.labelRecoveryGas.Text = "Recovery Gas (%)";
            // 
            // comboBoxTypeRecoveryGas
            // 
            this.comboBoxTypeRecoveryGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeRecoveryGas.FormattingEnabled = true;
            this.comboBoxTypeRecoveryGas.Location = new System.Drawing.Point(190, 38);
            this.comboBoxTypeRecoveryGas.Name = "comboBoxTypeRecoveryGas";
            this.comboBoxTypeRecoveryGas.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypeRecoveryGas.TabIndex = 6;
            this.comboBoxTypeRecoveryGas.Tag = "typeRecoveryGas";
            // 
            // textBoxP90RecoveryGas
            // 
            this.textBoxP90RecoveryGas.Location = new System.Drawing.Point(300, 38);
            this.textBoxP90RecoveryGas.Name = "textBoxP90RecoveryGas";
            this.textBoxP90RecoveryGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90RecoveryGas.TabIndex = 7;
            this.textBoxP90RecoveryGas.Tag = "p90RecoveryGas";
            // 
            // textBoxModeRecoveryGas
            // 
            this.textBoxModeRecoveryGas.Location = new System.Drawing.Point(390, 38);
            this.textBoxModeRecoveryGas.Name = "textBoxModeRecoveryGas";
            this.textBoxModeRecoveryGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxModeRecoveryGas.TabIndex = 8;
            this.textBoxModeRecoveryGas.Tag = "ModeRecoveryGas";
            // 
            // textBoxP10RecoveryGas
            // 
            this.textBoxP10RecoveryGas.Location = new System.Drawing.Point(480, 38);
            this.textBoxP10RecoveryGas.Name = "textBoxP10RecoveryGas";
            this.textBoxP10RecoveryGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10RecoveryGas.TabIndex = 9;
            this.textBoxP10RecoveryGas.Tag = "p10RecoveryGas";
            // 
            // textBoxCorrelationRecoveryGas
            // 
            this.textBoxCorrelationRecoveryGas.Location = new System.Drawing.Point(570, 38);
            this.textBoxCorrelationRecoveryGas.Name = "textBoxCorrelationRecoveryGas";
            this.textBoxCorrelationRecoveryGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxCorrelationRecoveryGas.TabIndex = 10;
            this.textBoxCorrelationRecoveryGas.Tag = "correlationRecoveryGas";
            // 
            // labelGer
            // 
            this.labelGer.AutoSize = true;
            this.labelGer.Location = new System.Drawing.Point(12, 71);
            this.labelGer.Name = "labelGer";
            this.labelGer.Size = new System.Drawing.Size(18, 13);
            this.labelGer.TabIndex = 11;
            this.labelGer.Tag = "Ger";
            this.labelGer.Text = "GER";
            // 
            // comboBoxTypeGer
            // 
            this.comboBoxTypeGer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeGer.FormattingEnabled = true;
            this.comboBoxTypeGer.Location = new System.Drawing.Point(190, 68);
            this.comboBoxTypeGer.Name = "comboBoxTypeGer";
            this.comboBoxTypeGer.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypeGer.TabIndex = 12;
            this.comboBoxTypeGer.Tag = "typeGer";
            // 
            // textBoxP90Ger
            // 
            this.textBoxP90Ger.Location = new System.Drawing.Point(300, 68);
            this.textBoxP90Ger.Name = "textBoxP90Ger";
            this.textBoxP90Ger.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90Ger.TabIndex = 13;
            this.textBoxP90Ger.Tag = "p90Ger";
            // 
            // textBoxModeGer
            // 
            this.textBoxModeGer.Location = new System.Drawing.Point(390, 68);
            this.textBoxModeGer.Name = "textBoxModeGer";
            this.textBoxModeGer.Size = new System.Drawing.Size(80, 20);
            this.textBoxModeGer.TabIndex = 14;
            this.textBoxModeGer.Tag = "ModeGer";
            // 
            // textBoxP10Ger
            // 
            this.textBoxP10Ger.Location = new System.Drawing.Point(480, 68);
            this.textBoxP10Ger.Name = "textBoxP10Ger";
            this.textBoxP10Ger.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10Ger.TabIndex = 15;
            this.textBoxP10Ger.Tag = "p10Ger";
            // 
            // buttonGer
            // 
            this.buttonGer.Location = new System.Drawing.Point(570, 67);
            this.buttonGer.Name = "buttonGer";
            this.buttonGer.Size = new System.Drawing.Size(80, 23);
            this.buttonGer.TabIndex = 16;
            this.buttonGer.Tag = "Ger";
            this.buttonGer.Text = "Calculator";
            this.buttonGer.UseVisualStyleBackColor = true;
            this.buttonGer.Click += new System.EventHandler(this.buttonGer_Click);
            // 
            // labelCondensateGas
            // 
            this.labelCondensateGas.AutoSize = true;
            this.labelCondensateGas.Location = new System.Drawing.Point(12, 101);
            this.labelCondensateGas.Name = "labelCondensateGas";
            this.labelCondensateGas.Size = new System.Drawing.Size(84, 13);
            this.labelCondensateGas.TabIndex = 17;
            this.labelCondensateGas.Tag = "CondensateGas";
            this.labelCondensateGas.Text = "Condensate Gas";
            // 
            // comboBoxTypeCondensateGas
            // 
            this.comboBoxTypeCondensateGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeCondensateGas.FormattingEnabled = true;
            this.comboBoxTypeCondensateGas.Location = new System.Drawing.Point(190, 98);
            this.comboBoxTypeCondensateGas.Name = "comboBoxTypeCondensateGas";
            this.comboBoxTypeCondensateGas.Size = new System.Drawing.Size(100, 21);
            this.comboBoxTypeCondensateGas.TabIndex = 18;
            this.comboBoxTypeCondensateGas.Tag = "typeCondensateGas";
            // 
            // textBoxP90CondensateGas
            // 
            this.textBoxP90CondensateGas.Location = new System.Drawing.Point(300, 98);
            this.textBoxP90CondensateGas.Name = "textBoxP90CondensateGas";
            this.textBoxP90CondensateGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxP90CondensateGas.TabIndex = 19;
            this.textBoxP90CondensateGas.Tag = "p90CondensateGas";
            // 
            // textBoxModeCondensateGas
            // 
            this.textBoxModeCondensateGas.Location = new System.Drawing.Point(390, 98);
            this.textBoxModeCondensateGas.Name = "textBoxModeCondensateGas";
            this.textBoxModeCondensateGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxModeCondensateGas.TabIndex = 20;
            this.textBoxModeCondensateGas.Tag = "ModeCondensateGas";
            // 
            // textBoxP10CondensateGas
            // 
            this.textBoxP10CondensateGas.Location = new System.Drawing.Point(480, 98);
            this.textBoxP10CondensateGas.Name = "textBoxP10CondensateGas";
            this.textBoxP10CondensateGas.Size = new System.Drawing.Size(80, 20);
            this.textBoxP10CondensateGas.TabIndex = 21;
            this.textBoxP10CondensateGas.Tag = "p10CondensateGas";
            // 
            // labelUnitCondensateGas
            // 
            this.labelUnitCondensateGas.AutoSize = true;
            this.labelUnitCondensateGas.Location = new System.Drawing.Point(570, 101);
            this.labelUnitCondensateGas.Name = "labelUnitCondensateGas";
            this.labelUnitCondensateGas.Size = new System.Drawing.Size(0, 13);
            this.labelUnitCondensateGas.TabIndex = 22;
            this.labelUnitCondensateGas.Tag = "CondensateGas";
            // 
            // pictureBoxGas
            // 
            this.pictureBoxGas.Image = global::HCCalc.Properties.Resources.hcyield_gas;
            this.pictureBoxGas.Location = new System.Drawing.Point(12, 135);
            this.pictureBoxGas.Name = "pictureBoxGas";
            this.pictureBoxGas.Size = new System.Drawing.Size(400, 120);
            this.pictureBoxGas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxGas.TabIndex = 23;
            this.pictureBoxGas.TabStop = false;
            // 
            // HCYieldControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlHCYield);
            this.Name = "HCYieldControl";
            this.Size = new System.Drawing.Size(793, 585);
            this.tabControlHCYield.ResumeLayout(false);
            this.tabPageProperties.ResumeLayout(false);
            this.tabPageProperties.PerformLayout();
            this.tabPageOil.ResumeLayout(false);
            this.tabPageOil.PerformLayout();
            this.tabPageGas.ResumeLayout(false);
            this.tabPageGas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGas)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlHCYield;
        private System.Windows.Forms.TabPage tabPageProperties;
        private System.Windows.Forms.TabPage tabPageOil;
        private System.Windows.Forms.TabPage tabPageGas;
        private System.Windows.Forms.Label labelDistributionProperties;
        private System.Windows.Forms.Label labelP90Properties;
        private System.Windows.Forms.Label labelModeProperties;
        private System.Windows.Forms.Label labelP10Properties;
        private System.Windows.Forms.Label labelCorrelationProperties;
        private System.Windows.Forms.Label labelPorosity;
        private System.Windows.Forms.ComboBox comboBoxTypePorosity;
        private System.Windows.Forms.TextBox textBoxP90Porosity;
        private System.Windows.Forms.TextBox textBoxModePorosity;
        private System.Windows.Forms.TextBox textBoxP10Porosity;
        private System.Windows.Forms.Label labelSaturation;
        private System.Windows.Forms.ComboBox comboBoxTypeSaturation;
        private System.Windows.Forms.TextBox textBoxP90Saturation;
        private System.Windows.Forms.TextBox textBoxModeSaturation;
        private System.Windows.Forms.TextBox textBoxP10Saturation;
        private System.Windows.Forms.TextBox textBoxCorrelationSaturation;
        private System.Windows.Forms.Label labelOilProportion;
        private System.Windows.Forms.ComboBox comboBoxTypeOilProportion;
        private System.Windows.Forms.TextBox textBoxP90OilProportion;
        private System.Windows.Forms.TextBox textBoxModeOilProportion;
        private System.Windows.Forms.TextBox textBoxP10OilProportion;
        private System.Windows.Forms.Label labelSurfaceLoss;
        private System.Windows.Forms.ComboBox comboBoxTypeSurfaceLoss;
        private System.Windows.Forms.TextBox textBoxP90SurfaceLoss;
        private System.Windows.Forms.TextBox textBoxModeSurfaceLoss;
        private System.Windows.Forms.TextBox textBoxP10SurfaceLoss;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.ComboBox comboBoxUnit;
        private System.Windows.Forms.Label labelDistributionOil;
        private System.Windows.Forms.Label labelP90Oil;
        private System.Windows.Forms.Label labelModeOil;
        private System.Windows.Forms.Label labelP10Oil;
        private System.Windows.Forms.Label labelCorrelationOil;
        private System.Windows.Forms.Label labelRecoveryOil;
        private System.Windows.Forms.ComboBox comboBoxTypeRecoveryOil;
        private System.Windows.Forms.TextBox textBoxP90RecoveryOil;
        private System.Windows.Forms.TextBox textBoxModeRecoveryOil;
        private System.Windows.Forms.TextBox textBoxP10RecoveryOil;
        private System.Windows.Forms.TextBox textBoxCorrelationRecoveryOil;
        private System.Windows.Forms.Label labelFvf;
        private System.Windows.Forms.ComboBox comboBoxTypeFvf;
        private System.Windows.Forms.TextBox textBoxP90Fvf;
        private System.Windows.Forms.TextBox textBoxModeFvf;
        private System.Windows.Forms.TextBox textBoxP10Fvf;
        private System.Windows.Forms.Button buttonFvf;
        private System.Windows.Forms.Label labelSolutionGas;
        private System.Windows.Forms.ComboBox comboBoxTypeSolutionGas;
        private System.Windows.Forms.TextBox textBoxP90SolutionGas;
        private System.Windows.Forms.TextBox textBoxModeSolutionGas;
        private System.Windows.Forms.TextBox textBoxP10SolutionGas;
        private System.Windows.Forms.Label labelUnitSolutionGas;
        private System.Windows.Forms.Label labelCondensateSolutionGas;
        private System.Windows.Forms.ComboBox comboBoxTypeCondensateSolutionGas;
        private System.Windows.Forms.TextBox textBoxP90CondensateSolutionGas;
        private System.Windows.Forms.TextBox textBoxModeCondensateSolutionGas;
        private System.Windows.Forms.TextBox textBoxP10CondensateSolutionGas;
        private System.Windows.Forms.Label labelUnitCondensateSolutionGas;
        private System.Windows.Forms.PictureBox pictureBoxOil;
        private System.Windows.Forms.Label labelDistributionGas;
        private System.Windows.Forms.Label labelP90Gas;
        private System.Windows.Forms.Label labelModeGas;
        private System.Windows.Forms.Label labelP10Gas;
        private System.Windows.Forms.Label labelCorrelationGas;
        private System.Windows.Forms.Label labelRecoveryGas;
        private System.Windows.Forms.ComboBox comboBoxTypeRecoveryGas;
        private System.Windows.Forms.TextBox textBoxP90RecoveryGas;
        private System.Windows.Forms.TextBox textBoxModeRecoveryGas;
        private System.Windows.Forms.TextBox textBoxP10RecoveryGas;
        private System.Windows.Forms.TextBox textBoxCorrelationRecoveryGas;
        private System.Windows.Forms.Label labelGer;
        private System.Windows.Forms.ComboBox comboBoxTypeGer;
        private System.Windows.Forms.TextBox textBoxP90Ger;
        private System.Windows.Forms.TextBox textBoxModeGer;
        private System.Windows.Forms.TextBox textBoxP10Ger;
        private System.Windows.Forms.Button buttonGer;
        private System.Windows.Forms.Label labelCondensateGas;
        private System.Windows.Forms.ComboBox comboBoxTypeCondensateGas;
        private System.Windows.Forms.TextBox textBoxP90CondensateGas;
        private System.Windows.Forms.TextBox textBoxModeCondensateGas;
        private System.Windows.Forms.TextBox textBoxP10CondensateGas;
        private System.Windows.Forms.Label labelUnitCondensateGas;
        private System.Windows.Forms.PictureBox pictureBoxGas;
    }
}
