namespace HCCalc.Forms.Controls
{
    partial class ProductionCurveControl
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
            this.tabControlFluid = new System.Windows.Forms.TabControl();
            this.tabPageOil = new System.Windows.Forms.TabPage();
            this.groupBoxOil = new System.Windows.Forms.GroupBox();
            this.labelOilStartYear = new System.Windows.Forms.Label();
            this.numericUpDownOilStartYear = new System.Windows.Forms.NumericUpDown();
            this.labelOilPlateauYear = new System.Windows.Forms.Label();
            this.numericUpDownOilPlateauYear = new System.Windows.Forms.NumericUpDown();
            this.labelOilEndYear = new System.Windows.Forms.Label();
            this.numericUpDownOilEndYear = new System.Windows.Forms.NumericUpDown();
            this.labelOilWell = new System.Windows.Forms.Label();
            this.comboBoxOilWell = new System.Windows.Forms.ComboBox();
            this.labelOilWells = new System.Windows.Forms.Label();
            this.numericUpDownOilWells = new System.Windows.Forms.NumericUpDown();
            this.labelOilWellRate = new System.Windows.Forms.Label();
            this.dataGridViewOilRates = new System.Windows.Forms.DataGridView();
            this.columnOilPercentile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOilRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radChartViewOil = new Telerik.WinControls.UI.RadChartView();
            this.groupBoxOilWell = new System.Windows.Forms.GroupBox();
            this.tabPageGas = new System.Windows.Forms.TabPage();
            this.groupBoxGas = new System.Windows.Forms.GroupBox();
            this.labelGasStartYear = new System.Windows.Forms.Label();
            this.numericUpDownGasStartYear = new System.Windows.Forms.NumericUpDown();
            this.labelGasPlateauYear = new System.Windows.Forms.Label();
            this.numericUpDownGasPlateauYear = new System.Windows.Forms.NumericUpDown();
            this.labelGasEndYear = new System.Windows.Forms.Label();
            this.numericUpDownGasEndYear = new System.Windows.Forms.NumericUpDown();
            this.labelGasWell = new System.Windows.Forms.Label();
            this.comboBoxGasWell = new System.Windows.Forms.ComboBox();
            this.dataGridViewGasRates = new System.Windows.Forms.DataGridView();
            this.columnGasPercentile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnGasRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radChartViewGas = new Telerik.WinControls.UI.RadChartView();
            this.groupBoxGasWell = new System.Windows.Forms.GroupBox();
            this.tabControlFluid.SuspendLayout();
            this.tabPageOil.SuspendLayout();
            this.groupBoxOil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOilStartYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOilPlateauYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOilEndYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOilWells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOilRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radChartViewOil)).BeginInit();
            this.tabPageGas.SuspendLayout();
            this.groupBoxGas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGasStartYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGasPlateauYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGasEndYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGasRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radChartViewGas)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlFluid
            // 
            this.tabControlFluid.Controls.Add(this.tabPageOil);
            this.tabControlFluid.Controls.Add(this.tabPageGas);
            this.tabControlFluid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFluid.Location = new System.Drawing.Point(0, 0);
            this.tabControlFluid.Name = "tabControlFluid";
            this.tabControlFluid.SelectedIndex = 0;
            this.tabControlFluid.Size = new System.Drawing.Size(787, 579);
            this.tabControlFluid.TabIndex = 0;
            // 
            // tabPageOil
            // 
            this.tabPageOil.Controls.Add(this.groupBoxOilWell);
            this.tabPageOil.Controls.Add(this.radChartViewOil);
            this.tabPageOil.Controls.Add(this.dataGridViewOilRates);
            this.tabPageOil.Controls.Add(this.groupBoxOil);
            this.tabPageOil.Location = new System.Drawing.Point(4, 22);
            this.tabPageOil.Name = "tabPageOil";
            this.tabPageOil.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOil.Size = new System.Drawing.Size(779, 553);
            this.tabPageOil.TabIndex = 0;
            this.tabPageOil.Text = "Oil";
            this.tabPageOil.UseVisualStyleBackColor = true;
            // 
            // groupBoxOil
            // 
            this.groupBoxOil.Controls.Add(this.labelOilStartYear);
            this.groupBoxOil.Controls.Add(this.numericUpDownOilStartYear);
            this.groupBoxOil.Controls.Add(this.labelOilPlateauYear);
            this.groupBoxOil.Controls.Add(this.numericUpDownOilPlateauYear);
            this.groupBoxOil.Controls.Add(this.labelOilEndYear);
            this.groupBoxOil.Controls.Add(this.numericUpDownOilEndYear);
            this.groupBoxOil.Controls.Add(this.labelOilWell);
            this.groupBoxOil.Controls.Add(this.comboBoxOilWell);
            this.groupBoxOil.Controls.Add(this.labelOilWells);
            this.groupBoxOil.Controls.Add(this.numericUpDownOilWells);
            this.groupBoxOil.Controls.Add(this.labelOilWellRate);
            this.groupBoxOil.Location = new System.Drawing.Point(6, 6);
            this.groupBoxOil.Name = "groupBoxOil";
            this.groupBoxOil.Size = new System.Drawing.Size(250, 185);
            this.groupBoxOil.TabIndex = 0;
            this.groupBoxOil.TabStop = false;
            this.groupBoxOil.Text = "Oil production";
            // 
            // labelOilStartYear
            // 
            this.labelOilStartYear.AutoSize = true;
            this.labelOilStartYear.Location = new System.Drawing.Point(10, 25);
            this.labelOilStartYear.Name = "labelOilStartYear";
            this.labelOilStartYear.Size = new System.Drawing.Size(80, 13);
            this.labelOilStartYear.TabIndex = 0;
            this.labelOilStartYear.Text = "Start year";
            // 
            // numericUpDownOilStartYear
            // 
            this.numericUpDownOilStartYear.Location = new System.Drawing.Point(110, 22);
            this.numericUpDownOilStartYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownOilStartYear.Name = "numericUpDownOilStartYear";
            this.numericUpDownOilStartYear.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownOilStartYear.TabIndex = 1;
            this.numericUpDownOilStartYear.ValueChanged += new System.EventHandler(this.numericUpDownYear_ValueChanged);
            // 
            // labelOilPlateauYear
            // 
            this.labelOilPlateauYear.AutoSize = true;
            this.labelOilPlateauYear.Location = new System.Drawing.Point(10, 51);
            this.labelOilPlateauYear.Name = "labelOilPlateauYear";
            this.labelOilPlateauYear.Size = new System.Drawing.Size(80, 13);
            this.labelOilPlateauYear.TabIndex = 2;
            this.labelOilPlateauYear.Text = "Plateau year";
            // 
            // numericUpDownOilPlateauYear
            // 
            this.numericUpDownOilPlateauYear.Location = new System.Drawing.Point(110, 48);
            this.numericUpDownOilPlateauYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownOilPlateauYear.Name = "numericUpDownOilPlateauYear";
            this.numericUpDownOilPlateauYear.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownOilPlateauYear.TabIndex = 3;
            this.numericUpDownOilPlateauYear.ValueChanged += new System.EventHandler(this.numericUpDownYear_ValueChanged);
            // 
            // labelOilEndYear
            // 
            this.labelOilEndYear.AutoSize = true;
            this.labelOilEndYear.Location = new System.Drawing.Point(10, 77);
            this.labelOilEndYear.Name = "labelOilEndYear";
            this.labelOilEndYear.Size = new System.Drawing.Size(80, 13);
            this.labelOilEndYear.TabIndex = 4;
            this.labelOilEndYear.Text = "End year";
            // 
            // numericUpDownOilEndYear
            // 
            this.numericUpDownOilEndYear.Location = new System.Drawing.Point(110, 74);
            this.numericUpDownOilEndYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownOilEndYear.Name = "numericUpDownOilEndYear";
            this.numericUpDownOilEndYear.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownOilEndYear.TabIndex = 5;
            this.numericUpDownOilEndYear.ValueChanged += new System.EventHandler(this.numericUpDownYear_ValueChanged);
            // 
            // labelOilWell
            // 
            this.labelOilWell.AutoSize = true;
            this.labelOilWell.Location = new System.Drawing.Point(10, 103);
            this.labelOilWell.Name = "labelOilWell";
            this.labelOilWell.Size = new System.Drawing.Size(80, 13);
            this.labelOilWell.TabIndex = 6;
            this.labelOilWell.Text = "Similar well";
            // 
            // comboBoxOilWell
            // 
            this.comboBoxOilWell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOilWell.FormattingEnabled = true;
            this.comboBoxOilWell.Location = new System.Drawing.Point(110, 100);
            this.comboBoxOilWell.Name = "comboBoxOilWell";
            this.comboBoxOilWell.Size = new System.Drawing.Size(130, 21);
            this.comboBoxOilWell.TabIndex = 7;
            this.comboBoxOilWell.SelectedIndexChanged += new System.EventHandler(this.comboBoxWell_SelectedIndexChanged);
            // 
            // labelOilWells
            // 
            this.labelOilWells.AutoSize = true;
            this.labelOilWells.Location = new System.Drawing.Point(10, 129);
            this.labelOilWells.Name = "labelOilWells";
            this.labelOilWells.Size = new System.Drawing.Size(80, 13);
            this.labelOilWells.TabIndex = 8;
            this.labelOilWells.Text = "Number of wells";
            // 
            // numericUpDownOilWells
            // 
            this.numericUpDownOilWells.Location = new System.Drawing.Point(110, 126);
            this.numericUpDownOilWells.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownOilWells.Name = "numericUpDownOilWells";
            this.numericUpDownOilWells.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownOilWells.TabIndex = 9;
            this.numericUpDownOilWells.ValueChanged += new System.EventHandler(this.numericUpDownOilWells_ValueChanged);
            // 
            // labelOilWellRate
            // 
            this.labelOilWellRate.AutoSize = true;
            this.labelOilWellRate.Location = new System.Drawing.Point(10, 155);
            this.labelOilWellRate.Name = "labelOilWellRate";
            this.labelOilWellRate.Size = new System.Drawing.Size(150, 13);
            this.labelOilWellRate.TabIndex = 10;
            this.labelOilWellRate.Text = "Similar well max.: 0 bbl/day";
            // 
            // dataGridViewOilRates
            // 
            this.dataGridViewOilRates.AllowUserToAddRows = false;
            this.dataGridViewOilRates.AllowUserToDeleteRows = false;
            this.dataGridViewOilRates.AllowUserToResizeRows = false;
            this.dataGridViewOilRates.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewOilRates.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewOilRates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOilRates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnOilPercentile,
            this.columnOilRate});
            this.dataGridViewOilRates.Location = new System.Drawing.Point(6, 197);
            this.dataGridViewOilRates.Name = "dataGridViewOilRates";
            this.dataGridViewOilRates.ReadOnly = true;
            this.dataGridViewOilRates.RowHeadersVisible = false;
            this.dataGridViewOilRates.Size = new System.Drawing.Size(250, 135);
            this.dataGridViewOilRates.TabIndex = 1;
            // 
            // columnOilPercentile
            // 
            this.columnOilPercentile.FillWeight = 40F;
            this.columnOilPercentile.HeaderText = "Percentile";
            this.columnOilPercentile.Name = "columnOilPercentile";
            this.columnOilPercentile.ReadOnly = true;
            // 
            // columnOilRate
            // 
            this.columnOilRate.HeaderText = "Maximum rate";
            this.columnOilRate.Name = "columnOilRate";
            this.columnOilRate.ReadOnly = true;
            // 
            // radChartViewOil
            // 
            this.radChartViewOil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radChartViewOil.Location = new System.Drawing.Point(262, 6);
            this.radChartViewOil.Name = "radChartViewOil";
            this.radChartViewOil.ShowLegend = true;
            this.radChartViewOil.ShowTitle = true;
            this.radChartViewOil.Size = new System.Drawing.Size(511, 326);
            this.radChartViewOil.TabIndex = 2;
            this.radChartViewOil.Title = "Oil production profile";
            // 
            // groupBoxOilWell
            // 
            this.groupBoxOilWell.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOilWell.Location = new System.Drawing.Point(6, 338);
            this.groupBoxOilWell.Name = "groupBoxOilWell";
            this.groupBoxOilWell.Size = new System.Drawing.Size(767, 209);
            this.groupBoxOilWell.TabIndex = 3;
            this.groupBoxOilWell.TabStop = false;
            this.groupBoxOilWell.Text = "Similar well production";
            // 
            // tabPageGas
            // 
            this.tabPageGas.Controls.Add(this.groupBoxGasWell);
            this.tabPageGas.Controls.Add(this.radChartViewGas);
            this.tabPageGas.Controls.Add(this.dataGridViewGasRates);
            this.tabPageGas.Controls.Add(this.groupBoxGas);
            this.tabPageGas.Location = new System.Drawing.Point(4, 22);
            this.tabPageGas.Name = "tabPageGas";
            this.tabPageGas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGas.Size = new System.Drawing.Size(779, 553);
            this.tabPageGas.TabIndex = 1;
            this.tabPageGas.Text = "Gas";
            this.tabPageGas.UseVisualStyleBackColor = true;
            // 
            // groupBoxGas
            // 
            this.groupBoxGas.Controls.Add(this.labelGasStartYear);
            this.groupBoxGas.Controls.Add(this.numericUpDownGasStartYear);
            this.groupBoxGas.Controls.Add(this.labelGasPlateauYear);
            this.groupBoxGas.Controls.Add(this.numericUpDownGasPlateauYear);
            this.groupBoxGas.Controls.Add(this.labelGasEndYear);
            this.groupBoxGas.Controls.Add(this.numericUpDownGasEndYear);
            this.groupBoxGas.Controls.Add(this.labelGasWell);
            this.groupBoxGas.Controls.Add(this.comboBoxGasWell);
            this.groupBoxGas.Location = new System.Drawing.Point(6, 6);
            this.groupBoxGas.Name = "groupBoxGas";
            this.groupBoxGas.Size = new System.Drawing.Size(250, 135);
            this.groupBoxGas.TabIndex = 0;
            this.groupBoxGas.TabStop = false;
            this.groupBoxGas.Text = "Gas production";
            // 
            // labelGasStartYear
            // 
            this.labelGasStartYear.AutoSize = true;
            this.labelGasStartYear.Location = new System.Drawing.Point(10, 25);
            this.labelGasStartYear.Name = "labelGasStartYear";
            this.labelGasStartYear.Size = new System.Drawing.Size(80, 13);
            this.labelGasStartYear.TabIndex = 0;
            this.labelGasStartYear.Text = "Start year";
            // 
            // numericUpDownGasStartYear
            // 
            this.numericUpDownGasStartYear.Location = new System.Drawing.Point(110, 22);
            this.numericUpDownGasStartYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownGasStartYear.Name = "numericUpDownGasStartYear";
            this.numericUpDownGasStartYear.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownGasStartYear.TabIndex = 1;
            this.numericUpDownGasStartYear.ValueChanged += new System.EventHandler(this.numericUpDownYear_ValueChanged);
            // 
            // labelGasPlateauYear
            // 
            this.labelGasPlateauYear.AutoSize = true;
            this.labelGasPlateauYear.Location = new System.Drawing.Point(10, 51);
            this.labelGasPlateauYear.Name = "labelGasPlateauYear";
            this.labelGasPlateauYear.Size = new System.Drawing.Size(80, 13);
            this.labelGasPlateauYear.TabIndex = 2;
            this.labelGasPlateauYear.Text = "Plateau year";
            // 
            // numericUpDownGasPlateauYear
            // 
            this.numericUpDownGasPlateauYear.Location = new System.Drawing.Point(110, 48);
            this.numericUpDownGasPlateauYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownGasPlateauYear.Name = "numericUpDownGasPlateauYear";
            this.numericUpDownGasPlateauYear.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownGasPlateauYear.TabIndex = 3;
            this.numericUpDownGasPlateauYear.ValueChanged += new System.EventHandler(this.numericUpDownYear_ValueChanged);
            // 
            // labelGasEndYear
            // 
            this.labelGasEndYear.AutoSize = true;
            this.labelGasEndYear.Location = new System.Drawing.Point(10, 77);
            this.labelGasEndYear.Name = "labelGasEndYear";
            this.labelGasEndYear.Size = new System.Drawing.Size(80, 13);
            this.labelGasEndYear.TabIndex = 4;
            this.labelGasEndYear.Text = "End year";
            // 
            // numericUpDownGasEndYear
            // 
            this.numericUpDownGasEndYear.Location = new System.Drawing.Point(110, 74);
            this.numericUpDownGasEndYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownGasEndYear.Name = "numericUpDownGasEndYear";
            this.numericUpDownGasEndYear.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownGasEndYear.TabIndex = 5;
            this.numericUpDownGasEndYear.ValueChanged += new System.EventHandler(this.numericUpDownYear_ValueChanged);
            // 
            // labelGasWell
            // 
            this.labelGasWell.AutoSize = true;
            this.labelGasWell.Location = new System.Drawing.Point(10, 103);
            this.labelGasWell.Name = "labelGasWell";
            this.labelGasWell.Size = new System.Drawing.Size(80, 13);
            this.labelGasWell.TabIndex = 6;
            this.labelGasWell.Text = "Similar well";
            // 
            // comboBoxGasWell
            // 
            this.comboBoxGasWell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGasWell.FormattingEnabled = true;
            this.comboBoxGasWell.Location = new System.Drawing.Point(110, 100);
            this.comboBoxGasWell.Name = "comboBoxGasWell";
            this.comboBoxGasWell.Size = new System.Drawing.Size(130, 21);
            this.comboBoxGasWell.TabIndex = 7;
            this.comboBoxGasWell.SelectedIndexChanged += new System.EventHandler(this.comboBoxWell_SelectedIndexChanged);
            // 
            // dataGridViewGasRates
            // 
            this.dataGridViewGasRates.AllowUserToAddRows = false;
            this.dataGridViewGasRates.AllowUserToDeleteRows = false;
            this.dataGridViewGasRates.AllowUserToResizeRows = false;
            this.dataGridViewGasRates.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewGasRates.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewGasRates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGasRates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnGasPercentile,
            this.columnGasRate});
            this.dataGridViewGasRates.Location = new System.Drawing.Point(6, 147);
            this.dataGridViewGasRates.Name = "dataGridViewGasRates";
            this.dataGridViewGasRates.ReadOnly = true;
            this.dataGridViewGasRates.RowHeadersVisible = false;
            this.dataGridViewGasRates.Size = new System.Drawing.Size(250, 135);
            this.dataGridViewGasRates.TabIndex = 1;
            // 
            // columnGasPercentile
            // 
            this.columnGasPercentile.FillWeight = 40F;
            this.columnGasPercentile.HeaderText = "Percentile";
            this.columnGasPercentile.Name = "columnGasPercentile";
            this.columnGasPercentile.ReadOnly = true;
            // 
            // columnGasRate
            // 
            this.columnGasRate.HeaderText = "Maximum rate";
            this.columnGasRate.Name = "columnGasRate";
            this.columnGasRate.ReadOnly = true;
            // 
            // radChartViewGas
            // 
            this.radChartViewGas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radChartViewGas.Location = new System.Drawing.Point(262, 6);
            this.radChartViewGas.Name = "radChartViewGas";
            this.radChartViewGas.ShowLegend = true;
            this.radChartViewGas.ShowTitle = true;
            this.radChartViewGas.Size = new System.Drawing.Size(511, 276);
            this.radChartViewGas.TabIndex = 2;
            this.radChartViewGas.Title = "Gas production profile";
            // 
            // groupBoxGasWell
            // 
            this.groupBoxGasWell.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGasWell.Location = new System.Drawing.Point(6, 288);
            this.groupBoxGasWell.Name = "groupBoxGasWell";
            this.groupBoxGasWell.Size = new System.Drawing.Size(767, 259);
            this.groupBoxGasWell.TabIndex = 3;
            this.groupBoxGasWell.TabStop = false;
            this.groupBoxGasWell.Text = "Similar well production";
            // 
            // ProductionCurveControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlFluid);
            this.Name = "ProductionCurveControl";
            this.Size = new System.Drawing.Size(787, 579);
            this.tabControlFluid.ResumeLayout(false);
            this.tabPageOil.ResumeLayout(false);
            this.groupBoxOil.ResumeLayout(false);
            this.groupBoxOil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOilStartYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOilPlateauYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOilEndYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOilWells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOilRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radChartViewOil)).EndInit();
            this.tabPageGas.ResumeLayout(false);
            this.groupBoxGas.ResumeLayout(false);
            this.groupBoxGas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGasStartYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGasPlateauYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGasEndYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGasRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radChartViewGas)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlFluid;
        private System.Windows.Forms.TabPage tabPageOil;
        private System.Windows.Forms.GroupBox groupBoxOil;
        private System.Windows.Forms.Label labelOilStartYear;
        private System.Windows.Forms.NumericUpDown numericUpDownOilStartYear;
        private System.Windows.Forms.Label labelOilPlateauYear;
        private System.Windows.Forms.NumericUpDown numericUpDownOilPlateauYear;
        private System.Windows.Forms.Label labelOilEndYear;
        private System.Windows.Forms.NumericUpDown numericUpDownOilEndYear;
        private System.Windows.Forms.Label labelOilWell;
        private System.Windows.Forms.ComboBox comboBoxOilWell;
        private System.Windows.Forms.Label labelOilWells;
        private System.Windows.Forms.NumericUpDown numericUpDownOilWells;
        private System.Windows.Forms.Label labelOilWellRate;
        private System.Windows.Forms.DataGridView dataGridViewOilRates;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOilPercentile;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOilRate;
        private Telerik.WinControls.UI.RadChartView radChartViewOil;
        private System.Windows.Forms.GroupBox groupBoxOilWell;
        private System.Windows.Forms.TabPage tabPageGas;
        private System.Windows.Forms.GroupBox groupBoxGas;
        private System.Windows.Forms.Label labelGasStartYear;
        private System.Windows.Forms.NumericUpDown numericUpDownGasStartYear;
        private System.Windows.Forms.Label labelGasPlateauYear;
        private System.Windows.Forms.NumericUpDown numericUpDownGasPlateauYear;
        private System.Windows.Forms.Label labelGasEndYear;
        private System.Windows.Forms.NumericUpDown numericUpDownGasEndYear;
        private System.Windows.Forms.Label labelGasWell;
        private System.Windows.Forms.ComboBox comboBoxGasWell;
        private System.Windows.Forms.DataGridView dataGridViewGasRates;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnGasPercentile;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnGasRate;
        private Telerik.WinControls.UI.RadChartView radChartViewGas;
        private System.Windows.Forms.GroupBox groupBoxGasWell;
    }
}
