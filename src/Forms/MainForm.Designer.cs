namespace HCCalc.Forms
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.c1button = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.c2button = new System.Windows.Forms.Button();
            this.c3button = new System.Windows.Forms.Button();
            this.c4button = new System.Windows.Forms.Button();
            this.c1p10 = new System.Windows.Forms.TextBox();
            this.c1p90 = new System.Windows.Forms.TextBox();
            this.c2p90 = new System.Windows.Forms.TextBox();
            this.c2p10 = new System.Windows.Forms.TextBox();
            this.c3p90 = new System.Windows.Forms.TextBox();
            this.c3p10 = new System.Windows.Forms.TextBox();
            this.c4p90 = new System.Windows.Forms.TextBox();
            this.c4p10 = new System.Windows.Forms.TextBox();
            this.sc1b = new System.Windows.Forms.Button();
            this.sc2b = new System.Windows.Forms.Button();
            this.sc3b = new System.Windows.Forms.Button();
            this.sc4b = new System.Windows.Forms.Button();
            this.seurb = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.sc5b = new System.Windows.Forms.Button();
            this.c5p90 = new System.Windows.Forms.TextBox();
            this.c5p10 = new System.Windows.Forms.TextBox();
            this.c5button = new System.Windows.Forms.Button();
            this.sc6b = new System.Windows.Forms.Button();
            this.c6p90 = new System.Windows.Forms.TextBox();
            this.c6p10 = new System.Windows.Forms.TextBox();
            this.c6button = new System.Windows.Forms.Button();
            this.c1dt = new System.Windows.Forms.ComboBox();
            this.c2dt = new System.Windows.Forms.ComboBox();
            this.c3dt = new System.Windows.Forms.ComboBox();
            this.c4dt = new System.Windows.Forms.ComboBox();
            this.c5dt = new System.Windows.Forms.ComboBox();
            this.c6dt = new System.Windows.Forms.ComboBox();
            this.cp50 = new System.Windows.Forms.Label();
            this.cp99 = new System.Windows.Forms.Label();
            this.cp90 = new System.Windows.Forms.Label();
            this.cp10 = new System.Windows.Forms.Label();
            this.cp1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cdchart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pdchart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.resultBox = new System.Windows.Forms.GroupBox();
            this.ccstddev = new System.Windows.Forms.Label();
            this.cstddev = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.ccvariance = new System.Windows.Forms.Label();
            this.ccmean = new System.Windows.Forms.Label();
            this.cvariance = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmean = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.soryb = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cdchart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdchart)).BeginInit();
            this.resultBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1button
            // 
            this.c1button.Location = new System.Drawing.Point(499, 33);
            this.c1button.Name = "c1button";
            this.c1button.Size = new System.Drawing.Size(76, 23);
            this.c1button.TabIndex = 4;
            this.c1button.Text = "Regenerate";
            this.c1button.UseVisualStyleBackColor = true;
            this.c1button.Click += new System.EventHandler(this.c1button_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(200, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "p90";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(273, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "p10";
            // 
            // c2button
            // 
            this.c2button.Location = new System.Drawing.Point(499, 62);
            this.c2button.Name = "c2button";
            this.c2button.Size = new System.Drawing.Size(76, 23);
            this.c2button.TabIndex = 9;
            this.c2button.Text = "Regenerate";
            this.c2button.UseVisualStyleBackColor = true;
            this.c2button.Click += new System.EventHandler(this.c2button_Click);
            // 
            // c3button
            // 
            this.c3button.Location = new System.Drawing.Point(499, 91);
            this.c3button.Name = "c3button";
            this.c3button.Size = new System.Drawing.Size(76, 23);
            this.c3button.TabIndex = 14;
            this.c3button.Text = "Regenerate";
            this.c3button.UseVisualStyleBackColor = true;
            this.c3button.Click += new System.EventHandler(this.c3button_Click);
            // 
            // c4button
            // 
            this.c4button.Location = new System.Drawing.Point(499, 120);
            this.c4button.Name = "c4button";
            this.c4button.Size = new System.Drawing.Size(76, 23);
            this.c4button.TabIndex = 19;
            this.c4button.Text = "Regenerate";
            this.c4button.UseVisualStyleBackColor = true;
            this.c4button.Click += new System.EventHandler(this.c4button_Click);
            // 
            // c1p10
            // 
            this.c1p10.Location = new System.Drawing.Point(203, 35);
            this.c1p10.Name = "c1p10";
            this.c1p10.Size = new System.Drawing.Size(47, 20);
            this.c1p10.TabIndex = 1;
            this.c1p10.Text = "21,46";
            // 
            // c1p90
            // 
            this.c1p90.Location = new System.Drawing.Point(276, 35);
            this.c1p90.Name = "c1p90";
            this.c1p90.Size = new System.Drawing.Size(47, 20);
            this.c1p90.TabIndex = 2;
            this.c1p90.Text = "26,96";
            // 
            // c2p90
            // 
            this.c2p90.Location = new System.Drawing.Point(276, 64);
            this.c2p90.Name = "c2p90";
            this.c2p90.Size = new System.Drawing.Size(47, 20);
            this.c2p90.TabIndex = 7;
            this.c2p90.Text = "29,4";
            // 
            // c2p10
            // 
            this.c2p10.Location = new System.Drawing.Point(203, 64);
            this.c2p10.Name = "c2p10";
            this.c2p10.Size = new System.Drawing.Size(47, 20);
            this.c2p10.TabIndex = 6;
            this.c2p10.Text = "19,2";
            // 
            // c3p90
            // 
            this.c3p90.Location = new System.Drawing.Point(276, 93);
            this.c3p90.Name = "c3p90";
            this.c3p90.Size = new System.Drawing.Size(47, 20);
            this.c3p90.TabIndex = 12;
            this.c3p90.Text = "24";
            // 
            // c3p10
            // 
            this.c3p10.Location = new System.Drawing.Point(203, 93);
            this.c3p10.Name = "c3p10";
            this.c3p10.Size = new System.Drawing.Size(47, 20);
            this.c3p10.TabIndex = 13;
            this.c3p10.Text = "13";
            // 
            // c4p90
            // 
            this.c4p90.Location = new System.Drawing.Point(276, 122);
            this.c4p90.Name = "c4p90";
            this.c4p90.Size = new System.Drawing.Size(47, 20);
            this.c4p90.TabIndex = 17;
            this.c4p90.Text = "80";
            // 
            // c4p10
            // 
            this.c4p10.Location = new System.Drawing.Point(203, 122);
            this.c4p10.Name = "c4p10";
            this.c4p10.Size = new System.Drawing.Size(47, 20);
            this.c4p10.TabIndex = 16;
            this.c4p10.Text = "60";
            // 
            // sc1b
            // 
            this.sc1b.Location = new System.Drawing.Point(581, 33);
            this.sc1b.Name = "sc1b";
            this.sc1b.Size = new System.Drawing.Size(75, 23);
            this.sc1b.TabIndex = 5;
            this.sc1b.Text = "Show Curve";
            this.sc1b.UseVisualStyleBackColor = true;
            this.sc1b.Click += new System.EventHandler(this.sc1b_Click);
            // 
            // sc2b
            // 
            this.sc2b.Location = new System.Drawing.Point(581, 62);
            this.sc2b.Name = "sc2b";
            this.sc2b.Size = new System.Drawing.Size(75, 23);
            this.sc2b.TabIndex = 10;
            this.sc2b.Text = "Show Curve";
            this.sc2b.UseVisualStyleBackColor = true;
            this.sc2b.Click += new System.EventHandler(this.sc2b_Click);
            // 
            // sc3b
            // 
            this.sc3b.Location = new System.Drawing.Point(581, 91);
            this.sc3b.Name = "sc3b";
            this.sc3b.Size = new System.Drawing.Size(75, 23);
            this.sc3b.TabIndex = 15;
            this.sc3b.Text = "Show Curve";
            this.sc3b.UseVisualStyleBackColor = true;
            this.sc3b.Click += new System.EventHandler(this.sc3b_Click);
            // 
            // sc4b
            // 
            this.sc4b.Location = new System.Drawing.Point(581, 120);
            this.sc4b.Name = "sc4b";
            this.sc4b.Size = new System.Drawing.Size(75, 23);
            this.sc4b.TabIndex = 20;
            this.sc4b.Text = "Show Curve";
            this.sc4b.UseVisualStyleBackColor = true;
            this.sc4b.Click += new System.EventHandler(this.sc4b_Click);
            // 
            // seurb
            // 
            this.seurb.Location = new System.Drawing.Point(499, 224);
            this.seurb.Name = "seurb";
            this.seurb.Size = new System.Drawing.Size(157, 23);
            this.seurb.TabIndex = 32;
            this.seurb.Text = "EUR";
            this.seurb.UseVisualStyleBackColor = true;
            this.seurb.Click += new System.EventHandler(this.seurb_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(128, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 60;
            this.label1.Text = "Area (Sq Km)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Average NET Pay (m)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(136, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Porosity (%)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(108, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 63;
            this.label4.Text = "Oil Saturation (%)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(78, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 13);
            this.label5.TabIndex = 64;
            this.label5.Text = "Recovery Efficiency (%)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(108, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "Expansion Factor";
            // 
            // sc5b
            // 
            this.sc5b.Location = new System.Drawing.Point(581, 149);
            this.sc5b.Name = "sc5b";
            this.sc5b.Size = new System.Drawing.Size(75, 23);
            this.sc5b.TabIndex = 25;
            this.sc5b.Text = "Show Curve";
            this.sc5b.UseVisualStyleBackColor = true;
            this.sc5b.Click += new System.EventHandler(this.sc5b_Click);
            // 
            // c5p90
            // 
            this.c5p90.Location = new System.Drawing.Point(276, 151);
            this.c5p90.Name = "c5p90";
            this.c5p90.Size = new System.Drawing.Size(47, 20);
            this.c5p90.TabIndex = 22;
            this.c5p90.Text = "32";
            // 
            // c5p10
            // 
            this.c5p10.Location = new System.Drawing.Point(203, 151);
            this.c5p10.Name = "c5p10";
            this.c5p10.Size = new System.Drawing.Size(47, 20);
            this.c5p10.TabIndex = 21;
            this.c5p10.Text = "20";
            // 
            // c5button
            // 
            this.c5button.Location = new System.Drawing.Point(499, 149);
            this.c5button.Name = "c5button";
            this.c5button.Size = new System.Drawing.Size(76, 23);
            this.c5button.TabIndex = 24;
            this.c5button.Text = "Regenerate";
            this.c5button.UseVisualStyleBackColor = true;
            this.c5button.Click += new System.EventHandler(this.c5button_Click);
            // 
            // sc6b
            // 
            this.sc6b.Location = new System.Drawing.Point(581, 178);
            this.sc6b.Name = "sc6b";
            this.sc6b.Size = new System.Drawing.Size(75, 23);
            this.sc6b.TabIndex = 30;
            this.sc6b.Text = "Show Curve";
            this.sc6b.UseVisualStyleBackColor = true;
            this.sc6b.Click += new System.EventHandler(this.sc6b_Click);
            // 
            // c6p90
            // 
            this.c6p90.Location = new System.Drawing.Point(276, 180);
            this.c6p90.Name = "c6p90";
            this.c6p90.Size = new System.Drawing.Size(47, 20);
            this.c6p90.TabIndex = 27;
            this.c6p90.Text = "1,5";
            // 
            // c6p10
            // 
            this.c6p10.Location = new System.Drawing.Point(203, 180);
            this.c6p10.Name = "c6p10";
            this.c6p10.Size = new System.Drawing.Size(47, 20);
            this.c6p10.TabIndex = 26;
            this.c6p10.Text = "1,15";
            // 
            // c6button
            // 
            this.c6button.Location = new System.Drawing.Point(499, 178);
            this.c6button.Name = "c6button";
            this.c6button.Size = new System.Drawing.Size(76, 23);
            this.c6button.TabIndex = 29;
            this.c6button.Text = "Regenerate";
            this.c6button.UseVisualStyleBackColor = true;
            this.c6button.Click += new System.EventHandler(this.c6button_Click);
            // 
            // c1dt
            // 
            this.c1dt.FormattingEnabled = true;
            this.c1dt.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.c1dt.Location = new System.Drawing.Point(349, 35);
            this.c1dt.Name = "c1dt";
            this.c1dt.Size = new System.Drawing.Size(121, 21);
            this.c1dt.TabIndex = 3;
            this.c1dt.SelectedIndexChanged += new System.EventHandler(this.c1dt_SelectedIndexChanged);
            // 
            // c2dt
            // 
            this.c2dt.FormattingEnabled = true;
            this.c2dt.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.c2dt.Location = new System.Drawing.Point(349, 64);
            this.c2dt.Name = "c2dt";
            this.c2dt.Size = new System.Drawing.Size(121, 21);
            this.c2dt.TabIndex = 8;
            this.c2dt.SelectedIndexChanged += new System.EventHandler(this.c2dt_SelectedIndexChanged);
            // 
            // c3dt
            // 
            this.c3dt.FormattingEnabled = true;
            this.c3dt.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.c3dt.Location = new System.Drawing.Point(349, 93);
            this.c3dt.Name = "c3dt";
            this.c3dt.Size = new System.Drawing.Size(121, 21);
            this.c3dt.TabIndex = 14;
            this.c3dt.SelectedIndexChanged += new System.EventHandler(this.c3dt_SelectedIndexChanged);
            // 
            // c4dt
            // 
            this.c4dt.FormattingEnabled = true;
            this.c4dt.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.c4dt.Location = new System.Drawing.Point(349, 124);
            this.c4dt.Name = "c4dt";
            this.c4dt.Size = new System.Drawing.Size(121, 21);
            this.c4dt.TabIndex = 18;
            this.c4dt.SelectedIndexChanged += new System.EventHandler(this.c4dt_SelectedIndexChanged);
            // 
            // c5dt
            // 
            this.c5dt.FormattingEnabled = true;
            this.c5dt.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.c5dt.Location = new System.Drawing.Point(349, 151);
            this.c5dt.Name = "c5dt";
            this.c5dt.Size = new System.Drawing.Size(121, 21);
            this.c5dt.TabIndex = 23;
            this.c5dt.SelectedIndexChanged += new System.EventHandler(this.c5dt_SelectedIndexChanged);
            // 
            // c6dt
            // 
            this.c6dt.FormattingEnabled = true;
            this.c6dt.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.c6dt.Location = new System.Drawing.Point(349, 180);
            this.c6dt.Name = "c6dt";
            this.c6dt.Size = new System.Drawing.Size(121, 21);
            this.c6dt.TabIndex = 28;
            this.c6dt.SelectedIndexChanged += new System.EventHandler(this.c6dt_SelectedIndexChanged);
            // 
            // cp50
            // 
            this.cp50.AutoSize = true;
            this.cp50.Location = new System.Drawing.Point(158, 342);
            this.cp50.Name = "cp50";
            this.cp50.Size = new System.Drawing.Size(70, 13);
            this.cp50.TabIndex = 79;
            this.cp50.Text = "#########";
            // 
            // cp99
            // 
            this.cp99.AutoSize = true;
            this.cp99.Location = new System.Drawing.Point(310, 342);
            this.cp99.Name = "cp99";
            this.cp99.Size = new System.Drawing.Size(70, 13);
            this.cp99.TabIndex = 78;
            this.cp99.Text = "#########";
            // 
            // cp90
            // 
            this.cp90.AutoSize = true;
            this.cp90.Location = new System.Drawing.Point(234, 342);
            this.cp90.Name = "cp90";
            this.cp90.Size = new System.Drawing.Size(70, 13);
            this.cp90.TabIndex = 77;
            this.cp90.Text = "#########";
            // 
            // cp10
            // 
            this.cp10.AutoSize = true;
            this.cp10.Location = new System.Drawing.Point(82, 342);
            this.cp10.Name = "cp10";
            this.cp10.Size = new System.Drawing.Size(70, 13);
            this.cp10.TabIndex = 76;
            this.cp10.Text = "#########";
            // 
            // cp1
            // 
            this.cp1.AutoSize = true;
            this.cp1.Location = new System.Drawing.Point(6, 342);
            this.cp1.Name = "cp1";
            this.cp1.Size = new System.Drawing.Size(70, 13);
            this.cp1.TabIndex = 75;
            this.cp1.Text = "#########";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(158, 323);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 74;
            this.label7.Text = "p50";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(310, 323);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 73;
            this.label9.Text = "p99";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(234, 323);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 72;
            this.label11.Text = "p90";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(82, 323);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 71;
            this.label12.Text = "p10";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 323);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 13);
            this.label13.TabIndex = 70;
            this.label13.Text = "p1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(114, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(114, 13);
            this.label14.TabIndex = 69;
            this.label14.Text = "Cumulative Distribution";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(503, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 13);
            this.label15.TabIndex = 68;
            this.label15.Text = "Probability Density";
            // 
            // cdchart
            // 
            this.cdchart.Location = new System.Drawing.Point(6, 35);
            this.cdchart.Name = "cdchart";
            this.cdchart.Size = new System.Drawing.Size(345, 275);
            this.cdchart.TabIndex = 67;
            this.cdchart.Text = "Cumulative Distribution";
            // 
            // pdchart
            // 
            this.pdchart.Location = new System.Drawing.Point(370, 35);
            this.pdchart.Name = "pdchart";
            this.pdchart.Size = new System.Drawing.Size(345, 275);
            this.pdchart.TabIndex = 66;
            this.pdchart.Text = "Probability Density";
            // 
            // resultBox
            // 
            this.resultBox.Controls.Add(this.ccstddev);
            this.resultBox.Controls.Add(this.cstddev);
            this.resultBox.Controls.Add(this.label22);
            this.resultBox.Controls.Add(this.label19);
            this.resultBox.Controls.Add(this.label16);
            this.resultBox.Controls.Add(this.ccvariance);
            this.resultBox.Controls.Add(this.ccmean);
            this.resultBox.Controls.Add(this.cvariance);
            this.resultBox.Controls.Add(this.label18);
            this.resultBox.Controls.Add(this.cmean);
            this.resultBox.Controls.Add(this.label17);
            this.resultBox.Controls.Add(this.label14);
            this.resultBox.Controls.Add(this.cp50);
            this.resultBox.Controls.Add(this.pdchart);
            this.resultBox.Controls.Add(this.cp99);
            this.resultBox.Controls.Add(this.cdchart);
            this.resultBox.Controls.Add(this.cp90);
            this.resultBox.Controls.Add(this.label15);
            this.resultBox.Controls.Add(this.cp10);
            this.resultBox.Controls.Add(this.label13);
            this.resultBox.Controls.Add(this.cp1);
            this.resultBox.Controls.Add(this.label12);
            this.resultBox.Controls.Add(this.label7);
            this.resultBox.Controls.Add(this.label11);
            this.resultBox.Controls.Add(this.label9);
            this.resultBox.Location = new System.Drawing.Point(12, 253);
            this.resultBox.Name = "resultBox";
            this.resultBox.Size = new System.Drawing.Size(721, 380);
            this.resultBox.TabIndex = 80;
            this.resultBox.TabStop = false;
            this.resultBox.Text = "Curve";
            // 
            // ccstddev
            // 
            this.ccstddev.AutoSize = true;
            this.ccstddev.Location = new System.Drawing.Point(603, 357);
            this.ccstddev.Name = "ccstddev";
            this.ccstddev.Size = new System.Drawing.Size(70, 13);
            this.ccstddev.TabIndex = 90;
            this.ccstddev.Text = "#########";
            // 
            // cstddev
            // 
            this.cstddev.AutoSize = true;
            this.cstddev.Location = new System.Drawing.Point(602, 342);
            this.cstddev.Name = "cstddev";
            this.cstddev.Size = new System.Drawing.Size(70, 13);
            this.cstddev.TabIndex = 89;
            this.cstddev.Text = "#########";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(602, 323);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(74, 13);
            this.label22.TabIndex = 88;
            this.label22.Text = "Std. Deviation";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(409, 357);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 13);
            this.label19.TabIndex = 87;
            this.label19.Text = "Curve";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(413, 342);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 13);
            this.label16.TabIndex = 86;
            this.label16.Text = "Input";
            // 
            // ccvariance
            // 
            this.ccvariance.AutoSize = true;
            this.ccvariance.Location = new System.Drawing.Point(527, 357);
            this.ccvariance.Name = "ccvariance";
            this.ccvariance.Size = new System.Drawing.Size(70, 13);
            this.ccvariance.TabIndex = 85;
            this.ccvariance.Text = "#########";
            // 
            // ccmean
            // 
            this.ccmean.AutoSize = true;
            this.ccmean.Location = new System.Drawing.Point(451, 357);
            this.ccmean.Name = "ccmean";
            this.ccmean.Size = new System.Drawing.Size(70, 13);
            this.ccmean.TabIndex = 84;
            this.ccmean.Text = "#########";
            // 
            // cvariance
            // 
            this.cvariance.AutoSize = true;
            this.cvariance.Location = new System.Drawing.Point(526, 342);
            this.cvariance.Name = "cvariance";
            this.cvariance.Size = new System.Drawing.Size(70, 13);
            this.cvariance.TabIndex = 83;
            this.cvariance.Text = "#########";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(526, 323);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 82;
            this.label18.Text = "Variance";
            // 
            // cmean
            // 
            this.cmean.AutoSize = true;
            this.cmean.Location = new System.Drawing.Point(450, 342);
            this.cmean.Name = "cmean";
            this.cmean.Size = new System.Drawing.Size(70, 13);
            this.cmean.TabIndex = 81;
            this.cmean.Text = "#########";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(450, 323);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 80;
            this.label17.Text = "Mean";
            // 
            // soryb
            // 
            this.soryb.Location = new System.Drawing.Point(313, 224);
            this.soryb.Name = "soryb";
            this.soryb.Size = new System.Drawing.Size(157, 23);
            this.soryb.TabIndex = 81;
            this.soryb.Text = "Oil Rec Yield";
            this.soryb.UseVisualStyleBackColor = true;
            this.soryb.Click += new System.EventHandler(this.soryb_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 645);
            this.Controls.Add(this.soryb);
            this.Controls.Add(this.resultBox);
            this.Controls.Add(this.c6dt);
            this.Controls.Add(this.c5dt);
            this.Controls.Add(this.c4dt);
            this.Controls.Add(this.c3dt);
            this.Controls.Add(this.c2dt);
            this.Controls.Add(this.c1dt);
            this.Controls.Add(this.sc6b);
            this.Controls.Add(this.c6p90);
            this.Controls.Add(this.c6p10);
            this.Controls.Add(this.c6button);
            this.Controls.Add(this.sc5b);
            this.Controls.Add(this.c5p90);
            this.Controls.Add(this.c5p10);
            this.Controls.Add(this.c5button);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.seurb);
            this.Controls.Add(this.sc4b);
            this.Controls.Add(this.sc3b);
            this.Controls.Add(this.sc2b);
            this.Controls.Add(this.sc1b);
            this.Controls.Add(this.c4p90);
            this.Controls.Add(this.c4p10);
            this.Controls.Add(this.c3p90);
            this.Controls.Add(this.c3p10);
            this.Controls.Add(this.c2p90);
            this.Controls.Add(this.c2p10);
            this.Controls.Add(this.c1p90);
            this.Controls.Add(this.c1p10);
            this.Controls.Add(this.c4button);
            this.Controls.Add(this.c3button);
            this.Controls.Add(this.c2button);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.c1button);
            this.Name = "MainForm";
            this.Text = "s";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cdchart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdchart)).EndInit();
            this.resultBox.ResumeLayout(false);
            this.resultBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button c1button;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button c2button;
        private System.Windows.Forms.Button c3button;
        private System.Windows.Forms.Button c4button;
        private System.Windows.Forms.TextBox c1p10;
        private System.Windows.Forms.TextBox c1p90;
        private System.Windows.Forms.TextBox c2p90;
        private System.Windows.Forms.TextBox c2p10;
        private System.Windows.Forms.TextBox c3p90;
        private System.Windows.Forms.TextBox c3p10;
        private System.Windows.Forms.TextBox c4p90;
        private System.Windows.Forms.TextBox c4p10;
        private System.Windows.Forms.Button sc1b;
        private System.Windows.Forms.Button sc2b;
        private System.Windows.Forms.Button sc3b;
        private System.Windows.Forms.Button sc4b;
        private System.Windows.Forms.Button seurb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button sc5b;
        private System.Windows.Forms.TextBox c5p90;
        private System.Windows.Forms.TextBox c5p10;
        private System.Windows.Forms.Button c5button;
        private System.Windows.Forms.Button sc6b;
        private System.Windows.Forms.TextBox c6p90;
        private System.Windows.Forms.TextBox c6p10;
        private System.Windows.Forms.Button c6button;
        private System.Windows.Forms.ComboBox c1dt;
        private System.Windows.Forms.ComboBox c2dt;
        private System.Windows.Forms.ComboBox c3dt;
        private System.Windows.Forms.ComboBox c4dt;
        private System.Windows.Forms.ComboBox c5dt;
        private System.Windows.Forms.ComboBox c6dt;
        private System.Windows.Forms.Label cp50;
        private System.Windows.Forms.Label cp99;
        private System.Windows.Forms.Label cp90;
        private System.Windows.Forms.Label cp10;
        private System.Windows.Forms.Label cp1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DataVisualization.Charting.Chart cdchart;
        private System.Windows.Forms.DataVisualization.Charting.Chart pdchart;
        private System.Windows.Forms.GroupBox resultBox;
    }
}
