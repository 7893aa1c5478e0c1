namespace Core
{
	public partial class CertRepeatabilityInd : System.Windows.Forms.Form
	{
		#region WindowsCodeGenerator
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertRepeatabilityInd));
			this.lblUoM12 = new System.Windows.Forms.Label();
			this.txtUncertainty = new System.Windows.Forms.TextBox();
			this.lblUncertainty = new System.Windows.Forms.Label();
			this.txtDifference3 = new System.Windows.Forms.TextBox();
			this.txtDifference2 = new System.Windows.Forms.TextBox();
			this.txtDifference1 = new System.Windows.Forms.TextBox();
			this.lblDifference = new System.Windows.Forms.Label();
			this.lblLoaded = new System.Windows.Forms.Label();
			this.lbl3 = new System.Windows.Forms.Label();
			this.lblU7 = new System.Windows.Forms.Label();
			this.lbl2 = new System.Windows.Forms.Label();
			this.lblU4 = new System.Windows.Forms.Label();
			this.lbl1 = new System.Windows.Forms.Label();
			this.lblU1 = new System.Windows.Forms.Label();
			this.lblEmpty = new System.Windows.Forms.Label();
			this.lblResolution = new System.Windows.Forms.Label();
			this.lblCapacity = new System.Windows.Forms.Label();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblTestName = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblU8 = new System.Windows.Forms.Label();
			this.lblU5 = new System.Windows.Forms.Label();
			this.lblU2 = new System.Windows.Forms.Label();
			this.lblU9 = new System.Windows.Forms.Label();
			this.lblU6 = new System.Windows.Forms.Label();
			this.lblU3 = new System.Windows.Forms.Label();
			this.lblCancel = new System.Windows.Forms.Label();
			this.lblU15 = new System.Windows.Forms.Label();
			this.lblU12 = new System.Windows.Forms.Label();
			this.lblU14 = new System.Windows.Forms.Label();
			this.lblU11 = new System.Windows.Forms.Label();
			this.txtDifference5 = new System.Windows.Forms.TextBox();
			this.txtDifference4 = new System.Windows.Forms.TextBox();
			this.lbl5 = new System.Windows.Forms.Label();
			this.lblU13 = new System.Windows.Forms.Label();
			this.lbl4 = new System.Windows.Forms.Label();
			this.lblU10 = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.txtAllowableErrorUoM = new System.Windows.Forms.TextBox();
			this.lblU55 = new System.Windows.Forms.Label();
			this.lblAllowableErr = new System.Windows.Forms.Label();
			this.lblNext = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.lblUoM1 = new System.Windows.Forms.Label();
			this.lblPass = new System.Windows.Forms.Label();
			this.lblPassed = new System.Windows.Forms.Label();
			this.txtReference = new System.Windows.Forms.TextBox();
			this.lblRefWeight = new System.Windows.Forms.Label();
			this.lblStandDev = new System.Windows.Forms.Label();
			this.txtStdDev = new System.Windows.Forms.TextBox();
			this.lblU16 = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.txtDifference10 = new System.Windows.Forms.TextBox();
			this.txtDifference9 = new System.Windows.Forms.TextBox();
			this.txtDifference8 = new System.Windows.Forms.TextBox();
			this.txtDifference7 = new System.Windows.Forms.TextBox();
			this.txtDifference6 = new System.Windows.Forms.TextBox();
			this.lblU31 = new System.Windows.Forms.Label();
			this.lblU28 = new System.Windows.Forms.Label();
			this.lblU30 = new System.Windows.Forms.Label();
			this.lblU27 = new System.Windows.Forms.Label();
			this.lbl10 = new System.Windows.Forms.Label();
			this.lblU29 = new System.Windows.Forms.Label();
			this.lbl9 = new System.Windows.Forms.Label();
			this.lblU26 = new System.Windows.Forms.Label();
			this.lblU25 = new System.Windows.Forms.Label();
			this.lblU22 = new System.Windows.Forms.Label();
			this.lblU19 = new System.Windows.Forms.Label();
			this.lblU24 = new System.Windows.Forms.Label();
			this.lblU21 = new System.Windows.Forms.Label();
			this.lblU18 = new System.Windows.Forms.Label();
			this.lbl8 = new System.Windows.Forms.Label();
			this.lblU23 = new System.Windows.Forms.Label();
			this.lbl7 = new System.Windows.Forms.Label();
			this.lblU20 = new System.Windows.Forms.Label();
			this.lbl6 = new System.Windows.Forms.Label();
			this.lblU17 = new System.Windows.Forms.Label();
			this.grpPoints = new System.Windows.Forms.GroupBox();
			this.rdoTen = new System.Windows.Forms.RadioButton();
			this.rdoSix = new System.Windows.Forms.RadioButton();
			this.lblAsFound = new System.Windows.Forms.Label();
			this.pnlHide = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.chkTestNA = new System.Windows.Forms.CheckBox();
			this.lblSave = new System.Windows.Forms.Label();
			this.pnlMinWeigh = new System.Windows.Forms.Panel();
			this.lblU34 = new System.Windows.Forms.Label();
			this.lblStandardDeviation = new System.Windows.Forms.Label();
			this.lblU32 = new System.Windows.Forms.Label();
			this.txtMinWeight = new System.Windows.Forms.TextBox();
			this.txtAccuracy = new System.Windows.Forms.TextBox();
			this.txtDeviationMW = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtConfidence = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblMinimumWeight = new System.Windows.Forms.Label();
			this.pnlUSP = new System.Windows.Forms.Panel();
			this.grpRounding = new System.Windows.Forms.GroupBox();
			this.rdoRound10 = new System.Windows.Forms.RadioButton();
			this.rdoRound1 = new System.Windows.Forms.RadioButton();
			this.txtUSPFactor = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtReferenceWeightUSP = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtDeviationUSP = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.lblFormulaUSP2 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lblFormulaUSP1 = new System.Windows.Forms.Label();
			this.lblUSPFactor = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			this.lblWithinUSP = new System.Windows.Forms.Label();
			this.lblPassUSP = new System.Windows.Forms.Label();
			this.lblUSPBorder = new System.Windows.Forms.Label();
			this.lblAbort = new System.Windows.Forms.Label();
			this.grpRemarks = new System.Windows.Forms.GroupBox();
			this.txtRemarks3 = new System.Windows.Forms.TextBox();
			this.txtRemarks2 = new System.Windows.Forms.TextBox();
			this.txtRemarks1 = new System.Windows.Forms.TextBox();
			this.lblRemarks3 = new System.Windows.Forms.Label();
			this.lblRemarks2 = new System.Windows.Forms.Label();
			this.lblRemarks1 = new System.Windows.Forms.Label();
			this.numEmpty1 = new System.Windows.Forms.NumericUpDown();
			this.numEmpty2 = new System.Windows.Forms.NumericUpDown();
			this.numEmpty3 = new System.Windows.Forms.NumericUpDown();
			this.numEmpty4 = new System.Windows.Forms.NumericUpDown();
			this.numEmpty8 = new System.Windows.Forms.NumericUpDown();
			this.numEmpty7 = new System.Windows.Forms.NumericUpDown();
			this.numEmpty6 = new System.Windows.Forms.NumericUpDown();
			this.numEmpty5 = new System.Windows.Forms.NumericUpDown();
			this.numEmpty10 = new System.Windows.Forms.NumericUpDown();
			this.numEmpty9 = new System.Windows.Forms.NumericUpDown();
			this.numLoaded10 = new System.Windows.Forms.NumericUpDown();
			this.numLoaded9 = new System.Windows.Forms.NumericUpDown();
			this.numLoaded8 = new System.Windows.Forms.NumericUpDown();
			this.numLoaded7 = new System.Windows.Forms.NumericUpDown();
			this.numLoaded6 = new System.Windows.Forms.NumericUpDown();
			this.numLoaded5 = new System.Windows.Forms.NumericUpDown();
			this.numLoaded4 = new System.Windows.Forms.NumericUpDown();
			this.numLoaded3 = new System.Windows.Forms.NumericUpDown();
			this.numLoaded2 = new System.Windows.Forms.NumericUpDown();
			this.numLoaded1 = new System.Windows.Forms.NumericUpDown();
			this.txtAllowableRounded = new System.Windows.Forms.TextBox();
			this.lblAllowableRounded = new System.Windows.Forms.Label();
			this.lblU33 = new System.Windows.Forms.Label();
			this.pnlAbort = new System.Windows.Forms.Panel();
			this.lblAborted = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.grpPoints.SuspendLayout();
			this.pnlHide.SuspendLayout();
			this.pnlMinWeigh.SuspendLayout();
			this.pnlUSP.SuspendLayout();
			this.grpRounding.SuspendLayout();
			this.grpRemarks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded1)).BeginInit();
			this.pnlAbort.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblUoM12
			// 
			this.lblUoM12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblUoM12.Location = new System.Drawing.Point(680, 376);
			this.lblUoM12.Name = "lblUoM12";
			this.lblUoM12.Size = new System.Drawing.Size(32, 24);
			this.lblUoM12.TabIndex = 423;
			this.lblUoM12.Text = "kg";
			this.lblUoM12.Visible = false;
			// 
			// txtUncertainty
			// 
			this.txtUncertainty.Location = new System.Drawing.Point(568, 376);
			this.txtUncertainty.Name = "txtUncertainty";
			this.txtUncertainty.ReadOnly = true;
			this.txtUncertainty.Size = new System.Drawing.Size(112, 20);
			this.txtUncertainty.TabIndex = 422;
			this.txtUncertainty.TabStop = false;
			this.txtUncertainty.Visible = false;
			// 
			// lblUncertainty
			// 
			this.lblUncertainty.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUncertainty.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblUncertainty.Location = new System.Drawing.Point(432, 376);
			this.lblUncertainty.Name = "lblUncertainty";
			this.lblUncertainty.Size = new System.Drawing.Size(128, 24);
			this.lblUncertainty.TabIndex = 421;
			this.lblUncertainty.Text = "Uncertainty";
			this.lblUncertainty.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblUncertainty.Visible = false;
			// 
			// txtDifference3
			// 
			this.txtDifference3.Location = new System.Drawing.Point(400, 176);
			this.txtDifference3.Name = "txtDifference3";
			this.txtDifference3.ReadOnly = true;
			this.txtDifference3.Size = new System.Drawing.Size(80, 20);
			this.txtDifference3.TabIndex = 374;
			this.txtDifference3.TabStop = false;
			// 
			// txtDifference2
			// 
			this.txtDifference2.Location = new System.Drawing.Point(400, 152);
			this.txtDifference2.Name = "txtDifference2";
			this.txtDifference2.ReadOnly = true;
			this.txtDifference2.Size = new System.Drawing.Size(80, 20);
			this.txtDifference2.TabIndex = 372;
			this.txtDifference2.TabStop = false;
			// 
			// txtDifference1
			// 
			this.txtDifference1.Location = new System.Drawing.Point(400, 128);
			this.txtDifference1.Name = "txtDifference1";
			this.txtDifference1.ReadOnly = true;
			this.txtDifference1.Size = new System.Drawing.Size(80, 20);
			this.txtDifference1.TabIndex = 370;
			this.txtDifference1.TabStop = false;
			// 
			// lblDifference
			// 
			this.lblDifference.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDifference.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblDifference.Location = new System.Drawing.Point(400, 104);
			this.lblDifference.Name = "lblDifference";
			this.lblDifference.Size = new System.Drawing.Size(88, 24);
			this.lblDifference.TabIndex = 369;
			this.lblDifference.Text = "Difference";
			// 
			// lblLoaded
			// 
			this.lblLoaded.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLoaded.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblLoaded.Location = new System.Drawing.Point(288, 104);
			this.lblLoaded.Name = "lblLoaded";
			this.lblLoaded.Size = new System.Drawing.Size(112, 24);
			this.lblLoaded.TabIndex = 358;
			this.lblLoaded.Text = "Loaded";
			// 
			// lbl3
			// 
			this.lbl3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lbl3.Location = new System.Drawing.Point(152, 176);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new System.Drawing.Size(24, 24);
			this.lbl3.TabIndex = 351;
			this.lbl3.Text = "3";
			this.lbl3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU7
			// 
			this.lblU7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU7.Location = new System.Drawing.Point(256, 176);
			this.lblU7.Name = "lblU7";
			this.lblU7.Size = new System.Drawing.Size(32, 24);
			this.lblU7.TabIndex = 350;
			this.lblU7.Text = "kg";
			// 
			// lbl2
			// 
			this.lbl2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lbl2.Location = new System.Drawing.Point(152, 152);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(24, 24);
			this.lbl2.TabIndex = 348;
			this.lbl2.Text = "2";
			this.lbl2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU4
			// 
			this.lblU4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU4.Location = new System.Drawing.Point(256, 152);
			this.lblU4.Name = "lblU4";
			this.lblU4.Size = new System.Drawing.Size(32, 24);
			this.lblU4.TabIndex = 347;
			this.lblU4.Text = "kg";
			// 
			// lbl1
			// 
			this.lbl1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lbl1.Location = new System.Drawing.Point(152, 128);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(24, 24);
			this.lbl1.TabIndex = 345;
			this.lbl1.Text = "1";
			this.lbl1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU1
			// 
			this.lblU1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU1.Location = new System.Drawing.Point(256, 128);
			this.lblU1.Name = "lblU1";
			this.lblU1.Size = new System.Drawing.Size(32, 24);
			this.lblU1.TabIndex = 344;
			this.lblU1.Text = "kg";
			// 
			// lblEmpty
			// 
			this.lblEmpty.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmpty.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblEmpty.Location = new System.Drawing.Point(176, 104);
			this.lblEmpty.Name = "lblEmpty";
			this.lblEmpty.Size = new System.Drawing.Size(112, 24);
			this.lblEmpty.TabIndex = 342;
			this.lblEmpty.Text = "Empty";
			// 
			// lblResolution
			// 
			this.lblResolution.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblResolution.Location = new System.Drawing.Point(280, 64);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.Size(264, 24);
			this.lblResolution.TabIndex = 336;
			this.lblResolution.Text = "Resolution:";
			// 
			// lblCapacity
			// 
			this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblCapacity.Location = new System.Drawing.Point(16, 64);
			this.lblCapacity.Name = "lblCapacity";
			this.lblCapacity.Size = new System.Drawing.Size(264, 24);
			this.lblCapacity.TabIndex = 335;
			this.lblCapacity.Text = "Capacity:";
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblModelName.Location = new System.Drawing.Point(280, 40);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(232, 24);
			this.lblModelName.TabIndex = 334;
			this.lblModelName.Text = "Model:";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblSerial.Location = new System.Drawing.Point(16, 40);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(264, 24);
			this.lblSerial.TabIndex = 333;
			this.lblSerial.Text = "Serial #:";
			// 
			// lblTestName
			// 
			this.lblTestName.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblTestName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestName.ForeColor = System.Drawing.Color.Lime;
			this.lblTestName.Location = new System.Drawing.Point(520, 0);
			this.lblTestName.Name = "lblTestName";
			this.lblTestName.Size = new System.Drawing.Size(264, 23);
			this.lblTestName.TabIndex = 332;
			this.lblTestName.Text = "Repeatability";
			this.lblTestName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblCertificate.Location = new System.Drawing.Point(8, 8);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(520, 23);
			this.lblCertificate.TabIndex = 331;
			this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(40, 520);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(740, 13);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 329;
			this.pictureBox2.TabStop = false;
			// 
			// lblTechnician
			// 
			this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblTechnician.Location = new System.Drawing.Point(288, 544);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 23);
			this.lblTechnician.TabIndex = 328;
			this.lblTechnician.Text = "Sample Technician";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblVersion.Location = new System.Drawing.Point(504, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(256, 23);
			this.lblVersion.TabIndex = 327;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU8
			// 
			this.lblU8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU8.Location = new System.Drawing.Point(368, 176);
			this.lblU8.Name = "lblU8";
			this.lblU8.Size = new System.Drawing.Size(32, 24);
			this.lblU8.TabIndex = 428;
			this.lblU8.Text = "kg";
			// 
			// lblU5
			// 
			this.lblU5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU5.Location = new System.Drawing.Point(368, 152);
			this.lblU5.Name = "lblU5";
			this.lblU5.Size = new System.Drawing.Size(32, 24);
			this.lblU5.TabIndex = 427;
			this.lblU5.Text = "kg";
			// 
			// lblU2
			// 
			this.lblU2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU2.Location = new System.Drawing.Point(368, 128);
			this.lblU2.Name = "lblU2";
			this.lblU2.Size = new System.Drawing.Size(32, 24);
			this.lblU2.TabIndex = 426;
			this.lblU2.Text = "kg";
			// 
			// lblU9
			// 
			this.lblU9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU9.Location = new System.Drawing.Point(480, 176);
			this.lblU9.Name = "lblU9";
			this.lblU9.Size = new System.Drawing.Size(32, 24);
			this.lblU9.TabIndex = 431;
			this.lblU9.Text = "kg";
			// 
			// lblU6
			// 
			this.lblU6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU6.Location = new System.Drawing.Point(480, 152);
			this.lblU6.Name = "lblU6";
			this.lblU6.Size = new System.Drawing.Size(32, 24);
			this.lblU6.TabIndex = 430;
			this.lblU6.Text = "kg";
			// 
			// lblU3
			// 
			this.lblU3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU3.Location = new System.Drawing.Point(480, 128);
			this.lblU3.Name = "lblU3";
			this.lblU3.Size = new System.Drawing.Size(32, 24);
			this.lblU3.TabIndex = 429;
			this.lblU3.Text = "kg";
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(536, 488);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 432;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// lblU15
			// 
			this.lblU15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU15.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU15.Location = new System.Drawing.Point(480, 224);
			this.lblU15.Name = "lblU15";
			this.lblU15.Size = new System.Drawing.Size(32, 24);
			this.lblU15.TabIndex = 452;
			this.lblU15.Text = "kg";
			// 
			// lblU12
			// 
			this.lblU12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU12.Location = new System.Drawing.Point(480, 200);
			this.lblU12.Name = "lblU12";
			this.lblU12.Size = new System.Drawing.Size(32, 24);
			this.lblU12.TabIndex = 451;
			this.lblU12.Text = "kg";
			// 
			// lblU14
			// 
			this.lblU14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU14.Location = new System.Drawing.Point(368, 224);
			this.lblU14.Name = "lblU14";
			this.lblU14.Size = new System.Drawing.Size(32, 24);
			this.lblU14.TabIndex = 449;
			this.lblU14.Text = "kg";
			// 
			// lblU11
			// 
			this.lblU11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU11.Location = new System.Drawing.Point(368, 200);
			this.lblU11.Name = "lblU11";
			this.lblU11.Size = new System.Drawing.Size(32, 24);
			this.lblU11.TabIndex = 448;
			this.lblU11.Text = "kg";
			// 
			// txtDifference5
			// 
			this.txtDifference5.Location = new System.Drawing.Point(400, 224);
			this.txtDifference5.Name = "txtDifference5";
			this.txtDifference5.ReadOnly = true;
			this.txtDifference5.Size = new System.Drawing.Size(80, 20);
			this.txtDifference5.TabIndex = 446;
			this.txtDifference5.TabStop = false;
			// 
			// txtDifference4
			// 
			this.txtDifference4.Location = new System.Drawing.Point(400, 200);
			this.txtDifference4.Name = "txtDifference4";
			this.txtDifference4.ReadOnly = true;
			this.txtDifference4.Size = new System.Drawing.Size(80, 20);
			this.txtDifference4.TabIndex = 445;
			this.txtDifference4.TabStop = false;
			// 
			// lbl5
			// 
			this.lbl5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lbl5.Location = new System.Drawing.Point(152, 224);
			this.lbl5.Name = "lbl5";
			this.lbl5.Size = new System.Drawing.Size(24, 24);
			this.lbl5.TabIndex = 438;
			this.lbl5.Text = "5";
			this.lbl5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU13
			// 
			this.lblU13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU13.Location = new System.Drawing.Point(256, 224);
			this.lblU13.Name = "lblU13";
			this.lblU13.Size = new System.Drawing.Size(32, 24);
			this.lblU13.TabIndex = 437;
			this.lblU13.Text = "kg";
			// 
			// lbl4
			// 
			this.lbl4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lbl4.Location = new System.Drawing.Point(152, 200);
			this.lbl4.Name = "lbl4";
			this.lbl4.Size = new System.Drawing.Size(24, 24);
			this.lbl4.TabIndex = 435;
			this.lbl4.Text = "4";
			this.lbl4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU10
			// 
			this.lblU10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU10.Location = new System.Drawing.Point(256, 200);
			this.lblU10.Name = "lblU10";
			this.lblU10.Size = new System.Drawing.Size(32, 24);
			this.lblU10.TabIndex = 434;
			this.lblU10.Text = "kg";
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox3.Location = new System.Drawing.Point(64, 538);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(199, 23);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 543;
			this.pictureBox3.TabStop = false;
			// 
			// txtAllowableErrorUoM
			// 
			this.txtAllowableErrorUoM.Location = new System.Drawing.Point(249, 392);
			this.txtAllowableErrorUoM.MaxLength = 15;
			this.txtAllowableErrorUoM.Name = "txtAllowableErrorUoM";
			this.txtAllowableErrorUoM.Size = new System.Drawing.Size(112, 20);
			this.txtAllowableErrorUoM.TabIndex = 2;
			this.txtAllowableErrorUoM.TextChanged += new System.EventHandler(this.txtAllowableErrorUoM_TextChanged);
			// 
			// lblU55
			// 
			this.lblU55.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU55.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU55.Location = new System.Drawing.Point(361, 392);
			this.lblU55.Name = "lblU55";
			this.lblU55.Size = new System.Drawing.Size(32, 24);
			this.lblU55.TabIndex = 549;
			this.lblU55.Text = "kg";
			// 
			// lblAllowableErr
			// 
			this.lblAllowableErr.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAllowableErr.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblAllowableErr.Location = new System.Drawing.Point(15, 392);
			this.lblAllowableErr.Name = "lblAllowableErr";
			this.lblAllowableErr.Size = new System.Drawing.Size(226, 24);
			this.lblAllowableErr.TabIndex = 555;
			this.lblAllowableErr.Text = "Allowable Error";
			this.lblAllowableErr.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(664, 488);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 557;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 558;
			// 
			// lblUoM1
			// 
			this.lblUoM1.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblUoM1.Location = new System.Drawing.Point(361, 368);
			this.lblUoM1.Name = "lblUoM1";
			this.lblUoM1.Size = new System.Drawing.Size(32, 24);
			this.lblUoM1.TabIndex = 341;
			this.lblUoM1.Text = "kg";
			this.lblUoM1.Visible = false;
			// 
			// lblPass
			// 
			this.lblPass.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPass.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblPass.Location = new System.Drawing.Point(388, 414);
			this.lblPass.Name = "lblPass";
			this.lblPass.Size = new System.Drawing.Size(216, 24);
			this.lblPass.TabIndex = 559;
			this.lblPass.Text = "Pass";
			this.lblPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPassed
			// 
			this.lblPassed.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPassed.ForeColor = System.Drawing.Color.Green;
			this.lblPassed.Location = new System.Drawing.Point(612, 414);
			this.lblPassed.Name = "lblPassed";
			this.lblPassed.Size = new System.Drawing.Size(160, 24);
			this.lblPassed.TabIndex = 560;
			this.lblPassed.Text = "YES";
			// 
			// txtReference
			// 
			this.txtReference.Location = new System.Drawing.Point(16, 128);
			this.txtReference.Name = "txtReference";
			this.txtReference.Size = new System.Drawing.Size(104, 20);
			this.txtReference.TabIndex = 1;
			this.txtReference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtReference.TextChanged += new System.EventHandler(this.txtReference_TextChanged);
			this.txtReference.Enter += new System.EventHandler(this.txtReference_Enter);
			this.txtReference.Leave += new System.EventHandler(this.txtReference_Leave);
			// 
			// lblRefWeight
			// 
			this.lblRefWeight.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRefWeight.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblRefWeight.Location = new System.Drawing.Point(16, 104);
			this.lblRefWeight.Name = "lblRefWeight";
			this.lblRefWeight.Size = new System.Drawing.Size(136, 24);
			this.lblRefWeight.TabIndex = 562;
			this.lblRefWeight.Text = "Reference Weight";
			// 
			// lblStandDev
			// 
			this.lblStandDev.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStandDev.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblStandDev.Location = new System.Drawing.Point(3, 368);
			this.lblStandDev.Name = "lblStandDev";
			this.lblStandDev.Size = new System.Drawing.Size(238, 24);
			this.lblStandDev.TabIndex = 564;
			this.lblStandDev.Text = "Repeatability (Standard Deviation)";
			this.lblStandDev.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtStdDev
			// 
			this.txtStdDev.Location = new System.Drawing.Point(249, 368);
			this.txtStdDev.MaxLength = 15;
			this.txtStdDev.Name = "txtStdDev";
			this.txtStdDev.ReadOnly = true;
			this.txtStdDev.Size = new System.Drawing.Size(112, 20);
			this.txtStdDev.TabIndex = 563;
			this.txtStdDev.TabStop = false;
			// 
			// lblU16
			// 
			this.lblU16.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU16.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU16.Location = new System.Drawing.Point(120, 128);
			this.lblU16.Name = "lblU16";
			this.lblU16.Size = new System.Drawing.Size(32, 24);
			this.lblU16.TabIndex = 570;
			this.lblU16.Text = "kg";
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(560, 32);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(224, 23);
			this.lblSource.TabIndex = 608;
			this.lblSource.Text = "MT";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtDifference10
			// 
			this.txtDifference10.Location = new System.Drawing.Point(400, 344);
			this.txtDifference10.Name = "txtDifference10";
			this.txtDifference10.ReadOnly = true;
			this.txtDifference10.Size = new System.Drawing.Size(80, 20);
			this.txtDifference10.TabIndex = 639;
			this.txtDifference10.TabStop = false;
			// 
			// txtDifference9
			// 
			this.txtDifference9.Location = new System.Drawing.Point(400, 320);
			this.txtDifference9.Name = "txtDifference9";
			this.txtDifference9.ReadOnly = true;
			this.txtDifference9.Size = new System.Drawing.Size(80, 20);
			this.txtDifference9.TabIndex = 638;
			this.txtDifference9.TabStop = false;
			// 
			// txtDifference8
			// 
			this.txtDifference8.Location = new System.Drawing.Point(400, 296);
			this.txtDifference8.Name = "txtDifference8";
			this.txtDifference8.ReadOnly = true;
			this.txtDifference8.Size = new System.Drawing.Size(80, 20);
			this.txtDifference8.TabIndex = 627;
			this.txtDifference8.TabStop = false;
			// 
			// txtDifference7
			// 
			this.txtDifference7.Location = new System.Drawing.Point(400, 272);
			this.txtDifference7.Name = "txtDifference7";
			this.txtDifference7.ReadOnly = true;
			this.txtDifference7.Size = new System.Drawing.Size(80, 20);
			this.txtDifference7.TabIndex = 626;
			this.txtDifference7.TabStop = false;
			// 
			// txtDifference6
			// 
			this.txtDifference6.Location = new System.Drawing.Point(400, 248);
			this.txtDifference6.Name = "txtDifference6";
			this.txtDifference6.ReadOnly = true;
			this.txtDifference6.Size = new System.Drawing.Size(80, 20);
			this.txtDifference6.TabIndex = 625;
			this.txtDifference6.TabStop = false;
			// 
			// lblU31
			// 
			this.lblU31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU31.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU31.Location = new System.Drawing.Point(480, 344);
			this.lblU31.Name = "lblU31";
			this.lblU31.Size = new System.Drawing.Size(32, 24);
			this.lblU31.TabIndex = 643;
			this.lblU31.Text = "kg";
			// 
			// lblU28
			// 
			this.lblU28.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU28.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU28.Location = new System.Drawing.Point(480, 320);
			this.lblU28.Name = "lblU28";
			this.lblU28.Size = new System.Drawing.Size(32, 24);
			this.lblU28.TabIndex = 642;
			this.lblU28.Text = "kg";
			// 
			// lblU30
			// 
			this.lblU30.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU30.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU30.Location = new System.Drawing.Point(368, 344);
			this.lblU30.Name = "lblU30";
			this.lblU30.Size = new System.Drawing.Size(32, 24);
			this.lblU30.TabIndex = 641;
			this.lblU30.Text = "kg";
			// 
			// lblU27
			// 
			this.lblU27.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU27.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU27.Location = new System.Drawing.Point(368, 320);
			this.lblU27.Name = "lblU27";
			this.lblU27.Size = new System.Drawing.Size(32, 24);
			this.lblU27.TabIndex = 640;
			this.lblU27.Text = "kg";
			// 
			// lbl10
			// 
			this.lbl10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lbl10.Location = new System.Drawing.Point(152, 344);
			this.lbl10.Name = "lbl10";
			this.lbl10.Size = new System.Drawing.Size(24, 24);
			this.lbl10.TabIndex = 637;
			this.lbl10.Text = "10";
			this.lbl10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU29
			// 
			this.lblU29.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU29.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU29.Location = new System.Drawing.Point(256, 344);
			this.lblU29.Name = "lblU29";
			this.lblU29.Size = new System.Drawing.Size(32, 24);
			this.lblU29.TabIndex = 636;
			this.lblU29.Text = "kg";
			// 
			// lbl9
			// 
			this.lbl9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lbl9.Location = new System.Drawing.Point(152, 320);
			this.lbl9.Name = "lbl9";
			this.lbl9.Size = new System.Drawing.Size(24, 24);
			this.lbl9.TabIndex = 635;
			this.lbl9.Text = "9";
			this.lbl9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU26
			// 
			this.lblU26.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU26.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU26.Location = new System.Drawing.Point(256, 320);
			this.lblU26.Name = "lblU26";
			this.lblU26.Size = new System.Drawing.Size(32, 24);
			this.lblU26.TabIndex = 634;
			this.lblU26.Text = "kg";
			// 
			// lblU25
			// 
			this.lblU25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU25.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU25.Location = new System.Drawing.Point(480, 296);
			this.lblU25.Name = "lblU25";
			this.lblU25.Size = new System.Drawing.Size(32, 24);
			this.lblU25.TabIndex = 633;
			this.lblU25.Text = "kg";
			// 
			// lblU22
			// 
			this.lblU22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU22.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU22.Location = new System.Drawing.Point(480, 272);
			this.lblU22.Name = "lblU22";
			this.lblU22.Size = new System.Drawing.Size(32, 24);
			this.lblU22.TabIndex = 632;
			this.lblU22.Text = "kg";
			// 
			// lblU19
			// 
			this.lblU19.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU19.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU19.Location = new System.Drawing.Point(480, 248);
			this.lblU19.Name = "lblU19";
			this.lblU19.Size = new System.Drawing.Size(32, 24);
			this.lblU19.TabIndex = 631;
			this.lblU19.Text = "kg";
			// 
			// lblU24
			// 
			this.lblU24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU24.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU24.Location = new System.Drawing.Point(368, 296);
			this.lblU24.Name = "lblU24";
			this.lblU24.Size = new System.Drawing.Size(32, 24);
			this.lblU24.TabIndex = 630;
			this.lblU24.Text = "kg";
			// 
			// lblU21
			// 
			this.lblU21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU21.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU21.Location = new System.Drawing.Point(368, 272);
			this.lblU21.Name = "lblU21";
			this.lblU21.Size = new System.Drawing.Size(32, 24);
			this.lblU21.TabIndex = 629;
			this.lblU21.Text = "kg";
			// 
			// lblU18
			// 
			this.lblU18.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU18.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU18.Location = new System.Drawing.Point(368, 248);
			this.lblU18.Name = "lblU18";
			this.lblU18.Size = new System.Drawing.Size(32, 24);
			this.lblU18.TabIndex = 628;
			this.lblU18.Text = "kg";
			// 
			// lbl8
			// 
			this.lbl8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lbl8.Location = new System.Drawing.Point(152, 296);
			this.lbl8.Name = "lbl8";
			this.lbl8.Size = new System.Drawing.Size(24, 24);
			this.lbl8.TabIndex = 624;
			this.lbl8.Text = "8";
			this.lbl8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU23
			// 
			this.lblU23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU23.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU23.Location = new System.Drawing.Point(256, 296);
			this.lblU23.Name = "lblU23";
			this.lblU23.Size = new System.Drawing.Size(32, 24);
			this.lblU23.TabIndex = 623;
			this.lblU23.Text = "kg";
			// 
			// lbl7
			// 
			this.lbl7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lbl7.Location = new System.Drawing.Point(152, 272);
			this.lbl7.Name = "lbl7";
			this.lbl7.Size = new System.Drawing.Size(24, 24);
			this.lbl7.TabIndex = 622;
			this.lbl7.Text = "7";
			this.lbl7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU20
			// 
			this.lblU20.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU20.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU20.Location = new System.Drawing.Point(256, 272);
			this.lblU20.Name = "lblU20";
			this.lblU20.Size = new System.Drawing.Size(32, 24);
			this.lblU20.TabIndex = 621;
			this.lblU20.Text = "kg";
			// 
			// lbl6
			// 
			this.lbl6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lbl6.Location = new System.Drawing.Point(152, 248);
			this.lbl6.Name = "lbl6";
			this.lbl6.Size = new System.Drawing.Size(24, 24);
			this.lbl6.TabIndex = 620;
			this.lbl6.Text = "6";
			this.lbl6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU17
			// 
			this.lblU17.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU17.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU17.Location = new System.Drawing.Point(256, 248);
			this.lblU17.Name = "lblU17";
			this.lblU17.Size = new System.Drawing.Size(32, 24);
			this.lblU17.TabIndex = 619;
			this.lblU17.Text = "kg";
			// 
			// grpPoints
			// 
			this.grpPoints.Controls.Add(this.rdoTen);
			this.grpPoints.Controls.Add(this.rdoSix);
			this.grpPoints.Location = new System.Drawing.Point(16, 160);
			this.grpPoints.Name = "grpPoints";
			this.grpPoints.Size = new System.Drawing.Size(120, 72);
			this.grpPoints.TabIndex = 644;
			this.grpPoints.TabStop = false;
			this.grpPoints.Text = "Number of Points";
			// 
			// rdoTen
			// 
			this.rdoTen.Location = new System.Drawing.Point(8, 40);
			this.rdoTen.Name = "rdoTen";
			this.rdoTen.Size = new System.Drawing.Size(104, 24);
			this.rdoTen.TabIndex = 1;
			this.rdoTen.Text = "10";
			this.rdoTen.CheckedChanged += new System.EventHandler(this.rdoTen_CheckedChanged);
			// 
			// rdoSix
			// 
			this.rdoSix.Checked = true;
			this.rdoSix.Location = new System.Drawing.Point(8, 16);
			this.rdoSix.Name = "rdoSix";
			this.rdoSix.Size = new System.Drawing.Size(104, 24);
			this.rdoSix.TabIndex = 0;
			this.rdoSix.TabStop = true;
			this.rdoSix.Text = "6";
			this.rdoSix.CheckedChanged += new System.EventHandler(this.rdoSix_CheckedChanged);
			// 
			// lblAsFound
			// 
			this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
			this.lblAsFound.Location = new System.Drawing.Point(560, 64);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(224, 23);
			this.lblAsFound.TabIndex = 645;
			this.lblAsFound.Text = "As Left";
			this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlHide
			// 
			this.pnlHide.Controls.Add(this.label5);
			this.pnlHide.Location = new System.Drawing.Point(0, 568);
			this.pnlHide.Name = "pnlHide";
			this.pnlHide.Size = new System.Drawing.Size(784, 338);
			this.pnlHide.TabIndex = 646;
			this.pnlHide.Visible = false;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Maroon;
			this.label5.Location = new System.Drawing.Point(16, 144);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(760, 88);
			this.label5.TabIndex = 0;
			this.label5.Text = "Test is not valid for this range.";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// chkTestNA
			// 
			this.chkTestNA.Location = new System.Drawing.Point(432, 442);
			this.chkTestNA.Name = "chkTestNA";
			this.chkTestNA.Size = new System.Drawing.Size(80, 32);
			this.chkTestNA.TabIndex = 647;
			this.chkTestNA.Text = "Test not applicable";
			this.chkTestNA.Visible = false;
			this.chkTestNA.CheckedChanged += new System.EventHandler(this.chkTestNA_CheckedChanged);
			// 
			// lblSave
			// 
			this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
			this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSave.Location = new System.Drawing.Point(280, 488);
			this.lblSave.Name = "lblSave";
			this.lblSave.Size = new System.Drawing.Size(128, 23);
			this.lblSave.TabIndex = 648;
			this.lblSave.Text = "&Save && Close";
			this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSave.Visible = false;
			this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
			// 
			// pnlMinWeigh
			// 
			this.pnlMinWeigh.Controls.Add(this.lblU34);
			this.pnlMinWeigh.Controls.Add(this.lblStandardDeviation);
			this.pnlMinWeigh.Controls.Add(this.lblU32);
			this.pnlMinWeigh.Controls.Add(this.txtMinWeight);
			this.pnlMinWeigh.Controls.Add(this.txtAccuracy);
			this.pnlMinWeigh.Controls.Add(this.txtDeviationMW);
			this.pnlMinWeigh.Controls.Add(this.label3);
			this.pnlMinWeigh.Controls.Add(this.txtConfidence);
			this.pnlMinWeigh.Controls.Add(this.label1);
			this.pnlMinWeigh.Controls.Add(this.lblMinimumWeight);
			this.pnlMinWeigh.Location = new System.Drawing.Point(24, 371);
			this.pnlMinWeigh.Name = "pnlMinWeigh";
			this.pnlMinWeigh.Size = new System.Drawing.Size(752, 70);
			this.pnlMinWeigh.TabIndex = 649;
			this.pnlMinWeigh.Visible = false;
			// 
			// lblU34
			// 
			this.lblU34.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU34.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU34.Location = new System.Drawing.Point(706, 10);
			this.lblU34.Name = "lblU34";
			this.lblU34.Size = new System.Drawing.Size(32, 24);
			this.lblU34.TabIndex = 653;
			this.lblU34.Text = "kg";
			// 
			// lblStandardDeviation
			// 
			this.lblStandardDeviation.AutoSize = true;
			this.lblStandardDeviation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStandardDeviation.Location = new System.Drawing.Point(461, 12);
			this.lblStandardDeviation.Name = "lblStandardDeviation";
			this.lblStandardDeviation.Size = new System.Drawing.Size(131, 17);
			this.lblStandardDeviation.TabIndex = 652;
			this.lblStandardDeviation.Text = "Standard Deviation";
			// 
			// lblU32
			// 
			this.lblU32.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU32.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU32.Location = new System.Drawing.Point(706, 40);
			this.lblU32.Name = "lblU32";
			this.lblU32.Size = new System.Drawing.Size(32, 24);
			this.lblU32.TabIndex = 651;
			this.lblU32.Text = "kg";
			// 
			// txtMinWeight
			// 
			this.txtMinWeight.Location = new System.Drawing.Point(612, 40);
			this.txtMinWeight.Name = "txtMinWeight";
			this.txtMinWeight.ReadOnly = true;
			this.txtMinWeight.Size = new System.Drawing.Size(88, 20);
			this.txtMinWeight.TabIndex = 650;
			this.txtMinWeight.TabStop = false;
			// 
			// txtAccuracy
			// 
			this.txtAccuracy.Location = new System.Drawing.Point(14, 15);
			this.txtAccuracy.Name = "txtAccuracy";
			this.txtAccuracy.ReadOnly = true;
			this.txtAccuracy.Size = new System.Drawing.Size(48, 20);
			this.txtAccuracy.TabIndex = 648;
			this.txtAccuracy.TabStop = false;
			this.txtAccuracy.Visible = false;
			// 
			// txtDeviationMW
			// 
			this.txtDeviationMW.Location = new System.Drawing.Point(612, 12);
			this.txtDeviationMW.Name = "txtDeviationMW";
			this.txtDeviationMW.ReadOnly = true;
			this.txtDeviationMW.Size = new System.Drawing.Size(88, 20);
			this.txtDeviationMW.TabIndex = 645;
			this.txtDeviationMW.TabStop = false;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label3.Location = new System.Drawing.Point(464, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(8, 24);
			this.label3.TabIndex = 644;
			this.label3.Text = "*";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtConfidence
			// 
			this.txtConfidence.Location = new System.Drawing.Point(74, 15);
			this.txtConfidence.Name = "txtConfidence";
			this.txtConfidence.ReadOnly = true;
			this.txtConfidence.Size = new System.Drawing.Size(24, 20);
			this.txtConfidence.TabIndex = 643;
			this.txtConfidence.TabStop = false;
			this.txtConfidence.Visible = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label1.Location = new System.Drawing.Point(588, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 24);
			this.label1.TabIndex = 642;
			this.label1.Text = "=";
			// 
			// lblMinimumWeight
			// 
			this.lblMinimumWeight.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinimumWeight.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblMinimumWeight.Location = new System.Drawing.Point(468, 40);
			this.lblMinimumWeight.Name = "lblMinimumWeight";
			this.lblMinimumWeight.Size = new System.Drawing.Size(136, 24);
			this.lblMinimumWeight.TabIndex = 638;
			this.lblMinimumWeight.Text = "Minimum Weight =";
			this.lblMinimumWeight.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pnlUSP
			// 
			this.pnlUSP.Controls.Add(this.grpRounding);
			this.pnlUSP.Controls.Add(this.txtUSPFactor);
			this.pnlUSP.Controls.Add(this.label9);
			this.pnlUSP.Controls.Add(this.txtReferenceWeightUSP);
			this.pnlUSP.Controls.Add(this.label10);
			this.pnlUSP.Controls.Add(this.txtDeviationUSP);
			this.pnlUSP.Controls.Add(this.label12);
			this.pnlUSP.Controls.Add(this.label13);
			this.pnlUSP.Controls.Add(this.lblFormulaUSP2);
			this.pnlUSP.Controls.Add(this.label15);
			this.pnlUSP.Controls.Add(this.lblFormulaUSP1);
			this.pnlUSP.Controls.Add(this.lblUSPFactor);
			this.pnlUSP.Location = new System.Drawing.Point(24, 371);
			this.pnlUSP.Name = "pnlUSP";
			this.pnlUSP.Size = new System.Drawing.Size(752, 72);
			this.pnlUSP.TabIndex = 650;
			this.pnlUSP.Visible = false;
			// 
			// grpRounding
			// 
			this.grpRounding.Controls.Add(this.rdoRound10);
			this.grpRounding.Controls.Add(this.rdoRound1);
			this.grpRounding.Location = new System.Drawing.Point(531, 3);
			this.grpRounding.Name = "grpRounding";
			this.grpRounding.Size = new System.Drawing.Size(216, 61);
			this.grpRounding.TabIndex = 651;
			this.grpRounding.TabStop = false;
			this.grpRounding.Text = "Rounding";
			// 
			// rdoRound10
			// 
			this.rdoRound10.Checked = true;
			this.rdoRound10.Location = new System.Drawing.Point(8, 15);
			this.rdoRound10.Name = "rdoRound10";
			this.rdoRound10.Size = new System.Drawing.Size(202, 24);
			this.rdoRound10.TabIndex = 1;
			this.rdoRound10.TabStop = true;
			this.rdoRound10.Text = "0.10% (corresponds to 0.100...%)";
			this.rdoRound10.CheckedChanged += new System.EventHandler(this.CalcStdDev);
			// 
			// rdoRound1
			// 
			this.rdoRound1.Location = new System.Drawing.Point(8, 35);
			this.rdoRound1.Name = "rdoRound1";
			this.rdoRound1.Size = new System.Drawing.Size(206, 24);
			this.rdoRound1.TabIndex = 0;
			this.rdoRound1.Text = "0.1% (corresponds to 0.149%)";
			this.rdoRound1.CheckedChanged += new System.EventHandler(this.CalcStdDev);
			// 
			// txtUSPFactor
			// 
			this.txtUSPFactor.Location = new System.Drawing.Point(424, 24);
			this.txtUSPFactor.Name = "txtUSPFactor";
			this.txtUSPFactor.ReadOnly = true;
			this.txtUSPFactor.Size = new System.Drawing.Size(88, 20);
			this.txtUSPFactor.TabIndex = 650;
			this.txtUSPFactor.TabStop = false;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label9.Location = new System.Drawing.Point(408, 24);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(16, 24);
			this.label9.TabIndex = 649;
			this.label9.Text = "=";
			// 
			// txtReferenceWeightUSP
			// 
			this.txtReferenceWeightUSP.Location = new System.Drawing.Point(304, 40);
			this.txtReferenceWeightUSP.Name = "txtReferenceWeightUSP";
			this.txtReferenceWeightUSP.ReadOnly = true;
			this.txtReferenceWeightUSP.Size = new System.Drawing.Size(48, 20);
			this.txtReferenceWeightUSP.TabIndex = 648;
			this.txtReferenceWeightUSP.TabStop = false;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label10.Location = new System.Drawing.Point(248, 32);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(160, 2);
			this.label10.TabIndex = 647;
			// 
			// txtDeviationUSP
			// 
			this.txtDeviationUSP.Location = new System.Drawing.Point(288, 8);
			this.txtDeviationUSP.Name = "txtDeviationUSP";
			this.txtDeviationUSP.ReadOnly = true;
			this.txtDeviationUSP.Size = new System.Drawing.Size(80, 20);
			this.txtDeviationUSP.TabIndex = 645;
			this.txtDeviationUSP.TabStop = false;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label12.Location = new System.Drawing.Point(264, 8);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(24, 24);
			this.label12.TabIndex = 644;
			this.label12.Text = "3 *";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label13.Location = new System.Drawing.Point(232, 24);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(16, 24);
			this.label13.TabIndex = 642;
			this.label13.Text = "=";
			// 
			// lblFormulaUSP2
			// 
			this.lblFormulaUSP2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFormulaUSP2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblFormulaUSP2.Location = new System.Drawing.Point(128, 40);
			this.lblFormulaUSP2.Name = "lblFormulaUSP2";
			this.lblFormulaUSP2.Size = new System.Drawing.Size(104, 24);
			this.lblFormulaUSP2.TabIndex = 641;
			this.lblFormulaUSP2.Text = "Ref. Wgt";
			this.lblFormulaUSP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label15.Location = new System.Drawing.Point(128, 32);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(104, 3);
			this.label15.TabIndex = 640;
			// 
			// lblFormulaUSP1
			// 
			this.lblFormulaUSP1.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblFormulaUSP1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFormulaUSP1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblFormulaUSP1.Location = new System.Drawing.Point(128, 8);
			this.lblFormulaUSP1.Name = "lblFormulaUSP1";
			this.lblFormulaUSP1.Size = new System.Drawing.Size(104, 24);
			this.lblFormulaUSP1.TabIndex = 639;
			this.lblFormulaUSP1.Text = "3 * s";
			this.lblFormulaUSP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblUSPFactor
			// 
			this.lblUSPFactor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUSPFactor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblUSPFactor.Location = new System.Drawing.Point(5, 20);
			this.lblUSPFactor.Name = "lblUSPFactor";
			this.lblUSPFactor.Size = new System.Drawing.Size(120, 40);
			this.lblUSPFactor.TabIndex = 638;
			this.lblUSPFactor.Text = "USP Factor =";
			this.lblUSPFactor.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(408, 488);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 651;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// lblWithinUSP
			// 
			this.lblWithinUSP.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWithinUSP.ForeColor = System.Drawing.Color.Green;
			this.lblWithinUSP.Location = new System.Drawing.Point(54, 344);
			this.lblWithinUSP.Name = "lblWithinUSP";
			this.lblWithinUSP.Size = new System.Drawing.Size(56, 16);
			this.lblWithinUSP.TabIndex = 653;
			this.lblWithinUSP.Text = "YES";
			this.lblWithinUSP.Visible = false;
			// 
			// lblPassUSP
			// 
			this.lblPassUSP.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPassUSP.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblPassUSP.Location = new System.Drawing.Point(38, 312);
			this.lblPassUSP.Name = "lblPassUSP";
			this.lblPassUSP.Size = new System.Drawing.Size(80, 24);
			this.lblPassUSP.TabIndex = 652;
			this.lblPassUSP.Text = "Pass:";
			this.lblPassUSP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblPassUSP.Visible = false;
			// 
			// lblUSPBorder
			// 
			this.lblUSPBorder.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblUSPBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblUSPBorder.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUSPBorder.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblUSPBorder.Location = new System.Drawing.Point(24, 304);
			this.lblUSPBorder.Name = "lblUSPBorder";
			this.lblUSPBorder.Size = new System.Drawing.Size(104, 64);
			this.lblUSPBorder.TabIndex = 654;
			this.lblUSPBorder.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblUSPBorder.Visible = false;
			// 
			// lblAbort
			// 
			this.lblAbort.Image = ((System.Drawing.Image)(resources.GetObject("lblAbort.Image")));
			this.lblAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblAbort.Location = new System.Drawing.Point(536, 456);
			this.lblAbort.Name = "lblAbort";
			this.lblAbort.Size = new System.Drawing.Size(128, 23);
			this.lblAbort.TabIndex = 655;
			this.lblAbort.Text = "&Abort";
			this.lblAbort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAbort.Click += new System.EventHandler(this.lblAbort_Click);
			// 
			// grpRemarks
			// 
			this.grpRemarks.Controls.Add(this.txtRemarks3);
			this.grpRemarks.Controls.Add(this.txtRemarks2);
			this.grpRemarks.Controls.Add(this.txtRemarks1);
			this.grpRemarks.Controls.Add(this.lblRemarks3);
			this.grpRemarks.Controls.Add(this.lblRemarks2);
			this.grpRemarks.Controls.Add(this.lblRemarks1);
			this.grpRemarks.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpRemarks.Location = new System.Drawing.Point(512, 192);
			this.grpRemarks.Name = "grpRemarks";
			this.grpRemarks.Size = new System.Drawing.Size(272, 176);
			this.grpRemarks.TabIndex = 105;
			this.grpRemarks.TabStop = false;
			this.grpRemarks.Text = "Remarks";
			this.grpRemarks.Visible = false;
			// 
			// txtRemarks3
			// 
			this.txtRemarks3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRemarks3.Location = new System.Drawing.Point(8, 144);
			this.txtRemarks3.MaxLength = 40;
			this.txtRemarks3.Name = "txtRemarks3";
			this.txtRemarks3.Size = new System.Drawing.Size(256, 20);
			this.txtRemarks3.TabIndex = 10;
			// 
			// txtRemarks2
			// 
			this.txtRemarks2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRemarks2.Location = new System.Drawing.Point(8, 96);
			this.txtRemarks2.MaxLength = 40;
			this.txtRemarks2.Name = "txtRemarks2";
			this.txtRemarks2.Size = new System.Drawing.Size(256, 20);
			this.txtRemarks2.TabIndex = 5;
			// 
			// txtRemarks1
			// 
			this.txtRemarks1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRemarks1.Location = new System.Drawing.Point(8, 48);
			this.txtRemarks1.MaxLength = 40;
			this.txtRemarks1.Name = "txtRemarks1";
			this.txtRemarks1.Size = new System.Drawing.Size(256, 20);
			this.txtRemarks1.TabIndex = 0;
			// 
			// lblRemarks3
			// 
			this.lblRemarks3.AutoSize = true;
			this.lblRemarks3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemarks3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblRemarks3.Location = new System.Drawing.Point(8, 120);
			this.lblRemarks3.Name = "lblRemarks3";
			this.lblRemarks3.Size = new System.Drawing.Size(72, 17);
			this.lblRemarks3.TabIndex = 345;
			this.lblRemarks3.Text = "Remarks:";
			// 
			// lblRemarks2
			// 
			this.lblRemarks2.AutoSize = true;
			this.lblRemarks2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemarks2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblRemarks2.Location = new System.Drawing.Point(8, 72);
			this.lblRemarks2.Name = "lblRemarks2";
			this.lblRemarks2.Size = new System.Drawing.Size(104, 17);
			this.lblRemarks2.TabIndex = 344;
			this.lblRemarks2.Text = "Actions Taken:";
			// 
			// lblRemarks1
			// 
			this.lblRemarks1.AutoSize = true;
			this.lblRemarks1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemarks1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblRemarks1.Location = new System.Drawing.Point(8, 24);
			this.lblRemarks1.Name = "lblRemarks1";
			this.lblRemarks1.Size = new System.Drawing.Size(99, 17);
			this.lblRemarks1.TabIndex = 343;
			this.lblRemarks1.Text = "Observations:";
			// 
			// numEmpty1
			// 
			this.numEmpty1.Location = new System.Drawing.Point(176, 128);
			this.numEmpty1.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty1.Name = "numEmpty1";
			this.numEmpty1.Size = new System.Drawing.Size(80, 20);
			this.numEmpty1.TabIndex = 5;
			this.numEmpty1.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty1.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numEmpty1.Enter += new System.EventHandler(this.EnterEmpty);
			this.numEmpty1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numEmpty2
			// 
			this.numEmpty2.Location = new System.Drawing.Point(176, 152);
			this.numEmpty2.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty2.Name = "numEmpty2";
			this.numEmpty2.Size = new System.Drawing.Size(80, 20);
			this.numEmpty2.TabIndex = 15;
			this.numEmpty2.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty2.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numEmpty2.Enter += new System.EventHandler(this.EnterEmpty);
			this.numEmpty2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numEmpty3
			// 
			this.numEmpty3.Location = new System.Drawing.Point(176, 176);
			this.numEmpty3.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty3.Name = "numEmpty3";
			this.numEmpty3.Size = new System.Drawing.Size(80, 20);
			this.numEmpty3.TabIndex = 25;
			this.numEmpty3.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty3.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numEmpty3.Enter += new System.EventHandler(this.EnterEmpty);
			this.numEmpty3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numEmpty4
			// 
			this.numEmpty4.Location = new System.Drawing.Point(176, 200);
			this.numEmpty4.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty4.Name = "numEmpty4";
			this.numEmpty4.Size = new System.Drawing.Size(80, 20);
			this.numEmpty4.TabIndex = 35;
			this.numEmpty4.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty4.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numEmpty4.Enter += new System.EventHandler(this.EnterEmpty);
			this.numEmpty4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numEmpty8
			// 
			this.numEmpty8.Location = new System.Drawing.Point(176, 296);
			this.numEmpty8.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty8.Name = "numEmpty8";
			this.numEmpty8.Size = new System.Drawing.Size(80, 20);
			this.numEmpty8.TabIndex = 75;
			this.numEmpty8.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty8.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numEmpty8.Enter += new System.EventHandler(this.EnterEmpty);
			this.numEmpty8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numEmpty7
			// 
			this.numEmpty7.Location = new System.Drawing.Point(176, 272);
			this.numEmpty7.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty7.Name = "numEmpty7";
			this.numEmpty7.Size = new System.Drawing.Size(80, 20);
			this.numEmpty7.TabIndex = 65;
			this.numEmpty7.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty7.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numEmpty7.Enter += new System.EventHandler(this.EnterEmpty);
			this.numEmpty7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numEmpty6
			// 
			this.numEmpty6.Location = new System.Drawing.Point(176, 248);
			this.numEmpty6.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty6.Name = "numEmpty6";
			this.numEmpty6.Size = new System.Drawing.Size(80, 20);
			this.numEmpty6.TabIndex = 55;
			this.numEmpty6.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty6.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numEmpty6.Enter += new System.EventHandler(this.EnterEmpty);
			this.numEmpty6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numEmpty5
			// 
			this.numEmpty5.Location = new System.Drawing.Point(176, 224);
			this.numEmpty5.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty5.Name = "numEmpty5";
			this.numEmpty5.Size = new System.Drawing.Size(80, 20);
			this.numEmpty5.TabIndex = 45;
			this.numEmpty5.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty5.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numEmpty5.Enter += new System.EventHandler(this.EnterEmpty);
			this.numEmpty5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numEmpty10
			// 
			this.numEmpty10.Location = new System.Drawing.Point(176, 344);
			this.numEmpty10.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty10.Name = "numEmpty10";
			this.numEmpty10.Size = new System.Drawing.Size(80, 20);
			this.numEmpty10.TabIndex = 95;
			this.numEmpty10.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty10.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numEmpty10.Enter += new System.EventHandler(this.EnterEmpty);
			this.numEmpty10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numEmpty9
			// 
			this.numEmpty9.Location = new System.Drawing.Point(176, 320);
			this.numEmpty9.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty9.Name = "numEmpty9";
			this.numEmpty9.Size = new System.Drawing.Size(80, 20);
			this.numEmpty9.TabIndex = 85;
			this.numEmpty9.Value = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numEmpty9.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numEmpty9.Enter += new System.EventHandler(this.EnterEmpty);
			this.numEmpty9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numLoaded10
			// 
			this.numLoaded10.Location = new System.Drawing.Point(283, 344);
			this.numLoaded10.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
			this.numLoaded10.Name = "numLoaded10";
			this.numLoaded10.Size = new System.Drawing.Size(80, 20);
			this.numLoaded10.TabIndex = 100;
			this.numLoaded10.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numLoaded10.Enter += new System.EventHandler(this.EnterLoaded);
			this.numLoaded10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numLoaded9
			// 
			this.numLoaded9.Location = new System.Drawing.Point(283, 320);
			this.numLoaded9.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
			this.numLoaded9.Name = "numLoaded9";
			this.numLoaded9.Size = new System.Drawing.Size(80, 20);
			this.numLoaded9.TabIndex = 90;
			this.numLoaded9.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numLoaded9.Enter += new System.EventHandler(this.EnterLoaded);
			this.numLoaded9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numLoaded8
			// 
			this.numLoaded8.Location = new System.Drawing.Point(283, 296);
			this.numLoaded8.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
			this.numLoaded8.Name = "numLoaded8";
			this.numLoaded8.Size = new System.Drawing.Size(80, 20);
			this.numLoaded8.TabIndex = 80;
			this.numLoaded8.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numLoaded8.Enter += new System.EventHandler(this.EnterLoaded);
			this.numLoaded8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numLoaded7
			// 
			this.numLoaded7.Location = new System.Drawing.Point(283, 272);
			this.numLoaded7.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
			this.numLoaded7.Name = "numLoaded7";
			this.numLoaded7.Size = new System.Drawing.Size(80, 20);
			this.numLoaded7.TabIndex = 70;
			this.numLoaded7.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numLoaded7.Enter += new System.EventHandler(this.EnterLoaded);
			this.numLoaded7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numLoaded6
			// 
			this.numLoaded6.Location = new System.Drawing.Point(283, 248);
			this.numLoaded6.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
			this.numLoaded6.Name = "numLoaded6";
			this.numLoaded6.Size = new System.Drawing.Size(80, 20);
			this.numLoaded6.TabIndex = 60;
			this.numLoaded6.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numLoaded6.Enter += new System.EventHandler(this.EnterLoaded);
			this.numLoaded6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numLoaded5
			// 
			this.numLoaded5.Location = new System.Drawing.Point(283, 224);
			this.numLoaded5.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
			this.numLoaded5.Name = "numLoaded5";
			this.numLoaded5.Size = new System.Drawing.Size(80, 20);
			this.numLoaded5.TabIndex = 50;
			this.numLoaded5.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numLoaded5.Enter += new System.EventHandler(this.EnterLoaded);
			this.numLoaded5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numLoaded4
			// 
			this.numLoaded4.Location = new System.Drawing.Point(283, 200);
			this.numLoaded4.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
			this.numLoaded4.Name = "numLoaded4";
			this.numLoaded4.Size = new System.Drawing.Size(80, 20);
			this.numLoaded4.TabIndex = 40;
			this.numLoaded4.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numLoaded4.Enter += new System.EventHandler(this.EnterLoaded);
			this.numLoaded4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numLoaded3
			// 
			this.numLoaded3.Location = new System.Drawing.Point(283, 176);
			this.numLoaded3.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
			this.numLoaded3.Name = "numLoaded3";
			this.numLoaded3.Size = new System.Drawing.Size(80, 20);
			this.numLoaded3.TabIndex = 30;
			this.numLoaded3.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numLoaded3.Enter += new System.EventHandler(this.EnterLoaded);
			this.numLoaded3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numLoaded2
			// 
			this.numLoaded2.Location = new System.Drawing.Point(283, 152);
			this.numLoaded2.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
			this.numLoaded2.Name = "numLoaded2";
			this.numLoaded2.Size = new System.Drawing.Size(80, 20);
			this.numLoaded2.TabIndex = 20;
			this.numLoaded2.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numLoaded2.Enter += new System.EventHandler(this.EnterLoaded);
			this.numLoaded2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// numLoaded1
			// 
			this.numLoaded1.Location = new System.Drawing.Point(283, 128);
			this.numLoaded1.Maximum = new decimal(new int[] {10000000, 0, 0, 0});
			this.numLoaded1.Name = "numLoaded1";
			this.numLoaded1.Size = new System.Drawing.Size(80, 20);
			this.numLoaded1.TabIndex = 10;
			this.numLoaded1.ValueChanged += new System.EventHandler(this.FieldValueChanged);
			this.numLoaded1.Enter += new System.EventHandler(this.EnterLoaded);
			this.numLoaded1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// txtAllowableRounded
			// 
			this.txtAllowableRounded.Location = new System.Drawing.Point(249, 418);
			this.txtAllowableRounded.MaxLength = 15;
			this.txtAllowableRounded.Name = "txtAllowableRounded";
			this.txtAllowableRounded.ReadOnly = true;
			this.txtAllowableRounded.Size = new System.Drawing.Size(112, 20);
			this.txtAllowableRounded.TabIndex = 664;
			this.txtAllowableRounded.TabStop = false;
			// 
			// lblAllowableRounded
			// 
			this.lblAllowableRounded.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAllowableRounded.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblAllowableRounded.Location = new System.Drawing.Point(12, 418);
			this.lblAllowableRounded.Name = "lblAllowableRounded";
			this.lblAllowableRounded.Size = new System.Drawing.Size(229, 59);
			this.lblAllowableRounded.TabIndex = 666;
			this.lblAllowableRounded.Text = "Manufacturer Specification Rounded to Resolution of \"Repeatability\"";
			this.lblAllowableRounded.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblU33
			// 
			this.lblU33.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU33.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblU33.Location = new System.Drawing.Point(361, 418);
			this.lblU33.Name = "lblU33";
			this.lblU33.Size = new System.Drawing.Size(32, 24);
			this.lblU33.TabIndex = 665;
			this.lblU33.Text = "kg";
			// 
			// pnlAbort
			// 
			this.pnlAbort.Controls.Add(this.lblAborted);
			this.pnlAbort.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlAbort.Location = new System.Drawing.Point(6, 370);
			this.pnlAbort.Name = "pnlAbort";
			this.pnlAbort.Size = new System.Drawing.Size(778, 83);
			this.pnlAbort.TabIndex = 667;
			this.pnlAbort.Visible = false;
			// 
			// lblAborted
			// 
			this.lblAborted.AutoSize = true;
			this.lblAborted.Location = new System.Drawing.Point(335, 30);
			this.lblAborted.Name = "lblAborted";
			this.lblAborted.Size = new System.Drawing.Size(91, 24);
			this.lblAborted.TabIndex = 0;
			this.lblAborted.Text = "Aborted";
			// 
			// CertRepeatabilityInd
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.pnlHide);
			this.Controls.Add(this.txtAllowableRounded);
			this.Controls.Add(this.lblAllowableRounded);
			this.Controls.Add(this.lblU33);
			this.Controls.Add(this.numLoaded10);
			this.Controls.Add(this.numLoaded9);
			this.Controls.Add(this.numLoaded8);
			this.Controls.Add(this.numLoaded7);
			this.Controls.Add(this.numLoaded6);
			this.Controls.Add(this.numLoaded5);
			this.Controls.Add(this.numLoaded4);
			this.Controls.Add(this.numLoaded3);
			this.Controls.Add(this.numLoaded2);
			this.Controls.Add(this.numLoaded1);
			this.Controls.Add(this.numEmpty10);
			this.Controls.Add(this.numEmpty9);
			this.Controls.Add(this.numEmpty8);
			this.Controls.Add(this.numEmpty7);
			this.Controls.Add(this.numEmpty6);
			this.Controls.Add(this.numEmpty5);
			this.Controls.Add(this.numEmpty4);
			this.Controls.Add(this.numEmpty3);
			this.Controls.Add(this.numEmpty2);
			this.Controls.Add(this.numEmpty1);
			this.Controls.Add(this.lblAbort);
			this.Controls.Add(this.lblWithinUSP);
			this.Controls.Add(this.lblPassUSP);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblSave);
			this.Controls.Add(this.chkTestNA);
			this.Controls.Add(this.lblAsFound);
			this.Controls.Add(this.grpPoints);
			this.Controls.Add(this.txtDifference10);
			this.Controls.Add(this.txtDifference9);
			this.Controls.Add(this.txtDifference8);
			this.Controls.Add(this.txtDifference7);
			this.Controls.Add(this.txtDifference6);
			this.Controls.Add(this.txtStdDev);
			this.Controls.Add(this.txtReference);
			this.Controls.Add(this.txtAllowableErrorUoM);
			this.Controls.Add(this.txtDifference5);
			this.Controls.Add(this.txtDifference4);
			this.Controls.Add(this.txtUncertainty);
			this.Controls.Add(this.txtDifference3);
			this.Controls.Add(this.txtDifference2);
			this.Controls.Add(this.txtDifference1);
			this.Controls.Add(this.lblU31);
			this.Controls.Add(this.lblU28);
			this.Controls.Add(this.lblU30);
			this.Controls.Add(this.lblU27);
			this.Controls.Add(this.lbl10);
			this.Controls.Add(this.lblU29);
			this.Controls.Add(this.lbl9);
			this.Controls.Add(this.lblU26);
			this.Controls.Add(this.lblU25);
			this.Controls.Add(this.lblU22);
			this.Controls.Add(this.lblU19);
			this.Controls.Add(this.lblU24);
			this.Controls.Add(this.lblU21);
			this.Controls.Add(this.lblU18);
			this.Controls.Add(this.lbl8);
			this.Controls.Add(this.lblU23);
			this.Controls.Add(this.lbl7);
			this.Controls.Add(this.lblU20);
			this.Controls.Add(this.lbl6);
			this.Controls.Add(this.lblU17);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.lblU16);
			this.Controls.Add(this.lblStandDev);
			this.Controls.Add(this.lblRefWeight);
			this.Controls.Add(this.lblPass);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.lblAllowableErr);
			this.Controls.Add(this.lblU55);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.lblU15);
			this.Controls.Add(this.lblU12);
			this.Controls.Add(this.lblU14);
			this.Controls.Add(this.lblU11);
			this.Controls.Add(this.lbl5);
			this.Controls.Add(this.lblU13);
			this.Controls.Add(this.lbl4);
			this.Controls.Add(this.lblU10);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.lblU9);
			this.Controls.Add(this.lblU6);
			this.Controls.Add(this.lblU3);
			this.Controls.Add(this.lblU8);
			this.Controls.Add(this.lblU5);
			this.Controls.Add(this.lblU2);
			this.Controls.Add(this.lblUoM12);
			this.Controls.Add(this.lblUncertainty);
			this.Controls.Add(this.lblDifference);
			this.Controls.Add(this.lblLoaded);
			this.Controls.Add(this.lbl3);
			this.Controls.Add(this.lblU7);
			this.Controls.Add(this.lbl2);
			this.Controls.Add(this.lblU4);
			this.Controls.Add(this.lbl1);
			this.Controls.Add(this.lblU1);
			this.Controls.Add(this.lblEmpty);
			this.Controls.Add(this.lblUoM1);
			this.Controls.Add(this.lblResolution);
			this.Controls.Add(this.lblCapacity);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblTestName);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.label55);
			this.Controls.Add(this.lblUSPBorder);
			this.Controls.Add(this.grpRemarks);
			this.Controls.Add(this.lblPassed);
			this.Controls.Add(this.pnlAbort);
			this.Controls.Add(this.pnlMinWeigh);
			this.Controls.Add(this.pnlUSP);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "CertRepeatabilityInd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertRepeatabilityInd_Closing);
			this.Load += new System.EventHandler(this.CertRepeatabilityInd_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertRepeatabilityInd_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.grpPoints.ResumeLayout(false);
			this.pnlHide.ResumeLayout(false);
			this.pnlMinWeigh.ResumeLayout(false);
			this.pnlMinWeigh.PerformLayout();
			this.pnlUSP.ResumeLayout(false);
			this.pnlUSP.PerformLayout();
			this.grpRounding.ResumeLayout(false);
			this.grpRemarks.ResumeLayout(false);
			this.grpRemarks.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmpty9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLoaded1)).EndInit();
			this.pnlAbort.ResumeLayout(false);
			this.pnlAbort.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
