namespace HCCalc.Forms
{
    partial class FormRodadas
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
            this.RodadasControl = new HCCalc.Forms.Controls.RodadasControl();
            this.SuspendLayout();
            // 
            // RodadasControl
            // 
            this.RodadasControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RodadasControl.Location = new System.Drawing.Point(0, 0);
            this.RodadasControl.Name = "RodadasControl";
            this.RodadasControl.Size = new System.Drawing.Size(753, 520);
            this.RodadasControl.TabIndex = 0;
            // 
            // FormRodadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 520);
            this.Controls.Add(this.RodadasControl);
            this.Name = "FormRodadas";
            this.Text = "Rounds/Blocks";
            this.ResumeLayout(false);
        }

        #endregion

        public HCCalc.Forms.Controls.RodadasControl RodadasControl;
    }
}
