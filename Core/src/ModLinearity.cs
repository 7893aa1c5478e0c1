/*
 * Windows Forms form for a linearity test of up to twelve rows, each with an applied weight, an
 * as-found reading, an error, an allowable error, a within-tolerance label, a CMV value, a preload
 * and a total weight. The parameterised constructor gathers the designer controls into parallel
 * arrays indexed by row and takes the working model, device and linearity from
 * DataAccess.Utilities. It then runs the Configure methods, each mapping an integer option to
 * control contents, visibility or editability. Those methods index the control arrays and read
 * _workingLinearity, so both must be set first. CreateBlankFramework reruns two of them and stores
 * one report linearity entry in the certificate report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Core
{
    public partial class ModLinearity : Form
    {
        #region Fields

        /// <summary>
        /// Upper bound on linearity points. The per-point arrays below, the control arrays and
        /// _oldError/_oldWithinTolerance included, are sized with this constant.
        /// </summary>
        private const int MAXIMUMPOINTS = 12;

        /// <summary>
        /// Designer-created controls, one per row number for each column. The parameterised
        /// constructor places row n at index n-1 of the matching ca* array; code that walks rows
        /// goes through those arrays rather than these names.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lbl8;
        private System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.TextBox txtWtsApp8;
        private System.Windows.Forms.TextBox txtWtsApp7;
        private System.Windows.Forms.TextBox txtWtsApp6;
        private System.Windows.Forms.TextBox txtWtsApp5;
        private System.Windows.Forms.TextBox txtWtsApp4;
        private System.Windows.Forms.TextBox txtWtsApp3;
        private System.Windows.Forms.TextBox txtWtsApp2;
        private System.Windows.Forms.TextBox txtWtsApp1;
        private System.Windows.Forms.TextBox txtWtsApp9;
        private System.Windows.Forms.Label lbl9;
        private System.Windows.Forms.Label lblUoM8;
        private System.Windows.Forms.Label lblUoM7;
        private System.Windows.Forms.Label lblUoM6;
        private System.Windows.Forms.Label lblUoM5;
        private System.Windows.Forms.Label lblUoM4;
        private System.Windows.Forms.Label lblUoM3;
        private System.Windows.Forms.Label lblUoM2;
        private System.Windows.Forms.Label lblUoM1;
        private System.Windows.Forms.Label lblUoM17;
        private System.Windows.Forms.Label lblUoM16;
        private System.Windows.Forms.Label lblUoM15;
        private System.Windows.Forms.Label lblUoM14;
        private System.Windows.Forms.Label lblUoM13;
        private System.Windows.Forms.Label lblUoM12;
        private System.Windows.Forms.Label lblUoM11;
        private System.Windows.Forms.Label lblUoM10;
        private System.Windows.Forms.Label lblUoM26;
        private System.Windows.Forms.Label lblUoM25;
        private System.Windows.Forms.Label lblUoM24;
        private System.Windows.Forms.Label lblUoM23;
        private System.Windows.Forms.Label lblUoM22;
        private System.Windows.Forms.Label lblUoM21;
        private System.Windows.Forms.Label lblUoM20;
        private System.Windows.Forms.Label lblUoM19;
        private System.Windows.Forms.Label lblUoM27;
        private System.Windows.Forms.Label lblUoM18;
        private System.Windows.Forms.Label lblUoM9;
        private System.Windows.Forms.Label lblWithin9;
        private System.Windows.Forms.Label lblWithin8;
        private System.Windows.Forms.Label lblWithin7;
        private System.Windows.Forms.Label lblWithin6;
        private System.Windows.Forms.Label lblWithin5;
        private System.Windows.Forms.Label lblWithin4;
        private System.Windows.Forms.Label lblWithin3;
        private System.Windows.Forms.Label lblWithin2;
        private System.Windows.Forms.Label lblWithin1;
        private System.Windows.Forms.TextBox txtErrorUoM1;
        private System.Windows.Forms.TextBox txtErrorUoM2;
        private System.Windows.Forms.TextBox txtErrorUoM4;
        private System.Windows.Forms.TextBox txtErrorUoM3;
        private System.Windows.Forms.TextBox txtErrorUoM6;
        private System.Windows.Forms.TextBox txtErrorUoM5;
        private System.Windows.Forms.TextBox txtErrorUoM8;
        private System.Windows.Forms.TextBox txtErrorUoM7;
        private System.Windows.Forms.TextBox txtErrorUoM9;
        private System.Windows.Forms.TextBox txtAllow9;
        private System.Windows.Forms.TextBox txtAllow8;
        private System.Windows.Forms.TextBox txtAllow7;
        private System.Windows.Forms.TextBox txtAllow6;
        private System.Windows.Forms.TextBox txtAllow5;
        private System.Windows.Forms.TextBox txtAllow4;
        private System.Windows.Forms.TextBox txtAllow3;
        private System.Windows.Forms.TextBox txtAllow2;
        private System.Windows.Forms.TextBox txtAllow1;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblUoM41;
        private System.Windows.Forms.Label lblUoM40;
        private System.Windows.Forms.Label lblUoM39;
        private System.Windows.Forms.Label lblUoM38;
        private System.Windows.Forms.Label lblUoM37;
        private System.Windows.Forms.Label lblUoM36;
        private System.Windows.Forms.Label lblUoM35;
        private System.Windows.Forms.Label lblUoM34;
        private System.Windows.Forms.Label lblUoM42;
        private System.Windows.Forms.Label lblPoints;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblAsFound;
        private System.Windows.Forms.Label lblDeviation;
        private System.Windows.Forms.Label lblDisplayed;
        private System.Windows.Forms.Label lblTestWeight;
        private System.Windows.Forms.Label lblAllowable;
        private System.Windows.Forms.Label lblWithin;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.NumericUpDown numFound1;
        private System.Windows.Forms.NumericUpDown numFound2;
        private System.Windows.Forms.NumericUpDown numFound4;
        private System.Windows.Forms.NumericUpDown numFound3;
        private System.Windows.Forms.NumericUpDown numFound6;
        private System.Windows.Forms.NumericUpDown numFound5;
        private System.Windows.Forms.NumericUpDown numFound8;
        private System.Windows.Forms.NumericUpDown numFound7;
        private System.Windows.Forms.NumericUpDown numFound9;
        private System.Windows.Forms.CheckBox chkCMV;
        private System.Windows.Forms.TextBox txtCMV9;
        private System.Windows.Forms.TextBox txtCMV8;
        private System.Windows.Forms.TextBox txtCMV7;
        private System.Windows.Forms.TextBox txtCMV6;
        private System.Windows.Forms.TextBox txtCMV5;
        private System.Windows.Forms.TextBox txtCMV4;
        private System.Windows.Forms.TextBox txtCMV3;
        private System.Windows.Forms.TextBox txtCMV2;
        private System.Windows.Forms.TextBox txtCMV1;
        private System.Windows.Forms.Label lblCMV;
        private System.Windows.Forms.ComboBox cbPoints;
        private System.Windows.Forms.TextBox txtCMV11;
        private System.Windows.Forms.TextBox txtCMV10;
        private System.Windows.Forms.NumericUpDown numFound11;
        private System.Windows.Forms.NumericUpDown numFound10;
        private System.Windows.Forms.TextBox txtAllow11;
        private System.Windows.Forms.TextBox txtAllow10;
        private System.Windows.Forms.TextBox txtErrorUoM11;
        private System.Windows.Forms.TextBox txtErrorUoM10;
        private System.Windows.Forms.TextBox txtWtsApp11;
        private System.Windows.Forms.TextBox txtWtsApp10;
        private System.Windows.Forms.Label lblWithin11;
        private System.Windows.Forms.Label lblWithin10;
        private System.Windows.Forms.Label lblUoM29;
        private System.Windows.Forms.Label lblUoM31;
        private System.Windows.Forms.Label lblUoM44;
        private System.Windows.Forms.Label lbl11;
        private System.Windows.Forms.Label lblUoM28;
        private System.Windows.Forms.Label lblUoM30;
        private System.Windows.Forms.Label lblUoM43;
        private System.Windows.Forms.Label lbl10;
        private System.Windows.Forms.Label lblUoM33;
        private System.Windows.Forms.Label lblUoM32;
        private System.Windows.Forms.CheckBox chkSubstitution;
        private System.Windows.Forms.TextBox txtPreload11;
        private System.Windows.Forms.TextBox txtPreload10;
        private System.Windows.Forms.TextBox txtPreload9;
        private System.Windows.Forms.TextBox txtPreload8;
        private System.Windows.Forms.TextBox txtPreload7;
        private System.Windows.Forms.TextBox txtPreload6;
        private System.Windows.Forms.TextBox txtPreload5;
        private System.Windows.Forms.TextBox txtPreload4;
        private System.Windows.Forms.TextBox txtPreload3;
        private System.Windows.Forms.TextBox txtPreload2;
        private System.Windows.Forms.TextBox txtPreload1;
        private System.Windows.Forms.Label lblPreloadWeight;
        private System.Windows.Forms.Label lblUoM53;
        private System.Windows.Forms.Label lblUoM55;
        private System.Windows.Forms.Label lblUoM54;
        private System.Windows.Forms.Label lblUoM52;
        private System.Windows.Forms.Label lblUoM51;
        private System.Windows.Forms.Label lblUoM50;
        private System.Windows.Forms.Label lblUoM49;
        private System.Windows.Forms.Label lblUoM48;
        private System.Windows.Forms.Label lblUoM47;
        private System.Windows.Forms.Label lblUoM46;
        private System.Windows.Forms.Label lblUoM45;
        private System.Windows.Forms.TextBox txtTotalWeight1;
        private System.Windows.Forms.TextBox txtTotalWeight2;
        private System.Windows.Forms.TextBox txtTotalWeight3;
        private System.Windows.Forms.TextBox txtTotalWeight6;
        private System.Windows.Forms.TextBox txtTotalWeight5;
        private System.Windows.Forms.TextBox txtTotalWeight4;
        private System.Windows.Forms.TextBox txtTotalWeight9;
        private System.Windows.Forms.TextBox txtTotalWeight8;
        private System.Windows.Forms.TextBox txtTotalWeight7;
        private System.Windows.Forms.TextBox txtTotalWeight11;
        private System.Windows.Forms.TextBox txtTotalWeight10;
        private System.Windows.Forms.Label lblTotalWeight;
        private System.Windows.Forms.CheckBox chkOneSubstitution;
        private System.Windows.Forms.Label lblTestLoadInfo;
        /// <summary>
        /// _firstLoad starts true and _cancelled false; neither is changed by the code shown here.
        /// </summary>
        private Boolean _firstLoad = true;
        private Boolean _cancelled = false;
        /// <summary>
        /// Per-row flags sized by MAXIMUMPOINTS; all elements start false.
        /// </summary>
        private Boolean[] _hitTestLoad = new Boolean[MAXIMUMPOINTS];
        private Boolean[] _hitTestFound = new Boolean[MAXIMUMPOINTS];
        private Boolean[] _hitTestPreLoad = new Boolean[MAXIMUMPOINTS];
        /// <summary>
        /// Starts at zero; no code shown here assigns it.
        /// </summary>
        private double _resolution = 0;
        /// <summary>
        /// ConfigureTestWeightValues copies each applied-weight box into _workingTestWeights and
        /// _initialTestWeights, so after configuration both hold the same text per row until later
        /// edits diverge.
        /// </summary>
        private String[] _workingTotalWeight = new String[MAXIMUMPOINTS];
        private String[] _workingTestWeights = new String[MAXIMUMPOINTS];
        private String[] _workingPreloadWeights = new String[MAXIMUMPOINTS];
        private String[] _initialTestWeights = new String[MAXIMUMPOINTS];
        /// <summary>
        /// Holds, per row, the name returned when that row's applied-weight box is registered with
        /// the certificate report's modification tracker. An entry stays null until registered, and
        /// that null is what stops ConfigureTestWeightValues from registering the same row twice.
        /// </summary>
        private String[] _initialTestWeightsModificationNames = new String[MAXIMUMPOINTS];
        /// <summary>
        /// These literal initialisers hold twelve entries to match MAXIMUMPOINTS and must be
        /// changed by hand if the constant changes; _ENACUwInputs has six entries and does not
        /// follow the constant.
        /// </summary>
        private decimal[] _ENACUw = { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
        private decimal[] _ENACUwInputs = { -1, -1, -1, -1, -1, -1 };
        private double[] _toleranceArray = { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
        private Boolean[] _LoadChanged = new Boolean[MAXIMUMPOINTS] { false, false, false, false, false, false, false, false, false, false, false, false };
        private decimal[] _overloadReading = { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
        private Boolean _disableSubsitutionCalculation = false;
        /// <summary>
        /// This variable is for controlling the Linearity form's load sequence, so that the allowable error does not
        /// calculate on reference leave event before the form is loaded.
        /// </summary>
        private Boolean _allowableRecalcOnRefLeave = false;
        /// <summary>
        /// Arrays of lists: each element is null until a list is assigned to it, so a row's list
        /// must be created before anything is added.
        /// </summary>
        private List<double>[] _listWeightNominals = new List<double>[MAXIMUMPOINTS];
        private List<int>[] _listWeightNumber = new List<int>[MAXIMUMPOINTS];
        private List<string>[] _listWeightClass = new List<string>[MAXIMUMPOINTS];
        private List<double>[] _listNominalNominals = new List<double>[MAXIMUMPOINTS];
        private List<string>[] _listNominalWeightClasses = new List<string>[MAXIMUMPOINTS];
        private List<double>[] _listNominalsSubstitution = new List<double>[MAXIMUMPOINTS];
        /// <summary>
        /// Twelve -1 entries written out literally, like the decimal arrays above, and not derived
        /// from MAXIMUMPOINTS.
        /// </summary>
        private double[] _listNominals = { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
        private double[] _listAirBuoyancySweden = new double[MAXIMUMPOINTS];
        private int[] _listWeightPallets = new int[MAXIMUMPOINTS];
        /// <summary>
        /// Set by ConfigureUseCMV and copied into chkCMV.Checked there.
        /// </summary>
        private Boolean _cmv = false;
        private Boolean _allowModificationTracking = true;
        private Boolean _loadValuesBlocked = false;
        /// <summary>
        /// True only when ConfigureCheck1stDW received option 1; any other value turns it off.
        /// </summary>
        private Boolean _check1stDW = false;
        /// <summary>
        /// Both start at -1 until the constructor stores its options. _configureTestWeightValues is
        /// assigned before ConfigureTestWeightValues runs, so its value is already set while that
        /// method executes.
        /// </summary>
        private int _configureErrorCalculation = -1;
        private int _configureTestWeightValues = -1;
        private Boolean _initialTestWeightsLoaded = false;
        private Boolean _substitutionStyleChanging = false;
        /// <summary>
        /// Per-row string buffers sized by MAXIMUMPOINTS; nothing shown here fills them, so every
        /// entry starts null.
        /// </summary>
        string[] _oldWithinTolerance = new String[MAXIMUMPOINTS];
        string[] _oldError = new String[MAXIMUMPOINTS];
        int _serviceTaskIndex = -1;
        /// <summary>
        /// Tracks to see if the form was visited in the past (only when forward button was pressed)
        /// </summary>
        private Boolean _visited = false;
        /// <summary>
        /// When set, disables the option to use open frame weighings.  Useful for Factory Reports.
        /// </summary>
        private Boolean _alwaysF2 = false;
        DateTime _serviceTaskStart;
        /// <summary>
        /// Standard designer container for components that need disposal.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Row-12 controls declared apart from the rest. The constructor places each at index 11 of
        /// its control array, and lblUoM60–64 fill the last slot of the five caUoM blocks.
        /// </summary>
        System.Windows.Forms.Label lblInfoOverload;
        System.Windows.Forms.TextBox txtTotalWeight12;
        private System.Windows.Forms.TextBox txtPreload12;
        private System.Windows.Forms.TextBox txtWtsApp12;
        private System.Windows.Forms.Label lblUoM60;
        private System.Windows.Forms.Label lblUoM63;
        private System.Windows.Forms.TextBox txtCMV12;
        private System.Windows.Forms.NumericUpDown numFound12;
        private System.Windows.Forms.TextBox txtAllow12;
        private System.Windows.Forms.TextBox txtErrorUoM12;
        private System.Windows.Forms.Label lblWithin12;
        private System.Windows.Forms.Label lblUoM64;
        private System.Windows.Forms.Label lbl12;
        private System.Windows.Forms.Label lblUoM62;
        private System.Windows.Forms.Label lblUoM61;
        /// <summary>
        /// Control arrays, one slot for each of the twelve designer rows. They are
        /// filled only by the parameterised constructor.
        /// </summary>
        private TextBox[] caApplied = new TextBox[MAXIMUMPOINTS];
        private NumericUpDown[] caFound = new NumericUpDown[MAXIMUMPOINTS];
        private TextBox[] caError = new TextBox[MAXIMUMPOINTS];
        private TextBox[] caAllowable = new TextBox[MAXIMUMPOINTS];
        private Label[] caWithin = new Label[MAXIMUMPOINTS];
        /// <summary>
        /// Five consecutive blocks of MAXIMUMPOINTS slots, 60 in all. In each block, the first
        /// eleven slots take consecutively numbered labels (1–11, 12–22, 23–33, 34–44, 45–55), and
        /// the twelfth takes lblUoM61, 62, 63, 64 and then 60 in that order. Code reaching a row's
        /// unit label in block b uses index b*12 + row.
        /// </summary>
        private Label[] caUoM = new Label[MAXIMUMPOINTS * 5]; // As found, Error, Allowable Error, and 2 for preload and total weight
        /// <summary>
        /// Per-row caption labels, lbl1 to lbl12.
        /// </summary>
        private Label[] caLabel = new Label[MAXIMUMPOINTS];
        private TextBox[] caCMV = new TextBox[MAXIMUMPOINTS];
        private TextBox[] caPreload = new TextBox[MAXIMUMPOINTS];
        private TextBox[] caTotalWeight = new TextBox[MAXIMUMPOINTS];
        /// <summary>
        /// Default instances only. The parameterised constructor replaces model and device with the
        /// objects shared through DataAccess.Utilities and replaces the linearity with the result
        /// of a lookup. The Configure methods check that result for null before reading from it.
        /// </summary>
        private DataAccess.Model _workingModel = new DataAccess.Model();
        private DataAccess.Linearity _workingLinearity = new DataAccess.Linearity();
        private DataAccess.Device _workingDevice = new DataAccess.Device();
        #endregion
        #region Constructors

        /// <summary>
        /// Builds only the designer controls. The control arrays keep null slots and no
        /// configuration runs, so calling any Configure method or CreateBlankFramework on an
        /// instance made this way would dereference those nulls.
        /// </summary>
        public ModLinearity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each int selects a branch in one Configure method; values outside a method's cases fall
        /// through and leave the designer state. NumPointsLAB and NumPointsIND override
        /// NumberOfPoints only when positive.
        /// </summary>
        public ModLinearity(int testWeightValues, int testWeightEditable, int NumberOfPoints, int NumPointsEditable, int NumPointsLAB, int NumPointsIND, int AllowableCalc, int UseCMV, int CMVCheckbox, int intNumOfPointsType, int intSubstitution, int intCheck1stDW, int ErrorCalculation)
        {
            // InitializeComponent must come first because every line below reads the controls it
            // creates; LoadStrings follows before the arrays are filled.
            InitializeComponent();

            LoadStrings();
            // Fills each ca* array so that index i is row i+1. Every row loop in the form, such as
            // ConfigureTestWeightValues and ConfigureTestWeightEditable, depends on all twelve
            // slots being filled here.
            caCMV[0] = txtCMV1;
            caCMV[1] = txtCMV2;
            caCMV[2] = txtCMV3;
            caCMV[3] = txtCMV4;
            caCMV[4] = txtCMV5;
            caCMV[5] = txtCMV6;
            caCMV[6] = txtCMV7;
            caCMV[7] = txtCMV8;
            caCMV[8] = txtCMV9;
            caCMV[9] = txtCMV10;
            caCMV[10] = txtCMV11;
            caCMV[11] = txtCMV12;
            caLabel[0] = lbl1;
            caLabel[1] = lbl2;
            caLabel[2] = lbl3;
            caLabel[3] = lbl4;
            caLabel[4] = lbl5;
            caLabel[5] = lbl6;
            caLabel[6] = lbl7;
            caLabel[7] = lbl8;
            caLabel[8] = lbl9;
            caLabel[9] = lbl10;
            caLabel[10] = lbl11;
            caLabel[11] = lbl12;
            caApplied[0] = txtWtsApp1;
            caApplied[1] = txtWtsApp2;
            caApplied[2] = txtWtsApp3;
            caApplied[3] = txtWtsApp4;
            caApplied[4] = txtWtsApp5;
            caApplied[5] = txtWtsApp6;
            caApplied[6] = txtWtsApp7;
            caApplied[7] = txtWtsApp8;
            caApplied[8] = txtWtsApp9;
            caApplied[9] = txtWtsApp10;
            caApplied[10] = txtWtsApp11;
            caApplied[11] = txtWtsApp12;
            caFound[0] = numFound1;
            caFound[1] = numFound2;
            caFound[2] = numFound3;
            caFound[3] = numFound4;
            caFound[4] = numFound5;
            caFound[5] = numFound6;
            caFound[6] = numFound7;
            caFound[7] = numFound8;
            caFound[8] = numFound9;
            caFound[9] = numFound10;
            caFound[10] = numFound11;
            caFound[11] = numFound12;
            caError[0] = txtErrorUoM1;
            caError[1] = txtErrorUoM2;
            caError[2] = txtErrorUoM3;
            caError[3] = txtErrorUoM4;
            caError[4] = txtErrorUoM5;
            caError[5] = txtErrorUoM6;
            caError[6] = txtErrorUoM7;
            caError[7] = txtErrorUoM8;
            caError[8] = txtErrorUoM9;
            caError[9] = txtErrorUoM10;
            caError[10] = txtErrorUoM11;
            caError[11] = txtErrorUoM12;
            caAllowable[0] = txtAllow1;
            caAllowable[1] = txtAllow2;
            caAllowable[2] = txtAllow3;
            caAllowable[3] = txtAllow4;
            caAllowable[4] = txtAllow5;
            caAllowable[5] = txtAllow6;
            caAllowable[6] = txtAllow7;
            caAllowable[7] = txtAllow8;
            caAllowable[8] = txtAllow9;
            caAllowable[9] = txtAllow10;
            caAllowable[10] = txtAllow11;
            caAllowable[11] = txtAllow12;
            caWithin[0] = lblWithin1;
            caWithin[1] = lblWithin2;
            caWithin[2] = lblWithin3;
            caWithin[3] = lblWithin4;
            caWithin[4] = lblWithin5;
            caWithin[5] = lblWithin6;
            caWithin[6] = lblWithin7;
            caWithin[7] = lblWithin8;
            caWithin[8] = lblWithin9;
            caWithin[9] = lblWithin10;
            caWithin[10] = lblWithin11;
            caWithin[11] = lblWithin12;
            caPreload[0] = txtPreload1;
            caPreload[1] = txtPreload2;
            caPreload[2] = txtPreload3;
            caPreload[3] = txtPreload4;
            caPreload[4] = txtPreload5;
            caPreload[5] = txtPreload6;
            caPreload[6] = txtPreload7;
            caPreload[7] = txtPreload8;
            caPreload[8] = txtPreload9;
            caPreload[9] = txtPreload10;
            caPreload[10] = txtPreload11;
            caPreload[11] = txtPreload12;
            caTotalWeight[0] = txtTotalWeight1;
            caTotalWeight[1] = txtTotalWeight2;
            caTotalWeight[2] = txtTotalWeight3;
            caTotalWeight[3] = txtTotalWeight4;
            caTotalWeight[4] = txtTotalWeight5;
            caTotalWeight[5] = txtTotalWeight6;
            caTotalWeight[6] = txtTotalWeight7;
            caTotalWeight[7] = txtTotalWeight8;
            caTotalWeight[8] = txtTotalWeight9;
            caTotalWeight[9] = txtTotalWeight10;
            caTotalWeight[10] = txtTotalWeight11;
            caTotalWeight[11] = txtTotalWeight12;
            // caUoM is filled block by block. Index MAXIMUMPOINTS (12) starts the second block,
            // and each block's twelfth slot takes a 60-series label.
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
            caUoM[10] = lblUoM11;
            caUoM[11] = lblUoM61; 
            caUoM[MAXIMUMPOINTS] = lblUoM12;
            caUoM[13] = lblUoM13;
            caUoM[14] = lblUoM14;
            caUoM[15] = lblUoM15;
            caUoM[16] = lblUoM16;
            caUoM[17] = lblUoM17;
            caUoM[18] = lblUoM18;
            caUoM[19] = lblUoM19;
            caUoM[20] = lblUoM20;
            caUoM[21] = lblUoM21;
            caUoM[22] = lblUoM22;
            caUoM[23] = lblUoM62;
            caUoM[24] = lblUoM23;
            caUoM[25] = lblUoM24;
            caUoM[26] = lblUoM25;
            caUoM[27] = lblUoM26;
            caUoM[28] = lblUoM27;
            caUoM[29] = lblUoM28;
            caUoM[30] = lblUoM29;
            caUoM[31] = lblUoM30;
            caUoM[32] = lblUoM31;
            caUoM[33] = lblUoM32;
            caUoM[34] = lblUoM33;
            caUoM[35] = lblUoM63;
            caUoM[36] = lblUoM34;
            caUoM[37] = lblUoM35;
            caUoM[38] = lblUoM36;
            caUoM[39] = lblUoM37;
            caUoM[40] = lblUoM38;
            caUoM[41] = lblUoM39;
            caUoM[42] = lblUoM40;
            caUoM[43] = lblUoM41;
            caUoM[44] = lblUoM42;
            caUoM[45] = lblUoM43;
            caUoM[46] = lblUoM44;
            caUoM[47] = lblUoM64;
            caUoM[48] = lblUoM45;
            caUoM[49] = lblUoM46;
            caUoM[50] = lblUoM47;
            caUoM[51] = lblUoM48;
            caUoM[52] = lblUoM49;
            caUoM[53] = lblUoM50;
            caUoM[54] = lblUoM51;
            caUoM[55] = lblUoM52;
            caUoM[56] = lblUoM53;
            caUoM[57] = lblUoM54;
            caUoM[58] = lblUoM55;
            caUoM[59] = lblUoM60;
            // Every unit label, all sixty, shows the same text from DataAccess.Utilities.GetUoM,
            // so all columns use one unit of measure.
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
            lblUoM31.Text = DataAccess.Utilities.GetUoM();
            lblUoM32.Text = DataAccess.Utilities.GetUoM();
            lblUoM33.Text = DataAccess.Utilities.GetUoM();
            lblUoM34.Text = DataAccess.Utilities.GetUoM();
            lblUoM35.Text = DataAccess.Utilities.GetUoM();
            lblUoM36.Text = DataAccess.Utilities.GetUoM();
            lblUoM37.Text = DataAccess.Utilities.GetUoM();
            lblUoM38.Text = DataAccess.Utilities.GetUoM();
            lblUoM39.Text = DataAccess.Utilities.GetUoM();
            lblUoM40.Text = DataAccess.Utilities.GetUoM();
            lblUoM41.Text = DataAccess.Utilities.GetUoM();
            lblUoM42.Text = DataAccess.Utilities.GetUoM();
            lblUoM43.Text = DataAccess.Utilities.GetUoM();
            lblUoM44.Text = DataAccess.Utilities.GetUoM();
            lblUoM45.Text = DataAccess.Utilities.GetUoM();
            lblUoM46.Text = DataAccess.Utilities.GetUoM();
            lblUoM47.Text = DataAccess.Utilities.GetUoM();
            lblUoM48.Text = DataAccess.Utilities.GetUoM();
            lblUoM49.Text = DataAccess.Utilities.GetUoM();
            lblUoM50.Text = DataAccess.Utilities.GetUoM();
            lblUoM51.Text = DataAccess.Utilities.GetUoM();
            lblUoM52.Text = DataAccess.Utilities.GetUoM();
            lblUoM53.Text = DataAccess.Utilities.GetUoM();
            lblUoM54.Text = DataAccess.Utilities.GetUoM();
            lblUoM55.Text = DataAccess.Utilities.GetUoM();
            lblUoM60.Text = DataAccess.Utilities.GetUoM();
            lblUoM61.Text = DataAccess.Utilities.GetUoM();
            lblUoM62.Text = DataAccess.Utilities.GetUoM();
            lblUoM63.Text = DataAccess.Utilities.GetUoM();
            lblUoM64.Text = DataAccess.Utilities.GetUoM();
            // Model and device are taken from DataAccess.Utilities rather than loaded here. They
            // must be in place before the lookup below and before ConfigureTestWeightValues case 2
            // reads the device's last-used weights.
            _workingModel = DataAccess.Utilities._workingModel;
            _workingDevice = DataAccess.Utilities._workingDevice;
            // With an empty or null comparable-model string, the linearity is looked up for the
            // device. Otherwise it is looked up for the working model.
            if (String.IsNullOrEmpty(DataAccess.Utilities.cr.DeviceMTComparableModel))
            {
                _workingLinearity = DataAccess.Linearity.GetLinearity(_workingDevice);
            }
            else
            {
                _workingLinearity = DataAccess.Linearity.GetLinearity(DataAccess.Utilities._workingModel);
            }

            #region Run UI Control Configuration Functions

            // Stored before the Configure calls so the chosen test-weight option is kept on the
            // form.
            _configureTestWeightValues = testWeightValues;
            // The Configure calls run in this order after the arrays and working objects are set.
            // ConfigureTestWeightValues fills the applied weights and their baseline before
            // ConfigureTestWeightEditable locks or unlocks them. ConfigureNumberOfPoints runs
            // before ConfigureNumPointsEditable may disable the combo box.
            SetupNumericControls();
            ConfigureTestWeightValues(testWeightValues);
            ConfigureTestWeightEditable(testWeightEditable);
            ConfigureUseCMV(UseCMV);
            ConfigureNumberOfPoints(NumberOfPoints, NumPointsLAB, NumPointsIND);
            ConfigureNumPointsEditable(NumPointsEditable);
            ConfigureAllowableCalc(AllowableCalc);
            ConfigureCMVCheckbox(CMVCheckbox);
            ConfigureNOPType(intNumOfPointsType);
            ConfigureSubstitution(intSubstitution);
            ConfigureCheck1stDW(intCheck1stDW);
            ConfigureErrorCalculation(ErrorCalculation);

            #endregion

            // We do not allow new open frame weightings for as left reports
            if (DataAccess.Utilities.IsAsLeft)
            {
                chkSubstitution.Enabled = false;
                cbPoints.Enabled = false;
                chkCMV.Enabled = false;
            }
        }
        #endregion

        #region UI Control Configuration Functions

        /// <summary>
        /// Option 1 derives weights from the linearity increment, option 2 copies the device's
        /// last-used weights, and any other value keeps the boxes' current text. Every option then
        /// snapshots the resulting text as the baseline for each row.
        /// </summary>
        private void ConfigureTestWeightValues(int option)
        {
            switch (option)
            {
                case 1:
                    // FROM SPECIFICATION: multiples of the linearity increment up to its capacity
                    if (_workingLinearity == null) break;
                    // The weight grows by one increment per row whether or not it is shown. A row
                    // stays blank once the running total passes MaxCap. Example: increment 10 and
                    // MaxCap 50 give rows 1–5 the values 10, 20, 30, 40 and 50, and rows 6–12 are
                    // blank. An increment of zero or less blanks every row.
                    decimal weight = 0;
                    for (int i = 0; i < caApplied.Length; i++)
                    {
                        weight += _workingLinearity.Increment;
                        // The format string for each value comes from Calculations.GetPrecisionD
                        // applied to that same weight.
                        caApplied[i].Text = (weight <= _workingLinearity.MaxCap && _workingLinearity.Increment > 0) ? weight.ToString(Calculations.GetPrecisionD(weight)) : "";
                    }
                    break;

                case 2:
                    // LAST TIME USED ON THIS DEVICE
                    caApplied[0].Text = _workingDevice.LastTimeLinearityWeightsApplied1;
                    caApplied[1].Text = _workingDevice.LastTimeLinearityWeightsApplied2;
                    caApplied[2].Text = _workingDevice.LastTimeLinearityWeightsApplied3;
                    caApplied[3].Text = _workingDevice.LastTimeLinearityWeightsApplied4;
                    caApplied[4].Text = _workingDevice.LastTimeLinearityWeightsApplied5;
                    caApplied[5].Text = _workingDevice.LastTimeLinearityWeightsApplied6;
                    caApplied[6].Text = _workingDevice.LastTimeLinearityWeightsApplied7;
                    caApplied[7].Text = _workingDevice.LastTimeLinearityWeightsApplied8;
                    caApplied[8].Text = _workingDevice.LastTimeLinearityWeightsApplied9;
                    caApplied[9].Text = _workingDevice.LastTimeLinearityWeightsApplied10;
                    caApplied[10].Text = _workingDevice.LastTimeLinearityWeightsApplied11;
                    caApplied[11].Text = _workingDevice.LastTimeLinearityWeightsApplied12;
                    break;

                default:
                    break;
            }
            // The weights set here are the baseline that later edits are compared against.
            for (int i = 0; i < caApplied.Length; i++)
            {
                _initialTestWeights[i] = caApplied[i].Text;
                _workingTestWeights[i] = caApplied[i].Text;
                // The null check means a row is registered with the modification tracker only
                // once. When CreateBlankFramework calls this method again, the existing
                // registration names are kept and no new ones are added. The name is the form name
                // and the box name joined by an underscore.
                if (_initialTestWeightsModificationNames[i] == null)
                    _initialTestWeightsModificationNames[i] = DataAccess.Utilities.cr.ModificationDetected.AddControl(this.Name + "_" + caApplied[i].Name);
            }
        }

        /// <summary>
        /// Editability starts true, so option 1 or any value other than 2 and 3 leaves every
        /// applied-weight box editable. Options 2 and 3 can turn it off for all rows at once.
        /// </summary>
        private void ConfigureTestWeightEditable(int option)
        {
            bool editable = true;
            switch (option)
            {
                case 2:
                    // FIXED
                    editable = false;
                    break;

                case 3:
                    // DEFAULT: editable only while As Found (ENAC also after malfunction or skip)
                    editable = !DataAccess.Utilities.IsAsLeft;
                    if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub")
                    {
                        if (DataAccess.Utilities.IsMalfunctioning() || DataAccess.Utilities.SkipAsFound())
                            editable = true;
                    }
                    break;
            }
            for (int i = 0; i < caApplied.Length; i++)
            {
                // ReadOnly and TabStop are set together, so read-only boxes are also skipped when
                // tabbing through the form.
                caApplied[i].ReadOnly = !editable;
                caApplied[i].TabStop = editable;
            }
        }

        /// <summary>
        /// Decides whether the CMV column is used, stores the decision in _cmv, mirrors it into
        /// chkCMV and then calls UpdateCMV. Option 2 always turns CMV on; any value other than 1 or
        /// 2 turns it off.
        /// </summary>
        private void ConfigureUseCMV(int option)
        {
            switch (option)
            {
                case 1:
                    // CONDITIONAL: only E2 weight sets on a fine device
                    bool bNotE2 = false;
                    for (int i = 0; i < DataAccess.Utilities.cr.WeightSetArray.Length; i++)
                    {
                        if (DataAccess.Utilities.cr.WeightSetArray[i] != null && DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML != "E2")
                        {
                            bNotE2 = true;
                            break;
                        }
                    }
                    // The divisions count is maximum capacity divided by finest resolution,
                    // computed in decimal; a finest resolution of zero makes this division throw
                    // DivideByZeroException. Example: capacity 220 at resolution 0.0001 gives
                    // 2,200,000 divisions.
                    decimal divisions = Convert.ToDecimal(Calculations.GetMaxCapacity()) / Convert.ToDecimal(Calculations.GetFinestResolution());
                    // 0.0001 g converted into the device's unit, so the comparison below is made
                    // in the same unit as the resolution.
                    double dmin = DataAccess.Utilities.ConvertUnits(0.0001, "g", _workingDevice.UnitOfMeasure);
                    // With all weight sets E2, CMV is on when the resolution is no coarser than
                    // 0.0001 g or the divisions exceed 1,000,000. Example: in grams, 6000 at 0.001
                    // gives 6,000,000 divisions, so CMV is on although the resolution is above
                    // 0.0001 g. 200 at 0.001 gives 200,000 divisions, so CMV stays off.
                    _cmv = !bNotE2 && (Calculations.GetFinestResolution() <= dmin || divisions > new Decimal(1000000));
                    break;

                case 2:
                    // ALWAYS
                    _cmv = true;
                    break;

                default:
                    _cmv = false;
                    break;
            }
            chkCMV.Checked = _cmv;
            UpdateCMV();
        }

        /// <summary>
        /// An industrial device type uses numPointsIND and any other device type uses numPointsLAB,
        /// but only when that value is positive. Otherwise numberOfPoints applies. Example:
        /// Industrial with numberOfPoints 5 and numPointsIND 6 gives 6; with numPointsIND 0 it
        /// gives 5.
        /// </summary>
        private void ConfigureNumberOfPoints(int numberOfPoints, int numPointsLAB, int numPointsIND)
        {
            int points = numberOfPoints;
            if (DataAccess.Utilities.GetDeviceType() == "Industrial" && numPointsIND > 0)
                points = numPointsIND;
            else if (DataAccess.Utilities.GetDeviceType() != "Industrial" && numPointsLAB > 0)
                points = numPointsLAB;
            // A final count of zero or less leaves the combo box and row layout unchanged.
            if (points <= 0) return;

            // The combo box is selected only when it lists this count as a string, but
            // UpdateControls still receives the count even when the list does not contain it.
            if (cbPoints.Items.Contains(points.ToString()))
                cbPoints.SelectedItem = points.ToString();
            UpdateControls(points);
        }

        /// <summary>
        /// Only option 2 changes anything. Any other value leaves the combo box's designer enabled
        /// state and tab stop.
        /// </summary>
        private void ConfigureNumPointsEditable(int option)
        {
            switch (option)
            {
                case 2:
                    // FIXED
                    cbPoints.Enabled = false;
                    cbPoints.TabStop = false;
                    break;
            }
        }

        /// <summary>
        /// Option 1 calculates the allowable errors and option 2 copies one value from the
        /// linearity into every row; both then disable editing. Option 3 leaves the fields
        /// editable, and any other value changes nothing.
        /// </summary>
        private void ConfigureAllowableCalc(int option)
        {
            switch (option)
            {
                case 1:
                    // CALCULATED (OIML)
                    _allowableRecalcOnRefLeave = true;
                    CalculateAllowable();
                    DisableAllowable();
                    break;

                case 2:
                    // FROM SPECIFICATION
                    if (_workingLinearity == null) break;
                    // Every row receives the same TolWt, passed through
                    // DataAccess.Utilities.ConvertScientific for display.
                    for (int i = 0; i < caAllowable.Length; i++)
                        caAllowable[i].Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(_workingLinearity.TolWt));
                    DisableAllowable();
                    break;

                case 3:
                    // ENTERED BY THE TECHNICIAN
                    EnableAllowable();
                    break;
            }
        }

        /// <summary>
        /// Options 1 and 2 only set visibility; chkCMV.Checked is decided separately in
        /// ConfigureUseCMV. Any other value leaves the designer visibility.
        /// </summary>
        private void ConfigureCMVCheckbox(int option)
        {
            switch (option)
            {
                case 1:
                    // VISIBLE
                    chkCMV.Visible = true;
                    break;

                case 2:
                    // HIDDEN
                    chkCMV.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Shows or hides the point-count label and combo box together. Any other option leaves
        /// both as they are.
        /// </summary>
        private void ConfigureNOPType(int option)
        {
            switch (option)
            {
                case 1:
                    // SELECTABLE NUMBER OF POINTS
                    lblPoints.Visible = true;
                    cbPoints.Visible = true;
                    break;

                case 2:
                    // FIXED NUMBER OF POINTS
                    lblPoints.Visible = false;
                    cbPoints.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Option 2 checks the box and disables it, so it cannot be unchecked; the as-left block in
        /// the constructor may disable it as well. Any value other than 1–3 leaves the designer
        /// state.
        /// </summary>
        private void ConfigureSubstitution(int option)
        {
            switch (option)
            {
                case 1:
                    // AVAILABLE
                    chkSubstitution.Visible = true;
                    break;

                case 2:
                    // ALWAYS
                    chkSubstitution.Visible = true;
                    chkSubstitution.Checked = true;
                    chkSubstitution.Enabled = false;
                    break;

                case 3:
                    // NOT AVAILABLE
                    chkSubstitution.Visible = false;
                    break;
            }
        }

        private void ConfigureCheck1stDW(int option)
        {
            // 1: the first reading may not exceed 5% of the maximum capacity
            _check1stDW = (option == 1);
        }

        /// <summary>
        /// The option is stored unchanged; -1 remains until this method runs.
        /// </summary>
        private void ConfigureErrorCalculation(int option)
        {
            // 2: errors are taken relative to the first (zero) reading
            _configureErrorCalculation = option;
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// This function will create a blank linearity framework if the user chooses to not perform linearity.
        /// The designated number of points, their weight nominals, and their allowable errors will remain, but
        /// all as found and preload readings will be set to 0.
        /// </summary>
        /// <param name="cr">A reference to the CertificateReport object that is generated upon report creation.</param>
        /// <param name="testWeightValue">The value that specifies which items in the certificate will be saved (See ModLinearity in Core)</param>
        /// <param name="allowableError">The value that specifies which items in the certificate will be saved (See ModLinearity in Core)</param>
        public void CreateBlankFramework(DataAccess.CertificateReport cr, int testWeightValue, int allowableError)
        {
            // ConfigureTestWeightValues and ConfigureAllowableCalc run again with the given
            // options, overwriting the applied and allowable boxes and the baseline arrays. With
            // allowable option 1 they also set _allowableRecalcOnRefLeave. Rows that already have
            // a modification-tracking name are not registered again.
            DataAccess.CertificateReport.ReportLinearity rl = new DataAccess.CertificateReport.ReportLinearity();
            ConfigureTestWeightValues(testWeightValue);
            ConfigureAllowableCalc(allowableError);
            // Each applied weight is stored as the box text, a space and the row-1 unit label. An
            // empty box gives a string holding only a space and the unit.
            rl.LinearityWeightApplied1 = txtWtsApp1.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied2 = txtWtsApp2.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied3 = txtWtsApp3.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied4 = txtWtsApp4.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied5 = txtWtsApp5.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied6 = txtWtsApp6.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied7 = txtWtsApp7.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied8 = txtWtsApp8.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied9 = txtWtsApp9.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied10 = txtWtsApp10.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied11 = txtWtsApp11.Text + " " + lblUoM1.Text;
            rl.LinearityWeightApplied12 = txtWtsApp12.Text + " " + lblUoM1.Text;

            // Allowable errors are copied as raw box text with no unit appended, unlike the
            // applied weights.
            rl.LinearityAllowableErrorDivision1 = txtAllow1.Text;
            rl.LinearityAllowableErrorDivision2 = txtAllow2.Text;
            rl.LinearityAllowableErrorDivision3 = txtAllow3.Text;
            rl.LinearityAllowableErrorDivision4 = txtAllow4.Text;
            rl.LinearityAllowableErrorDivision5 = txtAllow5.Text;
            rl.LinearityAllowableErrorDivision6 = txtAllow6.Text;
            rl.LinearityAllowableErrorDivision7 = txtAllow7.Text;
            rl.LinearityAllowableErrorDivision8 = txtAllow8.Text;
            rl.LinearityAllowableErrorDivision9 = txtAllow9.Text;
            rl.LinearityAllowableErrorDivision10 = txtAllow10.Text;
            rl.LinearityAllowableErrorDivision11 = txtAllow11.Text;
            rl.LinearityAllowableErrorDivision12 = txtAllow12.Text;
            // The entry goes into the first null slot of cr.LinearityArray and the loop stops
            // there. If no slot is null, nothing is stored. The empty instance created first in
            // that slot is immediately replaced by rl.
            for (int i = 0; i < cr.LinearityArray.Length; i++)
            {
                if (cr.LinearityArray[i] == null)
                {
                    cr.LinearityArray[i] = new DataAccess.CertificateReport.ReportLinearity();
                    cr.LinearityArray[i] = rl;
                    break;
                }
            }
        }

        #endregion
    }
}
