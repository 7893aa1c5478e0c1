namespace Core.Popups
{
    partial class CertCMVSelection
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertCMVSelection));
            this.dtgWeights = new System.Windows.Forms.DataGridView();
            this.clmSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmNominal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCMV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWSSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblTargetNominal = new System.Windows.Forms.Label();
            this.lblTotalWeight = new System.Windows.Forms.Label();
            this.lblTotalWeightInfo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtgWeights)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgWeights
            // 
            this.dtgWeights.AllowUserToAddRows = false;
            this.dtgWeights.AllowUserToDeleteRows = false;
            this.dtgWeights.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtgWeights.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgWeights.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgWeights.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgWeights.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSelect,
            this.clmNominal,
            this.clmCMV,
            this.clmClass,
            this.clmSerial,
            this.clmWSSerial});
            this.dtgWeights.Location = new System.Drawing.Point(15, 16);
            this.dtgWeights.Name = "dtgWeights";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dtgWeights.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgWeights.Size = new System.Drawing.Size(440, 299);
            this.dtgWeights.TabIndex = 639;
            this.dtgWeights.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgWeights_CellContentClick);
            // 
            // clmSelect
            // 
            this.clmSelect.HeaderText = "Select";
            this.clmSelect.Name = "clmSelect";
            this.clmSelect.Width = 43;
            // 
            // clmNominal
            // 
            this.clmNominal.HeaderText = "Nominal";
            this.clmNominal.Name = "clmNominal";
            this.clmNominal.ReadOnly = true;
            this.clmNominal.Width = 69;
            // 
            // clmCMV
            // 
            this.clmCMV.HeaderText = "CMV";
            this.clmCMV.Name = "clmCMV";
            this.clmCMV.ReadOnly = true;
            this.clmCMV.Width = 55;
            // 
            // clmClass
            // 
            this.clmClass.HeaderText = "Class";
            this.clmClass.Name = "clmClass";
            this.clmClass.ReadOnly = true;
            this.clmClass.Width = 59;
            // 
            // clmSerial
            // 
            this.clmSerial.HeaderText = "Serial";
            this.clmSerial.Name = "clmSerial";
            this.clmSerial.Width = 59;
            // 
            // clmWSSerial
            // 
            this.clmWSSerial.HeaderText = "WS Serial";
            this.clmWSSerial.Name = "clmWSSerial";
            this.clmWSSerial.ReadOnly = true;
            this.clmWSSerial.Width = 79;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(185, 337);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 39);
            this.btnOK.TabIndex = 642;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblTargetNominal
            // 
            this.lblTargetNominal.AutoSize = true;
            this.lblTargetNominal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetNominal.Location = new System.Drawing.Point(17, 318);
            this.lblTargetNominal.Name = "lblTargetNominal";
            this.lblTargetNominal.Size = new System.Drawing.Size(129, 17);
            this.lblTargetNominal.TabIndex = 643;
            this.lblTargetNominal.Text = "Target Nominal: 5g";
            this.lblTargetNominal.Visible = false;
            // 
            // lblTotalWeight
            // 
            this.lblTotalWeight.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTotalWeight.Location = new System.Drawing.Point(17, 357);
            this.lblTotalWeight.Name = "lblTotalWeight";
            this.lblTotalWeight.Size = new System.Drawing.Size(151, 22);
            this.lblTotalWeight.TabIndex = 646;
            this.lblTotalWeight.Text = "0";
            // 
            // lblTotalWeightInfo
            // 
            this.lblTotalWeightInfo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalWeightInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTotalWeightInfo.Location = new System.Drawing.Point(17, 341);
            this.lblTotalWeightInfo.Name = "lblTotalWeightInfo";
            this.lblTotalWeightInfo.Size = new System.Drawing.Size(151, 22);
            this.lblTotalWeightInfo.TabIndex = 645;
            this.lblTotalWeightInfo.Text = "Total Weight Selected:";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(13, 340);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 44);
            this.label3.TabIndex = 647;
            // 
            // CertCMVSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(477, 388);
            this.Controls.Add(this.lblTotalWeight);
            this.Controls.Add(this.lblTotalWeightInfo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTargetNominal);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dtgWeights);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertCMVSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select CMV Weights";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertCMVSelection_KeyDown);
            this.Load += new System.EventHandler(this.CertCMVSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgWeights)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dtgWeights;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNominal;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCMV;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmWSSerial;
        private System.Windows.Forms.Label lblTargetNominal;
        private System.Windows.Forms.Label lblTotalWeight;
        private System.Windows.Forms.Label lblTotalWeightInfo;
        private System.Windows.Forms.Label label3;
    }
}
