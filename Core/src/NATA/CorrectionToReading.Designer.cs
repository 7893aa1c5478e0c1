namespace Core.NATA
{
    partial class CorrectionToReading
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorrectionToReading));
            this.lblBack = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblRow3 = new System.Windows.Forms.Label();
            this.lblRow2 = new System.Windows.Forms.Label();
            this.lblRow1 = new System.Windows.Forms.Label();
            this.lblReadingHeader1 = new System.Windows.Forms.Label();
            this.lblCertifiedMass1 = new System.Windows.Forms.Label();
            this.lblNominalMass1 = new System.Windows.Forms.Label();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblRow6 = new System.Windows.Forms.Label();
            this.lblRow5 = new System.Windows.Forms.Label();
            this.lblRow4 = new System.Windows.Forms.Label();
            this.lblRow9 = new System.Windows.Forms.Label();
            this.lblRow8 = new System.Windows.Forms.Label();
            this.lblRow7 = new System.Windows.Forms.Label();
            this.lblRow12 = new System.Windows.Forms.Label();
            this.lblRow11 = new System.Windows.Forms.Label();
            this.lblRow10 = new System.Windows.Forms.Label();
            this.lblRow15 = new System.Windows.Forms.Label();
            this.lblRow14 = new System.Windows.Forms.Label();
            this.lblRow13 = new System.Windows.Forms.Label();
            this.lblCorrection1 = new System.Windows.Forms.Label();
            this.txtCorrection1 = new System.Windows.Forms.TextBox();
            this.txtCorrection2 = new System.Windows.Forms.TextBox();
            this.txtCorrection3 = new System.Windows.Forms.TextBox();
            this.txtCorrection4 = new System.Windows.Forms.TextBox();
            this.txtCorrection5 = new System.Windows.Forms.TextBox();
            this.txtUncertainty5 = new System.Windows.Forms.TextBox();
            this.txtUncertainty4 = new System.Windows.Forms.TextBox();
            this.txtUncertainty3 = new System.Windows.Forms.TextBox();
            this.txtUncertainty2 = new System.Windows.Forms.TextBox();
            this.txtUncertainty1 = new System.Windows.Forms.TextBox();
            this.lblUncertainty1 = new System.Windows.Forms.Label();
            this.txtCertifiedMass5 = new System.Windows.Forms.TextBox();
            this.txtCertifiedMass4 = new System.Windows.Forms.TextBox();
            this.txtCertifiedMass3 = new System.Windows.Forms.TextBox();
            this.txtCertifiedMass2 = new System.Windows.Forms.TextBox();
            this.txtCertifiedMass1 = new System.Windows.Forms.TextBox();
            this.txtNominalMass5 = new System.Windows.Forms.TextBox();
            this.txtNominalMass4 = new System.Windows.Forms.TextBox();
            this.txtNominalMass3 = new System.Windows.Forms.TextBox();
            this.txtNominalMass2 = new System.Windows.Forms.TextBox();
            this.txtNominalMass1 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtCertifiedMass10 = new System.Windows.Forms.TextBox();
            this.txtCertifiedMass9 = new System.Windows.Forms.TextBox();
            this.txtCertifiedMass8 = new System.Windows.Forms.TextBox();
            this.txtCertifiedMass7 = new System.Windows.Forms.TextBox();
            this.txtCertifiedMass6 = new System.Windows.Forms.TextBox();
            this.txtNominalMass10 = new System.Windows.Forms.TextBox();
            this.txtNominalMass9 = new System.Windows.Forms.TextBox();
            this.txtNominalMass8 = new System.Windows.Forms.TextBox();
            this.txtNominalMass7 = new System.Windows.Forms.TextBox();
            this.txtNominalMass6 = new System.Windows.Forms.TextBox();
            this.txtUncertainty10 = new System.Windows.Forms.TextBox();
            this.txtUncertainty9 = new System.Windows.Forms.TextBox();
            this.txtUncertainty8 = new System.Windows.Forms.TextBox();
            this.txtUncertainty7 = new System.Windows.Forms.TextBox();
            this.txtUncertainty6 = new System.Windows.Forms.TextBox();
            this.lblUncertainty2 = new System.Windows.Forms.Label();
            this.txtCorrection10 = new System.Windows.Forms.TextBox();
            this.txtCorrection9 = new System.Windows.Forms.TextBox();
            this.txtCorrection8 = new System.Windows.Forms.TextBox();
            this.txtCorrection7 = new System.Windows.Forms.TextBox();
            this.txtCorrection6 = new System.Windows.Forms.TextBox();
            this.lblCorrection2 = new System.Windows.Forms.Label();
            this.lblRow30 = new System.Windows.Forms.Label();
            this.lblRow29 = new System.Windows.Forms.Label();
            this.lblRow28 = new System.Windows.Forms.Label();
            this.lblRow27 = new System.Windows.Forms.Label();
            this.lblRow26 = new System.Windows.Forms.Label();
            this.lblRow25 = new System.Windows.Forms.Label();
            this.lblRow24 = new System.Windows.Forms.Label();
            this.lblRow23 = new System.Windows.Forms.Label();
            this.lblRow22 = new System.Windows.Forms.Label();
            this.lblRow21 = new System.Windows.Forms.Label();
            this.lblRow20 = new System.Windows.Forms.Label();
            this.lblRow19 = new System.Windows.Forms.Label();
            this.lblRow18 = new System.Windows.Forms.Label();
            this.lblRow17 = new System.Windows.Forms.Label();
            this.lblRow16 = new System.Windows.Forms.Label();
            this.lblReadingHeader2 = new System.Windows.Forms.Label();
            this.lblCertifiedMass2 = new System.Windows.Forms.Label();
            this.lblNominalMass2 = new System.Windows.Forms.Label();
            this.lblRow31 = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblShiftTest = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.numReading2 = new System.Windows.Forms.NumericUpDown();
            this.numReading3 = new System.Windows.Forms.NumericUpDown();
            this.numReading5 = new System.Windows.Forms.NumericUpDown();
            this.numReading4 = new System.Windows.Forms.NumericUpDown();
            this.numReading9 = new System.Windows.Forms.NumericUpDown();
            this.numReading8 = new System.Windows.Forms.NumericUpDown();
            this.numReading7 = new System.Windows.Forms.NumericUpDown();
            this.numReading6 = new System.Windows.Forms.NumericUpDown();
            this.numReading13 = new System.Windows.Forms.NumericUpDown();
            this.numReading12 = new System.Windows.Forms.NumericUpDown();
            this.numReading11 = new System.Windows.Forms.NumericUpDown();
            this.numReading10 = new System.Windows.Forms.NumericUpDown();
            this.numReading15 = new System.Windows.Forms.NumericUpDown();
            this.numReading14 = new System.Windows.Forms.NumericUpDown();
            this.numReading30 = new System.Windows.Forms.NumericUpDown();
            this.numReading29 = new System.Windows.Forms.NumericUpDown();
            this.numReading28 = new System.Windows.Forms.NumericUpDown();
            this.numReading27 = new System.Windows.Forms.NumericUpDown();
            this.numReading26 = new System.Windows.Forms.NumericUpDown();
            this.numReading25 = new System.Windows.Forms.NumericUpDown();
            this.numReading24 = new System.Windows.Forms.NumericUpDown();
            this.numReading23 = new System.Windows.Forms.NumericUpDown();
            this.numReading22 = new System.Windows.Forms.NumericUpDown();
            this.numReading21 = new System.Windows.Forms.NumericUpDown();
            this.numReading20 = new System.Windows.Forms.NumericUpDown();
            this.numReading19 = new System.Windows.Forms.NumericUpDown();
            this.numReading18 = new System.Windows.Forms.NumericUpDown();
            this.numReading17 = new System.Windows.Forms.NumericUpDown();
            this.numReading1 = new System.Windows.Forms.NumericUpDown();
            this.numReading16 = new System.Windows.Forms.NumericUpDown();
            this.numReading31 = new System.Windows.Forms.NumericUpDown();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBack
            // 
            this.lblBack.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 677;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // lblNext
            // 
            this.lblNext.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 676;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 674;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 675;
            this.pictureBox3.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.TabIndex = 670;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRow3
            // 
            this.lblRow3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow3.Location = new System.Drawing.Point(136, 174);
            this.lblRow3.Name = "lblRow3";
            this.lblRow3.Size = new System.Drawing.Size(37, 20);
            this.lblRow3.TabIndex = 692;
            this.lblRow3.Text = "M";
            this.lblRow3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow2
            // 
            this.lblRow2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow2.Location = new System.Drawing.Point(136, 152);
            this.lblRow2.Name = "lblRow2";
            this.lblRow2.Size = new System.Drawing.Size(37, 20);
            this.lblRow2.TabIndex = 691;
            this.lblRow2.Text = "M";
            this.lblRow2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow1
            // 
            this.lblRow1.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow1.Location = new System.Drawing.Point(136, 130);
            this.lblRow1.Name = "lblRow1";
            this.lblRow1.Size = new System.Drawing.Size(37, 20);
            this.lblRow1.TabIndex = 690;
            this.lblRow1.Text = "0";
            this.lblRow1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReadingHeader1
            // 
            this.lblReadingHeader1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadingHeader1.Location = new System.Drawing.Point(171, 99);
            this.lblReadingHeader1.Name = "lblReadingHeader1";
            this.lblReadingHeader1.Size = new System.Drawing.Size(81, 32);
            this.lblReadingHeader1.TabIndex = 689;
            this.lblReadingHeader1.Text = "Reading";
            this.lblReadingHeader1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblCertifiedMass1
            // 
            this.lblCertifiedMass1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertifiedMass1.Location = new System.Drawing.Point(71, 99);
            this.lblCertifiedMass1.Name = "lblCertifiedMass1";
            this.lblCertifiedMass1.Size = new System.Drawing.Size(66, 32);
            this.lblCertifiedMass1.TabIndex = 688;
            this.lblCertifiedMass1.Text = "Certified Mass";
            this.lblCertifiedMass1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblNominalMass1
            // 
            this.lblNominalMass1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalMass1.Location = new System.Drawing.Point(6, 99);
            this.lblNominalMass1.Name = "lblNominalMass1";
            this.lblNominalMass1.Size = new System.Drawing.Size(66, 32);
            this.lblNominalMass1.TabIndex = 687;
            this.lblNominalMass1.Text = "Nominal Mass";
            this.lblNominalMass1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(289, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(199, 23);
            this.lblTechnician.TabIndex = 671;
            this.lblTechnician.Text = "Pat Example";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRow6
            // 
            this.lblRow6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow6.Location = new System.Drawing.Point(136, 240);
            this.lblRow6.Name = "lblRow6";
            this.lblRow6.Size = new System.Drawing.Size(37, 20);
            this.lblRow6.TabIndex = 698;
            this.lblRow6.Text = "2M";
            this.lblRow6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow5
            // 
            this.lblRow5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow5.Location = new System.Drawing.Point(136, 218);
            this.lblRow5.Name = "lblRow5";
            this.lblRow5.Size = new System.Drawing.Size(37, 20);
            this.lblRow5.TabIndex = 697;
            this.lblRow5.Text = "2M";
            this.lblRow5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow4
            // 
            this.lblRow4.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow4.Location = new System.Drawing.Point(136, 197);
            this.lblRow4.Name = "lblRow4";
            this.lblRow4.Size = new System.Drawing.Size(37, 20);
            this.lblRow4.TabIndex = 696;
            this.lblRow4.Text = "0";
            this.lblRow4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow9
            // 
            this.lblRow9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow9.Location = new System.Drawing.Point(136, 306);
            this.lblRow9.Name = "lblRow9";
            this.lblRow9.Size = new System.Drawing.Size(37, 20);
            this.lblRow9.TabIndex = 704;
            this.lblRow9.Text = "3M";
            this.lblRow9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow8
            // 
            this.lblRow8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow8.Location = new System.Drawing.Point(136, 283);
            this.lblRow8.Name = "lblRow8";
            this.lblRow8.Size = new System.Drawing.Size(37, 20);
            this.lblRow8.TabIndex = 703;
            this.lblRow8.Text = "3M";
            this.lblRow8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow7
            // 
            this.lblRow7.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow7.Location = new System.Drawing.Point(136, 262);
            this.lblRow7.Name = "lblRow7";
            this.lblRow7.Size = new System.Drawing.Size(37, 20);
            this.lblRow7.TabIndex = 702;
            this.lblRow7.Text = "0";
            this.lblRow7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow12
            // 
            this.lblRow12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow12.Location = new System.Drawing.Point(136, 373);
            this.lblRow12.Name = "lblRow12";
            this.lblRow12.Size = new System.Drawing.Size(37, 20);
            this.lblRow12.TabIndex = 710;
            this.lblRow12.Text = "4M";
            this.lblRow12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow11
            // 
            this.lblRow11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow11.Location = new System.Drawing.Point(136, 350);
            this.lblRow11.Name = "lblRow11";
            this.lblRow11.Size = new System.Drawing.Size(37, 20);
            this.lblRow11.TabIndex = 709;
            this.lblRow11.Text = "4M";
            this.lblRow11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow10
            // 
            this.lblRow10.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow10.Location = new System.Drawing.Point(136, 328);
            this.lblRow10.Name = "lblRow10";
            this.lblRow10.Size = new System.Drawing.Size(37, 20);
            this.lblRow10.TabIndex = 708;
            this.lblRow10.Text = "0";
            this.lblRow10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow15
            // 
            this.lblRow15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow15.Location = new System.Drawing.Point(136, 438);
            this.lblRow15.Name = "lblRow15";
            this.lblRow15.Size = new System.Drawing.Size(37, 20);
            this.lblRow15.TabIndex = 716;
            this.lblRow15.Text = "5M";
            this.lblRow15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow14
            // 
            this.lblRow14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow14.Location = new System.Drawing.Point(136, 416);
            this.lblRow14.Name = "lblRow14";
            this.lblRow14.Size = new System.Drawing.Size(37, 20);
            this.lblRow14.TabIndex = 715;
            this.lblRow14.Text = "5M";
            this.lblRow14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow13
            // 
            this.lblRow13.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow13.Location = new System.Drawing.Point(136, 394);
            this.lblRow13.Name = "lblRow13";
            this.lblRow13.Size = new System.Drawing.Size(37, 20);
            this.lblRow13.TabIndex = 714;
            this.lblRow13.Text = "0";
            this.lblRow13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCorrection1
            // 
            this.lblCorrection1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrection1.Location = new System.Drawing.Point(252, 99);
            this.lblCorrection1.Name = "lblCorrection1";
            this.lblCorrection1.Size = new System.Drawing.Size(66, 32);
            this.lblCorrection1.TabIndex = 717;
            this.lblCorrection1.Text = "Correction";
            this.lblCorrection1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtCorrection1
            // 
            this.txtCorrection1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorrection1.Location = new System.Drawing.Point(252, 174);
            this.txtCorrection1.Name = "txtCorrection1";
            this.txtCorrection1.ReadOnly = true;
            this.txtCorrection1.Size = new System.Drawing.Size(66, 20);
            this.txtCorrection1.TabIndex = 718;
            this.txtCorrection1.TabStop = false;
            // 
            // txtCorrection2
            // 
            this.txtCorrection2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorrection2.Location = new System.Drawing.Point(252, 240);
            this.txtCorrection2.Name = "txtCorrection2";
            this.txtCorrection2.ReadOnly = true;
            this.txtCorrection2.Size = new System.Drawing.Size(66, 20);
            this.txtCorrection2.TabIndex = 719;
            this.txtCorrection2.TabStop = false;
            // 
            // txtCorrection3
            // 
            this.txtCorrection3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorrection3.Location = new System.Drawing.Point(252, 306);
            this.txtCorrection3.Name = "txtCorrection3";
            this.txtCorrection3.ReadOnly = true;
            this.txtCorrection3.Size = new System.Drawing.Size(66, 20);
            this.txtCorrection3.TabIndex = 720;
            this.txtCorrection3.TabStop = false;
            // 
            // txtCorrection4
            // 
            this.txtCorrection4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorrection4.Location = new System.Drawing.Point(252, 373);
            this.txtCorrection4.Name = "txtCorrection4";
            this.txtCorrection4.ReadOnly = true;
            this.txtCorrection4.Size = new System.Drawing.Size(66, 20);
            this.txtCorrection4.TabIndex = 721;
            this.txtCorrection4.TabStop = false;
            // 
            // txtCorrection5
            // 
            this.txtCorrection5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorrection5.Location = new System.Drawing.Point(252, 438);
            this.txtCorrection5.Name = "txtCorrection5";
            this.txtCorrection5.ReadOnly = true;
            this.txtCorrection5.Size = new System.Drawing.Size(66, 20);
            this.txtCorrection5.TabIndex = 722;
            this.txtCorrection5.TabStop = false;
            // 
            // txtUncertainty5
            // 
            this.txtUncertainty5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUncertainty5.Location = new System.Drawing.Point(317, 438);
            this.txtUncertainty5.Name = "txtUncertainty5";
            this.txtUncertainty5.ReadOnly = true;
            this.txtUncertainty5.Size = new System.Drawing.Size(66, 20);
            this.txtUncertainty5.TabIndex = 728;
            this.txtUncertainty5.TabStop = false;
            // 
            // txtUncertainty4
            // 
            this.txtUncertainty4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUncertainty4.Location = new System.Drawing.Point(317, 373);
            this.txtUncertainty4.Name = "txtUncertainty4";
            this.txtUncertainty4.ReadOnly = true;
            this.txtUncertainty4.Size = new System.Drawing.Size(66, 20);
            this.txtUncertainty4.TabIndex = 727;
            this.txtUncertainty4.TabStop = false;
            // 
            // txtUncertainty3
            // 
            this.txtUncertainty3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUncertainty3.Location = new System.Drawing.Point(317, 306);
            this.txtUncertainty3.Name = "txtUncertainty3";
            this.txtUncertainty3.ReadOnly = true;
            this.txtUncertainty3.Size = new System.Drawing.Size(66, 20);
            this.txtUncertainty3.TabIndex = 726;
            this.txtUncertainty3.TabStop = false;
            // 
            // txtUncertainty2
            // 
            this.txtUncertainty2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUncertainty2.Location = new System.Drawing.Point(317, 240);
            this.txtUncertainty2.Name = "txtUncertainty2";
            this.txtUncertainty2.ReadOnly = true;
            this.txtUncertainty2.Size = new System.Drawing.Size(66, 20);
            this.txtUncertainty2.TabIndex = 725;
            this.txtUncertainty2.TabStop = false;
            // 
            // txtUncertainty1
            // 
            this.txtUncertainty1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUncertainty1.Location = new System.Drawing.Point(317, 174);
            this.txtUncertainty1.Name = "txtUncertainty1";
            this.txtUncertainty1.ReadOnly = true;
            this.txtUncertainty1.Size = new System.Drawing.Size(66, 20);
            this.txtUncertainty1.TabIndex = 724;
            this.txtUncertainty1.TabStop = false;
            // 
            // lblUncertainty1
            // 
            this.lblUncertainty1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertainty1.Location = new System.Drawing.Point(317, 99);
            this.lblUncertainty1.Name = "lblUncertainty1";
            this.lblUncertainty1.Size = new System.Drawing.Size(66, 32);
            this.lblUncertainty1.TabIndex = 723;
            this.lblUncertainty1.Text = "Uncertainty";
            this.lblUncertainty1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtCertifiedMass5
            // 
            this.txtCertifiedMass5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCertifiedMass5.Location = new System.Drawing.Point(71, 416);
            this.txtCertifiedMass5.Name = "txtCertifiedMass5";
            this.txtCertifiedMass5.ReadOnly = true;
            this.txtCertifiedMass5.Size = new System.Drawing.Size(66, 20);
            this.txtCertifiedMass5.TabIndex = 793;
            this.txtCertifiedMass5.TabStop = false;
            // 
            // txtCertifiedMass4
            // 
            this.txtCertifiedMass4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCertifiedMass4.Location = new System.Drawing.Point(71, 350);
            this.txtCertifiedMass4.Name = "txtCertifiedMass4";
            this.txtCertifiedMass4.ReadOnly = true;
            this.txtCertifiedMass4.Size = new System.Drawing.Size(66, 20);
            this.txtCertifiedMass4.TabIndex = 792;
            this.txtCertifiedMass4.TabStop = false;
            // 
            // txtCertifiedMass3
            // 
            this.txtCertifiedMass3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCertifiedMass3.Location = new System.Drawing.Point(71, 283);
            this.txtCertifiedMass3.Name = "txtCertifiedMass3";
            this.txtCertifiedMass3.ReadOnly = true;
            this.txtCertifiedMass3.Size = new System.Drawing.Size(66, 20);
            this.txtCertifiedMass3.TabIndex = 791;
            this.txtCertifiedMass3.TabStop = false;
            // 
            // txtCertifiedMass2
            // 
            this.txtCertifiedMass2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCertifiedMass2.Location = new System.Drawing.Point(71, 218);
            this.txtCertifiedMass2.Name = "txtCertifiedMass2";
            this.txtCertifiedMass2.ReadOnly = true;
            this.txtCertifiedMass2.Size = new System.Drawing.Size(66, 20);
            this.txtCertifiedMass2.TabIndex = 790;
            this.txtCertifiedMass2.TabStop = false;
            // 
            // txtCertifiedMass1
            // 
            this.txtCertifiedMass1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCertifiedMass1.Location = new System.Drawing.Point(71, 152);
            this.txtCertifiedMass1.Name = "txtCertifiedMass1";
            this.txtCertifiedMass1.ReadOnly = true;
            this.txtCertifiedMass1.Size = new System.Drawing.Size(66, 20);
            this.txtCertifiedMass1.TabIndex = 789;
            this.txtCertifiedMass1.TabStop = false;
            // 
            // txtNominalMass5
            // 
            this.txtNominalMass5.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominalMass5.Location = new System.Drawing.Point(6, 416);
            this.txtNominalMass5.Name = "txtNominalMass5";
            this.txtNominalMass5.ReadOnly = true;
            this.txtNominalMass5.Size = new System.Drawing.Size(66, 20);
            this.txtNominalMass5.TabIndex = 4;
            this.txtNominalMass5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NominalMass_KeyDown);
            // 
            // txtNominalMass4
            // 
            this.txtNominalMass4.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominalMass4.Location = new System.Drawing.Point(6, 350);
            this.txtNominalMass4.Name = "txtNominalMass4";
            this.txtNominalMass4.ReadOnly = true;
            this.txtNominalMass4.Size = new System.Drawing.Size(66, 20);
            this.txtNominalMass4.TabIndex = 3;
            this.txtNominalMass4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NominalMass_KeyDown);
            // 
            // txtNominalMass3
            // 
            this.txtNominalMass3.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominalMass3.Location = new System.Drawing.Point(6, 283);
            this.txtNominalMass3.Name = "txtNominalMass3";
            this.txtNominalMass3.ReadOnly = true;
            this.txtNominalMass3.Size = new System.Drawing.Size(66, 20);
            this.txtNominalMass3.TabIndex = 2;
            this.txtNominalMass3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NominalMass_KeyDown);
            // 
            // txtNominalMass2
            // 
            this.txtNominalMass2.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominalMass2.Location = new System.Drawing.Point(6, 218);
            this.txtNominalMass2.Name = "txtNominalMass2";
            this.txtNominalMass2.ReadOnly = true;
            this.txtNominalMass2.Size = new System.Drawing.Size(66, 20);
            this.txtNominalMass2.TabIndex = 1;
            this.txtNominalMass2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NominalMass_KeyDown);
            // 
            // txtNominalMass1
            // 
            this.txtNominalMass1.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominalMass1.Location = new System.Drawing.Point(6, 152);
            this.txtNominalMass1.Name = "txtNominalMass1";
            this.txtNominalMass1.ReadOnly = true;
            this.txtNominalMass1.Size = new System.Drawing.Size(66, 20);
            this.txtNominalMass1.TabIndex = 0;
            this.txtNominalMass1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NominalMass_KeyDown);
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(390, 88);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(4, 400);
            this.label36.TabIndex = 796;
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtCertifiedMass10
            // 
            this.txtCertifiedMass10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCertifiedMass10.Location = new System.Drawing.Point(465, 416);
            this.txtCertifiedMass10.Name = "txtCertifiedMass10";
            this.txtCertifiedMass10.ReadOnly = true;
            this.txtCertifiedMass10.Size = new System.Drawing.Size(66, 20);
            this.txtCertifiedMass10.TabIndex = 851;
            this.txtCertifiedMass10.TabStop = false;
            // 
            // txtCertifiedMass9
            // 
            this.txtCertifiedMass9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCertifiedMass9.Location = new System.Drawing.Point(465, 350);
            this.txtCertifiedMass9.Name = "txtCertifiedMass9";
            this.txtCertifiedMass9.ReadOnly = true;
            this.txtCertifiedMass9.Size = new System.Drawing.Size(66, 20);
            this.txtCertifiedMass9.TabIndex = 850;
            this.txtCertifiedMass9.TabStop = false;
            // 
            // txtCertifiedMass8
            // 
            this.txtCertifiedMass8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCertifiedMass8.Location = new System.Drawing.Point(465, 283);
            this.txtCertifiedMass8.Name = "txtCertifiedMass8";
            this.txtCertifiedMass8.ReadOnly = true;
            this.txtCertifiedMass8.Size = new System.Drawing.Size(66, 20);
            this.txtCertifiedMass8.TabIndex = 849;
            this.txtCertifiedMass8.TabStop = false;
            // 
            // txtCertifiedMass7
            // 
            this.txtCertifiedMass7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCertifiedMass7.Location = new System.Drawing.Point(465, 218);
            this.txtCertifiedMass7.Name = "txtCertifiedMass7";
            this.txtCertifiedMass7.ReadOnly = true;
            this.txtCertifiedMass7.Size = new System.Drawing.Size(66, 20);
            this.txtCertifiedMass7.TabIndex = 848;
            this.txtCertifiedMass7.TabStop = false;
            // 
            // txtCertifiedMass6
            // 
            this.txtCertifiedMass6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCertifiedMass6.Location = new System.Drawing.Point(465, 152);
            this.txtCertifiedMass6.Name = "txtCertifiedMass6";
            this.txtCertifiedMass6.ReadOnly = true;
            this.txtCertifiedMass6.Size = new System.Drawing.Size(66, 20);
            this.txtCertifiedMass6.TabIndex = 847;
            this.txtCertifiedMass6.TabStop = false;
            // 
            // txtNominalMass10
            // 
            this.txtNominalMass10.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominalMass10.Location = new System.Drawing.Point(401, 416);
            this.txtNominalMass10.Name = "txtNominalMass10";
            this.txtNominalMass10.ReadOnly = true;
            this.txtNominalMass10.Size = new System.Drawing.Size(66, 20);
            this.txtNominalMass10.TabIndex = 9;
            this.txtNominalMass10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NominalMass_KeyDown);
            // 
            // txtNominalMass9
            // 
            this.txtNominalMass9.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominalMass9.Location = new System.Drawing.Point(401, 350);
            this.txtNominalMass9.Name = "txtNominalMass9";
            this.txtNominalMass9.ReadOnly = true;
            this.txtNominalMass9.Size = new System.Drawing.Size(66, 20);
            this.txtNominalMass9.TabIndex = 8;
            this.txtNominalMass9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NominalMass_KeyDown);
            // 
            // txtNominalMass8
            // 
            this.txtNominalMass8.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominalMass8.Location = new System.Drawing.Point(401, 283);
            this.txtNominalMass8.Name = "txtNominalMass8";
            this.txtNominalMass8.ReadOnly = true;
            this.txtNominalMass8.Size = new System.Drawing.Size(66, 20);
            this.txtNominalMass8.TabIndex = 7;
            this.txtNominalMass8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NominalMass_KeyDown);
            // 
            // txtNominalMass7
            // 
            this.txtNominalMass7.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominalMass7.Location = new System.Drawing.Point(401, 218);
            this.txtNominalMass7.Name = "txtNominalMass7";
            this.txtNominalMass7.ReadOnly = true;
            this.txtNominalMass7.Size = new System.Drawing.Size(66, 20);
            this.txtNominalMass7.TabIndex = 6;
            this.txtNominalMass7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NominalMass_KeyDown);
            // 
            // txtNominalMass6
            // 
            this.txtNominalMass6.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominalMass6.Location = new System.Drawing.Point(401, 152);
            this.txtNominalMass6.Name = "txtNominalMass6";
            this.txtNominalMass6.ReadOnly = true;
            this.txtNominalMass6.Size = new System.Drawing.Size(66, 20);
            this.txtNominalMass6.TabIndex = 5;
            this.txtNominalMass6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NominalMass_KeyDown);
            // 
            // txtUncertainty10
            // 
            this.txtUncertainty10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUncertainty10.Location = new System.Drawing.Point(712, 438);
            this.txtUncertainty10.Name = "txtUncertainty10";
            this.txtUncertainty10.ReadOnly = true;
            this.txtUncertainty10.Size = new System.Drawing.Size(66, 20);
            this.txtUncertainty10.TabIndex = 841;
            this.txtUncertainty10.TabStop = false;
            // 
            // txtUncertainty9
            // 
            this.txtUncertainty9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUncertainty9.Location = new System.Drawing.Point(712, 373);
            this.txtUncertainty9.Name = "txtUncertainty9";
            this.txtUncertainty9.ReadOnly = true;
            this.txtUncertainty9.Size = new System.Drawing.Size(66, 20);
            this.txtUncertainty9.TabIndex = 840;
            this.txtUncertainty9.TabStop = false;
            // 
            // txtUncertainty8
            // 
            this.txtUncertainty8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUncertainty8.Location = new System.Drawing.Point(712, 306);
            this.txtUncertainty8.Name = "txtUncertainty8";
            this.txtUncertainty8.ReadOnly = true;
            this.txtUncertainty8.Size = new System.Drawing.Size(66, 20);
            this.txtUncertainty8.TabIndex = 839;
            this.txtUncertainty8.TabStop = false;
            // 
            // txtUncertainty7
            // 
            this.txtUncertainty7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUncertainty7.Location = new System.Drawing.Point(712, 240);
            this.txtUncertainty7.Name = "txtUncertainty7";
            this.txtUncertainty7.ReadOnly = true;
            this.txtUncertainty7.Size = new System.Drawing.Size(66, 20);
            this.txtUncertainty7.TabIndex = 838;
            this.txtUncertainty7.TabStop = false;
            // 
            // txtUncertainty6
            // 
            this.txtUncertainty6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUncertainty6.Location = new System.Drawing.Point(712, 174);
            this.txtUncertainty6.Name = "txtUncertainty6";
            this.txtUncertainty6.ReadOnly = true;
            this.txtUncertainty6.Size = new System.Drawing.Size(66, 20);
            this.txtUncertainty6.TabIndex = 837;
            this.txtUncertainty6.TabStop = false;
            // 
            // lblUncertainty2
            // 
            this.lblUncertainty2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertainty2.Location = new System.Drawing.Point(712, 99);
            this.lblUncertainty2.Name = "lblUncertainty2";
            this.lblUncertainty2.Size = new System.Drawing.Size(66, 32);
            this.lblUncertainty2.TabIndex = 836;
            this.lblUncertainty2.Text = "Uncertainty";
            this.lblUncertainty2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtCorrection10
            // 
            this.txtCorrection10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorrection10.Location = new System.Drawing.Point(647, 438);
            this.txtCorrection10.Name = "txtCorrection10";
            this.txtCorrection10.ReadOnly = true;
            this.txtCorrection10.Size = new System.Drawing.Size(66, 20);
            this.txtCorrection10.TabIndex = 835;
            this.txtCorrection10.TabStop = false;
            // 
            // txtCorrection9
            // 
            this.txtCorrection9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorrection9.Location = new System.Drawing.Point(647, 373);
            this.txtCorrection9.Name = "txtCorrection9";
            this.txtCorrection9.ReadOnly = true;
            this.txtCorrection9.Size = new System.Drawing.Size(66, 20);
            this.txtCorrection9.TabIndex = 834;
            this.txtCorrection9.TabStop = false;
            // 
            // txtCorrection8
            // 
            this.txtCorrection8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorrection8.Location = new System.Drawing.Point(647, 306);
            this.txtCorrection8.Name = "txtCorrection8";
            this.txtCorrection8.ReadOnly = true;
            this.txtCorrection8.Size = new System.Drawing.Size(66, 20);
            this.txtCorrection8.TabIndex = 833;
            this.txtCorrection8.TabStop = false;
            // 
            // txtCorrection7
            // 
            this.txtCorrection7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorrection7.Location = new System.Drawing.Point(647, 240);
            this.txtCorrection7.Name = "txtCorrection7";
            this.txtCorrection7.ReadOnly = true;
            this.txtCorrection7.Size = new System.Drawing.Size(66, 20);
            this.txtCorrection7.TabIndex = 832;
            this.txtCorrection7.TabStop = false;
            // 
            // txtCorrection6
            // 
            this.txtCorrection6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorrection6.Location = new System.Drawing.Point(647, 174);
            this.txtCorrection6.Name = "txtCorrection6";
            this.txtCorrection6.ReadOnly = true;
            this.txtCorrection6.Size = new System.Drawing.Size(66, 20);
            this.txtCorrection6.TabIndex = 831;
            this.txtCorrection6.TabStop = false;
            // 
            // lblCorrection2
            // 
            this.lblCorrection2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrection2.Location = new System.Drawing.Point(647, 99);
            this.lblCorrection2.Name = "lblCorrection2";
            this.lblCorrection2.Size = new System.Drawing.Size(66, 32);
            this.lblCorrection2.TabIndex = 830;
            this.lblCorrection2.Text = "Correction";
            this.lblCorrection2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRow30
            // 
            this.lblRow30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow30.Location = new System.Drawing.Point(531, 438);
            this.lblRow30.Name = "lblRow30";
            this.lblRow30.Size = new System.Drawing.Size(37, 20);
            this.lblRow30.TabIndex = 829;
            this.lblRow30.Text = "10M";
            this.lblRow30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow29
            // 
            this.lblRow29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow29.Location = new System.Drawing.Point(531, 416);
            this.lblRow29.Name = "lblRow29";
            this.lblRow29.Size = new System.Drawing.Size(37, 20);
            this.lblRow29.TabIndex = 828;
            this.lblRow29.Text = "10M";
            this.lblRow29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow28
            // 
            this.lblRow28.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow28.Location = new System.Drawing.Point(531, 394);
            this.lblRow28.Name = "lblRow28";
            this.lblRow28.Size = new System.Drawing.Size(37, 20);
            this.lblRow28.TabIndex = 827;
            this.lblRow28.Text = "0";
            this.lblRow28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow27
            // 
            this.lblRow27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow27.Location = new System.Drawing.Point(531, 373);
            this.lblRow27.Name = "lblRow27";
            this.lblRow27.Size = new System.Drawing.Size(37, 20);
            this.lblRow27.TabIndex = 823;
            this.lblRow27.Text = "9M";
            this.lblRow27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow26
            // 
            this.lblRow26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow26.Location = new System.Drawing.Point(531, 350);
            this.lblRow26.Name = "lblRow26";
            this.lblRow26.Size = new System.Drawing.Size(37, 20);
            this.lblRow26.TabIndex = 822;
            this.lblRow26.Text = "9M";
            this.lblRow26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow25
            // 
            this.lblRow25.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow25.Location = new System.Drawing.Point(531, 328);
            this.lblRow25.Name = "lblRow25";
            this.lblRow25.Size = new System.Drawing.Size(37, 20);
            this.lblRow25.TabIndex = 821;
            this.lblRow25.Text = "0";
            this.lblRow25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow24
            // 
            this.lblRow24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow24.Location = new System.Drawing.Point(531, 306);
            this.lblRow24.Name = "lblRow24";
            this.lblRow24.Size = new System.Drawing.Size(37, 20);
            this.lblRow24.TabIndex = 817;
            this.lblRow24.Text = "8M";
            this.lblRow24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow23
            // 
            this.lblRow23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow23.Location = new System.Drawing.Point(531, 283);
            this.lblRow23.Name = "lblRow23";
            this.lblRow23.Size = new System.Drawing.Size(37, 20);
            this.lblRow23.TabIndex = 816;
            this.lblRow23.Text = "8M";
            this.lblRow23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow22
            // 
            this.lblRow22.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow22.Location = new System.Drawing.Point(531, 262);
            this.lblRow22.Name = "lblRow22";
            this.lblRow22.Size = new System.Drawing.Size(37, 20);
            this.lblRow22.TabIndex = 815;
            this.lblRow22.Text = "0";
            this.lblRow22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow21
            // 
            this.lblRow21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow21.Location = new System.Drawing.Point(531, 240);
            this.lblRow21.Name = "lblRow21";
            this.lblRow21.Size = new System.Drawing.Size(37, 20);
            this.lblRow21.TabIndex = 811;
            this.lblRow21.Text = "7M";
            this.lblRow21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow20
            // 
            this.lblRow20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow20.Location = new System.Drawing.Point(531, 218);
            this.lblRow20.Name = "lblRow20";
            this.lblRow20.Size = new System.Drawing.Size(37, 20);
            this.lblRow20.TabIndex = 810;
            this.lblRow20.Text = "7M";
            this.lblRow20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow19
            // 
            this.lblRow19.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow19.Location = new System.Drawing.Point(531, 197);
            this.lblRow19.Name = "lblRow19";
            this.lblRow19.Size = new System.Drawing.Size(37, 20);
            this.lblRow19.TabIndex = 809;
            this.lblRow19.Text = "0";
            this.lblRow19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow18
            // 
            this.lblRow18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow18.Location = new System.Drawing.Point(531, 174);
            this.lblRow18.Name = "lblRow18";
            this.lblRow18.Size = new System.Drawing.Size(37, 20);
            this.lblRow18.TabIndex = 805;
            this.lblRow18.Text = "6M";
            this.lblRow18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow17
            // 
            this.lblRow17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow17.Location = new System.Drawing.Point(531, 152);
            this.lblRow17.Name = "lblRow17";
            this.lblRow17.Size = new System.Drawing.Size(37, 20);
            this.lblRow17.TabIndex = 804;
            this.lblRow17.Text = "6M";
            this.lblRow17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRow16
            // 
            this.lblRow16.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow16.Location = new System.Drawing.Point(531, 130);
            this.lblRow16.Name = "lblRow16";
            this.lblRow16.Size = new System.Drawing.Size(37, 20);
            this.lblRow16.TabIndex = 803;
            this.lblRow16.Text = "0";
            this.lblRow16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReadingHeader2
            // 
            this.lblReadingHeader2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadingHeader2.Location = new System.Drawing.Point(567, 99);
            this.lblReadingHeader2.Name = "lblReadingHeader2";
            this.lblReadingHeader2.Size = new System.Drawing.Size(81, 32);
            this.lblReadingHeader2.TabIndex = 802;
            this.lblReadingHeader2.Text = "Reading";
            this.lblReadingHeader2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblCertifiedMass2
            // 
            this.lblCertifiedMass2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertifiedMass2.Location = new System.Drawing.Point(465, 99);
            this.lblCertifiedMass2.Name = "lblCertifiedMass2";
            this.lblCertifiedMass2.Size = new System.Drawing.Size(66, 32);
            this.lblCertifiedMass2.TabIndex = 801;
            this.lblCertifiedMass2.Text = "Certified Mass";
            this.lblCertifiedMass2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblNominalMass2
            // 
            this.lblNominalMass2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalMass2.Location = new System.Drawing.Point(401, 99);
            this.lblNominalMass2.Name = "lblNominalMass2";
            this.lblNominalMass2.Size = new System.Drawing.Size(66, 32);
            this.lblNominalMass2.TabIndex = 800;
            this.lblNominalMass2.Text = "Nominal Mass";
            this.lblNominalMass2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRow31
            // 
            this.lblRow31.BackColor = System.Drawing.Color.DarkGray;
            this.lblRow31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRow31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow31.Location = new System.Drawing.Point(531, 459);
            this.lblRow31.Name = "lblRow31";
            this.lblRow31.Size = new System.Drawing.Size(37, 20);
            this.lblRow31.TabIndex = 853;
            this.lblRow31.Text = "0";
            this.lblRow31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(299, 24);
            this.lblModelName.TabIndex = 857;
            this.lblModelName.Text = "Model:";
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(499, 32);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(285, 23);
            this.lblSource.TabIndex = 861;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblResolution.Location = new System.Drawing.Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(287, 24);
            this.lblResolution.TabIndex = 859;
            this.lblResolution.Text = "Resolution:";
            // 
            // lblCapacity
            // 
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCapacity.Location = new System.Drawing.Point(16, 64);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 858;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 856;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblShiftTest
            // 
            this.lblShiftTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblShiftTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShiftTest.ForeColor = System.Drawing.Color.Lime;
            this.lblShiftTest.Location = new System.Drawing.Point(520, 0);
            this.lblShiftTest.Name = "lblShiftTest";
            this.lblShiftTest.Size = new System.Drawing.Size(264, 23);
            this.lblShiftTest.TabIndex = 855;
            this.lblShiftTest.Text = "Correction to Balance";
            this.lblShiftTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(528, 23);
            this.lblCertificate.TabIndex = 854;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 860;
            // 
            // numReading2
            // 
            this.numReading2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading2.Location = new System.Drawing.Point(171, 152);
            this.numReading2.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading2.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading2.Name = "numReading2";
            this.numReading2.Size = new System.Drawing.Size(80, 20);
            this.numReading2.TabIndex = 11;
            this.numReading2.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading2.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading3
            // 
            this.numReading3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading3.Location = new System.Drawing.Point(171, 174);
            this.numReading3.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading3.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading3.Name = "numReading3";
            this.numReading3.Size = new System.Drawing.Size(80, 20);
            this.numReading3.TabIndex = 12;
            this.numReading3.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading3.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading5
            // 
            this.numReading5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading5.Location = new System.Drawing.Point(171, 218);
            this.numReading5.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading5.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading5.Name = "numReading5";
            this.numReading5.Size = new System.Drawing.Size(80, 20);
            this.numReading5.TabIndex = 14;
            this.numReading5.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading5.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading4
            // 
            this.numReading4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading4.Location = new System.Drawing.Point(171, 197);
            this.numReading4.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading4.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading4.Name = "numReading4";
            this.numReading4.Size = new System.Drawing.Size(80, 20);
            this.numReading4.TabIndex = 13;
            this.numReading4.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading4.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading9
            // 
            this.numReading9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading9.Location = new System.Drawing.Point(171, 306);
            this.numReading9.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading9.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading9.Name = "numReading9";
            this.numReading9.Size = new System.Drawing.Size(80, 20);
            this.numReading9.TabIndex = 18;
            this.numReading9.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading9.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading8
            // 
            this.numReading8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading8.Location = new System.Drawing.Point(171, 283);
            this.numReading8.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading8.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading8.Name = "numReading8";
            this.numReading8.Size = new System.Drawing.Size(80, 20);
            this.numReading8.TabIndex = 17;
            this.numReading8.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading8.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading7
            // 
            this.numReading7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading7.Location = new System.Drawing.Point(171, 262);
            this.numReading7.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading7.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading7.Name = "numReading7";
            this.numReading7.Size = new System.Drawing.Size(80, 20);
            this.numReading7.TabIndex = 16;
            this.numReading7.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading7.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading6
            // 
            this.numReading6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading6.Location = new System.Drawing.Point(171, 240);
            this.numReading6.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading6.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading6.Name = "numReading6";
            this.numReading6.Size = new System.Drawing.Size(80, 20);
            this.numReading6.TabIndex = 15;
            this.numReading6.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading6.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading13
            // 
            this.numReading13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading13.Location = new System.Drawing.Point(171, 394);
            this.numReading13.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading13.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading13.Name = "numReading13";
            this.numReading13.Size = new System.Drawing.Size(80, 20);
            this.numReading13.TabIndex = 22;
            this.numReading13.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading13.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading12
            // 
            this.numReading12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading12.Location = new System.Drawing.Point(171, 373);
            this.numReading12.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading12.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading12.Name = "numReading12";
            this.numReading12.Size = new System.Drawing.Size(80, 20);
            this.numReading12.TabIndex = 21;
            this.numReading12.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading12.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading11
            // 
            this.numReading11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading11.Location = new System.Drawing.Point(171, 350);
            this.numReading11.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading11.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading11.Name = "numReading11";
            this.numReading11.Size = new System.Drawing.Size(80, 20);
            this.numReading11.TabIndex = 20;
            this.numReading11.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading11.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading10
            // 
            this.numReading10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading10.Location = new System.Drawing.Point(171, 328);
            this.numReading10.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading10.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading10.Name = "numReading10";
            this.numReading10.Size = new System.Drawing.Size(80, 20);
            this.numReading10.TabIndex = 19;
            this.numReading10.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading10.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading15
            // 
            this.numReading15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading15.Location = new System.Drawing.Point(171, 438);
            this.numReading15.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading15.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading15.Name = "numReading15";
            this.numReading15.Size = new System.Drawing.Size(80, 20);
            this.numReading15.TabIndex = 24;
            this.numReading15.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading15.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading14
            // 
            this.numReading14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading14.Location = new System.Drawing.Point(171, 416);
            this.numReading14.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading14.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading14.Name = "numReading14";
            this.numReading14.Size = new System.Drawing.Size(80, 20);
            this.numReading14.TabIndex = 23;
            this.numReading14.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading14.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading30
            // 
            this.numReading30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading30.Location = new System.Drawing.Point(567, 438);
            this.numReading30.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading30.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading30.Name = "numReading30";
            this.numReading30.Size = new System.Drawing.Size(80, 20);
            this.numReading30.TabIndex = 39;
            this.numReading30.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading30.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading29
            // 
            this.numReading29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading29.Location = new System.Drawing.Point(567, 416);
            this.numReading29.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading29.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading29.Name = "numReading29";
            this.numReading29.Size = new System.Drawing.Size(80, 20);
            this.numReading29.TabIndex = 38;
            this.numReading29.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading29.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading28
            // 
            this.numReading28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading28.Location = new System.Drawing.Point(567, 394);
            this.numReading28.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading28.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading28.Name = "numReading28";
            this.numReading28.Size = new System.Drawing.Size(80, 20);
            this.numReading28.TabIndex = 37;
            this.numReading28.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading28.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading27
            // 
            this.numReading27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading27.Location = new System.Drawing.Point(567, 373);
            this.numReading27.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading27.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading27.Name = "numReading27";
            this.numReading27.Size = new System.Drawing.Size(80, 20);
            this.numReading27.TabIndex = 36;
            this.numReading27.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading27.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading26
            // 
            this.numReading26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading26.Location = new System.Drawing.Point(567, 350);
            this.numReading26.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading26.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading26.Name = "numReading26";
            this.numReading26.Size = new System.Drawing.Size(80, 20);
            this.numReading26.TabIndex = 35;
            this.numReading26.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading26.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading25
            // 
            this.numReading25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading25.Location = new System.Drawing.Point(567, 328);
            this.numReading25.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading25.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading25.Name = "numReading25";
            this.numReading25.Size = new System.Drawing.Size(80, 20);
            this.numReading25.TabIndex = 34;
            this.numReading25.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading25.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading24
            // 
            this.numReading24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading24.Location = new System.Drawing.Point(567, 306);
            this.numReading24.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading24.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading24.Name = "numReading24";
            this.numReading24.Size = new System.Drawing.Size(80, 20);
            this.numReading24.TabIndex = 33;
            this.numReading24.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading24.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading23
            // 
            this.numReading23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading23.Location = new System.Drawing.Point(567, 283);
            this.numReading23.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading23.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading23.Name = "numReading23";
            this.numReading23.Size = new System.Drawing.Size(80, 20);
            this.numReading23.TabIndex = 32;
            this.numReading23.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading23.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading22
            // 
            this.numReading22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading22.Location = new System.Drawing.Point(567, 262);
            this.numReading22.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading22.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading22.Name = "numReading22";
            this.numReading22.Size = new System.Drawing.Size(80, 20);
            this.numReading22.TabIndex = 31;
            this.numReading22.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading22.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading21
            // 
            this.numReading21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading21.Location = new System.Drawing.Point(567, 240);
            this.numReading21.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading21.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading21.Name = "numReading21";
            this.numReading21.Size = new System.Drawing.Size(80, 20);
            this.numReading21.TabIndex = 30;
            this.numReading21.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading21.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading20
            // 
            this.numReading20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading20.Location = new System.Drawing.Point(567, 218);
            this.numReading20.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading20.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading20.Name = "numReading20";
            this.numReading20.Size = new System.Drawing.Size(80, 20);
            this.numReading20.TabIndex = 29;
            this.numReading20.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading20.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading19
            // 
            this.numReading19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading19.Location = new System.Drawing.Point(567, 197);
            this.numReading19.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading19.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading19.Name = "numReading19";
            this.numReading19.Size = new System.Drawing.Size(80, 20);
            this.numReading19.TabIndex = 28;
            this.numReading19.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading19.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading18
            // 
            this.numReading18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading18.Location = new System.Drawing.Point(567, 174);
            this.numReading18.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading18.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading18.Name = "numReading18";
            this.numReading18.Size = new System.Drawing.Size(80, 20);
            this.numReading18.TabIndex = 27;
            this.numReading18.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading18.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading17
            // 
            this.numReading17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading17.Location = new System.Drawing.Point(567, 152);
            this.numReading17.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading17.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading17.Name = "numReading17";
            this.numReading17.Size = new System.Drawing.Size(80, 20);
            this.numReading17.TabIndex = 26;
            this.numReading17.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading17.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading1
            // 
            this.numReading1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading1.Location = new System.Drawing.Point(171, 130);
            this.numReading1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading1.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading1.Name = "numReading1";
            this.numReading1.Size = new System.Drawing.Size(80, 20);
            this.numReading1.TabIndex = 10;
            this.numReading1.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading1.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading16
            // 
            this.numReading16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading16.Location = new System.Drawing.Point(567, 130);
            this.numReading16.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading16.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading16.Name = "numReading16";
            this.numReading16.Size = new System.Drawing.Size(80, 20);
            this.numReading16.TabIndex = 25;
            this.numReading16.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading16.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading31
            // 
            this.numReading31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numReading31.Location = new System.Drawing.Point(567, 459);
            this.numReading31.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numReading31.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numReading31.Name = "numReading31";
            this.numReading31.Size = new System.Drawing.Size(80, 20);
            this.numReading31.TabIndex = 40;
            this.numReading31.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading31.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 862;
            this.pictureBox2.TabStop = false;
            // 
            // CorrectionToReading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.numReading31);
            this.Controls.Add(this.numReading16);
            this.Controls.Add(this.numReading1);
            this.Controls.Add(this.numReading30);
            this.Controls.Add(this.numReading29);
            this.Controls.Add(this.numReading28);
            this.Controls.Add(this.numReading27);
            this.Controls.Add(this.numReading26);
            this.Controls.Add(this.numReading25);
            this.Controls.Add(this.numReading24);
            this.Controls.Add(this.numReading23);
            this.Controls.Add(this.numReading22);
            this.Controls.Add(this.numReading21);
            this.Controls.Add(this.numReading20);
            this.Controls.Add(this.numReading19);
            this.Controls.Add(this.numReading18);
            this.Controls.Add(this.numReading17);
            this.Controls.Add(this.numReading15);
            this.Controls.Add(this.numReading14);
            this.Controls.Add(this.numReading13);
            this.Controls.Add(this.numReading12);
            this.Controls.Add(this.numReading11);
            this.Controls.Add(this.numReading10);
            this.Controls.Add(this.numReading9);
            this.Controls.Add(this.numReading8);
            this.Controls.Add(this.numReading7);
            this.Controls.Add(this.numReading6);
            this.Controls.Add(this.numReading5);
            this.Controls.Add(this.numReading4);
            this.Controls.Add(this.numReading3);
            this.Controls.Add(this.numReading2);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblShiftTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.lblRow31);
            this.Controls.Add(this.txtCertifiedMass10);
            this.Controls.Add(this.txtCertifiedMass9);
            this.Controls.Add(this.txtCertifiedMass8);
            this.Controls.Add(this.txtCertifiedMass7);
            this.Controls.Add(this.txtCertifiedMass6);
            this.Controls.Add(this.txtNominalMass10);
            this.Controls.Add(this.txtNominalMass9);
            this.Controls.Add(this.txtNominalMass8);
            this.Controls.Add(this.txtNominalMass7);
            this.Controls.Add(this.txtNominalMass6);
            this.Controls.Add(this.txtUncertainty10);
            this.Controls.Add(this.txtUncertainty9);
            this.Controls.Add(this.txtUncertainty8);
            this.Controls.Add(this.txtUncertainty7);
            this.Controls.Add(this.txtUncertainty6);
            this.Controls.Add(this.lblUncertainty2);
            this.Controls.Add(this.txtCorrection10);
            this.Controls.Add(this.txtCorrection9);
            this.Controls.Add(this.txtCorrection8);
            this.Controls.Add(this.txtCorrection7);
            this.Controls.Add(this.txtCorrection6);
            this.Controls.Add(this.lblCorrection2);
            this.Controls.Add(this.lblRow30);
            this.Controls.Add(this.lblRow29);
            this.Controls.Add(this.lblRow28);
            this.Controls.Add(this.lblRow27);
            this.Controls.Add(this.lblRow26);
            this.Controls.Add(this.lblRow25);
            this.Controls.Add(this.lblRow24);
            this.Controls.Add(this.lblRow23);
            this.Controls.Add(this.lblRow22);
            this.Controls.Add(this.lblRow21);
            this.Controls.Add(this.lblRow20);
            this.Controls.Add(this.lblRow19);
            this.Controls.Add(this.lblRow18);
            this.Controls.Add(this.lblRow17);
            this.Controls.Add(this.lblRow16);
            this.Controls.Add(this.lblReadingHeader2);
            this.Controls.Add(this.lblCertifiedMass2);
            this.Controls.Add(this.lblNominalMass2);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txtCertifiedMass5);
            this.Controls.Add(this.txtCertifiedMass4);
            this.Controls.Add(this.txtCertifiedMass3);
            this.Controls.Add(this.txtCertifiedMass2);
            this.Controls.Add(this.txtCertifiedMass1);
            this.Controls.Add(this.txtNominalMass5);
            this.Controls.Add(this.txtNominalMass4);
            this.Controls.Add(this.txtNominalMass3);
            this.Controls.Add(this.txtNominalMass2);
            this.Controls.Add(this.txtNominalMass1);
            this.Controls.Add(this.txtUncertainty5);
            this.Controls.Add(this.txtUncertainty4);
            this.Controls.Add(this.txtUncertainty3);
            this.Controls.Add(this.txtUncertainty2);
            this.Controls.Add(this.txtUncertainty1);
            this.Controls.Add(this.lblUncertainty1);
            this.Controls.Add(this.txtCorrection5);
            this.Controls.Add(this.txtCorrection4);
            this.Controls.Add(this.txtCorrection3);
            this.Controls.Add(this.txtCorrection2);
            this.Controls.Add(this.txtCorrection1);
            this.Controls.Add(this.lblCorrection1);
            this.Controls.Add(this.lblRow15);
            this.Controls.Add(this.lblRow14);
            this.Controls.Add(this.lblRow13);
            this.Controls.Add(this.lblRow12);
            this.Controls.Add(this.lblRow11);
            this.Controls.Add(this.lblRow10);
            this.Controls.Add(this.lblRow9);
            this.Controls.Add(this.lblRow8);
            this.Controls.Add(this.lblRow7);
            this.Controls.Add(this.lblRow6);
            this.Controls.Add(this.lblRow5);
            this.Controls.Add(this.lblRow4);
            this.Controls.Add(this.lblRow3);
            this.Controls.Add(this.lblRow2);
            this.Controls.Add(this.lblRow1);
            this.Controls.Add(this.lblReadingHeader1);
            this.Controls.Add(this.lblCertifiedMass1);
            this.Controls.Add(this.lblNominalMass1);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CorrectionToReading";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ClosingEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CorrectionToReading_KeyDown);
            this.Load += new System.EventHandler(this.CorrectionToReading_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblRow3;
        private System.Windows.Forms.Label lblRow2;
        private System.Windows.Forms.Label lblRow1;
        private System.Windows.Forms.Label lblReadingHeader1;
        private System.Windows.Forms.Label lblCertifiedMass1;
        private System.Windows.Forms.Label lblNominalMass1;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblRow6;
        private System.Windows.Forms.Label lblRow5;
        private System.Windows.Forms.Label lblRow4;
        private System.Windows.Forms.Label lblRow9;
        private System.Windows.Forms.Label lblRow8;
        private System.Windows.Forms.Label lblRow7;
        private System.Windows.Forms.Label lblRow12;
        private System.Windows.Forms.Label lblRow11;
        private System.Windows.Forms.Label lblRow10;
        private System.Windows.Forms.Label lblRow15;
        private System.Windows.Forms.Label lblRow14;
        private System.Windows.Forms.Label lblRow13;
        private System.Windows.Forms.Label lblCorrection1;
        private System.Windows.Forms.TextBox txtCorrection1;
        private System.Windows.Forms.TextBox txtCorrection2;
        private System.Windows.Forms.TextBox txtCorrection3;
        private System.Windows.Forms.TextBox txtCorrection4;
        private System.Windows.Forms.TextBox txtCorrection5;
        private System.Windows.Forms.TextBox txtUncertainty5;
        private System.Windows.Forms.TextBox txtUncertainty4;
        private System.Windows.Forms.TextBox txtUncertainty3;
        private System.Windows.Forms.TextBox txtUncertainty2;
        private System.Windows.Forms.TextBox txtUncertainty1;
        private System.Windows.Forms.Label lblUncertainty1;
        private System.Windows.Forms.TextBox txtCertifiedMass5;
        private System.Windows.Forms.TextBox txtCertifiedMass4;
        private System.Windows.Forms.TextBox txtCertifiedMass3;
        private System.Windows.Forms.TextBox txtCertifiedMass2;
        private System.Windows.Forms.TextBox txtCertifiedMass1;
        private System.Windows.Forms.TextBox txtNominalMass5;
        private System.Windows.Forms.TextBox txtNominalMass4;
        private System.Windows.Forms.TextBox txtNominalMass3;
        private System.Windows.Forms.TextBox txtNominalMass2;
        private System.Windows.Forms.TextBox txtNominalMass1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtCertifiedMass10;
        private System.Windows.Forms.TextBox txtCertifiedMass9;
        private System.Windows.Forms.TextBox txtCertifiedMass8;
        private System.Windows.Forms.TextBox txtCertifiedMass7;
        private System.Windows.Forms.TextBox txtCertifiedMass6;
        private System.Windows.Forms.TextBox txtNominalMass10;
        private System.Windows.Forms.TextBox txtNominalMass9;
        private System.Windows.Forms.TextBox txtNominalMass8;
        private System.Windows.Forms.TextBox txtNominalMass7;
        private System.Windows.Forms.TextBox txtNominalMass6;
        private System.Windows.Forms.TextBox txtUncertainty10;
        private System.Windows.Forms.TextBox txtUncertainty9;
        private System.Windows.Forms.TextBox txtUncertainty8;
        private System.Windows.Forms.TextBox txtUncertainty7;
        private System.Windows.Forms.TextBox txtUncertainty6;
        private System.Windows.Forms.Label lblUncertainty2;
        private System.Windows.Forms.TextBox txtCorrection10;
        private System.Windows.Forms.TextBox txtCorrection9;
        private System.Windows.Forms.TextBox txtCorrection8;
        private System.Windows.Forms.TextBox txtCorrection7;
        private System.Windows.Forms.TextBox txtCorrection6;
        private System.Windows.Forms.Label lblCorrection2;
        private System.Windows.Forms.Label lblRow30;
        private System.Windows.Forms.Label lblRow29;
        private System.Windows.Forms.Label lblRow28;
        private System.Windows.Forms.Label lblRow27;
        private System.Windows.Forms.Label lblRow26;
        private System.Windows.Forms.Label lblRow25;
        private System.Windows.Forms.Label lblRow24;
        private System.Windows.Forms.Label lblRow23;
        private System.Windows.Forms.Label lblRow22;
        private System.Windows.Forms.Label lblRow21;
        private System.Windows.Forms.Label lblRow20;
        private System.Windows.Forms.Label lblRow19;
        private System.Windows.Forms.Label lblRow18;
        private System.Windows.Forms.Label lblRow17;
        private System.Windows.Forms.Label lblRow16;
        private System.Windows.Forms.Label lblReadingHeader2;
        private System.Windows.Forms.Label lblCertifiedMass2;
        private System.Windows.Forms.Label lblNominalMass2;
        private System.Windows.Forms.Label lblRow31;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblShiftTest;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.NumericUpDown numReading2;
        private System.Windows.Forms.NumericUpDown numReading3;
        private System.Windows.Forms.NumericUpDown numReading5;
        private System.Windows.Forms.NumericUpDown numReading4;
        private System.Windows.Forms.NumericUpDown numReading9;
        private System.Windows.Forms.NumericUpDown numReading8;
        private System.Windows.Forms.NumericUpDown numReading7;
        private System.Windows.Forms.NumericUpDown numReading6;
        private System.Windows.Forms.NumericUpDown numReading13;
        private System.Windows.Forms.NumericUpDown numReading12;
        private System.Windows.Forms.NumericUpDown numReading11;
        private System.Windows.Forms.NumericUpDown numReading10;
        private System.Windows.Forms.NumericUpDown numReading15;
        private System.Windows.Forms.NumericUpDown numReading14;
        private System.Windows.Forms.NumericUpDown numReading30;
        private System.Windows.Forms.NumericUpDown numReading29;
        private System.Windows.Forms.NumericUpDown numReading28;
        private System.Windows.Forms.NumericUpDown numReading27;
        private System.Windows.Forms.NumericUpDown numReading26;
        private System.Windows.Forms.NumericUpDown numReading25;
        private System.Windows.Forms.NumericUpDown numReading24;
        private System.Windows.Forms.NumericUpDown numReading23;
        private System.Windows.Forms.NumericUpDown numReading22;
        private System.Windows.Forms.NumericUpDown numReading21;
        private System.Windows.Forms.NumericUpDown numReading20;
        private System.Windows.Forms.NumericUpDown numReading19;
        private System.Windows.Forms.NumericUpDown numReading18;
        private System.Windows.Forms.NumericUpDown numReading17;
        private System.Windows.Forms.NumericUpDown numReading1;
        private System.Windows.Forms.NumericUpDown numReading16;
        private System.Windows.Forms.NumericUpDown numReading31;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
