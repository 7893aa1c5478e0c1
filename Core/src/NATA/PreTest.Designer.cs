using Uncertainty = Core.Calculations.Uncertainty;

namespace Core.NATA
{
    partial class PreTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreTest));
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblShiftTest = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblMetcal2 = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblInternalCalibration = new System.Windows.Forms.Label();
            this.ddlInternalCalibration = new System.Windows.Forms.ComboBox();
            this.lblNominalMass = new System.Windows.Forms.Label();
            this.txtNominalMass = new System.Windows.Forms.TextBox();
            this.txtActual = new System.Windows.Forms.TextBox();
            this.lblActual = new System.Windows.Forms.Label();
            this.lblReading1 = new System.Windows.Forms.Label();
            this.lblReading2 = new System.Windows.Forms.Label();
            this.lblReading3 = new System.Windows.Forms.Label();
            this.lblReading4 = new System.Windows.Forms.Label();
            this.lblReading = new System.Windows.Forms.Label();
            this.numReading1 = new System.Windows.Forms.NumericUpDown();
            this.numReading2 = new System.Windows.Forms.NumericUpDown();
            this.numReading3 = new System.Windows.Forms.NumericUpDown();
            this.numReading4 = new System.Windows.Forms.NumericUpDown();
            this.txtMean1 = new System.Windows.Forms.TextBox();
            this.lblMean = new System.Windows.Forms.Label();
            this.txtMean2 = new System.Windows.Forms.TextBox();
            this.txtDifference = new System.Windows.Forms.TextBox();
            this.lblDifference = new System.Windows.Forms.Label();
            this.txtCorrection = new System.Windows.Forms.TextBox();
            this.lblCorrection = new System.Windows.Forms.Label();
            this.ddlCalibrationCycle = new System.Windows.Forms.ComboBox();
            this.lblCalibrationCycle = new System.Windows.Forms.Label();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.lblUoM2 = new System.Windows.Forms.Label();
            this.lblUoM3 = new System.Windows.Forms.Label();
            this.lblUoM4 = new System.Windows.Forms.Label();
            this.lblInfoSelectCMV = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading4)).BeginInit();
            this.SuspendLayout();
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(299, 24);
            this.lblModelName.TabIndex = 622;
            this.lblModelName.Text = "Model:";
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(560, 32);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(224, 23);
            this.lblSource.TabIndex = 626;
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
            this.lblResolution.TabIndex = 624;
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
            this.lblCapacity.TabIndex = 623;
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
            this.lblSerial.TabIndex = 621;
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
            this.lblShiftTest.TabIndex = 620;
            this.lblShiftTest.Text = "PreTest";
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
            this.lblCertificate.TabIndex = 619;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 625;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 661;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 659;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // lblMetcal2
            // 
            this.lblMetcal2.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetcal2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMetcal2.Location = new System.Drawing.Point(48, 456);
            this.lblMetcal2.Name = "lblMetcal2";
            this.lblMetcal2.Size = new System.Drawing.Size(216, 56);
            this.lblMetcal2.TabIndex = 656;
            this.lblMetcal2.Text = "ObdaNex";
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 657;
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
            this.pictureBox3.TabIndex = 658;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 655;
            this.pictureBox2.TabStop = false;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 654;
            this.lblTechnician.Text = "Sam Rivers";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.TabIndex = 653;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblInternalCalibration
            // 
            this.lblInternalCalibration.AutoSize = true;
            this.lblInternalCalibration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInternalCalibration.Location = new System.Drawing.Point(44, 163);
            this.lblInternalCalibration.Name = "lblInternalCalibration";
            this.lblInternalCalibration.Size = new System.Drawing.Size(255, 16);
            this.lblInternalCalibration.TabIndex = 662;
            this.lblInternalCalibration.Text = "Does the balance have internal calibration?";
            // 
            // ddlInternalCalibration
            // 
            this.ddlInternalCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlInternalCalibration.FormattingEnabled = true;
            this.ddlInternalCalibration.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.ddlInternalCalibration.Location = new System.Drawing.Point(305, 162);
            this.ddlInternalCalibration.Name = "ddlInternalCalibration";
            this.ddlInternalCalibration.Size = new System.Drawing.Size(75, 22);
            this.ddlInternalCalibration.TabIndex = 0;
            // 
            // lblNominalMass
            // 
            this.lblNominalMass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalMass.Location = new System.Drawing.Point(55, 231);
            this.lblNominalMass.Name = "lblNominalMass";
            this.lblNominalMass.Size = new System.Drawing.Size(100, 16);
            this.lblNominalMass.TabIndex = 664;
            this.lblNominalMass.Text = "Nominal Mass";
            this.lblNominalMass.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtNominalMass
            // 
            this.txtNominalMass.BackColor = System.Drawing.Color.LightCoral;
            this.txtNominalMass.Location = new System.Drawing.Point(55, 254);
            this.txtNominalMass.Name = "txtNominalMass";
            this.txtNominalMass.ReadOnly = true;
            this.txtNominalMass.Size = new System.Drawing.Size(100, 20);
            this.txtNominalMass.TabIndex = 1;
            this.txtNominalMass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNominalMass_KeyDown);
            // 
            // txtActual
            // 
            this.txtActual.Location = new System.Drawing.Point(161, 254);
            this.txtActual.Name = "txtActual";
            this.txtActual.ReadOnly = true;
            this.txtActual.Size = new System.Drawing.Size(100, 20);
            this.txtActual.TabIndex = 2;
            this.txtActual.TabStop = false;
            // 
            // lblActual
            // 
            this.lblActual.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActual.Location = new System.Drawing.Point(161, 231);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(100, 16);
            this.lblActual.TabIndex = 666;
            this.lblActual.Text = "Actual";
            this.lblActual.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReading1
            // 
            this.lblReading1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading1.Location = new System.Drawing.Point(261, 230);
            this.lblReading1.Name = "lblReading1";
            this.lblReading1.Size = new System.Drawing.Size(45, 16);
            this.lblReading1.TabIndex = 668;
            this.lblReading1.Text = "Zero";
            this.lblReading1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReading2
            // 
            this.lblReading2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading2.Location = new System.Drawing.Point(261, 255);
            this.lblReading2.Name = "lblReading2";
            this.lblReading2.Size = new System.Drawing.Size(45, 16);
            this.lblReading2.TabIndex = 669;
            this.lblReading2.Text = "M";
            this.lblReading2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReading3
            // 
            this.lblReading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading3.Location = new System.Drawing.Point(261, 281);
            this.lblReading3.Name = "lblReading3";
            this.lblReading3.Size = new System.Drawing.Size(45, 16);
            this.lblReading3.TabIndex = 670;
            this.lblReading3.Text = "M";
            this.lblReading3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReading4
            // 
            this.lblReading4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading4.Location = new System.Drawing.Point(261, 307);
            this.lblReading4.Name = "lblReading4";
            this.lblReading4.Size = new System.Drawing.Size(45, 16);
            this.lblReading4.TabIndex = 671;
            this.lblReading4.Text = "Zero";
            this.lblReading4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReading
            // 
            this.lblReading.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading.Location = new System.Drawing.Point(305, 208);
            this.lblReading.Name = "lblReading";
            this.lblReading.Size = new System.Drawing.Size(87, 16);
            this.lblReading.TabIndex = 672;
            this.lblReading.Text = "Reading";
            this.lblReading.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // numReading1
            // 
            this.numReading1.Location = new System.Drawing.Point(305, 227);
            this.numReading1.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numReading1.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numReading1.Name = "numReading1";
            this.numReading1.Size = new System.Drawing.Size(87, 20);
            this.numReading1.TabIndex = 3;
            this.numReading1.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading1.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading2
            // 
            this.numReading2.Location = new System.Drawing.Point(305, 253);
            this.numReading2.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numReading2.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numReading2.Name = "numReading2";
            this.numReading2.Size = new System.Drawing.Size(87, 20);
            this.numReading2.TabIndex = 4;
            this.numReading2.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading2.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading3
            // 
            this.numReading3.Location = new System.Drawing.Point(305, 279);
            this.numReading3.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numReading3.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numReading3.Name = "numReading3";
            this.numReading3.Size = new System.Drawing.Size(87, 20);
            this.numReading3.TabIndex = 5;
            this.numReading3.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading3.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // numReading4
            // 
            this.numReading4.Location = new System.Drawing.Point(305, 305);
            this.numReading4.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numReading4.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numReading4.Name = "numReading4";
            this.numReading4.Size = new System.Drawing.Size(87, 20);
            this.numReading4.TabIndex = 6;
            this.numReading4.Enter += new System.EventHandler(this.UpdateHitTest);
            this.numReading4.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // txtMean1
            // 
            this.txtMean1.Location = new System.Drawing.Point(434, 253);
            this.txtMean1.Name = "txtMean1";
            this.txtMean1.ReadOnly = true;
            this.txtMean1.Size = new System.Drawing.Size(100, 20);
            this.txtMean1.TabIndex = 7;
            this.txtMean1.TabStop = false;
            // 
            // lblMean
            // 
            this.lblMean.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMean.Location = new System.Drawing.Point(436, 227);
            this.lblMean.Name = "lblMean";
            this.lblMean.Size = new System.Drawing.Size(100, 16);
            this.lblMean.TabIndex = 677;
            this.lblMean.Text = "Mean";
            this.lblMean.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtMean2
            // 
            this.txtMean2.Location = new System.Drawing.Point(434, 278);
            this.txtMean2.Name = "txtMean2";
            this.txtMean2.ReadOnly = true;
            this.txtMean2.Size = new System.Drawing.Size(100, 20);
            this.txtMean2.TabIndex = 8;
            this.txtMean2.TabStop = false;
            // 
            // txtDifference
            // 
            this.txtDifference.Location = new System.Drawing.Point(540, 266);
            this.txtDifference.Name = "txtDifference";
            this.txtDifference.ReadOnly = true;
            this.txtDifference.Size = new System.Drawing.Size(100, 20);
            this.txtDifference.TabIndex = 9;
            this.txtDifference.TabStop = false;
            // 
            // lblDifference
            // 
            this.lblDifference.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDifference.Location = new System.Drawing.Point(542, 247);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Size = new System.Drawing.Size(100, 16);
            this.lblDifference.TabIndex = 680;
            this.lblDifference.Text = "Difference";
            this.lblDifference.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtCorrection
            // 
            this.txtCorrection.Location = new System.Drawing.Point(646, 266);
            this.txtCorrection.Name = "txtCorrection";
            this.txtCorrection.ReadOnly = true;
            this.txtCorrection.Size = new System.Drawing.Size(100, 20);
            this.txtCorrection.TabIndex = 10;
            this.txtCorrection.TabStop = false;
            // 
            // lblCorrection
            // 
            this.lblCorrection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrection.Location = new System.Drawing.Point(648, 247);
            this.lblCorrection.Name = "lblCorrection";
            this.lblCorrection.Size = new System.Drawing.Size(100, 16);
            this.lblCorrection.TabIndex = 682;
            this.lblCorrection.Text = "Correction";
            this.lblCorrection.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ddlCalibrationCycle
            // 
            this.ddlCalibrationCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCalibrationCycle.FormattingEnabled = true;
            this.ddlCalibrationCycle.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.ddlCalibrationCycle.Location = new System.Drawing.Point(305, 347);
            this.ddlCalibrationCycle.Name = "ddlCalibrationCycle";
            this.ddlCalibrationCycle.Size = new System.Drawing.Size(75, 22);
            this.ddlCalibrationCycle.TabIndex = 11;
            // 
            // lblCalibrationCycle
            // 
            this.lblCalibrationCycle.AutoSize = true;
            this.lblCalibrationCycle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalibrationCycle.Location = new System.Drawing.Point(91, 348);
            this.lblCalibrationCycle.Name = "lblCalibrationCycle";
            this.lblCalibrationCycle.Size = new System.Drawing.Size(208, 16);
            this.lblCalibrationCycle.TabIndex = 684;
            this.lblCalibrationCycle.Text = "Perform external calibration cycle?";
            // 
            // lblUoM1
            // 
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM1.Location = new System.Drawing.Point(395, 227);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(40, 22);
            this.lblUoM1.TabIndex = 686;
            this.lblUoM1.Text = "g";
            // 
            // lblUoM2
            // 
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM2.Location = new System.Drawing.Point(395, 254);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(40, 22);
            this.lblUoM2.TabIndex = 687;
            this.lblUoM2.Text = "g";
            // 
            // lblUoM3
            // 
            this.lblUoM3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM3.Location = new System.Drawing.Point(395, 279);
            this.lblUoM3.Name = "lblUoM3";
            this.lblUoM3.Size = new System.Drawing.Size(40, 22);
            this.lblUoM3.TabIndex = 688;
            this.lblUoM3.Text = "g";
            // 
            // lblUoM4
            // 
            this.lblUoM4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM4.Location = new System.Drawing.Point(395, 305);
            this.lblUoM4.Name = "lblUoM4";
            this.lblUoM4.Size = new System.Drawing.Size(40, 22);
            this.lblUoM4.TabIndex = 689;
            this.lblUoM4.Text = "g";
            // 
            // lblInfoSelectCMV
            // 
            this.lblInfoSelectCMV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblInfoSelectCMV.Location = new System.Drawing.Point(46, 279);
            this.lblInfoSelectCMV.Name = "lblInfoSelectCMV";
            this.lblInfoSelectCMV.Size = new System.Drawing.Size(119, 48);
            this.lblInfoSelectCMV.TabIndex = 693;
            this.lblInfoSelectCMV.Text = "Press F2 on nominal mass to select CMV";
            this.lblInfoSelectCMV.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblInfoSelectCMV.Visible = false;
            // 
            // PreTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblInfoSelectCMV);
            this.Controls.Add(this.txtCorrection);
            this.Controls.Add(this.lblCorrection);
            this.Controls.Add(this.txtDifference);
            this.Controls.Add(this.lblDifference);
            this.Controls.Add(this.txtMean2);
            this.Controls.Add(this.txtMean1);
            this.Controls.Add(this.lblMean);
            this.Controls.Add(this.lblUoM4);
            this.Controls.Add(this.lblUoM3);
            this.Controls.Add(this.lblUoM2);
            this.Controls.Add(this.lblUoM1);
            this.Controls.Add(this.ddlCalibrationCycle);
            this.Controls.Add(this.lblCalibrationCycle);
            this.Controls.Add(this.numReading4);
            this.Controls.Add(this.numReading3);
            this.Controls.Add(this.numReading2);
            this.Controls.Add(this.numReading1);
            this.Controls.Add(this.lblReading);
            this.Controls.Add(this.lblReading4);
            this.Controls.Add(this.lblReading3);
            this.Controls.Add(this.lblReading2);
            this.Controls.Add(this.lblReading1);
            this.Controls.Add(this.txtActual);
            this.Controls.Add(this.lblActual);
            this.Controls.Add(this.txtNominalMass);
            this.Controls.Add(this.lblNominalMass);
            this.Controls.Add(this.ddlInternalCalibration);
            this.Controls.Add(this.lblInternalCalibration);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblMetcal2);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblShiftTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PreTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ClosingEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreTest_KeyDown);
            this.Load += new System.EventHandler(this.PreTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReading4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblShiftTest;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblMetcal2;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblInternalCalibration;
        private System.Windows.Forms.ComboBox ddlInternalCalibration;
        private System.Windows.Forms.Label lblNominalMass;
        private System.Windows.Forms.TextBox txtNominalMass;
        private System.Windows.Forms.TextBox txtActual;
        private System.Windows.Forms.Label lblActual;
        private System.Windows.Forms.Label lblReading1;
        private System.Windows.Forms.Label lblReading2;
        private System.Windows.Forms.Label lblReading3;
        private System.Windows.Forms.Label lblReading4;
        private System.Windows.Forms.Label lblReading;
        private System.Windows.Forms.NumericUpDown numReading1;
        private System.Windows.Forms.NumericUpDown numReading2;
        private System.Windows.Forms.NumericUpDown numReading3;
        private System.Windows.Forms.NumericUpDown numReading4;
        private System.Windows.Forms.TextBox txtMean1;
        private System.Windows.Forms.Label lblMean;
        private System.Windows.Forms.TextBox txtMean2;
        private System.Windows.Forms.TextBox txtDifference;
        private System.Windows.Forms.Label lblDifference;
        private System.Windows.Forms.TextBox txtCorrection;
        private System.Windows.Forms.Label lblCorrection;
        private System.Windows.Forms.ComboBox ddlCalibrationCycle;
        private System.Windows.Forms.Label lblCalibrationCycle;
        private System.Windows.Forms.Label lblUoM1;
        private System.Windows.Forms.Label lblUoM2;
        private System.Windows.Forms.Label lblUoM3;
        private System.Windows.Forms.Label lblUoM4;
        private System.Windows.Forms.Label lblInfoSelectCMV;
    }
}
