namespace Core.Popups
{
    partial class CertWeightSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertWeightSelection));
            this.dtgWeightSets = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblTotalWeightInfo = new System.Windows.Forms.Label();
            this.lblTotalWeight = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmClass = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clmNominal = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgWeightSets)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgWeightSets
            // 
            this.dtgWeightSets.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtgWeightSets.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgWeightSets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgWeightSets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmNumber,
            this.clmClass,
            this.clmNominal});
            this.dtgWeightSets.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtgWeightSets.Location = new System.Drawing.Point(12, 12);
            this.dtgWeightSets.Name = "dtgWeightSets";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dtgWeightSets.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgWeightSets.Size = new System.Drawing.Size(341, 234);
            this.dtgWeightSets.TabIndex = 638;
            this.dtgWeightSets.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgWeightSets_CellEndEdit);
            this.dtgWeightSets.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgWeightSets_DataError);
            this.dtgWeightSets.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dtgWeightSets_RowsRemoved);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(174, 275);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 39);
            this.btnOK.TabIndex = 641;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblTotalWeightInfo
            // 
            this.lblTotalWeightInfo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalWeightInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTotalWeightInfo.Location = new System.Drawing.Point(9, 281);
            this.lblTotalWeightInfo.Name = "lblTotalWeightInfo";
            this.lblTotalWeightInfo.Size = new System.Drawing.Size(151, 22);
            this.lblTotalWeightInfo.TabIndex = 642;
            this.lblTotalWeightInfo.Text = "Total Weight Selected:";
            // 
            // lblTotalWeight
            // 
            this.lblTotalWeight.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTotalWeight.Location = new System.Drawing.Point(9, 297);
            this.lblTotalWeight.Name = "lblTotalWeight";
            this.lblTotalWeight.Size = new System.Drawing.Size(151, 22);
            this.lblTotalWeight.TabIndex = 643;
            this.lblTotalWeight.Text = "0";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(5, 280);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 44);
            this.label3.TabIndex = 644;
            // 
            // clmNumber
            // 
            this.clmNumber.HeaderText = "Number";
            this.clmNumber.Name = "clmNumber";
            this.clmNumber.Width = 69;
            // 
            // clmClass
            // 
            this.clmClass.HeaderText = "Class";
            this.clmClass.Name = "clmClass";
            this.clmClass.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmClass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmClass.Width = 59;
            // 
            // clmNominal
            // 
            this.clmNominal.HeaderText = "Nominal (kg)";
            this.clmNominal.Name = "clmNominal";
            this.clmNominal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmNominal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmNominal.Width = 91;
            // 
            // CertWeightSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(365, 328);
            this.Controls.Add(this.lblTotalWeight);
            this.Controls.Add(this.lblTotalWeightInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dtgWeightSets);
            this.Controls.Add(this.label3);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertWeightSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertWeightSelection_KeyDown);
            this.Load += new System.EventHandler(this.CertWeightSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgWeightSets)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dtgWeightSets;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblTotalWeightInfo;
        private System.Windows.Forms.Label lblTotalWeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmClass;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmNominal;
    }
}
