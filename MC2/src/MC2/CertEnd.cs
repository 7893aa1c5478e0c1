/*
 * Closes out a certificate run. The form collects remarks, the calibration and next-calibration
 * dates, the certificate language and options that depend on the report type, and writes them into
 * the shared certificate report DataAccess.Utilities.cr before saving, previewing or printing it.
 * On Load it reads localized strings and paired English/Swedish remark lists from .dat files,
 * fills the header and builds the language list. That list keeps only languages whose template XML
 * exists on disk. Save, Preview and Print follow the same chain: PerformEdits (Edit status only),
 * PerformRegulatedCheck, UpdateCertificateName, UpdateReport, then a database add, update or
 * delete-and-add. The _completed flag stops Save, Print and Cancel once a save or print has
 * started, and Back hands control to the test state machine and routes on the string it returns.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using static DSMUtilities.Utilities;
using ValvaRix;
using DataAccess;
using PickList = Core.PickList;

namespace MC2
{
    /// <summary>
    /// Works entirely on the report and settings held in static DataAccess.Utilities members, so it
    /// assumes a certificate is already in progress when it is shown.
    /// </summary>
    public class CertEnd : System.Windows.Forms.Form
    {
        #region Logger
        /// <summary>
        /// Used only for the info entries written when a certificate is saved, previewed or
        /// printed.
        /// </summary>
        private ILogger logger = LogManager.GetLogger(typeof(CertEnd));
        #endregion

        private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.TextBox txtRemarks;
		private System.Windows.Forms.Label lblCurrentDate;
		private System.Windows.Forms.MonthCalendar calCalendar;
		private System.Windows.Forms.Label lblNextDate;
		private System.Windows.Forms.TextBox txtNextDate;
		private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.Label lblPreview;
		private System.Windows.Forms.Label lblPrint;
		private System.Windows.Forms.Label lblResolution;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.CheckBox chkRetain;
        private System.Windows.Forms.CheckBox chkObsolete;
        private GroupBox grpLanguage;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// _completed is set by Save and Print before saving and reset to false when UpdateReport
        /// fails, so a failed save can be retried. _ENACModificationAsked makes the
        /// modification-reason dialog appear at most once per form instance, even when Preview runs
        /// UpdateReport several times.
        /// </summary>
        private bool _completed = false, _ENACModificationAsked = false;
        private CheckBox chkCustomerSignoff;
        private Button btnRemarks;
        private CheckBox chkNoCompareToBMC;
        private CheckBox chkMinWeigh;
        private Label lblBack;
        private Panel pnlNATA;
        /// <summary>
        /// Static, so it is shared by every instance. LoadStrings only adds keys that are not yet
        /// present, so the first value loaded for a key wins.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();
        private ComboBox cboLanguage;
        /// <summary>
        /// Kept parallel to cboLanguage.Items: entry i is the three-letter language code for combo
        /// item i, and GetSelectedLanguage depends on the two lists staying in step.
        /// </summary>
        private List<string> _languageCodes = new List<string>();
        private CheckBox chkNextCalDateNATA;
        private CheckBox chkDoNotDisplayMpeGraph;
        /// <summary>
        /// Lets the Load setup run once, so reshowing the form does not reset what the user
        /// entered.
        /// </summary>
        private bool _alreadyLoaded = false;
        /// <summary>
        /// Remark lines from the culture's Remarks.dat file, or ENURemarks.dat. They are matched by
        /// index with _remarksListSV, so the two files have to list the same remarks line for line
        /// for the language swaps to line up.
        /// </summary>
        private List<string> _remarksListEN = new List<string>();
        /// <summary>
        /// Lines of SVERemarks.dat, read whenever that file exists, whatever the current culture.
        /// </summary>
        private List<string> _remarksListSV = new List<string>();
        /// <summary>
        /// Captured once at construction and used to parse the date text boxes, so parsing uses the
        /// same culture that ToShortDateString used to fill them.
        /// </summary>
        private System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;

		/// <summary>
		/// Only builds the controls; all data-dependent setup is left to CertEnd_Load.
		/// </summary>
		public CertEnd()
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
				if( components != null )
					components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertEnd));
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.lblCurrentDate = new System.Windows.Forms.Label();
            this.lblNextDate = new System.Windows.Forms.Label();
            this.calCalendar = new System.Windows.Forms.MonthCalendar();
            this.txtNextDate = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblPreview = new System.Windows.Forms.Label();
            this.lblPrint = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label55 = new System.Windows.Forms.Label();
            this.chkRetain = new System.Windows.Forms.CheckBox();
            this.chkObsolete = new System.Windows.Forms.CheckBox();
            this.grpLanguage = new System.Windows.Forms.GroupBox();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.chkCustomerSignoff = new System.Windows.Forms.CheckBox();
            this.btnRemarks = new System.Windows.Forms.Button();
            this.chkNoCompareToBMC = new System.Windows.Forms.CheckBox();
            this.chkMinWeigh = new System.Windows.Forms.CheckBox();
            this.lblBack = new System.Windows.Forms.Label();
            this.pnlNATA = new System.Windows.Forms.Panel();
            this.chkNextCalDateNATA = new System.Windows.Forms.CheckBox();
            this.chkDoNotDisplayMpeGraph = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpLanguage.SuspendLayout();
            this.pnlNATA.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblResolution.Location = new System.Drawing.Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(458, 24);
            this.lblResolution.TabIndex = 80;
            this.lblResolution.Text = "Resolution:";
            // 
            // lblCapacity
            // 
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblCapacity.Location = new System.Drawing.Point(16, 64);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 79;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(426, 24);
            this.lblModelName.TabIndex = 78;
            this.lblModelName.Text = "Model:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 77;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(520, 23);
            this.lblCertificate.TabIndex = 75;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 73;
            this.pictureBox2.TabStop = false;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 72;
            this.lblTechnician.Text = "Sam Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblVersion.Location = new System.Drawing.Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 71;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AcceptsReturn = true;
            this.txtRemarks.AcceptsTab = true;
            this.txtRemarks.Location = new System.Drawing.Point(56, 185);
            this.txtRemarks.MaxLength = 1000;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(440, 168);
            this.txtRemarks.TabIndex = 82;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRemarks.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblRemarks.Location = new System.Drawing.Point(56, 161);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(136, 24);
            this.lblRemarks.TabIndex = 83;
            this.lblRemarks.Text = "Remarks";
            // 
            // lblCurrentDate
            // 
            this.lblCurrentDate.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCurrentDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblCurrentDate.Location = new System.Drawing.Point(3, 361);
            this.lblCurrentDate.Name = "lblCurrentDate";
            this.lblCurrentDate.Size = new System.Drawing.Size(174, 24);
            this.lblCurrentDate.TabIndex = 84;
            this.lblCurrentDate.Text = "Calibration Date: ";
            this.lblCurrentDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNextDate
            // 
            this.lblNextDate.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNextDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblNextDate.Location = new System.Drawing.Point(264, 361);
            this.lblNextDate.Name = "lblNextDate";
            this.lblNextDate.Size = new System.Drawing.Size(160, 24);
            this.lblNextDate.TabIndex = 88;
            this.lblNextDate.Text = "Next Calibration Date:  ";
            // 
            // calCalendar
            // 
            this.calCalendar.Location = new System.Drawing.Point(603, 185);
            this.calCalendar.MaxSelectionCount = 1;
            this.calCalendar.Name = "calCalendar";
            this.calCalendar.ShowToday = false;
            this.calCalendar.ShowTodayCircle = false;
            this.calCalendar.TabIndex = 89;
            this.calCalendar.Visible = false;
            this.calCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.calCalendar_DateChanged);
            // 
            // txtNextDate
            // 
            this.txtNextDate.Location = new System.Drawing.Point(416, 361);
            this.txtNextDate.Name = "txtNextDate";
            this.txtNextDate.Size = new System.Drawing.Size(80, 20);
            this.txtNextDate.TabIndex = 90;
            this.txtNextDate.Enter += new System.EventHandler(this.txtNextDate_Enter);
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(176, 361);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(80, 20);
            this.txtDate.TabIndex = 91;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(678, 353);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 16);
            this.btnClose.TabIndex = 92;
            this.btnClose.Text = "Close Calendar";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(312, 130);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 119;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(152, 130);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 120;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblPreview
            // 
            this.lblPreview.Image = ((System.Drawing.Image)(resources.GetObject("lblPreview.Image")));
            this.lblPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPreview.Location = new System.Drawing.Point(472, 130);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(128, 23);
            this.lblPreview.TabIndex = 121;
            this.lblPreview.Text = "Print Pre&view";
            this.lblPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPreview.Click += new System.EventHandler(this.lblPreview_Click);
            // 
            // lblPrint
            // 
            this.lblPrint.Image = ((System.Drawing.Image)(resources.GetObject("lblPrint.Image")));
            this.lblPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPrint.Location = new System.Drawing.Point(632, 130);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(128, 23);
            this.lblPrint.TabIndex = 122;
            this.lblPrint.Text = "&Print";
            this.lblPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(64, 538);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(199, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 123;
            this.pictureBox1.TabStop = false;
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 560;
            // 
            // chkRetain
            // 
            this.chkRetain.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkRetain.Location = new System.Drawing.Point(56, 384);
            this.chkRetain.Name = "chkRetain";
            this.chkRetain.Size = new System.Drawing.Size(440, 24);
            this.chkRetain.TabIndex = 561;
            this.chkRetain.Text = "Retain dates for the next test.";
            // 
            // chkObsolete
            // 
            this.chkObsolete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkObsolete.Location = new System.Drawing.Point(56, 406);
            this.chkObsolete.Name = "chkObsolete";
            this.chkObsolete.Size = new System.Drawing.Size(440, 24);
            this.chkObsolete.TabIndex = 562;
            this.chkObsolete.Text = "Balance is obsolete and repair parts are no longer available.";
            // 
            // grpLanguage
            // 
            this.grpLanguage.Controls.Add(this.cboLanguage);
            this.grpLanguage.Location = new System.Drawing.Point(603, 384);
            this.grpLanguage.Name = "grpLanguage";
            this.grpLanguage.Size = new System.Drawing.Size(171, 54);
            this.grpLanguage.TabIndex = 563;
            this.grpLanguage.TabStop = false;
            this.grpLanguage.Text = "Language";
            this.grpLanguage.Visible = false;
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Location = new System.Drawing.Point(6, 19);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(151, 22);
            this.cboLanguage.TabIndex = 0;
            // 
            // chkCustomerSignoff
            // 
            this.chkCustomerSignoff.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkCustomerSignoff.Location = new System.Drawing.Point(56, 450);
            this.chkCustomerSignoff.Name = "chkCustomerSignoff";
            this.chkCustomerSignoff.Size = new System.Drawing.Size(440, 24);
            this.chkCustomerSignoff.TabIndex = 637;
            this.chkCustomerSignoff.Text = "Customer Signoff Required";
            this.chkCustomerSignoff.Visible = false;
            // 
            // btnRemarks
            // 
            this.btnRemarks.Location = new System.Drawing.Point(502, 185);
            this.btnRemarks.Name = "btnRemarks";
            this.btnRemarks.Size = new System.Drawing.Size(85, 23);
            this.btnRemarks.TabIndex = 638;
            this.btnRemarks.Text = "Add Remarks";
            this.btnRemarks.UseVisualStyleBackColor = true;
            this.btnRemarks.Click += new System.EventHandler(this.btnRemarks_Click);
            // 
            // chkNoCompareToBMC
            // 
            this.chkNoCompareToBMC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkNoCompareToBMC.Location = new System.Drawing.Point(56, 472);
            this.chkNoCompareToBMC.Name = "chkNoCompareToBMC";
            this.chkNoCompareToBMC.Size = new System.Drawing.Size(440, 24);
            this.chkNoCompareToBMC.TabIndex = 639;
            this.chkNoCompareToBMC.Text = "No comparison to BMC";
            this.chkNoCompareToBMC.Visible = false;
            // 
            // chkMinWeigh
            // 
            this.chkMinWeigh.Checked = true;
            this.chkMinWeigh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMinWeigh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkMinWeigh.Location = new System.Drawing.Point(56, 492);
            this.chkMinWeigh.Name = "chkMinWeigh";
            this.chkMinWeigh.Size = new System.Drawing.Size(440, 24);
            this.chkMinWeigh.TabIndex = 640;
            this.chkMinWeigh.Text = "Perform MinWeigh Calculation";
            this.chkMinWeigh.Visible = false;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(16, 130);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 641;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // pnlNATA
            // 
            this.pnlNATA.Controls.Add(this.chkNextCalDateNATA);
            this.pnlNATA.Location = new System.Drawing.Point(770, 458);
            this.pnlNATA.Name = "pnlNATA";
            this.pnlNATA.Size = new System.Drawing.Size(299, 38);
            this.pnlNATA.TabIndex = 642;
            this.pnlNATA.Visible = false;
            // 
            // chkNextCalDateNATA
            // 
            this.chkNextCalDateNATA.Checked = true;
            this.chkNextCalDateNATA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNextCalDateNATA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkNextCalDateNATA.Location = new System.Drawing.Point(3, 11);
            this.chkNextCalDateNATA.Name = "chkNextCalDateNATA";
            this.chkNextCalDateNATA.Size = new System.Drawing.Size(296, 24);
            this.chkNextCalDateNATA.TabIndex = 640;
            this.chkNextCalDateNATA.Text = "Show Next Calibration Date on the report";
            // 
            // chkDoNotDisplayMpeGraph
            // 
            this.chkDoNotDisplayMpeGraph.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkDoNotDisplayMpeGraph.Location = new System.Drawing.Point(56, 428);
            this.chkDoNotDisplayMpeGraph.Name = "chkDoNotDisplayMpeGraph";
            this.chkDoNotDisplayMpeGraph.Size = new System.Drawing.Size(440, 24);
            this.chkDoNotDisplayMpeGraph.TabIndex = 643;
            this.chkDoNotDisplayMpeGraph.Text = "Do not display the MPE graph on the printed certificate.";
            // 
            // CertEnd
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.chkDoNotDisplayMpeGraph);
            this.Controls.Add(this.pnlNATA);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.chkMinWeigh);
            this.Controls.Add(this.chkNoCompareToBMC);
            this.Controls.Add(this.btnRemarks);
            this.Controls.Add(this.chkCustomerSignoff);
            this.Controls.Add(this.grpLanguage);
            this.Controls.Add(this.chkObsolete);
            this.Controls.Add(this.chkRetain);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblPrint);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.txtNextDate);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.calCalendar);
            this.Controls.Add(this.lblNextDate);
            this.Controls.Add(this.lblCurrentDate);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CertEnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertEnd_Closing);
            this.Load += new System.EventHandler(this.CertEnd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertEnd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpLanguage.ResumeLayout(false);
            this.pnlNATA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

					}
					#endregion

        /// <summary>
        /// Looks up a localized string by key. A missing key or an empty value shows a message box
        /// naming the key and returns "", so any comparison against getText silently compares
        /// against the empty string in that case.
        /// </summary>
        private string getText(string key)
        {
            string translation = "";
            if (_stringHash.ContainsKey(key))
            {
                translation = (string)_stringHash[key];
            }
            if (translation == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }
            return translation;
        }

        /// <summary>
        /// Load the localized strings appropriate for this window into the string hash.
        /// </summary>
        private void LoadStrings()
        {
            // fileName starts as the generic screen file name that the localization loader uses in
            // the non-Swedish branch.
            string fileName = "";
            string s = "";
            try
            {
                //	read, split, and store each line on the screen's .dat file in the hash.
                fileName = "CertEnd.dat";
                TextReader tr = null;
                // SVE is the Windows three-letter name for Swedish. In this branch ENUCertEnd.dat
                // is read first and SVECertEnd.dat second. Existing keys are skipped, so an
                // English value wins over a Swedish one for the same key, and the Swedish file
                // only fills keys that English lacks.
                if (CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper() == "SVE")
                {
                    tr = new StreamReader("ENUCertEnd.dat", Encoding.Default);

                    s = "";
                    while ((s = tr.ReadLine()) != null)
                    {
                        // Everything after the first '=' is joined back together with '=', so
                        // values may contain '='. For example "A = b=c" gives key "A" and value
                        // "b=c", and a line without '=' is ignored.
                        string[] parsedLine = s.Split('=');
                        if (parsedLine.Length >= 2)
                        {
                            StringBuilder translation = new StringBuilder();
                            string dl = "";
                            for (int i = 1; i < parsedLine.Length; i++)
                            {
                                translation = translation.Append(dl + (parsedLine[i]));
                                dl = "=";
                            }
                            // Key and value are both trimmed, and duplicate keys keep their first
                            // value.
                            if (!_stringHash.Contains(parsedLine[0].Trim())) _stringHash.Add(parsedLine[0].Trim(), translation.ToString().Trim());
                        }
                    }
                    // Optional file: when it is absent, only the English strings are loaded.
                    if (File.Exists("SVECertEnd.dat"))
                    {
                        tr = new StreamReader("SVECertEnd.dat", Encoding.Default);

                        s = "";
                        while ((s = tr.ReadLine()) != null)
                        {
                            string[] parsedLine = s.Split('=');
                            if (parsedLine.Length >= 2)
                            {
                                StringBuilder translation = new StringBuilder();
                                string dl = "";
                                for (int i = 1; i < parsedLine.Length; i++)
                                {
                                    translation = translation.Append(dl + (parsedLine[i]));
                                    dl = "=";
                                }
                                if (!_stringHash.Contains(parsedLine[0].Trim())) _stringHash.Add(parsedLine[0].Trim(), translation.ToString().Trim());
                            }
                        }
                    }
                }
                else
                {
                    // For every other culture, the shared localization loader builds the table
                    // from the screen file, with ENUCertEnd.dat and the root translation path
                    // passed alongside. The returned hash replaces the static table outright
                    // rather than being merged into it.
                    IObdaNexLocalization objObdaNexLoc = ObdaNexLocalization.GetTranslationHash();
                    _stringHash = objObdaNexLoc.LoadStrings(fileName, "ENUCertEnd.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());

                    // Swedish strings are still merged in, only for keys the loader did not
                    // supply, so the Swedish status and MinWeigh texts used by UpdateReport are
                    // available in any culture.
                    if (File.Exists("SVECertEnd.dat"))
                    {
                        tr = new StreamReader("SVECertEnd.dat", Encoding.Default);

                        s = "";
                        while ((s = tr.ReadLine()) != null)
                        {
                            string[] parsedLine = s.Split('=');
                            if (parsedLine.Length >= 2)
                            {
                                StringBuilder translation = new StringBuilder();
                                string dl = "";
                                for (int i = 1; i < parsedLine.Length; i++)
                                {
                                    translation = translation.Append(dl + (parsedLine[i]));
                                    dl = "=";
                                }
                                if (!_stringHash.Contains(parsedLine[0].Trim())) _stringHash.Add(parsedLine[0].Trim(), translation.ToString().Trim());
                            }
                        }
                    }
                }
                // Builds a culture-specific remarks file name, for example "DEU" gives
                // DEURemarks.dat.
                fileName = CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper() + "Remarks.dat";
                // Falls back to ENURemarks.dat when the culture file is missing, and also for
                // Swedish, so _remarksListEN stays the English side of the pair.
                if (!File.Exists(fileName) || fileName == "SVERemarks.dat") fileName = "ENURemarks.dat";

                tr = new StreamReader(fileName);
                s = "";
                while ((s = tr.ReadLine()) != null)
                {
                    _remarksListEN.Add(s);
                }
                // The Swedish list is loaded from its own file whenever it exists, independent of
                // the English fallback.
                if (File.Exists("SVERemarks.dat"))
                {
                    fileName = "SVERemarks.dat";
                    tr = new StreamReader(fileName);
                    s = "";
                    while ((s = tr.ReadLine()) != null)
                    {
                        _remarksListSV.Add(s);
                    }
                }
                // Closes the reader that was opened last.
                tr.Close();
            }
            catch (Exception)
            {
                // Any failure, such as a missing ENU file, shows the configuration message and
                // ends the whole process. If the strings themselves never loaded, getText shows
                // its own missing-key box first.
                MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Load balance, technician, and software version into the header.
        /// </summary>
        private void LoadHeader()
        {
            // Header fields come from the shared header data, and the title comes from the
            // certificate type.
            HeaderInfo hi = DataAccess.Utilities.GetHeaderData();

            lblTechnician.Text = hi._technicianNameHeader;
            lblVersion.Text = hi._softwareVersionHeader;
            lblSerial.Text = hi._serialNumberHeader;
            lblModelName.Text = hi._modelNameHeader;
            lblCapacity.Text = hi._capacity1Header;
            lblResolution.Text = hi._resolution1Header;
            lblCertificate.Text = DataAccess.Utilities.GetCertificateType();
            // Thermal (compared case-insensitively) and MD reports have no capacity or resolution,
            // so those labels are blanked and the title becomes the header's report type.
            if (DataAccess.Utilities.cr.ReportType.ToLower() == "thermal")
            {
                lblCapacity.Text = "";
                lblResolution.Text = "";
                lblCertificate.Text = hi._reportType;
            }
            // Matches "MD" exactly, with no case folding, unlike the thermal check above.
            if (DataAccess.Utilities.cr.ReportType == "MD")
            {
                lblCapacity.Text = "";
                lblResolution.Text = "";
                lblCertificate.Text = hi._reportType;
            }
        }

        /// <summary>
        /// Display all localized strings on this window.
        /// </summary>
        private void DisplayStrings()
        {
            // Keeps each control's size and style but swaps the font family for the one named by
            // the FONT key. Only direct children of the form are touched, so the combo inside
            // grpLanguage and the checkbox inside pnlNATA keep their designer font.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Font = new Font(getText("FONT"), this.Controls[i].Font.Size, this.Controls[i].Font.Style);
            }
            lblSave.Text = getText("BTN_SAVECLOSE");

            // Cancel and Back captions come from the global text table rather than this screen's
            // table.
            lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            lblPreview.Text = getText("BTN_PREVIEW");

            lblBack.Text = Utilities.GetGlobalText("BTN_BACK");

            lblPrint.Text = getText("BTN_PRINT");

            lblRemarks.Text = getText("LBL_REMARKS");
            lblCurrentDate.Text = getText("LBL_CALIBDATE");
            lblNextDate.Text = getText("LBL_NEXTCALIBDATE");
            btnClose.Text = getText("BTN_CLOSECALENDAR");
            chkObsolete.Text = getText("CHK_OBSOLETE");
            chkRetain.Text = getText("CHK_RETAIN");
            chkCustomerSignoff.Text = getText("TEXT_CUSTOMERSIGNOFF");
            btnRemarks.Text = getText("BTN_ADDREMARKS");
            chkNoCompareToBMC.Text = getText("CHK_BMCCOMPARE");
            grpLanguage.Text = getText("GRP_LANGUAGE");
            chkMinWeigh.Text = getText("CHK_MINWEIGH");
        }

        /// <summary>
        /// Load the available language selection options.
        /// </summary>
        private void LoadLanguageSelection()
        {
            // Three cases: several languages (the group is shown), exactly one (the group stays
            // hidden) and none (ENU alone, with no file check).
            if (DataAccess.Utilities.AvailableLanguages.Count > 1)
            {
                grpLanguage.Visible = true;

                // Works on a copy so the Remove below does not change the shared
                // AvailableLanguages list.
                List<string> tempList = new List<string>(DataAccess.Utilities.AvailableLanguages);

                // Puts the current culture's language first when it is available, so SelectedIndex
                // 0 selects it by default.
                if (tempList.Contains(CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper()))
                {
                    // The combo shows only the first word of the language's translated name, while
                    // _languageCodes keeps the code at the same index.
                    cboLanguage.Items.Add(DataAccess.Utilities.GetLanguageTranslation(CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper()).Split(' ')[0]);
                    _languageCodes.Add(CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper());
                    tempList.Remove(CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper());
                }

                for (int i = 0; i < tempList.Count; i++)
                {
                    cboLanguage.Items.Add(DataAccess.Utilities.GetLanguageTranslation(tempList[i]).Split(' ')[0]);
                    _languageCodes.Add(tempList[i]);
                }

                // Suffix of the template file name: Thermal or Metal for those report types, empty
                // otherwise.
                string rType = "";
                if (DataAccess.Utilities.cr.ReportType.ToLower() == "thermal")
                {
                    rType = "Thermal";
                }
                else if (DataAccess.Utilities.cr.ReportType == "MD")
                {
                    rType = "Metal";
                }

                // Walks backwards so RemoveAt does not shift items not yet visited. Each language
                // survives only if its template exists; for example ENU with a thermal report
                // needs ENUThermal.xml in the install folder, and ENU.xml for report types with no
                // suffix.
                for (int i = cboLanguage.Items.Count - 1; i >= 0; i--)
                {
                    string fileName;
                    if (DataAccess.Utilities.IsFTBuild == true)
                    {
                        // FT builds look in their own install folder.
                        fileName = "C:\\ObdaNexFT\\" + _languageCodes[i] + rType + ".xml";
                    }
                    else
                    {
                        fileName = "C:\\ObdaNex\\" + _languageCodes[i] + rType + ".xml";
                    }

                    // Removes the entry from both parallel lists together to keep their indexes
                    // aligned.
                    if (!File.Exists(fileName))
                    {
                        cboLanguage.Items.RemoveAt(i);
                        _languageCodes.RemoveAt(i);
                    }
                }

                //make sure there is at least one item in list -- default to ENU if necessary
                if (cboLanguage.Items.Count == 0)
                {
                    // Guarantees at least one entry, so the SelectedIndex assignment below and
                    // GetSelectedLanguage have a valid index.
                    cboLanguage.Items.Add(DataAccess.Utilities.GetLanguageTranslation("ENU").Split(' ')[0]);
                    _languageCodes.Add("ENU");
                }


                cboLanguage.SelectedIndex = 0;
            }
            else if (DataAccess.Utilities.AvailableLanguages.Count == 1)
            {
                // Same filtering as the multi-language case, applied to the single available
                // language.
                cboLanguage.Items.Add(DataAccess.Utilities.GetLanguageTranslation(DataAccess.Utilities.AvailableLanguages[0]).Split(' ')[0]);
                _languageCodes.Add(DataAccess.Utilities.AvailableLanguages[0]);
                string rType = "";
                if (DataAccess.Utilities.cr.ReportType.ToLower() == "thermal")
                {
                    rType = "Thermal";
                }
                else if (DataAccess.Utilities.cr.ReportType == "MD")
                {
                    rType = "Metal";
                }

                for (int i = cboLanguage.Items.Count - 1; i >= 0; i--)
                {
                    string fileName;
                    if (DataAccess.Utilities.IsFTBuild == true)
                    {
                        fileName = "C:\\ObdaNexFT\\" + _languageCodes[i] + rType + ".xml";
                    }
                    else
                    {
                        fileName = "C:\\ObdaNex\\" + _languageCodes[i] + rType + ".xml";
                    }

                    if (!File.Exists(fileName))
                    {
                        cboLanguage.Items.RemoveAt(i);
                        _languageCodes.RemoveAt(i);
                    }
                }

                //make sure there is at least one item in list -- default to ENU if necessary
                if (cboLanguage.Items.Count == 0)
                {
                    cboLanguage.Items.Add(DataAccess.Utilities.GetLanguageTranslation("ENU").Split(' ')[0]);
                    _languageCodes.Add("ENU");
                }

                cboLanguage.SelectedIndex = 0;
            }
            else
            {
                // With no available languages, ENU is added without checking for its template
                // file.
                cboLanguage.Items.Add(DataAccess.Utilities.GetLanguageTranslation("ENU").Split(' ')[0]);
                _languageCodes.Add("ENU");
                cboLanguage.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Get the language selected in the combo box.
        /// </summary>
        /// <returns>The three-letter locale language string.</returns>
        private string GetSelectedLanguage()
        {
            // Maps the selected combo index to its language code. This relies on
            // LoadLanguageSelection having set SelectedIndex to 0 in every branch.
            return _languageCodes[cboLanguage.SelectedIndex];
        }

        /// <summary>
        /// Based on the last-used date settings, display appropriate data on the screen.
        /// Calibration date (to be saved with the certificate) initializes to the current
        /// system date.  Next calibration date (to be saved with the certificate) initializes
        /// to the last day of the same month one year from today.
        /// </summary>
        private void CertEnd_Load(object sender, System.EventArgs e)
        {
            // The shared screen position is applied on every Load, before the once-only guard.
            this.Top = DataAccess.Utilities.top;
            this.Left = DataAccess.Utilities.left;
            if (_alreadyLoaded)
            {
                return;
            }
            _alreadyLoaded = true;

            // Strings have to be loaded before DisplayStrings and before any getText call further
            // down.
            LoadStrings();
            DisplayStrings();

            LoadHeader();

            LoadLanguageSelection();
            // Back is hidden for core report types, and the Alt+Left shortcut checks this
            // visibility too.
            if (DataAccess.Utilities.IsCore(DataAccess.Utilities.cr.ReportType))
            {
                lblBack.Visible = false;
            }
            else
            {
                lblBack.Visible = true;
            }

            // With retained dates, the stored calibration date and stored next date are reused.
            // Otherwise the calibration date is today and the next date is the last day of the
            // same month one year on; a February start, for example, gives the 28th or 29th
            // depending on the next year.
            if (DataAccess.Utilities.AreDatesRetained() == true)
            {
                chkRetain.Checked = true;
                // Setting SelectionStart raises calCalendar_DateChanged when the date changes, and
                // that is how txtNextDate gets its text here.
                txtDate.Text = DataAccess.Utilities.GetCalibrationDate().ToShortDateString();
                calCalendar.SelectionStart = DataAccess.Utilities.GetNextCalibrationDate();
            }
            else
            {
                chkRetain.Checked = false;
                // Appends to the text box, which is still empty at this point because the guard
                // lets this code run only once.
                txtDate.Text += System.DateTime.Today.ToShortDateString();
                DateTime today = System.DateTime.Today;
                // DaysInMonth is taken for next year's month, so month lengths and leap years are
                // handled for the target year.
                DateTime defaultNextCalDate = new DateTime(today.Year + 1, System.DateTime.Today.Month, System.DateTime.DaysInMonth(System.DateTime.Today.Year + 1, System.DateTime.Today.Month));
                calCalendar.SelectionStart = defaultNextCalDate;
            }

            // When editing, the stored remarks and dates override the defaults above. The
            // TEXT_NONE placeholder is not copied into the remarks box.
            if (DataAccess.Utilities.GetStatus() == "Edit")
            {
                // The placeholder is left out, so saving an edit without new remarks does not turn
                // it into real remark text.
                if (DataAccess.Utilities.cr.Remarks != getText("TEXT_NONE"))
                {
                    txtRemarks.Text = DataAccess.Utilities.cr.Remarks;
                }
                //NEWFEATURE - Start
                txtRemarks.SelectionStart = txtRemarks.Text.Length;
                //NEWFEATURE - End
                txtDate.Text = DataAccess.Utilities.cr.CalibrationDate.ToShortDateString();
                // txtNextDate is set directly as well, because assigning the same date to the
                // calendar would not raise DateChanged.
                txtNextDate.Text = DataAccess.Utilities.cr.NextCalibrationDate.ToShortDateString();
                calCalendar.SelectionStart = DataAccess.Utilities.cr.NextCalibrationDate;
            }

            //SRVFEATURE - Start
            if (DataAccess.Utilities.cr.ReportType != "MD")
            {
            // MD reports keep the remarks box enabled. Every other report type follows the working
            // certificate's EnableRemarks flag.
            txtRemarks.Enabled = DataAccess.Utilities.WorkingCertificate.EnableRemarks;
            }
            //SRVFEATURE - End

            chkCustomerSignoff.Visible = DataAccess.Utilities.WorkingCertificate.CustomerSignoff;

            // BTC templates hide the obsolete option. Otherwise it starts checked from the model
            // record's Obsolete flag, or unchecked when no model is found for the device's model
            // name and manufacturer.
            if (DataAccess.CertificateTemplate.getCertificateTemplate(DataAccess.Utilities.GetTemplateID()).ReportName == "BTC")
            {
                chkObsolete.Visible = false;
            }
            else
            {
                DataAccess.Model m = DataAccess.Model.GetFirstModelByModelName(DataAccess.Utilities._workingDevice.ModelName, DataAccess.Utilities._workingDevice.Manufacturer);
                chkObsolete.Checked = (m != null) ? m.Obsolete : false;
            }
            // NATA reports swap the obsolete checkbox for the panel holding the show-next-date
            // option, moved into the freed space.
            if (DataAccess.Utilities.cr.ReportType == "NATA")
            {
                chkObsolete.Visible = false;
                pnlNATA.Left = 48;
                pnlNATA.Top = 428;
                pnlNATA.Visible = true;
            }

            //PENS 1023 - Start
            chkDoNotDisplayMpeGraph.Visible = chkDoNotDisplayMpeGraph.Checked = false;
            // Only SCC reports show the hide-MPE-graph option, seeded from the stored preference.
            if (DataAccess.Utilities.cr.ReportType == "SCC")
            {
                //SUPPORT 549 - START
                chkDoNotDisplayMpeGraph.Checked = DataAccess.Utilities.GetNotDisplayMpeGraph();
                //SUPPORT 549 - END
                chkDoNotDisplayMpeGraph.Visible = true;
                // The caption is set here and not in DisplayStrings because the checkbox is only
                // shown for SCC.
                chkDoNotDisplayMpeGraph.Text = getText("CHK_HIDEMPEGRAPH");
            }
            //PENS 1023 - End

            //PENS 864 - Start
            chkNoCompareToBMC.Visible = (DataAccess.Utilities.cr.ReportType == "SEA");
            //PENS 897 - Start
            //PENS 884 - Start            
            if (DataAccess.Utilities.cr.ReportType == "17025")
            {
                // For 17025 reports the same checkbox is relabeled; UpdateReport stores its value
                // in udf_bit_2.
                chkNoCompareToBMC.Text = getText("CHK_UNCERTAINTYNA");
                chkNoCompareToBMC.Visible = true;

            }

            // The MinWeigh option is visible only for ENAC reports. For model class III it starts
            // unchecked; otherwise it keeps its designer default of checked.
            chkMinWeigh.Visible = (DataAccess.Utilities.cr.ReportType == "ENAC");
            if (DataAccess.Utilities.cr.ReportType == "ENAC" && DataAccess.Utilities.cr.ModelClass == "III")
            {
                chkMinWeigh.Checked = false;
            }
            //PENS 897 - End


            if (DataAccess.Utilities.cr.ReportType == "MTKalIND" || DataAccess.Utilities.cr.ReportType == "MTKalLAB")
            {
                chkObsolete.Visible = false;
                chkRetain.Visible = false;
            }

            int modivID = DataAccess.Technician.getTechnician(DataAccess.Utilities.GetTechnicianID()).MODivID;
            bool UKsp = false;
            // UKsp becomes true when any of the technician's service providers has the ID UK0001D.
            List<DSMUtilities.Utilities.ServiceProvider> spList = DataAccess.Utilities.GetTechnicianServiceProviders();
            for (int i = 0; i < spList.Count; i++)
            {
                if (spList[i].ServiceProviderID == "UK0001D")
                {
                    UKsp = true;
                    break;
                }
            }
            // For SCC reports, the MinWeigh checkbox is reused as an include-uncertainty option
            // when UKsp is set or a provider matches the listed IDs. Each matching provider
            // overwrites Checked, so the last match decides. For providers [NO0001D, DK0001D] the
            // box ends unchecked, and when UKsp is set every provider counts as a match.
            for (int i = 0; i < spList.Count; i++)
            {


                // The ID list here matches the one in UpdateReport's SCC block, so visibility and
                // saving stay consistent.
                if (UKsp || spList[i].ServiceProviderID == "NO0001D" || spList[i].ServiceProviderID == "TH0002D" || spList[i].ServiceProviderID == "SG0001D" || spList[i].ServiceProviderID == "SE0001D" || spList[i].ServiceProviderID == "FR0003D" || spList[i].ServiceProviderID == "FR0002D" || spList[i].ServiceProviderID == "FR0001D" || spList[i].ServiceProviderID == "DK0001D")
                {
                    if (DataAccess.Utilities.cr.ReportType == "SCC")
                    {
                        chkMinWeigh.Visible = true;
                        chkMinWeigh.Text = getText("CHK_INCLUDEUNCERTAINTY");
                        if (spList[i].ServiceProviderID == "NO0001D")
                        {
                            chkMinWeigh.Checked = true;
                        }
                        else
                        {
                            chkMinWeigh.Checked = false;
                        }
                    }
                }


            }
            //PENS 884 - End
            //PENS 864 - End
            if (DataAccess.Utilities.GetCountrySetting("CalDateEditable").ToUpper() == "NO")
            {
                // A country setting can lock the calibration date. Read-only keeps the value in
                // place, and removing the tab stop keeps focus out of the box.
                txtDate.ReadOnly = true;
                txtDate.TabStop = false;
            }

            // Only hides the next-date controls; UpdateReport still parses txtNextDate, which the
            // calendar has filled.
            if (DataAccess.Utilities.GetCountrySetting("ShowNextCalDate").ToUpper() == "NO")
            {
                lblNextDate.Visible = false;
                txtNextDate.Visible = false;
            }

            // Distributors cannot open the Add Remarks pick list, but they can still type in the
            // remarks box.
            var ui = DSMInterface.ARM.GetUserInformation(DataAccess.Utilities.GetTechnicianID());
            bool isDistributor = ui.IsDistributor;
            if (isDistributor)
            {
                btnRemarks.Visible = false;
            }
        }

        /// <summary>
        /// Reports whether the stored remarks contain the obsolete-balance text by checking whether
        /// removing it changes the length.
        /// </summary>
        private bool DetermineObsolete()
        {
            // Removal replaces every occurrence, so any occurrence is enough to change the length.
            string r = DataAccess.Utilities.cr.Remarks.Replace(getText("TEXT_OBSOLETEBALANCE"), "");
            return (r.Length != DataAccess.Utilities.cr.Remarks.Length);
        }

        /// <summary>
        /// Keeps txtNextDate in step with the calendar, formatted as a short date in the current
        /// culture.
        /// </summary>
        private void calCalendar_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            DateTime date = calCalendar.SelectionStart.Date;
            txtNextDate.Text = date.ToShortDateString();
        }

        /// <summary>
        /// Entering the next-date box opens the calendar and its close button. Neither is hidden
        /// again until Close Calendar is clicked.
        /// </summary>
        private void txtNextDate_Enter(object sender, System.EventArgs e)
        {
            calCalendar.Visible = true;
            btnClose.Visible = true;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            calCalendar.Visible = false;
            btnClose.Visible = false;
        }

        /// <summary>
        /// Fills in the report before it is saved. It returns false, after showing a message, on a
        /// bad date or any other exception. Some steps write to the shared DataAccess.Utilities.cr
        /// and some to the cr parameter; every caller here passes the shared report, so both refer
        /// to the same object.
        /// </summary>
        public bool UpdateReport(CertificateReport cr)
        {
            string r = null;
            bool spUK = false;
            try
            {
                bool isSCC = false;


                int TechModiv = DataAccess.Technician.getTechnician(DataAccess.Utilities.GetTechnicianID()).MODivID;

                // For SEA certificates the uncertainty is recalculated. The BMC comparison flag
                // passed in is the inverse of the checkbox.
                if (DataAccess.Utilities.WorkingCertificate.CertificateName == "SEA")
                {
                    Core.Calculations.UpdateUncertaintySEA(DataAccess.Utilities.cr, !chkNoCompareToBMC.Checked);
                }

                // Update MinimumWeigh information if required
                if (DataAccess.Utilities.WorkingCertificate.CertificateName == "17025")
                {
                    // For 17025, the relabeled checkbox is stored in udf_bit_2, and the MinWeigh
                    // values are recalculated only when MinWeigh is included.
                    DataAccess.Utilities.cr.udf_bit_2 = chkNoCompareToBMC.Checked;
                    if (DataAccess.Utilities._includeMinWeigh == true)
                    {
                        Core.Calculations.Uncertainty.NAIND.UpdateNAINDMinWeigh(DataAccess.Utilities.cr);
                    }

                }

                // An empty MinWeigh array is kept when ENAC MinWeigh is unchecked, and always for
                // ENACSub.
                if ((DataAccess.Utilities.WorkingCertificate.CertificateName == "ENAC" && !chkMinWeigh.Checked) || DataAccess.Utilities.WorkingCertificate.CertificateName == "ENACSub")
                {
                    DataAccess.Utilities.cr.ENACMinWeighArray = new DataAccess.CertificateReport.ReportENACMinWeigh[0];
                }

                // Update Conformity Result is required
                if (DataAccess.Utilities.WorkingCertificate.CertificateName == "ENAC" || ((DataAccess.Utilities.WorkingCertificate.CertificateName == "ENACSub" && DataAccess.Utilities.GetStatus() == "Resume")))
                {
                    // Conformity is recalculated for ENAC, and for ENACSub only when resuming.
                    Core.Calculations.Conformity.UpdateConformityENAC(DataAccess.Utilities.cr);
                }

                // PENS 959 - Start
                if (DataAccess.Utilities.WorkingCertificate.CertificateName == "ENAC")
                {
                    // udf_string_7 records "MW" when the ENAC MinWeigh option is checked and is
                    // cleared otherwise.
                    cr.udf_string_7 = (chkMinWeigh.Checked) ? "MW" : "";
                }
                // PENS 959 - End


                if (DataAccess.Utilities.cr.ReportType == "SCC")
                {
                    //SUPPORT 549 - START
                    DataAccess.Utilities.SetNotDisplayMpeGraph(chkDoNotDisplayMpeGraph.Checked);
                    //PENS 1023 - Start
                    cr.udf_string_5 = chkDoNotDisplayMpeGraph.Checked ? "NoMPEGraph" : string.Empty;
                    //PENS 1023 - End
                    //SUPPORT 549 - END

                    spUK = false;
                    // Same provider list and UK0001D check as in CertEnd_Load.
                    List<DSMUtilities.Utilities.ServiceProvider> spList = DataAccess.Utilities.GetTechnicianServiceProviders();
                    for (int i = 0; i < spList.Count; i++)
                    {
                        if (spList[i].ServiceProviderID == "UK0001D")
                        {
                            spUK = true;
                            break;
                        }
                    }

                    // Both branches break on the first pass, so only the first provider, or the UK
                    // flag, decides. A match stores the checkbox value in udf_bit_1; a non-match
                    // stores true. An empty provider list leaves udf_bit_1 unchanged.
                    for (int i = 0; i < spList.Count; i++)
                    {
                        if (spUK || spList[i].ServiceProviderID == "NO0001D" || spList[i].ServiceProviderID == "TH0002D" || spList[i].ServiceProviderID == "SE0001D" || spList[i].ServiceProviderID == "SG0001D" || spList[i].ServiceProviderID == "FR0002D" || spList[i].ServiceProviderID == "FR0001D" || spList[i].ServiceProviderID == "FR0003D" || spList[i].ServiceProviderID == "DK0001D")
                        {
                            cr.udf_bit_1 = chkMinWeigh.Checked;
                            break;
                        }
                        else
                        {
                            cr.udf_bit_1 = true;
                            break;
                        }
                    }
                    // isSCC becomes true for any of these three provider IDs. It controls whether
                    // the MinWeigh remark is handled for SCC further down.
                    for (int i = 0; i < spList.Count; i++)
                    {
                        if (spList[i].ServiceProviderID == "NO0001D" || spList[i].ServiceProviderID == "DK0001D" || spList[i].ServiceProviderID == "SE0001D")
                        {
                            isSCC = true;
                            break;
                        }
                    }
                }

                // Parsed with the captured culture. Text that cannot be parsed throws
                // FormatException, which shows the invalid-date message.
                cr.NextCalibrationDate = System.Convert.ToDateTime(txtNextDate.Text, ci);
                // The chosen certificate language drives the remark translation further down.
                cr.Language = GetSelectedLanguage();

                //NATA ------------------------------
                if (cr.ReportType == "NATA")
                {
                    // For NATA, udf_bit_2 records whether the next calibration date appears on the
                    // report.
                    cr.udf_bit_2 = chkNextCalDateNATA.Checked;
                }

                //PENS 1021
                DataAccess.Technician tmp = DataAccess.Technician.getTechnician(DataAccess.Utilities.GetTechnicianID());
                // The technician name comes from the technician record, not from the header label.
                cr.ServiceTechnician = tmp.FirstName + " " + tmp.LastName;

                //------------------------------NEWFEATURE - Start--------------------------------------//			
                // PENS 930  Start
                cr.LocalizedCalibrationDate = DataAccess.Utilities.GetLocalizedDateTime(System.Convert.ToDateTime(txtDate.Text, ci));
                cr.CalibrationDate = System.Convert.ToDateTime(txtDate.Text, ci);
                // Adds the current time of day to the parsed date, which comes in at midnight. For
                // example, saving at 14:30 stores that date at 14:30.
                cr.CalibrationDate = cr.CalibrationDate + DateTime.Now.TimeOfDay;
                // PENS 930  End
                //------------------------------NEWFEATURE - End-------------------------------------//

                if (chkCustomerSignoff.Visible)
                {
                    // The sign-off flag is copied only when the option was shown for this working
                    // certificate.
                    cr.CustomerSignoffRequired = chkCustomerSignoff.Checked;
                }

                // In Edit status the old remarks were loaded into txtRemarks at Load and are
                // appended again below. Clearing them here keeps them from appearing twice; the
                // placeholder is cleared for the same reason.
                if (cr.Remarks == getText("TEXT_NONE") || DataAccess.Utilities.GetStatus() == "Edit")
                {
                    cr.Remarks = "";
                }

                // The shared AdditionalRemarks list carries over between calls, so each entry is
                // added only if it is not already there. The obsolete text is removed only when it
                // already appears in the remarks.
                if (chkObsolete.Checked && (!DataAccess.Utilities.AdditionalRemarks.Contains(getText("TEXT_OBSOLETEBALANCE"))))
                {
                    DataAccess.Utilities.AdditionalRemarks.Add(getText("TEXT_OBSOLETEBALANCE"));
                }
                else if (!chkObsolete.Checked && cr.Remarks.Contains(getText("TEXT_OBSOLETEBALANCE")))
                {
                    DataAccess.Utilities.AdditionalRemarks.Remove(getText("TEXT_OBSOLETEBALANCE"));
                }

                // The comparable-model remark is added only when the report has a comparable model
                // and the text does not already appear in the pending remarks, the saved remarks
                // or the remarks box.
                if (cr.DeviceMTComparableModel != string.Empty && !DataAccess.Utilities.AdditionalRemarks.Contains("MT Comparable Model: " + cr.DeviceMTComparableModel) && !cr.Remarks.Contains("MT Comparable Model: " + cr.DeviceMTComparableModel) && !txtRemarks.Text.Contains("MT Comparable Model: " + cr.DeviceMTComparableModel))
                {
                    DataAccess.Utilities.AdditionalRemarks.Add("MT Comparable Model: " + cr.DeviceMTComparableModel);
                }

                // The malfunction remark is added once while the device is flagged as
                // malfunctioning.
                if (DataAccess.Utilities.IsMalfunctioning() && !DataAccess.Utilities.AdditionalRemarks.Contains(getText("TXT_MALFUNCTIONING")))
                {
                    DataAccess.Utilities.AdditionalRemarks.Add(getText("TXT_MALFUNCTIONING"));
                }
                // PENS 1021 - End

                if (cr.ReportType == "MTKalIND" || cr.ReportType == "MTKalLAB" || (cr.ReportType == "SCC" && isSCC == true))
                {
                    // The MinWeigh note is handled only when MinWeigh is included, for MTKal
                    // reports and for SCC reports with a matching provider.
                    if (DataAccess.Utilities._includeMinWeigh == true)
                    {
                        // For ENU: if the Swedish note is pending, the Swedish text in the remarks
                        // is replaced with the English one. If it is not pending and the English
                        // note is missing, TEXT_MTKALMINWEIGHADDED is appended.
                        if (cr.Language == "ENU")
                        {
                            if (DataAccess.Utilities.AdditionalRemarks.Contains(this.getText("TEXT_MTKALMINWEIGHADDEDSV")) == true)
                            {
                                if (!cr.Remarks.Contains(this.getText("TEXT_MTKALMINWEIGHADDEDEN")))
                                {
                                    cr.Remarks = cr.Remarks.Replace(this.getText("TEXT_MTKALMINWEIGHADDEDSV"), this.getText("TEXT_MTKALMINWEIGHADDEDEN"));
                                }
                            }
                            else if (!cr.Remarks.Contains(this.getText("TEXT_MTKALMINWEIGHADDEDEN")))
                            {
                                cr.Remarks += this.getText("TEXT_MTKALMINWEIGHADDED");
                            }
                        }

                        // The mirror image for SVE: the English note is replaced with the Swedish
                        // one, or the Swedish note is appended when it is missing.
                        if (cr.Language == "SVE")
                        {
                            if (DataAccess.Utilities.AdditionalRemarks.Contains(this.getText("TEXT_MTKALMINWEIGHADDEDEN")) == true)
                            {
                                if (!cr.Remarks.Contains(this.getText("TEXT_MTKALMINWEIGHADDEDSV")))
                                {
                                    cr.Remarks = cr.Remarks.Replace(this.getText("TEXT_MTKALMINWEIGHADDEDEN"), this.getText("TEXT_MTKALMINWEIGHADDEDSV"));
                                }
                            }
                            else if (!cr.Remarks.Contains(this.getText("TEXT_MTKALMINWEIGHADDEDSV")))
                            {
                                cr.Remarks += this.getText("TEXT_MTKALMINWEIGHADDEDSV");
                            }
                        }
                    }
                }

                // For ENAC reports with detected modifications, the user picks a reason once. The
                // reason is stored as a pending remark prefixed with the preload-changed text.
                bool changed = (cr.ModificationDetected.AreModificationsDetected());
                if (changed == true && DataAccess.Utilities.cr.ReportType == "ENAC")
                {
                    if (_ENACModificationAsked == false)
                    {
                        PickList Preload = new PickList(PickList.PickListType.ModificationTracking);
                        Preload.ShowDialog();
                        DataAccess.Utilities.AdditionalRemarks.Add(getText("TEXT_PRELOADCHANGED") + " - " + Preload._reason);
                        Preload.Dispose();
                        _ENACModificationAsked = true;
                    }
                }

                // Every pending remark not already in the report is added on its own line.
                for (int i = 0; i < DataAccess.Utilities.AdditionalRemarks.Count; i++)
                {
                    r = DataAccess.Utilities.AdditionalRemarks[i];

                    if (!cr.Remarks.Contains(r))
                    {
                        cr.Remarks = cr.Remarks + DataAccess.Utilities.AdditionalRemarks[i] + "\r\n";
                    }
                }

                // Adds a line break between the generated remarks and the user's text, but not
                // when the remarks are empty.
                if (cr.Remarks.Length > 0 && !(cr.Remarks.EndsWith("\r\n"))) cr.Remarks += "\r\n";
                cr.Remarks += txtRemarks.Text;

                // Removes a single trailing line break. For example "A\r\n" plus an empty box
                // gives "A".
                if (cr.Remarks.EndsWith("\r\n"))
                {
                    cr.Remarks = cr.Remarks.Substring(0, cr.Remarks.Length - 2);
                }

                // When the remarks end up empty, the TEXT_NONE placeholder is used. The exception
                // is MW and USP reports with an aborted entry, which stay empty.
                if (cr.Remarks == "")
                {
                    bool appendNone = true;
                    switch (cr.ReportType)
                    {
                        case "MW":
                            for (int i = 0; i < cr.MinWeighArray.Length; i++)
                            {
                                if (cr.MinWeighArray[i] != null && cr.MinWeighArray[i].isAborted)
                                {
                                    appendNone = false;
                                    break;
                                }
                            }
                            break;
                        case "USP":
                            for (int i = 0; i < cr.USPArray.Length; i++)
                            {
                                if (cr.USPArray[i] != null && cr.USPArray[i].isAborted)
                                {
                                    appendNone = false;
                                    break;
                                }
                            }
                            break;
                    }

                    if (appendNone)
                    {
                        cr.Remarks = (cr.Remarks == "") ? getText("TEXT_NONE") : cr.Remarks;
                    }

                }

                // The customer-adjust note is appended at most once; the static flag is reset
                // right after it is used.
                if (DataAccess.Utilities.WorkingCertificate.CertificateName == "ENAC" || DataAccess.Utilities.WorkingCertificate.CertificateName == "ENACSub")
                {
                    if (Core.Calculations.Uncertainty.ENAC.CustomerAdjust == true)
                    {
                        cr.Remarks = cr.Remarks + "\r\n" + getText("TEXT_CUSTOMERADJUST") + "\r\n";
                        Core.Calculations.Uncertainty.ENAC.CustomerAdjust = false;
                    }
                }

                // If its an MT certificate update the language of certificate accordingly
                if (cr.ReportType == "MTKalIND" || cr.ReportType == "MTKalLAB" || cr.ReportType == "SCC")
                {
                    // For MTKal and SCC, udf_string_10 holds the object-status text. It is
                    // switched to the selected language: an empty value becomes SV for SVE and EN
                    // for ENU, and an existing value in the other language is swapped.
                    if (cr.udf_string_10 == getText("TEXT_OBJECTSTATUSEN") || cr.udf_string_10 == "")
                    {
                        // last used lang not equal current selected lang
                        if (cr.Language == "SVE")
                        {
                            cr.udf_string_10 = getText("TEXT_OBJECTSTATUSSV");
                        }
                    }

                    if (cr.udf_string_10 == getText("TEXT_OBJECTSTATUSSV") || cr.udf_string_10 == "")
                    {
                        // last used lang not equal current selected lang
                        if (cr.Language == "ENU")
                        {
                            cr.udf_string_10 = getText("TEXT_OBJECTSTATUSEN");
                        }
                    }

                    // Removes the other language's MinWeigh note and translates every known remark
                    // line by index into the selected language.
                    if (cr.Language == "SVE")
                    {
                        cr.Remarks = cr.Remarks.Replace(this.getText("TEXT_MTKALMINWEIGHADDEDEN"), "");
                        for (int i = 0; i < _remarksListEN.Count; i++)
                        {
                            cr.Remarks = cr.Remarks.Replace(_remarksListEN[i], _remarksListSV[i]);
                        }
                    }
                    else if (cr.Language == "ENU")
                    {
                        cr.Remarks = cr.Remarks.Replace(this.getText("TEXT_MTKALMINWEIGHADDEDSV"), "");
                        for (int i = 0; i < _remarksListSV.Count; i++)
                        {
                            cr.Remarks = cr.Remarks.Replace(_remarksListSV[i], _remarksListEN[i]);
                        }
                    }
                }

                // When the report already has edit remarks, the TEXT_NONE placeholder is dropped.
                if (cr.Remarks == getText("TEXT_NONE") && DataAccess.ReportEditRemarks.GetRemarksCount(cr.CertificateReportID) > 0)
                {
                    cr.Remarks = "";
                }

                // When there are new edit remarks, a modal pick list is shown. The form is
                // disabled meanwhile and re-enabled afterwards.
                if (DataAccess.ReportEditRemarks.GetNewRemarksCount(cr.CertificateReportID) > 0)
                {
                    PickList pl = new PickList();
                    this.Enabled = false;
                    pl.ShowDialog();
                    pl.Dispose();
                    this.Enabled = true;
                }

                // A saved or previewed report starts again with zero prints.
                cr.TimesPrinted = 0;
                // The retain choice is stored. Dates are stored only when retaining, and are read
                // back by CertEnd_Load next time.
                DataAccess.Utilities.SetRetainDates(chkRetain.Checked);
                if (chkRetain.Checked == true)
                {
                    // The calibration date is stored without the time of day that was added to
                    // cr.CalibrationDate above.
                    DataAccess.Utilities.SetCalibrationDate(Convert.ToDateTime(txtDate.Text));
                    DataAccess.Utilities.SetNextCalibrationDate(cr.NextCalibrationDate);
                }
                //PENS 1023 - Start
                DataAccess.Utilities.SetNotDisplayMpeGraph(chkDoNotDisplayMpeGraph.Checked);
                //PENS 1023 - End

                return true;
            }
            catch (System.FormatException)
            {
                // Resetting _completed lets the user fix the date and press Save or Print again.
                _completed = false;
                MessageBox.Show(getText("MSGBOX_INVALIDDATE_TEXT"), getText("MSGBOX_INVALIDDATE_HEADER"));
                return false;
            }
            catch (Exception ex)
            {
                _completed = false;
                string exception = "Error 600: " + ex.ToString();
                MessageBox.Show(exception, "Error");
                // Other failures are also written to the audit log as message 600, with the full
                // exception text.
                AuditLog al = new AuditLog();
                al.Message = exception;
                al.MessageNumber = 600;
                al.add("End", true);
                return false;
            }
        }

        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            // Flashes the label as visual feedback for the click or the Alt+C shortcut.
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.OtherButton);

            // Once a save or print has started, Cancel does nothing.
            if (!_completed)
            {
                DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);

                if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Cancelling the certificate returns to the main form and hides this one.
                    Form1.CancelCert();
                    Form mainForm = Form1.getForm("Main");
                    mainForm.Show();
                    this.Hide();
                }
            }
        }

        private bool PerformRegulatedCheck()
        {
            // Regulated devices, except HB44 and 17025 reports, need the password dialog. The form
            // is hidden while it is shown, and callers call Show again where they need it.
            if (DataAccess.Utilities.IsRegulated() && DataAccess.Utilities.cr.ReportType != "HB44" && DataAccess.Utilities.cr.ReportType != "17025")
            {
                Core.Password regulatedPassword = new Core.Password();
                this.Hide();
                DialogResult result = regulatedPassword.ShowDialog();
                regulatedPassword.Dispose();
                // Cancelling the password cancels the certificate and ends the process.
                if (result == DialogResult.Cancel)
                {
                    Form1.CancelCert();
                    Environment.Exit(0);
                }
            }
            return true;
        }

        private void UpdateCertificateName()
        {
            if (DataAccess.Utilities.IsCore(DataAccess.Utilities.cr.ReportType))
            {
                Modular.Utils.UpdateCertificateName();
            }
            else
            {
                Modular.Utils.UpdateCertificateName();
            }
        }

        private bool IsDataValid()
        {
            return true;
        }

        private void lblSave_Click(object sender, System.EventArgs e)
        {
            // Flashes the label for the click or the Alt+S shortcut.
            Utilities.LblFlash(lblSave, Utilities.ButtonType.OtherButton);

            if (!_completed)
            {
                if (!IsDataValid())
                {
                    return;
                }
                // Runs before UpdateReport so the old dates in the report can still be compared
                // with the edited text and recorded.
                if (DataAccess.Utilities.GetStatus() == "Edit")
                {
                    PerformEdits(DataAccess.Utilities.cr);
                }

                // Set before the save so a second click or Alt+S is ignored. UpdateReport resets
                // it on failure.
                _completed = true;

                if (!PerformRegulatedCheck())
                {
                    Form1.CancelCert();
                    Form mainForm = Form1.getForm("Main");
                    mainForm.Show();
                    this.Hide();
                    return;
                }

                // Shows the form again after the regulated check may have hidden it.
                this.Show();

                string crID = DataAccess.Utilities.cr.CertificateReportID;
                string cer = DataAccess.CertificateReport.getCertificateReport(crID).ReportType;
                // The language logged is the UI culture, not the certificate language chosen in
                // the combo.
                logger.Info("Cert Save and Close: CertID-" + crID + " Language-" + DataAccess.Utilities.GetLanguageTranslation(CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper()) + " Cert Type-" + cer);

                DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
                UpdateCertificateName();

                // Nothing is saved when UpdateReport returns false; its message has already been
                // shown.
                if (UpdateReport(DataAccess.Utilities.cr))
                {
                    // The report is updated when resuming or editing, or when a lookup by ID finds
                    // an existing record. Otherwise it is added as new.
                    if (DataAccess.Utilities.GetStatus() == "Resume" ||
                        DataAccess.Utilities.GetStatus() == "Edit" ||
                        (DataAccess.CertificateReport.getCertificateReport(DataAccess.Utilities.cr.CertificateReportID).CertificateReportID != "")
                        )
                    {
                        DataAccess.Utilities.cr.Status = "";
                        DataAccess.Utilities.cr.update();
                    }
                    else
                    {
                        DataAccess.Utilities.cr.Status = "";
                        DataAccess.Utilities.cr.add();
                    }

                    // Edited certificates do not send a service event. For the rest, pass/fail is
                    // set, MW/USP results are trimmed, and the event is sent through
                    // DSMInterface.ARM.
                    if (DataAccess.Utilities.cr.ServiceEventReport != null && DataAccess.Utilities.GetStatus() != "Edit")
                    {
                        DataAccess.Utilities.cr.UpdateServiceEventPassFail(ref DataAccess.Utilities.cr.ServiceEventReport);
                        UpdateServiceEventsWithExceptions(ref DataAccess.Utilities.cr.ServiceEventReport);

                        if (DataAccess.Utilities.cr.ServiceEventReport.ServiceTasks != null)
                        {
                            for (int i = 0; i < DataAccess.Utilities.cr.ServiceEventReport.ServiceTasks.Count; i++)
                            {
                                if (DataAccess.Utilities.cr.ServiceEventReport.ServiceTasks[i].TimeSpan != null)
                                {
                                    // Shifts each task's time value forward by 2000 years before
                                    // the event is sent.
                                    DataAccess.Utilities.cr.ServiceEventReport.ServiceTasks[i].TimeSpan = DataAccess.Utilities.cr.ServiceEventReport.ServiceTasks[i].TimeSpan.Value.AddYears(2000);
                                }
                            }
                        }

                        DSMInterface.ARM.AddServiceEvent(DataAccess.Utilities.cr.CustomerLocationNumber, DataAccess.Utilities.cr.DeviceSerialNumber, DataAccess.Utilities.cr.ServiceEventReport);
                    }

                    // Finishes the certificate and returns to the main form.
                    Form1.FinishCert();
                    Form mainForm = Form1.getForm("Main");
                    mainForm.Show();
                    this.Hide();
                }
            }
        }

        /// <summary>
        /// Verify that tasks that go in the table with exceptions (such as repeatability measurement)
        /// don't get saved - hide the fact they ever existed.
        /// </summary>
        private void UpdateServiceEventsWithExceptions(ref DSMInterface.ServiceEvent serviceEvent)
        {
            // For MW and USP reports, the event's overall result is cleared, and so is the result
            // of every task whose name does not contain "Repeatability". Only repeatability
            // results remain.
            if (DataAccess.Utilities.cr.ReportType == "MW" || DataAccess.Utilities.cr.ReportType == "USP")
            {
                serviceEvent.Result = null; // Don't count these pass/fails

                for (int i = 0; i < serviceEvent.ServiceTasks.Count; i++)
                {
                    if (!serviceEvent.ServiceTasks[i].TaskName.Contains("Repeatability"))
                    {
                        serviceEvent.ServiceTasks[i].Result = null;
                    }
                }
            }
        }

        private void lblPreview_Click(object sender, System.EventArgs e)
        {
            // Preview never sets _completed, so it can be run any number of times before a Save or
            // Print.
            Utilities.LblFlash(lblPreview, Utilities.ButtonType.OtherButton);

            if (!_completed)
            {
                if (!IsDataValid())
                {
                    return;
                }
                if (DataAccess.Utilities.GetStatus() == "Edit")
                {
                    PerformEdits(DataAccess.Utilities.cr);
                }

                // The return value is not checked; a cancelled password ends the process inside
                // the call.
                PerformRegulatedCheck();

                this.Show();

                DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);

                UpdateCertificateName();

                if (UpdateReport(DataAccess.Utilities.cr))
                {
                    string crID = DataAccess.Utilities.cr.CertificateReportID;
                    string cer = DataAccess.CertificateReport.getCertificateReport(crID).ReportType;
                    logger.Info("Cert Print Preview: CertID-" + crID + " Language-" + DataAccess.Utilities.GetLanguageTranslation(CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper()) + " Cert Type-" + cer);
                    DataAccess.Utilities.cr.Status = "";

                    string s = DataAccess.CertificateReport.getCertificateReport(crID).CertificateReportID;

                    // An existing record is deleted and added again instead of updated, and its
                    // timestamps are removed afterwards.
                    if (DataAccess.Utilities.GetStatus() == "Resume" || DataAccess.Utilities.GetStatus() == "Edit"
                        || (DataAccess.CertificateReport.getCertificateReport(crID).CertificateReportID != "")
                        )
                    {
                        DataAccess.Utilities.cr.delete();
                    }

                    DataAccess.Utilities.cr.add();

                    DataAccess.TimeStamp.Delete(DataAccess.Utilities.cr.CertificateReportID);

                    // The preview window is not modal, so this form stays usable after it opens.
                    CertPreview preview = new CertPreview(crID, false);
                    preview.Show();

                    // UpdateReport appends the remarks box text to cr.Remarks on every call.
                    // Removing that text again here stops a later Save or Print from adding it a
                    // second time. Blank lines left behind are then collapsed and a leading line
                    // break is dropped.
                    if ((txtRemarks.Text.Trim() + "\r\n") != "\r\n")
                    {
                        RemoveRemarks(DataAccess.Utilities.cr, txtRemarks.Text.Trim(), false);
                        DataAccess.Utilities.cr.Remarks = DataAccess.Utilities.cr.Remarks.Replace("\r\n\r\n", "\r\n");
                        if (DataAccess.Utilities.cr.Remarks.Length > 2 && DataAccess.Utilities.cr.Remarks.Substring(0, 2) == "\r\n") DataAccess.Utilities.cr.Remarks = DataAccess.Utilities.cr.Remarks.Substring(2);
                    }
                }
            }
        }

        private void PerformEdits(DataAccess.CertificateReport certificateReport)
        {
            // When either date does not parse, no edit is recorded; UpdateReport then reports the
            // invalid date.
            DateTime calDate, nextDate;
            if (!DateTime.TryParse(txtDate.Text, ci, DateTimeStyles.None, out calDate) || !DateTime.TryParse(txtNextDate.Text, ci, DateTimeStyles.None, out nextDate))
            {
                return;
            }
            // The calibration date is compared by date only, because stored values carry a time of
            // day.
            if (calDate != certificateReport.CalibrationDate.Date)
            {
                DataAccess.EditTable.AddEditTable(certificateReport.CertificateReportID, "Calibration Date", certificateReport.CalibrationDate.ToShortDateString());
                DataAccess.Utilities.EditRemarks("CalibrationDate", certificateReport.CalibrationDate.ToShortDateString(), txtDate.Text, false);
            }
            // The next date is compared by full value. Each change records the old value in the
            // edit table and an edit remark holding the old and new text.
            if (nextDate != certificateReport.NextCalibrationDate)
            {
                DataAccess.EditTable.AddEditTable(certificateReport.CertificateReportID, "Next Calibration Date", certificateReport.NextCalibrationDate.ToShortDateString());
                DataAccess.Utilities.EditRemarks("NextCalibrationDate", certificateReport.NextCalibrationDate.ToShortDateString(), txtNextDate.Text, false);
            }
        }

        private bool RemoveRemarks(DataAccess.CertificateReport cr, string remarks, bool deleteAfterRemark)
        {
            // First the text is translated into the report's language, the same way UpdateReport
            // translated it, so it can be found in cr.Remarks.
            if (cr.Language == "SVE")
            {
                remarks = remarks.Replace(this.getText("TEXT_MTKALMINWEIGHADDEDEN"), this.getText("TEXT_MTKALMINWEIGHADDEDSV"));

                for (int i = 0; i < _remarksListEN.Count; i++)
                {
                    remarks = remarks.Replace(_remarksListEN[i], _remarksListSV[i]);
                }
            }
            else if (cr.Language == "ENU")
            {
                remarks = remarks.Replace(this.getText("TEXT_MTKALMINWEIGHADDEDSV"), this.getText("TEXT_MTKALMINWEIGHADDEDEN"));

                for (int i = 0; i < _remarksListSV.Count; i++)
                {
                    remarks = remarks.Replace(_remarksListSV[i], _remarksListEN[i]);
                }
            }

            // When deleteAfterRemark is set, everything from the first match onwards is cut off.
            // Otherwise every occurrence is removed.
            if (cr.Remarks.Contains(remarks))
            {
                if (deleteAfterRemark)
                {

                    int idx = cr.Remarks.IndexOf(remarks);
                    cr.Remarks = cr.Remarks.Substring(0, idx);
                }
                else
                {
                    cr.Remarks = cr.Remarks.Replace(remarks, "");
                }
            }


            return false;
        }
        /// <summary>
        /// Saves the certificate and then prints it.
        /// </summary>
        private void lblPrint_Click(object sender, System.EventArgs e)
        {
            // Flashes the label for the click or the Alt+P shortcut.
            Utilities.LblFlash(lblPrint, Utilities.ButtonType.OtherButton);

            if (!_completed)
            {
                if (!IsDataValid())
                {
                    return;
                }
                if (DataAccess.Utilities.GetStatus() == "Edit")
                {
                    PerformEdits(DataAccess.Utilities.cr);
                }

                // As with Save, set before the save so a repeat click or Alt+P is ignored.
                _completed = true;

                PerformRegulatedCheck();

                DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);

                UpdateCertificateName();

                // Saves exactly as Save does, then prints after the main form is shown again.
                if (UpdateReport(DataAccess.Utilities.cr))
                {
                    string crID = DataAccess.Utilities.cr.CertificateReportID;
                    string cer = DataAccess.CertificateReport.getCertificateReport(crID).ReportType;
                    logger.Info("Cert Print: CertID-" + crID + " Language-" + DataAccess.Utilities.GetLanguageTranslation(CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper()) + " Cert Type-" + cer);

                    if (DataAccess.Utilities.GetStatus() == "Resume" || DataAccess.Utilities.GetStatus() == "Edit"
                        || (DataAccess.CertificateReport.getCertificateReport(crID).CertificateReportID != "")
                        )
                    {
                        DataAccess.Utilities.cr.Status = "";
                        DataAccess.Utilities.cr.update();
                    }
                    else
                    {
                        DataAccess.Utilities.cr.Status = "";
                        DataAccess.Utilities.cr.add();
                    }

                    if (DataAccess.Utilities.cr.ServiceEventReport != null && DataAccess.Utilities.GetStatus() != "Edit")
                    {
                        DataAccess.Utilities.cr.UpdateServiceEventPassFail(ref DataAccess.Utilities.cr.ServiceEventReport);
                        UpdateServiceEventsWithExceptions(ref DataAccess.Utilities.cr.ServiceEventReport);

                        if (DataAccess.Utilities.cr.ServiceEventReport.ServiceTasks != null)
                        {
                            for (int i = 0; i < DataAccess.Utilities.cr.ServiceEventReport.ServiceTasks.Count; i++)
                            {
                                if (DataAccess.Utilities.cr.ServiceEventReport.ServiceTasks[i].TimeSpan != null)
                                {
                                    DataAccess.Utilities.cr.ServiceEventReport.ServiceTasks[i].TimeSpan = DataAccess.Utilities.cr.ServiceEventReport.ServiceTasks[i].TimeSpan.Value.AddYears(2000);
                                }


                            }
                        }

                        DSMInterface.ARM.AddServiceEvent(DataAccess.Utilities.cr.CustomerLocationNumber, DataAccess.Utilities.cr.DeviceSerialNumber, DataAccess.Utilities.cr.ServiceEventReport);
                    }

                    Form1.FinishCert();

                    Form mainForm = Form1.getForm("Main");
                    mainForm.Show();
                    this.Hide();

                    CertPreview preview = new CertPreview();
                    // Printing uses a fresh preview object and the ID captured before the form was
                    // hidden.
                    preview.CertPrint(crID);
                }
            }
        }

        private void lblBack_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.BackButton);

            // Records the Back step in the report's timestamps.
            DataAccess.Utilities.cr.timeStamp.AddStep("CertEnd", "Back");

            // Sets the shared Back flag for the state machine.
            DataAccess.Utilities.SetBack(true);
            this.Hide();
            string retString;

            //RES 618 watch out for edit
            if (DataAccess.Utilities.GetStatus() == "Resume" || DataAccess.Utilities.GetStatus() == "Edit" || DataAccess.Utilities.GetStatus() == "Recovered")
            {
                // Resumed, edited and recovered certificates relaunch by report ID. Other
                // certificates relaunch fresh. Both calls return a status string.
                retString = Modular.StateMachine.LaunchResume(DataAccess.Utilities.cr.CertificateReportID, false);
            }
            else
            {
                retString = Modular.StateMachine.Launch(false);
            }


            // The form is shown again so that the branches below can hide it after picking the
            // next form.
            this.Show();
            // "Cancelled" cancels the certificate. An empty string opens the data form for the
            // report type. "EditSave" updates the record and returns to the main form.
            if (retString == "Cancelled")
            {
                Form1.CancelCert();
                Form mainForm = Form1.getForm("Main");
                mainForm.Show();
                this.Hide();
            }
            else if (retString == "")
            {
                Form data;
                if (DataAccess.Utilities.cr.ReportType.ToLower() == "thermal")
                {
                    data = Form1.getForm("ThermalCertData");
                }
                else if (DataAccess.Utilities.cr.ReportType == "MD")
                {
                    data = Form1.getForm("MDCertData");
                }
                else
                {
                    data = Form1.getForm("CertData");
                }
                data.Show();
                this.Hide();
            }
            else if (retString == "EditSave")
            {
                //RES 618
                DataAccess.Utilities.cr.update();
                Form mainForm = Form1.getForm("Main");
                mainForm.Show();
                this.Hide();
            }
        }

        private void CertEnd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Alt shortcuts for the label buttons. They work because KeyPreview is on, so the form
            // sees keys before the focused control. Alt+Left works only while Back is visible.
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.S && e.Alt)
            {
                lblSave_Click(sender, e);
            }
            else if (e.KeyCode == Keys.V && e.Alt)
            {
                lblPreview_Click(sender, e);
            }
            else if (e.KeyCode == Keys.P && e.Alt)
            {
                lblPrint_Click(sender, e);
            }
            else if (lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
            {
                lblBack_Click(sender, e);
            }
        }

        private void CertEnd_Closing(object sender, CancelEventArgs e)
        {
            // Closing the window asks for confirmation. Yes cancels the certificate and ends the
            // whole process; No keeps the form open.
            DialogResult result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                Form1.CancelCert();
                Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void btnRemarks_Click(object sender, EventArgs e)
        {
            // The remark pick list is modal. On OK the chosen remark is appended to the remarks
            // box on its own line.
            PickList addRemarks = new PickList(false);
            DialogResult result = addRemarks.ShowDialog();
            addRemarks.Dispose();

            if (result == DialogResult.OK)
            {
                this.txtRemarks.Text += DataAccess.Utilities.Remark + "\r\n";
            }
        }
    }
}
