namespace HCCalc.Forms.Controls
{
    partial class ThresholdControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Upper panel: the volume to cut (radio buttons and the original-curve box), the
        /// commercial and economic thresholds and the two warnings. Lower panel: one tab per
        /// threshold with the P99 to P01 of the cut curve and its three charts.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PrimaryOilradioButton = new System.Windows.Forms.RadioButton();
            this.TotalHydrocarbonsradioButton = new System.Windows.Forms.RadioButton();
            this.TotalLiquidsRadioButton = new System.Windows.Forms.RadioButton();
            this.OriginalCheckBox = new System.Windows.Forms.CheckBox();
            this.ThresholdsGroupBox = new System.Windows.Forms.GroupBox();
            this.CommercialCheckBox = new System.Windows.Forms.CheckBox();
            this.CommercialtextBox = new System.Windows.Forms.TextBox();
            this.labelUnitComm = new System.Windows.Forms.Label();
            this.EconomicCheckBox = new System.Windows.Forms.CheckBox();
            this.EconomictextBox = new System.Windows.Forms.TextBox();
            this.labelUnitEcon = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.CommercialTabPage = new System.Windows.Forms.TabPage();
            this.groupBoxResultOil = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelOil = new System.Windows.Forms.TableLayoutPanel();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.labelP99Comm = new System.Windows.Forms.Label();
            this.labelP90Comm = new System.Windows.Forms.Label();
            this.labelP50Comm = new System.Windows.Forms.Label();
            this.labelP10Comm = new System.Windows.Forms.Label();
            this.labelP01Comm = new System.Windows.Forms.Label();
            this.EconomictabPage = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelP99Econ = new System.Windows.Forms.Label();
            this.labelP90Econ = new System.Windows.Forms.Label();
            this.labelP50Econ = new System.Windows.Forms.Label();
            this.labelP10Econ = new System.Windows.Forms.Label();
            this.labelP01Econ = new System.Windows.Forms.Label();
            this.plotViewPDCommercial = new Telerik.WinControls.UI.RadChartView();
            this.plotViewCDCommercial = new Telerik.WinControls.UI.RadChartView();
            this.plotViewCPCommercial = new Telerik.WinControls.UI.RadChartView();
            this.plotViewPDEconomic = new Telerik.WinControls.UI.RadChartView();
            this.plotViewCDEconomic = new Telerik.WinControls.UI.RadChartView();
            this.plotViewCPEconomic = new Telerik.WinControls.UI.RadChartView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ThresholdsGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.CommercialTabPage.SuspendLayout();
            this.groupBoxResultOil.SuspendLayout();
            this.tableLayoutPanelOil.SuspendLayout();
            this.EconomictabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewPDCommercial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCDCommercial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCPCommercial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewPDEconomic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCDEconomic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCPEconomic)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.ThresholdsGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.label13);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(787, 579);
            this.splitContainer1.SplitterDistance = 130;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PrimaryOilradioButton);
            this.groupBox1.Controls.Add(this.TotalHydrocarbonsradioButton);
            this.groupBox1.Controls.Add(this.TotalLiquidsRadioButton);
            this.groupBox1.Controls.Add(this.OriginalCheckBox);
            this.groupBox1.TabStop = false;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 122);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Volume";
            // 
            // PrimaryOilradioButton
            // 
            this.PrimaryOilradioButton.AutoSize = true;
            this.PrimaryOilradioButton.Location = new System.Drawing.Point(12, 20);
            this.PrimaryOilradioButton.Name = "PrimaryOilradioButton";
            this.PrimaryOilradioButton.Size = new System.Drawing.Size(170, 17);
            this.PrimaryOilradioButton.TabIndex = 0;
            this.PrimaryOilradioButton.Text = "Primary Oil";
            this.PrimaryOilradioButton.CheckedChanged += new System.EventHandler(this.PrimaryOilradioButton_CheckedChanged);
            // 
            // TotalHydrocarbonsradioButton
            // 
            this.TotalHydrocarbonsradioButton.AutoSize = true;
            this.TotalHydrocarbonsradioButton.Location = new System.Drawing.Point(12, 43);
            this.TotalHydrocarbonsradioButton.Name = "TotalHydrocarbonsradioButton";
            this.TotalHydrocarbonsradioButton.Size = new System.Drawing.Size(170, 17);
            this.TotalHydrocarbonsradioButton.TabIndex = 1;
            this.TotalHydrocarbonsradioButton.Text = "Total Hydrocarbons";
            this.TotalHydrocarbonsradioButton.CheckedChanged += new System.EventHandler(this.TotalHydrocarbonsradioButton_CheckedChanged);
            // 
            // TotalLiquidsRadioButton
            // 
            this.TotalLiquidsRadioButton.AutoSize = true;
            this.TotalLiquidsRadioButton.Location = new System.Drawing.Point(12, 66);
            this.TotalLiquidsRadioButton.Name = "TotalLiquidsRadioButton";
            this.TotalLiquidsRadioButton.Size = new System.Drawing.Size(170, 17);
            this.TotalLiquidsRadioButton.TabIndex = 2;
            this.TotalLiquidsRadioButton.Text = "Total Liquids";
            this.TotalLiquidsRadioButton.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // OriginalCheckBox
            // 
            this.OriginalCheckBox.AutoSize = true;
            this.OriginalCheckBox.Location = new System.Drawing.Point(12, 96);
            this.OriginalCheckBox.Name = "OriginalCheckBox";
            this.OriginalCheckBox.Size = new System.Drawing.Size(170, 17);
            this.OriginalCheckBox.TabIndex = 3;
            this.OriginalCheckBox.Text = "Show original curve";
            this.OriginalCheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // ThresholdsGroupBox
            // 
            this.ThresholdsGroupBox.Controls.Add(this.CommercialCheckBox);
            this.ThresholdsGroupBox.Controls.Add(this.CommercialtextBox);
            this.ThresholdsGroupBox.Controls.Add(this.labelUnitComm);
            this.ThresholdsGroupBox.Controls.Add(this.EconomicCheckBox);
            this.ThresholdsGroupBox.Controls.Add(this.EconomictextBox);
            this.ThresholdsGroupBox.Controls.Add(this.labelUnitEcon);
            this.ThresholdsGroupBox.TabStop = false;
            this.ThresholdsGroupBox.Location = new System.Drawing.Point(209, 3);
            this.ThresholdsGroupBox.Name = "ThresholdsGroupBox";
            this.ThresholdsGroupBox.Size = new System.Drawing.Size(290, 122);
            this.ThresholdsGroupBox.TabIndex = 1;
            this.ThresholdsGroupBox.Text = "Thresholds";
            // 
            // CommercialCheckBox
            // 
            this.CommercialCheckBox.AutoSize = true;
            this.CommercialCheckBox.Location = new System.Drawing.Point(12, 32);
            this.CommercialCheckBox.Name = "CommercialCheckBox";
            this.CommercialCheckBox.Size = new System.Drawing.Size(100, 17);
            this.CommercialCheckBox.TabIndex = 0;
            this.CommercialCheckBox.Text = "Commercial";
            this.CommercialCheckBox.CheckedChanged += new System.EventHandler(this.CommercialCheckBox_CheckedChanged);
            // 
            // CommercialtextBox
            // 
            this.CommercialtextBox.Enabled = false;
            this.CommercialtextBox.Location = new System.Drawing.Point(118, 30);
            this.CommercialtextBox.Name = "CommercialtextBox";
            this.CommercialtextBox.Size = new System.Drawing.Size(90, 20);
            this.CommercialtextBox.TabIndex = 1;
            this.CommercialtextBox.TextChanged += new System.EventHandler(this.CommercialtextBox_TextChanged);
            this.CommercialtextBox.Enter += new System.EventHandler(this.CommercialtextBox_Enter);
            // 
            // labelUnitComm
            // 
            this.labelUnitComm.AutoSize = true;
            this.labelUnitComm.Location = new System.Drawing.Point(214, 33);
            this.labelUnitComm.Name = "labelUnitComm";
            this.labelUnitComm.Size = new System.Drawing.Size(60, 13);
            this.labelUnitComm.TabIndex = 2;
            this.labelUnitComm.Text = "MMBO";
            // 
            // EconomicCheckBox
            // 
            this.EconomicCheckBox.AutoSize = true;
            this.EconomicCheckBox.Location = new System.Drawing.Point(12, 72);
            this.EconomicCheckBox.Name = "EconomicCheckBox";
            this.EconomicCheckBox.Size = new System.Drawing.Size(100, 17);
            this.EconomicCheckBox.TabIndex = 3;
            this.EconomicCheckBox.Text = "Economic";
            this.EconomicCheckBox.CheckedChanged += new System.EventHandler(this.EconomicCheckBox_CheckedChanged);
            // 
            // EconomictextBox
            // 
            this.EconomictextBox.Enabled = false;
            this.EconomictextBox.Location = new System.Drawing.Point(118, 70);
            this.EconomictextBox.Name = "EconomictextBox";
            this.EconomictextBox.Size = new System.Drawing.Size(90, 20);
            this.EconomictextBox.TabIndex = 4;
            this.EconomictextBox.TextChanged += new System.EventHandler(this.EconomictextBox_TextChanged);
            this.EconomictextBox.Enter += new System.EventHandler(this.EconomictextBox_Enter);
            // 
            // labelUnitEcon
            // 
            this.labelUnitEcon.AutoSize = true;
            this.labelUnitEcon.Location = new System.Drawing.Point(214, 73);
            this.labelUnitEcon.Name = "labelUnitEcon";
            this.labelUnitEcon.Size = new System.Drawing.Size(60, 13);
            this.labelUnitEcon.TabIndex = 5;
            this.labelUnitEcon.Text = "MMBO";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Visible = false;
            this.label1.Location = new System.Drawing.Point(510, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 40);
            this.label1.TabIndex = 2;
            this.label1.Text = "No simulation results to cut: run Calculate on the HC Volumes tab first.";
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Visible = false;
            this.label13.Location = new System.Drawing.Point(510, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(270, 40);
            this.label13.TabIndex = 3;
            this.label13.Text = "No simulated volume is at or above the threshold.";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.CommercialTabPage);
            this.tabControl1.Controls.Add(this.EconomictabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(787, 445);
            this.tabControl1.TabIndex = 0;
            // 
            // CommercialTabPage
            // 
            this.CommercialTabPage.Controls.Add(this.plotViewCPCommercial);
            this.CommercialTabPage.Controls.Add(this.plotViewCDCommercial);
            this.CommercialTabPage.Controls.Add(this.plotViewPDCommercial);
            this.CommercialTabPage.Controls.Add(this.groupBoxResultOil);
            this.CommercialTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CommercialTabPage.UseVisualStyleBackColor = true;
            this.CommercialTabPage.Name = "CommercialTabPage";
            this.CommercialTabPage.TabIndex = 0;
            this.CommercialTabPage.Text = "Commercial";
            // 
            // groupBoxResultOil
            // 
            this.groupBoxResultOil.Controls.Add(this.tableLayoutPanelOil);
            this.groupBoxResultOil.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxResultOil.TabStop = false;
            this.groupBoxResultOil.Name = "groupBoxResultOil";
            this.groupBoxResultOil.Size = new System.Drawing.Size(773, 62);
            this.groupBoxResultOil.TabIndex = 0;
            this.groupBoxResultOil.Text = "Results";
            // 
            // tableLayoutPanelOil
            // 
            this.tableLayoutPanelOil.ColumnCount = 5;
            this.tableLayoutPanelOil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelOil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelOil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelOil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelOil.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelOil.Controls.Add(this.label53, 0, 0);
            this.tableLayoutPanelOil.Controls.Add(this.label52, 1, 0);
            this.tableLayoutPanelOil.Controls.Add(this.label51, 2, 0);
            this.tableLayoutPanelOil.Controls.Add(this.label50, 3, 0);
            this.tableLayoutPanelOil.Controls.Add(this.label49, 4, 0);
            this.tableLayoutPanelOil.Controls.Add(this.labelP99Comm, 0, 1);
            this.tableLayoutPanelOil.Controls.Add(this.labelP90Comm, 1, 1);
            this.tableLayoutPanelOil.Controls.Add(this.labelP50Comm, 2, 1);
            this.tableLayoutPanelOil.Controls.Add(this.labelP10Comm, 3, 1);
            this.tableLayoutPanelOil.Controls.Add(this.labelP01Comm, 4, 1);
            this.tableLayoutPanelOil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOil.Name = "tableLayoutPanelOil";
            this.tableLayoutPanelOil.RowCount = 2;
            this.tableLayoutPanelOil.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOil.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelOil.TabIndex = 0;
            // 
            // tableLayoutPanelOil: header and value labels
            // 
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label53.Name = "label53";
            this.label53.Text = "P99";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label52.Name = "label52";
            this.label52.Text = "P90";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label51.Name = "label51";
            this.label51.Text = "P50";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label50.Name = "label50";
            this.label50.Text = "P10";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label49.Name = "label49";
            this.label49.Text = "P01";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelP99Comm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP99Comm.Name = "labelP99Comm";
            this.labelP99Comm.Text = "";
            this.labelP99Comm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelP90Comm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP90Comm.Name = "labelP90Comm";
            this.labelP90Comm.Text = "";
            this.labelP90Comm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelP50Comm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP50Comm.Name = "labelP50Comm";
            this.labelP50Comm.Text = "";
            this.labelP50Comm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelP10Comm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP10Comm.Name = "labelP10Comm";
            this.labelP10Comm.Text = "";
            this.labelP10Comm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelP01Comm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP01Comm.Name = "labelP01Comm";
            this.labelP01Comm.Text = "";
            this.labelP01Comm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plotViewPDCommercial
            // 
            this.plotViewPDCommercial.Dock = System.Windows.Forms.DockStyle.Left;
            this.plotViewPDCommercial.Name = "plotViewPDCommercial";
            this.plotViewPDCommercial.Size = new System.Drawing.Size(255, 0);
            this.plotViewPDCommercial.TabIndex = 1;
            // 
            // plotViewCDCommercial
            // 
            this.plotViewCDCommercial.Dock = System.Windows.Forms.DockStyle.Left;
            this.plotViewCDCommercial.Name = "plotViewCDCommercial";
            this.plotViewCDCommercial.Size = new System.Drawing.Size(255, 0);
            this.plotViewCDCommercial.TabIndex = 2;
            // 
            // plotViewCPCommercial
            // 
            this.plotViewCPCommercial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotViewCPCommercial.Name = "plotViewCPCommercial";
            this.plotViewCPCommercial.TabIndex = 3;
            // 
            // EconomictabPage
            // 
            this.EconomictabPage.Controls.Add(this.plotViewCPEconomic);
            this.EconomictabPage.Controls.Add(this.plotViewCDEconomic);
            this.EconomictabPage.Controls.Add(this.plotViewPDEconomic);
            this.EconomictabPage.Controls.Add(this.groupBox3);
            this.EconomictabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EconomictabPage.UseVisualStyleBackColor = true;
            this.EconomictabPage.Name = "EconomictabPage";
            this.EconomictabPage.TabIndex = 1;
            this.EconomictabPage.Text = "Economic";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.TabStop = false;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(773, 62);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.Text = "Results";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelP99Econ, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelP90Econ, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelP50Econ, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelP10Econ, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelP01Econ, 4, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel1: header and value labels
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.Text = "P99";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Name = "label4";
            this.label4.Text = "P90";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Name = "label5";
            this.label5.Text = "P50";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Name = "label6";
            this.label6.Text = "P10";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Name = "label7";
            this.label7.Text = "P01";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelP99Econ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP99Econ.Name = "labelP99Econ";
            this.labelP99Econ.Text = "";
            this.labelP99Econ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelP90Econ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP90Econ.Name = "labelP90Econ";
            this.labelP90Econ.Text = "";
            this.labelP90Econ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelP50Econ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP50Econ.Name = "labelP50Econ";
            this.labelP50Econ.Text = "";
            this.labelP50Econ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelP10Econ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP10Econ.Name = "labelP10Econ";
            this.labelP10Econ.Text = "";
            this.labelP10Econ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelP01Econ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP01Econ.Name = "labelP01Econ";
            this.labelP01Econ.Text = "";
            this.labelP01Econ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plotViewPDEconomic
            // 
            this.plotViewPDEconomic.Dock = System.Windows.Forms.DockStyle.Left;
            this.plotViewPDEconomic.Name = "plotViewPDEconomic";
            this.plotViewPDEconomic.Size = new System.Drawing.Size(255, 0);
            this.plotViewPDEconomic.TabIndex = 1;
            // 
            // plotViewCDEconomic
            // 
            this.plotViewCDEconomic.Dock = System.Windows.Forms.DockStyle.Left;
            this.plotViewCDEconomic.Name = "plotViewCDEconomic";
            this.plotViewCDEconomic.Size = new System.Drawing.Size(255, 0);
            this.plotViewCDEconomic.TabIndex = 2;
            // 
            // plotViewCPEconomic
            // 
            this.plotViewCPEconomic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotViewCPEconomic.Name = "plotViewCPEconomic";
            this.plotViewCPEconomic.TabIndex = 3;
            // 
            // ThresholdControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ThresholdControl";
            this.Size = new System.Drawing.Size(787, 579);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ThresholdsGroupBox.ResumeLayout(false);
            this.ThresholdsGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.CommercialTabPage.ResumeLayout(false);
            this.groupBoxResultOil.ResumeLayout(false);
            this.tableLayoutPanelOil.ResumeLayout(false);
            this.EconomictabPage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewPDCommercial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCDCommercial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCPCommercial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewPDEconomic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCDEconomic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCPEconomic)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
