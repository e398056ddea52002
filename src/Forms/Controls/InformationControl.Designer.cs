namespace HCCalc.Forms.Controls
{
    partial class InformationControl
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
            this.groupBoxInformation = new System.Windows.Forms.GroupBox();
            this.labelName = new System.Windows.Forms.Label();
            this.EdCH_NAME = new System.Windows.Forms.TextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.EdNM_TYPE = new System.Windows.Forms.ComboBox();
            this.labelBasin = new System.Windows.Forms.Label();
            this.EdCH_BASIN = new System.Windows.Forms.TextBox();
            this.labelBlock = new System.Windows.Forms.Label();
            this.EdCH_BLOCK = new System.Windows.Forms.TextBox();
            this.labelPlay = new System.Windows.Forms.Label();
            this.EdCH_PLAY = new System.Windows.Forms.TextBox();
            this.labelRegion = new System.Windows.Forms.Label();
            this.EdCH_REGION = new System.Windows.Forms.TextBox();
            this.labelCompany = new System.Windows.Forms.Label();
            this.EdCH_COMPANY = new System.Windows.Forms.TextBox();
            this.labelConsortium = new System.Windows.Forms.Label();
            this.EdCH_CONSORTIUM = new System.Windows.Forms.TextBox();
            this.labelOperator = new System.Windows.Forms.Label();
            this.EdCH_OPERATOR = new System.Windows.Forms.TextBox();
            this.labelPartner = new System.Windows.Forms.Label();
            this.EdCH_PARTNER = new System.Windows.Forms.TextBox();
            this.labelFormation = new System.Windows.Forms.Label();
            this.EdCH_FORMATION = new System.Windows.Forms.TextBox();
            this.labelReservoir = new System.Windows.Forms.Label();
            this.EdCH_RESERVOIR = new System.Windows.Forms.TextBox();
            this.labelTerrain = new System.Windows.Forms.Label();
            this.EdCH_TERRAIN = new System.Windows.Forms.ComboBox();
            this.labelWaterDepth = new System.Windows.Forms.Label();
            this.EdNM_WATERDEPTH = new System.Windows.Forms.TextBox();
            this.labelElevation = new System.Windows.Forms.Label();
            this.EdNM_ELEVATION = new System.Windows.Forms.TextBox();
            this.labelLatitude = new System.Windows.Forms.Label();
            this.EdNM_LATITUDE = new System.Windows.Forms.TextBox();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.EdNM_LONGITUDE = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.EdCH_DESCRIPTION = new System.Windows.Forms.TextBox();
            this.groupBoxInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInformation
            // 
            this.groupBoxInformation.Controls.Add(this.labelName);
            this.groupBoxInformation.Controls.Add(this.EdCH_NAME);
            this.groupBoxInformation.Controls.Add(this.labelType);
            this.groupBoxInformation.Controls.Add(this.EdNM_TYPE);
            this.groupBoxInformation.Controls.Add(this.labelBasin);
            this.groupBoxInformation.Controls.Add(this.EdCH_BASIN);
            this.groupBoxInformation.Controls.Add(this.labelBlock);
            this.groupBoxInformation.Controls.Add(this.EdCH_BLOCK);
            this.groupBoxInformation.Controls.Add(this.labelPlay);
            this.groupBoxInformation.Controls.Add(this.EdCH_PLAY);
            this.groupBoxInformation.Controls.Add(this.labelRegion);
            this.groupBoxInformation.Controls.Add(this.EdCH_REGION);
            this.groupBoxInformation.Controls.Add(this.labelCompany);
            this.groupBoxInformation.Controls.Add(this.EdCH_COMPANY);
            this.groupBoxInformation.Controls.Add(this.labelConsortium);
            this.groupBoxInformation.Controls.Add(this.EdCH_CONSORTIUM);
            this.groupBoxInformation.Controls.Add(this.labelOperator);
            this.groupBoxInformation.Controls.Add(this.EdCH_OPERATOR);
            this.groupBoxInformation.Controls.Add(this.labelPartner);
            this.groupBoxInformation.Controls.Add(this.EdCH_PARTNER);
            this.groupBoxInformation.Controls.Add(this.labelFormation);
            this.groupBoxInformation.Controls.Add(this.EdCH_FORMATION);
            this.groupBoxInformation.Controls.Add(this.labelReservoir);
            this.groupBoxInformation.Controls.Add(this.EdCH_RESERVOIR);
            this.groupBoxInformation.Controls.Add(this.labelTerrain);
            this.groupBoxInformation.Controls.Add(this.EdCH_TERRAIN);
            this.groupBoxInformation.Controls.Add(this.labelWaterDepth);
            this.groupBoxInformation.Controls.Add(this.EdNM_WATERDEPTH);
            this.groupBoxInformation.Controls.Add(this.labelElevation);
            this.groupBoxInformation.Controls.Add(this.EdNM_ELEVATION);
            this.groupBoxInformation.Controls.Add(this.labelLatitude);
            this.groupBoxInformation.Controls.Add(this.EdNM_LATITUDE);
            this.groupBoxInformation.Controls.Add(this.labelLongitude);
            this.groupBoxInformation.Controls.Add(this.EdNM_LONGITUDE);
            this.groupBoxInformation.Controls.Add(this.labelDescription);
            this.groupBoxInformation.Controls.Add(this.EdCH_DESCRIPTION);
            this.groupBoxInformation.Location = new System.Drawing.Point(3, 3);
            this.groupBoxInformation.Name = "groupBoxInformation";
            this.groupBoxInformation.Size = new System.Drawing.Size(660, 375);
            this.groupBoxInformation.TabIndex = 0;
            this.groupBoxInformation.TabStop = false;
            this.groupBoxInformation.Text = "Asset Information";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(6, 25);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(36, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // EdCH_NAME
            // 
            this.EdCH_NAME.Location = new System.Drawing.Point(90, 22);
            this.EdCH_NAME.Name = "EdCH_NAME";
            this.EdCH_NAME.Size = new System.Drawing.Size(230, 20);
            this.EdCH_NAME.TabIndex = 1;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(6, 52);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(36, 13);
            this.labelType.TabIndex = 2;
            this.labelType.Text = "Type:";
            // 
            // EdNM_TYPE
            // 
            this.EdNM_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EdNM_TYPE.FormattingEnabled = true;
            this.EdNM_TYPE.Location = new System.Drawing.Point(90, 49);
            this.EdNM_TYPE.Name = "EdNM_TYPE";
            this.EdNM_TYPE.Size = new System.Drawing.Size(230, 21);
            this.EdNM_TYPE.TabIndex = 3;
            // 
            // labelBasin
            // 
            this.labelBasin.AutoSize = true;
            this.labelBasin.Location = new System.Drawing.Point(6, 79);
            this.labelBasin.Name = "labelBasin";
            this.labelBasin.Size = new System.Drawing.Size(44, 13);
            this.labelBasin.TabIndex = 4;
            this.labelBasin.Text = "Basin:";
            // 
            // EdCH_BASIN
            // 
            this.EdCH_BASIN.Location = new System.Drawing.Point(90, 76);
            this.EdCH_BASIN.Name = "EdCH_BASIN";
            this.EdCH_BASIN.Size = new System.Drawing.Size(230, 20);
            this.EdCH_BASIN.TabIndex = 5;
            // 
            // labelBlock
            // 
            this.labelBlock.AutoSize = true;
            this.labelBlock.Location = new System.Drawing.Point(6, 106);
            this.labelBlock.Name = "labelBlock";
            this.labelBlock.Size = new System.Drawing.Size(44, 13);
            this.labelBlock.TabIndex = 6;
            this.labelBlock.Text = "Block:";
            // 
            // EdCH_BLOCK
            // 
            this.EdCH_BLOCK.Location = new System.Drawing.Point(90, 103);
            this.EdCH_BLOCK.Name = "EdCH_BLOCK";
            this.EdCH_BLOCK.Size = new System.Drawing.Size(230, 20);
            this.EdCH_BLOCK.TabIndex = 7;
            // 
            // labelPlay
            // 
            this.labelPlay.AutoSize = true;
            this.labelPlay.Location = new System.Drawing.Point(6, 133);
            this.labelPlay.Name = "labelPlay";
            this.labelPlay.Size = new System.Drawing.Size(36, 13);
            this.labelPlay.TabIndex = 8;
            this.labelPlay.Text = "Play:";
            // 
            // EdCH_PLAY
            // 
            this.EdCH_PLAY.Location = new System.Drawing.Point(90, 130);
            this.EdCH_PLAY.Name = "EdCH_PLAY";
            this.EdCH_PLAY.Size = new System.Drawing.Size(230, 20);
            this.EdCH_PLAY.TabIndex = 9;
            // 
            // labelRegion
            // 
            this.labelRegion.AutoSize = true;
            this.labelRegion.Location = new System.Drawing.Point(6, 160);
            this.labelRegion.Name = "labelRegion";
            this.labelRegion.Size = new System.Drawing.Size(52, 13);
            this.labelRegion.TabIndex = 10;
            this.labelRegion.Text = "Region:";
            // 
            // EdCH_REGION
            // 
            this.EdCH_REGION.Location = new System.Drawing.Point(90, 157);
            this.EdCH_REGION.Name = "EdCH_REGION";
            this.EdCH_REGION.Size = new System.Drawing.Size(230, 20);
            this.EdCH_REGION.TabIndex = 11;
            // 
            // labelCompany
            // 
            this.labelCompany.AutoSize = true;
            this.labelCompany.Location = new System.Drawing.Point(6, 187);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(60, 13);
            this.labelCompany.TabIndex = 12;
            this.labelCompany.Text = "Company:";
            // 
            // EdCH_COMPANY
            // 
            this.EdCH_COMPANY.Location = new System.Drawing.Point(90, 184);
            this.EdCH_COMPANY.Name = "EdCH_COMPANY";
            this.EdCH_COMPANY.Size = new System.Drawing.Size(230, 20);
            this.EdCH_COMPANY.TabIndex = 13;
            // 
            // labelConsortium
            // 
            this.labelConsortium.AutoSize = true;
            this.labelConsortium.Location = new System.Drawing.Point(6, 214);
            this.labelConsortium.Name = "labelConsortium";
            this.labelConsortium.Size = new System.Drawing.Size(84, 13);
            this.labelConsortium.TabIndex = 14;
            this.labelConsortium.Text = "Consortium:";
            // 
            // EdCH_CONSORTIUM
            // 
            this.EdCH_CONSORTIUM.Location = new System.Drawing.Point(90, 211);
            this.EdCH_CONSORTIUM.Name = "EdCH_CONSORTIUM";
            this.EdCH_CONSORTIUM.Size = new System.Drawing.Size(230, 20);
            this.EdCH_CONSORTIUM.TabIndex = 15;
            // 
            // labelOperator
            // 
            this.labelOperator.AutoSize = true;
            this.labelOperator.Location = new System.Drawing.Point(6, 241);
            this.labelOperator.Name = "labelOperator";
            this.labelOperator.Size = new System.Drawing.Size(68, 13);
            this.labelOperator.TabIndex = 16;
            this.labelOperator.Text = "Operator:";
            // 
            // EdCH_OPERATOR
            // 
            this.EdCH_OPERATOR.Location = new System.Drawing.Point(90, 238);
            this.EdCH_OPERATOR.Name = "EdCH_OPERATOR";
            this.EdCH_OPERATOR.Size = new System.Drawing.Size(230, 20);
            this.EdCH_OPERATOR.TabIndex = 17;
            // 
            // labelPartner
            // 
            this.labelPartner.AutoSize = true;
            this.labelPartner.Location = new System.Drawing.Point(336, 25);
            this.labelPartner.Name = "labelPartner";
            this.labelPartner.Size = new System.Drawing.Size(60, 13);
            this.labelPartner.TabIndex = 18;
            this.labelPartner.Text = "Partner:";
            // 
            // EdCH_PARTNER
            // 
            this.EdCH_PARTNER.Location = new System.Drawing.Point(420, 22);
            this.EdCH_PARTNER.Name = "EdCH_PARTNER";
            this.EdCH_PARTNER.Size = new System.Drawing.Size(230, 20);
            this.EdCH_PARTNER.TabIndex = 19;
            // 
            // labelFormation
            // 
            this.labelFormation.AutoSize = true;
            this.labelFormation.Location = new System.Drawing.Point(336, 52);
            this.labelFormation.Name = "labelFormation";
            this.labelFormation.Size = new System.Drawing.Size(76, 13);
            this.labelFormation.TabIndex = 20;
            this.labelFormation.Text = "Formation:";
            // 
            // EdCH_FORMATION
            // 
            this.EdCH_FORMATION.Location = new System.Drawing.Point(420, 49);
            this.EdCH_FORMATION.Name = "EdCH_FORMATION";
            this.EdCH_FORMATION.Size = new System.Drawing.Size(230, 20);
            this.EdCH_FORMATION.TabIndex = 21;
            // 
            // labelReservoir
            // 
            this.labelReservoir.AutoSize = true;
            this.labelReservoir.Location = new System.Drawing.Point(336, 79);
            this.labelReservoir.Name = "labelReservoir";
            this.labelReservoir.Size = new System.Drawing.Size(76, 13);
            this.labelReservoir.TabIndex = 22;
            this.labelReservoir.Text = "Reservoir:";
            // 
            // EdCH_RESERVOIR
            // 
            this.EdCH_RESERVOIR.Location = new System.Drawing.Point(420, 76);
            this.EdCH_RESERVOIR.Name = "EdCH_RESERVOIR";
            this.EdCH_RESERVOIR.Size = new System.Drawing.Size(230, 20);
            this.EdCH_RESERVOIR.TabIndex = 23;
            // 
            // labelTerrain
            // 
            this.labelTerrain.AutoSize = true;
            this.labelTerrain.Location = new System.Drawing.Point(336, 106);
            this.labelTerrain.Name = "labelTerrain";
            this.labelTerrain.Size = new System.Drawing.Size(60, 13);
            this.labelTerrain.TabIndex = 24;
            this.labelTerrain.Text = "Terrain:";
            // 
            // EdCH_TERRAIN
            // 
            this.EdCH_TERRAIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EdCH_TERRAIN.FormattingEnabled = true;
            this.EdCH_TERRAIN.Location = new System.Drawing.Point(420, 103);
            this.EdCH_TERRAIN.Name = "EdCH_TERRAIN";
            this.EdCH_TERRAIN.Size = new System.Drawing.Size(230, 21);
            this.EdCH_TERRAIN.TabIndex = 25;
            // 
            // labelWaterDepth
            // 
            this.labelWaterDepth.AutoSize = true;
            this.labelWaterDepth.Location = new System.Drawing.Point(336, 133);
            this.labelWaterDepth.Name = "labelWaterDepth";
            this.labelWaterDepth.Size = new System.Drawing.Size(92, 13);
            this.labelWaterDepth.TabIndex = 26;
            this.labelWaterDepth.Text = "Water Depth:";
            // 
            // EdNM_WATERDEPTH
            // 
            this.EdNM_WATERDEPTH.Location = new System.Drawing.Point(420, 130);
            this.EdNM_WATERDEPTH.Name = "EdNM_WATERDEPTH";
            this.EdNM_WATERDEPTH.Size = new System.Drawing.Size(230, 20);
            this.EdNM_WATERDEPTH.TabIndex = 27;
            // 
            // labelElevation
            // 
            this.labelElevation.AutoSize = true;
            this.labelElevation.Location = new System.Drawing.Point(336, 160);
            this.labelElevation.Name = "labelElevation";
            this.labelElevation.Size = new System.Drawing.Size(76, 13);
            this.labelElevation.TabIndex = 28;
            this.labelElevation.Text = "Elevation:";
            // 
            // EdNM_ELEVATION
            // 
            this.EdNM_ELEVATION.Location = new System.Drawing.Point(420, 157);
            this.EdNM_ELEVATION.Name = "EdNM_ELEVATION";
            this.EdNM_ELEVATION.Size = new System.Drawing.Size(230, 20);
            this.EdNM_ELEVATION.TabIndex = 29;
            // 
            // labelLatitude
            // 
            this.labelLatitude.AutoSize = true;
            this.labelLatitude.Location = new System.Drawing.Point(336, 187);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.Size = new System.Drawing.Size(68, 13);
            this.labelLatitude.TabIndex = 30;
            this.labelLatitude.Text = "Latitude:";
            // 
            // EdNM_LATITUDE
            // 
            this.EdNM_LATITUDE.Location = new System.Drawing.Point(420, 184);
            this.EdNM_LATITUDE.Name = "EdNM_LATITUDE";
            this.EdNM_LATITUDE.Size = new System.Drawing.Size(230, 20);
            this.EdNM_LATITUDE.TabIndex = 31;
            // 
            // labelLongitude
            // 
            this.labelLongitude.AutoSize = true;
            this.labelLongitude.Location = new System.Drawing.Point(336, 214);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Size = new System.Drawing.Size(76, 13);
            this.labelLongitude.TabIndex = 32;
            this.labelLongitude.Text = "Longitude:";
            // 
            // EdNM_LONGITUDE
            // 
            this.EdNM_LONGITUDE.Location = new System.Drawing.Point(420, 211);
            this.EdNM_LONGITUDE.Name = "EdNM_LONGITUDE";
            this.EdNM_LONGITUDE.Size = new System.Drawing.Size(230, 20);
            this.EdNM_LONGITUDE.TabIndex = 33;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(6, 268);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(92, 13);
            this.labelDescription.TabIndex = 34;
            this.labelDescription.Text = "Description:";
            // 
            // EdCH_DESCRIPTION
            // 
            this.EdCH_DESCRIPTION.Location = new System.Drawing.Point(90, 265);
            this.EdCH_DESCRIPTION.Multiline = true;
            this.EdCH_DESCRIPTION.Name = "EdCH_DESCRIPTION";
            this.EdCH_DESCRIPTION.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EdCH_DESCRIPTION.Size = new System.Drawing.Size(560, 100);
            this.EdCH_DESCRIPTION.TabIndex = 35;
            // 
            // InformationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxInformation);
            this.Name = "InformationControl";
            this.Size = new System.Drawing.Size(666, 381);
            this.groupBoxInformation.ResumeLayout(false);
            this.groupBoxInformation.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxInformation;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox EdCH_NAME;
        private System.Windows.Forms.Label labelType;
        public System.Windows.Forms.ComboBox EdNM_TYPE;
        private System.Windows.Forms.Label labelBasin;
        private System.Windows.Forms.TextBox EdCH_BASIN;
        private System.Windows.Forms.Label labelBlock;
        private System.Windows.Forms.TextBox EdCH_BLOCK;
        private System.Windows.Forms.Label labelPlay;
        private System.Windows.Forms.TextBox EdCH_PLAY;
        private System.Windows.Forms.Label labelRegion;
        private System.Windows.Forms.TextBox EdCH_REGION;
        private System.Windows.Forms.Label labelCompany;
        private System.Windows.Forms.TextBox EdCH_COMPANY;
        private System.Windows.Forms.Label labelConsortium;
        private System.Windows.Forms.TextBox EdCH_CONSORTIUM;
        private System.Windows.Forms.Label labelOperator;
        private System.Windows.Forms.TextBox EdCH_OPERATOR;
        private System.Windows.Forms.Label labelPartner;
        private System.Windows.Forms.TextBox EdCH_PARTNER;
        private System.Windows.Forms.Label labelFormation;
        private System.Windows.Forms.TextBox EdCH_FORMATION;
        private System.Windows.Forms.Label labelReservoir;
        private System.Windows.Forms.TextBox EdCH_RESERVOIR;
        private System.Windows.Forms.Label labelTerrain;
        private System.Windows.Forms.ComboBox EdCH_TERRAIN;
        private System.Windows.Forms.Label labelWaterDepth;
        private System.Windows.Forms.TextBox EdNM_WATERDEPTH;
        private System.Windows.Forms.Label labelElevation;
        private System.Windows.Forms.TextBox EdNM_ELEVATION;
        private System.Windows.Forms.Label labelLatitude;
        private System.Windows.Forms.TextBox EdNM_LATITUDE;
        private System.Windows.Forms.Label labelLongitude;
        private System.Windows.Forms.TextBox EdNM_LONGITUDE;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox EdCH_DESCRIPTION;
    }
}
