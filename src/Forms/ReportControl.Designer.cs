namespace HCCalc.Forms
{
    partial class ReportControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutGeral = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelNameAssetReport = new System.Windows.Forms.Label();
            this.labelTypeReport = new System.Windows.Forms.LinkLabel();
            this.label102 = new System.Windows.Forms.Label();
            this.labelBasinReport = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.labelBlockReport = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.labelPlayReport = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelRegionReport = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelCompanyReport = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelConsortiumReport = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelOperatorReport = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.labelPartnerReport = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelFormationReport = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelReservoirReport = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelTerrainReport = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelWaterDepthReport = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.labelElevationReport = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelLatitudeReport = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.labelLongitudeReport = new System.Windows.Forms.Label();
            this.labelLastModificationReport = new System.Windows.Forms.Label();
            this.tableLayoutMapa = new System.Windows.Forms.TableLayoutPanel();
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.mapUserControl = new HCCalc.Forms.MapUserControl();
            this.labelLatLonReport = new System.Windows.Forms.Label();
            this.tableLayoutPrimeraLinia = new System.Windows.Forms.TableLayoutPanel();
            this.plotSimulation1 = new Telerik.WinControls.UI.RadChartView();
            this.plotSimulation2 = new Telerik.WinControls.UI.RadChartView();
            this.plotSimulation3 = new Telerik.WinControls.UI.RadChartView();
            this.tableLayoutSegundaLinia = new System.Windows.Forms.TableLayoutPanel();
            this.plotSimulation4 = new Telerik.WinControls.UI.RadChartView();
            this.plotSimulation5 = new Telerik.WinControls.UI.RadChartView();
            this.plotSimulation6 = new Telerik.WinControls.UI.RadChartView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewReport = new System.Windows.Forms.DataGridView();
            this.dataGridViewChanceReport = new System.Windows.Forms.DataGridView();
            this.pictureBoxChance = new System.Windows.Forms.PictureBox();
            this.tableLayoutGeral.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutMapa.SuspendLayout();
            this.tableLayoutPrimeraLinia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation3)).BeginInit();
            this.tableLayoutSegundaLinia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation6)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChanceReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChance)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutGeral
            // 
            this.tableLayoutGeral.ColumnCount = 3;
            this.tableLayoutGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutGeral.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutGeral.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutGeral.Controls.Add(this.tableLayoutMapa, 2, 0);
            this.tableLayoutGeral.Controls.Add(this.tableLayoutPrimeraLinia, 0, 1);
            this.tableLayoutGeral.Controls.Add(this.tableLayoutSegundaLinia, 0, 2);
            this.tableLayoutGeral.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tableLayoutGeral.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutGeral.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutGeral.Name = "tableLayoutGeral";
            this.tableLayoutGeral.RowCount = 4;
            this.tableLayoutGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tableLayoutGeral.Size = new System.Drawing.Size(900, 1100);
            this.tableLayoutGeral.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelNameAssetReport);
            this.panel1.Controls.Add(this.labelTypeReport);
            this.panel1.Controls.Add(this.label102);
            this.panel1.Controls.Add(this.labelBasinReport);
            this.panel1.Controls.Add(this.label105);
            this.panel1.Controls.Add(this.labelBlockReport);
            this.panel1.Controls.Add(this.label107);
            this.panel1.Controls.Add(this.labelPlayReport);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.labelRegionReport);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.labelCompanyReport);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.labelConsortiumReport);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.labelOperatorReport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(294, 214);
            this.panel1.TabIndex = 0;
            // 
            // labelNameAssetReport
            // 
            this.labelNameAssetReport.AutoSize = true;
            this.labelNameAssetReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNameAssetReport.Location = new System.Drawing.Point(3, 6);
            this.labelNameAssetReport.Name = "labelNameAssetReport";
            this.labelNameAssetReport.TabIndex = 0;
            this.labelNameAssetReport.Text = "ASSET INFORMATION";
            // 
            // labelTypeReport
            // 
            this.labelTypeReport.AutoSize = true;
            this.labelTypeReport.Location = new System.Drawing.Point(5, 30);
            this.labelTypeReport.Name = "labelTypeReport";
            this.labelTypeReport.TabIndex = 1;
            this.labelTypeReport.TabStop = true;
            this.labelTypeReport.Text = "Type";
            this.labelTypeReport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelTypeReport_MouseDown);
            this.labelTypeReport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTypeReport_MouseUp);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(5, 52);
            this.label102.Name = "label102";
            this.label102.TabIndex = 2;
            this.label102.Text = "Basin:";
            // 
            // labelBasinReport
            // 
            this.labelBasinReport.AutoSize = true;
            this.labelBasinReport.Location = new System.Drawing.Point(95, 52);
            this.labelBasinReport.Name = "labelBasinReport";
            this.labelBasinReport.TabIndex = 3;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(5, 72);
            this.label105.Name = "label105";
            this.label105.TabIndex = 4;
            this.label105.Text = "Block:";
            // 
            // labelBlockReport
            // 
            this.labelBlockReport.AutoSize = true;
            this.labelBlockReport.Location = new System.Drawing.Point(95, 72);
            this.labelBlockReport.Name = "labelBlockReport";
            this.labelBlockReport.TabIndex = 5;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(5, 92);
            this.label107.Name = "label107";
            this.label107.TabIndex = 6;
            this.label107.Text = "Play:";
            // 
            // labelPlayReport
            // 
            this.labelPlayReport.AutoSize = true;
            this.labelPlayReport.Location = new System.Drawing.Point(95, 92);
            this.labelPlayReport.Name = "labelPlayReport";
            this.labelPlayReport.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 112);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Region:";
            // 
            // labelRegionReport
            // 
            this.labelRegionReport.AutoSize = true;
            this.labelRegionReport.Location = new System.Drawing.Point(95, 112);
            this.labelRegionReport.Name = "labelRegionReport";
            this.labelRegionReport.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 132);
            this.label7.Name = "label7";
            this.label7.TabIndex = 10;
            this.label7.Text = "Company:";
            // 
            // labelCompanyReport
            // 
            this.labelCompanyReport.AutoSize = true;
            this.labelCompanyReport.Location = new System.Drawing.Point(95, 132);
            this.labelCompanyReport.Name = "labelCompanyReport";
            this.labelCompanyReport.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(5, 152);
            this.label8.Name = "label8";
            this.label8.TabIndex = 12;
            this.label8.Text = "Consortium:";
            // 
            // labelConsortiumReport
            // 
            this.labelConsortiumReport.AutoSize = true;
            this.labelConsortiumReport.Location = new System.Drawing.Point(95, 152);
            this.labelConsortiumReport.Name = "labelConsortiumReport";
            this.labelConsortiumReport.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(5, 172);
            this.label9.Name = "label9";
            this.label9.TabIndex = 14;
            this.label9.Text = "Operator:";
            // 
            // labelOperatorReport
            // 
            this.labelOperatorReport.AutoSize = true;
            this.labelOperatorReport.Location = new System.Drawing.Point(95, 172);
            this.labelOperatorReport.Name = "labelOperatorReport";
            this.labelOperatorReport.TabIndex = 15;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.labelPartnerReport);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.labelFormationReport);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.labelReservoirReport);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.labelTerrainReport);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.labelWaterDepthReport);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.labelElevationReport);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.labelLatitudeReport);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.labelLongitudeReport);
            this.panel2.Controls.Add(this.labelLastModificationReport);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(303, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(294, 214);
            this.panel2.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(5, 8);
            this.label17.Name = "label17";
            this.label17.TabIndex = 2;
            this.label17.Text = "Partner:";
            // 
            // labelPartnerReport
            // 
            this.labelPartnerReport.AutoSize = true;
            this.labelPartnerReport.Location = new System.Drawing.Point(95, 8);
            this.labelPartnerReport.Name = "labelPartnerReport";
            this.labelPartnerReport.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(5, 28);
            this.label19.Name = "label19";
            this.label19.TabIndex = 4;
            this.label19.Text = "Formation:";
            // 
            // labelFormationReport
            // 
            this.labelFormationReport.AutoSize = true;
            this.labelFormationReport.Location = new System.Drawing.Point(95, 28);
            this.labelFormationReport.Name = "labelFormationReport";
            this.labelFormationReport.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(5, 48);
            this.label20.Name = "label20";
            this.label20.TabIndex = 6;
            this.label20.Text = "Reservoir:";
            // 
            // labelReservoirReport
            // 
            this.labelReservoirReport.AutoSize = true;
            this.labelReservoirReport.Location = new System.Drawing.Point(95, 48);
            this.labelReservoirReport.Name = "labelReservoirReport";
            this.labelReservoirReport.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(5, 68);
            this.label21.Name = "label21";
            this.label21.TabIndex = 8;
            this.label21.Text = "Terrain:";
            // 
            // labelTerrainReport
            // 
            this.labelTerrainReport.AutoSize = true;
            this.labelTerrainReport.Location = new System.Drawing.Point(95, 68);
            this.labelTerrainReport.Name = "labelTerrainReport";
            this.labelTerrainReport.TabIndex = 9;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(5, 88);
            this.label22.Name = "label22";
            this.label22.TabIndex = 10;
            this.label22.Text = "Water Depth:";
            // 
            // labelWaterDepthReport
            // 
            this.labelWaterDepthReport.AutoSize = true;
            this.labelWaterDepthReport.Location = new System.Drawing.Point(95, 88);
            this.labelWaterDepthReport.Name = "labelWaterDepthReport";
            this.labelWaterDepthReport.TabIndex = 11;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(5, 108);
            this.label23.Name = "label23";
            this.label23.TabIndex = 12;
            this.label23.Text = "Elevation:";
            // 
            // labelElevationReport
            // 
            this.labelElevationReport.AutoSize = true;
            this.labelElevationReport.Location = new System.Drawing.Point(95, 108);
            this.labelElevationReport.Name = "labelElevationReport";
            this.labelElevationReport.TabIndex = 13;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(5, 128);
            this.label24.Name = "label24";
            this.label24.TabIndex = 14;
            this.label24.Text = "Latitude:";
            // 
            // labelLatitudeReport
            // 
            this.labelLatitudeReport.AutoSize = true;
            this.labelLatitudeReport.Location = new System.Drawing.Point(95, 128);
            this.labelLatitudeReport.Name = "labelLatitudeReport";
            this.labelLatitudeReport.TabIndex = 15;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(5, 148);
            this.label26.Name = "label26";
            this.label26.TabIndex = 16;
            this.label26.Text = "Longitude:";
            // 
            // labelLongitudeReport
            // 
            this.labelLongitudeReport.AutoSize = true;
            this.labelLongitudeReport.Location = new System.Drawing.Point(95, 148);
            this.labelLongitudeReport.Name = "labelLongitudeReport";
            this.labelLongitudeReport.TabIndex = 17;
            // 
            // labelLastModificationReport
            // 
            this.labelLastModificationReport.AutoSize = true;
            this.labelLastModificationReport.Location = new System.Drawing.Point(5, 178);
            this.labelLastModificationReport.Name = "labelLastModificationReport";
            this.labelLastModificationReport.TabIndex = 18;
            this.labelLastModificationReport.Text = "Last Modification:";
            // 
            // tableLayoutMapa
            // 
            this.tableLayoutMapa.ColumnCount = 1;
            this.tableLayoutMapa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMapa.Controls.Add(this.elementHost, 0, 0);
            this.tableLayoutMapa.Controls.Add(this.labelLatLonReport, 0, 1);
            this.tableLayoutMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMapa.Location = new System.Drawing.Point(603, 3);
            this.tableLayoutMapa.Name = "tableLayoutMapa";
            this.tableLayoutMapa.RowCount = 2;
            this.tableLayoutMapa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMapa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutMapa.Size = new System.Drawing.Size(294, 214);
            this.tableLayoutMapa.TabIndex = 2;
            // 
            // elementHost
            // 
            this.elementHost.BackColor = System.Drawing.SystemColors.Window;
            this.elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost.Location = new System.Drawing.Point(3, 3);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(288, 188);
            this.elementHost.TabIndex = 0;
            this.elementHost.Child = this.mapUserControl;
            // 
            // labelLatLonReport
            // 
            this.labelLatLonReport.AutoSize = true;
            this.labelLatLonReport.Location = new System.Drawing.Point(3, 194);
            this.labelLatLonReport.Name = "labelLatLonReport";
            this.labelLatLonReport.TabIndex = 1;
            this.labelLatLonReport.Text = "0,0 ; 0,0";
            // 
            // tableLayoutPrimeraLinia
            // 
            this.tableLayoutPrimeraLinia.ColumnCount = 3;
            this.tableLayoutPrimeraLinia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPrimeraLinia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPrimeraLinia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutGeral.SetColumnSpan(this.tableLayoutPrimeraLinia, 3);
            this.tableLayoutPrimeraLinia.Controls.Add(this.plotSimulation1, 0, 0);
            this.tableLayoutPrimeraLinia.Controls.Add(this.plotSimulation2, 1, 0);
            this.tableLayoutPrimeraLinia.Controls.Add(this.plotSimulation3, 2, 0);
            this.tableLayoutPrimeraLinia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPrimeraLinia.Location = new System.Drawing.Point(3, 223);
            this.tableLayoutPrimeraLinia.Name = "tableLayoutPrimeraLinia";
            this.tableLayoutPrimeraLinia.RowCount = 1;
            this.tableLayoutPrimeraLinia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPrimeraLinia.Size = new System.Drawing.Size(894, 274);
            this.tableLayoutPrimeraLinia.TabIndex = 3;
            // 
            // plotSimulation1
            // 
            this.plotSimulation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotSimulation1.Location = new System.Drawing.Point(3, 3);
            this.plotSimulation1.Name = "plotSimulation1";
            this.plotSimulation1.Size = new System.Drawing.Size(292, 268);
            this.plotSimulation1.TabIndex = 0;
            // 
            // plotSimulation2
            // 
            this.plotSimulation2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotSimulation2.Location = new System.Drawing.Point(301, 3);
            this.plotSimulation2.Name = "plotSimulation2";
            this.plotSimulation2.Size = new System.Drawing.Size(292, 268);
            this.plotSimulation2.TabIndex = 1;
            // 
            // plotSimulation3
            // 
            this.plotSimulation3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotSimulation3.Location = new System.Drawing.Point(599, 3);
            this.plotSimulation3.Name = "plotSimulation3";
            this.plotSimulation3.Size = new System.Drawing.Size(292, 268);
            this.plotSimulation3.TabIndex = 2;
            // 
            // tableLayoutSegundaLinia
            // 
            this.tableLayoutSegundaLinia.ColumnCount = 3;
            this.tableLayoutSegundaLinia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutSegundaLinia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutSegundaLinia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutGeral.SetColumnSpan(this.tableLayoutSegundaLinia, 3);
            this.tableLayoutSegundaLinia.Controls.Add(this.plotSimulation4, 0, 0);
            this.tableLayoutSegundaLinia.Controls.Add(this.plotSimulation5, 1, 0);
            this.tableLayoutSegundaLinia.Controls.Add(this.plotSimulation6, 2, 0);
            this.tableLayoutSegundaLinia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutSegundaLinia.Location = new System.Drawing.Point(3, 503);
            this.tableLayoutSegundaLinia.Name = "tableLayoutSegundaLinia";
            this.tableLayoutSegundaLinia.RowCount = 1;
            this.tableLayoutSegundaLinia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutSegundaLinia.Size = new System.Drawing.Size(894, 274);
            this.tableLayoutSegundaLinia.TabIndex = 4;
            // 
            // plotSimulation4
            // 
            this.plotSimulation4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotSimulation4.Location = new System.Drawing.Point(3, 3);
            this.plotSimulation4.Name = "plotSimulation4";
            this.plotSimulation4.Size = new System.Drawing.Size(292, 268);
            this.plotSimulation4.TabIndex = 0;
            // 
            // plotSimulation5
            // 
            this.plotSimulation5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotSimulation5.Location = new System.Drawing.Point(301, 3);
            this.plotSimulation5.Name = "plotSimulation5";
            this.plotSimulation5.Size = new System.Drawing.Size(292, 268);
            this.plotSimulation5.TabIndex = 1;
            // 
            // plotSimulation6
            // 
            this.plotSimulation6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotSimulation6.Location = new System.Drawing.Point(599, 3);
            this.plotSimulation6.Name = "plotSimulation6";
            this.plotSimulation6.Size = new System.Drawing.Size(292, 268);
            this.plotSimulation6.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutGeral.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewReport, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewChanceReport, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxChance, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 783);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(894, 314);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // dataGridViewReport
            // 
            this.dataGridViewReport.AllowUserToAddRows = false;
            this.dataGridViewReport.AllowUserToDeleteRows = false;
            this.dataGridViewReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewReport.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridViewReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewReport.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewReport.Name = "dataGridViewReport";
            this.dataGridViewReport.ReadOnly = true;
            this.dataGridViewReport.RowHeadersVisible = false;
            this.dataGridViewReport.Size = new System.Drawing.Size(441, 308);
            this.dataGridViewReport.TabIndex = 0;
            this.dataGridViewReport.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewReport_CellContentClick);
            // 
            // dataGridViewChanceReport
            // 
            this.dataGridViewChanceReport.AllowUserToAddRows = false;
            this.dataGridViewChanceReport.AllowUserToDeleteRows = false;
            this.dataGridViewChanceReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewChanceReport.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridViewChanceReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChanceReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewChanceReport.Location = new System.Drawing.Point(450, 3);
            this.dataGridViewChanceReport.Name = "dataGridViewChanceReport";
            this.dataGridViewChanceReport.Size = new System.Drawing.Size(262, 308);
            this.dataGridViewChanceReport.TabIndex = 1;
            // 
            // pictureBoxChance
            // 
            this.pictureBoxChance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxChance.Enabled = false;
            this.pictureBoxChance.Image = global::HCCalc.Properties.Resources.figura_hccalc;
            this.pictureBoxChance.Location = new System.Drawing.Point(718, 3);
            this.pictureBoxChance.Name = "pictureBoxChance";
            this.pictureBoxChance.Size = new System.Drawing.Size(173, 308);
            this.pictureBoxChance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxChance.TabIndex = 2;
            this.pictureBoxChance.TabStop = false;
            // 
            // ReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutGeral);
            this.Name = "ReportControl";
            this.Size = new System.Drawing.Size(900, 1100);
            this.tableLayoutGeral.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutMapa.ResumeLayout(false);
            this.tableLayoutMapa.PerformLayout();
            this.tableLayoutPrimeraLinia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation3)).EndInit();
            this.tableLayoutSegundaLinia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plotSimulation6)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChanceReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChance)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.DataGridView dataGridViewReport;
        public System.Windows.Forms.Integration.ElementHost elementHost;
        public MapUserControl mapUserControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutGeral;
        private System.Windows.Forms.Label labelPlayReport;
        private System.Windows.Forms.Label labelBlockReport;
        private System.Windows.Forms.Label labelBasinReport;
        private System.Windows.Forms.Label labelNameAssetReport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMapa;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel labelTypeReport;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPrimeraLinia;
        public Telerik.WinControls.UI.RadChartView plotSimulation2;
        public Telerik.WinControls.UI.RadChartView plotSimulation1;
        public Telerik.WinControls.UI.RadChartView plotSimulation3;
        public Telerik.WinControls.UI.RadChartView plotSimulation4;
        public Telerik.WinControls.UI.RadChartView plotSimulation5;
        public Telerik.WinControls.UI.RadChartView plotSimulation6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutSegundaLinia;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label labelLatLonReport;
        private System.Windows.Forms.Label labelLastModificationReport;
        private System.Windows.Forms.Label labelLongitudeReport;
        private System.Windows.Forms.Label labelLatitudeReport;
        private System.Windows.Forms.Label labelElevationReport;
        private System.Windows.Forms.Label labelWaterDepthReport;
        private System.Windows.Forms.Label labelTerrainReport;
        private System.Windows.Forms.Label labelReservoirReport;
        private System.Windows.Forms.Label labelFormationReport;
        private System.Windows.Forms.Label labelPartnerReport;
        private System.Windows.Forms.Label labelOperatorReport;
        private System.Windows.Forms.Label labelConsortiumReport;
        private System.Windows.Forms.Label labelCompanyReport;
        private System.Windows.Forms.Label labelRegionReport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxChance;
        public System.Windows.Forms.DataGridView dataGridViewChanceReport;
    }
}
