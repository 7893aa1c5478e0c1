namespace Core
{
	public partial class CertLinearityInd : System.Windows.Forms.Form
	{
		#region WindowsCodeGenerator
		/// <summary>
		/// Lays out the eight linearity points: test point, reference (applied) and found readings and the deviation of each.
		/// </summary>
		private void InitializeComponent()
		{
			this.label55 = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblCapacity = new System.Windows.Forms.Label();
			this.lblResolution = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblAsFound = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblTestWeight = new System.Windows.Forms.Label();
			this.txtTestWeight = new System.Windows.Forms.TextBox();
			this.lblUoM36 = new System.Windows.Forms.Label();
			this.lblPoints = new System.Windows.Forms.Label();
			this.txtPoints = new System.Windows.Forms.TextBox();
			this.lblTestType = new System.Windows.Forms.Label();
			this.grpTestMethod = new System.Windows.Forms.GroupBox();
			this.rdoAccumulative = new System.Windows.Forms.RadioButton();
			this.rdoSubstitution = new System.Windows.Forms.RadioButton();
			this.chkTestNA = new System.Windows.Forms.CheckBox();
			this.lblTestPoint = new System.Windows.Forms.Label();
			this.lblReference = new System.Windows.Forms.Label();
			this.lblFound = new System.Windows.Forms.Label();
			this.lblDeviation = new System.Windows.Forms.Label();
			this.lbl1 = new System.Windows.Forms.Label();
			this.txtTestPoint1 = new System.Windows.Forms.TextBox();
			this.lblUoM37 = new System.Windows.Forms.Label();
			this.numWtsApp1 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM1 = new System.Windows.Forms.Label();
			this.numFound1 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM10 = new System.Windows.Forms.Label();
			this.txtErrorUoM1 = new System.Windows.Forms.TextBox();
			this.lblUoM19 = new System.Windows.Forms.Label();
			this.lbl2 = new System.Windows.Forms.Label();
			this.txtTestPoint2 = new System.Windows.Forms.TextBox();
			this.lblUoM38 = new System.Windows.Forms.Label();
			this.numWtsApp2 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM2 = new System.Windows.Forms.Label();
			this.numFound2 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM11 = new System.Windows.Forms.Label();
			this.txtErrorUoM2 = new System.Windows.Forms.TextBox();
			this.lblUoM20 = new System.Windows.Forms.Label();
			this.lbl3 = new System.Windows.Forms.Label();
			this.txtTestPoint3 = new System.Windows.Forms.TextBox();
			this.lblUoM39 = new System.Windows.Forms.Label();
			this.numWtsApp3 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM3 = new System.Windows.Forms.Label();
			this.numFound3 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM12 = new System.Windows.Forms.Label();
			this.txtErrorUoM3 = new System.Windows.Forms.TextBox();
			this.lblUoM21 = new System.Windows.Forms.Label();
			this.lbl4 = new System.Windows.Forms.Label();
			this.txtTestPoint4 = new System.Windows.Forms.TextBox();
			this.lblUoM40 = new System.Windows.Forms.Label();
			this.numWtsApp4 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM4 = new System.Windows.Forms.Label();
			this.numFound4 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM13 = new System.Windows.Forms.Label();
			this.txtErrorUoM4 = new System.Windows.Forms.TextBox();
			this.lblUoM22 = new System.Windows.Forms.Label();
			this.lbl5 = new System.Windows.Forms.Label();
			this.txtTestPoint5 = new System.Windows.Forms.TextBox();
			this.lblUoM41 = new System.Windows.Forms.Label();
			this.numWtsApp5 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM5 = new System.Windows.Forms.Label();
			this.numFound5 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM14 = new System.Windows.Forms.Label();
			this.txtErrorUoM5 = new System.Windows.Forms.TextBox();
			this.lblUoM23 = new System.Windows.Forms.Label();
			this.lbl6 = new System.Windows.Forms.Label();
			this.txtTestPoint6 = new System.Windows.Forms.TextBox();
			this.lblUoM42 = new System.Windows.Forms.Label();
			this.numWtsApp6 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM6 = new System.Windows.Forms.Label();
			this.numFound6 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM15 = new System.Windows.Forms.Label();
			this.txtErrorUoM6 = new System.Windows.Forms.TextBox();
			this.lblUoM24 = new System.Windows.Forms.Label();
			this.lbl7 = new System.Windows.Forms.Label();
			this.txtTestPoint7 = new System.Windows.Forms.TextBox();
			this.lblUoM43 = new System.Windows.Forms.Label();
			this.numWtsApp7 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM7 = new System.Windows.Forms.Label();
			this.numFound7 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM16 = new System.Windows.Forms.Label();
			this.txtErrorUoM7 = new System.Windows.Forms.TextBox();
			this.lblUoM25 = new System.Windows.Forms.Label();
			this.lbl8 = new System.Windows.Forms.Label();
			this.txtTestPoint8 = new System.Windows.Forms.TextBox();
			this.lblUoM44 = new System.Windows.Forms.Label();
			this.numWtsApp8 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM8 = new System.Windows.Forms.Label();
			this.numFound8 = new System.Windows.Forms.NumericUpDown();
			this.lblUoM17 = new System.Windows.Forms.Label();
			this.txtErrorUoM8 = new System.Windows.Forms.TextBox();
			this.lblUoM26 = new System.Windows.Forms.Label();
			this.lblMaxError = new System.Windows.Forms.Label();
			this.txtMaxError = new System.Windows.Forms.TextBox();
			this.lblUoM35 = new System.Windows.Forms.Label();
			this.lblAllowable = new System.Windows.Forms.Label();
			this.txtAllowable = new System.Windows.Forms.TextBox();
			this.lblUoM34 = new System.Windows.Forms.Label();
			this.lblAllowableRounded = new System.Windows.Forms.Label();
			this.txtAllowableRounded = new System.Windows.Forms.TextBox();
			this.lblUoM45 = new System.Windows.Forms.Label();
			this.lblPass = new System.Windows.Forms.Label();
			this.lblWithin1 = new System.Windows.Forms.Label();
			this.pnlHide = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblSave = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			this.lblCancel = new System.Windows.Forms.Label();
			this.lblNext = new System.Windows.Forms.Label();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.grpTestMethod.SuspendLayout();
			this.pnlHide.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 99;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblCertificate.Location = new System.Drawing.Point(8, 8);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(520, 23);
			this.lblCertificate.TabIndex = 100;
			this.lblCertificate.Text = "Certificate";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblSerial.Location = new System.Drawing.Point(16, 40);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(264, 24);
			this.lblSerial.TabIndex = 101;
			this.lblSerial.Text = "Serial #:";
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblModelName.Location = new System.Drawing.Point(280, 40);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(232, 24);
			this.lblModelName.TabIndex = 102;
			this.lblModelName.Text = "Model:";
			// 
			// lblCapacity
			// 
			this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblCapacity.Location = new System.Drawing.Point(16, 64);
			this.lblCapacity.Name = "lblCapacity";
			this.lblCapacity.Size = new System.Drawing.Size(264, 24);
			this.lblCapacity.TabIndex = 103;
			this.lblCapacity.Text = "Capacity:";
			// 
			// lblResolution
			// 
			this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblResolution.Location = new System.Drawing.Point(280, 64);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.Size(264, 24);
			this.lblResolution.TabIndex = 104;
			this.lblResolution.Text = "Resolution:";
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(560, 32);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(224, 23);
			this.lblSource.TabIndex = 105;
			this.lblSource.Text = "MT";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAsFound
			// 
			this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
			this.lblAsFound.Location = new System.Drawing.Point(560, 64);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(224, 23);
			this.lblAsFound.TabIndex = 106;
			this.lblAsFound.Text = "As Found";
			this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label1.Location = new System.Drawing.Point(8, 100);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 23);
			this.label1.TabIndex = 107;
			this.label1.Text = "Linearity";
			// 
			// lblTestWeight
			// 
			this.lblTestWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblTestWeight.Location = new System.Drawing.Point(136, 104);
			this.lblTestWeight.Name = "lblTestWeight";
			this.lblTestWeight.Size = new System.Drawing.Size(112, 20);
			this.lblTestWeight.TabIndex = 108;
			this.lblTestWeight.Text = "Test Weight";
			// 
			// txtTestWeight
			// 
			this.txtTestWeight.Location = new System.Drawing.Point(248, 104);
			this.txtTestWeight.Name = "txtTestWeight";
			this.txtTestWeight.Size = new System.Drawing.Size(72, 20);
			this.txtTestWeight.TabIndex = 0;
			this.txtTestWeight.Enter += new System.EventHandler(this.txtTestWeight_Enter);
			this.txtTestWeight.Leave += new System.EventHandler(this.txtTestWeight_Leave);
			// 
			// lblUoM36
			// 
			this.lblUoM36.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM36.Location = new System.Drawing.Point(320, 106);
			this.lblUoM36.Name = "lblUoM36";
			this.lblUoM36.Size = new System.Drawing.Size(32, 20);
			this.lblUoM36.TabIndex = 109;
			this.lblUoM36.Text = "kg";
			// 
			// lblPoints
			// 
			this.lblPoints.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPoints.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPoints.Location = new System.Drawing.Point(360, 104);
			this.lblPoints.Name = "lblPoints";
			this.lblPoints.Size = new System.Drawing.Size(120, 20);
			this.lblPoints.TabIndex = 110;
			this.lblPoints.Text = "Number of Points";
			// 
			// txtPoints
			// 
			this.txtPoints.Location = new System.Drawing.Point(480, 104);
			this.txtPoints.Name = "txtPoints";
			this.txtPoints.Size = new System.Drawing.Size(32, 20);
			this.txtPoints.TabIndex = 1;
			this.txtPoints.Text = "5";
			this.txtPoints.Leave += new System.EventHandler(this.txtPoints_Leave);
			// 
			// lblTestType
			// 
			this.lblTestType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblTestType.Location = new System.Drawing.Point(520, 106);
			this.lblTestType.Name = "lblTestType";
			this.lblTestType.Size = new System.Drawing.Size(96, 20);
			this.lblTestType.TabIndex = 111;
			this.lblTestType.Text = "Absolute";
			// 
			// grpTestMethod
			// 
			this.grpTestMethod.Controls.Add(this.rdoSubstitution);
			this.grpTestMethod.Controls.Add(this.rdoAccumulative);
			this.grpTestMethod.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpTestMethod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.grpTestMethod.Location = new System.Drawing.Point(616, 92);
			this.grpTestMethod.Name = "grpTestMethod";
			this.grpTestMethod.Size = new System.Drawing.Size(168, 56);
			this.grpTestMethod.TabIndex = 2;
			this.grpTestMethod.Text = "Test Method";
			this.grpTestMethod.Visible = false;
			// 
			// rdoAccumulative
			// 
			this.rdoAccumulative.Location = new System.Drawing.Point(8, 16);
			this.rdoAccumulative.Name = "rdoAccumulative";
			this.rdoAccumulative.Size = new System.Drawing.Size(152, 18);
			this.rdoAccumulative.TabIndex = 0;
			this.rdoAccumulative.Text = "Absolute";
			this.rdoAccumulative.CheckedChanged += new System.EventHandler(this.rdoAccumulative_CheckedChanged);
			// 
			// rdoSubstitution
			// 
			this.rdoSubstitution.Location = new System.Drawing.Point(8, 34);
			this.rdoSubstitution.Name = "rdoSubstitution";
			this.rdoSubstitution.Size = new System.Drawing.Size(152, 18);
			this.rdoSubstitution.TabIndex = 1;
			this.rdoSubstitution.Text = "Differential";
			this.rdoSubstitution.CheckedChanged += new System.EventHandler(this.rdoSubstitution_CheckedChanged);
			// 
			// chkTestNA
			// 
			this.chkTestNA.Location = new System.Drawing.Point(616, 150);
			this.chkTestNA.Name = "chkTestNA";
			this.chkTestNA.Size = new System.Drawing.Size(168, 24);
			this.chkTestNA.TabIndex = 3;
			this.chkTestNA.Text = "Test Not Applicable";
			this.chkTestNA.Visible = false;
			this.chkTestNA.CheckedChanged += new System.EventHandler(this.chkTestNA_CheckedChanged);
			// 
			// lblTestPoint
			// 
			this.lblTestPoint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblTestPoint.Location = new System.Drawing.Point(40, 152);
			this.lblTestPoint.Name = "lblTestPoint";
			this.lblTestPoint.Size = new System.Drawing.Size(120, 20);
			this.lblTestPoint.TabIndex = 112;
			this.lblTestPoint.Text = "Test Point";
			// 
			// lblReference
			// 
			this.lblReference.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblReference.Location = new System.Drawing.Point(176, 152);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(120, 20);
			this.lblReference.TabIndex = 113;
			this.lblReference.Text = "Reference";
			// 
			// lblFound
			// 
			this.lblFound.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFound.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblFound.Location = new System.Drawing.Point(312, 152);
			this.lblFound.Name = "lblFound";
			this.lblFound.Size = new System.Drawing.Size(120, 20);
			this.lblFound.TabIndex = 114;
			this.lblFound.Text = "Found";
			// 
			// lblDeviation
			// 
			this.lblDeviation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDeviation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblDeviation.Location = new System.Drawing.Point(448, 152);
			this.lblDeviation.Name = "lblDeviation";
			this.lblDeviation.Size = new System.Drawing.Size(120, 20);
			this.lblDeviation.TabIndex = 115;
			this.lblDeviation.Text = "Deviation";
			// 
			// lbl1
			// 
			this.lbl1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl1.Location = new System.Drawing.Point(8, 176);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(32, 20);
			this.lbl1.TabIndex = 120;
			this.lbl1.Text = "1";
			// 
			// txtTestPoint1
			// 
			this.txtTestPoint1.Location = new System.Drawing.Point(40, 176);
			this.txtTestPoint1.Name = "txtTestPoint1";
			this.txtTestPoint1.Size = new System.Drawing.Size(88, 20);
			this.txtTestPoint1.TabIndex = 4;
			this.txtTestPoint1.Leave += new System.EventHandler(this.CalculateAllowableError);
			// 
			// lblUoM37
			// 
			this.lblUoM37.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM37.Location = new System.Drawing.Point(128, 178);
			this.lblUoM37.Name = "lblUoM37";
			this.lblUoM37.Size = new System.Drawing.Size(32, 20);
			this.lblUoM37.TabIndex = 130;
			this.lblUoM37.Text = "kg";
			// 
			// numWtsApp1
			// 
			this.numWtsApp1.DecimalPlaces = 0;
			this.numWtsApp1.Location = new System.Drawing.Point(176, 176);
			this.numWtsApp1.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numWtsApp1.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numWtsApp1.Name = "numWtsApp1";
			this.numWtsApp1.Size = new System.Drawing.Size(88, 20);
			this.numWtsApp1.TabIndex = 5;
			this.numWtsApp1.Enter += new System.EventHandler(this.EnterApplied);
			this.numWtsApp1.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numWtsApp1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM1
			// 
			this.lblUoM1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM1.Location = new System.Drawing.Point(264, 178);
			this.lblUoM1.Name = "lblUoM1";
			this.lblUoM1.Size = new System.Drawing.Size(32, 20);
			this.lblUoM1.TabIndex = 140;
			this.lblUoM1.Text = "kg";
			// 
			// numFound1
			// 
			this.numFound1.DecimalPlaces = 0;
			this.numFound1.Location = new System.Drawing.Point(312, 176);
			this.numFound1.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numFound1.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numFound1.Name = "numFound1";
			this.numFound1.Size = new System.Drawing.Size(88, 20);
			this.numFound1.TabIndex = 6;
			this.numFound1.Enter += new System.EventHandler(this.EnterFound);
			this.numFound1.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numFound1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM10
			// 
			this.lblUoM10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM10.Location = new System.Drawing.Point(400, 178);
			this.lblUoM10.Name = "lblUoM10";
			this.lblUoM10.Size = new System.Drawing.Size(32, 20);
			this.lblUoM10.TabIndex = 150;
			this.lblUoM10.Text = "kg";
			// 
			// txtErrorUoM1
			// 
			this.txtErrorUoM1.Location = new System.Drawing.Point(448, 176);
			this.txtErrorUoM1.Name = "txtErrorUoM1";
			this.txtErrorUoM1.Size = new System.Drawing.Size(88, 20);
			this.txtErrorUoM1.TabIndex = 7;
			this.txtErrorUoM1.Enter += new System.EventHandler(this.SubstitutionRefWt_Enter);
			this.txtErrorUoM1.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// lblUoM19
			// 
			this.lblUoM19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM19.Location = new System.Drawing.Point(536, 178);
			this.lblUoM19.Name = "lblUoM19";
			this.lblUoM19.Size = new System.Drawing.Size(32, 20);
			this.lblUoM19.TabIndex = 160;
			this.lblUoM19.Text = "kg";
			// 
			// lbl2
			// 
			this.lbl2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl2.Location = new System.Drawing.Point(8, 200);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(32, 20);
			this.lbl2.TabIndex = 121;
			this.lbl2.Text = "2";
			// 
			// txtTestPoint2
			// 
			this.txtTestPoint2.Location = new System.Drawing.Point(40, 200);
			this.txtTestPoint2.Name = "txtTestPoint2";
			this.txtTestPoint2.Size = new System.Drawing.Size(88, 20);
			this.txtTestPoint2.TabIndex = 8;
			this.txtTestPoint2.Leave += new System.EventHandler(this.CalculateAllowableError);
			// 
			// lblUoM38
			// 
			this.lblUoM38.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM38.Location = new System.Drawing.Point(128, 202);
			this.lblUoM38.Name = "lblUoM38";
			this.lblUoM38.Size = new System.Drawing.Size(32, 20);
			this.lblUoM38.TabIndex = 131;
			this.lblUoM38.Text = "kg";
			// 
			// numWtsApp2
			// 
			this.numWtsApp2.DecimalPlaces = 0;
			this.numWtsApp2.Location = new System.Drawing.Point(176, 200);
			this.numWtsApp2.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numWtsApp2.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numWtsApp2.Name = "numWtsApp2";
			this.numWtsApp2.Size = new System.Drawing.Size(88, 20);
			this.numWtsApp2.TabIndex = 9;
			this.numWtsApp2.Enter += new System.EventHandler(this.EnterApplied);
			this.numWtsApp2.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numWtsApp2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM2
			// 
			this.lblUoM2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM2.Location = new System.Drawing.Point(264, 202);
			this.lblUoM2.Name = "lblUoM2";
			this.lblUoM2.Size = new System.Drawing.Size(32, 20);
			this.lblUoM2.TabIndex = 141;
			this.lblUoM2.Text = "kg";
			// 
			// numFound2
			// 
			this.numFound2.DecimalPlaces = 0;
			this.numFound2.Location = new System.Drawing.Point(312, 200);
			this.numFound2.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numFound2.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numFound2.Name = "numFound2";
			this.numFound2.Size = new System.Drawing.Size(88, 20);
			this.numFound2.TabIndex = 10;
			this.numFound2.Enter += new System.EventHandler(this.EnterFound);
			this.numFound2.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numFound2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM11
			// 
			this.lblUoM11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM11.Location = new System.Drawing.Point(400, 202);
			this.lblUoM11.Name = "lblUoM11";
			this.lblUoM11.Size = new System.Drawing.Size(32, 20);
			this.lblUoM11.TabIndex = 151;
			this.lblUoM11.Text = "kg";
			// 
			// txtErrorUoM2
			// 
			this.txtErrorUoM2.Location = new System.Drawing.Point(448, 200);
			this.txtErrorUoM2.Name = "txtErrorUoM2";
			this.txtErrorUoM2.Size = new System.Drawing.Size(88, 20);
			this.txtErrorUoM2.TabIndex = 11;
			this.txtErrorUoM2.Enter += new System.EventHandler(this.SubstitutionRefWt_Enter);
			this.txtErrorUoM2.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// lblUoM20
			// 
			this.lblUoM20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM20.Location = new System.Drawing.Point(536, 202);
			this.lblUoM20.Name = "lblUoM20";
			this.lblUoM20.Size = new System.Drawing.Size(32, 20);
			this.lblUoM20.TabIndex = 161;
			this.lblUoM20.Text = "kg";
			// 
			// lbl3
			// 
			this.lbl3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl3.Location = new System.Drawing.Point(8, 224);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new System.Drawing.Size(32, 20);
			this.lbl3.TabIndex = 122;
			this.lbl3.Text = "3";
			// 
			// txtTestPoint3
			// 
			this.txtTestPoint3.Location = new System.Drawing.Point(40, 224);
			this.txtTestPoint3.Name = "txtTestPoint3";
			this.txtTestPoint3.Size = new System.Drawing.Size(88, 20);
			this.txtTestPoint3.TabIndex = 12;
			this.txtTestPoint3.Leave += new System.EventHandler(this.CalculateAllowableError);
			// 
			// lblUoM39
			// 
			this.lblUoM39.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM39.Location = new System.Drawing.Point(128, 226);
			this.lblUoM39.Name = "lblUoM39";
			this.lblUoM39.Size = new System.Drawing.Size(32, 20);
			this.lblUoM39.TabIndex = 132;
			this.lblUoM39.Text = "kg";
			// 
			// numWtsApp3
			// 
			this.numWtsApp3.DecimalPlaces = 0;
			this.numWtsApp3.Location = new System.Drawing.Point(176, 224);
			this.numWtsApp3.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numWtsApp3.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numWtsApp3.Name = "numWtsApp3";
			this.numWtsApp3.Size = new System.Drawing.Size(88, 20);
			this.numWtsApp3.TabIndex = 13;
			this.numWtsApp3.Enter += new System.EventHandler(this.EnterApplied);
			this.numWtsApp3.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numWtsApp3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM3
			// 
			this.lblUoM3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM3.Location = new System.Drawing.Point(264, 226);
			this.lblUoM3.Name = "lblUoM3";
			this.lblUoM3.Size = new System.Drawing.Size(32, 20);
			this.lblUoM3.TabIndex = 142;
			this.lblUoM3.Text = "kg";
			// 
			// numFound3
			// 
			this.numFound3.DecimalPlaces = 0;
			this.numFound3.Location = new System.Drawing.Point(312, 224);
			this.numFound3.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numFound3.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numFound3.Name = "numFound3";
			this.numFound3.Size = new System.Drawing.Size(88, 20);
			this.numFound3.TabIndex = 14;
			this.numFound3.Enter += new System.EventHandler(this.EnterFound);
			this.numFound3.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numFound3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM12
			// 
			this.lblUoM12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM12.Location = new System.Drawing.Point(400, 226);
			this.lblUoM12.Name = "lblUoM12";
			this.lblUoM12.Size = new System.Drawing.Size(32, 20);
			this.lblUoM12.TabIndex = 152;
			this.lblUoM12.Text = "kg";
			// 
			// txtErrorUoM3
			// 
			this.txtErrorUoM3.Location = new System.Drawing.Point(448, 224);
			this.txtErrorUoM3.Name = "txtErrorUoM3";
			this.txtErrorUoM3.Size = new System.Drawing.Size(88, 20);
			this.txtErrorUoM3.TabIndex = 15;
			this.txtErrorUoM3.Enter += new System.EventHandler(this.SubstitutionRefWt_Enter);
			this.txtErrorUoM3.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// lblUoM21
			// 
			this.lblUoM21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM21.Location = new System.Drawing.Point(536, 226);
			this.lblUoM21.Name = "lblUoM21";
			this.lblUoM21.Size = new System.Drawing.Size(32, 20);
			this.lblUoM21.TabIndex = 162;
			this.lblUoM21.Text = "kg";
			// 
			// lbl4
			// 
			this.lbl4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl4.Location = new System.Drawing.Point(8, 248);
			this.lbl4.Name = "lbl4";
			this.lbl4.Size = new System.Drawing.Size(32, 20);
			this.lbl4.TabIndex = 123;
			this.lbl4.Text = "4";
			// 
			// txtTestPoint4
			// 
			this.txtTestPoint4.Location = new System.Drawing.Point(40, 248);
			this.txtTestPoint4.Name = "txtTestPoint4";
			this.txtTestPoint4.Size = new System.Drawing.Size(88, 20);
			this.txtTestPoint4.TabIndex = 16;
			this.txtTestPoint4.Leave += new System.EventHandler(this.CalculateAllowableError);
			// 
			// lblUoM40
			// 
			this.lblUoM40.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM40.Location = new System.Drawing.Point(128, 250);
			this.lblUoM40.Name = "lblUoM40";
			this.lblUoM40.Size = new System.Drawing.Size(32, 20);
			this.lblUoM40.TabIndex = 133;
			this.lblUoM40.Text = "kg";
			// 
			// numWtsApp4
			// 
			this.numWtsApp4.DecimalPlaces = 0;
			this.numWtsApp4.Location = new System.Drawing.Point(176, 248);
			this.numWtsApp4.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numWtsApp4.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numWtsApp4.Name = "numWtsApp4";
			this.numWtsApp4.Size = new System.Drawing.Size(88, 20);
			this.numWtsApp4.TabIndex = 17;
			this.numWtsApp4.Enter += new System.EventHandler(this.EnterApplied);
			this.numWtsApp4.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numWtsApp4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM4
			// 
			this.lblUoM4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM4.Location = new System.Drawing.Point(264, 250);
			this.lblUoM4.Name = "lblUoM4";
			this.lblUoM4.Size = new System.Drawing.Size(32, 20);
			this.lblUoM4.TabIndex = 143;
			this.lblUoM4.Text = "kg";
			// 
			// numFound4
			// 
			this.numFound4.DecimalPlaces = 0;
			this.numFound4.Location = new System.Drawing.Point(312, 248);
			this.numFound4.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numFound4.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numFound4.Name = "numFound4";
			this.numFound4.Size = new System.Drawing.Size(88, 20);
			this.numFound4.TabIndex = 18;
			this.numFound4.Enter += new System.EventHandler(this.EnterFound);
			this.numFound4.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numFound4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM13
			// 
			this.lblUoM13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM13.Location = new System.Drawing.Point(400, 250);
			this.lblUoM13.Name = "lblUoM13";
			this.lblUoM13.Size = new System.Drawing.Size(32, 20);
			this.lblUoM13.TabIndex = 153;
			this.lblUoM13.Text = "kg";
			// 
			// txtErrorUoM4
			// 
			this.txtErrorUoM4.Location = new System.Drawing.Point(448, 248);
			this.txtErrorUoM4.Name = "txtErrorUoM4";
			this.txtErrorUoM4.Size = new System.Drawing.Size(88, 20);
			this.txtErrorUoM4.TabIndex = 19;
			this.txtErrorUoM4.Enter += new System.EventHandler(this.SubstitutionRefWt_Enter);
			this.txtErrorUoM4.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// lblUoM22
			// 
			this.lblUoM22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM22.Location = new System.Drawing.Point(536, 250);
			this.lblUoM22.Name = "lblUoM22";
			this.lblUoM22.Size = new System.Drawing.Size(32, 20);
			this.lblUoM22.TabIndex = 163;
			this.lblUoM22.Text = "kg";
			// 
			// lbl5
			// 
			this.lbl5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl5.Location = new System.Drawing.Point(8, 272);
			this.lbl5.Name = "lbl5";
			this.lbl5.Size = new System.Drawing.Size(32, 20);
			this.lbl5.TabIndex = 124;
			this.lbl5.Text = "5";
			// 
			// txtTestPoint5
			// 
			this.txtTestPoint5.Location = new System.Drawing.Point(40, 272);
			this.txtTestPoint5.Name = "txtTestPoint5";
			this.txtTestPoint5.Size = new System.Drawing.Size(88, 20);
			this.txtTestPoint5.TabIndex = 20;
			this.txtTestPoint5.Leave += new System.EventHandler(this.CalculateAllowableError);
			// 
			// lblUoM41
			// 
			this.lblUoM41.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM41.Location = new System.Drawing.Point(128, 274);
			this.lblUoM41.Name = "lblUoM41";
			this.lblUoM41.Size = new System.Drawing.Size(32, 20);
			this.lblUoM41.TabIndex = 134;
			this.lblUoM41.Text = "kg";
			// 
			// numWtsApp5
			// 
			this.numWtsApp5.DecimalPlaces = 0;
			this.numWtsApp5.Location = new System.Drawing.Point(176, 272);
			this.numWtsApp5.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numWtsApp5.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numWtsApp5.Name = "numWtsApp5";
			this.numWtsApp5.Size = new System.Drawing.Size(88, 20);
			this.numWtsApp5.TabIndex = 21;
			this.numWtsApp5.Enter += new System.EventHandler(this.EnterApplied);
			this.numWtsApp5.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numWtsApp5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM5
			// 
			this.lblUoM5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM5.Location = new System.Drawing.Point(264, 274);
			this.lblUoM5.Name = "lblUoM5";
			this.lblUoM5.Size = new System.Drawing.Size(32, 20);
			this.lblUoM5.TabIndex = 144;
			this.lblUoM5.Text = "kg";
			// 
			// numFound5
			// 
			this.numFound5.DecimalPlaces = 0;
			this.numFound5.Location = new System.Drawing.Point(312, 272);
			this.numFound5.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numFound5.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numFound5.Name = "numFound5";
			this.numFound5.Size = new System.Drawing.Size(88, 20);
			this.numFound5.TabIndex = 22;
			this.numFound5.Enter += new System.EventHandler(this.EnterFound);
			this.numFound5.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numFound5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM14
			// 
			this.lblUoM14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM14.Location = new System.Drawing.Point(400, 274);
			this.lblUoM14.Name = "lblUoM14";
			this.lblUoM14.Size = new System.Drawing.Size(32, 20);
			this.lblUoM14.TabIndex = 154;
			this.lblUoM14.Text = "kg";
			// 
			// txtErrorUoM5
			// 
			this.txtErrorUoM5.Location = new System.Drawing.Point(448, 272);
			this.txtErrorUoM5.Name = "txtErrorUoM5";
			this.txtErrorUoM5.Size = new System.Drawing.Size(88, 20);
			this.txtErrorUoM5.TabIndex = 23;
			this.txtErrorUoM5.Enter += new System.EventHandler(this.SubstitutionRefWt_Enter);
			this.txtErrorUoM5.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// lblUoM23
			// 
			this.lblUoM23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM23.Location = new System.Drawing.Point(536, 274);
			this.lblUoM23.Name = "lblUoM23";
			this.lblUoM23.Size = new System.Drawing.Size(32, 20);
			this.lblUoM23.TabIndex = 164;
			this.lblUoM23.Text = "kg";
			// 
			// lbl6
			// 
			this.lbl6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl6.Location = new System.Drawing.Point(8, 296);
			this.lbl6.Name = "lbl6";
			this.lbl6.Size = new System.Drawing.Size(32, 20);
			this.lbl6.TabIndex = 125;
			this.lbl6.Text = "6";
			// 
			// txtTestPoint6
			// 
			this.txtTestPoint6.Location = new System.Drawing.Point(40, 296);
			this.txtTestPoint6.Name = "txtTestPoint6";
			this.txtTestPoint6.Size = new System.Drawing.Size(88, 20);
			this.txtTestPoint6.TabIndex = 24;
			this.txtTestPoint6.Leave += new System.EventHandler(this.CalculateAllowableError);
			// 
			// lblUoM42
			// 
			this.lblUoM42.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM42.Location = new System.Drawing.Point(128, 298);
			this.lblUoM42.Name = "lblUoM42";
			this.lblUoM42.Size = new System.Drawing.Size(32, 20);
			this.lblUoM42.TabIndex = 135;
			this.lblUoM42.Text = "kg";
			// 
			// numWtsApp6
			// 
			this.numWtsApp6.DecimalPlaces = 0;
			this.numWtsApp6.Location = new System.Drawing.Point(176, 296);
			this.numWtsApp6.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numWtsApp6.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numWtsApp6.Name = "numWtsApp6";
			this.numWtsApp6.Size = new System.Drawing.Size(88, 20);
			this.numWtsApp6.TabIndex = 25;
			this.numWtsApp6.Enter += new System.EventHandler(this.EnterApplied);
			this.numWtsApp6.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numWtsApp6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM6
			// 
			this.lblUoM6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM6.Location = new System.Drawing.Point(264, 298);
			this.lblUoM6.Name = "lblUoM6";
			this.lblUoM6.Size = new System.Drawing.Size(32, 20);
			this.lblUoM6.TabIndex = 145;
			this.lblUoM6.Text = "kg";
			// 
			// numFound6
			// 
			this.numFound6.DecimalPlaces = 0;
			this.numFound6.Location = new System.Drawing.Point(312, 296);
			this.numFound6.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numFound6.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numFound6.Name = "numFound6";
			this.numFound6.Size = new System.Drawing.Size(88, 20);
			this.numFound6.TabIndex = 26;
			this.numFound6.Enter += new System.EventHandler(this.EnterFound);
			this.numFound6.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numFound6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM15
			// 
			this.lblUoM15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM15.Location = new System.Drawing.Point(400, 298);
			this.lblUoM15.Name = "lblUoM15";
			this.lblUoM15.Size = new System.Drawing.Size(32, 20);
			this.lblUoM15.TabIndex = 155;
			this.lblUoM15.Text = "kg";
			// 
			// txtErrorUoM6
			// 
			this.txtErrorUoM6.Location = new System.Drawing.Point(448, 296);
			this.txtErrorUoM6.Name = "txtErrorUoM6";
			this.txtErrorUoM6.Size = new System.Drawing.Size(88, 20);
			this.txtErrorUoM6.TabIndex = 27;
			this.txtErrorUoM6.Enter += new System.EventHandler(this.SubstitutionRefWt_Enter);
			this.txtErrorUoM6.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// lblUoM24
			// 
			this.lblUoM24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM24.Location = new System.Drawing.Point(536, 298);
			this.lblUoM24.Name = "lblUoM24";
			this.lblUoM24.Size = new System.Drawing.Size(32, 20);
			this.lblUoM24.TabIndex = 165;
			this.lblUoM24.Text = "kg";
			// 
			// lbl7
			// 
			this.lbl7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl7.Location = new System.Drawing.Point(8, 320);
			this.lbl7.Name = "lbl7";
			this.lbl7.Size = new System.Drawing.Size(32, 20);
			this.lbl7.TabIndex = 126;
			this.lbl7.Text = "7";
			// 
			// txtTestPoint7
			// 
			this.txtTestPoint7.Location = new System.Drawing.Point(40, 320);
			this.txtTestPoint7.Name = "txtTestPoint7";
			this.txtTestPoint7.Size = new System.Drawing.Size(88, 20);
			this.txtTestPoint7.TabIndex = 28;
			this.txtTestPoint7.Leave += new System.EventHandler(this.CalculateAllowableError);
			// 
			// lblUoM43
			// 
			this.lblUoM43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM43.Location = new System.Drawing.Point(128, 322);
			this.lblUoM43.Name = "lblUoM43";
			this.lblUoM43.Size = new System.Drawing.Size(32, 20);
			this.lblUoM43.TabIndex = 136;
			this.lblUoM43.Text = "kg";
			// 
			// numWtsApp7
			// 
			this.numWtsApp7.DecimalPlaces = 0;
			this.numWtsApp7.Location = new System.Drawing.Point(176, 320);
			this.numWtsApp7.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numWtsApp7.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numWtsApp7.Name = "numWtsApp7";
			this.numWtsApp7.Size = new System.Drawing.Size(88, 20);
			this.numWtsApp7.TabIndex = 29;
			this.numWtsApp7.Enter += new System.EventHandler(this.EnterApplied);
			this.numWtsApp7.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numWtsApp7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM7
			// 
			this.lblUoM7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM7.Location = new System.Drawing.Point(264, 322);
			this.lblUoM7.Name = "lblUoM7";
			this.lblUoM7.Size = new System.Drawing.Size(32, 20);
			this.lblUoM7.TabIndex = 146;
			this.lblUoM7.Text = "kg";
			// 
			// numFound7
			// 
			this.numFound7.DecimalPlaces = 0;
			this.numFound7.Location = new System.Drawing.Point(312, 320);
			this.numFound7.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numFound7.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numFound7.Name = "numFound7";
			this.numFound7.Size = new System.Drawing.Size(88, 20);
			this.numFound7.TabIndex = 30;
			this.numFound7.Enter += new System.EventHandler(this.EnterFound);
			this.numFound7.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numFound7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM16
			// 
			this.lblUoM16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM16.Location = new System.Drawing.Point(400, 322);
			this.lblUoM16.Name = "lblUoM16";
			this.lblUoM16.Size = new System.Drawing.Size(32, 20);
			this.lblUoM16.TabIndex = 156;
			this.lblUoM16.Text = "kg";
			// 
			// txtErrorUoM7
			// 
			this.txtErrorUoM7.Location = new System.Drawing.Point(448, 320);
			this.txtErrorUoM7.Name = "txtErrorUoM7";
			this.txtErrorUoM7.Size = new System.Drawing.Size(88, 20);
			this.txtErrorUoM7.TabIndex = 31;
			this.txtErrorUoM7.Enter += new System.EventHandler(this.SubstitutionRefWt_Enter);
			this.txtErrorUoM7.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// lblUoM25
			// 
			this.lblUoM25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM25.Location = new System.Drawing.Point(536, 322);
			this.lblUoM25.Name = "lblUoM25";
			this.lblUoM25.Size = new System.Drawing.Size(32, 20);
			this.lblUoM25.TabIndex = 166;
			this.lblUoM25.Text = "kg";
			// 
			// lbl8
			// 
			this.lbl8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl8.Location = new System.Drawing.Point(8, 344);
			this.lbl8.Name = "lbl8";
			this.lbl8.Size = new System.Drawing.Size(32, 20);
			this.lbl8.TabIndex = 127;
			this.lbl8.Text = "8";
			// 
			// txtTestPoint8
			// 
			this.txtTestPoint8.Location = new System.Drawing.Point(40, 344);
			this.txtTestPoint8.Name = "txtTestPoint8";
			this.txtTestPoint8.Size = new System.Drawing.Size(88, 20);
			this.txtTestPoint8.TabIndex = 32;
			this.txtTestPoint8.Leave += new System.EventHandler(this.CalculateAllowableError);
			// 
			// lblUoM44
			// 
			this.lblUoM44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM44.Location = new System.Drawing.Point(128, 346);
			this.lblUoM44.Name = "lblUoM44";
			this.lblUoM44.Size = new System.Drawing.Size(32, 20);
			this.lblUoM44.TabIndex = 137;
			this.lblUoM44.Text = "kg";
			// 
			// numWtsApp8
			// 
			this.numWtsApp8.DecimalPlaces = 0;
			this.numWtsApp8.Location = new System.Drawing.Point(176, 344);
			this.numWtsApp8.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numWtsApp8.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numWtsApp8.Name = "numWtsApp8";
			this.numWtsApp8.Size = new System.Drawing.Size(88, 20);
			this.numWtsApp8.TabIndex = 33;
			this.numWtsApp8.Enter += new System.EventHandler(this.EnterApplied);
			this.numWtsApp8.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numWtsApp8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM8
			// 
			this.lblUoM8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM8.Location = new System.Drawing.Point(264, 346);
			this.lblUoM8.Name = "lblUoM8";
			this.lblUoM8.Size = new System.Drawing.Size(32, 20);
			this.lblUoM8.TabIndex = 147;
			this.lblUoM8.Text = "kg";
			// 
			// numFound8
			// 
			this.numFound8.DecimalPlaces = 0;
			this.numFound8.Location = new System.Drawing.Point(312, 344);
			this.numFound8.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numFound8.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.numFound8.Name = "numFound8";
			this.numFound8.Size = new System.Drawing.Size(88, 20);
			this.numFound8.TabIndex = 34;
			this.numFound8.Enter += new System.EventHandler(this.EnterFound);
			this.numFound8.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.numFound8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValKeyDown);
			// 
			// lblUoM17
			// 
			this.lblUoM17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM17.Location = new System.Drawing.Point(400, 346);
			this.lblUoM17.Name = "lblUoM17";
			this.lblUoM17.Size = new System.Drawing.Size(32, 20);
			this.lblUoM17.TabIndex = 157;
			this.lblUoM17.Text = "kg";
			// 
			// txtErrorUoM8
			// 
			this.txtErrorUoM8.Location = new System.Drawing.Point(448, 344);
			this.txtErrorUoM8.Name = "txtErrorUoM8";
			this.txtErrorUoM8.Size = new System.Drawing.Size(88, 20);
			this.txtErrorUoM8.TabIndex = 35;
			this.txtErrorUoM8.Enter += new System.EventHandler(this.SubstitutionRefWt_Enter);
			this.txtErrorUoM8.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// lblUoM26
			// 
			this.lblUoM26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM26.Location = new System.Drawing.Point(536, 346);
			this.lblUoM26.Name = "lblUoM26";
			this.lblUoM26.Size = new System.Drawing.Size(32, 20);
			this.lblUoM26.TabIndex = 167;
			this.lblUoM26.Text = "kg";
			// 
			// lblMaxError
			// 
			this.lblMaxError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblMaxError.Location = new System.Drawing.Point(16, 376);
			this.lblMaxError.Name = "lblMaxError";
			this.lblMaxError.Size = new System.Drawing.Size(120, 20);
			this.lblMaxError.TabIndex = 170;
			this.lblMaxError.Text = "Maximum Error";
			// 
			// txtMaxError
			// 
			this.txtMaxError.Location = new System.Drawing.Point(136, 376);
			this.txtMaxError.Name = "txtMaxError";
			this.txtMaxError.ReadOnly = true;
			this.txtMaxError.Size = new System.Drawing.Size(80, 20);
			this.txtMaxError.TabIndex = 171;
			this.txtMaxError.TabStop = false;
			// 
			// lblUoM35
			// 
			this.lblUoM35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM35.Location = new System.Drawing.Point(216, 378);
			this.lblUoM35.Name = "lblUoM35";
			this.lblUoM35.Size = new System.Drawing.Size(32, 20);
			this.lblUoM35.TabIndex = 172;
			this.lblUoM35.Text = "kg";
			// 
			// lblAllowable
			// 
			this.lblAllowable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAllowable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblAllowable.Location = new System.Drawing.Point(16, 400);
			this.lblAllowable.Name = "lblAllowable";
			this.lblAllowable.Size = new System.Drawing.Size(120, 20);
			this.lblAllowable.TabIndex = 173;
			this.lblAllowable.Text = "Allowable Error";
			// 
			// txtAllowable
			// 
			this.txtAllowable.Location = new System.Drawing.Point(136, 400);
			this.txtAllowable.Name = "txtAllowable";
			this.txtAllowable.Size = new System.Drawing.Size(80, 20);
			this.txtAllowable.TabIndex = 40;
			this.txtAllowable.Leave += new System.EventHandler(this.CheckAllowableError);
			this.txtAllowable.TextChanged += new System.EventHandler(this.txtAllowable_TextChanged);
			// 
			// lblUoM34
			// 
			this.lblUoM34.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM34.Location = new System.Drawing.Point(216, 402);
			this.lblUoM34.Name = "lblUoM34";
			this.lblUoM34.Size = new System.Drawing.Size(32, 20);
			this.lblUoM34.TabIndex = 174;
			this.lblUoM34.Text = "kg";
			// 
			// lblAllowableRounded
			// 
			this.lblAllowableRounded.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAllowableRounded.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblAllowableRounded.Location = new System.Drawing.Point(16, 424);
			this.lblAllowableRounded.Name = "lblAllowableRounded";
			this.lblAllowableRounded.Size = new System.Drawing.Size(120, 20);
			this.lblAllowableRounded.TabIndex = 175;
			this.lblAllowableRounded.Text = "Allowable Rounded";
			// 
			// txtAllowableRounded
			// 
			this.txtAllowableRounded.Location = new System.Drawing.Point(136, 424);
			this.txtAllowableRounded.Name = "txtAllowableRounded";
			this.txtAllowableRounded.ReadOnly = true;
			this.txtAllowableRounded.Size = new System.Drawing.Size(80, 20);
			this.txtAllowableRounded.TabIndex = 176;
			this.txtAllowableRounded.TabStop = false;
			// 
			// lblUoM45
			// 
			this.lblUoM45.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM45.Location = new System.Drawing.Point(216, 426);
			this.lblUoM45.Name = "lblUoM45";
			this.lblUoM45.Size = new System.Drawing.Size(32, 20);
			this.lblUoM45.TabIndex = 177;
			this.lblUoM45.Text = "kg";
			// 
			// lblPass
			// 
			this.lblPass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPass.Location = new System.Drawing.Point(280, 376);
			this.lblPass.Name = "lblPass";
			this.lblPass.Size = new System.Drawing.Size(152, 20);
			this.lblPass.TabIndex = 178;
			this.lblPass.Text = "Within Tolerance";
			// 
			// lblWithin1
			// 
			this.lblWithin1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWithin1.ForeColor = System.Drawing.Color.Green;
			this.lblWithin1.Location = new System.Drawing.Point(432, 376);
			this.lblWithin1.Name = "lblWithin1";
			this.lblWithin1.Size = new System.Drawing.Size(64, 20);
			this.lblWithin1.TabIndex = 179;
			this.lblWithin1.Text = "YES";
			// 
			// pnlHide
			// 
			this.pnlHide.Controls.Add(this.label2);
			this.pnlHide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.pnlHide.Location = new System.Drawing.Point(0, 104);
			this.pnlHide.Name = "pnlHide";
			this.pnlHide.Size = new System.Drawing.Size(792, 376);
			this.pnlHide.TabIndex = 180;
			this.pnlHide.Visible = false;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label2.Location = new System.Drawing.Point(200, 160);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(392, 24);
			this.label2.TabIndex = 0;
			this.label2.Text = "Test is not valid for this range.";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(40, 520);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(740, 13);
			this.pictureBox2.TabIndex = 181;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(64, 538);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(199, 23);
			this.pictureBox3.TabIndex = 182;
			this.pictureBox3.TabStop = false;
			// 
			// lblSave
			// 
			this.lblSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSave.Location = new System.Drawing.Point(280, 488);
			this.lblSave.Name = "lblSave";
			this.lblSave.Size = new System.Drawing.Size(128, 23);
			this.lblSave.TabIndex = 300;
			this.lblSave.Text = "&Save && Close";
			this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSave.Visible = false;
			this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
			// 
			// lblBack
			// 
			this.lblBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBack.Location = new System.Drawing.Point(408, 488);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 301;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// lblCancel
			// 
			this.lblCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCancel.Location = new System.Drawing.Point(536, 488);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 302;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// lblNext
			// 
			this.lblNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblNext.Location = new System.Drawing.Point(664, 488);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 303;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// lblTechnician
			// 
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblTechnician.Location = new System.Drawing.Point(288, 544);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 23);
			this.lblTechnician.TabIndex = 304;
			this.lblTechnician.Text = "Sample Technician";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblVersion.Location = new System.Drawing.Point(504, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(256, 23);
			this.lblVersion.TabIndex = 305;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// CertLinearityInd
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.ControlBox = false;
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblSave);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pnlHide);
			this.Controls.Add(this.lblWithin1);
			this.Controls.Add(this.lblPass);
			this.Controls.Add(this.lblUoM45);
			this.Controls.Add(this.txtAllowableRounded);
			this.Controls.Add(this.lblAllowableRounded);
			this.Controls.Add(this.lblUoM34);
			this.Controls.Add(this.txtAllowable);
			this.Controls.Add(this.lblAllowable);
			this.Controls.Add(this.lblUoM35);
			this.Controls.Add(this.txtMaxError);
			this.Controls.Add(this.lblMaxError);
			this.Controls.Add(this.lblUoM26);
			this.Controls.Add(this.txtErrorUoM8);
			this.Controls.Add(this.lblUoM17);
			this.Controls.Add(this.numFound8);
			this.Controls.Add(this.lblUoM8);
			this.Controls.Add(this.numWtsApp8);
			this.Controls.Add(this.lblUoM44);
			this.Controls.Add(this.txtTestPoint8);
			this.Controls.Add(this.lbl8);
			this.Controls.Add(this.lblUoM25);
			this.Controls.Add(this.txtErrorUoM7);
			this.Controls.Add(this.lblUoM16);
			this.Controls.Add(this.numFound7);
			this.Controls.Add(this.lblUoM7);
			this.Controls.Add(this.numWtsApp7);
			this.Controls.Add(this.lblUoM43);
			this.Controls.Add(this.txtTestPoint7);
			this.Controls.Add(this.lbl7);
			this.Controls.Add(this.lblUoM24);
			this.Controls.Add(this.txtErrorUoM6);
			this.Controls.Add(this.lblUoM15);
			this.Controls.Add(this.numFound6);
			this.Controls.Add(this.lblUoM6);
			this.Controls.Add(this.numWtsApp6);
			this.Controls.Add(this.lblUoM42);
			this.Controls.Add(this.txtTestPoint6);
			this.Controls.Add(this.lbl6);
			this.Controls.Add(this.lblUoM23);
			this.Controls.Add(this.txtErrorUoM5);
			this.Controls.Add(this.lblUoM14);
			this.Controls.Add(this.numFound5);
			this.Controls.Add(this.lblUoM5);
			this.Controls.Add(this.numWtsApp5);
			this.Controls.Add(this.lblUoM41);
			this.Controls.Add(this.txtTestPoint5);
			this.Controls.Add(this.lbl5);
			this.Controls.Add(this.lblUoM22);
			this.Controls.Add(this.txtErrorUoM4);
			this.Controls.Add(this.lblUoM13);
			this.Controls.Add(this.numFound4);
			this.Controls.Add(this.lblUoM4);
			this.Controls.Add(this.numWtsApp4);
			this.Controls.Add(this.lblUoM40);
			this.Controls.Add(this.txtTestPoint4);
			this.Controls.Add(this.lbl4);
			this.Controls.Add(this.lblUoM21);
			this.Controls.Add(this.txtErrorUoM3);
			this.Controls.Add(this.lblUoM12);
			this.Controls.Add(this.numFound3);
			this.Controls.Add(this.lblUoM3);
			this.Controls.Add(this.numWtsApp3);
			this.Controls.Add(this.lblUoM39);
			this.Controls.Add(this.txtTestPoint3);
			this.Controls.Add(this.lbl3);
			this.Controls.Add(this.lblUoM20);
			this.Controls.Add(this.txtErrorUoM2);
			this.Controls.Add(this.lblUoM11);
			this.Controls.Add(this.numFound2);
			this.Controls.Add(this.lblUoM2);
			this.Controls.Add(this.numWtsApp2);
			this.Controls.Add(this.lblUoM38);
			this.Controls.Add(this.txtTestPoint2);
			this.Controls.Add(this.lbl2);
			this.Controls.Add(this.lblUoM19);
			this.Controls.Add(this.txtErrorUoM1);
			this.Controls.Add(this.lblUoM10);
			this.Controls.Add(this.numFound1);
			this.Controls.Add(this.lblUoM1);
			this.Controls.Add(this.numWtsApp1);
			this.Controls.Add(this.lblUoM37);
			this.Controls.Add(this.txtTestPoint1);
			this.Controls.Add(this.lbl1);
			this.Controls.Add(this.lblDeviation);
			this.Controls.Add(this.lblFound);
			this.Controls.Add(this.lblReference);
			this.Controls.Add(this.lblTestPoint);
			this.Controls.Add(this.chkTestNA);
			this.Controls.Add(this.grpTestMethod);
			this.Controls.Add(this.lblTestType);
			this.Controls.Add(this.txtPoints);
			this.Controls.Add(this.lblPoints);
			this.Controls.Add(this.lblUoM36);
			this.Controls.Add(this.txtTestWeight);
			this.Controls.Add(this.lblTestWeight);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblAsFound);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.lblResolution);
			this.Controls.Add(this.lblCapacity);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.label55);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CertLinearityInd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertLinearityInd_Closing);
			this.Load += new System.EventHandler(this.CertLinearityInd_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
			this.grpTestMethod.ResumeLayout(false);
			this.pnlHide.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWtsApp8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
