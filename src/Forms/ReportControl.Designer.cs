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
