namespace Core.Popups
{
    partial class LinearityPointsSelection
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinearityPointsSelection));
            this.btnOK = new System.Windows.Forms.Button();
            this.dtgNominals = new System.Windows.Forms.DataGridView();
            this.clmSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmNominal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lstIntervals = new System.Windows.Forms.ListBox();
            this.lblIntervals = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNominals)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnOK.Location = new System.Drawing.Point(79, 252);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 39);
            this.btnOK.TabIndex = 643;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dtgNominals
            // 
            this.dtgNominals.AllowUserToAddRows = false;
            this.dtgNominals.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtgNominals.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgNominals.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgNominals.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgNominals.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSelected,
            this.clmNominal});
            this.dtgNominals.Location = new System.Drawing.Point(29, 12);
            this.dtgNominals.Name = "dtgNominals";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dtgNominals.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgNominals.Size = new System.Drawing.Size(201, 234);
            this.dtgNominals.TabIndex = 642;
            this.dtgNominals.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgNominals_CellContentClick);
            // 
            // clmSelected
            // 
            this.clmSelected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmSelected.HeaderText = "Select";
            this.clmSelected.Name = "clmSelected";
            this.clmSelected.Width = 43;
            // 
            // clmNominal
            // 
            this.clmNominal.HeaderText = "Nominal";
            this.clmNominal.Name = "clmNominal";
            this.clmNominal.ReadOnly = true;
            this.clmNominal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmNominal.Width = 50;
            // 
            // lstIntervals
            // 
            this.lstIntervals.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lstIntervals.FormattingEnabled = true;
            this.lstIntervals.ItemHeight = 18;
            this.lstIntervals.Location = new System.Drawing.Point(236, 44);
            this.lstIntervals.Name = "lstIntervals";
            this.lstIntervals.Size = new System.Drawing.Size(142, 202);
            this.lstIntervals.TabIndex = 644;
            // 
            // lblIntervals
            // 
            this.lblIntervals.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblIntervals.Location = new System.Drawing.Point(236, 12);
            this.lblIntervals.Name = "lblIntervals";
            this.lblIntervals.Size = new System.Drawing.Size(85, 24);
            this.lblIntervals.TabIndex = 645;
            this.lblIntervals.Text = "Intervals";
            // 
            // LinearityPointsSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.ClientSize = new System.Drawing.Size(389, 309);
            this.ControlBox = false;
            this.Controls.Add(this.lblIntervals);
            this.Controls.Add(this.lstIntervals);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dtgNominals);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinearityPointsSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Uncertainty Intervals";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertWeightSelection_KeyDown);
            this.Load += new System.EventHandler(this.LinearityPointsSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgNominals)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView dtgNominals;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNominal;
        private System.Windows.Forms.ListBox lstIntervals;
        private System.Windows.Forms.Label lblIntervals;
    }
}
