namespace HCCalc.Forms.Controls
{
    partial class ChanceStructureControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxComponents = new System.Windows.Forms.GroupBox();
            this.dataGridViewComponents = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPercentile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBasis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelComponentParams = new System.Windows.Forms.FlowLayoutPanel();
            this.labelPercentile = new System.Windows.Forms.Label();
            this.comboBoxPercentile = new System.Windows.Forms.ComboBox();
            this.labelBasis = new System.Windows.Forms.Label();
            this.comboBoxBasis = new System.Windows.Forms.ComboBox();
            this.panelComponentButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAddComponent = new System.Windows.Forms.Button();
            this.buttonRemoveComponent = new System.Windows.Forms.Button();
            this.groupBoxItems = new System.Windows.Forms.GroupBox();
            this.dataGridViewItems = new System.Windows.Forms.DataGridView();
            this.ColumnItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnItemValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelItemButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAddItem = new System.Windows.Forms.Button();
            this.buttonRemoveItem = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxComponents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewComponents)).BeginInit();
            this.panelComponentParams.SuspendLayout();
            this.panelComponentButtons.SuspendLayout();
            this.groupBoxItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).BeginInit();
            this.panelItemButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.groupBoxComponents, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxItems, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(579, 339);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBoxComponents
            // 
            this.groupBoxComponents.Controls.Add(this.dataGridViewComponents);
            this.groupBoxComponents.Controls.Add(this.panelComponentParams);
            this.groupBoxComponents.Controls.Add(this.panelComponentButtons);
            this.groupBoxComponents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxComponents.Location = new System.Drawing.Point(3, 3);
            this.groupBoxComponents.Name = "groupBoxComponents";
            this.groupBoxComponents.Size = new System.Drawing.Size(341, 333);
            this.groupBoxComponents.TabIndex = 0;
            this.groupBoxComponents.TabStop = false;
            this.groupBoxComponents.Text = "Components";
            // 
            // dataGridViewComponents
            // 
            this.dataGridViewComponents.AllowUserToAddRows = false;
            this.dataGridViewComponents.AllowUserToDeleteRows = false;
            this.dataGridViewComponents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewComponents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnPercentile,
            this.ColumnBasis});
            this.dataGridViewComponents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewComponents.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewComponents.MultiSelect = false;
            this.dataGridViewComponents.Name = "dataGridViewComponents";
            this.dataGridViewComponents.RowHeadersVisible = false;
            this.dataGridViewComponents.Size = new System.Drawing.Size(335, 250);
            this.dataGridViewComponents.TabIndex = 0;
            this.dataGridViewComponents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewComponents_CellValueChanged);
            this.dataGridViewComponents.SelectionChanged += new System.EventHandler(this.dataGridViewComponents_SelectionChanged);
            // 
            // ColumnName
            // 
            this.ColumnName.FillWeight = 200F;
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnPercentile
            // 
            this.ColumnPercentile.HeaderText = "Percentile";
            this.ColumnPercentile.Name = "ColumnPercentile";
            this.ColumnPercentile.ReadOnly = true;
            this.ColumnPercentile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnBasis
            // 
            this.ColumnBasis.HeaderText = "Basis";
            this.ColumnBasis.Name = "ColumnBasis";
            this.ColumnBasis.ReadOnly = true;
            this.ColumnBasis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panelComponentParams
            // 
            this.panelComponentParams.AutoSize = true;
            this.panelComponentParams.Controls.Add(this.labelPercentile);
            this.panelComponentParams.Controls.Add(this.comboBoxPercentile);
            this.panelComponentParams.Controls.Add(this.labelBasis);
            this.panelComponentParams.Controls.Add(this.comboBoxBasis);
            this.panelComponentParams.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelComponentParams.Location = new System.Drawing.Point(3, 266);
            this.panelComponentParams.Name = "panelComponentParams";
            this.panelComponentParams.Size = new System.Drawing.Size(335, 31);
            this.panelComponentParams.TabIndex = 1;
            // 
            // labelPercentile
            // 
            this.labelPercentile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPercentile.AutoSize = true;
            this.labelPercentile.Name = "labelPercentile";
            this.labelPercentile.TabIndex = 0;
            this.labelPercentile.Text = "Percentile";
            // 
            // comboBoxPercentile
            // 
            this.comboBoxPercentile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPercentile.Items.AddRange(new object[] {
            "P01",
            "P10",
            "P50",
            "P90",
            "P99"});
            this.comboBoxPercentile.Name = "comboBoxPercentile";
            this.comboBoxPercentile.Size = new System.Drawing.Size(70, 21);
            this.comboBoxPercentile.TabIndex = 1;
            this.comboBoxPercentile.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // labelBasis
            // 
            this.labelBasis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelBasis.AutoSize = true;
            this.labelBasis.Name = "labelBasis";
            this.labelBasis.TabIndex = 2;
            this.labelBasis.Text = "Basis";
            // 
            // comboBoxBasis
            // 
            this.comboBoxBasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBasis.Items.AddRange(new object[] {
            "Reserve",
            "Equivalent",
            "NetPay",
            "Area",
            "GRV"});
            this.comboBoxBasis.Name = "comboBoxBasis";
            this.comboBoxBasis.Size = new System.Drawing.Size(100, 21);
            this.comboBoxBasis.TabIndex = 3;
            this.comboBoxBasis.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // panelComponentButtons
            // 
            this.panelComponentButtons.AutoSize = true;
            this.panelComponentButtons.Controls.Add(this.buttonAddComponent);
            this.panelComponentButtons.Controls.Add(this.buttonRemoveComponent);
            this.panelComponentButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelComponentButtons.Location = new System.Drawing.Point(3, 297);
            this.panelComponentButtons.Name = "panelComponentButtons";
            this.panelComponentButtons.Size = new System.Drawing.Size(335, 33);
            this.panelComponentButtons.TabIndex = 2;
            // 
            // buttonAddComponent
            // 
            this.buttonAddComponent.AutoSize = true;
            this.buttonAddComponent.Name = "buttonAddComponent";
            this.buttonAddComponent.TabIndex = 0;
            this.buttonAddComponent.Text = "Add Component";
            this.buttonAddComponent.UseVisualStyleBackColor = true;
            this.buttonAddComponent.Click += new System.EventHandler(this.buttonAddComponent_Click);
            // 
            // buttonRemoveComponent
            // 
            this.buttonRemoveComponent.AutoSize = true;
            this.buttonRemoveComponent.Name = "buttonRemoveComponent";
            this.buttonRemoveComponent.TabIndex = 1;
            this.buttonRemoveComponent.Text = "Remove Component";
            this.buttonRemoveComponent.UseVisualStyleBackColor = true;
            this.buttonRemoveComponent.Click += new System.EventHandler(this.buttonRemoveComponent_Click);
            // 
            // groupBoxItems
            // 
            this.groupBoxItems.Controls.Add(this.dataGridViewItems);
            this.groupBoxItems.Controls.Add(this.panelItemButtons);
            this.groupBoxItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxItems.Location = new System.Drawing.Point(350, 3);
            this.groupBoxItems.Name = "groupBoxItems";
            this.groupBoxItems.Size = new System.Drawing.Size(226, 333);
            this.groupBoxItems.TabIndex = 1;
            this.groupBoxItems.TabStop = false;
            this.groupBoxItems.Text = "Items of the selected component";
            // 
            // dataGridViewItems
            // 
            this.dataGridViewItems.AllowUserToAddRows = false;
            this.dataGridViewItems.AllowUserToDeleteRows = false;
            this.dataGridViewItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnItemName,
            this.ColumnItemValue});
            this.dataGridViewItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewItems.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewItems.MultiSelect = false;
            this.dataGridViewItems.Name = "dataGridViewItems";
            this.dataGridViewItems.RowHeadersVisible = false;
            this.dataGridViewItems.Size = new System.Drawing.Size(220, 281);
            this.dataGridViewItems.TabIndex = 0;
            this.dataGridViewItems.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewItems_CellValueChanged);
            // 
            // ColumnItemName
            // 
            this.ColumnItemName.FillWeight = 200F;
            this.ColumnItemName.HeaderText = "Item";
            this.ColumnItemName.Name = "ColumnItemName";
            this.ColumnItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnItemValue
            // 
            this.ColumnItemValue.HeaderText = "Value";
            this.ColumnItemValue.Name = "ColumnItemValue";
            this.ColumnItemValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panelItemButtons
            // 
            this.panelItemButtons.AutoSize = true;
            this.panelItemButtons.Controls.Add(this.buttonAddItem);
            this.panelItemButtons.Controls.Add(this.buttonRemoveItem);
            this.panelItemButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelItemButtons.Location = new System.Drawing.Point(3, 297);
            this.panelItemButtons.Name = "panelItemButtons";
            this.panelItemButtons.Size = new System.Drawing.Size(220, 33);
            this.panelItemButtons.TabIndex = 1;
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.AutoSize = true;
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.TabIndex = 0;
            this.buttonAddItem.Text = "Add Item";
            this.buttonAddItem.UseVisualStyleBackColor = true;
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // buttonRemoveItem
            // 
            this.buttonRemoveItem.AutoSize = true;
            this.buttonRemoveItem.Name = "buttonRemoveItem";
            this.buttonRemoveItem.TabIndex = 1;
            this.buttonRemoveItem.Text = "Remove Item";
            this.buttonRemoveItem.UseVisualStyleBackColor = true;
            this.buttonRemoveItem.Click += new System.EventHandler(this.buttonRemoveItem_Click);
            // 
            // ChanceStructureControl
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChanceStructureControl";
            this.Size = new System.Drawing.Size(579, 339);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxComponents.ResumeLayout(false);
            this.groupBoxComponents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewComponents)).EndInit();
            this.panelComponentParams.ResumeLayout(false);
            this.panelComponentParams.PerformLayout();
            this.panelComponentButtons.ResumeLayout(false);
            this.panelComponentButtons.PerformLayout();
            this.groupBoxItems.ResumeLayout(false);
            this.groupBoxItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).EndInit();
            this.panelItemButtons.ResumeLayout(false);
            this.panelItemButtons.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBoxComponents;
        private System.Windows.Forms.DataGridView dataGridViewComponents;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPercentile;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBasis;
        private System.Windows.Forms.FlowLayoutPanel panelComponentParams;
        private System.Windows.Forms.Label labelPercentile;
        private System.Windows.Forms.ComboBox comboBoxPercentile;
        private System.Windows.Forms.Label labelBasis;
        private System.Windows.Forms.ComboBox comboBoxBasis;
        private System.Windows.Forms.FlowLayoutPanel panelComponentButtons;
        private System.Windows.Forms.Button buttonAddComponent;
        private System.Windows.Forms.Button buttonRemoveComponent;
        private System.Windows.Forms.GroupBox groupBoxItems;
        private System.Windows.Forms.DataGridView dataGridViewItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnItemValue;
        private System.Windows.Forms.FlowLayoutPanel panelItemButtons;
        private System.Windows.Forms.Button buttonAddItem;
        private System.Windows.Forms.Button buttonRemoveItem;
    }
}
