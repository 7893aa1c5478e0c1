/*
 * Runs one span (sensitivity) verification pass, as found or as left, for the current range as a
 * dialog of up to ten rows. Each row takes a reference weight and a displayed value, and
 * PerformCalculations fills in the absolute deviation and the percent error whenever a box is
 * left, entered or stepped. The first Load ties the row boxes into four parallel arrays, then
 * restores stored rows on Resume or Edit, or prefills a fresh as-left pass from the in-memory
 * report. Next and Save & Close validate the rows, log edits and rewrite this pass's entries in
 * the shared report's SpanArray through UpdateReport. Every exit hides the form with its own
 * DialogResult and sets _cancelled first, so the Closing prompt appears only for other closes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using DSMInterface;

namespace Core
{
	/// <summary>
	/// Span (sensitivity) verification step of a certificate.
	/// </summary>
	public class CertSpanVerification : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblAsFound;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblResolution;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label lblShiftTest;
		private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblSave;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblMetcal2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblUoM3;
		private System.Windows.Forms.Label lblUoM1;
		/// <summary>
		/// Each row is four boxes with the same number: reference weight, displayed value,
		/// read-only deviation and read-only percent error. Row N uses unit labels 3N-2 to 3N. The
		/// deviation and error boxes have TabStop off, so Tab moves only between the reference and
		/// displayed columns, in TabIndex order 0 to 19.
		/// </summary>
		public System.Windows.Forms.TextBox txtDeviation1;
		public System.Windows.Forms.TextBox txtDisplayed1;
		public System.Windows.Forms.TextBox txtReferenceWeight1;
		private System.Windows.Forms.Label lblDeviation;
		private System.Windows.Forms.Label lblFound;
		private System.Windows.Forms.Label lblReference;
        private System.Windows.Forms.Label lblUoM2;
        public System.Windows.Forms.TextBox txtError1;
        private System.Windows.Forms.Label lblPercentError;
        public System.Windows.Forms.TextBox txtError2;
        private System.Windows.Forms.Label lblUoM5;
        private System.Windows.Forms.Label lblUoM6;
        private System.Windows.Forms.Label lblUoM4;
        public System.Windows.Forms.TextBox txtDeviation2;
        public System.Windows.Forms.TextBox txtDisplayed2;
        public System.Windows.Forms.TextBox txtReferenceWeight2;
        public System.Windows.Forms.TextBox txtError3;
        private System.Windows.Forms.Label lblUoM8;
        private System.Windows.Forms.Label lblUoM9;
        private System.Windows.Forms.Label lblUoM7;
        public System.Windows.Forms.TextBox txtDeviation3;
        public System.Windows.Forms.TextBox txtDisplayed3;
        public System.Windows.Forms.TextBox txtReferenceWeight3;
        public System.Windows.Forms.TextBox txtError4;
        private System.Windows.Forms.Label lblUoM11;
        private System.Windows.Forms.Label lblUoM12;
        private System.Windows.Forms.Label lblUoM10;
        public System.Windows.Forms.TextBox txtDeviation4;
        public System.Windows.Forms.TextBox txtDisplayed4;
        public System.Windows.Forms.TextBox txtReferenceWeight4;
        public System.Windows.Forms.TextBox txtError5;
        private System.Windows.Forms.Label lblUoM14;
        private System.Windows.Forms.Label lblUoM15;
        private System.Windows.Forms.Label lblUoM13;
        public System.Windows.Forms.TextBox txtDeviation5;
        public System.Windows.Forms.TextBox txtDisplayed5;
        public System.Windows.Forms.TextBox txtReferenceWeight5;
        public System.Windows.Forms.TextBox txtError6;
        private System.Windows.Forms.Label lblUoM17;
        private System.Windows.Forms.Label lblUoM18;
        private System.Windows.Forms.Label lblUoM16;
        public System.Windows.Forms.TextBox txtDeviation6;
        public System.Windows.Forms.TextBox txtDisplayed6;
        public System.Windows.Forms.TextBox txtReferenceWeight6;
        public System.Windows.Forms.TextBox txtError7;
        private System.Windows.Forms.Label lblUoM20;
        private System.Windows.Forms.Label lblUoM21;
        private System.Windows.Forms.Label lblUoM19;
        public System.Windows.Forms.TextBox txtDeviation7;
        public System.Windows.Forms.TextBox txtDisplayed7;
        public System.Windows.Forms.TextBox txtReferenceWeight7;
        public System.Windows.Forms.TextBox txtError8;
        private System.Windows.Forms.Label lblUoM23;
        private System.Windows.Forms.Label lblUoM24;
        private System.Windows.Forms.Label lblUoM22;
        public System.Windows.Forms.TextBox txtDeviation8;
        public System.Windows.Forms.TextBox txtDisplayed8;
        public System.Windows.Forms.TextBox txtReferenceWeight8;
        public System.Windows.Forms.TextBox txtError9;
        private System.Windows.Forms.Label lblUoM26;
        private System.Windows.Forms.Label lblUoM27;
        private System.Windows.Forms.Label lblUoM25;
        public System.Windows.Forms.TextBox txtDeviation9;
        public System.Windows.Forms.TextBox txtDisplayed9;
        public System.Windows.Forms.TextBox txtReferenceWeight9;
        public System.Windows.Forms.TextBox txtError10;
        private System.Windows.Forms.Label lblUoM29;
        private System.Windows.Forms.Label lblUoM30;
        private System.Windows.Forms.Label lblUoM28;
        public System.Windows.Forms.TextBox txtDeviation10;
        public System.Windows.Forms.TextBox txtDisplayed10;
        public System.Windows.Forms.TextBox txtReferenceWeight10;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Starts hidden. Load shows it only when the looked-up span's weight class is E2, E2* or
        /// F1*.
        /// </summary>
        private System.Windows.Forms.Label lblCMV;
        private System.Windows.Forms.Label lblBack;

		/// <summary>
		/// Culture used to parse and format the value stepped by the up arrow.
		/// </summary>
		CultureInfo ci = CultureInfo.CurrentCulture;

		static Hashtable _stringHash = new Hashtable();
		/// <summary>
		/// These hold references to the designer's boxes, not copies, and slot x is row x+1. The
		/// slots stay null until the first Load, so a row loop that runs earlier throws
		/// NullReferenceException.
		/// </summary>
		private TextBox[] caReference = new TextBox[10];
		private TextBox[] caDisplayed = new TextBox[10];
		private TextBox[] caDeviation = new TextBox[10];
		private TextBox[] caError = new TextBox[10];
		
		/// <summary>
		/// Set on every deliberate exit so the Closing handler does not prompt.
		/// </summary>
		bool _cancelled;
		/// <summary>
		/// Stops a second Load call from refilling the arrays, reading the stored rows again and
		/// resetting _serviceTaskStart. Lines before the guard still run every time.
		/// </summary>
		bool _alreadyLoaded;

		/// <summary>
		/// Set once on the first Load. UpdateReport subtracts it from the current time to get the
		/// service task's elapsed time.
		/// </summary>
		private DateTime _serviceTaskStart;
		/// <summary>
		/// Stays -1 until this form has added its service task to the report.
		/// </summary>
		private int _serviceTaskIndex = -1;
		
		/// <summary>
		/// Only builds the controls. The row arrays are filled later, in Load, so nothing that
		/// loops over rows may run between construction and showing.
		/// </summary>
		public CertSpanVerification()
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
			// InitializeComponent never assigns components, so it stays null and this check keeps
			// Dispose from throwing. base.Dispose still disposes the child controls.
			if(disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertSpanVerification));
            this.lblAsFound = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblShiftTest = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblMetcal2 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblUoM3 = new System.Windows.Forms.Label();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.txtDeviation1 = new System.Windows.Forms.TextBox();
            this.txtDisplayed1 = new System.Windows.Forms.TextBox();
            this.txtReferenceWeight1 = new System.Windows.Forms.TextBox();
            this.lblDeviation = new System.Windows.Forms.Label();
            this.lblFound = new System.Windows.Forms.Label();
            this.lblReference = new System.Windows.Forms.Label();
            this.lblUoM2 = new System.Windows.Forms.Label();
            this.txtError1 = new System.Windows.Forms.TextBox();
            this.lblPercentError = new System.Windows.Forms.Label();
            this.txtError2 = new System.Windows.Forms.TextBox();
            this.lblUoM5 = new System.Windows.Forms.Label();
            this.lblUoM6 = new System.Windows.Forms.Label();
            this.lblUoM4 = new System.Windows.Forms.Label();
            this.txtDeviation2 = new System.Windows.Forms.TextBox();
            this.txtDisplayed2 = new System.Windows.Forms.TextBox();
            this.txtReferenceWeight2 = new System.Windows.Forms.TextBox();
            this.txtError3 = new System.Windows.Forms.TextBox();
            this.lblUoM8 = new System.Windows.Forms.Label();
            this.lblUoM9 = new System.Windows.Forms.Label();
            this.lblUoM7 = new System.Windows.Forms.Label();
            this.txtDeviation3 = new System.Windows.Forms.TextBox();
            this.txtDisplayed3 = new System.Windows.Forms.TextBox();
            this.txtReferenceWeight3 = new System.Windows.Forms.TextBox();
            this.txtError4 = new System.Windows.Forms.TextBox();
            this.lblUoM11 = new System.Windows.Forms.Label();
            this.lblUoM12 = new System.Windows.Forms.Label();
            this.lblUoM10 = new System.Windows.Forms.Label();
            this.txtDeviation4 = new System.Windows.Forms.TextBox();
            this.txtDisplayed4 = new System.Windows.Forms.TextBox();
            this.txtReferenceWeight4 = new System.Windows.Forms.TextBox();
            this.txtError5 = new System.Windows.Forms.TextBox();
            this.lblUoM14 = new System.Windows.Forms.Label();
            this.lblUoM15 = new System.Windows.Forms.Label();
            this.lblUoM13 = new System.Windows.Forms.Label();
            this.txtDeviation5 = new System.Windows.Forms.TextBox();
            this.txtDisplayed5 = new System.Windows.Forms.TextBox();
            this.txtReferenceWeight5 = new System.Windows.Forms.TextBox();
            this.txtError6 = new System.Windows.Forms.TextBox();
            this.lblUoM17 = new System.Windows.Forms.Label();
            this.lblUoM18 = new System.Windows.Forms.Label();
            this.lblUoM16 = new System.Windows.Forms.Label();
            this.txtDeviation6 = new System.Windows.Forms.TextBox();
            this.txtDisplayed6 = new System.Windows.Forms.TextBox();
            this.txtReferenceWeight6 = new System.Windows.Forms.TextBox();
            this.txtError7 = new System.Windows.Forms.TextBox();
            this.lblUoM20 = new System.Windows.Forms.Label();
            this.lblUoM21 = new System.Windows.Forms.Label();
            this.lblUoM19 = new System.Windows.Forms.Label();
            this.txtDeviation7 = new System.Windows.Forms.TextBox();
            this.txtDisplayed7 = new System.Windows.Forms.TextBox();
            this.txtReferenceWeight7 = new System.Windows.Forms.TextBox();
            this.txtError8 = new System.Windows.Forms.TextBox();
            this.lblUoM23 = new System.Windows.Forms.Label();
            this.lblUoM24 = new System.Windows.Forms.Label();
            this.lblUoM22 = new System.Windows.Forms.Label();
            this.txtDeviation8 = new System.Windows.Forms.TextBox();
            this.txtDisplayed8 = new System.Windows.Forms.TextBox();
            this.txtReferenceWeight8 = new System.Windows.Forms.TextBox();
            this.txtError9 = new System.Windows.Forms.TextBox();
            this.lblUoM26 = new System.Windows.Forms.Label();
            this.lblUoM27 = new System.Windows.Forms.Label();
            this.lblUoM25 = new System.Windows.Forms.Label();
            this.txtDeviation9 = new System.Windows.Forms.TextBox();
            this.txtDisplayed9 = new System.Windows.Forms.TextBox();
            this.txtReferenceWeight9 = new System.Windows.Forms.TextBox();
            this.txtError10 = new System.Windows.Forms.TextBox();
            this.lblUoM29 = new System.Windows.Forms.Label();
            this.lblUoM30 = new System.Windows.Forms.Label();
            this.lblUoM28 = new System.Windows.Forms.Label();
            this.txtDeviation10 = new System.Windows.Forms.TextBox();
            this.txtDisplayed10 = new System.Windows.Forms.TextBox();
            this.txtReferenceWeight10 = new System.Windows.Forms.TextBox();
            this.lblCMV = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAsFound
            // 
            this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
            this.lblAsFound.Location = new System.Drawing.Point(560, 64);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(224, 23);
            this.lblAsFound.TabIndex = 645;
            this.lblAsFound.Text = "As Found";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(560, 32);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(224, 23);
            this.lblSource.TabIndex = 644;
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
            this.lblResolution.Size = new System.Drawing.Size(264, 24);
            this.lblResolution.TabIndex = 642;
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
            this.lblCapacity.TabIndex = 641;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(264, 24);
            this.lblModelName.TabIndex = 640;
            this.lblModelName.Text = "Model:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 639;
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
            this.lblShiftTest.TabIndex = 638;
            this.lblShiftTest.Text = "Sensitivity Verification";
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
            this.lblCertificate.TabIndex = 637;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 643;
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(280, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 658;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 656;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 655;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // lblMetcal2
            // 
            this.lblMetcal2.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetcal2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMetcal2.Location = new System.Drawing.Point(48, 456);
            this.lblMetcal2.Name = "lblMetcal2";
            this.lblMetcal2.Size = new System.Drawing.Size(272, 56);
            this.lblMetcal2.TabIndex = 653;
            this.lblMetcal2.Text = "ObdaNex";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 654;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 652;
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
            this.lblTechnician.TabIndex = 651;
            this.lblTechnician.Text = "Alex Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.TabIndex = 650;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUoM3
            // 
            this.lblUoM3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM3.Location = new System.Drawing.Point(528, 144);
            this.lblUoM3.Name = "lblUoM3";
            this.lblUoM3.Size = new System.Drawing.Size(24, 24);
            this.lblUoM3.TabIndex = 666;
            this.lblUoM3.Text = "kg";
            // 
            // lblUoM1
            // 
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM1.Location = new System.Drawing.Point(240, 144);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(24, 24);
            this.lblUoM1.TabIndex = 665;
            this.lblUoM1.Text = "kg";
            // 
            // txtDeviation1
            // 
            this.txtDeviation1.Location = new System.Drawing.Point(408, 144);
            this.txtDeviation1.Name = "txtDeviation1";
            this.txtDeviation1.ReadOnly = true;
            this.txtDeviation1.Size = new System.Drawing.Size(120, 20);
            this.txtDeviation1.TabIndex = 661;
            this.txtDeviation1.TabStop = false;
            this.txtDeviation1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDisplayed1
            // 
            this.txtDisplayed1.Location = new System.Drawing.Point(264, 144);
            this.txtDisplayed1.Name = "txtDisplayed1";
            this.txtDisplayed1.Size = new System.Drawing.Size(120, 20);
            this.txtDisplayed1.TabIndex = 1;
            this.txtDisplayed1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayed1.Enter += new System.EventHandler(this.LoadDisplayed);
            this.txtDisplayed1.Leave += new System.EventHandler(this.Calculations);
            this.txtDisplayed1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtReferenceWeight1
            // 
            this.txtReferenceWeight1.Location = new System.Drawing.Point(120, 144);
            this.txtReferenceWeight1.Name = "txtReferenceWeight1";
            this.txtReferenceWeight1.Size = new System.Drawing.Size(120, 20);
            this.txtReferenceWeight1.TabIndex = 0;
            this.txtReferenceWeight1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight1.Leave += new System.EventHandler(this.Calculations);
            this.txtReferenceWeight1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // lblDeviation
            // 
            this.lblDeviation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblDeviation.Location = new System.Drawing.Point(408, 120);
            this.lblDeviation.Name = "lblDeviation";
            this.lblDeviation.Size = new System.Drawing.Size(120, 24);
            this.lblDeviation.TabIndex = 664;
            this.lblDeviation.Text = "Deviation";
            this.lblDeviation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFound
            // 
            this.lblFound.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFound.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblFound.Location = new System.Drawing.Point(264, 120);
            this.lblFound.Name = "lblFound";
            this.lblFound.Size = new System.Drawing.Size(120, 24);
            this.lblFound.TabIndex = 663;
            this.lblFound.Text = "Displayed Value";
            this.lblFound.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblReference
            // 
            this.lblReference.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblReference.Location = new System.Drawing.Point(120, 120);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(136, 24);
            this.lblReference.TabIndex = 662;
            this.lblReference.Text = "Reference Weight";
            // 
            // lblUoM2
            // 
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM2.Location = new System.Drawing.Point(384, 144);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(24, 24);
            this.lblUoM2.TabIndex = 667;
            this.lblUoM2.Text = "kg";
            // 
            // txtError1
            // 
            this.txtError1.Location = new System.Drawing.Point(552, 144);
            this.txtError1.Name = "txtError1";
            this.txtError1.ReadOnly = true;
            this.txtError1.Size = new System.Drawing.Size(104, 20);
            this.txtError1.TabIndex = 668;
            this.txtError1.TabStop = false;
            this.txtError1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPercentError
            // 
            this.lblPercentError.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPercentError.Location = new System.Drawing.Point(552, 120);
            this.lblPercentError.Name = "lblPercentError";
            this.lblPercentError.Size = new System.Drawing.Size(104, 24);
            this.lblPercentError.TabIndex = 669;
            this.lblPercentError.Text = "Percent Error";
            this.lblPercentError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtError2
            // 
            this.txtError2.Location = new System.Drawing.Point(552, 168);
            this.txtError2.Name = "txtError2";
            this.txtError2.ReadOnly = true;
            this.txtError2.Size = new System.Drawing.Size(104, 20);
            this.txtError2.TabIndex = 676;
            this.txtError2.TabStop = false;
            this.txtError2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM5
            // 
            this.lblUoM5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM5.Location = new System.Drawing.Point(384, 168);
            this.lblUoM5.Name = "lblUoM5";
            this.lblUoM5.Size = new System.Drawing.Size(24, 24);
            this.lblUoM5.TabIndex = 675;
            this.lblUoM5.Text = "kg";
            // 
            // lblUoM6
            // 
            this.lblUoM6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM6.Location = new System.Drawing.Point(528, 168);
            this.lblUoM6.Name = "lblUoM6";
            this.lblUoM6.Size = new System.Drawing.Size(24, 24);
            this.lblUoM6.TabIndex = 674;
            this.lblUoM6.Text = "kg";
            // 
            // lblUoM4
            // 
            this.lblUoM4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM4.Location = new System.Drawing.Point(240, 168);
            this.lblUoM4.Name = "lblUoM4";
            this.lblUoM4.Size = new System.Drawing.Size(24, 24);
            this.lblUoM4.TabIndex = 673;
            this.lblUoM4.Text = "kg";
            // 
            // txtDeviation2
            // 
            this.txtDeviation2.Location = new System.Drawing.Point(408, 168);
            this.txtDeviation2.Name = "txtDeviation2";
            this.txtDeviation2.ReadOnly = true;
            this.txtDeviation2.Size = new System.Drawing.Size(120, 20);
            this.txtDeviation2.TabIndex = 672;
            this.txtDeviation2.TabStop = false;
            this.txtDeviation2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDisplayed2
            // 
            this.txtDisplayed2.Location = new System.Drawing.Point(264, 168);
            this.txtDisplayed2.Name = "txtDisplayed2";
            this.txtDisplayed2.Size = new System.Drawing.Size(120, 20);
            this.txtDisplayed2.TabIndex = 3;
            this.txtDisplayed2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayed2.Enter += new System.EventHandler(this.LoadDisplayed);
            this.txtDisplayed2.Leave += new System.EventHandler(this.Calculations);
            this.txtDisplayed2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtReferenceWeight2
            // 
            this.txtReferenceWeight2.Location = new System.Drawing.Point(120, 168);
            this.txtReferenceWeight2.Name = "txtReferenceWeight2";
            this.txtReferenceWeight2.Size = new System.Drawing.Size(120, 20);
            this.txtReferenceWeight2.TabIndex = 2;
            this.txtReferenceWeight2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight2.Leave += new System.EventHandler(this.Calculations);
            this.txtReferenceWeight2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtError3
            // 
            this.txtError3.Location = new System.Drawing.Point(552, 192);
            this.txtError3.Name = "txtError3";
            this.txtError3.ReadOnly = true;
            this.txtError3.Size = new System.Drawing.Size(104, 20);
            this.txtError3.TabIndex = 683;
            this.txtError3.TabStop = false;
            this.txtError3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM8
            // 
            this.lblUoM8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM8.Location = new System.Drawing.Point(384, 192);
            this.lblUoM8.Name = "lblUoM8";
            this.lblUoM8.Size = new System.Drawing.Size(24, 24);
            this.lblUoM8.TabIndex = 682;
            this.lblUoM8.Text = "kg";
            // 
            // lblUoM9
            // 
            this.lblUoM9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM9.Location = new System.Drawing.Point(528, 192);
            this.lblUoM9.Name = "lblUoM9";
            this.lblUoM9.Size = new System.Drawing.Size(24, 24);
            this.lblUoM9.TabIndex = 681;
            this.lblUoM9.Text = "kg";
            // 
            // lblUoM7
            // 
            this.lblUoM7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM7.Location = new System.Drawing.Point(240, 192);
            this.lblUoM7.Name = "lblUoM7";
            this.lblUoM7.Size = new System.Drawing.Size(24, 24);
            this.lblUoM7.TabIndex = 680;
            this.lblUoM7.Text = "kg";
            // 
            // txtDeviation3
            // 
            this.txtDeviation3.Location = new System.Drawing.Point(408, 192);
            this.txtDeviation3.Name = "txtDeviation3";
            this.txtDeviation3.ReadOnly = true;
            this.txtDeviation3.Size = new System.Drawing.Size(120, 20);
            this.txtDeviation3.TabIndex = 679;
            this.txtDeviation3.TabStop = false;
            this.txtDeviation3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDisplayed3
            // 
            this.txtDisplayed3.Location = new System.Drawing.Point(264, 192);
            this.txtDisplayed3.Name = "txtDisplayed3";
            this.txtDisplayed3.Size = new System.Drawing.Size(120, 20);
            this.txtDisplayed3.TabIndex = 5;
            this.txtDisplayed3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayed3.Enter += new System.EventHandler(this.LoadDisplayed);
            this.txtDisplayed3.Leave += new System.EventHandler(this.Calculations);
            this.txtDisplayed3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtReferenceWeight3
            // 
            this.txtReferenceWeight3.Location = new System.Drawing.Point(120, 192);
            this.txtReferenceWeight3.Name = "txtReferenceWeight3";
            this.txtReferenceWeight3.Size = new System.Drawing.Size(120, 20);
            this.txtReferenceWeight3.TabIndex = 4;
            this.txtReferenceWeight3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight3.Leave += new System.EventHandler(this.Calculations);
            this.txtReferenceWeight3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtError4
            // 
            this.txtError4.Location = new System.Drawing.Point(552, 216);
            this.txtError4.Name = "txtError4";
            this.txtError4.ReadOnly = true;
            this.txtError4.Size = new System.Drawing.Size(104, 20);
            this.txtError4.TabIndex = 690;
            this.txtError4.TabStop = false;
            this.txtError4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM11
            // 
            this.lblUoM11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM11.Location = new System.Drawing.Point(384, 216);
            this.lblUoM11.Name = "lblUoM11";
            this.lblUoM11.Size = new System.Drawing.Size(24, 24);
            this.lblUoM11.TabIndex = 689;
            this.lblUoM11.Text = "kg";
            // 
            // lblUoM12
            // 
            this.lblUoM12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM12.Location = new System.Drawing.Point(528, 216);
            this.lblUoM12.Name = "lblUoM12";
            this.lblUoM12.Size = new System.Drawing.Size(24, 24);
            this.lblUoM12.TabIndex = 688;
            this.lblUoM12.Text = "kg";
            // 
            // lblUoM10
            // 
            this.lblUoM10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM10.Location = new System.Drawing.Point(240, 216);
            this.lblUoM10.Name = "lblUoM10";
            this.lblUoM10.Size = new System.Drawing.Size(24, 24);
            this.lblUoM10.TabIndex = 687;
            this.lblUoM10.Text = "kg";
            // 
            // txtDeviation4
            // 
            this.txtDeviation4.Location = new System.Drawing.Point(408, 216);
            this.txtDeviation4.Name = "txtDeviation4";
            this.txtDeviation4.ReadOnly = true;
            this.txtDeviation4.Size = new System.Drawing.Size(120, 20);
            this.txtDeviation4.TabIndex = 686;
            this.txtDeviation4.TabStop = false;
            this.txtDeviation4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDisplayed4
            // 
            this.txtDisplayed4.Location = new System.Drawing.Point(264, 216);
            this.txtDisplayed4.Name = "txtDisplayed4";
            this.txtDisplayed4.Size = new System.Drawing.Size(120, 20);
            this.txtDisplayed4.TabIndex = 7;
            this.txtDisplayed4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayed4.Enter += new System.EventHandler(this.LoadDisplayed);
            this.txtDisplayed4.Leave += new System.EventHandler(this.Calculations);
            this.txtDisplayed4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtReferenceWeight4
            // 
            this.txtReferenceWeight4.Location = new System.Drawing.Point(120, 216);
            this.txtReferenceWeight4.Name = "txtReferenceWeight4";
            this.txtReferenceWeight4.Size = new System.Drawing.Size(120, 20);
            this.txtReferenceWeight4.TabIndex = 6;
            this.txtReferenceWeight4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight4.Leave += new System.EventHandler(this.Calculations);
            this.txtReferenceWeight4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtError5
            // 
            this.txtError5.Location = new System.Drawing.Point(552, 240);
            this.txtError5.Name = "txtError5";
            this.txtError5.ReadOnly = true;
            this.txtError5.Size = new System.Drawing.Size(104, 20);
            this.txtError5.TabIndex = 697;
            this.txtError5.TabStop = false;
            this.txtError5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM14
            // 
            this.lblUoM14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM14.Location = new System.Drawing.Point(384, 240);
            this.lblUoM14.Name = "lblUoM14";
            this.lblUoM14.Size = new System.Drawing.Size(24, 24);
            this.lblUoM14.TabIndex = 696;
            this.lblUoM14.Text = "kg";
            // 
            // lblUoM15
            // 
            this.lblUoM15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM15.Location = new System.Drawing.Point(528, 240);
            this.lblUoM15.Name = "lblUoM15";
            this.lblUoM15.Size = new System.Drawing.Size(24, 24);
            this.lblUoM15.TabIndex = 695;
            this.lblUoM15.Text = "kg";
            // 
            // lblUoM13
            // 
            this.lblUoM13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM13.Location = new System.Drawing.Point(240, 240);
            this.lblUoM13.Name = "lblUoM13";
            this.lblUoM13.Size = new System.Drawing.Size(24, 24);
            this.lblUoM13.TabIndex = 694;
            this.lblUoM13.Text = "kg";
            // 
            // txtDeviation5
            // 
            this.txtDeviation5.Location = new System.Drawing.Point(408, 240);
            this.txtDeviation5.Name = "txtDeviation5";
            this.txtDeviation5.ReadOnly = true;
            this.txtDeviation5.Size = new System.Drawing.Size(120, 20);
            this.txtDeviation5.TabIndex = 693;
            this.txtDeviation5.TabStop = false;
            this.txtDeviation5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDisplayed5
            // 
            this.txtDisplayed5.Location = new System.Drawing.Point(264, 240);
            this.txtDisplayed5.Name = "txtDisplayed5";
            this.txtDisplayed5.Size = new System.Drawing.Size(120, 20);
            this.txtDisplayed5.TabIndex = 9;
            this.txtDisplayed5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayed5.Enter += new System.EventHandler(this.LoadDisplayed);
            this.txtDisplayed5.Leave += new System.EventHandler(this.Calculations);
            this.txtDisplayed5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtReferenceWeight5
            // 
            this.txtReferenceWeight5.Location = new System.Drawing.Point(120, 240);
            this.txtReferenceWeight5.Name = "txtReferenceWeight5";
            this.txtReferenceWeight5.Size = new System.Drawing.Size(120, 20);
            this.txtReferenceWeight5.TabIndex = 8;
            this.txtReferenceWeight5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight5.Leave += new System.EventHandler(this.Calculations);
            this.txtReferenceWeight5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtError6
            // 
            this.txtError6.Location = new System.Drawing.Point(552, 264);
            this.txtError6.Name = "txtError6";
            this.txtError6.ReadOnly = true;
            this.txtError6.Size = new System.Drawing.Size(104, 20);
            this.txtError6.TabIndex = 704;
            this.txtError6.TabStop = false;
            this.txtError6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM17
            // 
            this.lblUoM17.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM17.Location = new System.Drawing.Point(384, 264);
            this.lblUoM17.Name = "lblUoM17";
            this.lblUoM17.Size = new System.Drawing.Size(24, 24);
            this.lblUoM17.TabIndex = 703;
            this.lblUoM17.Text = "kg";
            // 
            // lblUoM18
            // 
            this.lblUoM18.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM18.Location = new System.Drawing.Point(528, 264);
            this.lblUoM18.Name = "lblUoM18";
            this.lblUoM18.Size = new System.Drawing.Size(24, 24);
            this.lblUoM18.TabIndex = 702;
            this.lblUoM18.Text = "kg";
            // 
            // lblUoM16
            // 
            this.lblUoM16.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM16.Location = new System.Drawing.Point(240, 264);
            this.lblUoM16.Name = "lblUoM16";
            this.lblUoM16.Size = new System.Drawing.Size(24, 24);
            this.lblUoM16.TabIndex = 701;
            this.lblUoM16.Text = "kg";
            // 
            // txtDeviation6
            // 
            this.txtDeviation6.Location = new System.Drawing.Point(408, 264);
            this.txtDeviation6.Name = "txtDeviation6";
            this.txtDeviation6.ReadOnly = true;
            this.txtDeviation6.Size = new System.Drawing.Size(120, 20);
            this.txtDeviation6.TabIndex = 700;
            this.txtDeviation6.TabStop = false;
            this.txtDeviation6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDisplayed6
            // 
            this.txtDisplayed6.Location = new System.Drawing.Point(264, 264);
            this.txtDisplayed6.Name = "txtDisplayed6";
            this.txtDisplayed6.Size = new System.Drawing.Size(120, 20);
            this.txtDisplayed6.TabIndex = 11;
            this.txtDisplayed6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayed6.Enter += new System.EventHandler(this.LoadDisplayed);
            this.txtDisplayed6.Leave += new System.EventHandler(this.Calculations);
            this.txtDisplayed6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtReferenceWeight6
            // 
            this.txtReferenceWeight6.Location = new System.Drawing.Point(120, 264);
            this.txtReferenceWeight6.Name = "txtReferenceWeight6";
            this.txtReferenceWeight6.Size = new System.Drawing.Size(120, 20);
            this.txtReferenceWeight6.TabIndex = 10;
            this.txtReferenceWeight6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight6.Leave += new System.EventHandler(this.Calculations);
            this.txtReferenceWeight6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtError7
            // 
            this.txtError7.Location = new System.Drawing.Point(552, 288);
            this.txtError7.Name = "txtError7";
            this.txtError7.ReadOnly = true;
            this.txtError7.Size = new System.Drawing.Size(104, 20);
            this.txtError7.TabIndex = 711;
            this.txtError7.TabStop = false;
            this.txtError7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM20
            // 
            this.lblUoM20.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM20.Location = new System.Drawing.Point(384, 288);
            this.lblUoM20.Name = "lblUoM20";
            this.lblUoM20.Size = new System.Drawing.Size(24, 24);
            this.lblUoM20.TabIndex = 710;
            this.lblUoM20.Text = "kg";
            // 
            // lblUoM21
            // 
            this.lblUoM21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM21.Location = new System.Drawing.Point(528, 288);
            this.lblUoM21.Name = "lblUoM21";
            this.lblUoM21.Size = new System.Drawing.Size(24, 24);
            this.lblUoM21.TabIndex = 709;
            this.lblUoM21.Text = "kg";
            // 
            // lblUoM19
            // 
            this.lblUoM19.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM19.Location = new System.Drawing.Point(240, 288);
            this.lblUoM19.Name = "lblUoM19";
            this.lblUoM19.Size = new System.Drawing.Size(24, 24);
            this.lblUoM19.TabIndex = 708;
            this.lblUoM19.Text = "kg";
            // 
            // txtDeviation7
            // 
            this.txtDeviation7.Location = new System.Drawing.Point(408, 288);
            this.txtDeviation7.Name = "txtDeviation7";
            this.txtDeviation7.ReadOnly = true;
            this.txtDeviation7.Size = new System.Drawing.Size(120, 20);
            this.txtDeviation7.TabIndex = 707;
            this.txtDeviation7.TabStop = false;
            this.txtDeviation7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDisplayed7
            // 
            this.txtDisplayed7.Location = new System.Drawing.Point(264, 288);
            this.txtDisplayed7.Name = "txtDisplayed7";
            this.txtDisplayed7.Size = new System.Drawing.Size(120, 20);
            this.txtDisplayed7.TabIndex = 13;
            this.txtDisplayed7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayed7.Enter += new System.EventHandler(this.LoadDisplayed);
            this.txtDisplayed7.Leave += new System.EventHandler(this.Calculations);
            this.txtDisplayed7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtReferenceWeight7
            // 
            this.txtReferenceWeight7.Location = new System.Drawing.Point(120, 288);
            this.txtReferenceWeight7.Name = "txtReferenceWeight7";
            this.txtReferenceWeight7.Size = new System.Drawing.Size(120, 20);
            this.txtReferenceWeight7.TabIndex = 12;
            this.txtReferenceWeight7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight7.Leave += new System.EventHandler(this.Calculations);
            this.txtReferenceWeight7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtError8
            // 
            this.txtError8.Location = new System.Drawing.Point(552, 312);
            this.txtError8.Name = "txtError8";
            this.txtError8.ReadOnly = true;
            this.txtError8.Size = new System.Drawing.Size(104, 20);
            this.txtError8.TabIndex = 718;
            this.txtError8.TabStop = false;
            this.txtError8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM23
            // 
            this.lblUoM23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM23.Location = new System.Drawing.Point(384, 312);
            this.lblUoM23.Name = "lblUoM23";
            this.lblUoM23.Size = new System.Drawing.Size(24, 24);
            this.lblUoM23.TabIndex = 717;
            this.lblUoM23.Text = "kg";
            // 
            // lblUoM24
            // 
            this.lblUoM24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM24.Location = new System.Drawing.Point(528, 312);
            this.lblUoM24.Name = "lblUoM24";
            this.lblUoM24.Size = new System.Drawing.Size(24, 24);
            this.lblUoM24.TabIndex = 716;
            this.lblUoM24.Text = "kg";
            // 
            // lblUoM22
            // 
            this.lblUoM22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM22.Location = new System.Drawing.Point(240, 312);
            this.lblUoM22.Name = "lblUoM22";
            this.lblUoM22.Size = new System.Drawing.Size(24, 24);
            this.lblUoM22.TabIndex = 715;
            this.lblUoM22.Text = "kg";
            // 
            // txtDeviation8
            // 
            this.txtDeviation8.Location = new System.Drawing.Point(408, 312);
            this.txtDeviation8.Name = "txtDeviation8";
            this.txtDeviation8.ReadOnly = true;
            this.txtDeviation8.Size = new System.Drawing.Size(120, 20);
            this.txtDeviation8.TabIndex = 714;
            this.txtDeviation8.TabStop = false;
            this.txtDeviation8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDisplayed8
            // 
            this.txtDisplayed8.Location = new System.Drawing.Point(264, 312);
            this.txtDisplayed8.Name = "txtDisplayed8";
            this.txtDisplayed8.Size = new System.Drawing.Size(120, 20);
            this.txtDisplayed8.TabIndex = 15;
            this.txtDisplayed8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayed8.Enter += new System.EventHandler(this.LoadDisplayed);
            this.txtDisplayed8.Leave += new System.EventHandler(this.Calculations);
            this.txtDisplayed8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtReferenceWeight8
            // 
            this.txtReferenceWeight8.Location = new System.Drawing.Point(120, 312);
            this.txtReferenceWeight8.Name = "txtReferenceWeight8";
            this.txtReferenceWeight8.Size = new System.Drawing.Size(120, 20);
            this.txtReferenceWeight8.TabIndex = 14;
            this.txtReferenceWeight8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight8.Leave += new System.EventHandler(this.Calculations);
            this.txtReferenceWeight8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtError9
            // 
            this.txtError9.Location = new System.Drawing.Point(552, 336);
            this.txtError9.Name = "txtError9";
            this.txtError9.ReadOnly = true;
            this.txtError9.Size = new System.Drawing.Size(104, 20);
            this.txtError9.TabIndex = 725;
            this.txtError9.TabStop = false;
            this.txtError9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM26
            // 
            this.lblUoM26.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM26.Location = new System.Drawing.Point(384, 336);
            this.lblUoM26.Name = "lblUoM26";
            this.lblUoM26.Size = new System.Drawing.Size(24, 24);
            this.lblUoM26.TabIndex = 724;
            this.lblUoM26.Text = "kg";
            // 
            // lblUoM27
            // 
            this.lblUoM27.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM27.Location = new System.Drawing.Point(528, 336);
            this.lblUoM27.Name = "lblUoM27";
            this.lblUoM27.Size = new System.Drawing.Size(24, 24);
            this.lblUoM27.TabIndex = 723;
            this.lblUoM27.Text = "kg";
            // 
            // lblUoM25
            // 
            this.lblUoM25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM25.Location = new System.Drawing.Point(240, 336);
            this.lblUoM25.Name = "lblUoM25";
            this.lblUoM25.Size = new System.Drawing.Size(24, 24);
            this.lblUoM25.TabIndex = 722;
            this.lblUoM25.Text = "kg";
            // 
            // txtDeviation9
            // 
            this.txtDeviation9.Location = new System.Drawing.Point(408, 336);
            this.txtDeviation9.Name = "txtDeviation9";
            this.txtDeviation9.ReadOnly = true;
            this.txtDeviation9.Size = new System.Drawing.Size(120, 20);
            this.txtDeviation9.TabIndex = 721;
            this.txtDeviation9.TabStop = false;
            this.txtDeviation9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDisplayed9
            // 
            this.txtDisplayed9.Location = new System.Drawing.Point(264, 336);
            this.txtDisplayed9.Name = "txtDisplayed9";
            this.txtDisplayed9.Size = new System.Drawing.Size(120, 20);
            this.txtDisplayed9.TabIndex = 17;
            this.txtDisplayed9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayed9.Enter += new System.EventHandler(this.LoadDisplayed);
            this.txtDisplayed9.Leave += new System.EventHandler(this.Calculations);
            this.txtDisplayed9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtReferenceWeight9
            // 
            this.txtReferenceWeight9.Location = new System.Drawing.Point(120, 336);
            this.txtReferenceWeight9.Name = "txtReferenceWeight9";
            this.txtReferenceWeight9.Size = new System.Drawing.Size(120, 20);
            this.txtReferenceWeight9.TabIndex = 16;
            this.txtReferenceWeight9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight9.Leave += new System.EventHandler(this.Calculations);
            this.txtReferenceWeight9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtError10
            // 
            this.txtError10.Location = new System.Drawing.Point(552, 360);
            this.txtError10.Name = "txtError10";
            this.txtError10.ReadOnly = true;
            this.txtError10.Size = new System.Drawing.Size(104, 20);
            this.txtError10.TabIndex = 732;
            this.txtError10.TabStop = false;
            this.txtError10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM29
            // 
            this.lblUoM29.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM29.Location = new System.Drawing.Point(384, 360);
            this.lblUoM29.Name = "lblUoM29";
            this.lblUoM29.Size = new System.Drawing.Size(24, 24);
            this.lblUoM29.TabIndex = 731;
            this.lblUoM29.Text = "kg";
            // 
            // lblUoM30
            // 
            this.lblUoM30.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM30.Location = new System.Drawing.Point(528, 360);
            this.lblUoM30.Name = "lblUoM30";
            this.lblUoM30.Size = new System.Drawing.Size(24, 24);
            this.lblUoM30.TabIndex = 730;
            this.lblUoM30.Text = "kg";
            // 
            // lblUoM28
            // 
            this.lblUoM28.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM28.Location = new System.Drawing.Point(240, 360);
            this.lblUoM28.Name = "lblUoM28";
            this.lblUoM28.Size = new System.Drawing.Size(24, 24);
            this.lblUoM28.TabIndex = 729;
            this.lblUoM28.Text = "kg";
            // 
            // txtDeviation10
            // 
            this.txtDeviation10.Location = new System.Drawing.Point(408, 360);
            this.txtDeviation10.Name = "txtDeviation10";
            this.txtDeviation10.ReadOnly = true;
            this.txtDeviation10.Size = new System.Drawing.Size(120, 20);
            this.txtDeviation10.TabIndex = 728;
            this.txtDeviation10.TabStop = false;
            this.txtDeviation10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDisplayed10
            // 
            this.txtDisplayed10.Location = new System.Drawing.Point(264, 360);
            this.txtDisplayed10.Name = "txtDisplayed10";
            this.txtDisplayed10.Size = new System.Drawing.Size(120, 20);
            this.txtDisplayed10.TabIndex = 19;
            this.txtDisplayed10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayed10.Enter += new System.EventHandler(this.LoadDisplayed);
            this.txtDisplayed10.Leave += new System.EventHandler(this.Calculations);
            this.txtDisplayed10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // txtReferenceWeight10
            // 
            this.txtReferenceWeight10.Location = new System.Drawing.Point(120, 360);
            this.txtReferenceWeight10.Name = "txtReferenceWeight10";
            this.txtReferenceWeight10.Size = new System.Drawing.Size(120, 20);
            this.txtReferenceWeight10.TabIndex = 18;
            this.txtReferenceWeight10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight10.Leave += new System.EventHandler(this.Calculations);
            this.txtReferenceWeight10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureKeyDown);
            // 
            // lblCMV
            // 
            this.lblCMV.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMV.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCMV.Location = new System.Drawing.Point(0, 400);
            this.lblCMV.Name = "lblCMV";
            this.lblCMV.Size = new System.Drawing.Size(792, 32);
            this.lblCMV.TabIndex = 733;
            this.lblCMV.Text = "USE CONVENTIONAL MASS VALUES";
            this.lblCMV.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblCMV.Visible = false;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 734;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // CertSpanVerification
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblCMV);
            this.Controls.Add(this.txtError10);
            this.Controls.Add(this.txtDeviation10);
            this.Controls.Add(this.txtDisplayed10);
            this.Controls.Add(this.txtReferenceWeight10);
            this.Controls.Add(this.txtError9);
            this.Controls.Add(this.txtDeviation9);
            this.Controls.Add(this.txtDisplayed9);
            this.Controls.Add(this.txtReferenceWeight9);
            this.Controls.Add(this.txtError8);
            this.Controls.Add(this.txtDeviation8);
            this.Controls.Add(this.txtDisplayed8);
            this.Controls.Add(this.txtReferenceWeight8);
            this.Controls.Add(this.txtError7);
            this.Controls.Add(this.txtDeviation7);
            this.Controls.Add(this.txtDisplayed7);
            this.Controls.Add(this.txtReferenceWeight7);
            this.Controls.Add(this.txtError6);
            this.Controls.Add(this.txtDeviation6);
            this.Controls.Add(this.txtDisplayed6);
            this.Controls.Add(this.txtReferenceWeight6);
            this.Controls.Add(this.txtError5);
            this.Controls.Add(this.txtDeviation5);
            this.Controls.Add(this.txtDisplayed5);
            this.Controls.Add(this.txtReferenceWeight5);
            this.Controls.Add(this.txtError4);
            this.Controls.Add(this.txtDeviation4);
            this.Controls.Add(this.txtDisplayed4);
            this.Controls.Add(this.txtReferenceWeight4);
            this.Controls.Add(this.txtError3);
            this.Controls.Add(this.txtDeviation3);
            this.Controls.Add(this.txtDisplayed3);
            this.Controls.Add(this.txtReferenceWeight3);
            this.Controls.Add(this.txtError2);
            this.Controls.Add(this.txtDeviation2);
            this.Controls.Add(this.txtDisplayed2);
            this.Controls.Add(this.txtReferenceWeight2);
            this.Controls.Add(this.txtError1);
            this.Controls.Add(this.txtDeviation1);
            this.Controls.Add(this.txtDisplayed1);
            this.Controls.Add(this.txtReferenceWeight1);
            this.Controls.Add(this.lblUoM29);
            this.Controls.Add(this.lblUoM30);
            this.Controls.Add(this.lblUoM28);
            this.Controls.Add(this.lblUoM26);
            this.Controls.Add(this.lblUoM27);
            this.Controls.Add(this.lblUoM25);
            this.Controls.Add(this.lblUoM23);
            this.Controls.Add(this.lblUoM24);
            this.Controls.Add(this.lblUoM22);
            this.Controls.Add(this.lblUoM20);
            this.Controls.Add(this.lblUoM21);
            this.Controls.Add(this.lblUoM19);
            this.Controls.Add(this.lblUoM17);
            this.Controls.Add(this.lblUoM18);
            this.Controls.Add(this.lblUoM16);
            this.Controls.Add(this.lblUoM14);
            this.Controls.Add(this.lblUoM15);
            this.Controls.Add(this.lblUoM13);
            this.Controls.Add(this.lblUoM11);
            this.Controls.Add(this.lblUoM12);
            this.Controls.Add(this.lblUoM10);
            this.Controls.Add(this.lblUoM8);
            this.Controls.Add(this.lblUoM9);
            this.Controls.Add(this.lblUoM7);
            this.Controls.Add(this.lblUoM5);
            this.Controls.Add(this.lblUoM6);
            this.Controls.Add(this.lblUoM4);
            this.Controls.Add(this.lblPercentError);
            this.Controls.Add(this.lblUoM2);
            this.Controls.Add(this.lblUoM3);
            this.Controls.Add(this.lblUoM1);
            this.Controls.Add(this.lblDeviation);
            this.Controls.Add(this.lblFound);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblMetcal2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblShiftTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CertSpanVerification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertSpanVerification_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertSpanVerification_KeyDown);
            this.Load += new System.EventHandler(this.CertSpanVerification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Needs the arrays filled by Load.
		/// </summary>
		private void LockKeyFields()
		{
			// Disables only the reference column, so the displayed boxes stay editable.
			for(int x=0; x<caReference.Length; x++)
			{
				caReference[x].Enabled = false;
			}
		}

		/// <summary>
		/// The header is refreshed on every Load. Everything after the guard runs once per form
		/// instance.
		/// </summary>
		private void CertSpanVerification_Load(object sender, System.EventArgs e)
		{
			// Runs before the guard so the As Found / As Left caption follows IsAsLeft on every
			// Load, even on a reused instance.
			LoadHeader();
			// Reset so that a close without a button, after the form is shown again, still asks
			// for confirmation.
			_cancelled = false;
			
			if(_alreadyLoaded)
				return;
			
			_alreadyLoaded = true;

            // Start of the elapsed-time measure for the one service task this instance adds.
            _serviceTaskStart = DateTime.Now;
            // Position comes from shared values in DataAccess.Utilities. Each button passes the
            // current Top and Left to UpdateScreenPosition before it leaves.
            Top = DataAccess.Utilities.top;
			Left = DataAccess.Utilities.left;

			// Row index 0-9 ties the four arrays together. Every row loop relies on the same index
			// picking the same row's boxes, so these must be filled before any calculation.
			caReference[0] = txtReferenceWeight1;
			caReference[1] = txtReferenceWeight2;
			caReference[2] = txtReferenceWeight3;
			caReference[3] = txtReferenceWeight4;
			caReference[4] = txtReferenceWeight5;
			caReference[5] = txtReferenceWeight6;
			caReference[6] = txtReferenceWeight7;
			caReference[7] = txtReferenceWeight8;
			caReference[8] = txtReferenceWeight9;
			caReference[9] = txtReferenceWeight10;

			caDisplayed[0] = txtDisplayed1;
			caDisplayed[1] = txtDisplayed2;
			caDisplayed[2] = txtDisplayed3;
			caDisplayed[3] = txtDisplayed4;
			caDisplayed[4] = txtDisplayed5;
			caDisplayed[5] = txtDisplayed6;
			caDisplayed[6] = txtDisplayed7;
			caDisplayed[7] = txtDisplayed8;
			caDisplayed[8] = txtDisplayed9;
			caDisplayed[9] = txtDisplayed10;

			caDeviation[0] = txtDeviation1;
			caDeviation[1] = txtDeviation2;
			caDeviation[2] = txtDeviation3;
			caDeviation[3] = txtDeviation4;
			caDeviation[4] = txtDeviation5;
			caDeviation[5] = txtDeviation6;
			caDeviation[6] = txtDeviation7;
			caDeviation[7] = txtDeviation8;
			caDeviation[8] = txtDeviation9;
			caDeviation[9] = txtDeviation10;

			caError[0] = txtError1;
			caError[1] = txtError2;
			caError[2] = txtError3;
			caError[3] = txtError4;
			caError[4] = txtError5;
			caError[5] = txtError6;
			caError[6] = txtError7;
			caError[7] = txtError8;
			caError[8] = txtError9;
			caError[9] = txtError10;

			// Every unit label gets the same GetUoM text, which replaces the designer's
			// placeholder unit. UpdateReport appends the same unit when it saves.
			lblUoM1.Text = DataAccess.Utilities.GetUoM();
			lblUoM2.Text = DataAccess.Utilities.GetUoM();
			lblUoM3.Text = DataAccess.Utilities.GetUoM();
			lblUoM4.Text = DataAccess.Utilities.GetUoM();
			lblUoM5.Text = DataAccess.Utilities.GetUoM();
			lblUoM6.Text = DataAccess.Utilities.GetUoM();
			lblUoM7.Text = DataAccess.Utilities.GetUoM();
			lblUoM8.Text = DataAccess.Utilities.GetUoM();
			lblUoM9.Text = DataAccess.Utilities.GetUoM();
			lblUoM10.Text = DataAccess.Utilities.GetUoM();
			lblUoM11.Text = DataAccess.Utilities.GetUoM();
			lblUoM12.Text = DataAccess.Utilities.GetUoM();
			lblUoM13.Text = DataAccess.Utilities.GetUoM();
			lblUoM14.Text = DataAccess.Utilities.GetUoM();
			lblUoM15.Text = DataAccess.Utilities.GetUoM();
			lblUoM16.Text = DataAccess.Utilities.GetUoM();
			lblUoM17.Text = DataAccess.Utilities.GetUoM();
			lblUoM18.Text = DataAccess.Utilities.GetUoM();
			lblUoM19.Text = DataAccess.Utilities.GetUoM();
			lblUoM20.Text = DataAccess.Utilities.GetUoM();
			lblUoM21.Text = DataAccess.Utilities.GetUoM();
			lblUoM22.Text = DataAccess.Utilities.GetUoM();
			lblUoM23.Text = DataAccess.Utilities.GetUoM();
			lblUoM24.Text = DataAccess.Utilities.GetUoM();
			lblUoM25.Text = DataAccess.Utilities.GetUoM();
			lblUoM26.Text = DataAccess.Utilities.GetUoM();
			lblUoM27.Text = DataAccess.Utilities.GetUoM();
			lblUoM28.Text = DataAccess.Utilities.GetUoM();
			lblUoM29.Text = DataAccess.Utilities.GetUoM();
			lblUoM30.Text = DataAccess.Utilities.GetUoM();

			// Save & Close appears only in Edit. The Alt+S shortcut checks this Visible flag, so
			// it does nothing on other passes.
			if(DataAccess.Utilities.GetStatus() == "Edit")
			{
				lblSave.Visible = true;
			}

			// The weight-class lookup uses the comparable model when one is set, else the device
			// itself. E2, E2* and F1* show the conventional mass warning; any other class, or no
			// span, hides it.
			if(DataAccess.Utilities.cr.DeviceMTComparableModel != "" && DataAccess.Utilities.cr.DeviceMTComparableModel != null)
			{
				DataAccess.Span span = DataAccess.Span.GetSpan(DataAccess.Utilities._workingModel);
                if (span != null)
                {
					// The classes are compared as exact strings, so any other spelling or case
					// hides the warning.
					if (span.WeightClass == "E2" || span.WeightClass == "E2*" || span.WeightClass == "F1*")
					{
						lblCMV.Visible = true;
					}
					else
					{
						lblCMV.Visible = false;
					}
				}
				else
				{
					lblCMV.Visible = false;
				}
			}
			else
			{
				DataAccess.Span span = DataAccess.Span.GetSpan(DataAccess.Utilities._workingDevice);
                if (span != null)
                {
                    if (span.WeightClass == "E2" || span.WeightClass == "E2*" || span.WeightClass == "F1*")
                    {
                        lblCMV.Visible = true;
                    }
                    else
                    {
                        lblCMV.Visible = false;
                    }
				}
				else
				{
					lblCMV.Visible = false;
				}
			}

			// Malfunction may hide the form with OK, but Load still carries on with the code
			// below.
			if(DataAccess.Utilities.IsMalfunctioning()|| DataAccess.Utilities.SkipAsFound())
			{
				Malfunction();
			}

            if (DataAccess.Utilities.GetStatus() == "Resume" || DataAccess.Utilities.GetStatus() == "Edit")
			{
				// A local report is loaded by the state machine's report ID. Its SpanArray length
				// only decides whether to restore. Each row is then fetched on its own by
				// GetReportSpan using report ID, range, pass flag and Order x.
				DataAccess.CertificateReport cr = DataAccess.CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());
                
                    // An empty stored array leaves all boxes blank and skips the calculation.
                    if(cr.SpanArray.Length > 0)
                    {
                        for(int x=0; x<caReference.Length; x++)
                        {
							DataAccess.CertificateReport.ReportSpan rs;

							// Edit reloads the pass being edited and a resumed as-found pass
							// reloads as-found rows. A resumed as-left pass falls to the else
							// branch, which passes true, the flag an as-found pass uses, so it
							// starts from the as-found rows.
							if(DataAccess.Utilities.GetStatus() == "Edit")
							{
								rs = DataAccess.CertificateReport.GetReportSpan(cr.CertificateReportID, DataAccess.Utilities.GetRange(), !DataAccess.Utilities.IsAsLeft, x);
							}
							else if(DataAccess.Utilities.GetStatus() == "Resume" && !DataAccess.Utilities.IsAsLeft)
							{
								rs = DataAccess.CertificateReport.GetReportSpan(cr.CertificateReportID, DataAccess.Utilities.GetRange(), !DataAccess.Utilities.IsAsLeft, x);
							}
							else
							{
								rs = DataAccess.CertificateReport.GetReportSpan(cr.CertificateReportID, DataAccess.Utilities.GetRange(), true, x);
							}
                            try
                            {
                                // Stored values carry the unit suffix added in UpdateReport, so
                                // "12.5 kg" becomes "12.5". A missing record or field throws, and
                                // that row stays blank.
                                this.caReference[x].Text = rs.SpanReferenceWeight.Split(' ')[0];
                                this.caDisplayed[x].Text = rs.SpanDisplayedValue.Split(' ')[0];
                            }
                            catch
                            {
                                // do nothing.
                            }
                        }
                        // Fills the read-only deviation and error columns for the restored rows.
                        // PerformEdits later compares those columns with the stored values.
                        PerformCalculations();
                    }
			}
			else if (!DataAccess.Utilities.IsMalfunctioning() && !DataAccess.Utilities.SkipAsFound() && DataAccess.Utilities.IsAsLeft)
            {
			    // On a fresh as-left pass, rows are prefilled from the in-memory entries for the
			    // current range. counter only advances on Order 0, 1, 2 in array order, so a gap
			    // in Order, or an entry met before the one before it, stops further rows being
			    // filled.
			    int counter = 0;
                for (int y = 0; y < DataAccess.Utilities.cr.SpanArray.Length; y++)
                {
                    if(DataAccess.Utilities.cr.SpanArray[y] != null &&
                        DataAccess.Utilities.cr.SpanArray[y].Range == DataAccess.Utilities.GetRange() &&
                        DataAccess.Utilities.cr.SpanArray[y].Order == counter)
                    {
                        this.caReference[counter].Text = DataAccess.Utilities.cr.SpanArray[y].SpanReferenceWeight.Split(' ')[0];
                        this.caDisplayed[counter].Text = DataAccess.Utilities.cr.SpanArray[y].SpanReferenceWeight.Split(' ')[0];
                        counter+=1;
                    }    
                }
                PerformCalculations();
            }

			// A resumed as-found pass is not shown for entry. The values just loaded stay as
			// stored, and the form returns OK at once.
			if(DataAccess.Utilities.GetStatus() == "Resume" && !DataAccess.Utilities.IsAsLeft)
			{
				_cancelled = true;
				this.DialogResult = DialogResult.OK;
				this.Hide();
			}
		}
		/// <summary>
		/// Only acts on an as-found pass. It adds one "N/A" entry marked out of spec in the first
		/// null slot and closes the step with OK. It skips the add if an as-found entry with Order
		/// 0 for this range already sits before the first null slot; the scan stops there because entries are
		/// added front to back.
		/// </summary>
		public void Malfunction()
		{
			// An as-left pass returns at once, so the form stays open for normal entry.
			if(!DataAccess.Utilities.IsAsLeft)
			{
                // In Edit the form is hidden with OK here, yet the placeholder check below still
                // runs.
                if (DataAccess.Utilities.GetStatus() == "Edit")
                {
                    _cancelled = true;
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                }

				for(int x=0; x<DataAccess.Utilities.cr.SpanArray.Length; x++)
                {
					if(DataAccess.Utilities.cr.SpanArray[x] == null)
						break;
                    if (DataAccess.Utilities.cr.SpanArray[x].AsFound && DataAccess.Utilities.cr.SpanArray[x].Range == DataAccess.Utilities.GetRange() && DataAccess.Utilities.cr.SpanArray[x].Order == 0)
                        return;
                }
				
				// Every text field is "N/A" and SpanWithinSpecs is false. The stored row therefore
				// reads as a failed step with no readings. Order 0 is what the duplicate check
				// above looks for.
				DataAccess.CertificateReport.ReportSpan span = new DataAccess.CertificateReport.ReportSpan();
				span.AsFound = true;
				span.Order = 0;
				span.Range = DataAccess.Utilities.GetRange();
				span.SpanDeviation = "N/A";
				span.SpanDisplayedValue = "N/A";
				span.SpanMaxAllowableDeviation = "N/A";
				span.SpanReferenceWeight = "N/A";
				span.SpanWithinSpecs = false;

				for(int x=0; x<DataAccess.Utilities.cr.SpanArray.Length; x++)
				{
					if(DataAccess.Utilities.cr.SpanArray[x] == null)
					{
						// The slot ends up holding span itself. If no slot is null, the
						// placeholder is not stored, but the form still closes with OK below.
						DataAccess.Utilities.cr.SpanArray[x] = new DataAccess.CertificateReport.ReportSpan();
						DataAccess.Utilities.cr.SpanArray[x] = span;
						break;
					}
				}

				// Reached whether or not a slot was free. The caller gets OK just as if the row
				// had been entered.
				_cancelled = true;
				this.DialogResult = DialogResult.OK;
				this.Hide();
			}
		}
		private void LoadHeader()
		{
			// All header labels are overwritten from GetHeaderData and GetCertificateType, so the
			// designer texts are never shown after Load.
			DataAccess.HeaderInfo header = DataAccess.Utilities.GetHeaderData();

			lblCertificate.Text = DataAccess.Utilities.GetCertificateType();
			lblTechnician.Text = header._technicianNameHeader;
			lblVersion.Text = header._softwareVersionHeader;
			lblSerial.Text = header._serialNumberHeader;
			lblModelName.Text = header._modelNameHeader;
			lblCapacity.Text = header._capacity1Header;
			lblResolution.Text = header._resolution1Header;
			lblSource.Text = header._sourceOfSpecs;
			
			// The caption reflects only IsAsLeft. Which pass UpdateReport and PerformEdits act on
			// follows the same flag.
			if(DataAccess.Utilities.IsAsLeft)
				lblAsFound.Text = "As Left";
			else
				lblAsFound.Text = "As Found";
		}

		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblCancel,DataAccess.Utilities.ButtonType.Cancel);
			// Stored before the confirmation box. Answering No still leaves the position updated.
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

			// No leaves the form open and the report unchanged. Yes hides the form with Cancel and
			// does not save the rows.
			if(MessageBox.Show(this,"Are you sure you wish to cancel this certificate?","Cancel",MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				_cancelled = true;
				this.DialogResult = DialogResult.Cancel;
				this.Hide();
			}
		}

		/// <summary>
		/// On entering an empty displayed box, that row's reference weight is copied in so only the
		/// differing digits need typing. Boxes already holding text are left alone.
		/// </summary>
		private void LoadDisplayed(object sender, System.EventArgs e)
		{
			// This handler is wired only to the ten displayed boxes in InitializeComponent, so the
			// search below always finds the sender.
			TextBox textbox = (TextBox)sender;

			if(textbox.Text != "")
				return;

			// Defaults to row 0. For example, entering an empty txtDisplayed3 while
			// txtReferenceWeight3 holds "5.000" gives row 2 and copies "5.000" into it.
			int row=0;
			for(int x=0; x<this.caDisplayed.Length; x++)
			{
				if(textbox == this.caDisplayed[x])
				{
					row = x;
					break;
				}
			}

			// The copy makes the deviation 0 and the error 0 until the user changes the digits.
			this.caDisplayed[row].Text = this.caReference[row].Text;
			PerformCalculations();
		}

		/// <summary>
		/// On leaving a box, numeric text is rewritten at the precision GetPrecisionD picks for it.
		/// Other text is left for validation.
		/// </summary>
		private void Calculations(object sender, System.EventArgs e)
		{
			TextBox textbox = (TextBox)sender;

			try
			{
				double val = Convert.ToDouble(textbox.Text);
				textbox.Text = val.ToString(Core.Calculations.GetPrecisionD(val));
			}
			catch(FormatException)
			{

			}

			// Runs even when parsing failed, so a row that is no longer numeric has its deviation
			// and error cleared.
			PerformCalculations();
		}
		/// <summary>
		/// Recomputes every row from the text boxes. A row where either box is not numeric has its
		/// deviation and error cleared.
		/// </summary>
		private void PerformCalculations()
		{
			for(int x=0; x<caReference.Length; x++)
			{
				// The regex check guards the Convert calls below, so blank or partly typed rows
				// never throw here.
				if(DataAccess.Utilities.IsNumeric_Regex(caReference[x].Text) && DataAccess.Utilities.IsNumeric_Regex(caDisplayed[x].Text))
				{
					// boost holds the reference weight and exact holds the displayed value.
					double boost = Convert.ToDouble(caReference[x].Text);
					double exact = Convert.ToDouble(caDisplayed[x].Text);
					double deviation = Math.Abs(exact-boost);
					// Deviation precision follows the displayed value, not the reference.
					caDeviation[x].Text = deviation.ToString(Core.Calculations.GetPrecisionD(exact));

					// Percent error is relative to the reference weight. Reference 10 and
					// displayed 10.02 give deviation 0.02 and error 0.2, shown as "0.20000000".
					// Deviation is absolute, so a reading below the reference gives the same
					// positive figures. A reference of 0 gives a non-finite double, not an
					// exception.
					double error = (deviation*100) / boost;
					caError[x].Text = error.ToString("F8");
				}
				else
				{
					caDeviation[x].Text = "";
					caError[x].Text = "";
				}
			}
		}

		/// <summary>
		/// Row 1 must have both values, and any other row must have both or neither. Blank or
		/// non-numeric rows throw FormatException and are skipped. The result is true once any row
		/// parses.
		/// </summary>
		private bool DataValidated()
		{
			bool valData = false;

			for(int x=0; x<caReference.Length; x++)
			{
				try
				{
				    // This check depends only on row 1, so it can fail only on the first pass of
				    // the loop. An empty row 1 stops validation even when later rows are filled.
				    if(caReference[0].Text.Trim() == "" || caDisplayed[0].Text.Trim() == "")
				    {
					    MessageBox.Show("Please enter data before proceeding.","Missing Data");
					    return false;
				    }
					// A row with exactly one box filled stops validation with a message. A row
					// with both boxes blank passes this check and then throws FormatException in
					// the parse below, which skips it.
					if(caReference[x].Text.Trim() == "" && caDisplayed[x].Text.Trim() != "" ||
						caReference[x].Text.Trim() != "" && caDisplayed[x].Text.Trim() == "")
					{
						MessageBox.Show("Please ensure that reference weight and displayed values are both entered for valid rows.","Invalid Data");
						return false;
					}
					// see if is a valid value in both text boxes
					Convert.ToDouble(caReference[x].Text);
					Convert.ToDouble(caDisplayed[x].Text);
					// For example, rows 1 and 2 both holding "abc" in each box pass both checks
					// above, fail to parse, and leave valData false. The method then returns false
					// without any message.
					valData = true;
				}
				catch(FormatException)
				{

				}
			}
			// True means at least one row parsed, and rows 1 to 10 are each either complete or
			// empty.
			return valData;
		}

		private void lblNext_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblNext,DataAccess.Utilities.ButtonType.Next);
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

            // On false the form stays open. Every failing case has shown a message except when no
            // row parses.
            if (DataValidated())
			{
				// Clicking a label does not take focus, so the Leave handler of the box being
				// typed in may not have run. This recompute makes the read-only columns match the
				// latest text before they are logged and saved.
				PerformCalculations();

				if (DataAccess.Utilities.GetStatus() == "Edit")
					PerformEdits(DataAccess.Utilities.cr);

				// Edits are logged first, while the stored values can still be compared with the
				// new text. UpdateReport then replaces this pass's entries.
				UpdateReport(DataAccess.Utilities.cr);

				//Add step to time stamp
				DataAccess.Utilities.cr.timeStamp.AddStep("Span Verification", "Next");

				_cancelled = true;
				this.DialogResult = DialogResult.OK;
				this.Hide();
			}
		}

		private void PerformEdits(DataAccess.CertificateReport cr)
		{
			// This prefix tells as-found and as-left edits apart in the remarks.
			string AF_or_AL = "";
			if (DataAccess.Utilities.IsAsLeft)
				AF_or_AL = "AL ";
			else
				AF_or_AL = "AF ";

			for (int x = 0; x < caReference.Length; x++)
			{
				DataAccess.CertificateReport.ReportSpan rs = new DataAccess.CertificateReport.ReportSpan();

				// Row x is looked up by Order x for the current range and pass. The flag is true
				// for as found, matching how UpdateReport sets AsFound.
				rs = DataAccess.CertificateReport.GetReportSpan(cr.CertificateReportID, DataAccess.Utilities.GetRange(), !DataAccess.Utilities.IsAsLeft, x);

				// An empty stored reference weight counts as no stored row, and every filled box
				// is then logged as new in the else branch.
				if (rs.SpanReferenceWeight != "")
				{
					// Stored text carries a unit suffix that the split removes. For example,
					// stored "12.5 kg" against the box "12.5" is no change, but "12.50" against
					// "12.5" is logged as an edit.
					if (this.caReference[x].Text != rs.SpanReferenceWeight.Split(' ')[0])
					{
						// The edit table receives the full stored string with its unit.
						// EditRemarks receives the old and new numbers without the unit.
						DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "SP Applied", rs.SpanReferenceWeight);
						DataAccess.Utilities.EditRemarks(AF_or_AL + "SP Applied", rs.SpanReferenceWeight.Split(' ')[0], this.caReference[x].Text, false);
					}

					if (this.caDisplayed[x].Text != rs.SpanDisplayedValue.Split(' ')[0])
					{
						DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "SP Found", rs.SpanDisplayedValue);
						DataAccess.Utilities.EditRemarks(AF_or_AL + "SP Found", rs.SpanDisplayedValue.Split(' ')[0], this.caDisplayed[x].Text, false);
					}

					if (this.caDeviation[x].Text != rs.SpanDeviation.Split(' ')[0])
					{
						DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "SP Deviation", rs.SpanDeviation);
						DataAccess.Utilities.EditRemarks(AF_or_AL + "SP Deviation", rs.SpanDeviation.Split(' ')[0], this.caDeviation[x].Text, true);
					}

					// The error column is compared with SpanMaxAllowableDeviation because
					// UpdateReport stores the percent error in that field, without a unit.
					if (this.caError[x].Text != rs.SpanMaxAllowableDeviation.Split(' ')[0])
					{
						DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "SP Error", rs.SpanMaxAllowableDeviation);
						DataAccess.Utilities.EditRemarks(AF_or_AL + "SP Error", rs.SpanMaxAllowableDeviation.Split(' ')[0], this.caError[x].Text, true);
					}
				}
				else
				{
					// With no stored value for this row, any filled box is logged as a new entry
					// with an empty old value.
					if (this.caReference[x].Text.Trim() != "")
					{
						DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "SP Applied", "");
						DataAccess.Utilities.EditRemarks(AF_or_AL + "SP Applied", "", this.caReference[x].Text, false);
					}

					if (this.caDisplayed[x].Text != "")
					{
						DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "SP Found", "");
						DataAccess.Utilities.EditRemarks(AF_or_AL + "SP Found", "", this.caDisplayed[x].Text, false);
					}

					if (this.caDeviation[x].Text != "")
					{
						DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "SP Deviation", "");
						DataAccess.Utilities.EditRemarks(AF_or_AL + "SP Deviation", "", this.caDeviation[x].Text, true);
					}

					if (this.caError[x].Text != "")
					{
						DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "SP Allowable", "");
						DataAccess.Utilities.EditRemarks(AF_or_AL + "SP Allowable", "", this.caError[x].Text, true);
					}
				}
			}

			// "None." is the placeholder remark. It is cleared once this report has at least one
			// edit remark.
			if (DataAccess.Utilities.cr.Remarks == "None." &&
				DataAccess.ReportEditRemarks.GetRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
				DataAccess.Utilities.cr.Remarks = "";
		}


		private void UpdateReport(DataAccess.CertificateReport cr)
		{
			// if we are resuming, we have to clear out reset the span array
			if(DataAccess.Utilities.GetStatus() == "Resume")
            {
                // On resume the entries are copied into a fresh 80-slot array at the same indexes,
                // so the null-slot searches below have 80 slots to use.
                DataAccess.CertificateReport.ReportSpan[] newSpanArray = new DataAccess.CertificateReport.ReportSpan[80];
                for (int x = 0; x < cr.SpanArray.Length; x++)
					newSpanArray[x] = cr.SpanArray[x];

				cr.SpanArray = new DataAccess.CertificateReport.ReportSpan[80];
				cr.SpanArray = newSpanArray;
			}

			// Removal runs before the rows are added back, so this pass's entries are rebuilt from
			// the boxes alone. A row that is now blank leaves no entry.
			for(int x=0; x<cr.SpanArray.Length; x++)
			{
				if(cr.SpanArray[x] == null)
					continue;

				if(cr.SpanArray[x].Order == -1)
					continue;

				// Drops every entry of this pass (as-found or as-left) for the current range so
				// the rows below replace them. Entries with Order -1 are skipped above and
				// survive.
				if(cr.SpanArray[x].AsFound == !DataAccess.Utilities.IsAsLeft && cr.SpanArray[x].Range == DataAccess.Utilities.GetRange())
				{
						cr.SpanArray[x] = null;
				}
			}

			for(int x=0; x<caReference.Length; x++)
			{
				// Only complete rows are saved, so Order can have gaps. For example, rows 1 and 3
				// filled give Orders 0 and 2, and the as-left prefill in Load stops at that gap.
				if(caReference[x].Text.Trim() != "" && caDisplayed[x].Text.Trim() != "")
				{
					DataAccess.CertificateReport.ReportSpan span = new DataAccess.CertificateReport.ReportSpan();
					span.Range = DataAccess.Utilities.GetRange();
					if(DataAccess.Utilities.IsAsLeft)
						span.AsFound = false;
					else
						span.AsFound = true;

					// Order is the row index. GetReportSpan in Load and PerformEdits uses it to
					// find row x again.
					span.Order = x;
					
					// The value and unit are joined with one space, which is why Load and
					// PerformEdits split on ' ' and keep element 0 to get the number back.
					span.SpanReferenceWeight = caReference[x].Text + " " + DataAccess.Utilities.GetUoM();
					span.SpanDisplayedValue = caDisplayed[x].Text + " " + DataAccess.Utilities.GetUoM();
					span.SpanDeviation = caDeviation[x].Text + " " + DataAccess.Utilities.GetUoM();
					span.SpanMaxAllowableDeviation = caError[x].Text; // this is a percent, so no unit of measure

                    // Adds one service task per form instance, on the first saved row.
                    // _serviceTaskIndex stops a second add on a later Next or Save. No task is
                    // added when no row is complete.
                    if(cr.ServiceEventReport != null && _serviceTaskIndex == -1)
					{
						// The task goes into the ServiceEventReport only when that report exists.
						// Without one, no task is recorded and _serviceTaskIndex stays -1.
						ServiceTask task = new ServiceTask();

                        if (!DataAccess.Utilities.IsAsLeft)
							task.TaskName = "Test Step: " + "Span Verification As Found";
						else
							task.TaskName = "Test Step: " + "Span Verification As Left";

						// TimeStamp is the wall-clock time of the save. TimeSpan below holds the
						// duration since the first Load.
						task.TimeStamp = DateTime.Now;
						TimeSpan difference =  DateTime.Now - _serviceTaskStart;
						// Elapsed time is stored as an offset from DateTime's default value. For
						// example, 2 min 30 s since the first Load becomes 00:02:30 on 1 January
						// of year 1.
						task.TimeSpan = default(DateTime).Add(difference);

                        if (cr.ServiceEventReport.ServiceTasks == null)
                            cr.ServiceEventReport.ServiceTasks = new System.Collections.Generic.List<DSMInterface.ServiceTask>();
                        cr.ServiceEventReport.ServiceTasks.Add(task);

                        // Set to the new task's position. In this form it serves only as the
                        // marker that the task was already added.
                        _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
					}

					// if we're not editing, go to first null slot and make that it
					if(DataAccess.Utilities.GetStatus() == "" || DataAccess.Utilities.GetStatus() == "Resume")
					{
						// Clearing leaves holes, so new rows can land in earlier slots, and array
						// position need not follow Order. If no slot is null, the row is not
						// stored.
						for(int i=0; i<cr.SpanArray.Length; i++)
						{
							// Status "" is a fresh run. Edit and any other status take the else
							// branch below.
							if(cr.SpanArray[i] == null)
							{
								cr.SpanArray[i] = new DataAccess.CertificateReport.ReportSpan();
								cr.SpanArray[i] = span;

								break;
							}
						}
					}
					else // if we are editing, find where it goes.
					{
						// Takes the first null slot or the entry with the same pass, range and
						// Order, whichever comes first in the array.
						for(int i=0; i<cr.SpanArray.Length; i++)
						{
							if(cr.SpanArray[i] == null)
							{
								cr.SpanArray[i] = new DataAccess.CertificateReport.ReportSpan();
								cr.SpanArray[i] = span;
								break;
							}

							if(cr.SpanArray[i].AsFound == span.AsFound &&
								cr.SpanArray[i].Range == span.Range &&
								cr.SpanArray[i].Order == x)
							{
								cr.SpanArray[i] = span;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Alt+C, Alt+Right, Alt+S and Alt+Left mirror the four buttons. KeyPreview lets the form
		/// see them while a text box has focus.
		/// </summary>
		private void CertSpanVerification_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.C && e.Alt)
			{
				lblCancel_Click(sender, e);
				return;
			}
			if(e.KeyCode == Keys.Right && e.Alt)
			{
				lblNext_Click(sender, e);
				return;
			}
			if(e.KeyCode == Keys.S && e.Alt)
			{
				// Alt+S does nothing outside Edit because lblSave stays hidden there. The return
				// still ends the handler.
				if(lblSave.Visible)
					lblSave_Click(sender, e);
				return;
			}
			if(e.KeyCode == Keys.Left && e.Alt)
			{
				lblBack_Click(sender, e);
				return;
			}
		}

		private void CaptureKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox tb	= (TextBox)sender;

			if(DataAccess.Utilities.IsNumeric_Regex(tb.Text))
			{
                double temp = Convert.ToDouble(tb.Text);
				double strip;
			
				// Up (38) and down (40) arrows step a numeric value through Core.Calculations and
				// then recompute. Non-numeric text ignores the keys.
				if(e.KeyValue == 38) //up arrow
				{
					string decimalFormat = "";
					
					// GetIncrementPrecision changes strip through ref and returns the format used
					// to write it back. The box text is passed so that the result can depend on
					// the digits as typed.
					strip = Convert.ToDouble(tb.Text, ci);
					decimalFormat = Core.Calculations.GetIncrementPrecision(ref strip, tb.Text);
					tb.Text = strip.ToString(decimalFormat, ci);

					PerformCalculations();
				}

				else if(e.KeyValue == 40) // down arrow
				{
					// GetDecrementValue changes strip in place. The format is then picked from the
					// new value, not the old text.
					strip = Convert.ToDouble(tb.Text);
					Core.Calculations.GetDecrementValue(ref strip);
					tb.Text = strip.ToString(Core.Calculations.GetPrecisionD(strip), ci);

					PerformCalculations();
				}
			}
		}

		private void PerformRegulatedCheck()
		{
			// Runs in lblSave_Click before validation, so the prompt appears even when validation
			// then fails and the form stays open.
			if(DataAccess.Utilities.IsRegulated())
			{
				// The form is hidden before the modal prompt, so only the prompt shows.
				Password passPrompt = new Password();
				// Show brings the form back after the modal prompt closes.
				this.Hide();
				passPrompt.ShowDialog();
				this.Show();
			}
		}

		private void lblSave_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblSave,DataAccess.Utilities.ButtonType.Cancel);
			
			PerformRegulatedCheck();

			DataAccess.Utilities.UpdateScreenPosition(Top, Left);
			// Clears the back flag that lblBack_Click sets.
			DataAccess.Utilities.SetBack(false);

			if(DataValidated())
			{
				PerformCalculations();

				// Save & Close always logs edits. Next logs them only when the status is Edit, and
				// Save is visible only in Edit.
				PerformEdits(DataAccess.Utilities.cr);

				// save our edit in our report.
				UpdateReport(DataAccess.Utilities.cr);

				// The pick list opens only when this save produced new remarks. The form is
				// disabled while it is up.
				if(DataAccess.ReportEditRemarks.GetNewRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
				{
					PickList frmPicklist = new PickList();
					// Disabling the form keeps its buttons and boxes from reacting while the pick
					// list is open.
					this.Enabled = false;
					frmPicklist.ShowDialog();
					this.Enabled = true;
				}

				_cancelled = true;
				// Yes marks Save & Close, distinct from Next (OK), Back (No) and Cancel (Cancel).
				this.DialogResult = DialogResult.Yes;
				this.Hide();
			}
		}

		private void CertSpanVerification_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Every deliberate exit sets _cancelled first, so only other closes, such as the
			// title-bar button, reach this prompt. Yes cancels the certificate and ends the
			// process.
			if(!_cancelled)
			{
				DialogResult dr = MessageBox.Show("Are you sure you wish to close?","Confirm Close",MessageBoxButtons.YesNo);

				if(dr == DialogResult.Yes)
				{
					// Environment.Exit ends the process right away, so the caller never receives a
					// DialogResult from this form.
					DataAccess.Utilities.CancelCert();
					Environment.Exit(0);
				}
				else
				{
					// Cancelling the close keeps the form open with all typed values intact.
					e.Cancel = true;
				}
			}
		}

		private void lblBack_Click(object sender, EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblBack,DataAccess.Utilities.ButtonType.Back);
			// Back writes nothing to the span rows. Values typed on this pass are not saved, and
			// only this step entry is added to the time stamp.
			DataAccess.Utilities.cr.timeStamp.AddStep("ITR", "Back");
			// The caller can read this flag, and lblSave_Click clears it.
			DataAccess.Utilities.SetBack(true);
			_cancelled = true;
			// No tells the caller that Back was chosen, as opposed to OK for Next, Yes for Save &
			// Close and Cancel for Cancel.
			this.DialogResult = DialogResult.No;
			this.Hide();
		}
	}
}
