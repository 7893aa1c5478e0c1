/*
 * Runs the shift (eccentricity) test screen for one pass of a scale certificate. Load restores the
 * previous setup from the working device record and, for Resume or Edit, from the saved report
 * entry. The user then picks a load, a test pattern, a platter shape or a numbered CLC or rolling
 * spot layout, and enters one reading per visible position. Each change to the load, a reading or
 * the allowable error goes through SetupNumericControls, CalculateAllowableError,
 * ConvertAllowableError and CalculateError, which keep step sizes, the maximum error and the
 * within-spec verdict current. Next and Save & Close validate, save the setup with UpdateDevice,
 * log edits with PerformEdits when editing, and store the entry with UpdateReport. The handlers
 * share the position arrays filled in Load, the _hitTest visit flags, the _counter of placed
 * spots, and flags such as boolResetAsFound, _isFirstLoad and _initialEditLoad that change how
 * they react while the screen is loading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    /// <summary>
    /// Screen for the shift (eccentricity) test of one pass, As Found or As Left. It writes the
    /// setup to Utilities._workingDevice and the results to the certificate report. The
    /// DialogResult tells the caller how it closed: OK for Next, No for Back, Yes for Save &amp;
    /// Close, Cancel for Cancel.
    /// </summary>
    public class CertEccentricityNAIND : System.Windows.Forms.Form
    {
        #region Designer wannabes


        /// <summary>
        /// The range being tested. InitData only compares it with 1 to choose the range label.
        /// </summary>
        public static int _range = 1;

        /// <summary>
        /// Replaced by LoadStrings and read by getText. Being static, it is shared by every
        /// instance.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();
        #endregion

        #region Private Variables and properties (class level)
        #region available as designer images in this file (class level)


        /// <summary>
        /// Caption for the verdict in lblManuSpecs. DisplayStrings replaces its design text with
        /// the translated caption.
        /// </summary>
        private Label label18;
        /// <summary>
        /// Read-only maximum error in units. CalculateError writes it at the precision of the load,
        /// and UpdateReport stores it with the unit appended. It holds "N/A" while the test is not
        /// applicable.
        /// </summary>
        private TextBox txtMaxError;
        private Label label16;
        private Label label17;
        private Label label15;

        /// <summary>
        /// Position captions. Load puts them in caPosition, so ShowPoints can hide every caption
        /// beyond the chosen point count together with its reading and unit label.
        /// </summary>
        private Label lblPosition4;
        private Label lblPosition3;
        private Label lblPosition2;
        private Label lblPosition1;
        private Label label8;
        private Label label7;
        /// <summary>
        /// Shows the image chosen by LoadImage. AutoSize lets the image set the box size. An empty
        /// image name hides the box, which is how CLC, rolling and class IIIL show no picture.
        /// </summary>
        private PictureBox pctModel;
        /// <summary>
        /// Replaced in Load by the certificate type from Utilities, so the design text is never
        /// what the user sees.
        /// </summary>
        private Label lblCertificate;
        #endregion

        /// <summary>
        /// Quadrant pattern. Checking rdoHalf selects it. It is the only pattern that makes
        /// rdoRectangle visible, so Rectangle can be chosen only together with it.
        /// </summary>
        private RadioButton rdoQuadrant;
        private PictureBox pictureBox2;
        /// <summary>
        /// Banner text filled by LoadHeader from the shared header data. The design-time text is
        /// replaced on every load.
        /// </summary>
        private Label lblTechnician;
        private Label lblVersion;
        /// <summary>
        /// Comment box, limited to 200 characters. It is shown only while the test is marked not
        /// applicable, its text is stored as ShiftComments, and Load disables it when a saved entry
        /// is shown.
        /// </summary>
        private TextBox txtComments;
        private Label label25;
        private Label label26;
        /// <summary>
        /// Maximum error expressed in d. CalculateError formats it with one decimal, and the
        /// not-applicable path sets it to "N/A".
        /// </summary>
        private TextBox txtMaxErrorD;
        private Label lblComments;
        private Label lblUoM1;
        private Label lblUoM2;
        private Label lblUoM4;
        private Label lblUoM3;
        private Label lblUoMAllowableError;
        private Label lblUoMMaxError;
        private Label lblUoMRefWeight;
        /// <summary>
        /// Corner pattern, checked by default and again by rdoQuarter. It is disabled while
        /// Rectangle is chosen, because Rectangle requires the Quadrant setup.
        /// </summary>
        private RadioButton rdoCorner;
        /// <summary>
        /// Truck-scale pattern. It hides the shape group and the picture, and shows the grid of
        /// clickable areas with a choice of 3, 4, 6, 8 or 10 points.
        /// </summary>
        private RadioButton rdoCLC;
        /// <summary>
        /// Verdict label. It always holds the global yes or no text. UpdateReport, IsTestPassed and
        /// PerformEdits compare it with the yes text, so any other text counts as not within
        /// specification.
        /// </summary>
        private Label lblManuSpecs;
        /// <summary>
        /// Ticking this box marks the whole test as not applicable. Its handler writes "N/A" into
        /// the load and error boxes and disables the setup and the readings.
        /// </summary>
        private CheckBox chkNotApplicable;
        /// <summary>
        /// The load in units. Its text drives the reading limits, the allowable error and the
        /// maximum error. "N/A" marks a not-applicable test, and many handlers skip their work when
        /// the text is not numeric.
        /// </summary>
        public TextBox txtWeightsApplied;
        private Label lblCancel;
        private Label lblResolution;
        private Label lblCapacity;
        private Label lblModelName;
        private Label lblSerial;
        /// <summary>
        /// Square platter, checked in the designer, so a new screen starts with four positions and
        /// the square images.
        /// </summary>
        private RadioButton rdoSquare;
        private RadioButton rdoRound;
        private PictureBox pictureBox3;

        private GroupBox groupBox2;
        private RadioButton rdoHalf;
        private RadioButton rdoQuarter;

        private GroupBox grpType;
        private Label lblShiftTest;
        private GroupBox groupBox1;
        private Label lblNext;
        private Label label55;
        /// <summary>
        /// Triangle platter. Its handler shows three positions, which hides position 4 until
        /// another shape shows it again.
        /// </summary>
        public RadioButton rdoTriangle;
        /// <summary>
        /// Allowable error in d. It is editable only for Customer and MarkedOnDevice sources, and
        /// leaving it converts the value into the unit box.
        /// </summary>
        public TextBox txtAllowableErrorD;
        /// <summary>
        /// Allowable error in units. Leaving it converts the value into d. CalculateError compares
        /// the maximum error against this box, and UpdateReport stores this box as the allowable
        /// error.
        /// </summary>
        public TextBox txtAllowableErrorUoM;
        /// <summary>
        /// Shows the source of specifications taken from the header data.
        /// </summary>
        private Label lblSource;
        /// <summary>
        /// Shows the As Found or As Left caption that LoadHeader picks from the global pass flag.
        /// </summary>
        private Label lblAsFound;

        // precision of the data we produce the text with
        private String _precision;

        // Maximum Capacity of the platter for range 1
        private double _maxCapacity;

        // Some of our buttons can potentially call on themselves multiple
        // times via their keyboard controls.   This is done to prevent this
        private bool _cancelled = false;
        /// <summary>
        /// Set only by the constructor. It decides the AsFound flag in the stored entry and whether
        /// Full tolerance halves the allowable error. Most other checks in this screen read
        /// Utilities.IsAsLeft instead.
        /// </summary>
        private bool _isAsLeft = false;

        /// <summary>
        /// Visible only with the Quadrant pattern. Checking it forces the half-capacity load and
        /// disables the Quarter and Corner choices.
        /// </summary>
        public RadioButton rdoRectangle;
        /// <summary>
        /// Back button. KeyDown acts on Alt+Left only while this label is visible.
        /// </summary>
        private Label lblBack;

        /// <summary>
        /// Guards the part of Load after the array wiring, so that part runs at most once for this
        /// instance.
        /// </summary>
        private bool _alreadyLoaded = false;
        /// <summary>
        /// Hidden in the designer. Load shows it only when the status is Edit, and KeyDown honours
        /// Alt+S only while it is visible.
        /// </summary>
        private Label lblSave;
        /// <summary>
        /// Stays false until the first paint in Edit. While it is false, txtWeightsApplied_Leave
        /// does nothing in Edit.
        /// </summary>
        private bool _initialEditLoad;
        /// <summary>
        /// Set once in Load. UpdateReport measures the service-task duration from this value to the
        /// moment the task is first added.
        /// </summary>
        private DateTime _serviceTaskStart;
        /// <summary>
        /// The ten reading controls are gathered into caFound by Load. Positions 1 to 4 map to the
        /// report's left-front, left-rear, right-rear and right-front fields in that order,
        /// whatever the platter shape.
        /// </summary>
        private NumericUpDown txtPoint1;
        private NumericUpDown txtPoint2;
        private NumericUpDown txtPoint3;
        private NumericUpDown txtPoint4;
        private NumericUpDown txtPoint5;
        private Label lblUoM5;
        private Label lblPosition5;
        private NumericUpDown txtPoint6;
        private Label lblUoM6;
        private Label lblPosition6;
        private NumericUpDown txtPoint7;
        private Label lblUoM7;
        private Label lblPosition7;
        private NumericUpDown txtPoint8;
        private Label lblUoM8;
        private Label lblPosition8;
        private NumericUpDown txtPoint9;
        private Label lblUoM9;
        private Label lblPosition9;
        private NumericUpDown txtPoint10;
        private Label lblUoM10;
        private Label lblPosition10;
        /// <summary>
        /// Rolling pattern. It hides the shape group and offers only 3 or 4 points, placed on the
        /// top-row areas.
        /// </summary>
        private RadioButton rdoRolling;
        /// <summary>
        /// Number-of-points choices. They are shown only for CLC and rolling, and rolling hides the
        /// 6, 8 and 10 choices.
        /// </summary>
        private GroupBox grpPoints;
        public RadioButton rdo10Points;
        public RadioButton rdo8Points;
        public RadioButton rdo6Points;
        private RadioButton rdo4Points;
        private RadioButton rdo3Points;
        private Label lbl8;
        private Label lbl7;
        private Label lbl6;
        private Label lbl5;
        private Label lbl4;
        private Label lbl3;
        private Label lbl2;
        /// <summary>
        /// Numbered spot labels, one inside each area. The text is the order in which the area was
        /// clicked, and a spot only counts as placed while the label is visible.
        /// </summary>
        private Label lbl1;
        private Label lblArea8;
        private Label lblArea7;
        private Label lblArea6;
        private Label lblArea5;
        private Label lblArea4;
        private Label lblArea3;
        private Label lblArea2;
        /// <summary>
        /// Clickable areas of the CLC and rolling grid. Area n holds spot label n, and both are
        /// paired by index through caArea and caSpot.
        /// </summary>
        private Label lblArea1;
        private Label lbl9;
        private Label lbl10;
        private Label lblArea9;
        private Label lblArea10;
        /// <summary>
        /// Dark background drawn behind the visible areas. The point-count handlers resize it to
        /// fit the grid they show and send it to the back.
        /// </summary>
        private Label lblCLR;
        /// <summary>
        /// Cover panel. Load moves it over the picture area, and SetEnabledForNotApplicable shows
        /// it and sizes it while the test is not applicable.
        /// </summary>
        private Panel pnlHideCLR;

        /// <summary>
        /// When true, the next Leave of the load box copies the load into every reading, then
        /// clears the flag.
        /// </summary>
        private bool boolResetAsFound;
        /// <summary>
        /// Container released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Number of CLC or rolling spots placed. Spots are always numbered from 1 to this value.
        /// </summary>
        private int _counter;
        /// <summary>
        /// The preset load last applied. A different load makes txtWeightsApplied_Leave select
        /// Custom.
        /// </summary>
        private decimal _originalWeightsApplied;

        /// <summary>
        /// True only during Load, so that CalculateAllowableError can reuse the stored allowable
        /// error.
        /// </summary>
        private bool _isFirstLoad = true;
        /// <summary>
        /// One flag per position, set when its reading is entered. Next refuses while a visible
        /// position is unvisited, except in Edit.
        /// </summary>
        private bool[] _hitTest = new bool[10];
        /// <summary>
        /// -1 until UpdateReport adds the service task. After that, it is the task's index in
        /// ServiceTasks.
        /// </summary>
        private int _serviceTaskIndex = -1;
        /// <summary>
        /// The position arrays are parallel: index 0 to 9 stands for position 1 to 10. Load fills
        /// them before LockKeyFields reads caArea and caSpot.
        /// </summary>
        private Label[] caArea = new Label[10];
        /// <summary>
        /// Spot labels in area order. caSpot[i] sits inside caArea[i], and GetCLRParse reads the
        /// same order when it encodes the layout.
        /// </summary>
        private Label[] caSpot = new Label[10];
        /// <summary>
        /// Position captions in order. ShowPoints uses them together with caUoM and caFound.
        /// </summary>
        private Label[] caPosition = new Label[10];
        /// <summary>
        /// Unit labels beside the readings. Load writes the current unit into every one of them.
        /// </summary>
        private Label[] caUoM = new Label[10];
        /// <summary>
        /// Format for the allowable error in d: "F0", or "F1" under Full tolerance.
        /// </summary>
        private string _allowableErrorPrecision = "F0";
        /// <summary>
        /// The ten reading controls in position order. Most loops over readings go through this
        /// array, so it must be filled before any reset, limit update or error calculation runs.
        /// </summary>
        private NumericUpDown[] caFound = new NumericUpDown[10];



        #endregion

        /// <summary>
        /// Selected when the typed load differs from the preset load. It has no CheckedChanged
        /// handler, so choosing it never rewrites the load.
        /// </summary>
        private RadioButton rdoCustom;

        #region Constructor, public class reference methods
        public CertEccentricityNAIND()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// asLeft marks the As Left pass. It decides the AsFound flag stored by UpdateReport and
        /// the Full-tolerance halving. The parameterless constructor gives the As Found pass.
        /// </summary>
        public CertEccentricityNAIND(bool asLeft)
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
            // Stored after InitializeComponent. No code in the control setup reads this flag.
            _isAsLeft = asLeft;
        }
        #endregion

        #region Private Methods with wiring (the methods themselves can be outside the designer zone if need be)
        /// <summary>
        /// Releases the component container when disposing, then lets the base form release its own
        /// resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertEccentricityNAIND));
            this.lblManuSpecs = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAllowableErrorUoM = new System.Windows.Forms.TextBox();
            this.txtMaxError = new System.Windows.Forms.TextBox();
            this.txtWeightsApplied = new System.Windows.Forms.TextBox();
            this.rdoQuadrant = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblPosition4 = new System.Windows.Forms.Label();
            this.lblPosition3 = new System.Windows.Forms.Label();
            this.lblPosition2 = new System.Windows.Forms.Label();
            this.lblPosition1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.rdoCorner = new System.Windows.Forms.RadioButton();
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
            this.chkNotApplicable = new System.Windows.Forms.CheckBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.rdoCLC = new System.Windows.Forms.RadioButton();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.lblUoM2 = new System.Windows.Forms.Label();
            this.lblUoM4 = new System.Windows.Forms.Label();
            this.lblUoM3 = new System.Windows.Forms.Label();
            this.lblUoMAllowableError = new System.Windows.Forms.Label();
            this.lblUoMMaxError = new System.Windows.Forms.Label();
            this.lblUoMRefWeight = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtAllowableErrorD = new System.Windows.Forms.TextBox();
            this.txtMaxErrorD = new System.Windows.Forms.TextBox();
            this.lblCancel = new System.Windows.Forms.Label();
            this.grpType = new System.Windows.Forms.GroupBox();
            this.rdoRectangle = new System.Windows.Forms.RadioButton();
            this.rdoTriangle = new System.Windows.Forms.RadioButton();
            this.rdoRound = new System.Windows.Forms.RadioButton();
            this.rdoSquare = new System.Windows.Forms.RadioButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoCustom = new System.Windows.Forms.RadioButton();
            this.rdoHalf = new System.Windows.Forms.RadioButton();
            this.rdoQuarter = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoRolling = new System.Windows.Forms.RadioButton();
            this.lblNext = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblAsFound = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.txtPoint1 = new System.Windows.Forms.NumericUpDown();
            this.txtPoint2 = new System.Windows.Forms.NumericUpDown();
            this.txtPoint3 = new System.Windows.Forms.NumericUpDown();
            this.txtPoint4 = new System.Windows.Forms.NumericUpDown();
            this.txtPoint5 = new System.Windows.Forms.NumericUpDown();
            this.lblUoM5 = new System.Windows.Forms.Label();
            this.lblPosition5 = new System.Windows.Forms.Label();
            this.txtPoint6 = new System.Windows.Forms.NumericUpDown();
            this.lblUoM6 = new System.Windows.Forms.Label();
            this.lblPosition6 = new System.Windows.Forms.Label();
            this.txtPoint7 = new System.Windows.Forms.NumericUpDown();
            this.lblUoM7 = new System.Windows.Forms.Label();
            this.lblPosition7 = new System.Windows.Forms.Label();
            this.txtPoint8 = new System.Windows.Forms.NumericUpDown();
            this.lblUoM8 = new System.Windows.Forms.Label();
            this.lblPosition8 = new System.Windows.Forms.Label();
            this.txtPoint9 = new System.Windows.Forms.NumericUpDown();
            this.lblUoM9 = new System.Windows.Forms.Label();
            this.lblPosition9 = new System.Windows.Forms.Label();
            this.txtPoint10 = new System.Windows.Forms.NumericUpDown();
            this.lblUoM10 = new System.Windows.Forms.Label();
            this.lblPosition10 = new System.Windows.Forms.Label();
            this.grpPoints = new System.Windows.Forms.GroupBox();
            this.rdo10Points = new System.Windows.Forms.RadioButton();
            this.rdo8Points = new System.Windows.Forms.RadioButton();
            this.rdo6Points = new System.Windows.Forms.RadioButton();
            this.rdo4Points = new System.Windows.Forms.RadioButton();
            this.rdo3Points = new System.Windows.Forms.RadioButton();
            this.lbl8 = new System.Windows.Forms.Label();
            this.lbl7 = new System.Windows.Forms.Label();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lblArea8 = new System.Windows.Forms.Label();
            this.lblArea7 = new System.Windows.Forms.Label();
            this.lblArea6 = new System.Windows.Forms.Label();
            this.lblArea5 = new System.Windows.Forms.Label();
            this.lblArea4 = new System.Windows.Forms.Label();
            this.lblArea3 = new System.Windows.Forms.Label();
            this.lblArea2 = new System.Windows.Forms.Label();
            this.lblArea1 = new System.Windows.Forms.Label();
            this.lbl9 = new System.Windows.Forms.Label();
            this.lbl10 = new System.Windows.Forms.Label();
            this.lblArea9 = new System.Windows.Forms.Label();
            this.lblArea10 = new System.Windows.Forms.Label();
            this.lblCLR = new System.Windows.Forms.Label();
            this.pnlHideCLR = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pctModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint10)).BeginInit();
            this.grpPoints.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblManuSpecs
            // 
            this.lblManuSpecs.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManuSpecs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblManuSpecs.Location = new System.Drawing.Point(313, 446);
            this.lblManuSpecs.Name = "lblManuSpecs";
            this.lblManuSpecs.Size = new System.Drawing.Size(168, 40);
            this.lblManuSpecs.TabIndex = 144;
            this.lblManuSpecs.Text = "YES";
            this.lblManuSpecs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label18.Location = new System.Drawing.Point(105, 446);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(192, 40);
            this.label18.TabIndex = 143;
            this.label18.Text = "Within Required Specification:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAllowableErrorUoM
            // 
            this.txtAllowableErrorUoM.Location = new System.Drawing.Point(317, 423);
            this.txtAllowableErrorUoM.Name = "txtAllowableErrorUoM";
            this.txtAllowableErrorUoM.ReadOnly = true;
            this.txtAllowableErrorUoM.Size = new System.Drawing.Size(100, 20);
            this.txtAllowableErrorUoM.TabIndex = 16;
            this.txtAllowableErrorUoM.TabStop = false;
            this.txtAllowableErrorUoM.Leave += new System.EventHandler(this.ConvertAllowableError);
            // 
            // txtMaxError
            // 
            this.txtMaxError.Location = new System.Drawing.Point(317, 399);
            this.txtMaxError.Name = "txtMaxError";
            this.txtMaxError.ReadOnly = true;
            this.txtMaxError.Size = new System.Drawing.Size(100, 20);
            this.txtMaxError.TabIndex = 141;
            this.txtMaxError.TabStop = false;
            // 
            // txtWeightsApplied
            // 
            this.txtWeightsApplied.Location = new System.Drawing.Point(24, 144);
            this.txtWeightsApplied.Name = "txtWeightsApplied";
            this.txtWeightsApplied.Size = new System.Drawing.Size(104, 20);
            this.txtWeightsApplied.TabIndex = 0;
            this.txtWeightsApplied.TextChanged += new System.EventHandler(this.txtWeightsApplied_TextChanged);
            this.txtWeightsApplied.Leave += new System.EventHandler(this.txtWeightsApplied_Leave);
            // 
            // rdoQuadrant
            // 
            this.rdoQuadrant.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.rdoQuadrant.Location = new System.Drawing.Point(8, 40);
            this.rdoQuadrant.Name = "rdoQuadrant";
            this.rdoQuadrant.Size = new System.Drawing.Size(104, 24);
            this.rdoQuadrant.TabIndex = 13;
            this.rdoQuadrant.Text = "Quadrant";
            this.rdoQuadrant.CheckedChanged += new System.EventHandler(this.rdoQuadrant_CheckedChanged);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label16.Location = new System.Drawing.Point(69, 423);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(160, 24);
            this.label16.TabIndex = 140;
            this.label16.Text = "Allowable Error";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label17.Location = new System.Drawing.Point(85, 399);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(144, 24);
            this.label17.TabIndex = 139;
            this.label17.Text = "Maximum Error";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label15.Location = new System.Drawing.Point(317, 113);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(152, 24);
            this.label15.TabIndex = 132;
            this.label15.Text = "As Found Reading";
            // 
            // lblPosition4
            // 
            this.lblPosition4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition4.Location = new System.Drawing.Point(213, 209);
            this.lblPosition4.Name = "lblPosition4";
            this.lblPosition4.Size = new System.Drawing.Size(88, 24);
            this.lblPosition4.TabIndex = 130;
            this.lblPosition4.Text = "Position 4";
            this.lblPosition4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPosition3
            // 
            this.lblPosition3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition3.Location = new System.Drawing.Point(213, 185);
            this.lblPosition3.Name = "lblPosition3";
            this.lblPosition3.Size = new System.Drawing.Size(88, 24);
            this.lblPosition3.TabIndex = 129;
            this.lblPosition3.Text = "Position 3";
            this.lblPosition3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPosition2
            // 
            this.lblPosition2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition2.Location = new System.Drawing.Point(213, 161);
            this.lblPosition2.Name = "lblPosition2";
            this.lblPosition2.Size = new System.Drawing.Size(88, 24);
            this.lblPosition2.TabIndex = 128;
            this.lblPosition2.Text = "Position 2";
            this.lblPosition2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPosition1
            // 
            this.lblPosition1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition1.Location = new System.Drawing.Point(213, 137);
            this.lblPosition1.Name = "lblPosition1";
            this.lblPosition1.Size = new System.Drawing.Size(88, 24);
            this.lblPosition1.TabIndex = 127;
            this.lblPosition1.Text = "Position 1";
            this.lblPosition1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label8.Location = new System.Drawing.Point(213, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 24);
            this.label8.TabIndex = 125;
            this.label8.Text = "Position";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label7.Location = new System.Drawing.Point(24, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(183, 24);
            this.label7.TabIndex = 123;
            this.label7.Text = "Weights Applied";
            // 
            // rdoCorner
            // 
            this.rdoCorner.Checked = true;
            this.rdoCorner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.rdoCorner.Location = new System.Drawing.Point(8, 22);
            this.rdoCorner.Name = "rdoCorner";
            this.rdoCorner.Size = new System.Drawing.Size(104, 16);
            this.rdoCorner.TabIndex = 12;
            this.rdoCorner.TabStop = true;
            this.rdoCorner.Text = "Corner";
            this.rdoCorner.CheckedChanged += new System.EventHandler(this.rdoCorner_CheckedChanged);
            // 
            // pctModel
            // 
            this.pctModel.Location = new System.Drawing.Point(496, 232);
            this.pctModel.Name = "pctModel";
            this.pctModel.Size = new System.Drawing.Size(250, 250);
            this.pctModel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctModel.TabIndex = 120;
            this.pctModel.TabStop = false;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblModelName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(248, 24);
            this.lblModelName.TabIndex = 116;
            this.lblModelName.Text = "Model:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblShiftTest.Location = new System.Drawing.Point(520, 8);
            this.lblShiftTest.Name = "lblShiftTest";
            this.lblShiftTest.Size = new System.Drawing.Size(264, 23);
            this.lblShiftTest.TabIndex = 114;
            this.lblShiftTest.Text = "Shift Test";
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
            // chkNotApplicable
            // 
            this.chkNotApplicable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotApplicable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.chkNotApplicable.Location = new System.Drawing.Point(12, 256);
            this.chkNotApplicable.Name = "chkNotApplicable";
            this.chkNotApplicable.Size = new System.Drawing.Size(206, 24);
            this.chkNotApplicable.TabIndex = 17;
            this.chkNotApplicable.Text = "Shift Test Not Applicable";
            this.chkNotApplicable.CheckedChanged += new System.EventHandler(this.chkNotApplicable_CheckedChanged);
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(7, 327);
            this.txtComments.MaxLength = 200;
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(200, 64);
            this.txtComments.TabIndex = 18;
            this.txtComments.Visible = false;
            // 
            // lblComments
            // 
            this.lblComments.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblComments.Location = new System.Drawing.Point(29, 300);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(120, 24);
            this.lblComments.TabIndex = 147;
            this.lblComments.Text = "Comments:";
            this.lblComments.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblComments.Visible = false;
            // 
            // rdoCLC
            // 
            this.rdoCLC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.rdoCLC.Location = new System.Drawing.Point(8, 64);
            this.rdoCLC.Name = "rdoCLC";
            this.rdoCLC.Size = new System.Drawing.Size(144, 24);
            this.rdoCLC.TabIndex = 14;
            this.rdoCLC.Text = "Truck Scale (CLC)";
            this.rdoCLC.CheckedChanged += new System.EventHandler(this.rdoCLC_CheckedChanged);
            // 
            // lblUoM1
            // 
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM1.Location = new System.Drawing.Point(450, 137);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(40, 24);
            this.lblUoM1.TabIndex = 163;
            this.lblUoM1.Text = "kg";
            // 
            // lblUoM2
            // 
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM2.Location = new System.Drawing.Point(450, 161);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(40, 24);
            this.lblUoM2.TabIndex = 164;
            this.lblUoM2.Text = "kg";
            // 
            // lblUoM4
            // 
            this.lblUoM4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM4.Location = new System.Drawing.Point(450, 209);
            this.lblUoM4.Name = "lblUoM4";
            this.lblUoM4.Size = new System.Drawing.Size(40, 24);
            this.lblUoM4.TabIndex = 166;
            this.lblUoM4.Text = "kg";
            // 
            // lblUoM3
            // 
            this.lblUoM3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM3.Location = new System.Drawing.Point(450, 185);
            this.lblUoM3.Name = "lblUoM3";
            this.lblUoM3.Size = new System.Drawing.Size(40, 24);
            this.lblUoM3.TabIndex = 165;
            this.lblUoM3.Text = "kg";
            // 
            // lblUoMAllowableError
            // 
            this.lblUoMAllowableError.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoMAllowableError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoMAllowableError.Location = new System.Drawing.Point(450, 423);
            this.lblUoMAllowableError.Name = "lblUoMAllowableError";
            this.lblUoMAllowableError.Size = new System.Drawing.Size(40, 24);
            this.lblUoMAllowableError.TabIndex = 168;
            this.lblUoMAllowableError.Text = "kg";
            // 
            // lblUoMMaxError
            // 
            this.lblUoMMaxError.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoMMaxError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoMMaxError.Location = new System.Drawing.Point(450, 399);
            this.lblUoMMaxError.Name = "lblUoMMaxError";
            this.lblUoMMaxError.Size = new System.Drawing.Size(40, 24);
            this.lblUoMMaxError.TabIndex = 167;
            this.lblUoMMaxError.Text = "kg";
            // 
            // lblUoMRefWeight
            // 
            this.lblUoMRefWeight.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoMRefWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoMRefWeight.Location = new System.Drawing.Point(128, 144);
            this.lblUoMRefWeight.Name = "lblUoMRefWeight";
            this.lblUoMRefWeight.Size = new System.Drawing.Size(32, 24);
            this.lblUoMRefWeight.TabIndex = 169;
            this.lblUoMRefWeight.Text = "kg";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label25.Location = new System.Drawing.Point(293, 423);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(16, 24);
            this.label25.TabIndex = 173;
            this.label25.Text = "d";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label26.Location = new System.Drawing.Point(293, 399);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(16, 24);
            this.label26.TabIndex = 172;
            this.label26.Text = "d";
            // 
            // txtAllowableErrorD
            // 
            this.txtAllowableErrorD.Location = new System.Drawing.Point(237, 423);
            this.txtAllowableErrorD.Name = "txtAllowableErrorD";
            this.txtAllowableErrorD.ReadOnly = true;
            this.txtAllowableErrorD.Size = new System.Drawing.Size(56, 20);
            this.txtAllowableErrorD.TabIndex = 15;
            this.txtAllowableErrorD.TabStop = false;
            this.txtAllowableErrorD.Leave += new System.EventHandler(this.ConvertAllowableError);
            // 
            // txtMaxErrorD
            // 
            this.txtMaxErrorD.Location = new System.Drawing.Point(237, 399);
            this.txtMaxErrorD.Name = "txtMaxErrorD";
            this.txtMaxErrorD.ReadOnly = true;
            this.txtMaxErrorD.Size = new System.Drawing.Size(56, 20);
            this.txtMaxErrorD.TabIndex = 170;
            this.txtMaxErrorD.TabStop = false;
            // 
            // lblCancel
            // 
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
            this.grpType.Controls.Add(this.rdoRectangle);
            this.grpType.Controls.Add(this.rdoTriangle);
            this.grpType.Controls.Add(this.rdoRound);
            this.grpType.Controls.Add(this.rdoSquare);
            this.grpType.Location = new System.Drawing.Point(660, 102);
            this.grpType.Name = "grpType";
            this.grpType.Size = new System.Drawing.Size(120, 114);
            this.grpType.TabIndex = 13;
            this.grpType.TabStop = false;
            this.grpType.Text = "Platter Shape";
            // 
            // rdoRectangle
            // 
            this.rdoRectangle.Location = new System.Drawing.Point(8, 86);
            this.rdoRectangle.Name = "rdoRectangle";
            this.rdoRectangle.Size = new System.Drawing.Size(104, 24);
            this.rdoRectangle.TabIndex = 19;
            this.rdoRectangle.Text = "Rectangle";
            this.rdoRectangle.Visible = false;
            this.rdoRectangle.CheckedChanged += new System.EventHandler(this.rdoRectangle_CheckedChanged);
            // 
            // rdoTriangle
            // 
            this.rdoTriangle.Location = new System.Drawing.Point(8, 64);
            this.rdoTriangle.Name = "rdoTriangle";
            this.rdoTriangle.Size = new System.Drawing.Size(104, 24);
            this.rdoTriangle.TabIndex = 18;
            this.rdoTriangle.Text = "Triangle";
            this.rdoTriangle.CheckedChanged += new System.EventHandler(this.rdoTriangle_CheckedChanged);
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoCustom);
            this.groupBox2.Controls.Add(this.rdoHalf);
            this.groupBox2.Controls.Add(this.rdoQuarter);
            this.groupBox2.Location = new System.Drawing.Point(24, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(120, 89);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Type";
            // 
            // rdoCustom
            // 
            this.rdoCustom.Location = new System.Drawing.Point(8, 63);
            this.rdoCustom.Name = "rdoCustom";
            this.rdoCustom.Size = new System.Drawing.Size(104, 16);
            this.rdoCustom.TabIndex = 20;
            this.rdoCustom.Text = "Custom";
            // 
            // rdoHalf
            // 
            this.rdoHalf.Location = new System.Drawing.Point(8, 40);
            this.rdoHalf.Name = "rdoHalf";
            this.rdoHalf.Size = new System.Drawing.Size(104, 16);
            this.rdoHalf.TabIndex = 19;
            this.rdoHalf.Text = "1/2 Capacity";
            this.rdoHalf.CheckedChanged += new System.EventHandler(this.rdoHalf_CheckedChanged);
            // 
            // rdoQuarter
            // 
            this.rdoQuarter.Checked = true;
            this.rdoQuarter.Location = new System.Drawing.Point(8, 16);
            this.rdoQuarter.Name = "rdoQuarter";
            this.rdoQuarter.Size = new System.Drawing.Size(104, 16);
            this.rdoQuarter.TabIndex = 18;
            this.rdoQuarter.TabStop = true;
            this.rdoQuarter.Text = "1/4 Capacity";
            this.rdoQuarter.CheckedChanged += new System.EventHandler(this.rdoQuarter_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoRolling);
            this.groupBox1.Controls.Add(this.rdoQuadrant);
            this.groupBox1.Controls.Add(this.rdoCorner);
            this.groupBox1.Controls.Add(this.rdoCLC);
            this.groupBox1.Location = new System.Drawing.Point(494, 102);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 122);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Test Pattern";
            // 
            // rdoRolling
            // 
            this.rdoRolling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.rdoRolling.Location = new System.Drawing.Point(8, 89);
            this.rdoRolling.Name = "rdoRolling";
            this.rdoRolling.Size = new System.Drawing.Size(144, 24);
            this.rdoRolling.TabIndex = 15;
            this.rdoRolling.Text = "Rolling";
            this.rdoRolling.CheckedChanged += new System.EventHandler(this.rdoRolling_CheckedChanged);
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 7;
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
            // lblAsFound
            // 
            this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
            this.lblAsFound.Location = new System.Drawing.Point(560, 63);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(224, 23);
            this.lblAsFound.TabIndex = 614;
            this.lblAsFound.Text = "As Found";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(524, 36);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(260, 23);
            this.lblSource.TabIndex = 613;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 654;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(280, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 655;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // txtPoint1
            // 
            this.txtPoint1.Location = new System.Drawing.Point(317, 136);
            this.txtPoint1.Name = "txtPoint1";
            this.txtPoint1.Size = new System.Drawing.Size(127, 20);
            this.txtPoint1.TabIndex = 2;
            this.txtPoint1.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtPoint1.Leave += new System.EventHandler(this.TextboxLeave);
            this.txtPoint1.Enter += new System.EventHandler(this.txtPoint_Enter);
            // 
            // txtPoint2
            // 
            this.txtPoint2.Location = new System.Drawing.Point(317, 161);
            this.txtPoint2.Name = "txtPoint2";
            this.txtPoint2.Size = new System.Drawing.Size(127, 20);
            this.txtPoint2.TabIndex = 3;
            this.txtPoint2.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtPoint2.Leave += new System.EventHandler(this.TextboxLeave);
            this.txtPoint2.Enter += new System.EventHandler(this.txtPoint_Enter);
            // 
            // txtPoint3
            // 
            this.txtPoint3.Location = new System.Drawing.Point(317, 185);
            this.txtPoint3.Name = "txtPoint3";
            this.txtPoint3.Size = new System.Drawing.Size(127, 20);
            this.txtPoint3.TabIndex = 4;
            this.txtPoint3.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtPoint3.Leave += new System.EventHandler(this.TextboxLeave);
            this.txtPoint3.Enter += new System.EventHandler(this.txtPoint_Enter);
            // 
            // txtPoint4
            // 
            this.txtPoint4.Location = new System.Drawing.Point(317, 210);
            this.txtPoint4.Name = "txtPoint4";
            this.txtPoint4.Size = new System.Drawing.Size(127, 20);
            this.txtPoint4.TabIndex = 5;
            this.txtPoint4.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtPoint4.Leave += new System.EventHandler(this.TextboxLeave);
            this.txtPoint4.Enter += new System.EventHandler(this.txtPoint_Enter);
            // 
            // txtPoint5
            // 
            this.txtPoint5.Location = new System.Drawing.Point(317, 234);
            this.txtPoint5.Name = "txtPoint5";
            this.txtPoint5.Size = new System.Drawing.Size(127, 20);
            this.txtPoint5.TabIndex = 6;
            this.txtPoint5.Visible = false;
            this.txtPoint5.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtPoint5.Leave += new System.EventHandler(this.TextboxLeave);
            this.txtPoint5.Enter += new System.EventHandler(this.txtPoint_Enter);
            // 
            // lblUoM5
            // 
            this.lblUoM5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM5.Location = new System.Drawing.Point(450, 233);
            this.lblUoM5.Name = "lblUoM5";
            this.lblUoM5.Size = new System.Drawing.Size(40, 24);
            this.lblUoM5.TabIndex = 658;
            this.lblUoM5.Text = "kg";
            this.lblUoM5.Visible = false;
            // 
            // lblPosition5
            // 
            this.lblPosition5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition5.Location = new System.Drawing.Point(213, 233);
            this.lblPosition5.Name = "lblPosition5";
            this.lblPosition5.Size = new System.Drawing.Size(88, 24);
            this.lblPosition5.TabIndex = 657;
            this.lblPosition5.Text = "Position 5";
            this.lblPosition5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPosition5.Visible = false;
            // 
            // txtPoint6
            // 
            this.txtPoint6.Location = new System.Drawing.Point(317, 260);
            this.txtPoint6.Name = "txtPoint6";
            this.txtPoint6.Size = new System.Drawing.Size(127, 20);
            this.txtPoint6.TabIndex = 7;
            this.txtPoint6.Visible = false;
            this.txtPoint6.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtPoint6.Leave += new System.EventHandler(this.TextboxLeave);
            this.txtPoint6.Enter += new System.EventHandler(this.txtPoint_Enter);
            // 
            // lblUoM6
            // 
            this.lblUoM6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM6.Location = new System.Drawing.Point(450, 259);
            this.lblUoM6.Name = "lblUoM6";
            this.lblUoM6.Size = new System.Drawing.Size(40, 24);
            this.lblUoM6.TabIndex = 661;
            this.lblUoM6.Text = "kg";
            this.lblUoM6.Visible = false;
            // 
            // lblPosition6
            // 
            this.lblPosition6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition6.Location = new System.Drawing.Point(213, 259);
            this.lblPosition6.Name = "lblPosition6";
            this.lblPosition6.Size = new System.Drawing.Size(88, 24);
            this.lblPosition6.TabIndex = 660;
            this.lblPosition6.Text = "Position 6";
            this.lblPosition6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPosition6.Visible = false;
            // 
            // txtPoint7
            // 
            this.txtPoint7.Location = new System.Drawing.Point(317, 286);
            this.txtPoint7.Name = "txtPoint7";
            this.txtPoint7.Size = new System.Drawing.Size(127, 20);
            this.txtPoint7.TabIndex = 8;
            this.txtPoint7.Visible = false;
            this.txtPoint7.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtPoint7.Leave += new System.EventHandler(this.TextboxLeave);
            this.txtPoint7.Enter += new System.EventHandler(this.txtPoint_Enter);
            // 
            // lblUoM7
            // 
            this.lblUoM7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM7.Location = new System.Drawing.Point(450, 285);
            this.lblUoM7.Name = "lblUoM7";
            this.lblUoM7.Size = new System.Drawing.Size(40, 24);
            this.lblUoM7.TabIndex = 664;
            this.lblUoM7.Text = "kg";
            this.lblUoM7.Visible = false;
            // 
            // lblPosition7
            // 
            this.lblPosition7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition7.Location = new System.Drawing.Point(213, 285);
            this.lblPosition7.Name = "lblPosition7";
            this.lblPosition7.Size = new System.Drawing.Size(88, 24);
            this.lblPosition7.TabIndex = 663;
            this.lblPosition7.Text = "Position 7";
            this.lblPosition7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPosition7.Visible = false;
            // 
            // txtPoint8
            // 
            this.txtPoint8.Location = new System.Drawing.Point(317, 312);
            this.txtPoint8.Name = "txtPoint8";
            this.txtPoint8.Size = new System.Drawing.Size(127, 20);
            this.txtPoint8.TabIndex = 9;
            this.txtPoint8.Visible = false;
            this.txtPoint8.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtPoint8.Leave += new System.EventHandler(this.TextboxLeave);
            this.txtPoint8.Enter += new System.EventHandler(this.txtPoint_Enter);
            // 
            // lblUoM8
            // 
            this.lblUoM8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM8.Location = new System.Drawing.Point(450, 311);
            this.lblUoM8.Name = "lblUoM8";
            this.lblUoM8.Size = new System.Drawing.Size(40, 24);
            this.lblUoM8.TabIndex = 667;
            this.lblUoM8.Text = "kg";
            this.lblUoM8.Visible = false;
            // 
            // lblPosition8
            // 
            this.lblPosition8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition8.Location = new System.Drawing.Point(213, 311);
            this.lblPosition8.Name = "lblPosition8";
            this.lblPosition8.Size = new System.Drawing.Size(88, 24);
            this.lblPosition8.TabIndex = 666;
            this.lblPosition8.Text = "Position 8";
            this.lblPosition8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPosition8.Visible = false;
            // 
            // txtPoint9
            // 
            this.txtPoint9.Location = new System.Drawing.Point(317, 338);
            this.txtPoint9.Name = "txtPoint9";
            this.txtPoint9.Size = new System.Drawing.Size(127, 20);
            this.txtPoint9.TabIndex = 10;
            this.txtPoint9.Visible = false;
            this.txtPoint9.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtPoint9.Leave += new System.EventHandler(this.TextboxLeave);
            this.txtPoint9.Enter += new System.EventHandler(this.txtPoint_Enter);
            // 
            // lblUoM9
            // 
            this.lblUoM9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM9.Location = new System.Drawing.Point(450, 337);
            this.lblUoM9.Name = "lblUoM9";
            this.lblUoM9.Size = new System.Drawing.Size(40, 24);
            this.lblUoM9.TabIndex = 670;
            this.lblUoM9.Text = "kg";
            this.lblUoM9.Visible = false;
            // 
            // lblPosition9
            // 
            this.lblPosition9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition9.Location = new System.Drawing.Point(213, 337);
            this.lblPosition9.Name = "lblPosition9";
            this.lblPosition9.Size = new System.Drawing.Size(88, 24);
            this.lblPosition9.TabIndex = 669;
            this.lblPosition9.Text = "Position 9";
            this.lblPosition9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPosition9.Visible = false;
            // 
            // txtPoint10
            // 
            this.txtPoint10.Location = new System.Drawing.Point(317, 364);
            this.txtPoint10.Name = "txtPoint10";
            this.txtPoint10.Size = new System.Drawing.Size(127, 20);
            this.txtPoint10.TabIndex = 11;
            this.txtPoint10.Visible = false;
            this.txtPoint10.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtPoint10.Leave += new System.EventHandler(this.TextboxLeave);
            this.txtPoint10.Enter += new System.EventHandler(this.txtPoint_Enter);
            // 
            // lblUoM10
            // 
            this.lblUoM10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM10.Location = new System.Drawing.Point(450, 363);
            this.lblUoM10.Name = "lblUoM10";
            this.lblUoM10.Size = new System.Drawing.Size(40, 24);
            this.lblUoM10.TabIndex = 673;
            this.lblUoM10.Text = "kg";
            this.lblUoM10.Visible = false;
            // 
            // lblPosition10
            // 
            this.lblPosition10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPosition10.Location = new System.Drawing.Point(213, 363);
            this.lblPosition10.Name = "lblPosition10";
            this.lblPosition10.Size = new System.Drawing.Size(88, 24);
            this.lblPosition10.TabIndex = 672;
            this.lblPosition10.Text = "Position 10";
            this.lblPosition10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPosition10.Visible = false;
            // 
            // grpPoints
            // 
            this.grpPoints.Controls.Add(this.rdo10Points);
            this.grpPoints.Controls.Add(this.rdo8Points);
            this.grpPoints.Controls.Add(this.rdo6Points);
            this.grpPoints.Controls.Add(this.rdo4Points);
            this.grpPoints.Controls.Add(this.rdo3Points);
            this.grpPoints.Location = new System.Drawing.Point(668, 102);
            this.grpPoints.Name = "grpPoints";
            this.grpPoints.Size = new System.Drawing.Size(120, 143);
            this.grpPoints.TabIndex = 14;
            this.grpPoints.TabStop = false;
            this.grpPoints.Text = "Number of Points";
            this.grpPoints.Visible = false;
            // 
            // rdo10Points
            // 
            this.rdo10Points.Location = new System.Drawing.Point(8, 106);
            this.rdo10Points.Name = "rdo10Points";
            this.rdo10Points.Size = new System.Drawing.Size(104, 24);
            this.rdo10Points.TabIndex = 20;
            this.rdo10Points.Text = "10";
            this.rdo10Points.CheckedChanged += new System.EventHandler(this.rdo10Points_CheckedChanged);
            // 
            // rdo8Points
            // 
            this.rdo8Points.Checked = true;
            this.rdo8Points.Location = new System.Drawing.Point(8, 86);
            this.rdo8Points.Name = "rdo8Points";
            this.rdo8Points.Size = new System.Drawing.Size(104, 24);
            this.rdo8Points.TabIndex = 19;
            this.rdo8Points.TabStop = true;
            this.rdo8Points.Text = "8";
            this.rdo8Points.CheckedChanged += new System.EventHandler(this.rdo8Points_CheckedChanged);
            // 
            // rdo6Points
            // 
            this.rdo6Points.Location = new System.Drawing.Point(8, 64);
            this.rdo6Points.Name = "rdo6Points";
            this.rdo6Points.Size = new System.Drawing.Size(104, 24);
            this.rdo6Points.TabIndex = 18;
            this.rdo6Points.Text = "6";
            this.rdo6Points.CheckedChanged += new System.EventHandler(this.rdo6Points_CheckedChanged);
            // 
            // rdo4Points
            // 
            this.rdo4Points.Location = new System.Drawing.Point(8, 40);
            this.rdo4Points.Name = "rdo4Points";
            this.rdo4Points.Size = new System.Drawing.Size(104, 24);
            this.rdo4Points.TabIndex = 16;
            this.rdo4Points.Text = "4";
            this.rdo4Points.CheckedChanged += new System.EventHandler(this.rdo4Points_CheckedChanged);
            // 
            // rdo3Points
            // 
            this.rdo3Points.Location = new System.Drawing.Point(8, 16);
            this.rdo3Points.Name = "rdo3Points";
            this.rdo3Points.Size = new System.Drawing.Size(104, 24);
            this.rdo3Points.TabIndex = 15;
            this.rdo3Points.Text = "3";
            this.rdo3Points.CheckedChanged += new System.EventHandler(this.rdo3Points_CheckedChanged);
            // 
            // lbl8
            // 
            this.lbl8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl8.ForeColor = System.Drawing.Color.White;
            this.lbl8.Location = new System.Drawing.Point(654, 350);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(25, 25);
            this.lbl8.TabIndex = 713;
            this.lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl8.Visible = false;
            this.lbl8.Click += new System.EventHandler(this.PointClick);
            // 
            // lbl7
            // 
            this.lbl7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl7.ForeColor = System.Drawing.Color.White;
            this.lbl7.Location = new System.Drawing.Point(654, 305);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(25, 25);
            this.lbl7.TabIndex = 712;
            this.lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl7.Visible = false;
            this.lbl7.Click += new System.EventHandler(this.PointClick);
            // 
            // lbl6
            // 
            this.lbl6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6.ForeColor = System.Drawing.Color.White;
            this.lbl6.Location = new System.Drawing.Point(609, 350);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(25, 25);
            this.lbl6.TabIndex = 711;
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl6.Visible = false;
            this.lbl6.Click += new System.EventHandler(this.PointClick);
            // 
            // lbl5
            // 
            this.lbl5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5.ForeColor = System.Drawing.Color.White;
            this.lbl5.Location = new System.Drawing.Point(609, 305);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(25, 25);
            this.lbl5.TabIndex = 710;
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl5.Visible = false;
            this.lbl5.Click += new System.EventHandler(this.PointClick);
            // 
            // lbl4
            // 
            this.lbl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.ForeColor = System.Drawing.Color.White;
            this.lbl4.Location = new System.Drawing.Point(564, 350);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(25, 25);
            this.lbl4.TabIndex = 709;
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl4.Visible = false;
            this.lbl4.Click += new System.EventHandler(this.PointClick);
            // 
            // lbl3
            // 
            this.lbl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.ForeColor = System.Drawing.Color.White;
            this.lbl3.Location = new System.Drawing.Point(564, 305);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(25, 25);
            this.lbl3.TabIndex = 708;
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl3.Visible = false;
            this.lbl3.Click += new System.EventHandler(this.PointClick);
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.ForeColor = System.Drawing.Color.White;
            this.lbl2.Location = new System.Drawing.Point(519, 350);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(25, 25);
            this.lbl2.TabIndex = 707;
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl2.Visible = false;
            this.lbl2.Click += new System.EventHandler(this.PointClick);
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.ForeColor = System.Drawing.Color.White;
            this.lbl1.Location = new System.Drawing.Point(519, 305);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(25, 25);
            this.lbl1.TabIndex = 706;
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1.Visible = false;
            this.lbl1.Click += new System.EventHandler(this.PointClick);
            // 
            // lblArea8
            // 
            this.lblArea8.Location = new System.Drawing.Point(647, 343);
            this.lblArea8.Name = "lblArea8";
            this.lblArea8.Size = new System.Drawing.Size(39, 39);
            this.lblArea8.TabIndex = 705;
            this.lblArea8.Visible = false;
            this.lblArea8.Click += new System.EventHandler(this.AreaClick);
            // 
            // lblArea7
            // 
            this.lblArea7.Location = new System.Drawing.Point(647, 298);
            this.lblArea7.Name = "lblArea7";
            this.lblArea7.Size = new System.Drawing.Size(39, 39);
            this.lblArea7.TabIndex = 704;
            this.lblArea7.Visible = false;
            this.lblArea7.Click += new System.EventHandler(this.AreaClick);
            // 
            // lblArea6
            // 
            this.lblArea6.Location = new System.Drawing.Point(602, 343);
            this.lblArea6.Name = "lblArea6";
            this.lblArea6.Size = new System.Drawing.Size(39, 39);
            this.lblArea6.TabIndex = 703;
            this.lblArea6.Visible = false;
            this.lblArea6.Click += new System.EventHandler(this.AreaClick);
            // 
            // lblArea5
            // 
            this.lblArea5.Location = new System.Drawing.Point(602, 298);
            this.lblArea5.Name = "lblArea5";
            this.lblArea5.Size = new System.Drawing.Size(39, 39);
            this.lblArea5.TabIndex = 702;
            this.lblArea5.Visible = false;
            this.lblArea5.Click += new System.EventHandler(this.AreaClick);
            // 
            // lblArea4
            // 
            this.lblArea4.Location = new System.Drawing.Point(557, 343);
            this.lblArea4.Name = "lblArea4";
            this.lblArea4.Size = new System.Drawing.Size(39, 39);
            this.lblArea4.TabIndex = 701;
            this.lblArea4.Visible = false;
            this.lblArea4.Click += new System.EventHandler(this.AreaClick);
            // 
            // lblArea3
            // 
            this.lblArea3.Location = new System.Drawing.Point(557, 298);
            this.lblArea3.Name = "lblArea3";
            this.lblArea3.Size = new System.Drawing.Size(39, 39);
            this.lblArea3.TabIndex = 700;
            this.lblArea3.Visible = false;
            this.lblArea3.Click += new System.EventHandler(this.AreaClick);
            // 
            // lblArea2
            // 
            this.lblArea2.Location = new System.Drawing.Point(512, 343);
            this.lblArea2.Name = "lblArea2";
            this.lblArea2.Size = new System.Drawing.Size(39, 39);
            this.lblArea2.TabIndex = 699;
            this.lblArea2.Visible = false;
            this.lblArea2.Click += new System.EventHandler(this.AreaClick);
            // 
            // lblArea1
            // 
            this.lblArea1.Location = new System.Drawing.Point(512, 298);
            this.lblArea1.Name = "lblArea1";
            this.lblArea1.Size = new System.Drawing.Size(39, 39);
            this.lblArea1.TabIndex = 698;
            this.lblArea1.Visible = false;
            this.lblArea1.Click += new System.EventHandler(this.AreaClick);
            // 
            // lbl9
            // 
            this.lbl9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl9.ForeColor = System.Drawing.Color.White;
            this.lbl9.Location = new System.Drawing.Point(699, 305);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(25, 25);
            this.lbl9.TabIndex = 715;
            this.lbl9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl9.Visible = false;
            this.lbl9.Click += new System.EventHandler(this.PointClick);
            // 
            // lbl10
            // 
            this.lbl10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl10.ForeColor = System.Drawing.Color.White;
            this.lbl10.Location = new System.Drawing.Point(699, 350);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(25, 25);
            this.lbl10.TabIndex = 717;
            this.lbl10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl10.Visible = false;
            this.lbl10.Click += new System.EventHandler(this.PointClick);
            // 
            // lblArea9
            // 
            this.lblArea9.Location = new System.Drawing.Point(692, 298);
            this.lblArea9.Name = "lblArea9";
            this.lblArea9.Size = new System.Drawing.Size(39, 39);
            this.lblArea9.TabIndex = 714;
            this.lblArea9.Visible = false;
            this.lblArea9.Click += new System.EventHandler(this.AreaClick);
            // 
            // lblArea10
            // 
            this.lblArea10.Location = new System.Drawing.Point(692, 343);
            this.lblArea10.Name = "lblArea10";
            this.lblArea10.Size = new System.Drawing.Size(39, 39);
            this.lblArea10.TabIndex = 716;
            this.lblArea10.Visible = false;
            this.lblArea10.Click += new System.EventHandler(this.AreaClick);
            // 
            // lblCLR
            // 
            this.lblCLR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCLR.Location = new System.Drawing.Point(506, 292);
            this.lblCLR.Name = "lblCLR";
            this.lblCLR.Size = new System.Drawing.Size(232, 98);
            this.lblCLR.TabIndex = 697;
            this.lblCLR.Visible = false;
            // 
            // pnlHideCLR
            // 
            this.pnlHideCLR.Location = new System.Drawing.Point(786, 260);
            this.pnlHideCLR.Name = "pnlHideCLR";
            this.pnlHideCLR.Size = new System.Drawing.Size(286, 255);
            this.pnlHideCLR.TabIndex = 718;
            this.pnlHideCLR.Visible = false;
            // 
            // CertEccentricityNAIND
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.pnlHideCLR);
            this.Controls.Add(this.lbl8);
            this.Controls.Add(this.grpPoints);
            this.Controls.Add(this.lbl7);
            this.Controls.Add(this.txtPoint10);
            this.Controls.Add(this.lbl6);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.lblUoM10);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.lblPosition10);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.txtPoint9);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lblUoM9);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lblPosition9);
            this.Controls.Add(this.lblArea8);
            this.Controls.Add(this.txtPoint8);
            this.Controls.Add(this.lblArea7);
            this.Controls.Add(this.lblUoM8);
            this.Controls.Add(this.lblArea6);
            this.Controls.Add(this.lblPosition8);
            this.Controls.Add(this.lblArea5);
            this.Controls.Add(this.txtPoint7);
            this.Controls.Add(this.lblArea4);
            this.Controls.Add(this.lblUoM7);
            this.Controls.Add(this.lblArea3);
            this.Controls.Add(this.lblPosition7);
            this.Controls.Add(this.lblArea2);
            this.Controls.Add(this.txtPoint6);
            this.Controls.Add(this.lblArea1);
            this.Controls.Add(this.lblUoM6);
            this.Controls.Add(this.lbl9);
            this.Controls.Add(this.lblPosition6);
            this.Controls.Add(this.lbl10);
            this.Controls.Add(this.txtPoint5);
            this.Controls.Add(this.lblArea9);
            this.Controls.Add(this.lblUoM5);
            this.Controls.Add(this.lblArea10);
            this.Controls.Add(this.lblPosition5);
            this.Controls.Add(this.lblCLR);
            this.Controls.Add(this.txtPoint4);
            this.Controls.Add(this.txtPoint3);
            this.Controls.Add(this.txtPoint2);
            this.Controls.Add(this.txtPoint1);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.grpType);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtAllowableErrorD);
            this.Controls.Add(this.txtMaxErrorD);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.txtAllowableErrorUoM);
            this.Controls.Add(this.txtMaxError);
            this.Controls.Add(this.txtWeightsApplied);
            this.Controls.Add(this.lblUoMRefWeight);
            this.Controls.Add(this.lblUoMAllowableError);
            this.Controls.Add(this.lblUoMMaxError);
            this.Controls.Add(this.lblUoM4);
            this.Controls.Add(this.lblUoM3);
            this.Controls.Add(this.lblUoM2);
            this.Controls.Add(this.lblUoM1);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.chkNotApplicable);
            this.Controls.Add(this.lblManuSpecs);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblPosition4);
            this.Controls.Add(this.lblPosition3);
            this.Controls.Add(this.lblPosition2);
            this.Controls.Add(this.lblPosition1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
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
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CertEccentricityNAIND";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Load += new System.EventHandler(this.CertEccentricityInd_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CertEccentricityNAIND_Paint);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertEccentricityInd_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertEccentricityInd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pctModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoint10)).EndInit();
            this.grpPoints.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Returns the localized text for key. When the key is missing, it shows a message and
        /// returns an empty string, so labels are built with blanks.
        /// </summary>
        private String getText(String key)
        {
            // Starts empty, so a key that is not in the table ends up in the message below.
            string text = "";
            if (_stringHash.ContainsKey(key))
            {
                text = (String)_stringHash[key];
            }
            // A key that is present but has an empty translation shows the same message as a
            // missing key.
            if (text == "") { MessageBox.Show("Missing text value for key: " + key); }
            return text;
        }

        /// <summary>
        /// A missing translation file ends the process with exit code 0.
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                // The table is loaded from the two named files under the local translation root.
                // The result replaces the static table, so every instance sees the newest load.
                ValvaRix.IObdaNexLocalization tmpHash = (ValvaRix.ObdaNexLocalization.GetTranslationHash());
                _stringHash = tmpHash.LoadStrings("ENModEccentricity.dat", "ENUModEccentricity.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch (FileNotFoundException)
            {
                // The user is told before the process ends. No other exception type is caught
                // here, so any other failure goes up to Load.
                MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Applies translated fonts and captions. Load calls it once, after the one-time guard and
        /// after LoadHeader has already set the pass captions.
        /// </summary>
        private void DisplayStrings()
        {
            // Each control placed directly on the form gets the translated font family, keeping
            // its size and style. Controls inside a group box that set no font of their own
            // inherit it.
            for (int j = 0; j < this.Controls.Count; j++)
            {
                // The font family name itself is a translation, stored under the key FONT.
                this.Controls[j].Font = new System.Drawing.Font(getText("FONT"), this.Controls[j].Font.Size, this.Controls[j].Font.Style);
            }

            // The translated word is followed by a space and the number, so only the word depends
            // on the language.
            lblPosition1.Text = getText("LBL_POSITION") + " 1";
            lblPosition2.Text = getText("LBL_POSITION") + " 2";
            lblPosition3.Text = getText("LBL_POSITION") + " 3";
            lblPosition4.Text = getText("LBL_POSITION") + " 4";
            lblPosition5.Text = getText("LBL_POSITION") + " 5";
            lblPosition6.Text = getText("LBL_POSITION") + " 6";
            lblPosition7.Text = getText("LBL_POSITION") + " 7";
            lblPosition8.Text = getText("LBL_POSITION") + " 8";
            lblPosition9.Text = getText("LBL_POSITION") + " 9";
            lblPosition10.Text = getText("LBL_POSITION") + " 10";
            label8.Text = getText("LBL_POSITION");
            label7.Text = getText("LBL_WEIGHTSAPPLIED");
            lblComments.Text = getText("LBL_COMMENT");
            label17.Text = getText("LBL_MAXERROR");
            label16.Text = getText("LBL_ALLOWABLEERRORNAIND");
            label18.Text = getText("LBL_WITHINSPECS");
            // Starts the verdict at the yes text. CalculateError or a saved entry replaces it
            // later.
            lblManuSpecs.Text = Utilities.GetGlobalText("TXT_YES");
            label15.Text = getText("LBL_ASFOUNDREADING");
            grpPoints.Text = getText("GRP_POINTS");
            groupBox2.Text = getText("GRP_TYPE");
            groupBox1.Text = getText("GRP_TESTPATTERN");
            grpType.Text = getText("GRP_PLATTERSHAPENAIND");
            rdoQuarter.Text = getText("RDO_QUARTER");
            rdoHalf.Text = getText("RDO_HALF");
            rdoCustom.Text = getText("RDO_CUSTOM");
            rdoSquare.Text = getText("RDO_SQUARE");
            rdoRound.Text = getText("RDO_ROUND");
            rdoTriangle.Text = getText("RDO_TRIANGLE");
            rdoRolling.Text = getText("RDO_ROLLING");
            rdoCorner.Text = getText("RDO_CORNER");
            rdoQuadrant.Text = getText("RDO_QUADRANT");
            rdoCLC.Text = getText("RDO_TRUCK");
            rdoRectangle.Text = getText("RDO_RECTANGLE");
            chkNotApplicable.Text = getText("CHK_SHIFTTESTNOTAPPLICABLE");
            // Button captions come from the global texts shared across screens, not from this
            // screen's table.
            lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
            lblManuSpecs.Text = Utilities.GetGlobalText("TXT_YES");
            lblSave.Text = Utilities.GetGlobalText("BTN_SAVE");
            lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
        }


        #region Window Events and pseudo-events

        /// <summary>
        /// _cancelled is true when a button closes the form. Any other close asks first: Yes
        /// cancels the whole certificate and exits the process, and No keeps the form open.
        /// </summary>
        private void CertEccentricityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every button that ends the screen sets _cancelled first, so the prompt only appears
            // when the window is closed some other way.
            if (_cancelled == false)
            {
                System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(
                        Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"),
                        Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"),
                        System.Windows.Forms.MessageBoxButtons.YesNo);
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    // The certificate is cancelled before the exit, so the cancellation is
                    // recorded even though the process stops here.
                    Utilities.CancelCert();
                    System.Environment.Exit(0);
                }
                else
                {
                    // Cancelling the event keeps the form open with the test as it was.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Freezes the test setup. It also removes the area and spot click handlers, so the CLC
        /// layout cannot change.
        /// </summary>
        private void LockKeyFields()
        {
            // The reading controls stay enabled, so readings can still be entered while the setup
            // is locked.
            txtWeightsApplied.Enabled = false;
            groupBox2.Enabled = false;
            groupBox1.Enabled = false;
            grpPoints.Enabled = false;
            grpType.Enabled = false;
            chkNotApplicable.Enabled = false;
            txtAllowableErrorD.Enabled = false;
            txtAllowableErrorUoM.Enabled = false;

            // caArea and caSpot must already be filled by Load. Removing a handler that is not
            // attached does nothing, so a second call is harmless.
            for (int j = 0; j < caArea.Length; j++)
            {
                caSpot[j].Click -= PointClick;
                caArea[j].Click -= AreaClick;
            }
        }

        /// <summary>
        /// Wires the position arrays and restores the last setup from the device record. It then
        /// fills the allowable error and, for Resume or Edit, reloads and locks the saved entry.
        /// Later steps depend on earlier ones: strings before the header, arrays before
        /// LockKeyFields, and capacity and precision before any preset load.
        /// </summary>
        private void CertEccentricityInd_Load( object sender, System.EventArgs e)
        {
            // Strings load first, because LoadHeader already reads this screen's texts through
            // getText.
            LoadStrings();
            LoadHeader();
            // The arrays are filled on every Load, before the lock below, because LockKeyFields
            // walks caArea and caSpot.
            caFound[0] = txtPoint1;
            caFound[1] = txtPoint2;
            caFound[2] = txtPoint3;
            caFound[3] = txtPoint4;
            caFound[4] = txtPoint5;
            caFound[5] = txtPoint6;
            caFound[6] = txtPoint7;
            caFound[7] = txtPoint8;
            caFound[8] = txtPoint9;
            caFound[9] = txtPoint10;
            caArea[0] = lblArea1;
            caArea[1] = lblArea2;
            caArea[2] = lblArea3;
            caArea[3] = lblArea4;
            caArea[4] = lblArea5;
            caArea[5] = lblArea6;
            caArea[6] = lblArea7;
            caArea[7] = lblArea8;
            caArea[8] = lblArea9;
            caArea[9] = lblArea10;
            caSpot[0] = lbl1;
            caSpot[1] = lbl2;
            caSpot[2] = lbl3;
            caSpot[3] = lbl4;
            caSpot[4] = lbl5;
            caSpot[5] = lbl6;
            caSpot[6] = lbl7;
            caSpot[7] = lbl8;
            caSpot[8] = lbl9;
            caSpot[9] = lbl10;
            caPosition[0] = lblPosition1;
            caPosition[1] = lblPosition2;
            caPosition[2] = lblPosition3;
            caPosition[3] = lblPosition4;
            caPosition[4] = lblPosition5;
            caPosition[5] = lblPosition6;
            caPosition[6] = lblPosition7;
            caPosition[7] = lblPosition8;
            caPosition[8] = lblPosition9;
            caPosition[9] = lblPosition10;
            caUoM[0] = lblUoM1;
            caUoM[1] = lblUoM2;
            caUoM[2] = lblUoM3;
            caUoM[3] = lblUoM4;
            caUoM[4] = lblUoM5;
            caUoM[5] = lblUoM6;
            caUoM[6] = lblUoM7;
            caUoM[7] = lblUoM8;
            caUoM[8] = lblUoM9;
            caUoM[9] = lblUoM10;
            // As Left always locks the setup. As Found locks it only when LockKeyAsFoundFields is
            // set.
            if((!Utilities.IsAsLeft && Utilities.LockKeyAsFoundFields) || Utilities.IsAsLeft)
            {
                LockKeyFields();
            }

            // Everything below runs at most once for this instance.
            if (_alreadyLoaded == true) return;
            _alreadyLoaded = true;
            // The start time for the service-task duration that UpdateReport writes.
            _serviceTaskStart = DateTime.Now;
            // Captions are applied once, together with the rest of the one-time setup.
            DisplayStrings();
            // The position stored by UpdateScreenPosition on an earlier screen is reused, so
            // consecutive screens open in the same place.
            this.Top = Utilities.top;
            this.Left = Utilities.left;
            // The panel's design position is at the right edge of the form. This moves it over the
            // picture and grid area it is meant to cover.
            pnlHideCLR.Left = 486;
            pnlHideCLR.Top = 275;

            // InitData caches capacity before any preset load below uses _maxCapacity. It may also
            // replace the title that LoadHeader set with a range title.
            InitData();

            // The reading precision follows the digits of the finest resolution's text in the
            // current culture, e.g. 0.005 gives "F3" and 1 gives "F0".
            String[] precTemp = Calculations.GetFinestResolution().ToString().Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray());

            // A resolution text without the culture's decimal separator splits into a single part,
            // which gives "F0".
            if (precTemp.Length > 1)
            {
                _precision = "F" + Convert.ToString(precTemp[1].Length, CultureInfo.CurrentCulture);
            }
            else
            {
                _precision = "F0";
            }

            DataAccess.Device device = DataAccess.Utilities._workingDevice;
            
            // A class IIIL device starts on the Rolling pattern, and a saved pattern below may
            // still replace it.
            if( device.Class == "IIIL" )
            {
                rdoRolling.Checked = true;
            }

            if (device.LastTimeShiftTestType == "1/4")
            {
                // Unchecking first forces CheckedChanged even though rdoQuarter starts checked, so
                // the quarter load, readings and allowable error are all set.
                rdoQuarter.Checked = false;
                rdoQuarter.Checked = true;
            }
            else if (device.LastTimeShiftTestType == "1/2")
            {
                // Checking rdoHalf raises its handler, which sets the half-capacity load, the
                // Quadrant pattern and the readings for positions 1 to 4.
                rdoHalf.Checked = true;
            }
            else if (device.LastTimeShiftTestType.ToUpper() == "CUSTOM")
            {
                // Custom has no handler, so the load keeps whatever the box holds until
                // FillCustomerData or the As Left branch below sets it.
                rdoCustom.Checked = true;
            }
            else
            {
                // With no saved type, quarter capacity is the default, e.g. 1000 kg with "F1"
                // gives "250.0".
                this.txtWeightsApplied.Text = Convert.ToDouble(0.25 * Convert.ToDouble(_maxCapacity, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture).ToString(_precision, CultureInfo.CurrentCulture);
                // The limits are widened from the new default load before rdoQuarter writes
                // readings at that load.
                SetupNumericControls();
                rdoQuarter.Checked = false;
                rdoQuarter.Checked = true;
                // The handler then runs once more by direct call. The second run sets the same
                // load, readings and baseline again.
                rdoQuarter_CheckedChanged(new object(), new System.EventArgs());
            }

            // Pattern names are compared in upper case, which is how UpdateDevice stores them.
            if(device.LastTimeShiftTestPattern.ToUpper() == "CORNER")
            {
                rdoCorner.Checked = true;
                // Setting Checked on a radio that is already checked raises no event, so each
                // pattern handler is called directly to set the shape group, image and point
                // count.
                rdoCorner_CheckedChanged(new object(), new System.EventArgs());
            }
            else if (device.LastTimeShiftTestPattern.ToUpper() == "QUADRANT")
            {
                rdoQuadrant.Checked = true;
                rdoQuadrant_CheckedChanged(new object(), new System.EventArgs());
            }
            else if (device.LastTimeShiftTestPattern.ToUpper() == "CLC")
            {
                rdoCLC.Checked = true;
                rdoCLC_CheckedChanged(new object(), new System.EventArgs());
            }
            else if (device.LastTimeShiftTestPattern.ToUpper() == "ROLLING")
            {
                rdoRolling.Checked = true;
                rdoRolling_CheckedChanged(new object(), new System.EventArgs());
            }

            // The platter shape is restored only for Corner and Quadrant, because CLC and Rolling
            // hide the shape group. udf_string_2 holds the shape name written by UpdateDevice, and
            // the cases must match its spelling.
            if (device.LastTimeShiftTestPattern.ToUpper() != "CLC" && device.LastTimeShiftTestPattern.ToUpper() != "ROLLING")
            {
                switch (device.udf_string_2)
                {
                    case "Square":
                        rdoSquare.Checked = true;
                        break;
                    case "Round":
                        rdoRound.Checked = true;
                        break;
                    case "Triangle":
                        rdoTriangle.Checked = true;
                        break;
                    case "Rectangle":
                        rdoRectangle.Checked = true;
                        break;
                }
            }

            if (rdoCLC.Checked)
            {
                // LastTimeCLRConfiguration is the 10-character layout from GetCLRParse.
                DisplayCLR(device.LastTimeCLRConfiguration);
            }
            else if (rdoRolling.Checked)
            {
                // Rolling layouts are read from the same device field as CLC layouts, since
                // GetCLRParse encodes both.
                DisplayRolling(device.LastTimeCLRConfiguration);
            }

            // When no shape was saved, the default image follows the load type and the model
            // class.
            if(device.udf_string_2 == "")
            {
                LoadImages();
            }

            // The cancel button image is read from the Images folder under the current directory,
            // using the same path rule as LoadImage.
            lblCancel.Image = Image.FromFile((Directory.GetCurrentDirectory() + "\\Images\\buttonNormal.bmp").Replace('\\', Path.DirectorySeparatorChar));
            lblCertificate.Text = Utilities.GetCertificateType();
            // Every reading, both error boxes and the load box show the same unit from Utilities.
            foreach (Label lbl in caUoM)
            {
                lbl.Text = Utilities.GetUoM();
            }
            lblUoMMaxError.Text = Utilities.GetUoM();
            lblUoMAllowableError.Text = Utilities.GetUoM();
            lblUoMRefWeight.Text = Utilities.GetUoM();

            if (Utilities.IsAsLeft)
            {
                //Display the As Found Data
                string findAsFoundWeightsApplied = "";
                string findAsFoundAllowableError = "";
                // Stored values are "value unit", so Split(' ')[0] keeps the number or "N/A".
                for(int i = 0; i < Utilities.cr.ShiftTestArray.Length; i++)
                {
                    // Null slots are skipped, and the first As Found entry for this range is used.
                    if(Utilities.cr.ShiftTestArray[i] != null && Utilities.cr.ShiftTestArray[i].AsFound == true && Utilities.cr.ShiftTestArray[i].ShiftRange == Utilities.GetRange())
                    {
                        findAsFoundWeightsApplied = Utilities.cr.ShiftTestArray[i].ShiftWeightsApplied.Split(' ')[0];
                        findAsFoundAllowableError = Utilities.cr.ShiftTestArray[i].ShiftAllowableError.Split(' ')[0];
                        break;
                    }
                }

                // A not-applicable As Found pass makes this pass not applicable as well.
                if (findAsFoundWeightsApplied == "N/A")
                {
                    chkNotApplicable.Checked = true;
                    chkNotApplicable_CheckedChanged(new object(), new System.EventArgs());
                }
                else if(findAsFoundWeightsApplied != "")
                {
                    // The As Left pass starts from the As Found load. Because the text change
                    // rearms boolResetAsFound, the Leave call below resets every reading to that
                    // load.
                    txtWeightsApplied.Text = findAsFoundWeightsApplied;
                    SetupNumericControls();
                    txtMaxError.Text = Convert.ToDouble("0", CultureInfo.CurrentCulture).ToString(_precision, CultureInfo.CurrentCulture);
                    txtMaxErrorD.Text = Convert.ToDouble("0", CultureInfo.CurrentCulture).ToString("F1", CultureInfo.CurrentCulture);
                    this.CalculateAllowableError();
                    this.txtWeightsApplied_Leave(new object(), new System.EventArgs());
                }
                // For hand-entered sources, the As Left pass reuses the As Found allowable error.
                // d is that unit value divided by the resolution at the load, e.g. 0.2 kg at 0.1
                // kg gives 2.
                if((Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Customer || Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.MarkedOnDevice)
                    && Utilities.IsNumeric(findAsFoundAllowableError))
                {
                    // load stays 0 when the box is not numeric, so the resolution is then looked
                    // up for a zero load.
                    double load = 0;
                    if (Utilities.IsNumeric(txtWeightsApplied.Text))
                    {
                        load = Convert.ToDouble(txtWeightsApplied.Text);
                    }
                    
                    txtAllowableErrorUoM.Text = findAsFoundAllowableError;
                    txtAllowableErrorD.Text = ((Convert.ToDouble(findAsFoundAllowableError, CultureInfo.CurrentCulture) / Calculations.GetDoubleResolutionD(load)).ToString(_allowableErrorPrecision));

                }
            }
            else
            {
                // As Found restores the previous allowable error and load from the device record,
                // or starts the readings at the current load with zero error.
                FillCustomerData();
            }

            if (!Utilities.IsAsLeft)
            {
                // Hand-entered sources make the load and allowable error editable. The stored unit
                // value is converted to d by the same routine the unit box uses on Leave.
                if (Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Customer || Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.MarkedOnDevice)
                {
                    txtWeightsApplied.ReadOnly = false;
                    txtAllowableErrorD.ReadOnly = false;
                    txtAllowableErrorUoM.ReadOnly = false;
                    txtAllowableErrorUoM.TabStop = true;
                    txtAllowableErrorD.TabStop = true;
                    // A saved unit value is preferred. Otherwise both boxes are cleared, and Next
                    // then refuses until ValidateAllowableError finds numeric values in them.
                    if (device != null && device.LastTimeShiftTestAllowableErrorUOM != null && device.LastTimeShiftTestAllowableErrorUOM != "")
                    {
                        txtAllowableErrorUoM.Text = device.LastTimeShiftTestAllowableErrorUOM;
                        ConvertAllowableError(txtAllowableErrorUoM, new System.EventArgs());
                    }
                    else
                    {
                        txtAllowableErrorD.Text = "";
                        txtAllowableErrorUoM.Text = "";
                    }
                }
            }
            // Edit reloads the saved entry for either pass. Resume reloads it only for the As
            // Found pass.
            if( (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft) || Utilities.GetStatus() == "Edit" )
            {
                // Loads the report so that GetReportShiftTest below can find this range's entry.
                CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());
                // The last argument selects the As Found entry when this is not the As Left pass.
                CertificateReport.ReportShiftTest shift = CertificateReport.GetReportShiftTest(StateMachine.GetCertificateReportID(), Utilities.GetRange(), !Utilities.IsAsLeft);
                if (shift.ShiftNotApplicable)
                {
                    // Checking the box raises chkNotApplicable_CheckedChanged, which writes "N/A"
                    // into the boxes. The saved texts below then overwrite them.
                    chkNotApplicable.Checked = true;
                }
                // This reverses the mapping in UpdateReport. Any type not listed, including "CLC",
                // restores the CLC pattern.
                if (shift.ShiftTestType == "Square Corner")
                {
                    rdoCorner.Checked = true;
                    rdoSquare.Checked = true;
                }
                else if (shift.ShiftTestType == "Circular Corner")
                {
                    rdoCorner.Checked = true;
                    rdoRound.Checked = true;
                }
                else if (shift.ShiftTestType == "Triangle Corner")
                {
                    rdoCorner.Checked = true;
                    rdoTriangle.Checked = true;
                }
                else if (shift.ShiftTestType == "Square Quadrant")
                {
                    rdoQuadrant.Checked = true;
                    rdoSquare.Checked = true;
                }
                else if (shift.ShiftTestType == "Circular Quadrant")
                {
                    rdoQuadrant.Checked = true;
                    rdoRound.Checked = true;
                }
                else if (shift.ShiftTestType == "Rectangle")
                {
                    rdoQuadrant.Checked = true;
                    rdoRectangle.Checked = true;
                }
                else if (shift.ShiftTestType == "Triangle Quadrant")
                {
                    rdoQuadrant.Checked = true;
                    rdoTriangle.Checked = true;
                }
                else if (shift.ShiftTestType == "Rolling")
                {
                    rdoRolling.Checked = true;
                }
                else
                {
                    rdoCLC.Checked = true;
                }
                // Split(' ')[0] drops the unit that UpdateReport appended.
                txtWeightsApplied.Text = shift.ShiftWeightsApplied.Split(' ')[0];
                // Widens the reading limits before any reading is set, because NumericUpDown
                // rejects values outside its range.
                SetupNumericControls();
              
                // Positions 1 to 4 use the report's corner field names whatever the shape. Their
                // text is assigned directly. Positions 5 to 10 are set only when numeric, because
                // hidden ones are stored as "N/A".
                txtPoint1.Text = shift.ShiftLeftFront.Split(' ')[0];
                txtPoint2.Text = shift.ShiftLeftRear.Split(' ')[0];
                txtPoint3.Text = shift.ShiftRightRear.Split(' ')[0];
                txtPoint4.Text = shift.ShiftRightFront.Split(' ')[0];
                if (Utilities.IsNumeric(shift.Position5.Split(' ')[0]))
                {
                    // Value is set directly, so the saved reading must lie within the limits that
                    // SetupNumericControls set just above.
                    txtPoint5.Value = Convert.ToDecimal(shift.Position5.Split(' ')[0]);
                }
                if (Utilities.IsNumeric(shift.Position6.Split(' ')[0]))
                {
                    txtPoint6.Value = Convert.ToDecimal(shift.Position6.Split(' ')[0]);
                }
                if (Utilities.IsNumeric(shift.Position7.Split(' ')[0]))
                {
                    txtPoint7.Value = Convert.ToDecimal(shift.Position7.Split(' ')[0]);
                }
                if (Utilities.IsNumeric(shift.Position8.Split(' ')[0]))
                {
                    txtPoint8.Value = Convert.ToDecimal(shift.Position8.Split(' ')[0]);
                }
                if (Utilities.IsNumeric(shift.Position9.Split(' ')[0]))
                {
                    txtPoint9.Value = Convert.ToDecimal(shift.Position9.Split(' ')[0]);
                }
                if (Utilities.IsNumeric(shift.Position10.Split(' ')[0]))
                {
                    txtPoint10.Value = Convert.ToDecimal(shift.Position10.Split(' ')[0]);
                }
                
                // The saved maximum error and allowable error are shown as stored, without being
                // recalculated.
                txtMaxError.Text = shift.ShiftMaxError.Split(' ')[0];
                txtAllowableErrorUoM.Text = shift.ShiftAllowableError.Split(' ')[0];
                // The verdict is restored as the global yes or no text, so later comparisons with
                // the yes text still work.
                lblManuSpecs.Text = shift.ShiftWithinSpecs ? Utilities.GetGlobalText("TXT_YES") : Utilities.GetGlobalText("TXT_NO");
                txtComments.Text = shift.ShiftComments;
                if(Utilities.GetStatus() == "Edit")
                {
                    // Save & Close is offered only while editing.
                    lblSave.Visible = true;
                }
                // A saved entry is shown with its setup disabled.
                txtWeightsApplied.Enabled = false;
                groupBox2.Enabled = false;
                chkNotApplicable.Enabled = false;
                txtComments.Enabled = false;
                groupBox1.Enabled = false;
                grpPoints.Enabled = false;
                grpType.Enabled = false;
                txtAllowableErrorD.Enabled = false;
                txtAllowableErrorUoM.Enabled = false;
                // Only the spot clicks are removed here. When LockKeyFields ran earlier in this
                // Load, it also removed the area clicks.
                lbl1.Click -= PointClick;
                lbl2.Click -= PointClick;
                lbl3.Click -= PointClick;
                lbl4.Click -= PointClick;
                lbl5.Click -= PointClick;
                lbl6.Click -= PointClick;
                lbl7.Click -= PointClick;
                lbl8.Click -= PointClick;
                lbl9.Click -= PointClick;
                lbl10.Click -= PointClick;
            }
            if( Utilities.GetStatus() != "Edit" && Utilities.GetStatus() != "Resume" )
            {
                // Outside Edit and Resume, the limits are set here from whatever load the steps
                // above left in the box.
                SetupNumericControls();
            }

            // Only a preset load becomes the baseline that txtWeightsApplied_Leave compares
            // against before switching to Custom.
            if (rdoCustom.Checked == false && Utilities.IsNumeric(txtWeightsApplied.Text))
            {
                _originalWeightsApplied = Convert.ToDecimal(txtWeightsApplied.Text);
            }

            // From here on, CalculateAllowableError computes from the load instead of reusing
            // stored values.
            _isFirstLoad = false;
        }

        /// <summary>
        /// Picks the default image when no shape was saved. Class IIIL gets no image and the CLC
        /// pattern.
        /// </summary>
        private void LoadImages()
        {
            // The model class is read from the report here, while Load's IIIL check reads the
            // device class.
            if(Utilities.cr.ModelClass == "IIIL")
            {
                // Checking rdoCLC raises its handler, which shows the area grid with eight points.
                LoadImage("");
                rdoCLC.Checked = true;
            }
            else if( rdoHalf.Checked )
            {
                LoadImage("Images\\Quadrant_left_rear.bmp");
            }
            else
            {
                LoadImage("Images\\Corner_left_rear.bmp");
            }
        }

        /// <summary>
        /// boolResetAsFound starts true, so the first load confirmed in the box fills every
        /// reading. The range suffix appears only for models with a second range.
        /// </summary>
        private void InitData()
        {
            // Capacity is cached for the preset loads, the defaults and the allowable-error
            // limits.
            _maxCapacity = Calculations.GetMaxCapacity();
            boolResetAsFound = true;
            // Only the presence of the character 2 in the range text is tested.
            if (Utilities.cr.ModelRange.Contains("2"))
            {
                if (_range == 1)
                {
                    lblShiftTest.Text = getText("LBL_SHIFTTESTRANGE") + " 1";
                }
                else
                {
                    lblShiftTest.Text = getText("LBL_SHIFTTESTRANGE") + " 2";
                }
            }
        }

        /// <summary>
        /// Fills the banner from the shared header data and picks the As Found or As Left captions
        /// from the global pass flag.
        /// </summary>
        private void LoadHeader()
        {
            DataAccess.HeaderInfo headerInfoLocalData = DataAccess.Utilities.GetHeaderData();
            this.lblTechnician.Text = headerInfoLocalData._technicianNameHeader;
            this.lblVersion.Text = headerInfoLocalData._softwareVersionHeader;
            this.lblSerial.Text = headerInfoLocalData._serialNumberHeader;
            this.lblModelName.Text = headerInfoLocalData._modelNameHeader;
            this.lblCapacity.Text = headerInfoLocalData._capacity1Header;
            this.lblResolution.Text = headerInfoLocalData._resolution1Header;
            this.lblSource.Text = headerInfoLocalData._sourceOfSpecs;
            // InitData may replace this title with a range title afterwards.
            lblShiftTest.Text = getText("TXT_SHIFTTEST");
            if( Utilities.IsAsLeft )
            {
                label15.Text = getText("LBL_ASLEFTREADING");
                lblAsFound.Text = Utilities.GetGlobalText("TXT_ASLEFT");
            }
            else
            {
                label15.Text = getText("LBL_ASFOUNDREADING");
                lblAsFound.Text = Utilities.GetGlobalText("TXT_ASFOUND");
            }

        }
        
        /// <summary>
        /// Fills the allowable error for sources where it is computed. Customer and MarkedOnDevice
        /// values are entered by hand and left alone. During the first load, a stored non-zero d
        /// value is reused. Otherwise the error is worked out from the load, the resolution at that
        /// load and the model class.
        /// </summary>
        private void CalculateAllowableError()
        {
            if(Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Customer || Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.MarkedOnDevice)
            {
                return;
            }
            // The device record supplies the stored values that are reused during the first load.
            DataAccess.Device dev = Utilities._workingDevice;
            try
            {
                if (dev.LastTimeShiftTestMaxAllowError != 0d && _isFirstLoad == true)
                {
                    if (Utilities.IsNumeric(txtWeightsApplied.Text)) Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture);
                    txtAllowableErrorUoM.Text = Utilities.ConvertScientific(Convert.ToDouble(dev.LastTimeShiftTestAllowableErrorUOM));
                    txtAllowableErrorD.Text = dev.LastTimeShiftTestMaxAllowError.ToString();
                }
                else
                {
                    // A non-numeric load, such as "N/A" or an empty box, throws FormatException
                    // here. The handler below catches it and the boxes keep their previous text.
                    double load = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture);
                    double allowableErrorD = 0;
                    double allowableErrorUoM = 0;
                    // CalculateShiftTestAllowableError fills both values by reference from the
                    // load, the resolution at that load and the model class.
                    Calculations.CalculateShiftTestAllowableError(load, Calculations.GetDoubleResolutionD(load), Utilities.cr.ModelClass, ref allowableErrorD, ref allowableErrorUoM);

                    this.txtAllowableErrorD.Text = allowableErrorD.ToString();
                    // The unit value uses the precision of the resolution at the load. The d value
                    // uses default number formatting.
                    this.txtAllowableErrorUoM.Text = allowableErrorUoM.ToString(Calculations.GetPrecisionD(load), CultureInfo.CurrentCulture);
                }

                // Values reused from the device during the first load are not halved again, and
                // the As Left pass is not halved here at all.
                if(Utilities.GetToleranceType() == Utilities.ToleranceType.Full && !_isAsLeft && !(dev.LastTimeShiftTestMaxAllowError != 0d && _isFirstLoad == true))
                {
                    // Both boxes are read back from their text, so the halving works on the values
                    // as shown.
                    double tempd = Convert.ToDouble(txtAllowableErrorD.Text, CultureInfo.CurrentCulture);
                    double tempUOM = Convert.ToDouble(txtAllowableErrorUoM.Text, CultureInfo.CurrentCulture);
                    // On the As Found pass, Full tolerance halves both values, e.g. 2 d and 0.2 kg
                    // become 1 d and 0.1 kg.
                    tempd /= 2;
                    tempUOM /= 2;
                    txtAllowableErrorD.Text = tempd.ToString();
                    txtAllowableErrorUoM.Text = Utilities.ConvertScientific(tempUOM);
                }

            }
            catch (FormatException)
            {
                //This conversion can fail if the text is improperly formatted.
                //if it fails, don't sweat it.
            }
        }

        /// <summary>
        /// Restores the As Found setup from the device record. A stored "N/A" restores the
        /// not-applicable state. A stored unit value restores the allowable error and the load.
        /// With nothing stored, every reading starts at the load and the errors start at zero.
        /// </summary>
        private void FillCustomerData()
        {
            DataAccess.Device dev = Utilities._workingDevice;
            if (dev.LastTimeShiftTestAllowableErrorUOM == "N/A")
            {
                this.chkNotApplicable.Checked = true;
                chkNotApplicable_CheckedChanged(new object(), new System.EventArgs());
            }
            else if (dev.LastTimeShiftTestAllowableErrorUOM != "")
            {
                txtAllowableErrorUoM.Text = dev.LastTimeShiftTestAllowableErrorUOM;
                txtAllowableErrorD.Text = dev.LastTimeShiftTestMaxAllowError.ToString(_allowableErrorPrecision);
                txtWeightsApplied.Text = dev.LastTimeShiftTestWeightsApplied;
                // The Leave handler is called directly, so the readings reset to the restored load
                // and both errors are recomputed.
                txtWeightsApplied_Leave(txtWeightsApplied, new System.EventArgs());
            }
            else
            {
                // Every reading, including hidden ones, starts at the load, so the maximum error
                // starts at zero.
                foreach (NumericUpDown numeric in caFound)
                {
                    numeric.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(_precision, CultureInfo.CurrentCulture);

                }
                txtMaxError.Text = Convert.ToDouble("0", CultureInfo.CurrentCulture).ToString(_precision, CultureInfo.CurrentCulture);
                txtMaxErrorD.Text = Convert.ToDouble("0", CultureInfo.CurrentCulture).ToString("F1", CultureInfo.CurrentCulture);
                this.CalculateAllowableError();
            }
        }

        // methods for displaying the positions on the images
        #region Updating the LBLs to reflect position selected
        private void UpdateTrianglePosition(bool corner, int position)
        {
            // A triangle has three positions, and other numbers leave the image as it is.
            switch (position)
            {
                // Left
                case 1:
                    // corner picks the corner image. false picks the quadrant image for the same
                    // position.
                    if (corner)
                    {
                        LoadImage("Images\\Triangle_left.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Triangle_left_quadrant.bmp");
                    }
                    break;
                // Top
                case 2:
                    if (corner)
                    {
                        LoadImage("Images\\Triangle_upper.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Triangle_upper_quadrant.bmp");
                    }
                    break;
                // Right
                case 3:
                    if (corner)
                    {
                        LoadImage("Images\\Triangle_right.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Triangle_right_quadrant.bmp");
                    }
                    break;
            }
        }
        private void UpdateSquarePosition(bool corner, int position)
        {
            // Numbers outside 1 to 4 match no case and keep the current image.
            switch (position)
            {
                // Left Rear
                case 1:
                    if (corner)
                    {
                        LoadImage("Images\\Corner_left_rear.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Quadrant_left_rear.bmp");
                    }
                    break;
                // Right Rear
                case 2:
                    if (corner)
                    {
                        LoadImage("Images\\Corner_right_rear.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Quadrant_right_rear.bmp");
                    }
                    break;

                // Right Front
                case 3:
                    if (corner)
                    {
                        LoadImage("Images\\Corner_right_front.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Quadrant_right_front.bmp");
                    }
                    break;

                // Left Front
                case 4:
                    if (corner)
                    {
                        LoadImage("Images\\Corner_left_front.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Quadrant_left_front.bmp");
                    }
                    break;
            }
        }
        private void UpdateCirclePosition(bool corner, int position)
        {
            // Round images are named by the side of the platter, with a corner or quadrant suffix
            // chosen by the flag.
            switch (position)
            {
                // Left Front
                case 1:
                    if (corner)
                    {
                        LoadImage("Images\\Circular_left_front_corner.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Circular_left_front_quadrant.bmp");
                    }
                    break;
                // Left Rear
                case 2:
                    if (corner)
                    {
                        LoadImage("Images\\Circular_left_rear_corner.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Circular_left_rear_quadrant.bmp");
                    }
                    break;
                // Right Rear
                case 3:
                    if (corner)
                    {
                        LoadImage("Images\\Circular_right_rear_corner.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Circular_right_rear_quadrant.bmp");
                    }
                    break;
                // Right Front
                case 4:
                    if (corner)
                    {
                        LoadImage("Images\\Circular_right_front_corner.bmp");
                    }
                    else
                    {
                        LoadImage("Images\\Circular_right_front_quadrant.bmp");
                    }
                    break;
            }
        }
        private void UpdateRectanglePosition(int position)
        {
            // Rectangle images do not depend on the pattern, because Rectangle is only offered
            // together with Quadrant.
            switch (position)
            {
                case 1:
                    LoadImage("Images\\Rectangle_back.bmp");
                    break;
                case 2:
                    LoadImage("Images\\Rectangle_right.bmp");
                    break;
                case 3:
                    LoadImage("Images\\Rectangle_front.bmp");
                    break;
                case 4:
                    LoadImage("Images\\Rectangle_left.bmp");
                    break;
            }
        }
        #endregion

        #region Textbox Events
        /// <summary>
        /// Shows the image for the focused position and records the visit for the check in
        /// lblNext_Click. Only positions 1 to 4 have images, and CLC hides the picture.
        /// </summary>
        private void txtPoint_Enter(object sender, System.EventArgs e)
        {
            // Only the ten reading controls are wired to this handler, so the cast holds.
            NumericUpDown control = (NumericUpDown)sender;
            int ind = -1;
            for (int j = 0; j < caFound.Length; j++)
            {
                if (control == caFound[j])
                {
                    ind = j;
                    break;
                }
            }

            // position is one-based, matching the numbering of the image helpers.
            int position = ind + 1;
            if (position < 5)
            {
                if (rdoCLC.Checked)
                {
                    LoadImage("");
                }
                else if (rdoTriangle.Checked && rdoCorner.Checked)
                {
                    UpdateTrianglePosition(true, position);
                }
                else if (rdoTriangle.Checked && rdoQuadrant.Checked)
                {
                    UpdateTrianglePosition(false, position);
                }
                else if (rdoSquare.Checked && rdoCorner.Checked)
                {
                    UpdateSquarePosition(true, position);
                }
                else if (rdoSquare.Checked && rdoQuadrant.Checked)
                {
                    UpdateSquarePosition(false, position);
                }
                else if (rdoRound.Checked && rdoCorner.Checked)
                {
                    UpdateCirclePosition(true, position);
                }
                else if (rdoRound.Checked && rdoQuadrant.Checked)
                {
                    UpdateCirclePosition(false, position);
                }
                else if (rdoRectangle.Checked)
                {
                    UpdateRectanglePosition(position);
                }
            }
            // ind is found for every wired control, because all ten controls are in caFound once
            // Load has run.
            _hitTest[ind] = true;
        }
        #endregion

        #region Checkbox Events
        /// <summary>
        /// Switches between a not-applicable test, with "N/A" texts and a disabled setup, and a
        /// live test that restarts from the last saved load or the default load.
        /// </summary>
        private void chkNotApplicable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Every position counts as visited, so Next does not ask for readings that are
            // disabled.
            for (int i = 0; i < _hitTest.Length; i++)
            {
                _hitTest[i] = true;
            }
            if (chkNotApplicable.Checked)
            {
                lblComments.Visible = true;
                txtComments.Visible = true;
                foreach (NumericUpDown numeric in caFound)
                {
                    // Detached so that zeroing the readings does not recalculate the error.
                    numeric.ValueChanged -= NumericValueChanged;
                    numeric.Value = new decimal(0);
                    numeric.ValueChanged += NumericValueChanged;
                }
                // "N/A" is stored as it is, and Load and FillCustomerData recognise it to restore
                // this state.
                txtWeightsApplied.Text = "N/A";
                txtMaxError.Text = "N/A";
                txtMaxErrorD.Text = "N/A";
                txtAllowableErrorD.Text = "N/A";
                txtAllowableErrorUoM.Text = "N/A";
                // Disables the setup and every reading, and shows the cover panel.
                SetEnabledForNotApplicable(false);
            }
            else
            {
                SetEnabledForNotApplicable(true);
                // The device record tells whether the last saved test had a real allowable error.
                DataAccess.Device dev = Utilities._workingDevice;
                // Unticking restores the last saved load. If none was saved, or the last test was
                // not applicable, it uses quarter capacity.
                if (dev.LastTimeShiftTestAllowableErrorUOM != "" && dev.LastTimeShiftTestAllowableErrorUOM != "N/A")
                {
                    txtWeightsApplied.Text = dev.LastTimeShiftTestWeightsApplied;
                }
                else
                {
                    this.txtWeightsApplied.Text = Convert.ToDouble(0.25 * this._maxCapacity).ToString(this._precision);
                }
                // The Leave handler resets all readings to the restored load and recomputes the
                // errors.
                this.txtWeightsApplied_Leave(txtWeightsApplied, new System.EventArgs());
                // The limits are set before the readings are written below, so the values fit.
                SetupNumericControls();
                foreach (NumericUpDown numeric in caFound)
                {
                    numeric.ValueChanged -= NumericValueChanged;
                    // The handler is detached, so these writes do not run the boundary logic or
                    // CalculateError one reading at a time.
                    numeric.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(_precision, CultureInfo.CurrentCulture);
                    numeric.ValueChanged += NumericValueChanged;

                }
                this.txtMaxError.Text = Convert.ToDouble("0.0000", CultureInfo.CurrentCulture).ToString(_precision, CultureInfo.CurrentCulture);
                txtMaxErrorD.Text = Convert.ToDouble("0", CultureInfo.CurrentCulture).ToString("F1", CultureInfo.CurrentCulture);
                lblComments.Visible = false;
                txtComments.Visible = false;
                // The allowable error is computed last, once the load and readings are back.
                this.CalculateAllowableError();
            }
        }

        /// <summary>
        /// pnlHideCLR covers the picture or CLC grid while the test is not applicable, and CLC
        /// needs only the grid's height. Load moves the panel onto the form at x 486.
        /// </summary>
        private void SetEnabledForNotApplicable(bool enabled)
        {
            txtWeightsApplied.Enabled = enabled;
            groupBox2.Enabled = enabled;
            groupBox1.Enabled = enabled;
            grpPoints.Enabled = enabled;
            grpType.Enabled = enabled;
            txtAllowableErrorD.Enabled = enabled;
            txtAllowableErrorUoM.Enabled = enabled;
            // The cover panel fits the grid under CLC and the taller picture area otherwise.
            if(rdoCLC.Checked)
            {
                pnlHideCLR.Top = 275;
                pnlHideCLR.Height = 134;
            }
            else
            {
                pnlHideCLR.Top = 230;
                pnlHideCLR.Height = 255;
            }
            pnlHideCLR.Visible = !enabled;
            // BringToFront keeps the panel above the areas and spots, which other handlers send to
            // the back.
            pnlHideCLR.BringToFront();
            // The readings are disabled as well, not just hidden.
            foreach (NumericUpDown num in caFound)
            {
                num.Enabled = enabled;
            }
        }
        #endregion

        #region Database Updates
        /// <summary>
        /// Saves the setup as the defaults Load reads next time. The strings must match what Load
        /// compares: "1/4", "1/2", "Custom", the upper-case pattern names and the shape names.
        /// </summary>
        private void UpdateDevice()
        {
            // Writes into the shared working device. AddUpdate at the end saves it.
            DataAccess.Device device = Utilities._workingDevice;
            if (rdoQuarter.Checked)
            {
                device.LastTimeShiftTestType = "1/4";
            }
            else if (rdoHalf.Checked)
            {
                device.LastTimeShiftTestType = "1/2";
            }
            else
            {
                device.LastTimeShiftTestType = "Custom";
            }
            // The round flag is kept alongside the shape name.
            if (rdoRound.Checked)
            {
                device.LastTimeShiftTestPatternRound = true;
            }
            else
            {
                device.LastTimeShiftTestPatternRound = false;
            }

            // If no shape radio is checked, udf_string_2 keeps its previous value.
            if (rdoRound.Checked)
            {
                device.udf_string_2 = "Round";
            }
            else if (rdoSquare.Checked)
            {
                device.udf_string_2 = "Square";
            }
            else if (rdoTriangle.Checked)
            {
                device.udf_string_2 = "Triangle";
            }
            else if (rdoRectangle.Checked)
            {
                device.udf_string_2 = "Rectangle";
            }


            // Any state other than Corner, Quadrant or CLC is stored as ROLLING.
            if (rdoCorner.Checked)
            {
                device.LastTimeShiftTestPattern = "CORNER";
            }
            else if (rdoQuadrant.Checked)
            {
                device.LastTimeShiftTestPattern = "QUADRANT";
            }
            else if (rdoCLC.Checked)
            {
                device.LastTimeShiftTestPattern = "CLC";
            }
            else 
            {
                device.LastTimeShiftTestPattern = "ROLLING";
            }
            // The spot layout is saved for every pattern. With no visible spot it is ten zeros.
            device.LastTimeCLRConfiguration = GetCLRParse();
            device.LastTimeShiftTestWeightsApplied = txtWeightsApplied.Text;
            // A stored "N/A" here is what FillCustomerData and the uncheck path of
            // chkNotApplicable read as a not-applicable last test.
            device.LastTimeShiftTestAllowableErrorUOM = txtAllowableErrorUoM.Text;
            // LastTimeShiftTestMaxAllowError holds the d value. A non-numeric box, such as "N/A",
            // keeps the previous value.
            if(Utilities.IsNumeric(txtAllowableErrorD.Text))
            {
                device.LastTimeShiftTestMaxAllowError = Convert.ToDouble(txtAllowableErrorD.Text);
            }
            device.AddUpdate();

        }

        /// <summary>
        /// Encodes the CLC or rolling spot layout as a 10-character string, one character per area
        /// from 1 to 10. Each character is the number of the spot on that area, or '0' when no spot
        /// is shown. 10 is written as 'X' so that every area keeps exactly one character. For
        /// example, spots 1, 2 and 3 on areas 1, 3 and 5 give "1020300000". DisplayCLR and
        /// DisplayRolling read this layout back.
        /// </summary>
        private string GetCLRParse()
        {
            // Areas are read in order 1 to 10, so character i of the result belongs to area i + 1.
            string parse = "";
            // A hidden spot counts as unplaced, even if its label still holds an old number.
            if (lbl1.Visible)
            {
                parse += lbl1.Text.Replace("10", "X");
            }
            else
            {
                parse += "0";
            }
            if (lbl2.Visible)
            {
                parse += lbl2.Text.Replace("10", "X");
            }
            else
            {
                parse += "0";
            }
            if (lbl3.Visible)
            {
                parse += lbl3.Text.Replace("10", "X");
            }
            else
            {
                parse += "0";
            }
            if (lbl4.Visible)
            {
                parse += lbl4.Text.Replace("10", "X");
            }
            else
            {
                parse += "0";
            }
            if (lbl5.Visible)
            {
                parse += lbl5.Text.Replace("10", "X");
            }
            else
            {
                parse += "0";
            }
            if (lbl6.Visible)
            {
                parse += lbl6.Text.Replace("10", "X");
            }
            else
            {
                parse += "0";
            }
            if (lbl7.Visible)
            {
                parse += lbl7.Text.Replace("10", "X");
            }
            else
            {
                parse += "0";
            }
            if (lbl8.Visible)
            {
                parse += lbl8.Text.Replace("10", "X");
            }
            else
            {
                parse += "0";
            }
            if (lbl9.Visible)
            {
                parse += lbl9.Text.Replace("10", "X");
            }
            else
            {
                parse += "0";
            }
            if (lbl10.Visible)
            {
                parse += lbl10.Text.Replace("10", "X");
            }
            else
            {
                parse += "0";
            }
            // The result has exactly ten characters as long as each visible spot holds a number
            // from 1 to 10.
            return parse;
        }

        /// <summary>
        /// Recomputes the maximum error from the visible readings and sets the verdict. Nothing
        /// happens until the allowable error in units is numeric, so a not-applicable test keeps
        /// its "N/A" texts.
        /// </summary>
        private void CalculateError()
        {
            if (Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Customer || Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.MarkedOnDevice)
            {
                if (!Utilities.IsNumeric(txtAllowableErrorUoM.Text)) return;
            }

            if (!Utilities.IsNumeric(txtAllowableErrorUoM.Text)) return;
            // Positions 1 to 4 are tested by their text, so an "N/A" text stops the calculation.
            if (txtWeightsApplied.Text != "N/A" && txtPoint1.Text != "N/A" && txtPoint2.Text != "N/A" && txtPoint3.Text != "N/A" && txtPoint4.Text != "N/A")
            {
                try
                {
                    double maxerror;

                    List<double> points = new List<double>();
                    // Only visible readings count, so the number of positions follows the selected
                    // shape or point count.
                    foreach (NumericUpDown numeric in caFound)
                    {
                        if (numeric.Visible)
                        {
                            points.Add(Convert.ToDouble(numeric.Value));
                        }
                    }
                    
                    {
                        double load = Convert.ToDouble(txtWeightsApplied.Text);
                        // CalculateShiftTestMaxError receives the load and only the visible
                        // readings.
                        maxerror = Calculations.CalculateShiftTestMaxError(load, points);

                        txtMaxError.Text = maxerror.ToString(Calculations.GetPrecisionD(load), CultureInfo.CurrentCulture);
                        // In d, e.g. 0.3 kg at a 0.1 kg resolution is 3.0 d.
                        txtMaxErrorD.Text = (maxerror / Calculations.GetDoubleResolutionD(load)).ToString("F1", CultureInfo.CurrentCulture);
                        // The verdict compares the rounded texts rather than the raw doubles, so
                        // it matches what is shown. An error equal to the allowable error passes.
                        if (Convert.ToDouble(txtMaxError.Text, CultureInfo.CurrentCulture) > Convert.ToDouble(txtAllowableErrorUoM.Text, CultureInfo.CurrentCulture))
                        { lblManuSpecs.Text = Utilities.GetGlobalText("TXT_NO"); }
                        else
                        { lblManuSpecs.Text = Utilities.GetGlobalText("TXT_YES"); }
                    }
                }
                catch (FormatException)
                {
                    //This conversion can fail if the text is improperly formatted.
                    MessageBox.Show(getText("MSGBOX_INVALIDDATA_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
                }
                catch
                {
                    // Any other exception from the calculation shows a general calculation
                    // message, and the previous results stay.
                    MessageBox.Show(getText("MSGBOX_CALCERROR_TEXT"), getText("MSGBOX_GENERALERROR_HEADER"));
                }
            }
        }
        #endregion

        /// <summary>
        /// Once positions 1 to 4 are numeric, reformats the reading just left to the precision at
        /// its own value, then recalculates.
        /// </summary>
        private void TextboxLeave(object sender, System.EventArgs e)
        {
            // Only the ten reading controls are wired to this handler.
            NumericUpDown txtPoints = (NumericUpDown)sender;
            try
            {
                if (Utilities.IsNumeric(txtPoint1.Text) && Utilities.IsNumeric(txtPoint2.Text) && Utilities.IsNumeric(txtPoint4.Text) && Utilities.IsNumeric(txtPoint3.Text))
                {
                    double number = Convert.ToDouble(txtPoints.Text, CultureInfo.CurrentCulture);
                    // Precision is looked up at the reading's own value, which can differ from the
                    // load's precision near a resolution boundary.
                    txtPoints.Text = number.ToString(Calculations.GetPrecisionD(number), CultureInfo.CurrentCulture);
                    CalculateError();
                }
            }
            catch (FormatException)
            {
                //This conversion can fail if the text is improperly formatted.
                MessageBox.Show(getText("MSGBOX_INVALIDDATA_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
            }
        }

        /// <summary>
        /// Builds the shift-test entry for this pass and range and stores it in the report. It
        /// replaces an entry with the same As Found flag and range, otherwise it takes the first
        /// empty slot. If anything throws, it logs error 603 and returns false.
        /// </summary>
        public bool UpdateReport(DataAccess.CertificateReport cr)
        {
            try
            {
                // A new entry is built on every call, so nothing from an older entry carries over.
                DataAccess.CertificateReport.ReportShiftTest shiftTest = new DataAccess.CertificateReport.ReportShiftTest();
                
                // The Resume/Edit branch of Load reads these type strings back, so the two lists
                // must stay in step.
                if (rdoCorner.Checked)
                {
                    // Under Corner, any shape other than Square or Round is stored as a triangle
                    // corner.
                    if (rdoSquare.Checked)
                    {
                        shiftTest.ShiftTestType = "Square Corner";
                    }
                    else if (rdoRound.Checked)
                    {
                        shiftTest.ShiftTestType = "Circular Corner";
                    }
                    else
                    {
                        shiftTest.ShiftTestType = "Triangle Corner";
                    }
                }
                else if (rdoQuadrant.Checked)
                {
                    // Under Quadrant, Rectangle gets its own type name without a pattern suffix.
                    if (rdoSquare.Checked)
                    {
                        shiftTest.ShiftTestType = "Square Quadrant";
                    }
                    else if (rdoRound.Checked)
                    {
                        shiftTest.ShiftTestType = "Circular Quadrant";
                    }
                    else if (rdoRectangle.Checked)
                    {
                        shiftTest.ShiftTestType = "Rectangle";
                    }
                    else
                    {
                        shiftTest.ShiftTestType = "Triangle Quadrant";
                    }
                }
                else if (rdoCLC.Checked)
                {
                    // CLC and Rolling are stored without a shape, because both hide the shape
                    // group.
                    shiftTest.ShiftTestType = "CLC";
                }
                else
                {
                    shiftTest.ShiftTestType = "Rolling";
                }

                // Numeric values are stored as "value unit" and other text, such as "N/A", as it
                // is. Readers use Split(' ')[0] to get the number back.
                if (Utilities.IsNumeric(txtWeightsApplied.Text)) { shiftTest.ShiftWeightsApplied = txtWeightsApplied.Text + " " + lblUoM1.Text; } else { shiftTest.ShiftWeightsApplied = txtWeightsApplied.Text; }
                // Center fields are not measured on this screen and are always stored as "N/A".
                shiftTest.ShiftCenter1 = "N/A";
                if (Utilities.IsNumeric(txtPoint1.Text)) { shiftTest.ShiftLeftFront = txtPoint1.Text + " " + lblUoM1.Text; } else { shiftTest.ShiftLeftFront = txtPoint1.Text; }
                if (Utilities.IsNumeric(txtPoint2.Text)) { shiftTest.ShiftLeftRear = txtPoint2.Text + " " + lblUoM1.Text; } else { shiftTest.ShiftLeftRear = txtPoint2.Text; }
                if (Utilities.IsNumeric(txtPoint3.Text)) { shiftTest.ShiftRightRear = txtPoint3.Text + " " + lblUoM1.Text; } else { shiftTest.ShiftRightRear = txtPoint3.Text; }

                // Positions hidden for the current pattern are stored as "N/A", and Load skips
                // them when restoring.
                if (!txtPoint4.Visible)
                {
                    shiftTest.ShiftRightFront = "N/A";
                }
                else if (Utilities.IsNumeric(txtPoint4.Text)) { shiftTest.ShiftRightFront = txtPoint4.Text + " " + lblUoM1.Text; } else { shiftTest.ShiftRightFront = txtPoint4.Text; }

                // Shown positions 5 to 10 get the unit appended even when their text is not
                // numeric.
                if (!txtPoint5.Visible )
                {
                    shiftTest.Position5 = "N/A";
                }
                else { shiftTest.Position5 = txtPoint5.Text + " " + lblUoM5.Text; }
                if (!txtPoint6.Visible)
                {
                    shiftTest.Position6 = "N/A";
                }
                else { shiftTest.Position6 = txtPoint6.Text + " " + lblUoM6.Text; }
                if (!txtPoint7.Visible)
                {
                    shiftTest.Position7 = "N/A";
                }
                else { shiftTest.Position7 = txtPoint7.Text + " " + lblUoM7.Text; }
                if (!txtPoint8.Visible)
                {
                    shiftTest.Position8 = "N/A";
                }
                else { shiftTest.Position8 = txtPoint8.Text + " " + lblUoM8.Text; }
                if (!txtPoint9.Visible)
                {
                    shiftTest.Position9 = "N/A";
                }
                else { shiftTest.Position9 = txtPoint9.Text + " " + lblUoM9.Text; }
                if (!txtPoint10.Visible )
                {
                    shiftTest.Position10 = "N/A";
                }
                else { shiftTest.Position10 = txtPoint10.Text + " " + lblUoM10.Text; }
                shiftTest.ShiftCenter2 = "N/A";
                if (Utilities.IsNumeric(txtMaxError.Text)) { shiftTest.ShiftMaxError = txtMaxError.Text + " " + lblUoM1.Text; } else { shiftTest.ShiftMaxError = txtMaxError.Text; }

                if (Utilities.IsNumeric(txtAllowableErrorUoM.Text)) { shiftTest.ShiftAllowableError = txtAllowableErrorUoM.Text + " " + lblUoM1.Text; } else { shiftTest.ShiftAllowableError = txtAllowableErrorUoM.Text; }

                // The verdict is taken from the label text, so only the global yes text counts as
                // within specification.
                if (lblManuSpecs.Text == Utilities.GetGlobalText("TXT_YES"))
                {
                    shiftTest.ShiftWithinSpecs = true;
                }
                else
                {
                    shiftTest.ShiftWithinSpecs = false;
                }
                if (chkNotApplicable.Checked)
                {
                    shiftTest.ShiftNotApplicable = true;
                }
                else
                {
                    shiftTest.ShiftNotApplicable = false;
                }

                if (rdoRound.Checked)
                {
                    shiftTest.ShiftRoundPlatform = true;
                }
                else
                {
                    shiftTest.ShiftRoundPlatform = false;
                }

                shiftTest.ShiftComments = txtComments.Text;
                // The spot layout is stored in the same ten-character form as the device field, so
                // either source can rebuild it.
                shiftTest.PreTareReading = this.GetCLRParse();
                // The pass comes from the flag given to the constructor.
                shiftTest.AsFound = !_isAsLeft;
                // Together with AsFound, the range identifies which slot this entry replaces.
                shiftTest.ShiftRange = Utilities.GetRange();

                // A service task is recorded only for a test that was carried out. The first call
                // adds the task and remembers its index. Later calls only update its result, so
                // pressing Next or Save again adds no second task.
                if (cr.ServiceEventReport != null && !chkNotApplicable.Checked)
                {
                    if (_serviceTaskIndex == -1)
                    {
                        // The task name follows the global pass flag.
                        DSMInterface.ServiceTask ser = new DSMInterface.ServiceTask();
                        if (!Utilities.IsAsLeft)
                        {
                            ser.TaskName = "Test Step: Eccentricity As Found";
                        }
                        else
                        {
                            ser.TaskName = "Test Step: Eccentricity As Left";
                        }
                        ser.Result = IsTestPassed();
                        ser.TimeStamp = DateTime.Now;
                        TimeSpan timeSpan = DateTime.Now - _serviceTaskStart;
                        // Elapsed time is carried as a DateTime counted from the default DateTime,
                        // so 5 min 30 s becomes a time of day of 00:05:30.
                        ser.TimeSpan = new DateTime().Add(timeSpan);
                        if (cr.ServiceEventReport.ServiceTasks == null)
                        {
                            cr.ServiceEventReport.ServiceTasks = new List<DSMInterface.ServiceTask>();
                        }
                        // ServiceTasks is created on first use, then the task is added at its end.
                        cr.ServiceEventReport.ServiceTasks.Add(ser);
                        _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                    }
                    else
                    {
                        cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
                    }
                }

                // If every slot holds a different entry, nothing is stored and true is still
                // returned.
                for (int i = 0; i < cr.ShiftTestArray.Length; i++)
                {
                    if (cr.ShiftTestArray[i] == null)
                    {
                        cr.ShiftTestArray[i] = new DataAccess.CertificateReport.ReportShiftTest();
                        cr.ShiftTestArray[i] = shiftTest;
                        break;
                    }
                    else if (cr.ShiftTestArray[i].AsFound == shiftTest.AsFound && cr.ShiftTestArray[i].ShiftRange == shiftTest.ShiftRange)
                    {
                        cr.ShiftTestArray[i] = shiftTest;
                        break;
                    }


                }
                return true;
            }
            catch (System.Exception error)
            {
                // The full exception text goes both to the message box and to the audit log.
                string message = "Error 603: " + error.ToString();
                MessageBox.Show(message, "Error");
                DataAccess.AuditLog logEntry = new DataAccess.AuditLog();
                logEntry.Message = message;
                logEntry.MessageNumber = 603;
                logEntry.add("Eccentricity", true);
                return false;
            }
        }

        /// <summary>
        /// Paths are relative to the current directory, and an empty name hides the picture. A file
        /// that cannot be loaded is reported and logged as error 8, and the previous image stays.
        /// </summary>
        private void LoadImage(String imageName)
        {
            if( imageName == "" )
            {
                this.pctModel.Visible = false;
            }
            else
            {
                this.pctModel.Visible = true;
                try
                {
                    // Backslash paths are converted to the platform separator before the file is
                    // loaded.
                    pctModel.Image = Image.FromFile((Directory.GetCurrentDirectory() + "\\" + imageName).Replace('\\', Path.DirectorySeparatorChar));
                }
                catch
                {
                    MessageBox.Show(getText("MSGBOX_IMAGEMISSING_TEXT"), getText("MSGBOX_GENERALERROR_HEADER"));
                    DataAccess.AuditLog logEntry = new DataAccess.AuditLog();
                    logEntry.Message = "Error 008";
                    logEntry.MessageNumber = 8;
                    logEntry.add("EccNAIND", true);
                }
            }
        }

        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            // The screen position is saved even when the user declines.
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            if (MessageBox.Show(this,
                Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"),
                Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"),
                System.Windows.Forms.MessageBoxButtons.YesNo) ==
                System.Windows.Forms.DialogResult.Yes)
            {
                // Stops Closing from asking again. The caller reads DialogResult.Cancel.
                this._cancelled = true;
                this.DialogResult = DialogResult.Cancel;
                // The form is hidden rather than closed, so the Closing prompt does not run here.
                this.Hide();
            }
        }

        private void rdoSquare_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged also fires for the radio being unchecked, so only the newly checked
            // one acts.
            if (rdoSquare.Checked == true)
            {
                // Class IIIL skips the images but still gets four positions.
                if (Utilities.cr.ModelClass != "IIIL")
                {
                    if (rdoCorner.Checked)
                    {
                        LoadImage("Images\\Corner_left_front.bmp");
                    }
                    else if (rdoQuadrant.Checked) { LoadImage("Images\\Quadrant_left_front.bmp"); }
                }
                // Square and round platters use four positions.
                ShowPoints(4);
            }
        }

        private void rdoRound_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoRound.Checked == true)
            {
                if (Utilities.cr.ModelClass != "IIIL")
                {
                    if (rdoCorner.Checked)
                    {
                        LoadImage("Images\\Circular_left_front_corner.bmp");
                    }
                    else if (rdoQuadrant.Checked) { LoadImage("Images\\Circular_left_front_quadrant.bmp"); }
                }
                ShowPoints(4);
            }
        }

        private void rdoQuarter_CheckedChanged(object sender, System.EventArgs e)
        {
            // A quarter-capacity load goes with the Corner pattern and a half-capacity load with
            // Quadrant. Class IIIL keeps its pattern.
            if (rdoQuarter.Checked == true)
            {
                if (Utilities.cr.ModelClass != "IIIL")
                {
                    // Checking Corner raises its handler, which shows the shape group and reruns
                    // the shape handler.
                    rdoCorner.Checked = true;
                    rdoQuadrant.Checked = false;
                    rdoCLC.Checked = false;
                    if (rdoRound.Checked)
                    {
                        LoadImage("Images\\Circular_left_front_corner.bmp");
                    }
                    else if (rdoTriangle.Checked) { LoadImage("Images\\Triangle_upper.bmp"); }
                    else { LoadImage("Images\\Corner_left_front.bmp"); }
                    if (rdoSquare.Checked) { LoadImage("Images\\Corner_left_front.bmp"); }
                }
                // For example, 600 kg capacity gives a 150 kg load.
                this.txtWeightsApplied.Text = Convert.ToDouble(0.25 * this._maxCapacity).ToString(this._precision, CultureInfo.CurrentCulture);
                this.SetupNumericControls();
                // Positions 1 to 4 start at the load, so an untouched position gives zero error.
                this.txtPoint1.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision);
                this.txtPoint2.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision);
                this.txtPoint4.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision);
                this.txtPoint3.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision);
                // The allowable error follows the new load.
                this.CalculateAllowableError();
                // The new baseline for the Custom check in txtWeightsApplied_Leave.
                _originalWeightsApplied = Convert.ToDecimal(txtWeightsApplied.Text);
            }
        }

        private void rdoHalf_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoHalf.Checked == true)
            {
                if (Utilities.cr.ModelClass != "IIIL")
                {
                    rdoCorner.Checked = false;
                    rdoQuadrant.Checked = true;
                    rdoCLC.Checked = false;
                    if (rdoRound.Checked)
                    {
                        LoadImage("Images\\Circular_left_front_quadrant.bmp");
                    }

                    else if (rdoTriangle.Checked) { LoadImage("Images\\Triangle_upper_quadrant.bmp"); }
                    else { LoadImage("Images\\Quadrant_left_front.bmp"); }
                }
                // Half capacity, e.g. 600 kg gives 300 kg.
                this.txtWeightsApplied.Text = Convert.ToDouble(0.5 * this._maxCapacity).ToString(this._precision, CultureInfo.CurrentCulture);
                this.SetupNumericControls();
                this.txtPoint1.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision, CultureInfo.CurrentCulture);
                this.txtPoint2.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision, CultureInfo.CurrentCulture);
                this.txtPoint4.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision, CultureInfo.CurrentCulture);
                this.txtPoint3.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision, CultureInfo.CurrentCulture);
                this.CalculateAllowableError();
                // The half-capacity load becomes the new baseline for the Custom check.
                _originalWeightsApplied = Convert.ToDecimal(txtWeightsApplied.Text);
            }
        }

        private void rdoCorner_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoCorner.Checked)
            {
                // Corner keeps the shape choice and hides the point-count choice used by CLC and
                // rolling.
                grpType.Visible = true;
                grpPoints.Visible = false;
                // Rectangle is offered only with Quadrant. The shape handler then reruns to set
                // the image and point count.
                rdoRectangle.Visible = false;
                if (Utilities.cr.ModelClass != "IIIL")
                {
                    if (rdoSquare.Checked == true)
                    {
                        // The shape handler called next loads the corner image for the shape.
                        LoadImage("Images\\Quadrant_left_rear.bmp");
                        rdoSquare_CheckedChanged(new object(), new System.EventArgs());
                    }
                    else if (rdoRound.Checked == true)
                    {
                        LoadImage("Images\\Circular_left_front_quadrant.bmp");
                        rdoRound_CheckedChanged(new object(), new System.EventArgs());
                    }
                    else if (rdoTriangle.Checked == true)
                    {
                        LoadImage("Images\\Triangle_left_quadrant.bmp");
                        rdoTriangle_CheckedChanged(new object(), new System.EventArgs());
                    }
                }
            }
        }

        private void rdoQuadrant_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoQuadrant.Checked)
            {
                grpType.Visible = true;
                grpPoints.Visible = false;
                // Only this pattern shows the Rectangle choice.
                rdoRectangle.Visible = true;
                if (Utilities.cr.ModelClass != "IIIL")
                {
                    if (rdoSquare.Checked == true)
                    {
                        LoadImage("Images\\Quadrant_left_rear.bmp");
                        rdoSquare_CheckedChanged(new object(), new System.EventArgs());
                    }
                    else if (rdoRound.Checked == true)
                    {
                        LoadImage("Images\\Circular_left_front_quadrant.bmp");
                        rdoRound_CheckedChanged(new object(), new System.EventArgs());
                    }
                    else if (rdoTriangle.Checked == true)
                    {
                        LoadImage("Images\\Triangle_left_quadrant.bmp");
                        rdoTriangle_CheckedChanged(new object(), new System.EventArgs());
                    }
                }
            }
        }

        private void rdoCLC_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoCLC.Checked)
            {
                grpType.Visible = false;
                // CLC shows all three larger point counts, which rolling hides.
                grpPoints.Visible = true;
                rdo6Points.Visible = true;
                rdo8Points.Visible = true;
                rdo10Points.Visible = true;
                rdo8Points.Checked = true;
                // CLC starts with eight points. The handler is called directly because checking a
                // radio that is already checked raises no event.
                rdo8Points_CheckedChanged(new object(), new System.EventArgs());
                LoadImage("");
                lblCLR.Visible = true;
                // Only the first eight areas are shown, matching the default of eight points.
                for(int i = 0; i < 8; i++)
                {
                    caArea[i].Visible = true;
                    caArea[i].SendToBack();
                }
                // The background is sent back last so it stays behind the areas.
                lblCLR.SendToBack();
            }
            else
            {
                // Leaving CLC hides the grid and every spot. _counter keeps its value until a
                // point-count handler resets it.
                lblCLR.Visible = false;
                for (int i = 0; i < caArea.Length; i++)
                {
                    caArea[i].Visible = false;
                    caSpot[i].Visible = false;
                }
                // Rectangle is offered only with Quadrant, so leaving this pattern falls back to
                // Square.
                if (rdoRectangle.Checked)
                {
                    rdoSquare.Checked = true;
                    rdoSquare_CheckedChanged(new object(), new System.EventArgs());
                }
            }
        }

        private void rdoRolling_CheckedChanged(object sender, EventArgs e)
        {
            if( rdoRolling.Checked )
            {
                grpType.Visible = false;
                grpPoints.Visible = true;
                rdo6Points.Visible = false;
                rdo8Points.Visible = false;
                rdo10Points.Visible = false;
                // Rolling offers only 3 or 4 points and starts with 4.
                rdo4Points.Checked = true;
                rdo4Points_CheckedChanged(new object(), new System.EventArgs());
                LoadImage("");
                // The areas are shown by rdo4Points_CheckedChanged, which uses the top-row areas
                // for rolling.
                lblCLR.Visible = true;
                lblCLR.SendToBack();
            }
            else
            {
                lblCLR.Visible = false;
                for (int i = 0; i < caArea.Length; i++)
                {
                    caArea[i].Visible = false;
                    caSpot[i].Visible = false;
                }
                if (rdoRectangle.Checked)
                {
                    rdoSquare.Checked = true;
                    rdoSquare_CheckedChanged(new object(), new System.EventArgs());
                }
            }

        }

        /// <summary>
        /// Resets positions 1 to 4 to the load, zeroes both errors, hides the load type group and
        /// puts the cursor in the load box.
        /// </summary>
        private void UpdateCustomerSpecs()
        {
            // A non-numeric load throws FormatException here, and nothing in this method catches
            // it.
            this.txtPoint1.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision, CultureInfo.CurrentCulture);
            this.txtPoint2.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision, CultureInfo.CurrentCulture);
            this.txtPoint3.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision, CultureInfo.CurrentCulture);
            this.txtPoint4.Text = Convert.ToDouble(txtWeightsApplied.Text, CultureInfo.CurrentCulture).ToString(this._precision, CultureInfo.CurrentCulture);
            this.txtMaxError.Text = Convert.ToDouble("0.0000", CultureInfo.CurrentCulture).ToString(this._precision, CultureInfo.CurrentCulture);
            this.txtMaxErrorD.Text = Convert.ToDouble("0", CultureInfo.CurrentCulture).ToString("F1", CultureInfo.CurrentCulture);
            groupBox2.Visible = false;
            txtWeightsApplied.Focus();
            txtWeightsApplied.SelectAll();
        }

        /// <summary>
        /// Keeps the load between 0 and capacity. Writing the clamped text raises this handler
        /// again with the clamped value, e.g. 1200 on a 1000 kg scale becomes "1000".
        /// </summary>
        private void txtWeightsApplied_TextChanged(object sender, System.EventArgs e)
        {
            if (Utilities.IsNumeric(txtWeightsApplied.Text))
            {
                boolResetAsFound = true;
                double load = Convert.ToDouble(txtWeightsApplied.Text);
                // Capacity is read again from Calculations here, not from _maxCapacity.
                if (load > Calculations.GetMaxCapacity())
                {
                    txtWeightsApplied.Text = Calculations.GetMaxCapacity().ToString();
                }
                else if (load < 0)
                {
                    txtWeightsApplied.Text = (0).ToString();
                }
                // The d precision and the limits follow the value as typed, before any clamped
                // text raises a second pass.
                CalculateAllowableErrorPrecision(load);
                SetupNumericControls();
            }
        }

        private void txtWeightsApplied_Leave(object sender, System.EventArgs e)
        {
            // In Edit, a Leave raised while the first paint moves focus must not overwrite the
            // readings loaded from the report, so it is ignored until _initialEditLoad is set.
            if ((!_initialEditLoad) && (Utilities.GetStatus()=="Edit"))
                return;

            // The limits must fit the load before the readings are reset to it.
            SetupNumericControls();

            // After a new load, every reading is reset once to that load, so an untouched position
            // shows zero error. boolResetAsFound is rearmed by each numeric change to the load.
            if (boolResetAsFound)
            {
                for (int i = 0; i < caFound.Length; i++)
                {
                    // The readings are set by text, hidden ones included.
                    caFound[i].Text = txtWeightsApplied.Text;
                }
                boolResetAsFound = false;
            }

            if (Utilities.SourceOfSpecifications != Utilities.SourceOfSpecs.Customer || Utilities.SourceOfSpecifications != Utilities.SourceOfSpecs.MarkedOnDevice)
            {
                CalculateAllowableError();
            }

            // The maximum error is recomputed from the new readings and allowable error.
            this.CalculateError();
            // A load that differs from the preset the type radio produced switches the type to
            // Custom. rdoCustom has no handler, so the typed load is kept.
            if (Utilities.IsNumeric(txtWeightsApplied.Text))
            {
                if (Convert.ToDecimal(txtWeightsApplied.Text) != _originalWeightsApplied)
                {
                    // Once Custom is chosen, no preset handler runs, so the typed load stays.
                    rdoCustom.Checked = true;
                }
            }
        }

        private void rdoTriangle_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoTriangle.Checked == true)
            {
                // Class IIIL skips the images but still gets three positions.
                if (Utilities.cr.ModelClass != "IIIL")
                {
                    if (rdoCorner.Checked)
                    {
                        LoadImage("Images\\Triangle_upper.bmp");
                    }
                    else if (rdoQuadrant.Checked) { LoadImage("Images\\Triangle_upper_quadrant.bmp"); }
                }
                // A triangle uses three positions.
                ShowPoints(3);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever control has focus.
        /// </summary>
        private void CertEccentricityInd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Next and Cancel shortcuts always work. Back and Save work only while their label is
            // shown.
            if (e.KeyCode == Keys.C && e.Alt)
            {
                //Cancel (Alt+C)
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                //Next (Alt+Right Arrow)
                lblNext_Click(sender, e);
            }

            else if (lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
            {
                //Back (Alt+Left Arrow)
                lblBack_Click(sender, e);
            }
            else if (lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
            {
                //Save & Close (Alt+S)
                lblSave_Click(sender, e);
            }

        }

        /// <summary>
        /// Checks the load, the Customer allowable error and the CLC or rolling spots. Each failure
        /// shows a message and returns false.
        /// </summary>
        private bool FieldValidation()
        {
            // A not-applicable test passes without any checks.
            if (chkNotApplicable.Checked)
            {
                return true;
            }

            if (!Utilities.IsNumeric(txtWeightsApplied.Text))
            {
                // This message is fixed English text, unlike the translated messages below.
                MessageBox.Show("The load must be a number");
                return false;
            }

            double load = Convert.ToDouble(txtWeightsApplied.Text);
            // The load must pass IsLegalPrecision for the resolution at that load. On failure,
            // focus returns to the load box.
            if( !Utilities.IsLegalPrecision(this.txtWeightsApplied.Text, Calculations.GetDoubleResolutionD(load)) )
            {
                MessageBox.Show(
                    getText("MSGBOX_WEIGHTOUTSIDERESOLUTION_TEXT"),
                    getText("MSGBOX_WEIGHTOUTSIDERESOLUTION_HEADER"));
                this.txtWeightsApplied.Focus();
                this.txtWeightsApplied.SelectAll();
                return false;
            }

            // Only Customer is checked here. ValidateAllowableError in lblNext_Click also covers
            // MarkedOnDevice.
            if (Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Customer && !chkNotApplicable.Checked)
            {
                // Both boxes must be numeric before the screen may continue.
                if (!Utilities.IsNumeric(txtAllowableErrorD.Text) || !Utilities.IsNumeric(txtAllowableErrorUoM.Text))
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDALLOWABLE_TEXT"),getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
                    txtAllowableErrorD.Focus();
                    txtAllowableErrorUoM.Focus();
                    return false;
                    
                }
            }
            if (!this.chkNotApplicable.Checked)
            {
                // Each visible area must hold a spot, so the CLC or rolling order is complete.
                for (int i = 0; i < caArea.Length; i++)
                {
                    if (caArea[i].Visible && !caSpot[i].Visible)
                    {
                        MessageBox.Show(getText("MSGBOX_CLRMISSING_TEXT"), getText("MSGBOX_CLRMISSING_HEADER"));
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Lets every reading control accept from minus to plus twice the capacity, stepping by the
        /// resolution at the current load. For example, 500 kg capacity gives -1000 to 1000.
        /// NumericUpDown rejects a Value outside its Minimum and Maximum, so this must run before
        /// readings are loaded or set from the load.
        /// </summary>
        private void SetupNumericControls()
        {
            // Returns quietly for "N/A", an empty box or any other non-numeric load, and the
            // previous limits stay.
            if (!Utilities.IsNumeric(txtWeightsApplied.Text))
            {
                return;
            }
            double load = Convert.ToDouble(txtWeightsApplied.Text);

            string precision = Calculations.GetPrecisionD(load);
            int decimalPlaces = 0 ;
            // The precision string has the form "F" plus digits, so "F2" gives 2 decimal places.
            decimalPlaces = Convert.ToInt16(precision.Split('F')[1]);
            // Increment is the resolution at the load. NumericValueChanged may change it later
            // near a boundary.
            decimal step = Convert.ToDecimal(Calculations.GetResolutionD(load));
            for (int i = 0; i < caFound.Length; i++)
            {
                // Capacity is read from Calculations on each call, not from _maxCapacity.
                caFound[i].Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity()) * 2;
                caFound[i].Increment = step;
                caFound[i].DecimalPlaces = decimalPlaces;
                caFound[i].Minimum = -1 * Convert.ToDecimal(Calculations.GetMaxCapacity()) * 2;
            }
        }

        /// <summary>
        /// The order matters. The allowable error is converted first, then the inputs are checked
        /// and the readings recalculated. Next the device defaults are saved and edits are logged
        /// against the stored report entry. Only after that is the entry replaced.
        /// </summary>
        private void lblNext_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblNext, Utilities.ButtonType.lblNormal);  //this makes the button double clickable

            if (Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Customer || Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.MarkedOnDevice)
            {
                // Customer and MarkedOnDevice sources type the allowable error by hand. Converting
                // from the d box first makes the unit box agree with it before validation and the
                // verdict use it.
                this.ConvertAllowableError(txtAllowableErrorD, new System.EventArgs());
            }

            // A failed validation leaves the screen open with nothing saved.
            if (!FieldValidation()) { return; }

            // The screen position is saved for the next screen.
            Utilities.UpdateScreenPosition(this.Top, this.Left) ;
            // Outside Edit, every visible reading must have been entered at least once. _hitTest
            // is set by txtPoint_Enter and by the not-applicable box.
            if (Utilities.GetStatus() != "Edit")
            {
                for (int i = 0; i < _hitTest.Length; i++)
                {
                    if (!_hitTest[i] && caFound[i].Visible)
                    {
                        MessageBox.Show(getText("MSGBOX_CONFIRMFIELDS_TEXT"), getText("MSGBOX_CONFIRMFIELDS_HEADER"));
                        return;
                    }
                }
            }
            // Recomputed so the stored verdict reflects the final readings and allowable error.
            this.CalculateError();
            if (Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Customer || Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.MarkedOnDevice)
            {
                    if (!chkNotApplicable.Checked && !ValidateAllowableError()) 
                    { 
                        return; 
                    }
            }
            

            UpdateDevice();
            if( Utilities.GetStatus() == "Edit" )
            {
                // PerformEdits compares the screen with the report entry as saved, so it must run
                // before UpdateReport replaces that entry.
                PerformEdits(Utilities.cr);
            }

            this.UpdateReport(Utilities.cr);
            // The step is recorded in the report's time stamps.
            Utilities.cr.timeStamp.AddStep("Shift Test", "Next");
            // Marks the close as deliberate so the Closing handler does not offer to cancel the
            // certificate.
            _cancelled = true;
            // DialogResult OK tells the caller to move on to the next screen.
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// The allowable error must be numeric and lie between 0 and capacity. This holds both in
        /// units and as d times the resolution at full capacity. For example, 2500 d at 0.05 kg is
        /// 125 kg, which fails on a 100 kg scale.
        /// </summary>
        private bool ValidateAllowableError()
        {
            bool result = true;
            double resolutionD = Calculations.GetDoubleResolutionD(_maxCapacity);

            double errord = 0;
            double allowableError = 0;

            if (!Utilities.IsNumeric(txtAllowableErrorD.Text) || !Utilities.IsNumeric(txtAllowableErrorUoM.Text))
            {
                MessageBox.Show(
                    getText("MSGBOX_INVALIDALLOWABLE_TEXT"),
                    getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
                result = false;
            }
            else
            {
                errord = Convert.ToDouble(txtAllowableErrorD.Text);
                allowableError = Convert.ToDouble(txtAllowableErrorUoM.Text);
                // A value exactly equal to capacity passes.
                if (allowableError > _maxCapacity || (errord * resolutionD) > _maxCapacity)
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDALLOWABLE_TEXT"), getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
                    result = false;
                }
                else if( allowableError < 0 || errord < 0 )
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDALLOWABLE_TEXT"), getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Rectangle needs four positions and the half-capacity Quadrant setup. Quarter and Corner
        /// are disabled while it is chosen.
        /// </summary>
        private void rdoRectangle_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoRectangle.Checked)
            {
                if (rdoRectangle.Checked == true)//shows over 4 (triangle) points but hides when form first loads
                {
                    this.txtPoint4.Visible = true;
                    this.lblUoM4.Visible = true;
                    this.lblPosition4.Visible = true;
                    // Checking rdoHalf raises its handler, and the direct call runs it again.
                    // Together they set the half load and the Quadrant pattern.
                    rdoHalf.Checked = true;
                    rdoHalf_CheckedChanged(new object(), new System.EventArgs());
                    if (Utilities.cr.ModelClass != "IIIL")
                    {
                        LoadImage("Images\\Rectangle_front.bmp");
                    }
                }
            }
            // These lines run on both check and uncheck, so leaving Rectangle enables Quarter and
            // Corner again.
            rdoQuarter.Enabled = !rdoRectangle.Checked;
            rdoCorner.Enabled = !rdoRectangle.Checked;
        }

        private void lblBack_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.lblBack);
            Utilities.cr.timeStamp.AddStep("Eccentricity", "Back");
            // SetBack(true) and DialogResult.No tell the caller to go back to the previous screen.
            Utilities.SetBack(true);
            _cancelled = true;
            this.DialogResult = DialogResult.No;
            this.Hide();
        }

        /// <summary>
        /// Logs each change against the saved entry for this range and pass. The old value with its
        /// unit goes to the edit table, and an old-to-new remark is added. Positions 4 to 10 are
        /// compared only when shown.
        /// </summary>
        private void PerformEdits(DataAccess.CertificateReport cr)
        {
            // Holds the translated pass prefix for the remarks, As Left or As Found.
            string AsLeft = Utilities.IsAsLeft ? getText("TXT_AL") + " " : getText("TXT_AF") + " ";
            string Certificate = getText("TXT_EC");
            DataAccess.CertificateReport.ReportShiftTest originalShift = new DataAccess.CertificateReport.ReportShiftTest();
            int j;
            for (j = 0; j < cr.ShiftTestArray.Length; j++)
            {
                if (cr.ShiftTestArray[j].ShiftRange == Utilities.GetRange() && cr.ShiftTestArray[j].AsFound == !Utilities.IsAsLeft)
                {
                    originalShift = cr.ShiftTestArray[j];
                    break;
                }
            }

            // Texts are compared as strings, so a change only in formatting also counts as an
            // edit.
            if (txtMaxError.Text != originalShift.ShiftMaxError.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_MAXERROR"), originalShift.ShiftMaxError);
                // The last argument is true for the maximum error and the verdict, and false for
                // readings and the allowable error.
                DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_MAXERROR"), originalShift.ShiftMaxError.Split(' ')[0], txtMaxError.Text, true);
            }

            if (txtPoint1.Text != originalShift.ShiftLeftFront.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_POSITION") + " 1", originalShift.ShiftLeftFront);
                DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_POSITION") + " 1", originalShift.ShiftLeftFront.Split(' ')[0], txtPoint1.Text, false);
            }

            if (txtPoint2.Text != originalShift.ShiftLeftRear.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_POSITION") + " 2", originalShift.ShiftLeftRear);
                DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_POSITION") + " 2", originalShift.ShiftLeftRear.Split(' ')[0], txtPoint2.Text, false);
            }

            if (txtPoint3.Text != originalShift.ShiftRightRear.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_POSITION") + " 3", originalShift.ShiftRightRear);
                DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_POSITION") + " 3", originalShift.ShiftRightRear.Split(' ')[0], txtPoint3.Text, false);
            }
            // Position 4 is compared only when shown, since a triangle hides it.
            if (txtPoint4.Visible)
            {
                if (txtPoint4.Text != originalShift.ShiftRightFront.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_POSITION") + " 4", originalShift.ShiftRightFront);
                    DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_POSITION") + " 4", originalShift.ShiftRightFront.Split(' ')[0], txtPoint4.Text, false);
                }
            }
            if (txtPoint5.Visible)
            {
                if (txtPoint5.Text != originalShift.Position5.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_POSITION") + " 5", originalShift.Position5);
                    DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_POSITION") + " 5", originalShift.Position5.Split(' ')[0], txtPoint5.Text, false);
                }
            }
            if (txtPoint6.Visible)
            {
                if (txtPoint6.Text != originalShift.Position6.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_POSITION") + " 6", originalShift.Position6);
                    DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_POSITION") + " 6", originalShift.Position6.Split(' ')[0], txtPoint6.Text, false);
                }
            }
            if (txtPoint7.Visible)
            {
                if (txtPoint7.Text != originalShift.Position7.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_POSITION") + " 7", originalShift.Position7);
                    DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_POSITION") + " 7", originalShift.Position7.Split(' ')[0], txtPoint7.Text, false);
                }
            }
            if (txtPoint8.Visible)
            {
                if (txtPoint8.Text != originalShift.Position8.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_POSITION") + " 8", originalShift.Position8);
                    DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_POSITION") + " 8", originalShift.Position8.Split(' ')[0], txtPoint8.Text, false);
                }
            }
            if (txtPoint9.Visible)
            {
                if (txtPoint9.Text != originalShift.Position9.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_POSITION") + " 9", originalShift.Position9);
                    DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_POSITION") + " 9", originalShift.Position9.Split(' ')[0], txtPoint9.Text, false);
                }
            }
            if (txtPoint10.Visible)
            {
                if (txtPoint10.Text != originalShift.Position10.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_POSITION") + " 10", originalShift.Position10);
                    DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_POSITION") + " 10", originalShift.Position10.Split(' ')[0], txtPoint10.Text, false);
                }
            }

            // The allowable error is compared in units, without the stored unit suffix.
            if (txtAllowableErrorUoM.Text != originalShift.ShiftAllowableError.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_ALLOWABLEERRORNAIND"), originalShift.ShiftAllowableError);
                DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_ALLOWABLEERRORNAIND"), originalShift.ShiftAllowableError.Split(' ')[0], txtAllowableErrorUoM.Text, false);
            }

            // Verdict changes are logged in both directions, and an unchanged verdict logs
            // nothing.
            if (lblManuSpecs.Text == Utilities.GetGlobalText("TXT_YES") && originalShift.ShiftWithinSpecs == false)
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_WITHINSPECS"), Utilities.GetGlobalText("TXT_NO"));
                DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_WITHINSPECS"), Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblManuSpecs.Text == Utilities.GetGlobalText("TXT_NO") && originalShift.ShiftWithinSpecs == true)
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, Certificate + " " + getText("LBL_WITHINSPECS"), Utilities.GetGlobalText("TXT_YES"));
                DataAccess.Utilities.EditRemarks(AsLeft + Certificate + " " + getText("LBL_WITHINSPECS"), Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }
            // Once edit remarks exist, the placeholder remark "None." is cleared.
            if (DataAccess.Utilities.cr.Remarks == "None." && DataAccess.ReportEditRemarks.GetRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
            {
                // The remark is cleared only when it still holds the placeholder.
                DataAccess.Utilities.cr.Remarks = "";
            }
        }

        private void lblSave_Click(object sender, System.EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblSave, DataAccess.Utilities.ButtonType.lblSave);
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            // SetBack(false) tells the caller this is not a backward move.
            Utilities.SetBack(false);
            // For a not-applicable test, validation and edit logging are skipped.
            if (!chkNotApplicable.Checked)
            {
                if (!FieldValidation()) { return; }
                // The verdict is recomputed before edits are compared with the saved entry.
                CalculateError();
                PerformEdits(Utilities.cr);

            }
            // The entry is stored even for a not-applicable test.
            this.UpdateReport(Utilities.cr);
            // When new remarks exist, the pick list opens and this form is disabled meanwhile.
            if (DataAccess.ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                PickList pickList = new PickList();
                // The form stays disabled while the pick list is open.
                this.Enabled = false;
                pickList.ShowDialog();
                this.Enabled = true;
            }
            _cancelled = true;
            this.DialogResult = DialogResult.Yes;
            this.Hide();
        }

        /// <summary>
        /// On the first paint in Edit, focus moves to position 1 with its Enter handler detached,
        /// so the image and _hitTest are not touched. Setting _initialEditLoad afterwards lets
        /// txtWeightsApplied_Leave act again. That handler ignores Edit until this has run.
        /// </summary>
        private void CertEccentricityNAIND_Paint(object sender, PaintEventArgs e)
        {
            if(_initialEditLoad == false && Utilities.GetStatus() == "Edit")
            {
                // Moving focus away from the load box raises its Leave, which returns early
                // because _initialEditLoad is still false.
                this.txtWeightsApplied.TextChanged -= this.txtWeightsApplied_TextChanged;//prevent update lbl misc
                this.txtPoint1.Enter -= this.txtPoint_Enter;
                this.txtPoint1.Focus();
                this.txtWeightsApplied.TextChanged += this.txtWeightsApplied_TextChanged;//prevent update lbl misc
                this.txtPoint1.Enter += this.txtPoint_Enter;
                _initialEditLoad = true;
            }
        }

        /// <summary>
        /// Runs on every change to a reading. Above and below a boundary value the scale can have
        /// different resolutions, so the step size and decimal places are recalculated near a
        /// boundary. Text is taken as the reading before the change and Value as the reading after
        /// it. An up step makes Value larger than Text, a down step makes it smaller, and equal
        /// values mean the number was keyed.
        /// </summary>
        private void NumericValueChanged(object sender, System.EventArgs e)
        {
            NumericUpDown numeric = (NumericUpDown)sender;
            // A reading whose text is not numeric, such as "N/A", is ignored.
            if(!Utilities.IsNumeric(numeric.Text))
            {
                return;
            }
            // The previous reading sits on a boundary, so the next step must use the resolution of
            // the side being entered. For example, if the resolution is 0.01 below a boundary at
            // 30 and 0.02 above it, an up step from 30 should end on 30.02, not 30.01.
            if(Calculations.IsBoundary(Convert.ToDouble(numeric.Text)))
            {
                decimal oldText = Convert.ToDecimal(numeric.Text);
                if(numeric.Value > Convert.ToDecimal(numeric.Text))
                {
                    double nextResolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(numeric.Value)));
                    // The resolution is looked up once more, one step further on, so that a value
                    // just past the boundary takes the interval it has entered.
                    nextResolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(numeric.Value) + nextResolution));
                    int newDecimalPlaces = 0;
                    // The decimal places are the digits after the culture's separator in the
                    // resolution's text, e.g. 0.02 gives 2 and 1 gives 0.
                    string[] tempSplit = DataAccess.Utilities.ConvertScientific(nextResolution).Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray());
                    if (tempSplit.Length > 1)
                    {
                        newDecimalPlaces = tempSplit[1].Length;
                    }
                    numeric.Increment = Convert.ToDecimal(nextResolution);
                    numeric.DecimalPlaces = newDecimalPlaces;
                    // A previous reading of zero is left where the control put it.
                    if (oldText != new decimal(0))
                    {
                        // The handler is detached while Value is corrected, so the correction does
                        // not run this logic again.
                        numeric.ValueChanged -= NumericValueChanged;
                        // The reading is rebuilt from the old value plus the new step, so the step
                        // just taken is the resolution beyond the boundary.
                        numeric.Value = oldText + numeric.Increment;
                        numeric.ValueChanged += NumericValueChanged;
                    }
                } //on upclick
                else if(numeric.Value < Convert.ToDecimal(numeric.Text))
                {
                    double nextResolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(numeric.Value)));
                    nextResolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(numeric.Value) - nextResolution));
                    int newDecimalPlaces = 0;
                    string[] tempSplit = DataAccess.Utilities.ConvertScientific(nextResolution).Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray());
                    if (tempSplit.Length > 1)
                    {
                        newDecimalPlaces = tempSplit[1].Length;
                    }
                    numeric.Increment = Convert.ToDecimal(nextResolution);
                    numeric.DecimalPlaces = newDecimalPlaces;
                    numeric.ValueChanged -= NumericValueChanged;
                    // The down step is rebuilt from the old value minus the new step in the same
                    // way.
                    numeric.Value = oldText - numeric.Increment;
                    numeric.ValueChanged += NumericValueChanged;
                } //downclick
                else //duplicate code because the else below this one doesn't need to work the same.
                {
                    // The keyed value equals the shown one, so only the step size and decimal
                    // places follow the resolution; the reading does not move.
                    double nextResolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(numeric.Value)));
                    nextResolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(numeric.Value) - nextResolution));
                    int newDecimalPlaces = 0;
                    string[] tempSplit = DataAccess.Utilities.ConvertScientific(nextResolution).Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray());
                    if (tempSplit.Length > 1)
                    {
                        newDecimalPlaces = tempSplit[1].Length;
                    }
                    numeric.Increment = Convert.ToDecimal(nextResolution);
                    numeric.DecimalPlaces = newDecimalPlaces;
                } //keyboard entry but not a decimal
            }
            else
            {
                bool isGoingDown = false ;
                if(Convert.ToDecimal(numeric.Text) < numeric.Value) //down entered
                {
                    isGoingDown = true;
                }

                if(isGoingDown == false &&
                    Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(numeric.Text) - numeric.Increment)) ) //enter up arrow on the boundary ... doubt anything needs to be done (clicking is not this type of keyboard entry)
                {
                    if(numeric.Value < Convert.ToDecimal(numeric.Text))
                    {
                        numeric.ValueChanged -= NumericValueChanged;
                        numeric.Value = Convert.ToDecimal(numeric.Text) - numeric.Increment;
                        numeric.Text = numeric.Value.ToString();
                        numeric.ValueChanged += NumericValueChanged;
                    }
                }
                else if( isGoingDown == true &&
                    Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(numeric.Text) + numeric.Increment)) ) //enter down arrow on the boundary ... doubt anything needs to be done (clicking is not this type of keyboard entry)
                {
                    if(numeric.Value > Convert.ToDecimal(numeric.Text))
                    {
                        numeric.ValueChanged -= NumericValueChanged;
                        numeric.Value = Convert.ToDecimal(numeric.Text) + numeric.Increment;
                        numeric.Text = numeric.Value.ToString();
                        numeric.ValueChanged += NumericValueChanged;
                    }
                }
                else // keyed but not on the boundary
                {
                    // Away from a boundary, the step size and decimal places follow the resolution
                    // at the new value.
                    double nextResolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(numeric.Value)));
                    int newDecimalPlaces = 0;
                    string[] tempSplit = DataAccess.Utilities.ConvertScientific(nextResolution).Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray());
                    if (tempSplit.Length > 1)
                    {
                        newDecimalPlaces = tempSplit[1].Length;
                    }
                    // The new step and decimal places take effect before Value is rewritten from
                    // the text.
                    numeric.Increment = Convert.ToDecimal(nextResolution);
                    numeric.DecimalPlaces = newDecimalPlaces;
                    numeric.ValueChanged -= NumericValueChanged;
                    numeric.Value = Convert.ToDecimal(numeric.Text);
                    numeric.ValueChanged += NumericValueChanged;
                }
            }
            // Every accepted change reruns the error calculation, so the maximum error and verdict
            // track the readings as they are keyed or stepped.
            CalculateError();
        }

        /// <summary>
        /// A spot is removed only when it is the last one placed, which keeps the numbering
        /// contiguous.
        /// </summary>
        private void PointClick(object sender, System.EventArgs e)
        {
            Label label = (Label)sender;
            // The text parses as a number, because spots get their numbers only from AreaClick or
            // rdo3Points_CheckedChanged.
            if (Convert.ToInt32(label.Text) == _counter)
            {
                _counter--;
                // Unlike AreaClick, this removes the last spot even when every point has been
                // placed.
                label.Visible = false;
            }
        }

        /// <summary>
        /// Places or removes a numbered spot on a CLC or rolling area. Clicking an empty area gives
        /// it the next number. Clicking a spot removes it only when it carries the highest number
        /// and not every point has been placed yet, so numbers always run from 1 to _counter
        /// without gaps.
        /// </summary>
        private void AreaClick(object sender, System.EventArgs e)
        {
            Label label = (Label)sender;
            int index = 0;
            // Only the ten area labels are wired to this handler, so a match is found.
            for (index = 0; index < caArea.Length; index++)
            {
                if (caArea[index] == label)
                {
                    break;
                }
            }

            int numberOfPoints = 0;
            if (rdo3Points.Checked)
            {
                numberOfPoints = 3;
            }
            else if (rdo4Points.Checked)
            {
                numberOfPoints = 4;
            }
            else if(rdo6Points.Checked)
            {
                numberOfPoints = 6;
            }
            else if (rdo8Points.Checked)
            {
                numberOfPoints = 8;
            }
            else
            {
                // Any other state counts as 10 points.
                numberOfPoints = 10;
            }


            if (caSpot[index].Visible)
            {
                if ((_counter != numberOfPoints && Convert.ToInt32(caSpot[index].Text) == _counter))
                {
                    _counter--;
                    caSpot[index].Visible = false;
                }
            }
            else
            {
                // Each visible area takes one spot, so the number of visible areas limits how high
                // _counter can go.
                _counter++;
                caSpot[index].Text = _counter.ToString();
                caSpot[index].Visible = true;
            }
        }

        /// <summary>
        /// Rebuilds the CLC spots from a string written by GetCLRParse. A string of any other
        /// length changes nothing and returns false.
        /// </summary>
        private bool DisplayCLR(string displayOrder)
        {
            if(displayOrder.Length != 10)
            {
                return false;
            }

            int numberPoints = 0;
            // The point count comes from the highest area holding a spot: area 10, 8, 6 or 4,
            // otherwise 3. For example, "1020300000" has '0' at areas 10, 8, 6 and 4, so it
            // restores 3 points.
            if (displayOrder.Substring(9, 1) != "0")
            {
                numberPoints = 10;
                rdo10Points.Checked = true;
            }
            else if (displayOrder.Substring(7, 1) != "0")
            {
                numberPoints = 8;
                rdo8Points.Checked = true;
            }
            else if (displayOrder.Substring(5, 1) != "0")
            {
                numberPoints = 6;
                rdo6Points.Checked = true;
            }
            else if (displayOrder.Substring(3, 1) != "0")
            {
                numberPoints = 4;
                rdo4Points.Checked = true;
            }
            else
            {
                numberPoints = 3;
                rdo3Points.Checked = true;
            }

            int currentPoint = 1;
            // Checking a count radio runs its handler, which resets _counter and for three CLC
            // points pre-numbers spots. This reset clears that before the saved order is replayed.
            _counter = 0;
            //Hide all potentially set poinst for a clean start.
            for ( int i = 0; i < caSpot.Length; i++)
            {
                caSpot[i].Visible = false;
            }

            // Spots are replayed through AreaClick in the order 1, 2, 3 and so on, so each gets
            // its saved number and _counter ends at the point count.
            for (int total = 0; total < numberPoints; total++)
            {
                for(int i = 0; i < 10; i++)
                {
                    // 'X' is turned back into "10" before it is compared with the wanted number.
                    if(displayOrder.Substring(i,1).Replace("X", "10") == currentPoint.ToString())
                    {
                        AreaClick(caArea[i], new System.EventArgs());
                        currentPoint++;
                        break;
                    }
                }
            }
            // ShowPoints runs again with the same count after the count radio's own call.
            ShowPoints(numberPoints);
            return true;
        }

        /// <summary>
        /// Rolling uses 3 or 4 points on areas 1, 3, 5 and 7. A spot on area 7 means 4 points, e.g.
        /// "1020304000".
        /// </summary>
        private bool DisplayRolling(string displayOrder)
        {
            if(displayOrder.Length != 10)
            {
                return false;
            }

            int numberPoints = 0;

            // Character 6 of the string belongs to area 7.
            if (displayOrder.Substring(6, 1) != "0")
            {
                numberPoints = 4;
                // Checking the radio runs rdo4Points_CheckedChanged, which resets _counter and
                // shows the rolling areas.
                rdo4Points.Checked = true;
            }
            else
            {
                numberPoints = 3;
                rdo3Points.Checked = true;
            }

            int currentPoint = 1;
            // Once the next number is absent from the string, the remaining passes place nothing.
            for (int total = 0; total < 10; total++)
            {
                for (int i = 0; i < 10; i++)
                {
                    if (displayOrder.Substring(i, 1).Replace("X", "10") == currentPoint.ToString())
                    {
                        AreaClick(caArea[i], new System.EventArgs());
                        currentPoint++;
                        break;
                    }
                }
            }
            ShowPoints(numberPoints);
            return true;
        }

        private void rdo3Points_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdo3Points.Checked)
            {
                // Numbering starts again at 1 after the spots below are hidden.
                _counter = 0;
                // The background spans three area columns and the gaps beside them. With the
                // layout's 6-pixel gap and 39-pixel areas, it is 6 x 4 + 39 x 3 = 141 wide and 6 x
                // 2 + 39 = 51 high, covering one row.
                lblCLR.Width = ((lblArea1.Left - lblCLR.Left) * 4) + (lblArea1.Width * 3);
                lblCLR.Height = ((lblArea1.Top - lblCLR.Top) * 2) + (lblArea1.Height);
                // Areas 2 and 4 to 10 are hidden together with their spots.
                for (int i = 3; i < caArea.Length; i++)
                {
                    caSpot[i].Visible = false;
                    caArea[i].Visible = false;
                }
                caSpot[1].Visible = false;
                caArea[1].Visible = false;

                // Three points use areas 1, 3 and 5, the top row of the grid.
                lblArea1.Visible = true;
                lblArea3.Visible = true;
                lblArea5.Visible = true;

                // For CLC the three spots are pre-numbered 1, 2, 3 and _counter is set to 3, so
                // the order is fixed. AreaClick does not remove them while all three are placed.
                lbl1.Visible = rdoCLC.Checked;
                lbl3.Visible = rdoCLC.Checked;
                lbl5.Visible = rdoCLC.Checked;
                if (rdoCLC.Checked)
                {
                    lbl1.Text = "1";
                    lbl3.Text = "2";
                    lbl5.Text = "3";
                    _counter = 3;
                }
                // The background is sent back after the areas so it stays behind them.
                lblCLR.SendToBack();
                ShowPoints(3);
            }
        }

        /// <summary>
        /// Shows the first number readings and hides the rest. Hidden readings are left out of
        /// CalculateError and stored as "N/A".
        /// </summary>
        private void ShowPoints(int number)
        {
            for (int i = 0; i < caFound.Length; i++)
            {
                // result is true for the first number positions only.
                bool result = i < number;
                caPosition[i].Visible = result;
                caUoM[i].Visible = result;
                caFound[i].Visible = result;
            }
        }

        private void rdo4Points_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdo4Points.Checked)
            {
                // Resetting _counter starts numbering again at 1, matching the spots hidden below.
                _counter = 0;
                if (!rdoRolling.Checked)
                {
                    // Outside rolling, four points form a 2 x 2 grid on areas 1 to 4, which is 6 x
                    // 3 + 39 x 2 = 96 wide.
                    lblCLR.Width = ((lblArea1.Left - lblCLR.Left) * 3) + (lblArea1.Width * 2);
                    // A height of 98 covers both rows of the grid.
                    lblCLR.Height = 98;
                    for (int i = 0; i < 4; i++)
                    {
                        caSpot[i].Visible = false;
                        caArea[i].Visible = true;
                        // SendToBack keeps each area behind the numbered spot label inside it, so
                        // the number stays visible and clickable.
                        caArea[i].SendToBack();
                    }
                    for (int i = 4; i < caArea.Length; i++)
                    {
                        caSpot[i].Visible = false;
                        caArea[i].Visible = false;
                    }
                    
                }
                else
                {
                    // Rolling puts its four points on the top-row areas 1, 3, 5 and 7, which is 6
                    // x 5 + 39 x 4 = 186 wide and one row high.
                    lblCLR.Width = ((lblArea1.Left - lblCLR.Left) * 5) + (lblArea1.Width * 4);
                    // A height of 64 covers the single top row.
                    lblCLR.Height = 64;
                   
                    for (int i = 0; i < caArea.Length; i++)
                    {
                        caSpot[i].Visible = false;
                    }
                    caArea[0].Visible = true;
                    caArea[2].Visible = true;
                    caArea[4].Visible = true;
                    caArea[6].Visible = true;
                    caArea[0].SendToBack();
                    caArea[2].SendToBack();
                    caArea[4].SendToBack();
                    caArea[6].SendToBack();
                    caArea[1].Visible = false;
                    caArea[3].Visible = false;
                    caArea[5].Visible = false;
                    caArea[7].Visible = false;
                }
                lblCLR.SendToBack();
                ShowPoints(4);
            }
        }

        private void rdo6Points_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo6Points.Checked)
            {
                // Numbering restarts for the six-point grid.
                _counter = 0;
                // Six points fill three columns of two rows, which is 141 wide.
                lblCLR.Width = ((lblArea1.Left - lblCLR.Left) * 4) + (lblArea1.Width * 3);
                lblCLR.Height = 98;
                for (int i = 0; i < 6; i++)
                {
                    caSpot[i].Visible = false;
                    caArea[i].Visible = true;
                    caArea[i].SendToBack();
                }
                for (int i = 6; i < caArea.Length; i++)
                {
                    caSpot[i].Visible = false;
                    caArea[i].Visible = false;
                }
                lblCLR.SendToBack();
                ShowPoints(6);
            }
        }

        private void rdo8Points_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo8Points.Checked)
            {
                // Numbering restarts for the eight-point grid.
                _counter = 0;
                // Eight points fill four columns, which is 6 x 5 + 39 x 4 = 186 wide.
                lblCLR.Width = ((lblArea1.Left - lblCLR.Left) * 5) + (lblArea1.Width * 4);
                lblCLR.Height = 98;
                for (int i = 0; i < 8; i++)
                {
                    caSpot[i].Visible = false;
                    caArea[i].Visible = true;
                    caArea[i].SendToBack();
                }
                for (int i = 8; i < caArea.Length; i++)
                {
                    caSpot[i].Visible = false;
                    caArea[i].Visible = false;
                }
                lblCLR.SendToBack();
                ShowPoints(8);
            }
        }

        private void rdo10Points_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo10Points.Checked)
            {
                // Numbering restarts for the full grid.
                _counter = 0;
                // Ten points fill all five columns, which is 6 x 6 + 39 x 5 = 231 wide.
                lblCLR.Width = ((lblArea1.Left - lblCLR.Left) * 6) + (lblArea1.Width * 5);
                lblCLR.Height = 98;
                for (int i = 0; i < caArea.Length; i++)
                {
                    caSpot[i].Visible = false;
                    caArea[i].Visible = true;
                    caArea[i].SendToBack();
                }
                lblCLR.SendToBack();
                ShowPoints(10);
            }
        }

        /// <summary>
        /// Keeps the allowable error in d and in units consistent, using the resolution at the
        /// current load, and holds it between 0 and capacity. Without a numeric load nothing is
        /// converted.
        /// </summary>
        private void ConvertAllowableError(object sender, EventArgs e)
        {
            // Without a numeric load there is no resolution to convert with.
            if (!Utilities.IsNumeric(txtWeightsApplied.Text)) { return; }
            double load = Convert.ToDouble(txtWeightsApplied.Text);
            double errorD = 0;
            double errorUoM = 0;
            // The sender decides the direction: d to units, or units to d.
            if (sender == txtAllowableErrorD)
            {
                if (Utilities.IsNumeric(txtAllowableErrorD.Text))
                {
                    errorD = Convert.ToDouble(txtAllowableErrorD.Text);
                    // For example, 3 d at a 0.5 kg resolution gives 1.5 kg.
                    errorUoM = errorD * Calculations.GetDoubleResolutionD(load);
                    if (errorUoM > _maxCapacity)
                    {
                        errorUoM = _maxCapacity;
                        // d is brought back in line with the capped unit value, e.g. a 100 kg cap
                        // at 0.5 kg is 200 d.
                        errorD = _maxCapacity / Calculations.GetDoubleResolutionD(load);
                    }
                    else if (errorUoM < 0)
                    {
                        errorUoM = 0;
                        errorD = 0;
                    }
                    txtAllowableErrorUoM.Text = errorUoM.ToString(_precision, CultureInfo.CurrentCulture);
                    txtAllowableErrorD.Text = errorD.ToString(_allowableErrorPrecision, CultureInfo.CurrentCulture);
                    // The unit box is written again from the d value at the load's precision, so
                    // its final text uses that precision.
                    errorUoM = errorD * Calculations.GetDoubleResolutionD(load);
                    txtAllowableErrorUoM.Text = errorUoM.ToString(Calculations.GetPrecisionD(load), CultureInfo.CurrentCulture);
                }
            }
            else if (sender == txtAllowableErrorUoM)
            {
                if (Utilities.IsNumeric(txtAllowableErrorUoM.Text))
                {
                    errorUoM = Convert.ToDouble(txtAllowableErrorUoM.Text);
                    // Units are clamped to the range 0 to capacity before conversion.
                    if (errorUoM > _maxCapacity)
                    {
                        errorUoM = _maxCapacity;
                    }
                    else if (errorUoM < 0)
                    {
                        errorUoM = 0;
                    }
                    
                    // d = units / resolution, shown with _allowableErrorPrecision. For example,
                    // 1.5 kg at 0.5 kg is 3 d. Under "F0", 1.2 kg shows as 2 d while the unit box
                    // keeps 1.2.
                    this.txtAllowableErrorD.Text = (errorUoM / Calculations.GetDoubleResolutionD(load)).ToString(_allowableErrorPrecision, CultureInfo.CurrentCulture);
                    this.txtAllowableErrorUoM.Text = errorUoM.ToString(Calculations.GetPrecisionD(load), CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// Returns null for a not-applicable test, so the service task has neither pass nor fail.
        /// </summary>
        private bool? IsTestPassed()
        {
            if (chkNotApplicable.Checked)
            {
                return null;
            }
            // A pass means the verdict label holds the global yes text.
            return lblManuSpecs.Text == Utilities.GetGlobalText("TXT_YES");
        }


        /// <summary>
        /// The load is not used, and only the tolerance type decides. Full tolerance halves the d
        /// value, e.g. 3 d becomes 1.5 d, so one decimal is kept.
        /// </summary>
        private void CalculateAllowableErrorPrecision(double load)
        {
            // Called from the load's TextChanged handler, so the format follows each numeric load
            // change.
            if(Utilities.GetToleranceType() == Utilities.ToleranceType.Full)
            {
                _allowableErrorPrecision = "F1";
            }
            else
            {
                _allowableErrorPrecision = "F0";
            }
        }

        #endregion

        #endregion
    }
}
