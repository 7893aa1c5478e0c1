namespace Core.Popups
{
    partial class frmModelSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModelSelection));
            this.lblMaxCapacity = new System.Windows.Forms.Label();
            this.txtMaxCapacity = new System.Windows.Forms.TextBox();
            this.lblModelName = new System.Windows.Forms.Label();
            this.txtModelName = new System.Windows.Forms.TextBox();
            this.grdModels = new System.Windows.Forms.DataGridView();
            this.ModelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Configuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxCapacity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Capacity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Capacity3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Capacity4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdModels)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMaxCapacity
            // 
            this.lblMaxCapacity.AutoSize = true;
            this.lblMaxCapacity.Location = new System.Drawing.Point(316, 68);
            this.lblMaxCapacity.Name = "lblMaxCapacity";
            this.lblMaxCapacity.Size = new System.Drawing.Size(71, 13);
            this.lblMaxCapacity.TabIndex = 0;
            this.lblMaxCapacity.Text = "Max Capacity";
            // 
            // txtMaxCapacity
            // 
            this.txtMaxCapacity.Location = new System.Drawing.Point(395, 65);
            this.txtMaxCapacity.Name = "txtMaxCapacity";
            this.txtMaxCapacity.Size = new System.Drawing.Size(121, 20);
            this.txtMaxCapacity.TabIndex = 2;
            this.txtMaxCapacity.TextChanged += new System.EventHandler(this.txtMaxCapacity_TextChanged);
            this.txtMaxCapacity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModelSelection_KeyDown);
            // 
            // lblModelName
            // 
            this.lblModelName.AutoSize = true;
            this.lblModelName.Location = new System.Drawing.Point(319, 42);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(67, 13);
            this.lblModelName.TabIndex = 2;
            this.lblModelName.Text = "Model Name";
            // 
            // txtModelName
            // 
            this.txtModelName.Location = new System.Drawing.Point(395, 39);
            this.txtModelName.Name = "txtModelName";
            this.txtModelName.Size = new System.Drawing.Size(121, 20);
            this.txtModelName.TabIndex = 1;
            this.txtModelName.TextChanged += new System.EventHandler(this.txtModelName_TextChanged);
            this.txtModelName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModelSelection_KeyDown);
            // 
            // grdModels
            // 
            this.grdModels.AllowUserToAddRows = false;
            this.grdModels.AllowUserToDeleteRows = false;
            this.grdModels.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdModels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdModels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ModelName,
            this.Configuration,
            this.MaxCapacity,
            this.Capacity2,
            this.Capacity3,
            this.Capacity4,
            this.D1,
            this.D2,
            this.D3,
            this.D4});
            this.grdModels.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdModels.Location = new System.Drawing.Point(9, 104);
            this.grdModels.MultiSelect = false;
            this.grdModels.Name = "grdModels";
            this.grdModels.ReadOnly = true;
            this.grdModels.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdModels.Size = new System.Drawing.Size(847, 227);
            this.grdModels.TabIndex = 3;
            this.grdModels.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.grdModels_SortCompare);
            this.grdModels.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModelSelection_KeyDown);
            // 
            // ModelName
            // 
            this.ModelName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ModelName.HeaderText = "Model Name";
            this.ModelName.Name = "ModelName";
            this.ModelName.ReadOnly = true;
            this.ModelName.Width = 92;
            // 
            // Configuration
            // 
            this.Configuration.HeaderText = "Configuration";
            this.Configuration.Name = "Configuration";
            this.Configuration.ReadOnly = true;
            this.Configuration.Width = 94;
            // 
            // MaxCapacity
            // 
            this.MaxCapacity.HeaderText = "Max. Capacity";
            this.MaxCapacity.Name = "MaxCapacity";
            this.MaxCapacity.ReadOnly = true;
            this.MaxCapacity.Width = 99;
            // 
            // Capacity2
            // 
            this.Capacity2.HeaderText = "Capacity 2";
            this.Capacity2.Name = "Capacity2";
            this.Capacity2.ReadOnly = true;
            this.Capacity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Capacity2.Width = 63;
            // 
            // Capacity3
            // 
            this.Capacity3.HeaderText = "Capacity 3";
            this.Capacity3.Name = "Capacity3";
            this.Capacity3.ReadOnly = true;
            this.Capacity3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Capacity3.Width = 63;
            // 
            // Capacity4
            // 
            this.Capacity4.HeaderText = "Capacity 4";
            this.Capacity4.Name = "Capacity4";
            this.Capacity4.ReadOnly = true;
            this.Capacity4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Capacity4.Width = 63;
            // 
            // D1
            // 
            this.D1.HeaderText = "d1";
            this.D1.Name = "D1";
            this.D1.ReadOnly = true;
            this.D1.Width = 44;
            // 
            // D2
            // 
            this.D2.HeaderText = "d2";
            this.D2.Name = "D2";
            this.D2.ReadOnly = true;
            this.D2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.D2.Width = 25;
            // 
            // D3
            // 
            this.D3.HeaderText = "d3";
            this.D3.Name = "D3";
            this.D3.ReadOnly = true;
            this.D3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.D3.Width = 25;
            // 
            // D4
            // 
            this.D4.HeaderText = "d4";
            this.D4.Name = "D4";
            this.D4.ReadOnly = true;
            this.D4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.D4.Width = 25;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(395, 337);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmModelSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.ClientSize = new System.Drawing.Size(868, 376);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grdModels);
            this.Controls.Add(this.txtModelName);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.txtMaxCapacity);
            this.Controls.Add(this.lblMaxCapacity);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModelSelection";
            this.Text = "ObdaNex";
            this.Load += new System.EventHandler(this.frmModelSelection_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModelSelection_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModelSelection_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdModels)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblMaxCapacity;
        private System.Windows.Forms.TextBox txtMaxCapacity;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.TextBox txtModelName;
        private System.Windows.Forms.DataGridView grdModels;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Configuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxCapacity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Capacity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Capacity3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Capacity4;
        private System.Windows.Forms.DataGridViewTextBoxColumn D1;
        private System.Windows.Forms.DataGridViewTextBoxColumn D2;
        private System.Windows.Forms.DataGridViewTextBoxColumn D3;
        private System.Windows.Forms.DataGridViewTextBoxColumn D4;
    }
}
