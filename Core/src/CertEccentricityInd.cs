/*
 * Collects one eccentricity test for the current range and pass. The technician enters an applied
 * weight and a tolerance, then a centre reading and four corner readings in spinners.
 * CalculateError turns these into per-corner deviations, a maximum error from Calculations and a
 * YES or NO verdict against the rounded tolerance. Load fills the screen from the device or
 * comparable-model specification, the device's last values, a stored record (Resume and Edit) or
 * the As Found record (As Left pass), and may close the form at once. Next and Save validate the
 * input, record edits with PerformEdits before UpdateReport replaces the stored record, and write
 * a ReportShiftTest into ShiftTestArray and a service task. Every exit the form makes itself sets
 * _cancelled, picks its own DialogResult and hides; much of the behaviour depends on static state
 * in Utilities such as the status string, IsAsLeft and the range.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;
using DSMInterface;
using Device = DataAccess.Device;
using Model = DataAccess.Model;
using Eccentricity = DataAccess.Eccentricity;
using ValvaRix;

namespace Core
{
	/// <summary>
	/// One instance can be shown more than once. After the first Load, later Loads only refresh the
	/// header and clear _cancelled, so the entered readings, the service-task start time and the
	/// service-task index all survive a round trip through Back.
	/// </summary>
	public class CertEccentricityInd : System.Windows.Forms.Form
	{
        public static Int32 _range = 1;
        private TextBox txtMaxError;
        /// <summary>
        /// Shows the platter picture for the focused position. LoadImage replaces it on every radio
        /// change and on every spinner Enter, and hides it when given an empty name.
        /// </summary>
        private PictureBox pctModel;
        private Label lblCertificate;
        private PictureBox pictureBox2;
        private Label lblTechnician;
        private Label lblVersion;
        private Label lblUoM1;
        private Label lblUoM2;
        private Label lblUoM4;
        private Label lblUoM3;
        private Label lblUoM6;
        private Label lblUoM5;
        private Label lblUoM7;
        /// <summary>
        /// Applied reference weight. Its TextChanged handler caps it at capacity and resets the
        /// spinner limits, step and decimals, and its value also chooses the step and format used
        /// by the arrow-key handler and TextboxLeave on non-Delta ranges.
        /// </summary>
        public TextBox txtWeightsApplied;
        private Label lblCancel;
        private Label lblResolution;
        private Label lblCapacity;
        private Label lblModelName;
        private Label lblSerial;
        /// <summary>
        /// Square and Round form the platter-shape choice inside grpType, and the designer starts
        /// with Square checked. The checked one decides which picture set the Enter handlers load,
        /// and what UpdateReport and Malfunction store as ShiftTestType and ShiftRoundPlatform.
        /// </summary>
        private RadioButton rdoSquare;
        private RadioButton rdoRound;
        private PictureBox pictureBox3;
        private GroupBox grpType;
        private Label lblShiftTest;
        private Label lblNext;
        private Label label55;
        /// <summary>
        /// Tolerance as typed by the technician. Each change writes a copy rounded to the spinners'
        /// decimal places into txtAllowableRounded, and the verdict uses that copy. The typed text
        /// itself is stored as ShiftAllowableError.
        /// </summary>
        public TextBox txtAllowableErrorUoM;
        private Label lblUoM12;
        private Label lblPass;
        private Label lblAllowable;
        private Label lblMaxError;
        private Label lblFound;
        private Label lblPos4;
        private Label lblPos3;
        private Label lblPos2;
        private Label lblPos1;
        private Label lblPosition;
        private Label lblReference;
        private Label lblCenter;
        private Label lblSource;
        private Label lblAsFound;
        /// <summary>
        /// Holds the verdict text. UpdateReport, PerformEdits and IsTestPassed recover pass or fail
        /// by comparing this text with the global YES and NO strings, not by recomputing anything.
        /// </summary>
        private Label lblWithin;
        /// <summary>
        /// While visible, the test counts as not applicable. Next and Save then skip validation,
        /// the device update and edit tracking, and UpdateReport writes only the "-1" marker into
        /// the record.
        /// </summary>
        private Panel pnlHide;
        private Label lblPanelHide;
        /// <summary>
        /// Hidden unless Load offers it. Its state drives pnlHide through CheckedChanged,
        /// suppresses service-task logging in UpdateReport, and makes IsTestPassed return null.
        /// </summary>
        private CheckBox chkTestNA;
        private Label lblSave;
        /// <summary>
        /// Centre reading that every corner is measured against. Its DecimalPlaces, set by
        /// UpdateNumericControls, also fixes the display precision of the deviations, the maximum
        /// error and the rounded tolerance.
        /// </summary>
        private NumericUpDown numCenter;
        private NumericUpDown numPoint1;
        private NumericUpDown numPoint2;
        private NumericUpDown numPoint3;
        private NumericUpDown numPoint4;

        /// <summary>
        /// caDifference[i] shows the deviation of caPoint[i]; txtDeviation2 to txtDeviation5 belong
        /// to points 1 to 4.
        /// </summary>
        private NumericUpDown[] caPoint = new NumericUpDown[4];
        private TextBox[] caDifference = new TextBox[4];
        private Label lblDeviation;
        private Label lblUoM8;
        private Label lblUoM13;
        private Label lblUoM10;
        private Label lblUoM9;
        private TextBox txtDeviation2;
        private TextBox txtDeviation3;
        private TextBox txtDeviation4;
        private TextBox txtDeviation5;
        /// <summary>
        /// Read-only rounded tolerance, filled only by txtAllowableErrorUoM_TextChanged. It is
        /// stored without a unit as ShiftMaxDeviation. An empty value makes CalculateError skip the
        /// verdict.
        /// </summary>
        public TextBox txtAllowableRounded;
        private Label lblUoM11;
        private Label lblAllowableRounded;
        /// <summary>
        /// The values are cast to int and passed to FieldValidation as its status argument.
        /// </summary>
        private enum ValidationType
		{
			MessageEnabled = 0,
			MessageDisabled = 1
		}

		#region Local Variables
		/// <summary>
		/// Set to true by every exit the form makes itself, so that the Closing handler does not
		/// offer to cancel the certificate. Load sets it back to false when the same instance is
		/// shown again.
		/// </summary>
		private Boolean _cancelled;
		private Boolean _back = false;
        /// <summary>
        /// One flag per input field: the centre, then points 1 to 4.
        /// </summary>
        private Boolean[] _hitTest = new Boolean[5];
        private bool _malfunctionEntryMade = false;
		/// <summary>
		/// Taken once, on the first Load of the instance. UpdateReport subtracts it from the time
		/// of the first save to get the service-task duration.
		/// </summary>
		private DateTime _serviceTaskStart;
        /// <summary>
        /// -1 means no service task has been added yet.
        /// </summary>
        private Int32 _serviceTaskIndex = -1;
		/// <summary>
		/// Becomes true on the first Load. Later Loads of the same instance stop right after
		/// refreshing the header.
		/// </summary>
		private Boolean _visited = false;

		// Declare the strings hash table 
		private static System.Collections.Hashtable _stringHash = new Hashtable();
		private Label lblBack;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Captures the culture current when the instance is created. It is used for one reading
        /// parse in CalculateError, the Up-arrow parse and the reference-weight text for the named
        /// specification source.
        /// </summary>
        private System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
		#endregion 

		#region Constructors And Dispose
		/// <summary>
		/// The constructor only builds controls and loads the string table. The strings are put on
		/// the controls later, by DisplayStrings during the first Load.
		/// </summary>
		public CertEccentricityInd()
		{
			InitializeComponent();
			
			// Load Strings Hash Table
			LoadStrings();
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
		#endregion

		#region Desiner Generated Code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertEccentricityInd));
            this.lblWithin = new System.Windows.Forms.Label();
            this.lblPass = new System.Windows.Forms.Label();
            this.txtAllowableErrorUoM = new System.Windows.Forms.TextBox();
            this.txtMaxError = new System.Windows.Forms.TextBox();
            this.txtWeightsApplied = new System.Windows.Forms.TextBox();
            this.lblAllowable = new System.Windows.Forms.Label();
            this.lblMaxError = new System.Windows.Forms.Label();
            this.lblFound = new System.Windows.Forms.Label();
            this.lblPos4 = new System.Windows.Forms.Label();
            this.lblPos3 = new System.Windows.Forms.Label();
            this.lblPos2 = new System.Windows.Forms.Label();
            this.lblPos1 = new System.Windows.Forms.Label();
            this.lblPosition = new System.Windows.Forms.Label();
            this.lblReference = new System.Windows.Forms.Label();
            this.pctModel = new System.Windows.Forms.PictureBox();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblShiftTest = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.lblUoM2 = new System.Windows.Forms.Label();
            this.lblUoM4 = new System.Windows.Forms.Label();
            this.lblUoM3 = new System.Windows.Forms.Label();
            this.lblUoM6 = new System.Windows.Forms.Label();
            this.lblUoM5 = new System.Windows.Forms.Label();
            this.lblUoM7 = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.grpType = new System.Windows.Forms.GroupBox();
            this.rdoRound = new System.Windows.Forms.RadioButton();
            this.rdoSquare = new System.Windows.Forms.RadioButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblNext = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblUoM12 = new System.Windows.Forms.Label();
            this.lblCenter = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblAsFound = new System.Windows.Forms.Label();
            this.pnlHide = new System.Windows.Forms.Panel();
            this.lblPanelHide = new System.Windows.Forms.Label();
            this.chkTestNA = new System.Windows.Forms.CheckBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.numCenter = new System.Windows.Forms.NumericUpDown();
            this.numPoint1 = new System.Windows.Forms.NumericUpDown();
            this.numPoint2 = new System.Windows.Forms.NumericUpDown();
            this.numPoint3 = new System.Windows.Forms.NumericUpDown();
            this.numPoint4 = new System.Windows.Forms.NumericUpDown();
            this.lblDeviation = new System.Windows.Forms.Label();
            this.lblUoM8 = new System.Windows.Forms.Label();
            this.lblUoM13 = new System.Windows.Forms.Label();
            this.lblUoM10 = new System.Windows.Forms.Label();
            this.lblUoM9 = new System.Windows.Forms.Label();
            this.txtDeviation2 = new System.Windows.Forms.TextBox();
            this.txtDeviation3 = new System.Windows.Forms.TextBox();
            this.txtDeviation4 = new System.Windows.Forms.TextBox();
            this.txtDeviation5 = new System.Windows.Forms.TextBox();
            this.txtAllowableRounded = new System.Windows.Forms.TextBox();
            this.lblUoM11 = new System.Windows.Forms.Label();
            this.lblAllowableRounded = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pctModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnlHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPoint1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPoint2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPoint3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPoint4)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWithin
            // 
            this.lblWithin.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin.ForeColor = System.Drawing.Color.Green;
            this.lblWithin.Location = new System.Drawing.Point(320, 394);
            this.lblWithin.Name = "lblWithin";
            this.lblWithin.Size = new System.Drawing.Size(136, 32);
            this.lblWithin.TabIndex = 144;
            this.lblWithin.Text = "YES";
            this.lblWithin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPass
            // 
            this.lblPass.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPass.Location = new System.Drawing.Point(112, 394);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(192, 32);
            this.lblPass.TabIndex = 143;
            this.lblPass.Text = "Pass";
            this.lblPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAllowableErrorUoM
            // 
            this.txtAllowableErrorUoM.Location = new System.Drawing.Point(320, 316);
            this.txtAllowableErrorUoM.MaxLength = 15;
            this.txtAllowableErrorUoM.Name = "txtAllowableErrorUoM";
            this.txtAllowableErrorUoM.Size = new System.Drawing.Size(100, 20);
            this.txtAllowableErrorUoM.TabIndex = 35;
            this.txtAllowableErrorUoM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAllowableErrorUoM.Leave += new System.EventHandler(this.txtAllowableErrorUoM_Leave);
            this.txtAllowableErrorUoM.TextChanged += new System.EventHandler(this.txtAllowableErrorUoM_TextChanged);
            // 
            // txtMaxError
            // 
            this.txtMaxError.Location = new System.Drawing.Point(320, 292);
            this.txtMaxError.Name = "txtMaxError";
            this.txtMaxError.ReadOnly = true;
            this.txtMaxError.Size = new System.Drawing.Size(100, 20);
            this.txtMaxError.TabIndex = 141;
            this.txtMaxError.TabStop = false;
            this.txtMaxError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWeightsApplied
            // 
            this.txtWeightsApplied.Location = new System.Drawing.Point(4, 136);
            this.txtWeightsApplied.Name = "txtWeightsApplied";
            this.txtWeightsApplied.Size = new System.Drawing.Size(104, 20);
            this.txtWeightsApplied.TabIndex = 4;
            this.txtWeightsApplied.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWeightsApplied.Leave += new System.EventHandler(this.txtWeightsApplied_Leave);
            this.txtWeightsApplied.TextChanged += new System.EventHandler(this.txtWeightsApplied_TextChanged);
            // 
            // lblAllowable
            // 
            this.lblAllowable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAllowable.Location = new System.Drawing.Point(18, 316);
            this.lblAllowable.Name = "lblAllowable";
            this.lblAllowable.Size = new System.Drawing.Size(286, 24);
            this.lblAllowable.TabIndex = 140;
            this.lblAllowable.Text = "Allowable Error";
            this.lblAllowable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaxError
            // 
            this.lblMaxError.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMaxError.Location = new System.Drawing.Point(19, 292);
            this.lblMaxError.Name = "lblMaxError";
            this.lblMaxError.Size = new System.Drawing.Size(285, 24);
            this.lblMaxError.TabIndex = 139;
            this.lblMaxError.Text = "Maximum Error";
            this.lblMaxError.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFound
            // 
            this.lblFound.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFound.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblFound.Location = new System.Drawing.Point(228, 112);
            this.lblFound.Name = "lblFound";
            this.lblFound.Size = new System.Drawing.Size(136, 24);
            this.lblFound.TabIndex = 132;
            this.lblFound.Text = "Displayed Weight";
            this.lblFound.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPos4
            // 
            this.lblPos4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPos4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPos4.Location = new System.Drawing.Point(140, 232);
            this.lblPos4.Name = "lblPos4";
            this.lblPos4.Size = new System.Drawing.Size(88, 24);
            this.lblPos4.TabIndex = 130;
            this.lblPos4.Text = "Position 4";
            this.lblPos4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPos3
            // 
            this.lblPos3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPos3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPos3.Location = new System.Drawing.Point(140, 208);
            this.lblPos3.Name = "lblPos3";
            this.lblPos3.Size = new System.Drawing.Size(88, 24);
            this.lblPos3.TabIndex = 129;
            this.lblPos3.Text = "Position 3";
            this.lblPos3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPos2
            // 
            this.lblPos2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPos2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPos2.Location = new System.Drawing.Point(140, 184);
            this.lblPos2.Name = "lblPos2";
            this.lblPos2.Size = new System.Drawing.Size(88, 24);
            this.lblPos2.TabIndex = 128;
            this.lblPos2.Text = "Position 2";
            this.lblPos2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPos1
            // 
            this.lblPos1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPos1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPos1.Location = new System.Drawing.Point(140, 160);
            this.lblPos1.Name = "lblPos1";
            this.lblPos1.Size = new System.Drawing.Size(88, 24);
            this.lblPos1.TabIndex = 127;
            this.lblPos1.Text = "Position 1";
            this.lblPos1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPosition
            // 
            this.lblPosition.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition.Location = new System.Drawing.Point(140, 112);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(88, 24);
            this.lblPosition.TabIndex = 125;
            this.lblPosition.Text = "Position";
            this.lblPosition.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblReference
            // 
            this.lblReference.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblReference.Location = new System.Drawing.Point(4, 112);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(136, 24);
            this.lblReference.TabIndex = 123;
            this.lblReference.Text = "Reference Weight";
            // 
            // pctModel
            // 
            this.pctModel.Location = new System.Drawing.Point(520, 200);
            this.pctModel.Name = "pctModel";
            this.pctModel.Size = new System.Drawing.Size(250, 250);
            this.pctModel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctModel.TabIndex = 120;
            this.pctModel.TabStop = false;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblResolution.Location = new System.Drawing.Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(264, 24);
            this.lblResolution.TabIndex = 118;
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
            this.lblCapacity.TabIndex = 117;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(274, 24);
            this.lblModelName.TabIndex = 116;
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
            this.lblSerial.TabIndex = 115;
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
            this.lblShiftTest.TabIndex = 114;
            this.lblShiftTest.Text = "Eccentricity";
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
            this.lblCertificate.TabIndex = 113;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 111;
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
            this.lblTechnician.TabIndex = 110;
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
            this.lblVersion.TabIndex = 109;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUoM1
            // 
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM1.Location = new System.Drawing.Point(348, 160);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(32, 24);
            this.lblUoM1.TabIndex = 163;
            this.lblUoM1.Text = "kg";
            // 
            // lblUoM2
            // 
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM2.Location = new System.Drawing.Point(348, 184);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(32, 24);
            this.lblUoM2.TabIndex = 164;
            this.lblUoM2.Text = "kg";
            // 
            // lblUoM4
            // 
            this.lblUoM4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM4.Location = new System.Drawing.Point(348, 232);
            this.lblUoM4.Name = "lblUoM4";
            this.lblUoM4.Size = new System.Drawing.Size(32, 24);
            this.lblUoM4.TabIndex = 166;
            this.lblUoM4.Text = "kg";
            // 
            // lblUoM3
            // 
            this.lblUoM3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM3.Location = new System.Drawing.Point(348, 208);
            this.lblUoM3.Name = "lblUoM3";
            this.lblUoM3.Size = new System.Drawing.Size(32, 24);
            this.lblUoM3.TabIndex = 165;
            this.lblUoM3.Text = "kg";
            // 
            // lblUoM6
            // 
            this.lblUoM6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM6.Location = new System.Drawing.Point(424, 316);
            this.lblUoM6.Name = "lblUoM6";
            this.lblUoM6.Size = new System.Drawing.Size(32, 24);
            this.lblUoM6.TabIndex = 168;
            this.lblUoM6.Text = "kg";
            // 
            // lblUoM5
            // 
            this.lblUoM5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM5.Location = new System.Drawing.Point(424, 292);
            this.lblUoM5.Name = "lblUoM5";
            this.lblUoM5.Size = new System.Drawing.Size(32, 24);
            this.lblUoM5.TabIndex = 167;
            this.lblUoM5.Text = "kg";
            // 
            // lblUoM7
            // 
            this.lblUoM7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM7.Location = new System.Drawing.Point(474, 159);
            this.lblUoM7.Name = "lblUoM7";
            this.lblUoM7.Size = new System.Drawing.Size(32, 24);
            this.lblUoM7.TabIndex = 169;
            this.lblUoM7.Text = "kg";
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 174;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // grpType
            // 
            this.grpType.Controls.Add(this.rdoRound);
            this.grpType.Controls.Add(this.rdoSquare);
            this.grpType.Location = new System.Drawing.Point(520, 112);
            this.grpType.Name = "grpType";
            this.grpType.Size = new System.Drawing.Size(120, 72);
            this.grpType.TabIndex = 40;
            this.grpType.TabStop = false;
            this.grpType.Text = "Platter Shape";
            // 
            // rdoRound
            // 
            this.rdoRound.Location = new System.Drawing.Point(8, 40);
            this.rdoRound.Name = "rdoRound";
            this.rdoRound.Size = new System.Drawing.Size(104, 24);
            this.rdoRound.TabIndex = 16;
            this.rdoRound.Text = "Round";
            this.rdoRound.CheckedChanged += new System.EventHandler(this.rdoRound_CheckedChanged);
            // 
            // rdoSquare
            // 
            this.rdoSquare.Checked = true;
            this.rdoSquare.Location = new System.Drawing.Point(8, 16);
            this.rdoSquare.Name = "rdoSquare";
            this.rdoSquare.Size = new System.Drawing.Size(104, 24);
            this.rdoSquare.TabIndex = 15;
            this.rdoSquare.TabStop = true;
            this.rdoSquare.Text = "Square";
            this.rdoSquare.CheckedChanged += new System.EventHandler(this.rdoSquare_CheckedChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 176;
            this.pictureBox3.TabStop = false;
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 181;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 560;
            // 
            // lblUoM12
            // 
            this.lblUoM12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM12.Location = new System.Drawing.Point(348, 136);
            this.lblUoM12.Name = "lblUoM12";
            this.lblUoM12.Size = new System.Drawing.Size(32, 24);
            this.lblUoM12.TabIndex = 585;
            this.lblUoM12.Text = "kg";
            // 
            // lblCenter
            // 
            this.lblCenter.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCenter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCenter.Location = new System.Drawing.Point(140, 136);
            this.lblCenter.Name = "lblCenter";
            this.lblCenter.Size = new System.Drawing.Size(88, 24);
            this.lblCenter.TabIndex = 584;
            this.lblCenter.Text = "Center";
            this.lblCenter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(560, 32);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(224, 23);
            this.lblSource.TabIndex = 607;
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
            this.lblAsFound.TabIndex = 610;
            this.lblAsFound.Text = "As Found";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlHide
            // 
            this.pnlHide.Controls.Add(this.lblPanelHide);
            this.pnlHide.Location = new System.Drawing.Point(0, 568);
            this.pnlHide.Name = "pnlHide";
            this.pnlHide.Size = new System.Drawing.Size(792, 352);
            this.pnlHide.TabIndex = 611;
            this.pnlHide.Visible = false;
            // 
            // lblPanelHide
            // 
            this.lblPanelHide.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanelHide.ForeColor = System.Drawing.Color.Maroon;
            this.lblPanelHide.Location = new System.Drawing.Point(8, 120);
            this.lblPanelHide.Name = "lblPanelHide";
            this.lblPanelHide.Size = new System.Drawing.Size(776, 88);
            this.lblPanelHide.TabIndex = 0;
            this.lblPanelHide.Text = "Test is not valid for this range.";
            this.lblPanelHide.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkTestNA
            // 
            this.chkTestNA.Location = new System.Drawing.Point(320, 464);
            this.chkTestNA.Name = "chkTestNA";
            this.chkTestNA.Size = new System.Drawing.Size(208, 24);
            this.chkTestNA.TabIndex = 45;
            this.chkTestNA.Text = "Test Not Applicable";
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
            this.lblSave.TabIndex = 613;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // numCenter
            // 
            this.numCenter.Location = new System.Drawing.Point(244, 136);
            this.numCenter.Name = "numCenter";
            this.numCenter.Size = new System.Drawing.Size(100, 20);
            this.numCenter.TabIndex = 10;
            this.numCenter.Enter += new System.EventHandler(this.numCenter_Enter);
            this.numCenter.ValueChanged += new System.EventHandler(this.CalculateError);
            // 
            // numPoint1
            // 
            this.numPoint1.Location = new System.Drawing.Point(244, 160);
            this.numPoint1.Name = "numPoint1";
            this.numPoint1.Size = new System.Drawing.Size(100, 20);
            this.numPoint1.TabIndex = 15;
            this.numPoint1.Enter += new System.EventHandler(this.numPoint1_Enter);
            this.numPoint1.ValueChanged += new System.EventHandler(this.CalculateError);
            // 
            // numPoint2
            // 
            this.numPoint2.Location = new System.Drawing.Point(244, 184);
            this.numPoint2.Name = "numPoint2";
            this.numPoint2.Size = new System.Drawing.Size(100, 20);
            this.numPoint2.TabIndex = 20;
            this.numPoint2.Enter += new System.EventHandler(this.numPoint2_Enter);
            this.numPoint2.ValueChanged += new System.EventHandler(this.CalculateError);
            // 
            // numPoint3
            // 
            this.numPoint3.Location = new System.Drawing.Point(244, 208);
            this.numPoint3.Name = "numPoint3";
            this.numPoint3.Size = new System.Drawing.Size(100, 20);
            this.numPoint3.TabIndex = 25;
            this.numPoint3.Enter += new System.EventHandler(this.numPoint3_Enter);
            this.numPoint3.ValueChanged += new System.EventHandler(this.CalculateError);
            // 
            // numPoint4
            // 
            this.numPoint4.Location = new System.Drawing.Point(244, 232);
            this.numPoint4.Name = "numPoint4";
            this.numPoint4.Size = new System.Drawing.Size(100, 20);
            this.numPoint4.TabIndex = 30;
            this.numPoint4.Enter += new System.EventHandler(this.numPoint4_Enter);
            this.numPoint4.ValueChanged += new System.EventHandler(this.CalculateError);
            // 
            // lblDeviation
            // 
            this.lblDeviation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblDeviation.Location = new System.Drawing.Point(373, 112);
            this.lblDeviation.Name = "lblDeviation";
            this.lblDeviation.Size = new System.Drawing.Size(100, 24);
            this.lblDeviation.TabIndex = 638;
            this.lblDeviation.Text = "Deviation";
            this.lblDeviation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblUoM8
            // 
            this.lblUoM8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM8.Location = new System.Drawing.Point(474, 183);
            this.lblUoM8.Name = "lblUoM8";
            this.lblUoM8.Size = new System.Drawing.Size(32, 24);
            this.lblUoM8.TabIndex = 643;
            this.lblUoM8.Text = "kg";
            // 
            // lblUoM13
            // 
            this.lblUoM13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM13.Location = new System.Drawing.Point(114, 135);
            this.lblUoM13.Name = "lblUoM13";
            this.lblUoM13.Size = new System.Drawing.Size(32, 24);
            this.lblUoM13.TabIndex = 642;
            this.lblUoM13.Text = "kg";
            // 
            // lblUoM10
            // 
            this.lblUoM10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM10.Location = new System.Drawing.Point(474, 231);
            this.lblUoM10.Name = "lblUoM10";
            this.lblUoM10.Size = new System.Drawing.Size(32, 24);
            this.lblUoM10.TabIndex = 640;
            this.lblUoM10.Text = "kg";
            // 
            // lblUoM9
            // 
            this.lblUoM9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM9.Location = new System.Drawing.Point(474, 207);
            this.lblUoM9.Name = "lblUoM9";
            this.lblUoM9.Size = new System.Drawing.Size(32, 24);
            this.lblUoM9.TabIndex = 639;
            this.lblUoM9.Text = "kg";
            // 
            // txtDeviation2
            // 
            this.txtDeviation2.Location = new System.Drawing.Point(373, 159);
            this.txtDeviation2.Name = "txtDeviation2";
            this.txtDeviation2.ReadOnly = true;
            this.txtDeviation2.Size = new System.Drawing.Size(100, 20);
            this.txtDeviation2.TabIndex = 645;
            this.txtDeviation2.TabStop = false;
            // 
            // txtDeviation3
            // 
            this.txtDeviation3.Location = new System.Drawing.Point(373, 183);
            this.txtDeviation3.Name = "txtDeviation3";
            this.txtDeviation3.ReadOnly = true;
            this.txtDeviation3.Size = new System.Drawing.Size(100, 20);
            this.txtDeviation3.TabIndex = 646;
            this.txtDeviation3.TabStop = false;
            // 
            // txtDeviation4
            // 
            this.txtDeviation4.Location = new System.Drawing.Point(373, 207);
            this.txtDeviation4.Name = "txtDeviation4";
            this.txtDeviation4.ReadOnly = true;
            this.txtDeviation4.Size = new System.Drawing.Size(100, 20);
            this.txtDeviation4.TabIndex = 647;
            this.txtDeviation4.TabStop = false;
            // 
            // txtDeviation5
            // 
            this.txtDeviation5.Location = new System.Drawing.Point(373, 231);
            this.txtDeviation5.Name = "txtDeviation5";
            this.txtDeviation5.ReadOnly = true;
            this.txtDeviation5.Size = new System.Drawing.Size(100, 20);
            this.txtDeviation5.TabIndex = 648;
            this.txtDeviation5.TabStop = false;
            // 
            // txtAllowableRounded
            // 
            this.txtAllowableRounded.Location = new System.Drawing.Point(320, 342);
            this.txtAllowableRounded.MaxLength = 15;
            this.txtAllowableRounded.Name = "txtAllowableRounded";
            this.txtAllowableRounded.ReadOnly = true;
            this.txtAllowableRounded.Size = new System.Drawing.Size(100, 20);
            this.txtAllowableRounded.TabIndex = 649;
            this.txtAllowableRounded.TabStop = false;
            this.txtAllowableRounded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM11
            // 
            this.lblUoM11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM11.Location = new System.Drawing.Point(424, 342);
            this.lblUoM11.Name = "lblUoM11";
            this.lblUoM11.Size = new System.Drawing.Size(32, 24);
            this.lblUoM11.TabIndex = 651;
            this.lblUoM11.Text = "kg";
            // 
            // lblAllowableRounded
            // 
            this.lblAllowableRounded.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowableRounded.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAllowableRounded.Location = new System.Drawing.Point(21, 342);
            this.lblAllowableRounded.Name = "lblAllowableRounded";
            this.lblAllowableRounded.Size = new System.Drawing.Size(283, 52);
            this.lblAllowableRounded.TabIndex = 650;
            this.lblAllowableRounded.Text = "Allowable Error Rounded";
            this.lblAllowableRounded.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 652;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // CertEccentricityInd
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.pnlHide);
            this.Controls.Add(this.txtAllowableRounded);
            this.Controls.Add(this.lblUoM11);
            this.Controls.Add(this.lblAllowableRounded);
            this.Controls.Add(this.txtDeviation5);
            this.Controls.Add(this.txtDeviation4);
            this.Controls.Add(this.txtDeviation3);
            this.Controls.Add(this.txtDeviation2);
            this.Controls.Add(this.lblUoM8);
            this.Controls.Add(this.lblUoM13);
            this.Controls.Add(this.lblUoM10);
            this.Controls.Add(this.lblUoM9);
            this.Controls.Add(this.lblDeviation);
            this.Controls.Add(this.numPoint4);
            this.Controls.Add(this.numPoint3);
            this.Controls.Add(this.numPoint2);
            this.Controls.Add(this.numPoint1);
            this.Controls.Add(this.numCenter);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.chkTestNA);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtAllowableErrorUoM);
            this.Controls.Add(this.txtMaxError);
            this.Controls.Add(this.txtWeightsApplied);
            this.Controls.Add(this.grpType);
            this.Controls.Add(this.lblUoM12);
            this.Controls.Add(this.lblCenter);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblUoM7);
            this.Controls.Add(this.lblUoM6);
            this.Controls.Add(this.lblUoM5);
            this.Controls.Add(this.lblUoM4);
            this.Controls.Add(this.lblUoM3);
            this.Controls.Add(this.lblUoM2);
            this.Controls.Add(this.lblUoM1);
            this.Controls.Add(this.lblWithin);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.lblAllowable);
            this.Controls.Add(this.lblMaxError);
            this.Controls.Add(this.lblFound);
            this.Controls.Add(this.lblPos4);
            this.Controls.Add(this.lblPos3);
            this.Controls.Add(this.lblPos2);
            this.Controls.Add(this.lblPos1);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.pctModel);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblShiftTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CertEccentricityInd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertEccentricityInd_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertEccentricityInd_KeyDown);
            this.Load += new System.EventHandler(this.CertEccentricityInd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pctModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnlHide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPoint1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPoint2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPoint3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPoint4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region Local Methods
        /// <summary>
        /// A missing or empty translation shows a message and returns "". The caller then displays
        /// empty text.
        /// </summary>
        private String getText(String key)
        {
            String textValue = "";

            // A key that is not in the table leaves textValue as "", so it raises the same message
            // as a key whose entry is empty.
            if (_stringHash.ContainsKey(key))
            {
                textValue = (String)_stringHash[key];
            }

            if (textValue == "")
            {
                System.Windows.Forms.MessageBox.Show("Missing text value for key: " + key);
            }

            return textValue;
        }

        /// <summary>
        /// Loads this form's string table from the translation root path, passing two file names.
        /// Only FileNotFoundException is caught, so any other exception from the load reaches the
        /// constructor's caller.
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                IObdaNexLocalization LI = ObdaNexLocalization.GetTranslationHash();
                // This replaces the static table that all instances share, so whichever instance
                // was constructed last supplies the strings every instance reads.
                _stringHash = LI.LoadStrings("CertEccentricity.dat", "ENUCertEccentricity.dat", Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch (System.IO.FileNotFoundException)
            {
                System.Windows.Forms.MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                // The process ends when the translation file is missing.
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Called once, from the first Load, after Load has decided whether chkTestNA is visible.
        /// Each getText call that finds no value shows its own message box, so one missing key can
        /// raise several messages in a row.
        /// </summary>
        private void DisplayStrings()
        {
            // Iterate through the form controls
            for (int i = 0; i < this.Controls.Count; i++)
            {
                // Only direct children of the form get the localized font family; size and style
                // are kept. Controls inside the group box inherit it from the group box.
                this.Controls[i].Font = new System.Drawing.Font(getText("FONT"), this.Controls[i].Font.Size, this.Controls[i].Font.Style);
            }		

            //Display strings on the labels/buttons 

            this.lblReference.Text = getText("LBL_REFERENCEWEIGHT");
            this.lblPosition.Text = getText("LBL_POSITION");
            this.lblFound.Text = getText("LBL_FOUND");
            this.lblCenter.Text = getText("LBL_CENTER");
            this.lblPos1.Text = getText("LBL_POSITION1");
            this.lblPos2.Text = getText("LBL_POSITION2");
            this.lblPos3.Text = getText("LBL_POSITION3");
            this.lblPos4.Text = getText("LBL_POSITION4");
            this.lblMaxError.Text = getText("LBL_MAXERROR");
            this.lblAllowable.Text = getText("LBL_ALLOWABLEERROR");
            this.lblPass.Text = getText("LBL_PASS");
            this.grpType.Text = getText("GRP_PLATTERSHAPE");
            this.rdoSquare.Text = getText("RDO_SQUARE");
            this.rdoRound.Text = getText("RDO_ROUND");
            // Button captions and the YES text come from the global table through
            // Utilities.GetGlobalText, not from this form's table.
            this.lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            this.lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
            this.chkTestNA.Text = getText("CHK_NOTAPPLICABLE");
            this.lblPanelHide.Text = getText("TEXT_NOTVALID");
            this.lblSave.Text = Utilities.GetGlobalText("BTN_SAVE");
            // The verdict starts at the YES text. CalculateError replaces it once there is at
            // least one usable reading and a numeric weight and rounded tolerance.
            this.lblWithin.Text = Utilities.GetGlobalText("TXT_YES");
            this.lblDeviation.Text = getText("LBL_DEVIATION");
            this.lblAllowableRounded.Text = getText("LBL_ALLOWABLEROUNDED");              
        }

        /// <summary>
        /// Enabled is set to false rather than ReadOnly, so these controls cannot even take focus.
        /// The four controls are the weight, the tolerance, the not-applicable box and the shape
        /// group, which hold the key values of the As Found pass.
        /// </summary>
        private void LockKeyFields()
        {
            this.txtWeightsApplied.Enabled = false;
            this.txtAllowableErrorUoM.Enabled = false;
            this.chkTestNA.Enabled = false;
            this.grpType.Enabled = false;
        }
		#endregion 

		#region Screen Level Events
		/// <summary>
		/// Load runs in a fixed order. It sets the header, the strings, the position, the pictures
		/// and the unit labels, wires the arrays, and fills data from the specification. It then
		/// sets the shape, reloads stored records and recalculates, and finally closes at once for
		/// recovery or a resumed As Found pass. Most steps depend on Utilities.GetStatus() ("",
		/// "Edit", "Resume", "Recovered") and on IsAsLeft.
		/// </summary>
		private void CertEccentricityInd_Load(object sender, System.EventArgs e)
		{
            // As Found key fields are locked only when configured; the As Left pass never locks
            // them.
            if (!Utilities.IsAsLeft && Utilities.LockKeyAsFoundFields)
            {
                LockKeyFields();

            }
            // The header is refreshed before the _visited check, so it is updated on every Load,
            // including repeated ones.
            LoadHeader();

            // On a repeated Load of the same instance, only the header is refreshed and _cancelled
            // is reset. Entered values and the service-task start time are kept.
            if (_visited)
            {
                _cancelled = false;
                return;
            }
            else
            {
                _visited = true;
            }

			// The duration that UpdateReport logs is measured from here, so it includes every
			// later visit to this screen by the same instance.
			_serviceTaskStart = DateTime.Now;
            CertificateTemplate Template = CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());
            // The not-applicable box is offered only for customer specifications or when the
            // certificate template's report name is one of the two listed names. Otherwise it
            // stays hidden, although Load may still check it.
            if (Utilities.GetSourceOfSpecs().CompareTo("Customer Specification") == 0 || Template.ReportName == "MW" || Template.ReportName == "USP")
            {
                chkTestNA.Visible = true;
            }

            // Strings are applied only on the first Load, because repeated Loads return before
            // reaching this line.
            DisplayStrings();

			// Save & Close is offered only in Edit status. The Alt+S shortcut checks the same
			// visibility.
			if (Utilities.GetStatus() == "Edit")
			{
				lblSave.Visible = true;
			}

			// Position Form
            this.Top = Utilities.top;
            this.Left = Utilities.left;
			
			// In the designer the not-applicable panel sits below the client area. Moving it to
			// the top 104 places it over the reading and result area, so while visible it covers
			// those inputs.
			pnlHide.Left = 0;
			pnlHide.Top = 104;

            if (Utilities.GetStatus() == "Resume")
            {
                // When resuming, the form is centred on the primary screen instead of the saved
                // position.
                this.Top = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
                this.Left = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            }
			
			// LoadImages sets the shape from the device's last used pattern. FillCustomerData and
			// the later branches may override that, and each change of the checked radio reloads
			// the picture through CheckedChanged.
			LoadImages();

            lblCertificate.Text = Utilities.GetCertificateType();
            // Every unit label shows the same unit text. UpdateReport later reads lblUoM1 back as
            // the tolerance unit.
            lblUoM1.Text        = Utilities.GetUoM();
			lblUoM2.Text        = Utilities.GetUoM();
			lblUoM3.Text        = Utilities.GetUoM();
			lblUoM4.Text        = Utilities.GetUoM();
			lblUoM5.Text        = Utilities.GetUoM();
			lblUoM6.Text        = Utilities.GetUoM();
			lblUoM7.Text        = Utilities.GetUoM();
            lblUoM8.Text        = Utilities.GetUoM();
            lblUoM9.Text        = Utilities.GetUoM();
            lblUoM10.Text       = Utilities.GetUoM();
            lblUoM11.Text       = Utilities.GetUoM();
            lblUoM12.Text       = Utilities.GetUoM();
            lblUoM13.Text       = Utilities.GetUoM();
            // The arrays must be wired before FillCustomerData. Its text assignments raise
            // TextChanged, which reaches UpdateNumericControls, and that method walks caPoint.
            caPoint[0]          = numPoint1;
            caPoint[1]          = numPoint2;
            caPoint[2]          = numPoint3;
            caPoint[3]          = numPoint4;
            caDifference[0]     = txtDeviation2;
            caDifference[1]     = txtDeviation3;
            caDifference[2]     = txtDeviation4;
            caDifference[3]     = txtDeviation5;

			// The text assignments in FillCustomerData raise TextChanged on the weight and
			// tolerance boxes. That sets the spinner limits, step and decimal places, and then the
			// rounded tolerance, before any stored readings are written below.
			FillCustomerData();

            // For higher ranges and for a normal As Left pass, the shape is taken from the first
            // stored record and the selector is hidden so the shape cannot differ from it.
            if (Utilities.GetRange() > 1 || (Utilities.IsAsLeft && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound()))
            {
                // The shape is read from the first record in the array, whatever its range or
                // pass.
                if (Utilities.cr.ShiftTestArray[0].ShiftTestType == "Square")
                {
                    rdoSquare.Checked = true;
                }
                else
                {
                    rdoRound.Checked = true;
                }
                grpType.Visible = false;
            }

            // In malfunction and skipped-As-Found cases the shape group is shown again. On the As
            // Found pass, Malfunction may store a placeholder and close the form before the rest
            // of Load runs.
            if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
            {
                grpType.Visible = true;
                Malfunction();
            }
            Eccentricity Ecc = null;

            // The device's own specification is used unless a comparable model is set, in which
            // case the model's specification is used.
            if (String.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
            {
                Ecc = Eccentricity.GetEccentricity(Utilities._workingDevice);
            }
            else
            {
                Ecc = Eccentricity.GetEccentricity(Utilities._workingModel);
            }

            // A reference weight of -1 in the specification marks this test as not applicable for
            // the device or model.
            if (Ecc != null && (Ecc.RefWt == -1)) 
            {
                // Checking the box raises CheckedChanged, which already shows pnlHide. The next
                // line sets the same state directly.
                chkTestNA.Checked = true;
                pnlHide.Visible = true;
            }

            // Stored values are reloaded only in Resume or Edit status and only when this screen
            // was not reached through Back. After Back, the controls keep whatever they held.
            if (Utilities.GetStatus() == "Resume" || Utilities.GetStatus() == "Edit")
            {
                if (!Utilities.IsBack())
                {
                    // The report is read again from storage by its ID. Its ShiftTestArray is used
                    // here instead of the one held by Utilities.
                    CertificateReport cr = CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());
                    // The last argument is true on the As Found pass, so the record fetched
                    // belongs to the current range and pass.
                    CertificateReport.ReportShiftTest shifttest = CertificateReport.GetReportShiftTest(StateMachine.GetCertificateReportID(), Utilities.GetRange(), !Utilities.IsAsLeft);
                    // "-1" marks a test previously saved as not applicable; "N/A" marks a
                    // malfunction placeholder.
                    if (shifttest != null && shifttest.ShiftWeightsApplied == "-1")
                    {
                        pnlHide.Visible = true;
                        chkTestNA.Visible = true;
                        chkTestNA.Checked = true;
                    }
                    else if (shifttest != null && shifttest.ShiftWeightsApplied == "N/A")
                    {
                        Malfunction();
                    }
                    if (cr.ShiftTestArray.Length > 0)
                    {
                        // For the named specification source, the weight and tolerance stay
                        // read-only, as FillCustomerData made them, and focus starts at the first
                        // corner.
                        if (cr.SourceOfSpecification == "Synerex Alnolor")
                        {
                            txtWeightsApplied.ReadOnly = true;
                            txtWeightsApplied.TabStop = false;
                            txtAllowableErrorUoM.ReadOnly = true;
                            txtAllowableErrorUoM.TabStop = false;
                            numPoint1.Focus();
                        }

                        // Stored readings are loaded in Edit status, and on Resume only for the As
                        // Found pass. A resumed As Left pass keeps the values set earlier in Load.
                        if (Utilities.GetStatus() == "Edit" || (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft))
                        {
                            try
                            {
                                for (Int32 i = 0; i < cr.ShiftTestArray.Length; i++)
                                {
                                    // This matches the record for the current pass, where AsFound
                                    // is the opposite of IsAsLeft, and for the current range.
                                    if (cr.ShiftTestArray[i].AsFound != Utilities.IsAsLeft && cr.ShiftTestArray[i].ShiftRange == Utilities.GetRange())
                                    {
                                        // A record with a null field stops loading the remaining
                                        // fields; the exception is swallowed.
                                        txtWeightsApplied.Text = cr.ShiftTestArray[i].ShiftWeightsApplied.Split(' ')[0];
                                        // The weight is assigned on the line before, and its
                                        // TextChanged resets the spinner limits and decimals
                                        // before these readings are written. Split(' ')[0] drops
                                        // the unit suffix that UpdateReport appends.
                                        numCenter.Text = cr.ShiftTestArray[i].ShiftCenter1.Split(' ')[0];
                                        numPoint1.Text = cr.ShiftTestArray[i].ShiftLeftFront.Split(' ')[0];
                                        numPoint2.Text = cr.ShiftTestArray[i].ShiftLeftRear.Split(' ')[0];
                                        numPoint3.Text = cr.ShiftTestArray[i].ShiftRightRear.Split(' ')[0];
                                        numPoint4.Text = cr.ShiftTestArray[i].ShiftRightFront.Split(' ')[0];
                                        txtAllowableErrorUoM.Text = cr.ShiftTestArray[i].ShiftAllowableError.Split(' ')[0];
                                        break;
                                    }
                                }
                            }
                            catch (NullReferenceException)
                            {
                            }
                        }
                        // On the As Found pass the shape again comes from the first record in the
                        // array. This can differ from the record just loaded when several ranges
                        // are stored.
                        if (!Utilities.IsAsLeft)
                        {
                            if (cr.ShiftTestArray[0].ShiftTestType == "Square")
                            {
                                rdoSquare.Checked = true;
                            }
                            else
                            {
                                rdoRound.Checked = true;
                            }
                        }
                        // This recalculates the deviations, maximum error and verdict from the
                        // reloaded readings.
                        CalculateError();
                    }
                }
            }
            else if (Utilities.IsAsLeft && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
            {
                // If no As Found record exists for this range, the first record in the array is
                // used.
                Int32 found = 0;
                for (Int32 i = 0; i < Utilities.cr.ShiftTestArray.Length; i++)
                {
                    if (Utilities.cr.ShiftTestArray[i].AsFound && Utilities.cr.ShiftTestArray[i].ShiftRange == Utilities.GetRange())
                    {
                        found = i;
                        break;
                    }
                }

                // The As Left pass reuses the weight and tolerance recorded As Found.
                txtWeightsApplied.Text = Utilities.cr.ShiftTestArray[found].ShiftWeightsApplied.Split(' ')[0];
                txtAllowableErrorUoM.Text = Utilities.cr.ShiftTestArray[found].ShiftAllowableError.Split(' ')[0];
                // Any stored shape text other than "Round" selects Square.
                if (Utilities.cr.ShiftTestArray[found].ShiftTestType == "Round")
                {
                    rdoRound.Checked = true;
                }
                else
                {
                    rdoSquare.Checked = true;
                }
                // The shape selector stays visible only when the As Found test was marked not
                // applicable.
                if (txtWeightsApplied.Text == "-1")
                {
                    grpType.Visible = true;
                }
                else
                {
                    grpType.Visible = false;
                }
            }

            // The specification is looked up again after the records have been loaded. A reference
            // weight of -1 then hides the test whatever the branches above did with pnlHide.
            Ecc = null;

            if (String.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
            {
                Ecc = Eccentricity.GetEccentricity(Utilities._workingDevice);
            }
            else
            {
                Ecc = Eccentricity.GetEccentricity(Utilities._workingModel);
            }

            if (Ecc != null && Ecc.RefWt == System.Convert.ToDecimal(-1))
            {
                pnlHide.Visible = true;
            }

            // This is the final recalculation before the form shows. If pnlHide is visible, the
            // values are still computed, but UpdateReport does not store them.
            CalculateError();

            // While recovering, each screen records its state and advances automatically until the
            // last screen that was reached.
            if (Utilities.GetStatus() == "Recovered" && !Utilities.IsLastRecoveredScreenHit())
            {
                Utilities.PerformRecoveredUpdate(this.Name, !Utilities.IsAsLeft);
                _cancelled = true;
                DialogResult = DialogResult.OK;
                this.Hide();
            }

            // Resuming an As Found pass loads the stored values and then advances immediately.
            if (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft)
            {
                _cancelled = true;
                DialogResult = DialogResult.OK;
                this.Hide();
            }
		}

        #region Malfunction
        /// <summary>
        /// Public, and called from Load in malfunction or skipped-As-Found cases and when a loaded
        /// record holds "N/A". It acts only on the As Found pass. In new-certificate status (empty
        /// status) it stores an "N/A" placeholder and closes with OK; in Edit it closes with OK
        /// without storing anything; in other statuses it does nothing.
        /// </summary>
        public void Malfunction()
        {
            if (!Utilities.IsAsLeft)
            {
                if (Utilities.GetStatus() == "")
                {
                    int i;
                    // The scan stops at the first null because records are filled front to back.
                    // If an As Found record already exists, the malfunction placeholder is not
                    // added.
                    for (i = 0; i < Utilities.cr.ShiftTestArray.Length; i++)
                    {
                        // An empty slot ends the scan, because the placeholder is placed in the
                        // first empty slot below.
                        if (Utilities.cr.ShiftTestArray[i] == null)
                        {
                            break;
                        }
                        else if (Utilities.cr.ShiftTestArray[i].AsFound)
                        {
                            return;
                        }
                    }

                    // This is a placeholder As Found record filled with "N/A". Load treats "N/A"
                    // as a malfunction.
                    CertificateReport.ReportShiftTest ShiftTest = new CertificateReport.ReportShiftTest();
                    ShiftTest.ShiftRange = Utilities.GetRange();
                    ShiftTest.AsFound = true;
         
                    if (rdoSquare.Checked)
                    {
                        ShiftTest.ShiftTestType = "Square";
                    }
                    else if (rdoRound.Checked)
                    {
                        ShiftTest.ShiftTestType = "Round";
                    }

                    // Every reading field gets "N/A" without a unit. StripUnit and Split(' ')[0]
                    // therefore return "N/A" unchanged when this record is later compared or
                    // loaded.
                    ShiftTest.ShiftWeightsApplied = "N/A";
                    ShiftTest.ShiftCenter1 = "N/A";
                    ShiftTest.ShiftMaxError = "N/A";
                    ShiftTest.ShiftLeftFront = "N/A";
                    ShiftTest.ShiftLeftRear = "N/A";
                    ShiftTest.ShiftRightRear = "N/A";
                    ShiftTest.ShiftRightFront = "N/A";
                    ShiftTest.ShiftCenter2 = "N/A";
                    ShiftTest.ShiftAllowableError = "N/A";
                    // The placeholder counts as not within specification, but this path does not
                    // touch EnvironmentHasBeenVerified.
                    ShiftTest.ShiftWithinSpecs = false;

                    if (rdoRound.Checked)
                    {
                        ShiftTest.ShiftRoundPlatform = true;
                    }
                    else
                    {
                        ShiftTest.ShiftRoundPlatform = false;
                    }

                    // The placeholder goes into the first empty slot. If no slot is empty, it is
                    // not stored, yet the form still closes with OK.
                    for (int j = 0; j < Utilities.cr.ShiftTestArray.Length; j++)
                    {
                        if (Utilities.cr.ShiftTestArray[j] == null)
                        {
                            Utilities.cr.ShiftTestArray[j] = new CertificateReport.ReportShiftTest();
                            Utilities.cr.ShiftTestArray[j] = ShiftTest;
                            break;
                        }
                    }

                    // Closing with OK lets the caller move past this screen without any input.
                    _cancelled = true;
                    DialogResult = DialogResult.OK;
                    this.Hide();
                }
                else if (Utilities.GetStatus() == "Edit")
                {
                    // In Edit status nothing is stored. The existing record stays as it is, and
                    // the form closes with OK so the caller moves past this screen.
                    _cancelled = true;
                    DialogResult = DialogResult.OK;
                    this.Hide(); 
                }
            }
        }
        #endregion

        /// <summary>
        /// Picks the starting shape and picture from the device's last used pattern and loads the
        /// Cancel button image. Checking a radio here also raises its CheckedChanged, which loads
        /// the matching picture again.
        /// </summary>
        private void LoadImages()
		{
			Device d = Utilities._workingDevice;

            // For model class "IIIL" no platter picture is shown.
            if (Utilities.GetModelClass() == "IIIL")
            {
                // An empty name makes LoadImage hide the picture, and the radios keep their
                // designer state. A later radio change or spinner Enter shows a picture again.
                LoadImage("");
            }
            else if (d.LastTimeShiftTestPatternRound)
            {
                LoadImage(@"Images\Circle_center.bmp");
                rdoRound.Checked = true;
            }
            else
            {
                LoadImage(@"Images\Square_center.bmp");
                rdoSquare.Checked = true;
            }

            // The path is built with backslashes and converted to the platform separator, as
            // LoadImage does. This load has no try block of its own.
            lblCancel.Image = System.Drawing.Image.FromFile((Utilities.GetDirectory() + @"\Images\button.bmp").Replace('\\', System.IO.Path.DirectorySeparatorChar));
  		}

		/// <summary>
		/// Copies the header fields from Utilities.GetHeaderData into the banner labels. The pass
		/// label uses fixed English text rather than a translated string.
		/// </summary>
		private void LoadHeader()
		{
			HeaderInfo headerInfo = Utilities.GetHeaderData();

			lblTechnician.Text = headerInfo._technicianNameHeader;
			lblVersion.Text	   = headerInfo._softwareVersionHeader;
			lblSerial.Text	   = headerInfo._serialNumberHeader;
			lblModelName.Text  = headerInfo._modelNameHeader;
			lblCapacity.Text   = headerInfo._capacity1Header;
			lblResolution.Text = headerInfo._resolution1Header;
			lblSource.Text     = headerInfo._sourceOfSpecs;
            if (Utilities.IsAsLeft)
            {
                lblAsFound.Text = "As Left";
            }
            else
            {
                lblAsFound.Text = "As Found";
            }
		}

		/// <summary>
		/// Sets the shape, applied weight, tolerance and starting maximum error. It uses the
		/// eccentricity specification of the device, or of the model when a comparable model is
		/// set. Because it assigns Text on the weight and tolerance boxes, their TextChanged
		/// handlers run from inside this method.
		/// </summary>
		private void FillCustomerData()
		{
			Model		workingModel     = Utilities._workingModel;
			Device		workingDevice    = Utilities._workingDevice;
			Eccentricity eccentricityData = null;
            if (String.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
            {
                eccentricityData = Eccentricity.GetEccentricity(workingDevice);
            }
            else
            {
                eccentricityData = Eccentricity.GetEccentricity(workingModel);
            }

            // Only customer specifications are marked not applicable here. Load applies the -1
            // check to every source afterwards.
            if (Utilities.GetSourceOfSpecs().CompareTo("Customer Specification") == 0 && eccentricityData != null && eccentricityData.RefWt == -1)
            {
                chkTestNA.Checked = true;
                pnlHide.Visible = true;
            }

			// Without a specification, or with Round false, the shape is Square.
			if ((eccentricityData != null) && (eccentricityData.Round))
			{
				rdoRound.Checked = true;
			}
			else
			{
				rdoSquare.Checked = true;
			}
			
			// Without a specification, the reference and tolerance weights both default to 0.
			decimal refWt = (eccentricityData == null) ? 0 : eccentricityData.RefWt;
			decimal tolWt = (eccentricityData == null) ? 0 : eccentricityData.TolWt;

			// For this specification source, weight and tolerance come straight from the
			// specification and their boxes become read-only.
			if (Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
			{
				// For the named specification source, the reference weight is written with the
				// captured culture, and the tolerance goes through ConvertScientific. The maximum
				// error is reset to zero at the finest precision.
				string format = Calculations.GetFinestPrecision();
                this.txtWeightsApplied.Text = refWt.ToString(ci);
                this.txtAllowableErrorUoM.Text = Utilities.ConvertScientific(tolWt);
				string val = "0.0000";
                val = val.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
				this.txtMaxError.Text = System.Convert.ToDouble(val).ToString(format);
			}

			// This second check on the same source locks both boxes against typing and leaves
			// focus at the first corner.
			if (Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
			{
				txtWeightsApplied.ReadOnly = true;
				txtWeightsApplied.TabStop = false;
				txtAllowableErrorUoM.ReadOnly = true;
				txtAllowableErrorUoM.TabStop = false;
				numPoint1.Focus();
			}
			else
			{
				// The last values used on this device take precedence over the specification.
				if (workingDevice.LastTimeShiftTestWeightsApplied != "")
				{
					// The device's last value is reused as stored text, including any formatting
					// it had. Only an empty value falls back to the specification.
					txtWeightsApplied.Text = workingDevice.LastTimeShiftTestWeightsApplied;	
				}
				else
				{
					txtWeightsApplied.Text = refWt.ToString();	
				}

				if (workingDevice.LastTimeShiftTestAllowableErrorUOM != "")
				{
					txtAllowableErrorUoM.Text = workingDevice.LastTimeShiftTestAllowableErrorUOM;
				}
				else
				{
					txtAllowableErrorUoM.Text = Utilities.ConvertScientific(tolWt);
				}
			}

			if (Utilities.GetSourceOfSpecs() != "Synerex Alnolor")
			{
				// For every other source, the maximum error starts at zero, formatted with the
				// precision Calculations returns for a load of 0.
				txtMaxError.Text = System.Convert.ToDouble("0.0000").ToString(Calculations.GetPrecisionD(0));
			}
			
		}

		/// <summary>
		/// This remembers the shape, weight and tolerance on the device for the next calibration.
		/// The reference weight is updated only when the weight text is numeric.
		/// </summary>
		private void UpdateDevice()
		{
			// Called only from Next, after validation passes and only when the test is not hidden.
			// d.AddUpdate then stores the device with the new values.
			Device d = Utilities._workingDevice;

			if (rdoRound.Checked)
			{
				d.LastTimeShiftTestPatternRound = true;
			}
			else
			{
				d.LastTimeShiftTestPatternRound = false;
			}

			// These are saved exactly as typed. FillCustomerData reads them back as the starting
			// values for the next calibration of this device.
			d.LastTimeShiftTestWeightsApplied   = txtWeightsApplied.Text;
			d.LastTimeShiftTestAllowableErrorUOM = txtAllowableErrorUoM.Text;

            // Only the conversion is guarded. A non-numeric weight leaves EccentricityRefWt
            // unchanged, but the other fields are still saved by AddUpdate.
            try
            {
                d.EccentricityRefWt = Convert.ToDouble(txtWeightsApplied.Text);
            }
            catch (System.FormatException)
            {
                //Do nothing.
            }

			d.AddUpdate();
		}

        /// <summary>
        /// Recomputes every corner's deviation from the centre, the maximum error through
        /// Calculations.CalculateEccentricityMaxError, and the YES or NO verdict. It runs on every
        /// spinner ValueChanged, at the end of Load, on leaving the weight or tolerance box, and
        /// after each arrow-key step.
        /// </summary>
        private void CalculateError()
        {           
            Boolean validNumber = true;
            Int32 validPointCount = 0;
            double _center = 0;

            // count how many numbers are valid
            try
            {
                _center = Convert.ToDouble(numCenter.Value);
            }
            catch (FormatException)
            {
                validNumber = false;
            }

            // This first pass only counts usable readings so that pointVals can be sized exactly
            // before it is filled below.
            for (int i = 0; i < caPoint.Length; ++i)
            {
                if (Utilities.IsNumeric(caPoint[i].Value))
                {
                    double result = Convert.ToDouble(caPoint[i].Value);
                    ++validPointCount;
                }
            }
            // With no usable corner readings, nothing on screen changes and the previous
            // deviations, maximum error and verdict remain.
            if (validPointCount == 0)
            {
                validNumber = false;
            }

            if (validNumber)
            {
                // push valid values to a new array
                double[] pointVals = new double[validPointCount];
                int currentPosition = 0;

                for (int i = 0; i < caPoint.Length; i++)
                {
                    double result;
                    try
                    {
                        // If a conversion throws, that corner is skipped, and its deviation box
                        // keeps its earlier text.
                        result = Convert.ToDouble(caPoint[i].Value, ci);

                        // currentPosition advances only after a successful conversion, so
                        // pointVals holds the usable readings in corner order: positions 1 to 4.
                        pointVals.SetValue(result, currentPosition++);

                        double difference = result - _center;
                        // The deviation is the corner reading minus the centre reading, shown with
                        // the same decimal places as the centre spinner. Example: centre 10.000
                        // and point 10.002 give "0.002"; point 9.998 gives "-0.002".
                        caDifference[i].Text = difference.ToString("F" + numCenter.DecimalPlaces.ToString());
                    }
                    catch (FormatException) {}                    
                }

                try
                {
                    // This conversion only acts as a gate. If the applied weight is not numeric,
                    // the conversion throws and neither the maximum error nor the verdict is
                    // updated.
                    Convert.ToDouble(txtWeightsApplied.Text);

                    // calculate and display the result in the tbx   
                    txtMaxError.Text = Calculations.CalculateEccentricityMaxError(_center, pointVals).ToString("F" + numCenter.DecimalPlaces.ToString());

                    // The verdict compares against the rounded tolerance in txtAllowableRounded,
                    // not the raw text the technician typed. The comparison is strictly
                    // greater-than, so a maximum error equal to the rounded tolerance passes.
                    // Example: tolerance 0.0126 shown with 3 decimals becomes 0.013, and a maximum
                    // error of 0.013 gives YES. If the rounded box is empty, the conversion
                    // throws, the catch returns, and lblWithin keeps its previous verdict.
                    if (Convert.ToDouble(txtMaxError.Text) > Convert.ToDouble(txtAllowableRounded.Text))
                    {
                        // NO is shown in red and YES in green. Later code reads only the text
                        // back, never the colour.
                        lblWithin.Text = Utilities.GetGlobalText("TXT_NO");
                        lblWithin.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblWithin.Text = Utilities.GetGlobalText("TXT_YES");
                        lblWithin.ForeColor = Color.Green;
                    }
                }
                catch (FormatException) {return;}
            }
        }
        #endregion

        #region Local Field Events

        /// <summary>
        /// This reformats the box to the precision for the applied weight, or the finest precision
        /// for Delta ranges. If the weight is not numeric, the value is written with default
        /// formatting.
        /// </summary>
        private void TextboxLeave(object sender, System.EventArgs e)
        {
            // The method's own catch covers a non-numeric box. In that case the text stays as
            // typed and no recalculation runs.
            TextBox txtBox = (TextBox)sender;
            try
            {
                String format = "";
                // This is a substring test on the range name, unlike the exact comparison with
                // "Delta" in txtWeightsApplied_Leave.
                if (Utilities._workingDevice.Range.Contains("Delta"))
                {
                    format = Calculations.GetFinestPrecision();
                }
                else
                {
                    try
                    {
                        double val = Convert.ToDouble(txtWeightsApplied.Text.Trim());
                        format = Calculations.GetPrecisionD(val);
                    }
                    catch (FormatException) { }
                }

                // With an empty format, as left by a non-numeric weight, the value is written with
                // default double formatting.
                double result = Convert.ToDouble(txtBox.Text);
                txtBox.Text = result.ToString(format);

                CalculateError();
            }
            catch (FormatException){}
        }
        #endregion
		
        #region Capture Key Down

		/// <summary>
		/// A value of 0 is valid for any non-zero resolution, because 0 divided by it leaves no
		/// fraction.
		/// </summary>
		private bool IsValidResolution(double val, double resolution)
		{
			// This checks whether val is a whole multiple of resolution. The fraction is rounded
			// to 7 decimals to absorb floating-point error. Example: 0.3 / 0.1 =
			// 2.9999999999999996, whose fraction formats as "1.0000000"; subtracting its floor
			// leaves 0, so the value is valid. By contrast, 0.35 / 0.1 leaves about 0.5, so the
			// value is invalid.
			double remainder = val / resolution;

			remainder = remainder - Math.Floor(remainder);
			string tmp = remainder.ToString("F7");
			remainder = System.Convert.ToDouble(tmp) - Math.Floor(System.Convert.ToDouble(tmp));
			
			if (remainder != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only text that IsNumeric_Regex accepts is stepped. Any other text is left unchanged, and
		/// keys other than Up and Down have no effect.
		/// </summary>
		private void CaptureKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox txtBox = (TextBox)sender;

			if (Utilities.IsNumeric_Regex(txtBox.Text))
			{
				double result = Convert.ToDouble(txtBox.Text);
								
				// Key values 38 and 40 are the Up and Down arrows. Each press moves the value by
				// one resolution step and then recalculates.
				if (e.KeyValue == 38)
				{	
					string format = "";
					result = System.Convert.ToDouble(txtBox.Text, ci);
					
					if (Utilities._workingDevice.Range.Contains("Delta"))
					{
                        // For Delta ranges the step size depends on the current value itself. For
                        // other ranges it depends on the applied weight, and if that weight is not
                        // numeric the value and format stay unchanged.
                        result += Convert.ToDouble(Calculations.GetResolutionD(result));
						// Example: if Calculations returns a resolution of 0.001 for the current
						// value, 1.234 becomes 1.235 and is written in the finest format.
						format = Calculations.GetFinestPrecision();
					}
					else
					{
						try
						{
                            double val = Convert.ToDouble(txtWeightsApplied.Text.Trim());
                            result += Convert.ToDouble(Calculations.GetResolutionD(val));
							format = Calculations.GetPrecisionD(val);
						}
						catch (FormatException){}
					}
					
					txtBox.Text = result.ToString(format);
					CalculateError();
				}
					
				else if (e.KeyValue == 40)
				{			
					string format = "";
					result = System.Convert.ToDouble(txtBox.Text);

					if (Utilities._workingDevice.Range.Contains("Delta"))
					{
                        // Down mirrors Up. For Delta ranges the step is looked up from the current
                        // value before it is subtracted, so the step can change as the value
                        // crosses a boundary.
                        result -= Convert.ToDouble(Calculations.GetResolutionD(result));
						format = Calculations.GetFinestPrecision();
					}
					else
					{	
					    try
					    {
						    double val = Convert.ToDouble(txtWeightsApplied.Text.Trim());
                            result -= Convert.ToDouble(Calculations.GetResolutionD(val));
						    format = Calculations.GetPrecisionD(val);
					    }
					    catch (FormatException){}
					}

					txtBox.Text = result.ToString(format);
					CalculateError();
				}				
			}
		}
		#endregion

        #region Report Function

        /// <summary>
        /// Updates the given report with information about the eccentricity test.
        /// Updates the report's Environment Verified flag if the eccentricity test result is NO.
        /// </summary>
        /// <param name="cr">reference to the CertificateReport to which we record results</param>
        /// <returns>whether the test was logged successfully</returns>
        public Boolean UpdateReport(CertificateReport cr)
        {
            // Builds a new record from the form for the current range and pass, logs or updates
            // the service task, and then places the record in cr.ShiftTestArray. Any exception
            // shows error 603, writes an audit entry and returns false. lblNext_Click and
            // lblSave_Click go on to close the form whatever it returns.
            try
            {
                CertificateReport.ReportShiftTest shiftTest = new CertificateReport.ReportShiftTest();

                shiftTest.ShiftRange = Utilities.GetRange();

                // AsFound is the opposite of IsAsLeft. The replace loop below matches existing
                // records on this flag together with the range.
                if (Utilities.IsAsLeft)
                {
                    shiftTest.AsFound = false;
                }
                else
                {
                    shiftTest.AsFound = true;
                }

                if (rdoSquare.Checked)
                {
                    shiftTest.ShiftTestType = "Square";
                }
                else if (rdoRound.Checked)
                {
                    shiftTest.ShiftTestType = "Round";
                }

                if (!pnlHide.Visible)
                {
                    // Every stored reading is written as text, a single space, then the unit.
                    // Readers take everything before the first space, so the values themselves
                    // must not contain spaces.
                    shiftTest.ShiftWeightsApplied = txtWeightsApplied.Text + " " + Utilities.GetUoM();
                    shiftTest.ShiftCenter1 = numCenter.Text + " " + Utilities.GetUoM();
                    shiftTest.ShiftMaxError = txtMaxError.Text + " " + Utilities.GetUoM();
                    shiftTest.ShiftLeftFront = numPoint1.Text + " " + Utilities.GetUoM();
                    shiftTest.ShiftLeftRear = numPoint2.Text + " " + Utilities.GetUoM();
                    shiftTest.ShiftRightRear = numPoint3.Text + " " + Utilities.GetUoM();
                    shiftTest.ShiftRightFront = numPoint4.Text + " " + Utilities.GetUoM();
                    // The tolerance's unit is taken from lblUoM1. Load set that label to the same
                    // GetUoM text used for the other fields.
                    shiftTest.ShiftAllowableError = txtAllowableErrorUoM.Text + " " + lblUoM1.Text;
                    shiftTest.Deviation1 = txtDeviation2.Text + " " + Utilities.GetUoM();
                    shiftTest.Deviation2 = txtDeviation3.Text + " " + Utilities.GetUoM();
                    shiftTest.Deviation3 = txtDeviation4.Text + " " + Utilities.GetUoM();
                    shiftTest.Deviation4 = txtDeviation5.Text + " " + Utilities.GetUoM();
                    // This stores the rounded tolerance without a unit, unlike the other fields.
                    shiftTest.ShiftMaxDeviation = txtAllowableRounded.Text;

                    // The pass or fail result is read back from the label text. The localized YES
                    // and NO texts therefore must differ.
                    if (lblWithin.Text == Utilities.GetGlobalText("TXT_YES"))
                    {
                        shiftTest.ShiftWithinSpecs = true;
                    }
                    else
                    {
                        shiftTest.ShiftWithinSpecs = false;
                    }

                    if (rdoRound.Checked)
                    {
                        shiftTest.ShiftRoundPlatform = true;
                    }
                    else
                    {
                        shiftTest.ShiftRoundPlatform = false;
                    }
                }
                else
                {
                    // When the test is hidden, only the "-1" marker is written. Load and the As
                    // Left pass treat "-1" as "not applicable".
                    shiftTest.ShiftWeightsApplied = "-1";
                }

                // log service task
                if (cr.ServiceEventReport != null && !chkTestNA.Checked)
                {
                    // The first save adds a service task and remembers its index. Later saves by
                    // the same form instance, for example after Back, only update that task's
                    // result, so there is one task per form instance.
                    if (_serviceTaskIndex == -1)
                    {
                        // The task name only distinguishes the As Found pass from the As Left
                        // pass. The range is not part of it.
                        ServiceTask task = new ServiceTask();
                        if (!Utilities.IsAsLeft)
                        {
                            task.TaskName = "Test Step: Eccentricity As Found";
                        }
                        else
                        {
                            task.TaskName = "Test Step: Eccentricity As Left";
                        }

                        // IsTestPassed returns null only when the box is checked, and this branch
                        // is skipped in that case, so the result here is true or false.
                        task.Result = IsTestPassed();

                        task.TimeStamp = DateTime.Now;
                        TimeSpan measure = DateTime.Now - _serviceTaskStart;
                        // The duration is stored as a DateTime counted from 0001-01-01 00:00.
                        // Example: 2 min 30 s is stored as 0001-01-01 00:02:30. The start time is
                        // taken only on the first Load, so the duration covers every visit to this
                        // screen.
                        task.TimeSpan = new DateTime().Add(measure);

                        // A report without a task list gets one on first use, so the first task
                        // always has index 0 in a new list.
                        if (cr.ServiceEventReport.ServiceTasks == null)
                        {
                            cr.ServiceEventReport.ServiceTasks = new System.Collections.Generic.List<ServiceTask>();
                        }
                        cr.ServiceEventReport.ServiceTasks.Add(task);
                        _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                    }
                    else
                    {
                        // A repeated save refreshes only the verdict. The name, time stamp and
                        // duration keep the values from the first save.
                        cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
                    }
                }

                // Both branches behave the same way: a record for the same range and pass is
                // replaced, otherwise the first empty slot is filled. If the array has no empty
                // slot and no match, nothing is stored.
                if (Utilities.GetStatus() == "")
                {
                    for (Int32 i = 0; i < cr.ShiftTestArray.Length; i++)
                    {
                        if (cr.ShiftTestArray[i] == null)
                        {
                            cr.ShiftTestArray[i] = new CertificateReport.ReportShiftTest();
                            cr.ShiftTestArray[i] = shiftTest;
                            break;
                        }
                        else if (cr.ShiftTestArray[i].AsFound == shiftTest.AsFound && cr.ShiftTestArray[i].ShiftRange == shiftTest.ShiftRange)
                        {
                            cr.ShiftTestArray[i] = shiftTest;
                            break;
                        }
                    }
                }
                else
                {
                    for (Int32 i = 0; i < cr.ShiftTestArray.Length; i++)
                    {
                        if (cr.ShiftTestArray[i] == null)
                        {
                            cr.ShiftTestArray[i] = new CertificateReport.ReportShiftTest();
                            cr.ShiftTestArray[i] = shiftTest;
                            break;
                        }
                        else if (cr.ShiftTestArray[i].AsFound == shiftTest.AsFound && cr.ShiftTestArray[i].ShiftRange == shiftTest.ShiftRange)
                        {
                            cr.ShiftTestArray[i] = shiftTest;
                            break;
                        }
                    }
                }

                // If this is not within the allowable, mark the environment as not verified
                if (lblWithin.Text == Utilities.GetGlobalText("TXT_NO"))
                {
                    // A failing eccentricity result clears the verified flag. A passing result
                    // never sets it back to true.
                    cr.EnvironmentHasBeenVerified = false;
                }

                // For two template report names, the stored template text is overwritten on each
                // save. Other names leave it unchanged.
                String reportName = CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID()).ReportName;

                if (reportName == "BCCA")
                {
                    cr.CertificateTemplateUsed = "Balance Calibration Certificate";
                }
                else if (reportName == "BCCITR")
                {
                    cr.CertificateTemplateUsed = "BCC + ITR";
                }

                return true;
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace, and both the message
                // box and the audit entry show them.
                String errorMessage = "Error 603: " + ex.ToString();
                System.Windows.Forms.MessageBox.Show(errorMessage, "Error");
                AuditLog auditLog = new AuditLog();
                auditLog.Message = errorMessage;
                auditLog.MessageNumber = 603;
                auditLog.add("EccInd", true);
                return false;
            }
        }

        #endregion

        #region Image Function

        /// <summary>
        /// An empty name hides the picture box. Any other name makes the box visible before
        /// loading, so a load that fails leaves the previous image in a visible box.
        /// </summary>
        private void LoadImage(String imageName)
		{
			if (imageName == "")
			{				
				pctModel.Visible = false;
				return;
			}

			pctModel.Visible = true;

			try
			{
				// The path is relative to Utilities.GetDirectory(). Backslashes are replaced with
				// the platform separator so the same names work on other file systems.
				pctModel.Image = System.Drawing.Image.FromFile((Utilities.GetDirectory() + @"\" + imageName).Replace('\\', System.IO.Path.DirectorySeparatorChar));
			}
			catch
			{
                System.Windows.Forms.MessageBox.Show("Error 008: Image file missing.", "Error");
				AuditLog auditLog       = new AuditLog();
				auditLog.Message        = "Error 008";
				auditLog.MessageNumber  = 8;
				auditLog.add("EccInd", true);
			}
		}
		#endregion
		
        #region Button Events

		/// <summary>
		/// The screen position is saved before the question is asked. On No the form stays open
		/// with nothing changed; on Yes it closes with Cancel.
		/// </summary>
		private void lblCancel_Click(object sender, System.EventArgs e)
		{
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.CANCEL);
			Utilities.UpdateScreenPosition(this.Top,this.Left);
			if (System.Windows.Forms.MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				_cancelled = true;
				DialogResult = DialogResult.Cancel;
				this.Hide();		
			}
		}

		/// <summary>
		/// This also fires when Load, LoadImages or FillCustomerData set Checked in code, not only
		/// when the user clicks.
		/// </summary>
		private void rdoSquare_CheckedChanged(object sender, System.EventArgs e)
		{
            LoadImage(@"Images\Square_center.bmp");
        }

		private void rdoRound_CheckedChanged(object sender, System.EventArgs e)
		{
            LoadImage(@"Images\Circle_center.bmp");
        }

		/// <summary>
		/// Keeps the weight at or below capacity and keeps the spinners in step with it.
		/// Non-numeric text leaves the spinners as they are, and the entered text is kept.
		/// </summary>
		private void txtWeightsApplied_TextChanged(object sender, System.EventArgs e)
		{
            Double result = 0;
            try
            {
                result = System.Convert.ToDouble(txtWeightsApplied.Text);

                if (result > Calculations.GetMaxCapacity())
                {
                    // Assigning Text inside this handler raises TextChanged again, so the nested
                    // call runs with the clamped capacity value.
                    txtWeightsApplied.Text = Calculations.GetMaxCapacity().ToString();
                }

                double refWt = 0;

                Device dev = Utilities._workingDevice;
                // Dual ranges follow the entered weight. Every other range passes the fixed 0
                // below.
                if (dev.Range.Contains("Dual"))
                {
                    UpdateNumericControls(result);
                }
                else
                {
                    // For ranges whose name does not contain "Dual", the spinner precision and
                    // step always come from the value returned for 0, whatever load is entered.
                    // Only Dual ranges follow the entered weight.
                    UpdateNumericControls(refWt);
                }
            }
            catch (FormatException) { }
        }

        /// <summary>
        /// The centre spinner and all four corner spinners get the same limits, step and decimal
        /// places. Deviations therefore share one precision, and caPoint must be filled before the
        /// first call.
        /// </summary>
        private void UpdateNumericControls(double refWt)
        {
            string format = Calculations.GetPrecisionD(refWt);
            int decimalPlaces = 0;  
            string[] precisionSplit = format.Split('F');
            // The precision string is expected to look like "F3". Splitting it on 'F' gives "3" at
            // index 1, which becomes the spinner's DecimalPlaces. A format without 'F' followed by
            // digits throws here.
            decimalPlaces = Convert.ToInt16(precisionSplit[1]);
            // Each click on a spinner arrow moves the value by this resolution.
            decimal resolution = Convert.ToDecimal(Calculations.GetResolutionD(refWt));

            // Eliminating the possibilty that min or max will hit threshold in
            // the conversion to decimal. Primarily, stopping 1.7E+308 type
            // max values.
            numCenter.Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity()) * 2;

            // The range is symmetric around zero so negative readings are accepted. Example:
            // capacity 6 gives limits of -12 to 12.
            numCenter.Minimum = (-1) * numCenter.Maximum;
            numCenter.Increment = resolution;
            numCenter.DecimalPlaces = decimalPlaces;

            for (Int32 i = 0; i < caPoint.Length; ++i)
            {
                // Corner limits match the centre's limits: twice the capacity in each direction.
                caPoint[i].Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity()) * 2;
                caPoint[i].Minimum = (-1) * caPoint[i].Maximum;
                caPoint[i].Increment = resolution;
                caPoint[i].DecimalPlaces = decimalPlaces;
            }
        }

		private void txtWeightsApplied_Leave(object sender, System.EventArgs e)
		{
			// This is an exact match on "Delta". Ranges whose names only contain the word are
			// still clamped here to between 0 and the maximum capacity.
			if (Utilities._workingDevice.Range != "Delta")
			{
				Double result = 0;
				try
				{
					// Example: with capacity 6, "7.5" becomes "6" and "-2" becomes "0". The result
					// is written with default formatting, and that raises TextChanged again.
					result = System.Convert.ToDouble(txtWeightsApplied.Text);
					if (result < 0)
					{
						result = 0;
					}
					if (result > Calculations.GetMaxCapacity())
					{
                        result = Calculations.GetMaxCapacity();
					}
					txtWeightsApplied.Text = result.ToString();
				}
				catch(FormatException){return;}
				
				CalculateError();
			}
		}

		/// <summary>
		/// These shortcuts work from any focused control because KeyPreview is on.
		/// </summary>
		private void CertEccentricityInd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            // e.Handled is not set, so the focused control also receives the key after the
            // shortcut runs.
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (e.KeyCode == Keys.S && e.Alt && lblSave.Visible)
            {
                lblSave_Click(sender,e);
            }
            else if (e.KeyCode == Keys.Left && e.Alt)
            {
                lblBack_Click(sender, e);
            }
        }

        /// <summary>
        /// Back is flagged through Utilities.SetBack, which this form's Load checks through IsBack
        /// before reloading stored records. Nothing entered on this screen is validated or written
        /// to the report.
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.BACK);
            Utilities.cr.timeStamp.AddStep("Eccentricity", "Back");
            Utilities.SetBack(true);
            _cancelled = true;
            _back = true;
            this.DialogResult = DialogResult.No;
            this.Hide();
        }

        #region Field Validation And Save
        /// <summary>
        /// The checks run in this order: readings, then visited fields, then applied weight, then
        /// centre, then tolerance. The first failure returns false. With MessageDisabled, a failure
        /// returns without showing a message or moving focus.
        /// </summary>
        private bool FieldValidation(int status)
        {
            for (int i = 0; i < caPoint.Length; ++i)
            {
                try
                {
                    double val = System.Convert.ToDouble(caPoint[i].Value);
                }
                catch (FormatException)
                {
                    // With MessageEnabled, the message names the position and focus moves to that
                    // spinner. Either way, validation stops at the first failing corner.
                    if (status == (int)ValidationType.MessageEnabled)
                    {
                        String position = "";
                        switch (i)
                        {
                            case 0:
                                position = getText("LBL_POSITION1");
                                break;
                            case 1:
                                position = getText("LBL_POSITION2");
                                break;
                            case 2:
                                position = getText("LBL_POSITION3");
                                break;
                            case 3:
                                position = getText("LBL_POSITION4");
                                break;
                            case 4:
                                position = getText("LBL_POSITION5");
                                break;
                        }
                        System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDNUMBERINPOINT_TEXT") + " " + position, getText("MSGBOX_INVALIDNUMBERINPOINT_HEADER"));
                        caPoint[i].Focus();
                    }
                    return false;
                }
            }
            // The visited check is skipped in Edit status and when resuming an As Found pass,
            // because those paths fill the fields without the technician entering them.
            if (Utilities.GetStatus() != "Edit")
            {
                if (!(Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft))
                {
                    // Index 0 is the centre and indices 1 to 4 are the corners; they are set in
                    // the Enter handlers. Every field must have had focus before leaving, except
                    // in Edit mode or when resuming an As Found pass.
                    for (int i = 0; i < _hitTest.Length; ++i)
                    {
                        if (_hitTest[i] == false)
                        {
                            if (status == 0)
                            {
                                System.Windows.Forms.MessageBox.Show(getText("MSGBOX_VALIDATE_TEXT"), getText("MSGBOX_VALIDATE_HEADER"));
                            }
                            return false;
                        }
                    }
                }
            }

            try
            {
                Convert.ToDouble(txtWeightsApplied.Text);
            }
            catch (FormatException)
            {
                if (status == (int)ValidationType.MessageEnabled)
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDAPPLIED_TEXT"), getText("MSGBOX_INVALIDAPPLIED_HEADER"));
                    txtWeightsApplied.Focus();
                    txtWeightsApplied.SelectAll();
                }
                return false;
            }

            try
            {
                // The centre is checked by its displayed text, not by the spinner's Value.
                Convert.ToDouble(numCenter.Text);
            }
            catch (FormatException)
            {
                if (status == (int)ValidationType.MessageEnabled)
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDCENTER_TEXT"), getText("MSGBOX_INVALIDCENTER_HEADER"));
                    numCenter.Focus();
                }
                return false;
            }

            try
            {
                Convert.ToDouble(txtAllowableErrorUoM.Text);
            }
            catch (FormatException)
            {
                if (status == (int)ValidationType.MessageEnabled)
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDALLOWABLE_TEXT"), getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
                    txtAllowableErrorUoM.Focus();
                    txtAllowableErrorUoM.SelectAll();
                }
                return false;
            }
            return true;
        }

	    /// <summary>
	    /// Compares each form value with the stored record for the same range and pass. For each
	    /// difference it adds an EditTable entry with the old value and an edit remark with old and
	    /// new values, prefixed "AL " or "AF ". It must run before UpdateReport, because
	    /// UpdateReport replaces that record.
	    /// </summary>
	    private void PerformEdits(CertificateReport cr)
		{
			string prepend = Utilities.IsAsLeft ? "AL " : "AF ";

			// If no record matches, every field of st is null. StripUnit turns each into "", so
			// any non-empty box is recorded as changed.
			CertificateReport.ReportShiftTest st = new CertificateReport.ReportShiftTest();

			for (int i = 0; i < cr.ShiftTestArray.Length; i++)
			{	
				// This picks the stored record for the current range and pass, where AsFound is
				// true for the As Found pass. If none matches, st remains a newly created record.
				if (cr.ShiftTestArray[i] != null && cr.ShiftTestArray[i].ShiftRange == Utilities.GetRange() && cr.ShiftTestArray[i].AsFound == !Utilities.IsAsLeft)
				{
					st = cr.ShiftTestArray[i];
					break;
				}
			}
			
            // Only two shapes exist, so EditTable receives the shape opposite to the one now
            // checked as the old value.
            if (rdoSquare.Checked && st.ShiftTestType != "Square")
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Shift Test Type", "Round");
                Utilities.EditRemarks(prepend + "EC Shift Test Type", "Round", "Square", false);
            }

            if (rdoRound.Checked && st.ShiftTestType != "Round")
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Shift Test Type", "Square");
                Utilities.EditRemarks(prepend + "EC Shift Test Type", "Square", "Round", false);
            }

            // Stored values have the form "value unit", so Split(' ')[0] strips the unit before
            // comparing with the box text. Example: "10.002 kg" is compared as "10.002". EditTable
            // receives the old value with its unit; EditRemarks receives the old and new values
            // without it.
            if (txtWeightsApplied.Text != StripUnit(st.ShiftWeightsApplied))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Weights Applied", st.ShiftWeightsApplied);
                Utilities.EditRemarks(prepend + "EC Weights Applied", StripUnit(st.ShiftWeightsApplied), txtWeightsApplied.Text, false);
            }

            if (numCenter.Text != StripUnit(st.ShiftCenter1))
			{
                EditTable.AddEditTable(cr.CertificateReportID, "EC Center 1", st.ShiftCenter1);
                Utilities.EditRemarks(prepend + "EC Center 1", StripUnit(st.ShiftCenter1), numCenter.Text, false);
            }

            if (txtMaxError.Text != StripUnit(st.ShiftMaxError))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Max Error", st.ShiftMaxError);
                Utilities.EditRemarks(prepend + "EC Max Error", StripUnit(st.ShiftMaxError), txtMaxError.Text, true);
            }

            if (numPoint1.Text != StripUnit(st.ShiftLeftFront))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Left Front", st.ShiftLeftFront);
                Utilities.EditRemarks(prepend + "EC Left Front", StripUnit(st.ShiftLeftFront), numPoint1.Text, false);
            }

            if (numPoint2.Text != StripUnit(st.ShiftLeftRear))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Left Rear", st.ShiftLeftRear);
                Utilities.EditRemarks(prepend + "EC Left Rear", StripUnit(st.ShiftLeftRear), numPoint2.Text, false);
            }

            if (numPoint3.Text != StripUnit(st.ShiftRightRear))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Right Rear", st.ShiftRightRear);
                Utilities.EditRemarks(prepend + "EC Right Rear", StripUnit(st.ShiftRightRear), numPoint3.Text, false);
            }

            if (numPoint4.Text != StripUnit(st.ShiftRightFront))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Right Front", st.ShiftRightFront);
                Utilities.EditRemarks(prepend + "EC Right Front", StripUnit(st.ShiftRightFront), numPoint4.Text, false);
            }

            if (txtAllowableErrorUoM.Text != StripUnit(st.ShiftAllowableError))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Allowable Error", st.ShiftAllowableError);
                Utilities.EditRemarks(prepend + "EC Allowable Error", StripUnit(st.ShiftAllowableError), txtAllowableErrorUoM.Text, false);
            }

            // Only a change between YES and NO is recorded. The stored flag is compared with the
            // label text, not with the numbers.
            if (lblWithin.Text == Utilities.GetGlobalText("TXT_YES") && st.ShiftWithinSpecs == false)
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Within Specs", Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(prepend + "EC Within Specs", Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            else if (lblWithin.Text == Utilities.GetGlobalText("TXT_NO") && st.ShiftWithinSpecs == true)
            {
                EditTable.AddEditTable(cr.CertificateReportID, "EC Within Specs", Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(prepend + "EC Within Specs", Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }

            // The "None." placeholder is cleared once this certificate has any edit remarks, so
            // the placeholder never appears alongside them.
            if (Utilities.cr.Remarks == "None." && ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
			{
				Utilities.cr.Remarks = "";
			}
		}

		/// <summary>
		/// Validation and recalculation come before UpdateDevice and PerformEdits, and PerformEdits
		/// runs before UpdateReport overwrites the stored record. A failed validation returns with
		/// the form still open and nothing saved.
		/// </summary>
		private void lblNext_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblNext, Utilities.ButtonType.NEXT);

            Utilities.UpdateScreenPosition(this.Top,this.Left);

            // When the test is hidden, validation, the device update and edit tracking are all
            // skipped; only the "-1" marker is stored.
            if (!pnlHide.Visible)
			{
				if (!FieldValidation((int)ValidationType.MessageEnabled))
				{
					return;
				}
				CalculateError();
                UpdateDevice();

                if (Utilities.GetStatus() == "Edit")
                {
                    PerformEdits(Utilities.cr);
                }
            }

            // The record is written in every case, including when pnlHide is visible.
            UpdateReport(Utilities.cr);
            
            // Clearing the Back flag means the next screen's checks of IsBack see a forward move.
            Utilities.SetBack(false);
            Utilities.cr.timeStamp.AddStep("Eccentricity", "Next");

            Utilities.cr.AddTempData(Utils.GetFormattedScreenName(this.Name));

            _cancelled = true;
            DialogResult = DialogResult.OK;
            this.Hide();
        }
        #endregion

        private void txtAllowableErrorUoM_Leave(object sender, System.EventArgs e)
		{
			CalculateError();
        }

        /// <summary>
        /// Every navigation path sets _cancelled before hiding the form. Any other close asks to
        /// cancel the certificate and, if confirmed, ends the process.
        /// </summary>
        private void CertEccentricityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // _cancelled is still false only when no navigation path ran, for example when the
            // window is closed from its title bar.
            if (!_cancelled)
            {
                DialogResult result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Utilities.CancelCert();
                    // After the certificate is cancelled, the whole process ends, so no further
                    // screen runs.
                    System.Environment.Exit(0);
                }
                else
                {
                    // Answering No cancels the close, and the form stays open as it was.
                    e.Cancel = true;
                }
            }
        }

        private void chkTestNA_CheckedChanged(object sender, System.EventArgs e)
        {
            // Next, Save and UpdateReport test the panel's visibility rather than this box, so the
            // box acts only through this handler.
            if (chkTestNA.Checked)
            {
                pnlHide.Visible = true;
            }
            else
            {
                pnlHide.Visible = false;
            }
        }

        /// <summary>
        /// Called only from Save. In regulated mode, the form is hidden while the password dialog
        /// runs and is shown again when that dialog closes.
        /// </summary>
        private void PerformRegulatedCheck()
        {
            if (Utilities.IsRegulated())
            {
                Password password = new Password();
                this.Hide();
                password.ShowDialog();
                this.Show();
            }
        }

        /// <summary>
        /// Returns the text before the first space, or "" for null. A value with no space, such as
        /// "N/A" or "-1", comes back unchanged.
        /// </summary>
        private static String StripUnit(String stored)
        {
            return stored == null ? "" : stored.Split(' ')[0];
        }

        /// <summary>
        /// Unlike Next, Save does not call UpdateDevice. After saving it opens the pick list when
        /// the certificate has new edit remarks, and it closes with Yes.
        /// </summary>
        private void lblSave_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblSave, Utilities.ButtonType.CANCEL);
            // In regulated mode, the form hides and a password dialog must be closed before saving
            // continues.
            PerformRegulatedCheck();
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Utilities.SetBack(false);

            if (!pnlHide.Visible)
            {
                if (!FieldValidation((int)ValidationType.MessageEnabled))
                {
                    return;
                }
                CalculateError();
                PerformEdits(Utilities.cr);
            }

            UpdateReport(Utilities.cr);

            if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                PickList pickList = new PickList();
                this.Enabled = false;
                // The form is disabled while the pick list is open so it cannot be used behind the
                // dialog.
                pickList.ShowDialog();
                this.Enabled = true;
            }

            _cancelled = true;
            // Save returns Yes, Next returns OK and Back returns No, so the caller can tell the
            // three exits apart.
            DialogResult = DialogResult.Yes;
            this.Hide();
        }

        #region Event Handlers for Numeric Control "FocusEnter"
        private void numCenter_Enter(object sender, System.EventArgs e)
        {
            // Entering a field marks it visited for FieldValidation and shows the matching
            // position picture.
            _hitTest[0] = true;
            if (rdoSquare.Checked)
            { LoadImage(@"Images\Square_center.bmp"); }
            else if (rdoRound.Checked)
            { LoadImage(@"Images\Circle_center.bmp"); }
        }
        
        /// <summary>
        /// This is the shared ValueChanged handler for all five spinners. It ignores the sender and
        /// recomputes every deviation and the verdict.
        /// </summary>
        private void CalculateError(object sender, System.EventArgs e)
        { CalculateError(); }

        /// <summary>
        /// Positions 1 to 4 map to left front, left rear, right rear and right front. UpdateReport
        /// and PerformEdits use the same mapping.
        /// </summary>
        private void numPoint1_Enter(object sender, System.EventArgs e)
        {
            _hitTest[1] = true;
            if (rdoSquare.Checked)
            { LoadImage(@"Images\Quadrant_left_front.bmp"); }
            else if (rdoRound.Checked)
            { LoadImage(@"Images\Circular_left_front_quadrant.bmp"); }
        }

        private void numPoint2_Enter(object sender, System.EventArgs e)
        {
            _hitTest[2] = true;
            if (rdoSquare.Checked)
            { LoadImage(@"Images\Quadrant_left_rear.bmp"); }
            else if (rdoRound.Checked)
            { LoadImage(@"Images\Circular_left_rear_quadrant.bmp"); }
        }

        private void numPoint3_Enter(object sender, System.EventArgs e)
        {
            _hitTest[3] = true;
            if (rdoSquare.Checked)
            { LoadImage(@"Images\Quadrant_right_rear.bmp"); }
            else if (rdoRound.Checked)
            { LoadImage(@"Images\Circular_right_rear_quadrant.bmp"); }
        }

        private void numPoint4_Enter(object sender, System.EventArgs e)
        {
            _hitTest[4] = true;
            if (rdoSquare.Checked)
            { LoadImage(@"Images\Quadrant_right_front.bmp"); }
            else if (rdoRound.Checked)
            { LoadImage(@"Images\Circular_right_front_quadrant.bmp"); }
        }
        #endregion

        private void txtAllowableErrorUoM_TextChanged(object sender, EventArgs e)
        {
            if (Utilities.IsNumeric(txtAllowableErrorUoM.Text))
            {
                Double result = Convert.ToDouble(txtAllowableErrorUoM.Text);
                // The tolerance is rounded to the spinners' decimal places so it matches the
                // precision of the maximum error it is compared with. This handler does not
                // recompute the verdict; txtAllowableErrorUoM_Leave does that.
                txtAllowableRounded.Text = result.ToString("F" + numCenter.DecimalPlaces.ToString());
            }
            else
            {
                txtAllowableRounded.Text = "";
            }
        }

        /// <summary>
        /// Returns null when the test is not applicable, otherwise whether the verdict reads YES.
        /// </summary>
        private System.Nullable<Boolean> IsTestPassed()
        {
            if (chkTestNA.Checked)
            {
                return null;
            }
            return (lblWithin.Text == Utilities.GetGlobalText("TXT_YES"));
        }
        #endregion
    }
}
