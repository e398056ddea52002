namespace HCCalc.Forms.Controls
{
    partial class SimulationControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Lays out the Calculate button and message box, the grid of result labels (P99 to P01 and
        /// mean, in place, recoverable and oil equivalent) and the oil and gas chart tabs. The unit
        /// labels head the rows and their text names the row in the exported result table.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxSimulation = new System.Windows.Forms.GroupBox();
            this.buttonSimulate = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBoxResultSimulation = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageOleo = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageGas = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.plotViewPDSimulationOil = new Telerik.WinControls.UI.RadChartView();
            this.plotViewCDSimulationOil = new Telerik.WinControls.UI.RadChartView();
            this.plotViewCPSimulationOil = new Telerik.WinControls.UI.RadChartView();
            this.plotViewPDSimulationGas = new Telerik.WinControls.UI.RadChartView();
            this.plotViewCDSimulationGas = new Telerik.WinControls.UI.RadChartView();
            this.plotViewCPSimulationGas = new Telerik.WinControls.UI.RadChartView();
            this.label8 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelOilInPlaceUnit = new System.Windows.Forms.Label();
            this.labelP99SimulationInPlace = new System.Windows.Forms.Label();
            this.labelP90SimulationInPlace = new System.Windows.Forms.Label();
            this.labelP50SimulationInPlace = new System.Windows.Forms.Label();
            this.labelP10SimulationInPlace = new System.Windows.Forms.Label();
            this.labelP01SimulationInPlace = new System.Windows.Forms.Label();
            this.labelMeanSimulationInPlace = new System.Windows.Forms.Label();
            this.labelGasInPlaceUnit = new System.Windows.Forms.Label();
            this.labelP99SimulationGasInPlace = new System.Windows.Forms.Label();
            this.labelP90SimulationGasInPlace = new System.Windows.Forms.Label();
            this.labelP50SimulationGasInPlace = new System.Windows.Forms.Label();
            this.labelP10SimulationGasInPlace = new System.Windows.Forms.Label();
            this.labelP01SimulationGasInPlace = new System.Windows.Forms.Label();
            this.labelMeanSimulationGasInPlace = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelOilUnit = new System.Windows.Forms.Label();
            this.labelP99Simulation = new System.Windows.Forms.Label();
            this.labelP90Simulation = new System.Windows.Forms.Label();
            this.labelP50Simulation = new System.Windows.Forms.Label();
            this.labelP10Simulation = new System.Windows.Forms.Label();
            this.labelP01Simulation = new System.Windows.Forms.Label();
            this.labelMeanSimulation = new System.Windows.Forms.Label();
            this.labelGasUnit = new System.Windows.Forms.Label();
            this.labelP99SimulationGas = new System.Windows.Forms.Label();
            this.labelP90SimulationGas = new System.Windows.Forms.Label();
            this.labelP50SimulationGas = new System.Windows.Forms.Label();
            this.labelP10SimulationGas = new System.Windows.Forms.Label();
            this.labelP01SimulationGas = new System.Windows.Forms.Label();
            this.labelMeanSimulationGas = new System.Windows.Forms.Label();
            this.labelSolutionUnit = new System.Windows.Forms.Label();
            this.labelP99SimulationSolution = new System.Windows.Forms.Label();
            this.labelP90SimulationSolution = new System.Windows.Forms.Label();
            this.labelP50SimulationSolution = new System.Windows.Forms.Label();
            this.labelP10SimulationSolution = new System.Windows.Forms.Label();
            this.labelP01SimulationSolution = new System.Windows.Forms.Label();
            this.labelMeanSimulationSolution = new System.Windows.Forms.Label();
            this.labelCondensateTotal = new System.Windows.Forms.Label();
            this.labelP99CondensateTotal = new System.Windows.Forms.Label();
            this.labelP90CondensateTotal = new System.Windows.Forms.Label();
            this.labelP50CondensateTotal = new System.Windows.Forms.Label();
            this.labelP10CondensateTotal = new System.Windows.Forms.Label();
            this.labelP01CondensateTotal = new System.Windows.Forms.Label();
            this.labelMeanCondensateTotal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelEquivUnit = new System.Windows.Forms.Label();
            this.labelEquivP99 = new System.Windows.Forms.Label();
            this.labelEquivP90 = new System.Windows.Forms.Label();
            this.labelEquivP50 = new System.Windows.Forms.Label();
            this.labelEquivP10 = new System.Windows.Forms.Label();
            this.labelEquivP01 = new System.Windows.Forms.Label();
            this.labelEquivMean = new System.Windows.Forms.Label();
            this.labelEquivSolutionUnit = new System.Windows.Forms.Label();
            this.labelEquivSolutionP99 = new System.Windows.Forms.Label();
            this.labelEquivSolutionP90 = new System.Windows.Forms.Label();
            this.labelEquivSolutionP50 = new System.Windows.Forms.Label();
            this.labelEquivSolutionP10 = new System.Windows.Forms.Label();
            this.labelEquivSolutionP01 = new System.Windows.Forms.Label();
            this.labelEquivSolutionMean = new System.Windows.Forms.Label();
            this.labelReserveUnit = new System.Windows.Forms.Label();
            this.labelReservP99 = new System.Windows.Forms.Label();
            this.labelReservP90 = new System.Windows.Forms.Label();
            this.labelReservP50 = new System.Windows.Forms.Label();
            this.labelReservP10 = new System.Windows.Forms.Label();
            this.labelReservP01 = new System.Windows.Forms.Label();
            this.labelReservMean = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labelMessageSimulation = new System.Windows.Forms.Label();
            this.groupBoxSimulation.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBoxResultSimulation.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageOleo.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabPageGas.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewPDSimulationOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCDSimulationOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCPSimulationOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewPDSimulationGas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCDSimulationGas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCPSimulationGas)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxSimulation
            // 
            this.groupBoxSimulation.Controls.Add(this.buttonSimulate);
            this.groupBoxSimulation.Controls.Add(this.groupBox7);
            this.groupBoxSimulation.Controls.Add(this.pictureBox2);
            this.groupBoxSimulation.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSimulation.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSimulation.Name = "groupBoxSimulation";
            this.groupBoxSimulation.Size = new System.Drawing.Size(793, 120);
            this.groupBoxSimulation.TabIndex = 0;
            this.groupBoxSimulation.TabStop = false;
            this.groupBoxSimulation.Text = "Simulation";
            // 
            // buttonSimulate
            // 
            this.buttonSimulate.Location = new System.Drawing.Point(12, 24);
            this.buttonSimulate.Name = "buttonSimulate";
            this.buttonSimulate.Size = new System.Drawing.Size(110, 30);
            this.buttonSimulate.TabIndex = 0;
            this.buttonSimulate.Text = "Calculate";
            this.buttonSimulate.UseVisualStyleBackColor = true;
            this.buttonSimulate.Click += new System.EventHandler(this.simulate);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.panel1);
            this.groupBox7.Location = new System.Drawing.Point(134, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(420, 102);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Messages";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.labelMessageSimulation);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 0;
            // 
            // labelMessageSimulation
            // 
            this.labelMessageSimulation.AutoSize = true;
            this.labelMessageSimulation.Location = new System.Drawing.Point(0, 0);
            this.labelMessageSimulation.Name = "labelMessageSimulation";
            this.labelMessageSimulation.Text = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Location = new System.Drawing.Point(560, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(225, 102);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // groupBoxResultSimulation
            // 
            this.groupBoxResultSimulation.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxResultSimulation.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxResultSimulation.Location = new System.Drawing.Point(0, 120);
            this.groupBoxResultSimulation.Name = "groupBoxResultSimulation";
            this.groupBoxResultSimulation.Size = new System.Drawing.Size(793, 272);
            this.groupBoxResultSimulation.TabIndex = 1;
            this.groupBoxResultSimulation.TabStop = false;
            this.groupBoxResultSimulation.Text = "Results";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label44, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label45, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label46, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label47, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label48, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label24, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelOilInPlaceUnit, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelP99SimulationInPlace, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelP90SimulationInPlace, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelP50SimulationInPlace, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelP10SimulationInPlace, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelP01SimulationInPlace, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelMeanSimulationInPlace, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelGasInPlaceUnit, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelP99SimulationGasInPlace, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelP90SimulationGasInPlace, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelP50SimulationGasInPlace, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelP10SimulationGasInPlace, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelP01SimulationGasInPlace, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelMeanSimulationGasInPlace, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelOilUnit, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelP99Simulation, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelP90Simulation, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelP50Simulation, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelP10Simulation, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelP01Simulation, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelMeanSimulation, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelGasUnit, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelP99SimulationGas, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelP90SimulationGas, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelP50SimulationGas, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelP10SimulationGas, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelP01SimulationGas, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelMeanSimulationGas, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelSolutionUnit, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelP99SimulationSolution, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelP90SimulationSolution, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelP50SimulationSolution, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelP10SimulationSolution, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelP01SimulationSolution, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelMeanSimulationSolution, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelCondensateTotal, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelP99CondensateTotal, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelP90CondensateTotal, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelP50CondensateTotal, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelP10CondensateTotal, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelP01CondensateTotal, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelMeanCondensateTotal, 6, 8);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivUnit, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivP99, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivP90, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivP50, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivP10, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivP01, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivMean, 6, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivSolutionUnit, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivSolutionP99, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivSolutionP90, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivSolutionP50, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivSolutionP10, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivSolutionP01, 5, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelEquivSolutionMean, 6, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelReserveUnit, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelReservP99, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelReservP90, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelReservP50, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelReservP10, 4, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelReservP01, 5, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelReservMean, 6, 12);
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 7);
            this.tableLayoutPanel1.SetColumnSpan(this.label2, 7);
            this.tableLayoutPanel1.SetColumnSpan(this.label3, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(787, 253);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // Grid header: label8 and label44-48, label24
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Name = "label8";
            this.label8.Text = "Results";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Name = "label44";
            this.label44.Text = "P99";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Name = "label45";
            this.label45.Text = "P90";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Name = "label46";
            this.label46.Text = "P50";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Name = "label47";
            this.label47.Text = "P10";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Name = "label48";
            this.label48.Text = "P01";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Name = "label24";
            this.label24.Text = "Mean";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1 (section)
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Name = "label1";
            this.label1.Text = "In Place";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOilInPlaceUnit row
            // 
            this.labelOilInPlaceUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOilInPlaceUnit.Name = "labelOilInPlaceUnit";
            this.labelOilInPlaceUnit.Text = "InPlace Oil (MMBO)";
            this.labelOilInPlaceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelP99SimulationInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP99SimulationInPlace.Name = "labelP99SimulationInPlace";
            this.labelP99SimulationInPlace.Text = "0.00";
            this.labelP99SimulationInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP90SimulationInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP90SimulationInPlace.Name = "labelP90SimulationInPlace";
            this.labelP90SimulationInPlace.Text = "0.00";
            this.labelP90SimulationInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP50SimulationInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP50SimulationInPlace.Name = "labelP50SimulationInPlace";
            this.labelP50SimulationInPlace.Text = "0.00";
            this.labelP50SimulationInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP10SimulationInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP10SimulationInPlace.Name = "labelP10SimulationInPlace";
            this.labelP10SimulationInPlace.Text = "0.00";
            this.labelP10SimulationInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP01SimulationInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP01SimulationInPlace.Name = "labelP01SimulationInPlace";
            this.labelP01SimulationInPlace.Text = "0.00";
            this.labelP01SimulationInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMeanSimulationInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMeanSimulationInPlace.Name = "labelMeanSimulationInPlace";
            this.labelMeanSimulationInPlace.Text = "0.00";
            this.labelMeanSimulationInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGasInPlaceUnit row
            // 
            this.labelGasInPlaceUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGasInPlaceUnit.Name = "labelGasInPlaceUnit";
            this.labelGasInPlaceUnit.Text = "InPlace Gas (BCF)";
            this.labelGasInPlaceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelP99SimulationGasInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP99SimulationGasInPlace.Name = "labelP99SimulationGasInPlace";
            this.labelP99SimulationGasInPlace.Text = "0.00";
            this.labelP99SimulationGasInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP90SimulationGasInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP90SimulationGasInPlace.Name = "labelP90SimulationGasInPlace";
            this.labelP90SimulationGasInPlace.Text = "0.00";
            this.labelP90SimulationGasInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP50SimulationGasInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP50SimulationGasInPlace.Name = "labelP50SimulationGasInPlace";
            this.labelP50SimulationGasInPlace.Text = "0.00";
            this.labelP50SimulationGasInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP10SimulationGasInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP10SimulationGasInPlace.Name = "labelP10SimulationGasInPlace";
            this.labelP10SimulationGasInPlace.Text = "0.00";
            this.labelP10SimulationGasInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP01SimulationGasInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP01SimulationGasInPlace.Name = "labelP01SimulationGasInPlace";
            this.labelP01SimulationGasInPlace.Text = "0.00";
            this.labelP01SimulationGasInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMeanSimulationGasInPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMeanSimulationGasInPlace.Name = "labelMeanSimulationGasInPlace";
            this.labelMeanSimulationGasInPlace.Text = "0.00";
            this.labelMeanSimulationGasInPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2 (section)
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Name = "label2";
            this.label2.Text = "Recoverable";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOilUnit row
            // 
            this.labelOilUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOilUnit.Name = "labelOilUnit";
            this.labelOilUnit.Text = "Rec Oil (MMBO)";
            this.labelOilUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelP99Simulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP99Simulation.Name = "labelP99Simulation";
            this.labelP99Simulation.Text = "0.00";
            this.labelP99Simulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP90Simulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP90Simulation.Name = "labelP90Simulation";
            this.labelP90Simulation.Text = "0.00";
            this.labelP90Simulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP50Simulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP50Simulation.Name = "labelP50Simulation";
            this.labelP50Simulation.Text = "0.00";
            this.labelP50Simulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP10Simulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP10Simulation.Name = "labelP10Simulation";
            this.labelP10Simulation.Text = "0.00";
            this.labelP10Simulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP01Simulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP01Simulation.Name = "labelP01Simulation";
            this.labelP01Simulation.Text = "0.00";
            this.labelP01Simulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMeanSimulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMeanSimulation.Name = "labelMeanSimulation";
            this.labelMeanSimulation.Text = "0.00";
            this.labelMeanSimulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGasUnit row
            // 
            this.labelGasUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGasUnit.Name = "labelGasUnit";
            this.labelGasUnit.Text = "Rec Prim Gas (BCF)";
            this.labelGasUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelP99SimulationGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP99SimulationGas.Name = "labelP99SimulationGas";
            this.labelP99SimulationGas.Text = "0.00";
            this.labelP99SimulationGas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP90SimulationGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP90SimulationGas.Name = "labelP90SimulationGas";
            this.labelP90SimulationGas.Text = "0.00";
            this.labelP90SimulationGas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP50SimulationGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP50SimulationGas.Name = "labelP50SimulationGas";
            this.labelP50SimulationGas.Text = "0.00";
            this.labelP50SimulationGas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP10SimulationGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP10SimulationGas.Name = "labelP10SimulationGas";
            this.labelP10SimulationGas.Text = "0.00";
            this.labelP10SimulationGas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP01SimulationGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP01SimulationGas.Name = "labelP01SimulationGas";
            this.labelP01SimulationGas.Text = "0.00";
            this.labelP01SimulationGas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMeanSimulationGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMeanSimulationGas.Name = "labelMeanSimulationGas";
            this.labelMeanSimulationGas.Text = "0.00";
            this.labelMeanSimulationGas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSolutionUnit row
            // 
            this.labelSolutionUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSolutionUnit.Name = "labelSolutionUnit";
            this.labelSolutionUnit.Text = "Rec Sol Gas (BCF)";
            this.labelSolutionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelP99SimulationSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP99SimulationSolution.Name = "labelP99SimulationSolution";
            this.labelP99SimulationSolution.Text = "0.00";
            this.labelP99SimulationSolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP90SimulationSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP90SimulationSolution.Name = "labelP90SimulationSolution";
            this.labelP90SimulationSolution.Text = "0.00";
            this.labelP90SimulationSolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP50SimulationSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP50SimulationSolution.Name = "labelP50SimulationSolution";
            this.labelP50SimulationSolution.Text = "0.00";
            this.labelP50SimulationSolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP10SimulationSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP10SimulationSolution.Name = "labelP10SimulationSolution";
            this.labelP10SimulationSolution.Text = "0.00";
            this.labelP10SimulationSolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP01SimulationSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP01SimulationSolution.Name = "labelP01SimulationSolution";
            this.labelP01SimulationSolution.Text = "0.00";
            this.labelP01SimulationSolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMeanSimulationSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMeanSimulationSolution.Name = "labelMeanSimulationSolution";
            this.labelMeanSimulationSolution.Text = "0.00";
            this.labelMeanSimulationSolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCondensateTotal row
            // 
            this.labelCondensateTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCondensateTotal.Name = "labelCondensateTotal";
            this.labelCondensateTotal.Text = "Rec Total Condensate (MMBO)";
            this.labelCondensateTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelP99CondensateTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP99CondensateTotal.Name = "labelP99CondensateTotal";
            this.labelP99CondensateTotal.Text = "0.00";
            this.labelP99CondensateTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP90CondensateTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP90CondensateTotal.Name = "labelP90CondensateTotal";
            this.labelP90CondensateTotal.Text = "0.00";
            this.labelP90CondensateTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP50CondensateTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP50CondensateTotal.Name = "labelP50CondensateTotal";
            this.labelP50CondensateTotal.Text = "0.00";
            this.labelP50CondensateTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP10CondensateTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP10CondensateTotal.Name = "labelP10CondensateTotal";
            this.labelP10CondensateTotal.Text = "0.00";
            this.labelP10CondensateTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelP01CondensateTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP01CondensateTotal.Name = "labelP01CondensateTotal";
            this.labelP01CondensateTotal.Text = "0.00";
            this.labelP01CondensateTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMeanCondensateTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMeanCondensateTotal.Name = "labelMeanCondensateTotal";
            this.labelMeanCondensateTotal.Text = "0.00";
            this.labelMeanCondensateTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3 (section)
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Name = "label3";
            this.label3.Text = "Oil Equivalent (gas / Conversion Ratio)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEquivUnit row
            // 
            this.labelEquivUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivUnit.Name = "labelEquivUnit";
            this.labelEquivUnit.Text = "Rec Equiv Prim Gas (MMBOE)";
            this.labelEquivUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEquivP99.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivP99.Name = "labelEquivP99";
            this.labelEquivP99.Text = "0.00";
            this.labelEquivP99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEquivP90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivP90.Name = "labelEquivP90";
            this.labelEquivP90.Text = "0.00";
            this.labelEquivP90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEquivP50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivP50.Name = "labelEquivP50";
            this.labelEquivP50.Text = "0.00";
            this.labelEquivP50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEquivP10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivP10.Name = "labelEquivP10";
            this.labelEquivP10.Text = "0.00";
            this.labelEquivP10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEquivP01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivP01.Name = "labelEquivP01";
            this.labelEquivP01.Text = "0.00";
            this.labelEquivP01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEquivMean.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivMean.Name = "labelEquivMean";
            this.labelEquivMean.Text = "0.00";
            this.labelEquivMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEquivSolutionUnit row
            // 
            this.labelEquivSolutionUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivSolutionUnit.Name = "labelEquivSolutionUnit";
            this.labelEquivSolutionUnit.Text = "Rec Equiv Sol Gas (MMBOE)";
            this.labelEquivSolutionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEquivSolutionP99.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivSolutionP99.Name = "labelEquivSolutionP99";
            this.labelEquivSolutionP99.Text = "0.00";
            this.labelEquivSolutionP99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEquivSolutionP90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivSolutionP90.Name = "labelEquivSolutionP90";
            this.labelEquivSolutionP90.Text = "0.00";
            this.labelEquivSolutionP90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEquivSolutionP50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivSolutionP50.Name = "labelEquivSolutionP50";
            this.labelEquivSolutionP50.Text = "0.00";
            this.labelEquivSolutionP50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEquivSolutionP10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivSolutionP10.Name = "labelEquivSolutionP10";
            this.labelEquivSolutionP10.Text = "0.00";
            this.labelEquivSolutionP10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEquivSolutionP01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivSolutionP01.Name = "labelEquivSolutionP01";
            this.labelEquivSolutionP01.Text = "0.00";
            this.labelEquivSolutionP01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEquivSolutionMean.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEquivSolutionMean.Name = "labelEquivSolutionMean";
            this.labelEquivSolutionMean.Text = "0.00";
            this.labelEquivSolutionMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReserveUnit row
            // 
            this.labelReserveUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReserveUnit.Name = "labelReserveUnit";
            this.labelReserveUnit.Text = "Rec Reserv (MMBOE)";
            this.labelReserveUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelReservP99.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReservP99.Name = "labelReservP99";
            this.labelReservP99.Text = "0.00";
            this.labelReservP99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelReservP90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReservP90.Name = "labelReservP90";
            this.labelReservP90.Text = "0.00";
            this.labelReservP90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelReservP50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReservP50.Name = "labelReservP50";
            this.labelReservP50.Text = "0.00";
            this.labelReservP50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelReservP10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReservP10.Name = "labelReservP10";
            this.labelReservP10.Text = "0.00";
            this.labelReservP10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelReservP01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReservP01.Name = "labelReservP01";
            this.labelReservP01.Text = "0.00";
            this.labelReservP01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelReservMean.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReservMean.Name = "labelReservMean";
            this.labelReservMean.Text = "0.00";
            this.labelReservMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageOleo);
            this.tabControl1.Controls.Add(this.tabPageGas);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 392);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(793, 288);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageOleo
            // 
            this.tabPageOleo.Controls.Add(this.tableLayoutPanel2);
            this.tabPageOleo.Name = "tabPageOleo";
            this.tabPageOleo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOleo.TabIndex = 0;
            this.tabPageOleo.Text = "Oil";
            this.tabPageOleo.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label12, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label13, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.plotViewPDSimulationOil, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.plotViewCDSimulationOil, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.plotViewCPSimulationOil, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Name = "label4";
            this.label4.Text = "Probability Density";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Name = "label12";
            this.label12.Text = "Cumulative Distribution";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Name = "label13";
            this.label13.Text = "Cumulative Probability";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plotViewPDSimulationOil
            // 
            this.plotViewPDSimulationOil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotViewPDSimulationOil.Name = "plotViewPDSimulationOil";
            this.plotViewPDSimulationOil.TabIndex = 0;
            // 
            // plotViewCDSimulationOil
            // 
            this.plotViewCDSimulationOil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotViewCDSimulationOil.Name = "plotViewCDSimulationOil";
            this.plotViewCDSimulationOil.TabIndex = 1;
            // 
            // plotViewCPSimulationOil
            // 
            this.plotViewCPSimulationOil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotViewCPSimulationOil.Name = "plotViewCPSimulationOil";
            this.plotViewCPSimulationOil.TabIndex = 2;
            // 
            // tabPageGas
            // 
            this.tabPageGas.Controls.Add(this.tableLayoutPanel3);
            this.tabPageGas.Name = "tabPageGas";
            this.tabPageGas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGas.TabIndex = 1;
            this.tabPageGas.Text = "Gas";
            this.tabPageGas.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label15, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label16, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.plotViewPDSimulationGas, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.plotViewCDSimulationGas, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.plotViewCPSimulationGas, 2, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Name = "label14";
            this.label14.Text = "Probability Density";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Name = "label15";
            this.label15.Text = "Cumulative Distribution";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Name = "label16";
            this.label16.Text = "Cumulative Probability";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plotViewPDSimulationGas
            // 
            this.plotViewPDSimulationGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotViewPDSimulationGas.Name = "plotViewPDSimulationGas";
            this.plotViewPDSimulationGas.TabIndex = 0;
            // 
            // plotViewCDSimulationGas
            // 
            this.plotViewCDSimulationGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotViewCDSimulationGas.Name = "plotViewCDSimulationGas";
            this.plotViewCDSimulationGas.TabIndex = 1;
            // 
            // plotViewCPSimulationGas
            // 
            this.plotViewCPSimulationGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotViewCPSimulationGas.Name = "plotViewCPSimulationGas";
            this.plotViewCPSimulationGas.TabIndex = 2;
            // 
            // SimulationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(760, 680);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBoxResultSimulation);
            this.Controls.Add(this.groupBoxSimulation);
            this.Name = "SimulationControl";
            this.Size = new System.Drawing.Size(793, 585);
            this.groupBoxSimulation.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBoxResultSimulation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageOleo.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tabPageGas.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewPDSimulationOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCDSimulationOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCPSimulationOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewPDSimulationGas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCDSimulationGas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotViewCPSimulationGas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
