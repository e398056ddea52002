namespace HCCalc.Forms.Controls
{
    partial class RockVolumeControl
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
            this.tabControlRockVolume = new System.Windows.Forms.TabControl();
            this.tabPageArea = new System.Windows.Forms.TabPage();
            this.checkBoxClosedArea = new System.Windows.Forms.CheckBox();
            this.labelP90Area = new System.Windows.Forms.Label();
            this.labelModeArea = new System.Windows.Forms.Label();
            this.labelP10Area = new System.Windows.Forms.Label();
            this.labelArea = new System.Windows.Forms.Label();
            this.textBoxP90Area = new System.Windows.Forms.TextBox();
            this.textBoxModeArea = new System.Windows.Forms.TextBox();
            this.textBoxP10Area = new System.Windows.Forms.TextBox();
            this.comboBoxTypeArea = new System.Windows.Forms.ComboBox();
            this.comboBoxUnitArea = new System.Windows.Forms.ComboBox();
            this.panelAreaPercent = new System.Windows.Forms.Panel();
            this.labelAreaPercent = new System.Windows.Forms.Label();
            this.textBoxP90AreaPercent = new System.Windows.Forms.TextBox();
            this.textBoxModeAreaPercent = new System.Windows.Forms.TextBox();
            this.textBoxP10AreaPercent = new System.Windows.Forms.TextBox();
            this.comboBoxTypeAreaPercent = new System.Windows.Forms.ComboBox();
            this.labelPercentAreaPercent = new System.Windows.Forms.Label();
            this.tabPageNetPay = new System.Windows.Forms.TabPage();
            this.labelP90Netpay = new System.Windows.Forms.Label();
            this.labelModeNetpay = new System.Windows.Forms.Label();
            this.labelP10Netpay = new System.Windows.Forms.Label();
            this.labelNetpay = new System.Windows.Forms.Label();
            this.textBoxP90Netpay = new System.Windows.Forms.TextBox();
            this.textBoxModeNetpay = new System.Windows.Forms.TextBox();
            this.textBoxP10Netpay = new System.Windows.Forms.TextBox();
            this.comboBoxTypeNetpay = new System.Windows.Forms.ComboBox();
            this.comboBoxUnitNetpay = new System.Windows.Forms.ComboBox();
            this.tabPageGrv = new System.Windows.Forms.TabPage();
            this.checkBoxTrapFillNetGross = new System.Windows.Forms.CheckBox();
            this.labelP90Grv = new System.Windows.Forms.Label();
            this.labelModeGrv = new System.Windows.Forms.Label();
            this.labelP10Grv = new System.Windows.Forms.Label();
            this.labelGrv = new System.Windows.Forms.Label();
            this.textBoxP90Grv = new System.Windows.Forms.TextBox();
            this.textBoxModeGrv = new System.Windows.Forms.TextBox();
            this.textBoxP10Grv = new System.Windows.Forms.TextBox();
            this.comboBoxTypeGrv = new System.Windows.Forms.ComboBox();
            this.comboBoxUnitGrv = new System.Windows.Forms.ComboBox();
            this.panelTrapFillNetGross = new System.Windows.Forms.Panel();
            this.labelTrapFill = new System.Windows.Forms.Label();
            this.textBoxP90TrapFill = new System.Windows.Forms.TextBox();
            this.textBoxModeTrapFill = new System.Windows.Forms.TextBox();
            this.textBoxP10TrapFill = new System.Windows.Forms.TextBox();
            this.comboBoxTypeTrapFill = new System.Windows.Forms.ComboBox();
            this.labelPercentTrapFill = new System.Windows.Forms.Label();
            this.labelNetGross = new System.Windows.Forms.Label();
            this.textBoxP90NetGross = new System.Windows.Forms.TextBox();
            this.textBoxModeNetGross = new System.Windows.Forms.TextBox();
            this.textBoxP10NetGross = new System.Windows.Forms.TextBox();
            this.comboBoxTypeNetGross = new System.Windows.Forms.ComboBox();
            this.labelPercentNetGross = new System.Windows.Forms.Label();
            this.tabControlRockVolume.SuspendLayout();
            this.tabPageArea.SuspendLayout();
            this.panelAreaPercent.SuspendLayout();
            this.tabPageNetPay.SuspendLayout();
            this.tabPageGrv.SuspendLayout();
            this.panelTrapFillNetGross.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlRockVolume
            // 
            this.tabControlRockVolume.Controls.Add(this.tabPageArea);
            this.tabControlRockVolume.Controls.Add(this.tabPageNetPay);
            this.tabControlRockVolume.Controls.Add(this.tabPageGrv);
            this.tabControlRockVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRockVolume.Location = new System.Drawing.Point(0, 0);
            this.tabControlRockVolume.Name = "tabControlRockVolume";
            this.tabControlRockVolume.SelectedIndex = 0;
            this.tabControlRockVolume.Size = new System.Drawing.Size(640, 218);
            this.tabControlRockVolume.TabIndex = 0;
            // 
            // tabPageArea
            // 
            this.tabPageArea.Controls.Add(this.checkBoxClosedArea);
            this.tabPageArea.Controls.Add(this.labelP90Area);
            this.tabPageArea.Controls.Add(this.labelModeArea);
            this.tabPageArea.Controls.Add(this.labelP10Area);
            this.tabPageArea.Controls.Add(this.labelArea);
            this.tabPageArea.Controls.Add(this.textBoxP90Area);
            this.tabPageArea.Controls.Add(this.textBoxModeArea);
            this.tabPageArea.Controls.Add(this.textBoxP10Area);
            this.tabPageArea.Controls.Add(this.comboBoxTypeArea);
            this.tabPageArea.Controls.Add(this.comboBoxUnitArea);
            this.tabPageArea.Controls.Add(this.panelAreaPercent);
            this.tabPageArea.Location = new System.Drawing.Point(4, 22);
            this.tabPageArea.Name = "tabPageArea";
            this.tabPageArea.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageArea.Size = new System.Drawing.Size(632, 192);
            this.tabPageArea.TabIndex = 0;
            this.tabPageArea.Text = "Area";
            this.tabPageArea.UseVisualStyleBackColor = true;
            // 
            // checkBoxClosedArea
            // 
            this.checkBoxClosedArea.AutoSize = true;
            this.checkBoxClosedArea.Location = new System.Drawing.Point(9, 12);
            this.checkBoxClosedArea.Name = "checkBoxClosedArea";
            this.checkBoxClosedArea.Size = new System.Drawing.Size(212, 17);
            this.checkBoxClosedArea.TabIndex = 0;
            this.checkBoxClosedArea.Text = "Closed Area (Area x Area % Fill)";
            this.checkBoxClosedArea.UseVisualStyleBackColor = true;
            this.checkBoxClosedArea.CheckedChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelP90Area
            // 
            this.labelP90Area.AutoSize = true;
            this.labelP90Area.Location = new System.Drawing.Point(110, 44);
            this.labelP90Area.Name = "labelP90Area";
            this.labelP90Area.Size = new System.Drawing.Size(54, 13);
            this.labelP90Area.TabIndex = 1;
            this.labelP90Area.Text = "P90 / Min";
            // 
            // labelModeArea
            // 
            this.labelModeArea.AutoSize = true;
            this.labelModeArea.Location = new System.Drawing.Point(200, 44);
            this.labelModeArea.Name = "labelModeArea";
            this.labelModeArea.Size = new System.Drawing.Size(24, 13);
            this.labelModeArea.TabIndex = 2;
            this.labelModeArea.Text = "Mode";
            // 
            // labelP10Area
            // 
            this.labelP10Area.AutoSize = true;
            this.labelP10Area.Location = new System.Drawing.Point(290, 44);
            this.labelP10Area.Name = "labelP10Area";
            this.labelP10Area.Size = new System.Drawing.Size(54, 13);
            this.labelP10Area.TabIndex = 3;
            this.labelP10Area.Text = "P10 / Max";
            // 
            // labelArea
            // 
            this.labelArea.AutoSize = true;
            this.labelArea.Location = new System.Drawing.Point(6, 65);
            this.labelArea.Name = "labelArea";
            this.labelArea.Size = new System.Drawing.Size(30, 13);
            this.labelArea.TabIndex = 4;
            this.labelArea.Text = "Area:";
            // 
            // textBoxP90Area
            // 
            this.textBoxP90Area.Location = new System.Drawing.Point(110, 62);
            this.textBoxP90Area.Name = "textBoxP90Area";
            this.textBoxP90Area.Size = new System.Drawing.Size(84, 20);
            this.textBoxP90Area.TabIndex = 5;
            this.textBoxP90Area.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxModeArea
            // 
            this.textBoxModeArea.Location = new System.Drawing.Point(200, 62);
            this.textBoxModeArea.Name = "textBoxModeArea";
            this.textBoxModeArea.Size = new System.Drawing.Size(84, 20);
            this.textBoxModeArea.TabIndex = 6;
            this.textBoxModeArea.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxP10Area
            // 
            this.textBoxP10Area.Location = new System.Drawing.Point(290, 62);
            this.textBoxP10Area.Name = "textBoxP10Area";
            this.textBoxP10Area.Size = new System.Drawing.Size(84, 20);
            this.textBoxP10Area.TabIndex = 7;
            this.textBoxP10Area.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // comboBoxTypeArea
            // 
            this.comboBoxTypeArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeArea.FormattingEnabled = true;
            this.comboBoxTypeArea.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.comboBoxTypeArea.Location = new System.Drawing.Point(380, 62);
            this.comboBoxTypeArea.Name = "comboBoxTypeArea";
            this.comboBoxTypeArea.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTypeArea.TabIndex = 8;
            this.comboBoxTypeArea.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // comboBoxUnitArea
            // 
            this.comboBoxUnitArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnitArea.FormattingEnabled = true;
            this.comboBoxUnitArea.Location = new System.Drawing.Point(510, 62);
            this.comboBoxUnitArea.Name = "comboBoxUnitArea";
            this.comboBoxUnitArea.Size = new System.Drawing.Size(110, 21);
            this.comboBoxUnitArea.TabIndex = 9;
            this.comboBoxUnitArea.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // panelAreaPercent
            // 
            this.panelAreaPercent.Controls.Add(this.labelAreaPercent);
            this.panelAreaPercent.Controls.Add(this.textBoxP90AreaPercent);
            this.panelAreaPercent.Controls.Add(this.textBoxModeAreaPercent);
            this.panelAreaPercent.Controls.Add(this.textBoxP10AreaPercent);
            this.panelAreaPercent.Controls.Add(this.comboBoxTypeAreaPercent);
            this.panelAreaPercent.Controls.Add(this.labelPercentAreaPercent);
            this.panelAreaPercent.Location = new System.Drawing.Point(0, 88);
            this.panelAreaPercent.Name = "panelAreaPercent";
            this.panelAreaPercent.Size = new System.Drawing.Size(632, 30);
            this.panelAreaPercent.TabIndex = 10;
            // 
            // labelAreaPercent
            // 
            this.labelAreaPercent.AutoSize = true;
            this.labelAreaPercent.Location = new System.Drawing.Point(6, 6);
            this.labelAreaPercent.Name = "labelAreaPercent";
            this.labelAreaPercent.Size = new System.Drawing.Size(72, 13);
            this.labelAreaPercent.TabIndex = 0;
            this.labelAreaPercent.Text = "Area % Fill:";
            // 
            // textBoxP90AreaPercent
            // 
            this.textBoxP90AreaPercent.Location = new System.Drawing.Point(110, 3);
            this.textBoxP90AreaPercent.Name = "textBoxP90AreaPercent";
            this.textBoxP90AreaPercent.Size = new System.Drawing.Size(84, 20);
            this.textBoxP90AreaPercent.TabIndex = 1;
            this.textBoxP90AreaPercent.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxModeAreaPercent
            // 
            this.textBoxModeAreaPercent.Location = new System.Drawing.Point(200, 3);
            this.textBoxModeAreaPercent.Name = "textBoxModeAreaPercent";
            this.textBoxModeAreaPercent.Size = new System.Drawing.Size(84, 20);
            this.textBoxModeAreaPercent.TabIndex = 2;
            this.textBoxModeAreaPercent.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxP10AreaPercent
            // 
            this.textBoxP10AreaPercent.Location = new System.Drawing.Point(290, 3);
            this.textBoxP10AreaPercent.Name = "textBoxP10AreaPercent";
            this.textBoxP10AreaPercent.Size = new System.Drawing.Size(84, 20);
            this.textBoxP10AreaPercent.TabIndex = 3;
            this.textBoxP10AreaPercent.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // comboBoxTypeAreaPercent
            // 
            this.comboBoxTypeAreaPercent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeAreaPercent.FormattingEnabled = true;
            this.comboBoxTypeAreaPercent.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.comboBoxTypeAreaPercent.Location = new System.Drawing.Point(380, 3);
            this.comboBoxTypeAreaPercent.Name = "comboBoxTypeAreaPercent";
            this.comboBoxTypeAreaPercent.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTypeAreaPercent.TabIndex = 4;
            this.comboBoxTypeAreaPercent.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelPercentAreaPercent
            // 
            this.labelPercentAreaPercent.AutoSize = true;
            this.labelPercentAreaPercent.Location = new System.Drawing.Point(510, 6);
            this.labelPercentAreaPercent.Name = "labelPercentAreaPercent";
            this.labelPercentAreaPercent.Size = new System.Drawing.Size(11, 13);
            this.labelPercentAreaPercent.TabIndex = 5;
            this.labelPercentAreaPercent.Text = "%";
            // 
            // tabPageNetPay
            // 
            this.tabPageNetPay.Controls.Add(this.labelP90Netpay);
            this.tabPageNetPay.Controls.Add(this.labelModeNetpay);
            this.tabPageNetPay.Controls.Add(this.labelP10Netpay);
            this.tabPageNetPay.Controls.Add(this.labelNetpay);
            this.tabPageNetPay.Controls.Add(this.textBoxP90Netpay);
            this.tabPageNetPay.Controls.Add(this.textBoxModeNetpay);
            this.tabPageNetPay.Controls.Add(this.textBoxP10Netpay);
            this.tabPageNetPay.Controls.Add(this.comboBoxTypeNetpay);
            this.tabPageNetPay.Controls.Add(this.comboBoxUnitNetpay);
            this.tabPageNetPay.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetPay.Name = "tabPageNetPay";
            this.tabPageNetPay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNetPay.Size = new System.Drawing.Size(632, 192);
            this.tabPageNetPay.TabIndex = 1;
            this.tabPageNetPay.Text = "Net Pay";
            this.tabPageNetPay.UseVisualStyleBackColor = true;
            // 
            // labelP90Netpay
            // 
            this.labelP90Netpay.AutoSize = true;
            this.labelP90Netpay.Location = new System.Drawing.Point(110, 44);
            this.labelP90Netpay.Name = "labelP90Netpay";
            this.labelP90Netpay.Size = new System.Drawing.Size(54, 13);
            this.labelP90Netpay.TabIndex = 0;
            this.labelP90Netpay.Text = "P90 / Min";
            // 
            // labelModeNetpay
            // 
            this.labelModeNetpay.AutoSize = true;
            this.labelModeNetpay.Location = new System.Drawing.Point(200, 44);
            this.labelModeNetpay.Name = "labelModeNetpay";
            this.labelModeNetpay.Size = new System.Drawing.Size(24, 13);
            this.labelModeNetpay.TabIndex = 1;
            this.labelModeNetpay.Text = "Mode";
            // 
            // labelP10Netpay
            // 
            this.labelP10Netpay.AutoSize = true;
            this.labelP10Netpay.Location = new System.Drawing.Point(290, 44);
            this.labelP10Netpay.Name = "labelP10Netpay";
            this.labelP10Netpay.Size = new System.Drawing.Size(54, 13);
            this.labelP10Netpay.TabIndex = 2;
            this.labelP10Netpay.Text = "P10 / Max";
            // 
            // labelNetpay
            // 
            this.labelNetpay.AutoSize = true;
            this.labelNetpay.Location = new System.Drawing.Point(6, 65);
            this.labelNetpay.Name = "labelNetpay";
            this.labelNetpay.Size = new System.Drawing.Size(48, 13);
            this.labelNetpay.TabIndex = 3;
            this.labelNetpay.Text = "Net Pay:";
            // 
            // textBoxP90Netpay
            // 
            this.textBoxP90Netpay.Location = new System.Drawing.Point(110, 62);
            this.textBoxP90Netpay.Name = "textBoxP90Netpay";
            this.textBoxP90Netpay.Size = new System.Drawing.Size(84, 20);
            this.textBoxP90Netpay.TabIndex = 4;
            this.textBoxP90Netpay.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxModeNetpay
            // 
            this.textBoxModeNetpay.Location = new System.Drawing.Point(200, 62);
            this.textBoxModeNetpay.Name = "textBoxModeNetpay";
            this.textBoxModeNetpay.Size = new System.Drawing.Size(84, 20);
            this.textBoxModeNetpay.TabIndex = 5;
            this.textBoxModeNetpay.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxP10Netpay
            // 
            this.textBoxP10Netpay.Location = new System.Drawing.Point(290, 62);
            this.textBoxP10Netpay.Name = "textBoxP10Netpay";
            this.textBoxP10Netpay.Size = new System.Drawing.Size(84, 20);
            this.textBoxP10Netpay.TabIndex = 6;
            this.textBoxP10Netpay.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // comboBoxTypeNetpay
            // 
            this.comboBoxTypeNetpay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeNetpay.FormattingEnabled = true;
            this.comboBoxTypeNetpay.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.comboBoxTypeNetpay.Location = new System.Drawing.Point(380, 62);
            this.comboBoxTypeNetpay.Name = "comboBoxTypeNetpay";
            this.comboBoxTypeNetpay.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTypeNetpay.TabIndex = 7;
            this.comboBoxTypeNetpay.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // comboBoxUnitNetpay
            // 
            this.comboBoxUnitNetpay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnitNetpay.FormattingEnabled = true;
            this.comboBoxUnitNetpay.Location = new System.Drawing.Point(510, 62);
            this.comboBoxUnitNetpay.Name = "comboBoxUnitNetpay";
            this.comboBoxUnitNetpay.Size = new System.Drawing.Size(110, 21);
            this.comboBoxUnitNetpay.TabIndex = 8;
            this.comboBoxUnitNetpay.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // tabPageGrv
            // 
            this.tabPageGrv.Controls.Add(this.checkBoxTrapFillNetGross);
            this.tabPageGrv.Controls.Add(this.labelP90Grv);
            this.tabPageGrv.Controls.Add(this.labelModeGrv);
            this.tabPageGrv.Controls.Add(this.labelP10Grv);
            this.tabPageGrv.Controls.Add(this.labelGrv);
            this.tabPageGrv.Controls.Add(this.textBoxP90Grv);
            this.tabPageGrv.Controls.Add(this.textBoxModeGrv);
            this.tabPageGrv.Controls.Add(this.textBoxP10Grv);
            this.tabPageGrv.Controls.Add(this.comboBoxTypeGrv);
            this.tabPageGrv.Controls.Add(this.comboBoxUnitGrv);
            this.tabPageGrv.Controls.Add(this.panelTrapFillNetGross);
            this.tabPageGrv.Location = new System.Drawing.Point(4, 22);
            this.tabPageGrv.Name = "tabPageGrv";
            this.tabPageGrv.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGrv.Size = new System.Drawing.Size(632, 192);
            this.tabPageGrv.TabIndex = 2;
            this.tabPageGrv.Text = "GRV";
            this.tabPageGrv.UseVisualStyleBackColor = true;
            // 
            // checkBoxTrapFillNetGross
            // 
            this.checkBoxTrapFillNetGross.AutoSize = true;
            this.checkBoxTrapFillNetGross.Location = new System.Drawing.Point(9, 12);
            this.checkBoxTrapFillNetGross.Name = "checkBoxTrapFillNetGross";
            this.checkBoxTrapFillNetGross.Size = new System.Drawing.Size(182, 17);
            this.checkBoxTrapFillNetGross.TabIndex = 0;
            this.checkBoxTrapFillNetGross.Text = "GRV x Trap Fill x Net/Gross";
            this.checkBoxTrapFillNetGross.UseVisualStyleBackColor = true;
            this.checkBoxTrapFillNetGross.CheckedChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelP90Grv
            // 
            this.labelP90Grv.AutoSize = true;
            this.labelP90Grv.Location = new System.Drawing.Point(110, 44);
            this.labelP90Grv.Name = "labelP90Grv";
            this.labelP90Grv.Size = new System.Drawing.Size(54, 13);
            this.labelP90Grv.TabIndex = 1;
            this.labelP90Grv.Text = "P90 / Min";
            // 
            // labelModeGrv
            // 
            this.labelModeGrv.AutoSize = true;
            this.labelModeGrv.Location = new System.Drawing.Point(200, 44);
            this.labelModeGrv.Name = "labelModeGrv";
            this.labelModeGrv.Size = new System.Drawing.Size(24, 13);
            this.labelModeGrv.TabIndex = 2;
            this.labelModeGrv.Text = "Mode";
            // 
            // labelP10Grv
            // 
            this.labelP10Grv.AutoSize = true;
            this.labelP10Grv.Location = new System.Drawing.Point(290, 44);
            this.labelP10Grv.Name = "labelP10Grv";
            this.labelP10Grv.Size = new System.Drawing.Size(54, 13);
            this.labelP10Grv.TabIndex = 3;
            this.labelP10Grv.Text = "P10 / Max";
            // 
            // labelGrv
            // 
            this.labelGrv.AutoSize = true;
            this.labelGrv.Location = new System.Drawing.Point(6, 65);
            this.labelGrv.Name = "labelGrv";
            this.labelGrv.Size = new System.Drawing.Size(24, 13);
            this.labelGrv.TabIndex = 4;
            this.labelGrv.Text = "GRV:";
            // 
            // textBoxP90Grv
            // 
            this.textBoxP90Grv.Location = new System.Drawing.Point(110, 62);
            this.textBoxP90Grv.Name = "textBoxP90Grv";
            this.textBoxP90Grv.Size = new System.Drawing.Size(84, 20);
            this.textBoxP90Grv.TabIndex = 5;
            this.textBoxP90Grv.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxModeGrv
            // 
            this.textBoxModeGrv.Location = new System.Drawing.Point(200, 62);
            this.textBoxModeGrv.Name = "textBoxModeGrv";
            this.textBoxModeGrv.Size = new System.Drawing.Size(84, 20);
            this.textBoxModeGrv.TabIndex = 6;
            this.textBoxModeGrv.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxP10Grv
            // 
            this.textBoxP10Grv.Location = new System.Drawing.Point(290, 62);
            this.textBoxP10Grv.Name = "textBoxP10Grv";
            this.textBoxP10Grv.Size = new System.Drawing.Size(84, 20);
            this.textBoxP10Grv.TabIndex = 7;
            this.textBoxP10Grv.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // comboBoxTypeGrv
            // 
            this.comboBoxTypeGrv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeGrv.FormattingEnabled = true;
            this.comboBoxTypeGrv.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.comboBoxTypeGrv.Location = new System.Drawing.Point(380, 62);
            this.comboBoxTypeGrv.Name = "comboBoxTypeGrv";
            this.comboBoxTypeGrv.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTypeGrv.TabIndex = 8;
            this.comboBoxTypeGrv.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // comboBoxUnitGrv
            // 
            this.comboBoxUnitGrv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnitGrv.FormattingEnabled = true;
            this.comboBoxUnitGrv.Location = new System.Drawing.Point(510, 62);
            this.comboBoxUnitGrv.Name = "comboBoxUnitGrv";
            this.comboBoxUnitGrv.Size = new System.Drawing.Size(110, 21);
            this.comboBoxUnitGrv.TabIndex = 9;
            this.comboBoxUnitGrv.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // panelTrapFillNetGross
            // 
            this.panelTrapFillNetGross.Controls.Add(this.labelTrapFill);
            this.panelTrapFillNetGross.Controls.Add(this.textBoxP90TrapFill);
            this.panelTrapFillNetGross.Controls.Add(this.textBoxModeTrapFill);
            this.panelTrapFillNetGross.Controls.Add(this.textBoxP10TrapFill);
            this.panelTrapFillNetGross.Controls.Add(this.comboBoxTypeTrapFill);
            this.panelTrapFillNetGross.Controls.Add(this.labelPercentTrapFill);
            this.panelTrapFillNetGross.Controls.Add(this.labelNetGross);
            this.panelTrapFillNetGross.Controls.Add(this.textBoxP90NetGross);
            this.panelTrapFillNetGross.Controls.Add(this.textBoxModeNetGross);
            this.panelTrapFillNetGross.Controls.Add(this.textBoxP10NetGross);
            this.panelTrapFillNetGross.Controls.Add(this.comboBoxTypeNetGross);
            this.panelTrapFillNetGross.Controls.Add(this.labelPercentNetGross);
            this.panelTrapFillNetGross.Location = new System.Drawing.Point(0, 88);
            this.panelTrapFillNetGross.Name = "panelTrapFillNetGross";
            this.panelTrapFillNetGross.Size = new System.Drawing.Size(632, 57);
            this.panelTrapFillNetGross.TabIndex = 10;
            // 
            // labelTrapFill
            // 
            this.labelTrapFill.AutoSize = true;
            this.labelTrapFill.Location = new System.Drawing.Point(6, 6);
            this.labelTrapFill.Name = "labelTrapFill";
            this.labelTrapFill.Size = new System.Drawing.Size(60, 13);
            this.labelTrapFill.TabIndex = 0;
            this.labelTrapFill.Text = "Trap Fill:";
            // 
            // textBoxP90TrapFill
            // 
            this.textBoxP90TrapFill.Location = new System.Drawing.Point(110, 3);
            this.textBoxP90TrapFill.Name = "textBoxP90TrapFill";
            this.textBoxP90TrapFill.Size = new System.Drawing.Size(84, 20);
            this.textBoxP90TrapFill.TabIndex = 1;
            this.textBoxP90TrapFill.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxModeTrapFill
            // 
            this.textBoxModeTrapFill.Location = new System.Drawing.Point(200, 3);
            this.textBoxModeTrapFill.Name = "textBoxModeTrapFill";
            this.textBoxModeTrapFill.Size = new System.Drawing.Size(84, 20);
            this.textBoxModeTrapFill.TabIndex = 2;
            this.textBoxModeTrapFill.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxP10TrapFill
            // 
            this.textBoxP10TrapFill.Location = new System.Drawing.Point(290, 3);
            this.textBoxP10TrapFill.Name = "textBoxP10TrapFill";
            this.textBoxP10TrapFill.Size = new System.Drawing.Size(84, 20);
            this.textBoxP10TrapFill.TabIndex = 3;
            this.textBoxP10TrapFill.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // comboBoxTypeTrapFill
            // 
            this.comboBoxTypeTrapFill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeTrapFill.FormattingEnabled = true;
            this.comboBoxTypeTrapFill.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.comboBoxTypeTrapFill.Location = new System.Drawing.Point(380, 3);
            this.comboBoxTypeTrapFill.Name = "comboBoxTypeTrapFill";
            this.comboBoxTypeTrapFill.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTypeTrapFill.TabIndex = 4;
            this.comboBoxTypeTrapFill.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelPercentTrapFill
            // 
            this.labelPercentTrapFill.AutoSize = true;
            this.labelPercentTrapFill.Location = new System.Drawing.Point(510, 6);
            this.labelPercentTrapFill.Name = "labelPercentTrapFill";
            this.labelPercentTrapFill.Size = new System.Drawing.Size(11, 13);
            this.labelPercentTrapFill.TabIndex = 5;
            this.labelPercentTrapFill.Text = "%";
            // 
            // labelNetGross
            // 
            this.labelNetGross.AutoSize = true;
            this.labelNetGross.Location = new System.Drawing.Point(6, 33);
            this.labelNetGross.Name = "labelNetGross";
            this.labelNetGross.Size = new System.Drawing.Size(60, 13);
            this.labelNetGross.TabIndex = 6;
            this.labelNetGross.Text = "Net/Gross:";
            // 
            // textBoxP90NetGross
            // 
            this.textBoxP90NetGross.Location = new System.Drawing.Point(110, 30);
            this.textBoxP90NetGross.Name = "textBoxP90NetGross";
            this.textBoxP90NetGross.Size = new System.Drawing.Size(84, 20);
            this.textBoxP90NetGross.TabIndex = 7;
            this.textBoxP90NetGross.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxModeNetGross
            // 
            this.textBoxModeNetGross.Location = new System.Drawing.Point(200, 30);
            this.textBoxModeNetGross.Name = "textBoxModeNetGross";
            this.textBoxModeNetGross.Size = new System.Drawing.Size(84, 20);
            this.textBoxModeNetGross.TabIndex = 8;
            this.textBoxModeNetGross.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // textBoxP10NetGross
            // 
            this.textBoxP10NetGross.Location = new System.Drawing.Point(290, 30);
            this.textBoxP10NetGross.Name = "textBoxP10NetGross";
            this.textBoxP10NetGross.Size = new System.Drawing.Size(84, 20);
            this.textBoxP10NetGross.TabIndex = 9;
            this.textBoxP10NetGross.TextChanged += new System.EventHandler(this.field_Changed);
            // 
            // comboBoxTypeNetGross
            // 
            this.comboBoxTypeNetGross.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypeNetGross.FormattingEnabled = true;
            this.comboBoxTypeNetGross.Items.AddRange(new object[] {
            "Lognormal",
            "Normal",
            "Triangular",
            "Beta"});
            this.comboBoxTypeNetGross.Location = new System.Drawing.Point(380, 30);
            this.comboBoxTypeNetGross.Name = "comboBoxTypeNetGross";
            this.comboBoxTypeNetGross.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTypeNetGross.TabIndex = 10;
            this.comboBoxTypeNetGross.SelectedIndexChanged += new System.EventHandler(this.field_Changed);
            // 
            // labelPercentNetGross
            // 
            this.labelPercentNetGross.AutoSize = true;
            this.labelPercentNetGross.Location = new System.Drawing.Point(510, 33);
            this.labelPercentNetGross.Name = "labelPercentNetGross";
            this.labelPercentNetGross.Size = new System.Drawing.Size(11, 13);
            this.labelPercentNetGross.TabIndex = 11;
            this.labelPercentNetGross.Text = "%";
            // 
            // RockVolumeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlRockVolume);
            this.Name = "RockVolumeControl";
            this.Size = new System.Drawing.Size(640, 218);
            this.tabControlRockVolume.ResumeLayout(false);
            this.tabPageArea.ResumeLayout(false);
            this.tabPageArea.PerformLayout();
            this.panelAreaPercent.ResumeLayout(false);
            this.panelAreaPercent.PerformLayout();
            this.tabPageNetPay.ResumeLayout(false);
            this.tabPageNetPay.PerformLayout();
            this.tabPageGrv.ResumeLayout(false);
            this.tabPageGrv.PerformLayout();
            this.panelTrapFillNetGross.ResumeLayout(false);
            this.panelTrapFillNetGross.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlRockVolume;
        private System.Windows.Forms.TabPage tabPageArea;
        private System.Windows.Forms.CheckBox checkBoxClosedArea;
        private System.Windows.Forms.Label labelP90Area;
        private System.Windows.Forms.Label labelModeArea;
        private System.Windows.Forms.Label labelP10Area;
        private System.Windows.Forms.Label labelArea;
        private System.Windows.Forms.TextBox textBoxP90Area;
        private System.Windows.Forms.TextBox textBoxModeArea;
        private System.Windows.Forms.TextBox textBoxP10Area;
        private System.Windows.Forms.ComboBox comboBoxTypeArea;
        private System.Windows.Forms.ComboBox comboBoxUnitArea;
        private System.Windows.Forms.Panel panelAreaPercent;
        private System.Windows.Forms.Label labelAreaPercent;
        private System.Windows.Forms.TextBox textBoxP90AreaPercent;
        private System.Windows.Forms.TextBox textBoxModeAreaPercent;
        private System.Windows.Forms.TextBox textBoxP10AreaPercent;
        private System.Windows.Forms.ComboBox comboBoxTypeAreaPercent;
        private System.Windows.Forms.Label labelPercentAreaPercent;
        private System.Windows.Forms.TabPage tabPageNetPay;
        private System.Windows.Forms.Label labelP90Netpay;
        private System.Windows.Forms.Label labelModeNetpay;
        private System.Windows.Forms.Label labelP10Netpay;
        private System.Windows.Forms.Label labelNetpay;
        private System.Windows.Forms.TextBox textBoxP90Netpay;
        private System.Windows.Forms.TextBox textBoxModeNetpay;
        private System.Windows.Forms.TextBox textBoxP10Netpay;
        private System.Windows.Forms.ComboBox comboBoxTypeNetpay;
        private System.Windows.Forms.ComboBox comboBoxUnitNetpay;
        private System.Windows.Forms.TabPage tabPageGrv;
        private System.Windows.Forms.CheckBox checkBoxTrapFillNetGross;
        private System.Windows.Forms.Label labelP90Grv;
        private System.Windows.Forms.Label labelModeGrv;
        private System.Windows.Forms.Label labelP10Grv;
        private System.Windows.Forms.Label labelGrv;
        private System.Windows.Forms.TextBox textBoxP90Grv;
        private System.Windows.Forms.TextBox textBoxModeGrv;
        private System.Windows.Forms.TextBox textBoxP10Grv;
        private System.Windows.Forms.ComboBox comboBoxTypeGrv;
        private System.Windows.Forms.ComboBox comboBoxUnitGrv;
        private System.Windows.Forms.Panel panelTrapFillNetGross;
        private System.Windows.Forms.Label labelTrapFill;
        private System.Windows.Forms.TextBox textBoxP90TrapFill;
        private System.Windows.Forms.TextBox textBoxModeTrapFill;
        private System.Windows.Forms.TextBox textBoxP10TrapFill;
        private System.Windows.Forms.ComboBox comboBoxTypeTrapFill;
        private System.Windows.Forms.Label labelPercentTrapFill;
        private System.Windows.Forms.Label labelNetGross;
        private System.Windows.Forms.TextBox textBoxP90NetGross;
        private System.Windows.Forms.TextBox textBoxModeNetGross;
        private System.Windows.Forms.TextBox textBoxP10NetGross;
        private System.Windows.Forms.ComboBox comboBoxTypeNetGross;
        private System.Windows.Forms.Label labelPercentNetGross;
    }
}
