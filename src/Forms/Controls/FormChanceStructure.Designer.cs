namespace HCCalc.Forms.Controls
{
    partial class FormChanceStructure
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
            this.chanceStructureControl = new HCCalc.Forms.Controls.ChanceStructureControl();
            this.SuspendLayout();
            // 
            // chanceStructureControl
            // 
            this.chanceStructureControl.change = false;
            this.chanceStructureControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chanceStructureControl.Location = new System.Drawing.Point(0, 0);
            this.chanceStructureControl.Name = "chanceStructureControl";
            this.chanceStructureControl.Size = new System.Drawing.Size(640, 360);
            this.chanceStructureControl.TabIndex = 0;
            // 
            // FormChanceStructure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.chanceStructureControl);
            this.Name = "FormChanceStructure";
            this.Text = "Chance Structure";
            this.ResumeLayout(false);
        }

        #endregion

        public HCCalc.Forms.Controls.ChanceStructureControl chanceStructureControl;
    }
}
