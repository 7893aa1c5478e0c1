/*
 * Runs the PreTest step of a certificate as a form that the caller shows and then reads through
 * its DialogResult. On the first Load it fills the header, works out whether CMV applies through
 * DetermineCMV, and restores entries either from the saved certificate (Edit status) or from the
 * working device. Enter, Leave and KeyDown handlers reformat readings, clamp the test weight and
 * recompute the CMV box through SetCMV. Next checks input with DataIsValid, then writes the device
 * through UpdateDevice and the certificate through UpdateReport. Save runs PerformEdits before
 * UpdateReport so that edits are logged against the old certificate values, and _cancelled tells
 * the Closing handler that a button closed the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using DSMInterface;

namespace Core
{
	/// <summary>
	/// Summary description for CertUKPreTest.
	/// </summary>
	public class CertUKPreTest : System.Windows.Forms.Form
	{
		#region INITIALIZE VARIABLES
		/// <summary>
		/// This is captured once when the form is built. It supplies the decimal separator used to
		/// split the model resolution, and the provider for several parses and formats of the
		/// readings.
		/// </summary>
		System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
		/// <summary>
		/// This is replaced with the shared working device on every Load. UpdateDevice writes the
		/// screen's choices onto it and saves it with AddUpdate.
		/// </summary>
		private DataAccess.Device _workingDevice = new DataAccess.Device();
		/// <summary>
		/// This is set once on the first Load to a standard numeric format string, "F" followed by
		/// the number of decimals in ModelResolution1.
		/// </summary>
		private string _precision = "";
        /// <summary>
        /// This is set by DetermineCMV only when CMV applies.
        /// </summary>
        private string _CMVWeightSet = "";
        /// <summary>
        /// This holds the five unit-of-measure labels, so Load can set all their texts in one loop.
        /// </summary>
        private Label[] caUnit = new Label[5];
		/// <summary>
		/// This is cleared on the first Load, so the one-time setup and restore is skipped when the
		/// same form instance is shown again.
		/// </summary>
		private bool _firstLoad = true;
		/// <summary>
		/// This holds the result of DetermineCMV. It decides whether the CMV column is shown,
		/// whether SetCMV runs, and what UpdateReport writes to udf_string_3. It also decides how
		/// the displayed weight is prefilled.
		/// </summary>
		private bool _CMV;
		private System.ComponentModel.Container components = null;
		private PictureBox pictureBox3;
		private Label lblMetcal2;
		private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblPreTest;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblCancel;
        private GroupBox grpPreTest;
        private RadioButton rdoPreTestYes;
        private RadioButton rdoPreTestNo;

        private TextBox txtTestWeight;
        private TextBox txtDisplayedWeight;
        private Label lblDivider;
        private GroupBox grpTareWeight;
        private RadioButton rdoTareCheckNo;
        private RadioButton rdoTareCheckYes;
        private TextBox txtDeviation;
        private TextBox txtTareWeight;
        private Label lblDeviation;
        private Label lblTareWeight;

        private Label lblTestWeight;
        private Label lblDisplayedWeight;
        private TextBox txtCMVTestWeight;
        private Label label1;
        private Label label2;
		/// <summary>
		/// This is true once the form leaves through Next, Back, Save or Cancel.
		/// </summary>
		private bool _cancelled = false;
		private Label lblUoM3;
		private Label lblUoM4;
		private Label lblUoM2;
		private Label lblUoM1;
		private Label lblUoM5;
        private Label lblSource;
		/// <summary>
		/// This is stamped on the first Load. UpdateReport subtracts it from the current time to
		/// get how long the PreTest task took.
		/// </summary>
		private DateTime _serviceTaskStart;
		/// <summary>
		/// A value of -1 means no PreTest service task has been added yet.
		/// </summary>
		private int _serviceTaskIndex = -1;
		/// <summary>
		/// This is set by lblBack_Click together with SetBack(true).
		/// </summary>
		private bool _back = false;
        private GroupBox grpToleranceType;
        private RadioButton rdoInService;
        private RadioButton rdoApproved;
        private Label lblDividerTop;
        private Label lblBack;
        private Label lblSave;
        private CheckBox chkDefinitive;
        private GroupBox grpProcedure;
        private RadioButton rdoPostAdjustment;
        private RadioButton rdoAsFound;
        private GroupBox grpDivision;
        private RadioButton rdoLab;
        private RadioButton rdoIndustrial;
        private TextBox txtApproval;
        private Label lblApproval;
        /// <summary>
        /// This holds the test weight as it was on Enter, so Leave can skip work when nothing
        /// changed.
        /// </summary>
        private string _oldTestWeight = "";
		#endregion

		/// <summary>
		/// This only builds the controls. State that depends on the certificate and the device is
		/// filled in later by CertPreTest_Load.
		/// </summary>
		public CertUKPreTest()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertUKPreTest));
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblMetcal2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.lblPreTest = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.grpPreTest = new System.Windows.Forms.GroupBox();
            this.rdoPreTestNo = new System.Windows.Forms.RadioButton();
            this.rdoPreTestYes = new System.Windows.Forms.RadioButton();
            this.lblTestWeight = new System.Windows.Forms.Label();
            this.txtTestWeight = new System.Windows.Forms.TextBox();
            this.txtDisplayedWeight = new System.Windows.Forms.TextBox();
            this.lblDisplayedWeight = new System.Windows.Forms.Label();
            this.lblDivider = new System.Windows.Forms.Label();
            this.grpTareWeight = new System.Windows.Forms.GroupBox();
            this.rdoTareCheckNo = new System.Windows.Forms.RadioButton();
            this.rdoTareCheckYes = new System.Windows.Forms.RadioButton();
            this.lblDeviation = new System.Windows.Forms.Label();
            this.txtDeviation = new System.Windows.Forms.TextBox();
            this.txtTareWeight = new System.Windows.Forms.TextBox();
            this.lblTareWeight = new System.Windows.Forms.Label();
            this.txtCMVTestWeight = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblUoM3 = new System.Windows.Forms.Label();
            this.lblUoM4 = new System.Windows.Forms.Label();
            this.lblUoM2 = new System.Windows.Forms.Label();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.lblUoM5 = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.grpToleranceType = new System.Windows.Forms.GroupBox();
            this.rdoInService = new System.Windows.Forms.RadioButton();
            this.rdoApproved = new System.Windows.Forms.RadioButton();
            this.lblDividerTop = new System.Windows.Forms.Label();
            this.chkDefinitive = new System.Windows.Forms.CheckBox();
            this.grpProcedure = new System.Windows.Forms.GroupBox();
            this.rdoPostAdjustment = new System.Windows.Forms.RadioButton();
            this.rdoAsFound = new System.Windows.Forms.RadioButton();
            this.grpDivision = new System.Windows.Forms.GroupBox();
            this.rdoLab = new System.Windows.Forms.RadioButton();
            this.rdoIndustrial = new System.Windows.Forms.RadioButton();
            this.txtApproval = new System.Windows.Forms.TextBox();
            this.lblApproval = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpPreTest.SuspendLayout();
            this.grpTareWeight.SuspendLayout();
            this.grpToleranceType.SuspendLayout();
            this.grpProcedure.SuspendLayout();
            this.grpDivision.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 177;
            this.pictureBox3.TabStop = false;
            // 
            // lblMetcal2
            // 
            this.lblMetcal2.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetcal2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMetcal2.Location = new System.Drawing.Point(48, 456);
            this.lblMetcal2.Name = "lblMetcal2";
            this.lblMetcal2.Size = new System.Drawing.Size(272, 56);
            this.lblMetcal2.TabIndex = 178;
            this.lblMetcal2.Text = "ObdaNex";
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.TabIndex = 179;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 180;
            this.lblTechnician.Text = "Pat Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 561;
            // 
            //lblCert
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(528, 23);
            this.lblCertificate.TabIndex = 562;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // lblPreTest
            // 
            this.lblPreTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPreTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreTest.ForeColor = System.Drawing.Color.Lime;
            this.lblPreTest.Location = new System.Drawing.Point(520, 8);
            this.lblPreTest.Name = "lblPreTest";
            this.lblPreTest.Size = new System.Drawing.Size(264, 23);
            this.lblPreTest.TabIndex = 563;
            this.lblPreTest.Text = "PreTest";
            this.lblPreTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            //lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 564;
            this.lblSerial.Text = "Serial #:";
            // 
            //lblCapacity
            // 
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCapacity.Location = new System.Drawing.Point(16, 64);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 565;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblModel
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(344, 24);
            this.lblModelName.TabIndex = 566;
            this.lblModelName.Text = "Model:";
            // 
            //lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblResolution.Location = new System.Drawing.Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(288, 24);
            this.lblResolution.TabIndex = 567;
            this.lblResolution.Text = "Resolution:";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 568;
            this.pictureBox2.TabStop = false;
            // 
            //lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 570;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            //lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 571;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // grpPreTest
            // 
            this.grpPreTest.Controls.Add(this.rdoPreTestNo);
            this.grpPreTest.Controls.Add(this.rdoPreTestYes);
            this.grpPreTest.Location = new System.Drawing.Point(200, 216);
            this.grpPreTest.Name = "grpPreTest";
            this.grpPreTest.Size = new System.Drawing.Size(144, 72);
            this.grpPreTest.TabIndex = 572;
            this.grpPreTest.TabStop = false;
            this.grpPreTest.Text = "Pre-Test Applicable?";
            // 
            //rdoPreTestNo
            // 
            this.rdoPreTestNo.Location = new System.Drawing.Point(8, 40);
            this.rdoPreTestNo.Name = "rdoPreTestNo";
            this.rdoPreTestNo.Size = new System.Drawing.Size(104, 24);
            this.rdoPreTestNo.TabIndex = 1;
            this.rdoPreTestNo.Text = "No";
            this.rdoPreTestNo.CheckedChanged += new System.EventHandler(this.rdoPreTestNo_CheckedChanged);
            // 
            //rdoPreTestYes
            // 
            this.rdoPreTestYes.Checked = true;
            this.rdoPreTestYes.Location = new System.Drawing.Point(8, 16);
            this.rdoPreTestYes.Name = "rdoPreTestYes";
            this.rdoPreTestYes.Size = new System.Drawing.Size(104, 24);
            this.rdoPreTestYes.TabIndex = 0;
            this.rdoPreTestYes.TabStop = true;
            this.rdoPreTestYes.Text = "Yes";
            this.rdoPreTestYes.CheckedChanged += new System.EventHandler(this.rdoPreTestYes_CheckedChanged);
            // 
            //lblTestWeight
            // 
            this.lblTestWeight.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestWeight.Location = new System.Drawing.Point(360, 224);
            this.lblTestWeight.Name = "lblTestWeight";
            this.lblTestWeight.Size = new System.Drawing.Size(120, 23);
            this.lblTestWeight.TabIndex = 573;
            this.lblTestWeight.Text = "Test Weight";
            this.lblTestWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            //txtTestWeight
            // 
            this.txtTestWeight.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTestWeight.Location = new System.Drawing.Point(488, 224);
            this.txtTestWeight.Name = "txtTestWeight";
            this.txtTestWeight.Size = new System.Drawing.Size(100, 26);
            this.txtTestWeight.TabIndex = 574;
            this.txtTestWeight.Enter += new System.EventHandler(this.txtTestWeight_Enter);
            this.txtTestWeight.Leave += new System.EventHandler(this.txtTestWeight_Leave);
            // 
            //txtDisplayedWeight
            // 
            this.txtDisplayedWeight.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplayedWeight.Location = new System.Drawing.Point(488, 256);
            this.txtDisplayedWeight.Name = "txtDisplayedWeight";
            this.txtDisplayedWeight.Size = new System.Drawing.Size(100, 26);
            this.txtDisplayedWeight.TabIndex = 575;
            this.txtDisplayedWeight.Enter += new System.EventHandler(this.txtDisplayedWeight_Enter);
            this.txtDisplayedWeight.Leave += new System.EventHandler(this.UpdateDPrecision);
            this.txtDisplayedWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // lblDisplayedWeight
            // 
            this.lblDisplayedWeight.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplayedWeight.Location = new System.Drawing.Point(360, 256);
            this.lblDisplayedWeight.Name = "lblDisplayedWeight";
            this.lblDisplayedWeight.Size = new System.Drawing.Size(120, 23);
            this.lblDisplayedWeight.TabIndex = 576;
            this.lblDisplayedWeight.Text = "Displayed Wt";
            this.lblDisplayedWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDivider
            // 
            this.lblDivider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblDivider.Location = new System.Drawing.Point(0, 320);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(800, 2);
            this.lblDivider.TabIndex = 577;
            // 
            //grpTareWeight
            // 
            this.grpTareWeight.Controls.Add(this.rdoTareCheckNo);
            this.grpTareWeight.Controls.Add(this.rdoTareCheckYes);
            this.grpTareWeight.Location = new System.Drawing.Point(200, 344);
            this.grpTareWeight.Name = "grpTareWeight";
            this.grpTareWeight.Size = new System.Drawing.Size(144, 72);
            this.grpTareWeight.TabIndex = 578;
            this.grpTareWeight.TabStop = false;
            this.grpTareWeight.Text = "Tare Check Applicable?";
            // 
            //rdoTareCheckNo
            // 
            this.rdoTareCheckNo.Checked = true;
            this.rdoTareCheckNo.Location = new System.Drawing.Point(8, 40);
            this.rdoTareCheckNo.Name = "rdoTareCheckNo";
            this.rdoTareCheckNo.Size = new System.Drawing.Size(104, 24);
            this.rdoTareCheckNo.TabIndex = 1;
            this.rdoTareCheckNo.TabStop = true;
            this.rdoTareCheckNo.Text = "No";
            this.rdoTareCheckNo.CheckedChanged += new System.EventHandler(this.rdoTareCheckNo_CheckedChanged);
            // 
            //rdoTareCheckYes
            // 
            this.rdoTareCheckYes.Location = new System.Drawing.Point(8, 16);
            this.rdoTareCheckYes.Name = "rdoTareCheckYes";
            this.rdoTareCheckYes.Size = new System.Drawing.Size(104, 24);
            this.rdoTareCheckYes.TabIndex = 0;
            this.rdoTareCheckYes.Text = "Yes";
            this.rdoTareCheckYes.CheckedChanged += new System.EventHandler(this.rdoTareCheckYes_CheckedChanged);
            // 
            // lblDeviation
            // 
            this.lblDeviation.Enabled = false;
            this.lblDeviation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviation.Location = new System.Drawing.Point(360, 384);
            this.lblDeviation.Name = "lblDeviation";
            this.lblDeviation.Size = new System.Drawing.Size(120, 23);
            this.lblDeviation.TabIndex = 582;
            this.lblDeviation.Text = "Deviation";
            this.lblDeviation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            //txtDeviation
            // 
            this.txtDeviation.Enabled = false;
            this.txtDeviation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviation.Location = new System.Drawing.Point(488, 384);
            this.txtDeviation.Name = "txtDeviation";
            this.txtDeviation.Size = new System.Drawing.Size(100, 26);
            this.txtDeviation.TabIndex = 581;
            this.txtDeviation.Enter += new System.EventHandler(this.txtDeviation_Enter);
            this.txtDeviation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            //txtTareWeight
            // 
            this.txtTareWeight.Enabled = false;
            this.txtTareWeight.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTareWeight.Location = new System.Drawing.Point(488, 352);
            this.txtTareWeight.Name = "txtTareWeight";
            this.txtTareWeight.Size = new System.Drawing.Size(100, 26);
            this.txtTareWeight.TabIndex = 580;
            this.txtTareWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // lblTareWeight
            // 
            this.lblTareWeight.Enabled = false;
            this.lblTareWeight.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTareWeight.Location = new System.Drawing.Point(360, 352);
            this.lblTareWeight.Name = "lblTareWeight";
            this.lblTareWeight.Size = new System.Drawing.Size(120, 23);
            this.lblTareWeight.TabIndex = 579;
            this.lblTareWeight.Text = "Tare Weight";
            this.lblTareWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            //txtCMVTestWeight
            // 
            this.txtCMVTestWeight.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCMVTestWeight.Location = new System.Drawing.Point(624, 224);
            this.txtCMVTestWeight.Name = "txtCMVTestWeight";
            this.txtCMVTestWeight.ReadOnly = true;
            this.txtCMVTestWeight.Size = new System.Drawing.Size(100, 26);
            this.txtCMVTestWeight.TabIndex = 583;
            this.txtCMVTestWeight.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(624, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 23);
            this.label1.TabIndex = 585;
            this.label1.Text = "CMV";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(488, 200);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 23);
            this.label2.TabIndex = 586;
            this.label2.Text = "Readings";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUoM3
            // 
            this.lblUoM3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM3.Location = new System.Drawing.Point(592, 352);
            this.lblUoM3.Name = "lblUoM3";
            this.lblUoM3.Size = new System.Drawing.Size(32, 24);
            this.lblUoM3.TabIndex = 592;
            this.lblUoM3.Text = "kg";
            // 
            // lblUoM4
            // 
            this.lblUoM4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM4.Location = new System.Drawing.Point(592, 384);
            this.lblUoM4.Name = "lblUoM4";
            this.lblUoM4.Size = new System.Drawing.Size(32, 24);
            this.lblUoM4.TabIndex = 593;
            this.lblUoM4.Text = "kg";
            // 
            // lblUoM2
            // 
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM2.Location = new System.Drawing.Point(592, 256);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(32, 24);
            this.lblUoM2.TabIndex = 595;
            this.lblUoM2.Text = "kg";
            // 
            // lblUoM1
            // 
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM1.Location = new System.Drawing.Point(592, 224);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(32, 24);
            this.lblUoM1.TabIndex = 594;
            this.lblUoM1.Text = "kg";
            // 
            // lblUoM5
            // 
            this.lblUoM5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM5.Location = new System.Drawing.Point(728, 224);
            this.lblUoM5.Name = "lblUoM5";
            this.lblUoM5.Size = new System.Drawing.Size(32, 24);
            this.lblUoM5.TabIndex = 596;
            this.lblUoM5.Text = "kg";
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(524, 48);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(260, 23);
            this.lblSource.TabIndex = 608;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grpToleranceType
            // 
            this.grpToleranceType.Controls.Add(this.rdoInService);
            this.grpToleranceType.Controls.Add(this.rdoApproved);
            this.grpToleranceType.Location = new System.Drawing.Point(624, 112);
            this.grpToleranceType.Name = "grpToleranceType";
            this.grpToleranceType.Size = new System.Drawing.Size(144, 72);
            this.grpToleranceType.TabIndex = 10;
            this.grpToleranceType.TabStop = false;
            this.grpToleranceType.Text = "Tolerance Type";
            this.grpToleranceType.Visible = false;
            // 
            //rdoInService
            // 
            this.rdoInService.Location = new System.Drawing.Point(8, 40);
            this.rdoInService.Name = "rdoInService";
            this.rdoInService.Size = new System.Drawing.Size(104, 24);
            this.rdoInService.TabIndex = 1;
            this.rdoInService.Text = "In Service";
            // 
            //rdoApproved
            // 
            this.rdoApproved.Checked = true;
            this.rdoApproved.Location = new System.Drawing.Point(8, 16);
            this.rdoApproved.Name = "rdoApproved";
            this.rdoApproved.Size = new System.Drawing.Size(104, 24);
            this.rdoApproved.TabIndex = 0;
            this.rdoApproved.TabStop = true;
            this.rdoApproved.Text = "Approved";
            // 
            // lblDividerTop
            // 
            this.lblDividerTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblDividerTop.Location = new System.Drawing.Point(0, 192);
            this.lblDividerTop.Name = "lblDividerTop";
            this.lblDividerTop.Size = new System.Drawing.Size(800, 2);
            this.lblDividerTop.TabIndex = 610;
            this.lblDividerTop.Visible = false;
            // 
            // chkDefinitive
            // 
            this.chkDefinitive.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefinitive.Location = new System.Drawing.Point(496, 136);
            this.chkDefinitive.Name = "chkDefinitive";
            this.chkDefinitive.Size = new System.Drawing.Size(104, 24);
            this.chkDefinitive.TabIndex = 5;
            this.chkDefinitive.Text = "Definitive";
            // 
            // grpProcedure
            // 
            this.grpProcedure.Controls.Add(this.rdoPostAdjustment);
            this.grpProcedure.Controls.Add(this.rdoAsFound);
            this.grpProcedure.Location = new System.Drawing.Point(352, 112);
            this.grpProcedure.Name = "grpProcedure";
            this.grpProcedure.Size = new System.Drawing.Size(136, 72);
            this.grpProcedure.TabIndex = 3;
            this.grpProcedure.TabStop = false;
            this.grpProcedure.Text = "Procedure";
            // 
            // rdoPostAdjustment
            // 
            this.rdoPostAdjustment.Location = new System.Drawing.Point(8, 40);
            this.rdoPostAdjustment.Name = "rdoPostAdjustment";
            this.rdoPostAdjustment.Size = new System.Drawing.Size(120, 24);
            this.rdoPostAdjustment.TabIndex = 1;
            this.rdoPostAdjustment.Text = "Post Adjustment";
            // 
            // rdoAsFound
            // 
            this.rdoAsFound.Checked = true;
            this.rdoAsFound.Location = new System.Drawing.Point(8, 16);
            this.rdoAsFound.Name = "rdoAsFound";
            this.rdoAsFound.Size = new System.Drawing.Size(120, 24);
            this.rdoAsFound.TabIndex = 0;
            this.rdoAsFound.TabStop = true;
            this.rdoAsFound.Text = "As Found";
            // 
            // grpDivision
            // 
            this.grpDivision.Controls.Add(this.rdoLab);
            this.grpDivision.Controls.Add(this.rdoIndustrial);
            this.grpDivision.Location = new System.Drawing.Point(200, 112);
            this.grpDivision.Name = "grpDivision";
            this.grpDivision.Size = new System.Drawing.Size(144, 72);
            this.grpDivision.TabIndex = 2;
            this.grpDivision.TabStop = false;
            this.grpDivision.Text = "Division";
            // 
            // rdoLab
            // 
            this.rdoLab.Location = new System.Drawing.Point(8, 40);
            this.rdoLab.Name = "rdoLab";
            this.rdoLab.Size = new System.Drawing.Size(120, 24);
            this.rdoLab.TabIndex = 1;
            this.rdoLab.Text = "Lab";
            // 
            // rdoIndustrial
            // 
            this.rdoIndustrial.Location = new System.Drawing.Point(8, 16);
            this.rdoIndustrial.Name = "rdoIndustrial";
            this.rdoIndustrial.Size = new System.Drawing.Size(120, 24);
            this.rdoIndustrial.TabIndex = 0;
            this.rdoIndustrial.TabStop = true;
            this.rdoIndustrial.Text = "Industrial";
            // 
            // txtApproval
            // 
            this.txtApproval.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApproval.Location = new System.Drawing.Point(32, 144);
            this.txtApproval.Name = "txtApproval";
            this.txtApproval.Size = new System.Drawing.Size(136, 26);
            this.txtApproval.TabIndex = 0;
            // 
            // lblApproval
            // 
            this.lblApproval.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApproval.Location = new System.Drawing.Point(32, 120);
            this.lblApproval.Name = "lblApproval";
            this.lblApproval.Size = new System.Drawing.Size(136, 23);
            this.lblApproval.TabIndex = 0;
            this.lblApproval.Text = "Approval";
            // 
            //lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 653;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            //lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(276, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 654;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // PreTest
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.txtApproval);
            this.Controls.Add(this.lblApproval);
            this.Controls.Add(this.grpDivision);
            this.Controls.Add(this.grpProcedure);
            this.Controls.Add(this.chkDefinitive);
            this.Controls.Add(this.lblDividerTop);
            this.Controls.Add(this.grpToleranceType);
            this.Controls.Add(this.lblUoM5);
            this.Controls.Add(this.lblUoM2);
            this.Controls.Add(this.lblUoM1);
            this.Controls.Add(this.lblUoM4);
            this.Controls.Add(this.lblUoM3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCMVTestWeight);
            this.Controls.Add(this.txtDeviation);
            this.Controls.Add(this.txtTareWeight);
            this.Controls.Add(this.txtDisplayedWeight);
            this.Controls.Add(this.txtTestWeight);
            this.Controls.Add(this.lblDeviation);
            this.Controls.Add(this.lblTareWeight);
            this.Controls.Add(this.grpTareWeight);
            this.Controls.Add(this.lblDivider);
            this.Controls.Add(this.lblDisplayedWeight);
            this.Controls.Add(this.lblTestWeight);
            this.Controls.Add(this.grpPreTest);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblPreTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblMetcal2);
            this.Controls.Add(this.pictureBox3);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CertUKPreTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertPreTest_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertPreTest_KeyDown);
            this.Load += new System.EventHandler(this.CertPreTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpPreTest.ResumeLayout(false);
            this.grpTareWeight.ResumeLayout(false);
            this.grpToleranceType.ResumeLayout(false);
            this.grpProcedure.ResumeLayout(false);
            this.grpDivision.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The form is placed at the shared screen position, the same one that Cancel and Save
		/// store through UpdateScreenPosition. A technician who moves a screen therefore finds the
		/// next one in the same place.
		/// </summary>
		private void CertPreTest_Load(object sender, System.EventArgs e)
        {
            this.Top = DataAccess.Utilities.top;
            this.Left = DataAccess.Utilities.left;
            // This is reset on every show, so closing through the window frame after a re-show
            // asks for confirmation again.
            _cancelled = false;
            LoadHeader();
			_workingDevice = DataAccess.Utilities._workingDevice;
			// Position, header and working device are refreshed on every Load. Everything below
			// runs only once, so a form shown again keeps the technician's entries.
			if(_firstLoad ==false)
			{
				return;
			}
			else
			{
				_firstLoad = false;
				// The start time is only taken on the first Load. Time spent on later shows of the
				// same instance therefore still counts from the first one.
				_serviceTaskStart = DateTime.Now;
				caUnit[0] = lblUoM1;
				caUnit[1] = lblUoM2;
				caUnit[2] = lblUoM3;
				caUnit[3] = lblUoM4;
				caUnit[4] = lblUoM5;



				// Save & Close is offered only when an existing certificate is being edited. The
				// Alt+S shortcut checks this same visibility.
				if (DataAccess.Utilities.GetStatus() == "Edit")
					lblSave.Visible = true;

                //Only display grpToleranceType for MT Models
                if (DataAccess.Utilities.GetSourceOfSpecs() == "PelnoTro")
                {
                    // The tolerance-type choice and its divider appear only when the source of
                    // specs matches this value. lblNext_Click writes a tolerance type only while
                    // the group is visible.
                    grpToleranceType.Visible = true;
                    lblDividerTop.Visible = true;
                }

				// The resolution is split on the current culture's decimal separator. For example,
				// "0.01" gives "F2" and "5" gives "F0".
				string[] tmpResolution = DataAccess.Utilities.cr.ModelResolution1.Split(ci.NumberFormat.NumberDecimalSeparator.ToCharArray());
				// A resolution with no decimal separator, such as "5" or "10", falls through to
				// the else branch.
				if(tmpResolution.Length > 1)
				{
					_precision =  "F" + Convert.ToString(tmpResolution[1].Length,ci);
				}
				else
				{
					_precision = "F0";
				}
                // DetermineCMV has to run before the restore steps below. Those call
                // txtTestWeight_Leave, which uses _CMV and the _CMVWeightSet that DetermineCMV
                // fills.
                _CMV = DetermineCMV();
				
				// caUnit[0..4] maps to lblUoM1..lblUoM5, and all five show the current unit of
				// measure.
				for(int i = 0; i<caUnit.Length;i++)
				{
					caUnit[i].Text = DataAccess.Utilities.GetUoM();
				}

                // When CMV does not apply, the CMV box, its heading and its unit label are hidden.
                // The Readings column then stands alone.
                if (!_CMV)
                {
                    txtCMVTestWeight.Visible = false;
                    label1.Visible = false;
                    lblUoM5.Visible = false;
                }
                else
                {
                    // CMV can apply without an E2 set in the list. DetermineCMV then falls back to
                    // GetE2WeightSetName, and the user is warned here.
                    bool hasE2WeightSet = false;
                    // This repeats the E2 scan from DetermineCMV, only to decide whether to warn.
                    // The CMV lookup still goes ahead with the name from GetE2WeightSetName.
                    for (int i = 0; i < DataAccess.Utilities.cr.WeightSetArray.Length; i++)
                    {
                        if (DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML == "E2")
                        {
                            hasE2WeightSet = true;
                            break;
                        }
                    }
                    if (!hasE2WeightSet)
                    {
                        MessageBox.Show("An E2 weight set for this calibration has not been selected. This model meets the criteria for an E2 weight set.");
                    }
                }

				// The device's udf_bit_1 keeps the last tolerance choice, true for Approved and
				// false for In Service. UpdateDevice writes it back on Next.
				if(_workingDevice.udf_bit_1 == true)
                {
				    rdoApproved.Checked = true;
				}
                else
                {
                    rdoInService.Checked = true;
                }

                // The division is only restored from udf_bit_2 when the device already has a
                // stored test weight. Otherwise neither Lab nor Industrial is checked at this
                // point.
                if(_workingDevice.udf_string_2 != "")
				{
                    // udf_bit_2 true means Lab and false means Industrial. It mirrors what
                    // UpdateDevice stores from rdoLab.
                    if (_workingDevice.udf_bit_2 == true)
                    {
                        rdoLab.Checked = true;
                    }
                    else
                    {
                        rdoIndustrial.Checked = true;
                    }
                }

                // GetEccentricity may return null. The check below tests for null before it reads
                // RefWt.
                DataAccess.Eccentricity _ecc;

                // When a comparable model is set, eccentricity data comes from the working model
                // instead of the device.
                if (String.IsNullOrEmpty(DataAccess.Utilities.cr.DeviceMTComparableModel))
                {
                    _ecc = DataAccess.Eccentricity.GetEccentricity(DataAccess.Utilities._workingDevice);
                }
                else
                {
                    _ecc = DataAccess.Eccentricity.GetEccentricity(DataAccess.Utilities._workingModel);
                }
                // This defaults to Lab only when nothing is checked and the eccentricity record
                // has a positive reference weight. If neither is checked, DataIsValid forces a
                // choice.
                if (!rdoLab.Checked && !rdoIndustrial.Checked && _ecc != null && _ecc.RefWt > 0)
                {
                    rdoLab.Checked = true;
                }


				// Values restored from the saved certificate override the device-derived choices
				// above, including the division read from udf_string_1.
				if(DataAccess.Utilities.GetStatus() == "Edit")
                {
					// AsLeftTest true is shown as Post Adjustment and false as As Found. This
					// matches the pair of flags that UpdateReport writes.
					if (DataAccess.Utilities.cr.AsLeftTest == true)
					{
						rdoPostAdjustment.Checked = true;
					}
					else
					{
						rdoAsFound.Checked = true;
					}
					// The approval text is stored in and read back from CurrentTemperature.
					// UpdateReport writes it to the same field.
					txtApproval.Text = DataAccess.Utilities.cr.CurrentTemperature;
                    // Any other stored value leaves the division chosen from the device above.
                    if (DataAccess.Utilities.cr.udf_string_1 == "LAB")
                    {
                        rdoLab.Checked = true;
                    }
                    else if (DataAccess.Utilities.cr.udf_string_1 == "IND")
                    {
                        rdoIndustrial.Checked = true;
                    }
                    chkDefinitive.Checked = DataAccess.Utilities.cr.Definitive;

					// "N/A" is the value UpdateReport writes when the pre-test is not applicable.
					if(DataAccess.Utilities.cr.PTTestWeight != "N/A")
					{
						rdoPreTestYes.Checked = true;
						if(DataAccess.Utilities.cr.udf_string_3 != "")
						{
							// In Edit mode udf_string_3 holds the stored CMV, and it takes
							// priority over PTTestWeight. Only the part before the first space is
							// kept, so "10.000 kg" becomes "10.000".
							txtTestWeight.Text = DataAccess.Utilities.cr.udf_string_3.Split(' ')[0];
							// This recomputes the CMV for the restored test weight. _oldTestWeight
							// is still empty here, so the handler does not return early unless the
							// text is empty.
							txtTestWeight_Leave(new object(),new System.EventArgs());
						}
							else
							{
								txtTestWeight.Text = DataAccess.Utilities.cr.PTTestWeight.Split(' ')[0];
							}

					// This runs after txtTestWeight_Leave, so the saved displayed weight replaces
					// the one the Leave handler derives from the CMV.
					txtDisplayedWeight.Text = DataAccess.Utilities.cr.PTDisplayedWeight.Split(' ')[0];
						}
					else
						rdoPreTestNo.Checked = true;

					// Checking Yes fires rdoTareCheckYes_CheckedChanged. That enables the tare
					// weight and deviation boxes, which start disabled in the designer.
					if(DataAccess.Utilities.cr.TWTareWeight != "N/A")
					{
						rdoTareCheckYes.Checked = true;
						// Only the part before the first space is kept, so a stored "2.000 kg"
						// becomes "2.000".
						txtTareWeight.Text = DataAccess.Utilities.cr.TWTareWeight.Split(' ')[0];
						txtDeviation.Text = DataAccess.Utilities.cr.TWDeviation.Split(' ')[0];
					}
					else
						rdoTareCheckNo.Checked = true;
                        

                }
				else
				{
					// For a new certificate, the test weight is carried over from the device and
					// converted from the previous unit into the unit now shown.
					if (DataAccess.Utilities.IsNumeric(_workingDevice.udf_string_2) == true)
						txtTestWeight.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(_workingDevice.udf_string_2),DataAccess.Utilities.PreviousUoM,lblUoM1.Text));
					// The Leave handler is run by hand to clamp the carried-over weight to the
					// maximum capacity and to compute the CMV. _oldTestWeight is still empty at
					// this point, so any non-empty text gets past its early return.
					if(txtTestWeight.Text != "")
					{
						txtTestWeight_Leave(new object(),new System.EventArgs());
					}
					// For a new certificate the approval text comes from the device, where
					// UpdateDevice stores txtApproval on each Next.
					txtApproval.Text = _workingDevice.udf_string_3;
						
                    
				}
			}
		}

		/// <summary>
		/// SetCMV uses this to compare how many decimals the lookup result has against the finest
		/// resolution. It splits on '.' regardless of the culture.
		/// </summary>
		private int GetPrecision(string value)
		{
			int precision = 0;
			// This splits on '.' only. For example, "0.0050" gives 4 and "5" gives 0.
			string[] sResolution = value.Split('.');	
			if(sResolution.Length > 1)
			{
				precision = sResolution[1].Length;	
			}
			return precision;
		}

		/// <summary>
		/// Converts the entered weight to grams, asks for the weights of _CMVWeightSet that make it
		/// up, and writes their looked-up value in the displayed unit into txtCMVTestWeight.
		/// txtTestWeight_Leave calls it, and so does the Leave overload of UpdateDPrecision when
		/// the sender is the test weight box.
		/// </summary>
		private void SetCMV(TextBox txt)
		{
            try
            {
                // A zero weight is shown as zero and skips the weight lookup. Empty or non-numeric
                // text throws FormatException, which leaves the previous CMV text in place.
                if (Convert.ToDouble(txt.Text) == 0)
                {
                    txtCMVTestWeight.Text = Convert.ToDouble(txt.Text).ToString(Calculations.GetPrecisionD(Convert.ToDouble(txt.Text)));
                    return;
                }
            }
            catch (FormatException)
            {
                return;
            }
			// This unit feeds only the conversion to grams. The lookup below uses lblUoM1.Text,
			// which Load set from the same GetUoM call.
			string _uom = DataAccess.Utilities.GetUoM();

            // The weights used to build the entered value are looked up in grams. Their
            // conventional mass is then returned in the displayed unit.
            string weightArray = DataAccess.Utilities.GetWeightListWithUsedWeights(_CMVWeightSet, Utils.GetGrams(txt.Text, _uom));


            // For example, a result of "10.0000012" against a finest resolution of "0.0001" gives
            // 7 decimals against 4. It is then reformatted with GetPrecisionD. A result of
            // "10.0001" would be shown unchanged.
            string _cmv = DataAccess.ConventionalMassLookup.GetWeightValuePrecise(_CMVWeightSet, weightArray.Split(','), lblUoM1.Text);
			// The lookup result is reformatted only when it has more decimals than the finest
			// resolution. Otherwise it is shown as returned.
			if(GetPrecision(_cmv) > GetPrecision(Calculations.GetFinestResolution().ToString()))
			{
				txtCMVTestWeight.Text = Convert.ToDouble(_cmv).ToString(Calculations.GetPrecisionD(Convert.ToDouble(_cmv)));
			}
			else
			{
				txtCMVTestWeight.Text = _cmv; 
			}
        }

		/// <summary>
		/// Checks if the finest resolution of the highest capacity
		/// and the unit of measure 
		/// </summary>
		/// <returns></returns>
        private bool DetermineCMV()
        {
            // This returns true only when the list holds an E2 or F1/F2/M1/ASTM 1 set and the
            // finest resolution meets the unit's threshold. It also sets _CMVWeightSet only in
            // that case.
            string _uom = DataAccess.Utilities.GetUoM();
            // These flags are filled in by a single pass over the certificate's weight sets.
            bool hasE2WeightSet = false;
            bool hasFWeightSet = false;
            string e2WeightSetName = "";
            for (int i = 0; i < DataAccess.Utilities.cr.WeightSetArray.Length; i++)
            {
                string weightClass = DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML;
                if (weightClass == "E2")
                {
                    hasE2WeightSet = true;
                    // E2 also raises the F flag, so that a list holding only an E2 set still
                    // reaches the resolution test below.
                    hasFWeightSet = true;
                    e2WeightSetName = DataAccess.Utilities.cr.WeightSetArray[i].WeightSetNumber;
                    // An E2 set ends the scan, so its name is the one used for CMV lookups.
                    break;
                }
                else if (weightClass == "F1" ||
                         weightClass == "F2" ||
                         weightClass == "M1" ||
                         weightClass == "ASTM 1")
                {
                    // An F1, F2, M1 or ASTM 1 set enables the resolution test. The set name then
                    // comes from GetE2WeightSetName.
                    hasFWeightSet = true;
                }
            }
            // With no qualifying class in the list, the method returns false and _CMVWeightSet
            // keeps its previous value.
            if (hasFWeightSet)
            {
                // The comparison is done in decimal so that thresholds such as 0.0001 are exact.
                decimal finestResolution = Convert.ToDecimal(Calculations.GetResolutionD(Calculations.GetFinestCapacity()));
                // An empty unit skips every test and returns false.
                if (_uom.Length > 0)
                {
                    bool fitsCriterion = false;
                    //Specifically handle grams and milligrams
                    switch (_uom)
                    {
                        case "g":
                            // In grams, a finest resolution of 0.0001 qualifies but 0.001 does
                            // not.
                            fitsCriterion = finestResolution <= (decimal).0001 ? true : false;
                            break;
                        case "mg":
                            // In milligrams, a finest resolution of 0.1 mg qualifies but 1 mg does
                            // not.
                            fitsCriterion = finestResolution <= (decimal).1 ? true : false;
                            break;
                        case "kg":
                            // In kilograms the threshold is 0.0000001 kg, the same mass as 0.0001
                            // g.
                            fitsCriterion = finestResolution <= (decimal).0000001 ? true : false;
                            break;
                        default:
                            //If unit of measure is NOT KG, determine
                            //If unit of measure contains the kg prefix
                            string _pre = _uom.Substring(0, 1);
                            // A unit of two or more characters that does not start with k or m and
                            // ends in g qualifies when the resolution is 100 or finer. The Length
                            // > 0 check above keeps Substring from throwing on an empty unit.
                            if (_pre != "k" && _pre != "m")
                            {
                                // For example, "lb" fails because it ends in "b". A two-letter
                                // gram unit such as "ug" with a finest resolution of 1 qualifies.
                                string _suf = _uom.Substring(_uom.Length - 1, 1);
                                //If unit of measure ends in gram but not kilo gram
                                if (_suf == "g" && _uom.Length > 1 && finestResolution <= 100)
                                    fitsCriterion = true;
                            }
                            break;
                    }

                    if (fitsCriterion)
                    {
                        if (hasE2WeightSet)
                        {
                            _CMVWeightSet = e2WeightSetName;
                        }
                        else
                        {
                            // No E2 set is in the list here, so the name for the CMV lookup comes
                            // from this fallback. Load then warns about the missing E2 set.
                            _CMVWeightSet = DataAccess.Utilities.GetE2WeightSetName();
                        }
                        return true;

                    }
                }
            }
            return false;

		}
		/// <summary>
		/// Copies the shared header strings into the top labels. It runs on every Load, so a
		/// re-shown form picks up any header change.
		/// </summary>
		private void LoadHeader()
		{
			DataAccess.HeaderInfo _headerInfo =  DataAccess.Utilities.GetHeaderData();
			lblTechnician.Text = _headerInfo._technicianNameHeader;
			lblVersion.Text = _headerInfo._softwareVersionHeader;
			lblSerial.Text = _headerInfo._serialNumberHeader;
			lblModelName.Text = _headerInfo._modelNameHeader;
			lblCapacity.Text = _headerInfo._capacity1Header;
            lblResolution.Text = _headerInfo._resolution1Header;
            lblSource.Text = _headerInfo._sourceOfSpecs;
            lblCertificate.Text = DataAccess.Utilities.GetCertificateType();

			
		}

		/// <summary>
		/// The order is: validate, normalise the displayed weight, set the tolerance type and
		/// device type, save the device, copy to the certificate, then hide with OK.
		/// </summary>
		private void lblNext_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblNext,DataAccess.Utilities.ButtonType.Normal);
			if (DataIsValid() == false)
			{
				return;
			}
			
			// When the pre-test is off, the displayed box has been cleared and is not reformatted.
			if(rdoPreTestYes.Checked == true)
			{
				// The displayed weight is normalised to its display precision before it is copied
				// to the certificate.
				UpdateDPrecision(txtDisplayedWeight);
			}

            // The tolerance type is only set when its group is shown. Otherwise the earlier
            // setting stays in effect.
            if (grpToleranceType.Visible == true)
            {
                if (rdoInService.Checked == true)
                {
                    DataAccess.Utilities.SetToleranceType(DataAccess.Utilities.ToleranceType.InService);
                }
                else
                {
                    DataAccess.Utilities.SetToleranceType(DataAccess.Utilities.ToleranceType.Approved);
                }
            }
            // DataIsValid has already required Lab or Industrial, so this else branch only runs
            // with Lab checked.
            if (rdoIndustrial.Checked)
            {
                DataAccess.Utilities.SetDeviceType("Industrial");
            }
            else
            {
                DataAccess.Utilities.SetDeviceType("Lab");
            }

			UpdateDevice();
			// When copying to the certificate fails, the form stays open. The device update above
			// has already been saved by then.
			if (UpdateReport(DataAccess.Utilities.cr) == false) {
				return;
			}
			// Clearing the back flag tells the caller that this step moved forward.
			DataAccess.Utilities.SetBack(false);

            // The Next step is added to the certificate's timestamp log only after UpdateReport
            // has succeeded.
            DataAccess.Utilities.cr.timeStamp.AddStep("PreTest", "Next");
			// _cancelled marks a departure by button, so the Closing handler does not offer to
			// exit the application.
			_cancelled = true;
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		/// <summary>
		/// Copies the tolerance type, test weight, approval text and division onto the working
		/// device, and returns the result of AddUpdate. Load reads these same fields back to
		/// prefill a new certificate.
		/// </summary>
		bool UpdateDevice()
		{
            // This must be worked out before udf_bit_1 is overwritten on the next line, or the
            // change flag would always be false.
            Utils._ApprovedStatusChanged = (_workingDevice.udf_bit_1 != rdoApproved.Checked);
            _workingDevice.udf_bit_1 = rdoApproved.Checked;

			// A non-empty udf_string_2 is also what allows Load to restore the division from
			// udf_bit_2 next time. Load converts the value from PreviousUoM into the current unit.
			_workingDevice.udf_string_2 = txtTestWeight.Text;

			_workingDevice.udf_string_3 = txtApproval.Text;
            _workingDevice.udf_bit_2 = rdoLab.Checked;
			return _workingDevice.AddUpdate();
		}

		bool DataIsValid()
		{
            
            // Leaving Definitive unchecked needs confirmation, and the other checks run only after
            // that.
            if (chkDefinitive.Checked == false)
            {
                DialogResult myResult = MessageBox.Show("Definitive is not checked, are you sure you wish to continue?", "Definitive Confirmation", MessageBoxButtons.YesNo);
                if (myResult == DialogResult.No)
                {
                    return false;
                }
            }

            // The readings are only checked for the sections switched on. Disabled boxes are
            // ignored, even when they still hold text.
            if (rdoPreTestYes.Checked == true) 
			{
				try
				{
					// An empty box throws FormatException here, so each enabled reading must hold
					// a number.
					Convert.ToDouble(txtTestWeight.Text,ci);

				}
				catch(FormatException )
				{
					// On each failure the bad box is focused with its text selected, so the next
					// key typed replaces it.
					MessageBox.Show("Please enter a valid test weight.","Invalid Test Weight");
					txtTestWeight.Focus();
					txtTestWeight.SelectAll();
					return false;
				}
                try
                {
                    Convert.ToDouble(txtDisplayedWeight.Text);

                }
                catch (FormatException)
                {
                    MessageBox.Show("Please enter a displayed test weight", "Invalid Displayed Weight");
                    txtDisplayedWeight.Focus();
                    txtDisplayedWeight.SelectAll();
                    return false;
                }
            }
			if (rdoTareCheckYes.Checked == true)
			{
                try
                {
                    Convert.ToDouble(txtTareWeight.Text);
                }
                catch (FormatException)
                {
                    MessageBox.Show("Please enter a tare weight", "Invalid Tare Weight");
                    txtTareWeight.Focus();
                    txtTareWeight.SelectAll();
                    return false;
                }
                try
                {
                    Convert.ToDouble(txtDeviation.Text);

                }
                catch (FormatException)
                {
                    MessageBox.Show("Please enter a valid deviation", "Invalid Deviation");
                    txtDeviation.Focus();
                    txtDeviation.SelectAll();
                    return false;
                }
            }
            // The division check comes last, so a missing division is reported only after every
            // reading has passed.
            if (!rdoLab.Checked && !rdoIndustrial.Checked)
            {
                MessageBox.Show("Please select either Lab or Industrial","Invalid Division");
                return false;
            }
			return true;
		}

		/// <summary>
		/// Copies the entries of the PreTest screen into the certificate report.
		/// </summary>
		/// <param name="cr"> update CertificateReport model to hold data from PreTest screen </param>
		/// <returns> returns true if form was filled successfully </returns>
    private bool UpdateReport(DataAccess.CertificateReport cr)
    {
        // The whole copy runs in one try block. An exception partway through leaves the fields set
        // before it already changed on cr.
        DSMInterface.ServiceTask _serviceTask;
        bool result;

        try
        {
            // When the pre-test is No, udf_string_3 is not touched, so any CMV stored earlier
            // remains.
            if (rdoPreTestYes.Checked)
            {
                if (_CMV)
                {
                    cr.PTTestWeight = txtTestWeight.Text;
                    cr.PTDisplayedWeight = txtDisplayedWeight.Text;
                    // The CMV is stored only when it applies. Otherwise udf_string_3 is cleared
                    // for an applicable pre-test.
                    cr.udf_string_3 = txtCMVTestWeight.Text;
                }
                else
                {
                    cr.PTTestWeight = txtTestWeight.Text;
                    cr.PTDisplayedWeight = txtDisplayedWeight.Text;
                    cr.udf_string_3 = "";
                }
            }
            else
            {
                cr.PTTestWeight = "N/A";
                cr.PTDisplayedWeight = "N/A";
            }

            // The certificate's udf_bit_1 mirrors the tolerance radio. PerformEdits compares
            // against it on Save.
            if (rdoApproved.Checked)
            {
                cr.udf_bit_1 = true;
            }
            else
            {
                cr.udf_bit_1 = false;
            }

            if (rdoLab.Checked)
            {
                cr.udf_string_1 = "LAB";
            }
            else
            {
                cr.udf_string_1 = "IND";
            }

            if (txtApproval.Text != "")
            {
                // Single quotes are replaced with backticks, and an empty approval is stored as
                // "N/A".
                cr.CurrentTemperature = txtApproval.Text.Replace("'", "`");
            }
            else
            {
                cr.CurrentTemperature = "N/A";
            }

            // "N/A" here is what Load checks to decide whether the tare check was applicable.
            if (rdoTareCheckYes.Checked)
            {
                cr.TWTareWeight = txtTareWeight.Text;
                cr.TWDeviation = txtDeviation.Text;
            }
            else
            {
                cr.TWTareWeight = "N/A";
                cr.TWDeviation = "N/A";
            }

            // The division is written both to udf_string_1 and to Division.
            if (rdoLab.Checked)
            {
                cr.Division = "LAB";
            }
            else
            {
                cr.Division = "IND";
            }

            // Definitive is stored as the checkbox state. DataIsValid has already confirmed an
            // unchecked box with the user.
            cr.Definitive = chkDefinitive.Checked;

            // The two procedure flags are always written as opposites of each other.
            if (rdoAsFound.Checked)
            {
                cr.AsFoundPerformed = true;
                cr.AsLeftTest = false;
            }
            else
            {
                cr.AsFoundPerformed = false;
                cr.AsLeftTest = true;
            }

            // No task is added when the certificate has no service event report, and none is added
            // after the first successful add.
            if (cr.ServiceEventReport != null && _serviceTaskIndex == -1)
            {
                _serviceTask = new DSMInterface.ServiceTask();
                _serviceTask.TaskName = "Test Step: PreTest";
                _serviceTask.TimeStamp = DateTime.Now;

                TimeSpan _ts = DateTime.Now - _serviceTaskStart;
                // The elapsed time is stored as a DateTime counted from DateTime's minimum value.
                // For example, 90 seconds on this screen gives a time of day of 00:01:30.
                DateTime _dt = new DateTime();
                _serviceTask.TimeSpan = _dt.Add(_ts);

                if (cr.ServiceEventReport.ServiceTasks == null)
                {
                    cr.ServiceEventReport.ServiceTasks = new List<ServiceTask>();
                }

                cr.ServiceEventReport.ServiceTasks.Add(_serviceTask);
                // Remembering the index means a second Next on the same form instance does not add
                // a second PreTest task.
                _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
            }

            result = true;
        }
        catch (Exception ex)
        {
            // Any failure is shown to the user and logged as message 603, and the caller gets
            // false.
            string _errorMessage = "Error 603: " + ex.ToString();
            MessageBox.Show(_errorMessage, "Error");

            DataAccess.AuditLog _myAuditLog = new DataAccess.AuditLog();
            _myAuditLog.Message = _errorMessage;
            _myAuditLog.MessageNumber = 603;
            _myAuditLog.add("UKPreTest", true);

            result = false;
        }

        return result;
    }

		private void CertPreTest_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so these Alt shortcuts reach the form before the focused control.
			if(e.KeyCode == Keys.C && e.Alt == true)
			{
				// Alt+C, Alt+Right and Alt+Left go through the same handlers as the Cancel, Next
				// and Back labels, including their prompts and checks.
				lblCancel_Click(sender,e);
			}
			else if(e.KeyCode == Keys.Right && e.Alt == true)
			{
				lblNext_Click(sender,e);
			}
			else if(e.KeyCode == Keys.Left && e.Alt == true)
			{
				lblBack_Click(sender,e);
			}
            else if (e.KeyCode == Keys.S && e.Alt == true && lblSave.Visible)
            {
                lblSave_Click(sender, e);
            }
		}
		
        /// <summary>
        /// The screen position is stored before the prompt, so it is saved even when the user
        /// answers No.
        /// </summary>
        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Cancel);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);

            // Only a Yes answer marks the form as left by a button and hides it with Cancel. A No
            // leaves everything as it was.
            if (MessageBox.Show(this, "Are you sure you wish to cancel this certificate?", "Cancel", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                this.DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }

		/// <summary>
		/// Switching the tare choice fires both radio handlers, one for the button that was checked
		/// and one for the button that was unchecked. Each handler sets enabled state only.
		/// </summary>
		private void rdoTareCheckYes_CheckedChanged(object sender, System.EventArgs e)
		{
			lblTareWeight.Enabled = true;
			lblDeviation.Enabled = true;
			txtTareWeight.Enabled = true;
			txtDeviation.Enabled = true;
		}

		private void rdoTareCheckNo_CheckedChanged(object sender, System.EventArgs e)
		{
			lblTareWeight.Enabled = false;
			lblDeviation.Enabled = false;
			txtTareWeight.Enabled = false;
			txtDeviation.Enabled = false;
		}

		/// <summary>
		/// Switching the pre-test back to Yes only re-enables the boxes. Text cleared by the No
		/// handler is not restored.
		/// </summary>
		private void rdoPreTestYes_CheckedChanged(object sender, System.EventArgs e)
		{
			lblTestWeight.Enabled = true;
			lblDisplayedWeight.Enabled = true;
			txtDisplayedWeight.Enabled = true;
			txtTestWeight.Enabled = true;
		}

		private void rdoPreTestNo_CheckedChanged(object sender, System.EventArgs e)
		{
			lblTestWeight.Enabled = false;
			lblDisplayedWeight.Enabled = false;
			txtDisplayedWeight.Enabled = false;
			txtTestWeight.Enabled = false;
			// The boxes are cleared so that stale pre-test values are neither saved nor compared
			// in PerformEdits.
			txtTestWeight.Text = "";
			txtDisplayedWeight.Text = "";
            txtCMVTestWeight.Text = "";
		}

		/// <summary>
		/// This is wired as the Leave handler of txtDisplayedWeight. The TextBox overload reformats
		/// the text with the current culture.
		/// </summary>
		private void UpdateDPrecision(object sender, System.EventArgs e)
		{
            TextBox txt = (TextBox)sender;
            UpdateDPrecision(txt);

            // The CMV is recalculated only when the box that lost focus is the test weight box.
            if (_CMV && txt == txtTestWeight)
            {
                SetCMV(txt);
            }
		}

		private void txtTestWeight_Leave(object sender, System.EventArgs e)
		{
            // Leaving the box without changing the value since Enter keeps CMV and displayed
            // weight as they are.
            if (_oldTestWeight == txtTestWeight.Text)
            {
                return;
            }

            if (DataAccess.Utilities.IsNumeric(txtTestWeight.Text) &&
                Convert.ToDouble(txtTestWeight.Text) > Calculations.GetMaxCapacity())
            {
                // A test weight above the maximum capacity is clamped to that capacity.
                txtTestWeight.Text = Calculations.GetMaxCapacity().ToString();
            }

            if (_CMV)
            {
                // SetCMV leaves the CMV box unchanged when the test weight is not a number. The
                // conversion below then works on that old text.
                SetCMV(txtTestWeight);
                decimal result = 0;
                try
                {
                    result = Convert.ToDecimal(txtCMVTestWeight.Text);
                    // The displayed weight is prefilled with the rounded CMV. When the CMV text is
                    // not a number, it is copied unchanged.
                    txtDisplayedWeight.Text = Calculations.CalculateRoundedCMVValue(result).ToString();
                }
                catch (FormatException)
                {
                    txtDisplayedWeight.Text = txtCMVTestWeight.Text;
                }
            }

		}

		/// <summary>
		/// For example, a tare weight of "2.5" and an empty deviation box make the deviation read
		/// "2.5" on entry. A deviation already typed is kept.
		/// </summary>
		private void txtDeviation_Enter(object sender, System.EventArgs e)
		{
			if(txtDeviation.Text == "")
			{
                // The deviation is prefilled with the tare weight when it is empty.
                if (DataAccess.Utilities.IsNumeric(txtTareWeight.Text))
                {
                    txtDeviation.Text = txtTareWeight.Text;
                }
			}
		}

		/// <summary>
		/// The prefill happens only when the box is empty and the test weight is numeric. A typed
		/// reading is never overwritten on entry.
		/// </summary>
		private void txtDisplayedWeight_Enter(object sender, System.EventArgs e)
		{
			if(txtDisplayedWeight.Text == "")
			{
                if (DataAccess.Utilities.IsNumeric(txtTestWeight.Text))
                {
                    // The displayed weight is prefilled from the CMV, or from the formatted test
                    // weight when CMV does not apply.
                    if (_CMV)
                    {
                        txtDisplayedWeight.Text = txtCMVTestWeight.Text;
                    }
                    else
                    {
                        double _d = Convert.ToDouble(txtTestWeight.Text);
                        txtDisplayedWeight.Text = _d.ToString(Calculations.GetPrecisionD(_d));
                    }
                    // The prefill is selected once the click that entered the box has placed its
                    // caret, so a typed reading replaces it instead of joining it ("20.0020.01").
                    BeginInvoke(new MethodInvoker(txtDisplayedWeight.SelectAll));
                }
			}
		}

		/// <summary>
		/// This is wired to the displayed weight, tare weight and deviation boxes. Up replaces the
		/// text with the value from GetFormattedChangedValue. Down lets GetDecrementValue change
		/// the value by reference, then formats it with GetPrecisionD.
		/// </summary>
		private void CaptureKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox txt = (TextBox)sender;

			// The arrow keys step the value only when the text passes the numeric check.
			if(DataAccess.Utilities.IsNumeric_Regex(txt.Text) == true)
			{
                Convert.ToDouble(txt.Text);

				if(e.KeyValue == (int)Keys.Up)
				{						
					double _value = Convert.ToDouble(txt.Text, ci);
					string _retVal = Calculations.GetFormattedChangedValue(_value,true);
					txt.Text = _retVal;						
				}				
				if(e.KeyValue == (int)Keys.Down)
				{
					double _val = Convert.ToDouble(txt.Text);
                    Calculations.GetDecrementValue(ref _val);
					txt.Text = _val.ToString(Calculations.GetPrecisionD(_val),ci);
				}
			}
		}

		/// <summary>
		/// Closes started by Next, Back, Save or a confirmed Cancel arrive here with _cancelled
		/// set, and pass without a prompt.
		/// </summary>
		private void CertPreTest_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing other than through a button asks for confirmation. "Yes" cancels the
			// certificate and ends the process, and "No" keeps the form open.
			if(_cancelled == false)
			{
				DialogResult _myResult = MessageBox.Show("Are you sure you wish to close?","Confirm Exit",MessageBoxButtons.YesNo);
				if(_myResult == DialogResult.Yes)
				{
					DataAccess.Utilities.CancelCert();
					// Environment.Exit ends the process straight away, so the caller never gets a
					// DialogResult from this form.
					Environment.Exit(0);
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

        /// <summary>
        /// Parses with ci and rewrites the text using the format that GetPrecisionD picks for the
        /// parsed value. Both Leave and Next use it to normalise a typed reading.
        /// </summary>
        private void UpdateDPrecision(TextBox txt)
        {
            double returnVal = 0;
            try
            {
                returnVal = Convert.ToDouble(txt.Text, ci);
            }
            catch (FormatException)
            {
                // Text that cannot be parsed is left as typed, for the validation to flag.
                return;
            }
            txt.Text = returnVal.ToString(Calculations.GetPrecisionD(returnVal), ci);
        }

		/// <summary>
		/// This records the text on entry, so txtTestWeight_Leave can tell whether the user changed
		/// it.
		/// </summary>
		private void txtTestWeight_Enter(object sender, System.EventArgs e)
		{
			_oldTestWeight = txtTestWeight.Text;
		}

		/// <summary>
		/// Back does not validate or save anything. It only records the step, sets the back flag
		/// and hides the form.
		/// </summary>
		private void lblBack_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblBack,DataAccess.Utilities.ButtonType.Back);
            DataAccess.Utilities.cr.timeStamp.AddStep("PreTest", "Back");
			DataAccess.Utilities.SetBack(true);
			_cancelled = true;
			_back = true;
			// DialogResult.No tells the caller to go back one screen, Cancel means the certificate
			// is cancelled, and OK means Next.
			this.DialogResult = DialogResult.No;
			this.Hide();
		}
		
		/// <summary>
		/// The password dialog is shown only when the certificate is regulated. The form comes back
		/// after the dialog closes.
		/// </summary>
		private void PerformRegulatedCheck()
		{
			if(DataAccess.Utilities.IsRegulated())
			{
				// The form is hidden while the password dialog is shown modally.
				Password pw = new Password();
				this.Hide();
				pw.ShowDialog();
				this.Show();
			}
		}

		/// <summary>
		/// The order is: regulated check, screen position, back flag, validation, edit logging,
		/// certificate update, optional remark pick list, then hide with Yes.
		/// </summary>
		private void lblSave_Click(object sender, System.EventArgs e)
		{
            DataAccess.Utilities.LblFlash(lblSave, DataAccess.Utilities.ButtonType.Cancel);
            PerformRegulatedCheck();
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            DataAccess.Utilities.SetBack(false);
            if (DataIsValid() == false)
            {
                return;
            }
            // PerformEdits has to run before UpdateReport, because it compares the screen against
            // the values still held on the certificate. Once UpdateReport copies the entries
            // across, every comparison would match and no edit would be logged.
            PerformEdits(DataAccess.Utilities.cr);
            UpdateReport(DataAccess.Utilities.cr);
            // New edit remarks open the pick list, and this form is disabled until it closes.
            if (DataAccess.ReportEditRemarks.GetNewRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
            {
                PickList plist = new PickList();
                this.Enabled = false;
                plist.ShowDialog();
                this.Enabled = true;
            }
            _cancelled = true;
            // DialogResult.Yes tells the caller to save and close.
            this.DialogResult = DialogResult.Yes;
            this.Hide();
		}

		private void PerformEdits(DataAccess.CertificateReport cr)
		{			
			// Each detected change records the old value in the edit table and adds a remark going
			// from old to new.
			if(rdoPreTestYes.Checked == true && cr.PTTestWeight.ToString() == "N/A")
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID,"PT Test Weight",cr.udf_string_3.ToString());
				DataAccess.Utilities.EditRemarks("PT Test Weight",cr.PTTestWeight.ToString(),txtTestWeight.Text,false);
			}
			if(rdoPreTestYes.Checked == false && cr.PTTestWeight.ToString() != "N/A")
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID,"PT Test Weight",cr.udf_string_3.ToString());
				DataAccess.Utilities.EditRemarks("PT Test Weight",cr.PTTestWeight.ToString(),txtCMVTestWeight.Text,true);
			}
			if(rdoPreTestYes.Checked == true && cr.PTTestWeight.ToString() != "N/A" && Convert.ToDecimal(cr.PTTestWeight) != Convert.ToDecimal(txtTestWeight.Text))
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID,"PT Test Weight",cr.PTTestWeight.ToString());
				DataAccess.Utilities.EditRemarks("PT Test Weight",cr.PTTestWeight.ToString(),txtCMVTestWeight.Text,true);
			}
			// The displayed weights are compared as text, so "10.0" against "10.00" counts as a
			// change.
			if(rdoPreTestYes.Checked == true && cr.PTDisplayedWeight.ToString() != txtDisplayedWeight.Text)
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID,"PT Displayed Weight",cr.PTDisplayedWeight.ToString());
				DataAccess.Utilities.EditRemarks("PT Displayed Weight",cr.PTDisplayedWeight.ToString(),txtDisplayedWeight.Text,false);
			}
			if(rdoPreTestYes.Checked == true && _CMV == false && cr.udf_string_3.ToString() != "")
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID,"PT Applicable",cr.udf_string_3.ToString());
				DataAccess.Utilities.EditRemarks("CMV",cr.udf_string_3.ToString(),"",false);
			}

			// With CMV in use, the stored udf_string_3 is compared as text against the test weight
			// box.
			if(rdoPreTestYes.Checked == true && _CMV == true && cr.udf_string_3.ToString() != txtTestWeight.Text)
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID,"PT Applicable",cr.udf_string_3.ToString());
				DataAccess.Utilities.EditRemarks("CMV",cr.udf_string_3.ToString(),txtTestWeight.Text,false);
			}

            // These two checks compare the tolerance radio with the certificate's udf_bit_1, which
            // UpdateReport writes as true for Approved.
            if (rdoApproved.Checked && cr.udf_bit_1 == false)
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "PT Tolerance Type", cr.udf_bit_1.ToString());
                DataAccess.Utilities.EditRemarks("PT Approved", "In Service", "Approved", false);
            }
            if (rdoInService.Checked && cr.udf_bit_1 == true)
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "PT In", cr.udf_bit_1.ToString());
                DataAccess.Utilities.EditRemarks("PT Approved", "Approved", "In Service", false);
            }

            // A stored division that is neither "IND" nor "LAB" also counts as a change in either
            // case.
            if ((rdoLab.Checked == false && cr.udf_string_1.ToString() != "IND") || (rdoLab.Checked == true && cr.udf_string_1.ToString() != "LAB"))
            {
                // The remark shows the opposite of the stored division as the new value.
                string newValue = cr.udf_string_1.ToString() == "IND" ? "LAB" : "IND";
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "PT DIV", cr.udf_string_1.ToString());
                DataAccess.Utilities.EditRemarks("PT DIV", cr.udf_string_1.ToString(), newValue, false);
            }
			// The approval is compared after the same quote-to-backtick replacement that
			// UpdateReport applies, and an empty approval box is not compared at all.
			if(txtApproval.Text != "" && txtApproval.Text.Replace("'","`") != cr.CurrentTemperature.ToString() )
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID,"PT Approval",cr.CurrentTemperature.ToString());
				DataAccess.Utilities.EditRemarks("PT Approval",cr.CurrentTemperature.ToString(),txtApproval.Text.Replace("'","`"),false);

			}
			// The tare weights are compared as text, and only while the tare check is switched on.
			if(rdoTareCheckYes.Checked == true && cr.TWTareWeight.ToString() != txtTareWeight.Text)
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID,"PT Tare Weight",cr.TWTareWeight.ToString());
				DataAccess.Utilities.EditRemarks("PT Tare Weight",cr.TWTareWeight.ToString(),txtTareWeight.Text,false);
			}
			if(rdoTareCheckYes.Checked == true && cr.TWDeviation.ToString() != txtDeviation.Text)
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID,"PT Deviation",cr.TWDeviation.ToString());
				DataAccess.Utilities.EditRemarks("PT Deviation",cr.TWDeviation.ToString(),txtDeviation.Text,false);
			}

			// A mismatch between the selected procedure and the stored AsLeftTest counts as a
			// change.
			if((rdoAsFound.Checked == true && cr.AsLeftTest == true) || (rdoAsFound.Checked == false && cr.AsLeftTest == false))
			{
				string value = cr.AsLeftTest.ToString();
				string oldValue = cr.AsLeftTest.ToString() == "False" ? "Post Adjustment": "ASFound";
				string newValue = cr.AsLeftTest.ToString() == "False" ? "ASFound": "Post Adjustment";
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID,"PT ASLeft",cr.AsLeftTest.ToString());
				DataAccess.Utilities.EditRemarks("PT Procedure",newValue,oldValue,false);
			}
		}

    }
}
