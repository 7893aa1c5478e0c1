/*
 * Declares the controls and state of a Windows Forms dialog for a repeatability test. It holds ten
 * empty and ten loaded numeric reading boxes, each with a difference box, and fields for standard
 * deviation, allowable error, a minimum-weight panel, a USP panel, rounding and point-count radio
 * buttons, and three remark lines. Fixed-size arrays sit beside these controls, with ten slots per
 * reading group, and flag arrays of the same length. They are created empty, holding null or
 * false, and nothing here fills them. The constructor builds the form through InitializeComponent,
 * and Dispose releases the components container before passing control to the base form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataAccess;

namespace Core
{
	public partial class CertRepeatabilityInd : System.Windows.Forms.Form
	{
        /// <summary>
        /// Each control field is a reference type, so it is null until something assigns it. Code
        /// that reads one of these fields before the constructor's InitializeComponent call has run
        /// gets a NullReferenceException.
        /// </summary>
        private System.Windows.Forms.TextBox txtDifference3;
        private System.Windows.Forms.TextBox txtDifference2;
        private System.Windows.Forms.TextBox txtDifference1;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblUoM12;
        private System.Windows.Forms.TextBox txtUncertainty;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.TextBox txtDifference5;
        private System.Windows.Forms.TextBox txtDifference4;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lblU7;
        private System.Windows.Forms.Label lblU4;
        private System.Windows.Forms.Label lblU1;
        private System.Windows.Forms.Label lblU8;
        private System.Windows.Forms.Label lblU5;
        private System.Windows.Forms.Label lblU2;
        private System.Windows.Forms.Label lblU9;
        private System.Windows.Forms.Label lblU6;
        private System.Windows.Forms.Label lblU3;
        private System.Windows.Forms.Label lblU15;
        private System.Windows.Forms.Label lblU12;
        private System.Windows.Forms.Label lblU14;
        private System.Windows.Forms.Label lblU11;
        private System.Windows.Forms.Label lblU13;
        private System.Windows.Forms.Label lblU10;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtAllowableErrorUoM;
        private System.Windows.Forms.Label lblU55;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblUoM1;
        private System.Windows.Forms.Label lblPassed;
        private System.Windows.Forms.TextBox txtReference;
        private System.Windows.Forms.TextBox txtStdDev;
        private System.Windows.Forms.Label lblU16;

        /// <summary>
        /// The names lblU1 through lblU34 are all declared in this class, spread over several
        /// groups and not in numeric order, along with a separate lblU55. The order of declaration
        /// has no effect on layout or behaviour.
        /// </summary>
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblU31;
        private System.Windows.Forms.Label lblU28;
        private System.Windows.Forms.Label lblU30;
        private System.Windows.Forms.Label lblU27;
        private System.Windows.Forms.Label lblU29;
        private System.Windows.Forms.Label lblU26;
        private System.Windows.Forms.Label lblU25;
        private System.Windows.Forms.Label lblU22;
        private System.Windows.Forms.Label lblU19;
        private System.Windows.Forms.Label lblU24;
        private System.Windows.Forms.Label lblU21;
        private System.Windows.Forms.Label lblU18;
        private System.Windows.Forms.Label lblU23;
        private System.Windows.Forms.Label lblU20;
        private System.Windows.Forms.Label lblU17;
        private System.Windows.Forms.GroupBox grpPoints;
        private System.Windows.Forms.RadioButton rdoSix;
        private System.Windows.Forms.RadioButton rdoTen;
        private System.Windows.Forms.TextBox txtDifference10;
        private System.Windows.Forms.TextBox txtDifference9;
        private System.Windows.Forms.TextBox txtDifference8;
        private System.Windows.Forms.TextBox txtDifference7;
        private System.Windows.Forms.TextBox txtDifference6;
        private System.Windows.Forms.Label lbl10;
        private System.Windows.Forms.Label lbl9;
        private System.Windows.Forms.Label lbl8;
        private System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Label lblAsFound;
        private System.Windows.Forms.Panel pnlHide;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkTestNA;
        private System.Windows.Forms.Label lblUncertainty;
        private System.Windows.Forms.Label lblDifference;
        private System.Windows.Forms.Label lblLoaded;
        private System.Windows.Forms.Label lblEmpty;
        private System.Windows.Forms.Label lblTestName;
        private System.Windows.Forms.Label lblAllowableErr;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.Label lblRefWeight;
        private System.Windows.Forms.Label lblStandDev;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.Panel pnlMinWeigh;
        private System.Windows.Forms.Label lblMinimumWeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtConfidence;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDeviationMW;
        private System.Windows.Forms.TextBox txtAccuracy;
        private System.Windows.Forms.TextBox txtMinWeight;

        private System.Windows.Forms.Label lblU32;
        private System.Windows.Forms.TextBox txtUSPFactor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtReferenceWeightUSP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDeviationUSP;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblFormulaUSP2;
        private System.Windows.Forms.Label lblUSPFactor;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblFormulaUSP1;
        private System.Windows.Forms.Panel pnlUSP;
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblWithinUSP;
        private System.Windows.Forms.Label lblPassUSP;
        private System.Windows.Forms.Label lblUSPBorder;
        private System.Windows.Forms.Label lblAbort;
        private System.Windows.Forms.GroupBox grpRounding;
        private System.Windows.Forms.RadioButton rdoRound1;
        private System.Windows.Forms.RadioButton rdoRound10;
        private System.Windows.Forms.GroupBox grpRemarks;
        private System.Windows.Forms.Label lblRemarks1;
        private System.Windows.Forms.Label lblRemarks2;
        private System.Windows.Forms.Label lblRemarks3;
        private System.Windows.Forms.TextBox txtRemarks1;
        private System.Windows.Forms.TextBox txtRemarks2;
        private System.Windows.Forms.TextBox txtRemarks3;
        /// <summary>
        /// Ten numEmpty fields, numbered 1 to 10, and ten numLoaded fields, numbered 10 down to 1,
        /// are declared here. Their declaration order does not matter.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numEmpty1;
        private System.Windows.Forms.NumericUpDown numEmpty2;
        private System.Windows.Forms.NumericUpDown numEmpty3;
        private System.Windows.Forms.NumericUpDown numEmpty4;
        private System.Windows.Forms.NumericUpDown numEmpty8;
        private System.Windows.Forms.NumericUpDown numEmpty7;
        private System.Windows.Forms.NumericUpDown numEmpty6;
        private System.Windows.Forms.NumericUpDown numEmpty5;
        private System.Windows.Forms.NumericUpDown numEmpty10;
        private System.Windows.Forms.NumericUpDown numEmpty9;
        private System.Windows.Forms.NumericUpDown numLoaded10;
        private System.Windows.Forms.NumericUpDown numLoaded9;
        private System.Windows.Forms.NumericUpDown numLoaded8;
        private System.Windows.Forms.NumericUpDown numLoaded7;
        private System.Windows.Forms.NumericUpDown numLoaded6;
        private System.Windows.Forms.NumericUpDown numLoaded5;
        private System.Windows.Forms.NumericUpDown numLoaded4;
        private System.Windows.Forms.NumericUpDown numLoaded3;
        private System.Windows.Forms.NumericUpDown numLoaded2;
        private System.Windows.Forms.NumericUpDown numLoaded1;
        /// <summary>
        /// This container may stay null. Dispose checks it before use for that reason.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Each of these three arrays has exactly ten slots, one for each numbered control of its
        /// kind. The slots hold null until assigned, and the valid indices are 0 to 9, so index 10
        /// throws IndexOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown[] caEmpty = new System.Windows.Forms.NumericUpDown[10];
        private System.Windows.Forms.NumericUpDown[] caLoaded = new System.Windows.Forms.NumericUpDown[10];
        private System.Windows.Forms.TextBox[] caDifference = new System.Windows.Forms.TextBox[10];
        /// <summary>
        /// This array has 34 slots, which matches the count of lblU1 through lblU34. The lblU55
        /// label falls outside that count.
        /// </summary>
        private System.Windows.Forms.Label[] caU = new System.Windows.Forms.Label[34];
        /// <summary>
        /// This array has ten slots, one for each of the labels lbl1 through lbl10. Its entries are
        /// null until something assigns them.
        /// </summary>
        private System.Windows.Forms.Label[] caLbl= new System.Windows.Forms.Label[10];
        /// <summary>
        /// Both strings start empty rather than null. Calling string members on them before any
        /// assignment therefore does not throw.
        /// </summary>
        private string _referenceWeightCheck = "";
        private string _testType = "";
		 private System.Windows.Forms.TextBox txtAllowableRounded;
        private System.Windows.Forms.Label lblAllowableRounded;
        private System.Windows.Forms.Label lblU33;
        /// <summary>
        /// These three flags start false through explicit initializers. The explicit initializers
        /// give the same value a bool field would get by default.
        /// </summary>
        private bool _cancelled = false;
        private bool _aborted = false;
        private bool _alreadyLoaded = false;
        private System.Windows.Forms.Label lblStandardDeviation;
        private System.Windows.Forms.Label lblU34;
        private System.Windows.Forms.Panel pnlAbort;
        private System.Windows.Forms.Label lblAborted;
        /// <summary>
        /// These two flag arrays have the same length of ten as the reading-control arrays. Every
        /// entry starts false, because that is the default for a new bool array.
        /// </summary>
        private bool[] _hitTestEmpty = new bool[10];
        private bool[] _hitTestFound = new bool[10];
        /// <summary>
        /// Until it is assigned, this field holds DateTime.MinValue, which is the default value for
        /// the type.
        /// </summary>
        private DateTime _serviceTaskStart;
        /// <summary>
        /// The field starts at -1, which is outside any zero-based index. Using it unchanged to
        /// index an array throws IndexOutOfRangeException.
        /// </summary>
        private int _serviceTaskIndex = -1;
        // Standard deviation of the differences, unrounded, as the last calculation gave it.
        private double _standardDeviation;
        /// <summary>
        /// The flag starts false and is not changed anywhere in this class.
        /// </summary>
        private bool isUpdated = false;
        /// <summary>
        /// A parameterless constructor that does nothing besides building the form's controls. Any
        /// field the controls depend on must already have its initializer value, and field
        /// initializers run before this body, so they do.
        /// </summary>
        public CertRepeatabilityInd()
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
			// The disposing argument is true when Dispose() is called directly, and false when the
			// call comes from a finalizer. Managed components are released only in the first case,
			// because during finalization they may already have been collected.
			if( disposing )
			{
				// The null check is needed because components may never have been assigned.
				// Without the check, disposing the form would throw a NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs whether disposing is true or false. This lets the Form release
			// its own window handle and child controls in both paths, after this class has
			// released its container.
			base.Dispose( disposing );
		}
    }
}
