/*
 * Holds the controls and per-row state of a Windows Forms dialog laid out as twelve numbered
 * measurement rows. Each row has a found-value spinner, an applied-weight box, error, division and
 * allowance boxes, unit labels and a within label. Twelve-element arrays sit beside these numbered
 * fields so a row's controls and values can be reached by index rather than by field name. The
 * constructor builds the controls through InitializeComponent, and Dispose releases the component
 * container before the base form's cleanup.
 */
using System;
using System.Windows.Forms;
using DataAccess;
using ValvaRix;

namespace Core
{
    public partial class CertLinearityNAINDInc : Form
    {
        private Label label18;
        private Label label16;
        private Label label15;
        private Label label1;
        private Label lblCertificate;
        private PictureBox pictureBox2;
        private Label lblTechnician;
        private Label lblVersion;
        private Label lbl8;
        private Label lbl7;
        private Label lbl6;
        private Label lbl5;
        private Label lbl4;
        private Label lbl3;
        private Label lbl2;
        private Label lbl1;
        private Label label42;
        private Label label43;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label lblComments;
        private TextBox txtComments;
        private TextBox txtWtsApp8;
        private TextBox txtWtsApp7;
        private TextBox txtWtsApp6;
        private TextBox txtWtsApp5;
        private TextBox txtWtsApp4;
        private TextBox txtWtsApp3;
        private TextBox txtWtsApp2;
        private TextBox txtWtsApp1;
        private TextBox txtWtsApp9;
        private Label lbl42;
        private Label lbl41;
        private Label lbl44;
        private Label lbl43;
        private Label lbl46;
        private Label lbl45;
        private Label lbl48;
        private Label lbl47;
        private Label lbl58;
        private Label lbl57;
        private Label lbl56;
        private Label lbl55;
        private Label lbl54;
        private Label lbl53;
        private Label lbl52;
        private Label lbl51;
        private Label lbl59;
        private Label lbl49;
        private Label lbl9;
        private Label lblUoM8;
        private Label lblUoM7;
        private Label lblUoM6;
        private Label lblUoM5;
        private Label lblUoM4;
        private Label lblUoM3;
        private Label lblUoM2;
        private Label lblUoM1;
        private Label lblUoM17;
        private Label lblUoM16;
        private Label lblUoM15;
        private Label lblUoM14;
        private Label lblUoM13;
        private Label lblUoM12;
        private Label lblUoM11;
        private Label lblUoM10;
        private Label lblUoM26;
        private Label lblUoM25;
        private Label lblUoM24;
        private Label lblUoM23;
        private Label lblUoM22;
        private Label lblUoM21;
        private Label lblUoM20;
        private Label lblUoM19;
        private Label lblUoM27;
        private Label lblUoM18;
        private Label lblUoM9;
        private CheckBox chkSubsMethod;
        private Label lblWithin9;
        private Label lblWithin8;
        private Label lblWithin7;
        private Label lblWithin6;
        private Label lblWithin5;
        private Label lblWithin4;
        private Label lblWithin3;
        private Label lblWithin2;
        private Label lblWithin1;
        private Label lblWithin10;
        private TextBox txtWtsApp10;
        private Label label11;
        private Label label12;
        private Label lblUoM32;
        private Label lblUoM30;
        private Label lblUoM28;
        private Label lbl10;
        private Label lblWithin11;
        private TextBox txtWtsApp11;
        private Label label24;
        private Label label25;
        private Label lblUoM33;
        private Label lblUoM31;
        private Label lblUoM29;
        private Label lbl11;
        private TextBox txtErrorUoM1;
        private TextBox txtErrorUoM2;
        private TextBox txtErrorUoM4;
        private TextBox txtErrorUoM3;
        private TextBox txtErrorUoM6;
        private TextBox txtErrorUoM5;
        private TextBox txtErrorUoM8;
        private TextBox txtErrorUoM7;
        private TextBox txtErrorUoM10;
        private TextBox txtErrorUoM9;
        private TextBox txtErrorUoM11;
        private TextBox txtDiv11;
        private TextBox txtDiv10;
        private TextBox txtDiv9;
        private TextBox txtDiv8;
        private TextBox txtDiv7;
        private TextBox txtDiv6;
        private TextBox txtDiv5;
        private TextBox txtDiv4;
        private TextBox txtDiv3;
        private TextBox txtDiv2;
        private TextBox txtDiv1;
        private TextBox txtAllow11;
        private TextBox txtAllow10;
        private TextBox txtAllow9;
        private TextBox txtAllow8;
        private TextBox txtAllow7;
        private TextBox txtAllow6;
        private TextBox txtAllow5;
        private TextBox txtAllow4;
        private TextBox txtAllow3;
        private TextBox txtAllow2;
        private TextBox txtAllow1;
        private CheckBox chkDecreasing;
        private Label lblCancel;
        private Label lblResolution;
        private Label lblCapacity;
        private Label lblModelName;
        private Label lblSerial;
        private PictureBox pictureBox3;
        private Label lblNext;
        private Label label55;
        private Label lblAsFound;
        private Label lblSource;
        /// <summary>
        /// _serviceTaskIndex starts at -1, a value no zero-based array or list index can take, so
        /// until it is assigned it cannot be mistaken for a real position.
        /// </summary>
        private int _serviceTaskIndex = -1;
        private DateTime _serviceTaskStart;
        /// <summary>
        /// Each of these control arrays has twelve slots, matching the twelve numbered rows of
        /// controls declared above. The field initializers create the arrays before the constructor
        /// body runs, but every slot holds null until a control is stored in it, so indexing one
        /// earlier gives null rather than a control.
        /// </summary>
        private NumericUpDown[] caFound = new NumericUpDown[12];
        private TextBox[] caApplied = new TextBox[12];
        private Label[] lblPoints = new Label[12];
        private Label[] lblArrayUoM1 = new Label[12];
        private Label[] lblArrayUoM2 = new Label[12];
        private Label[] lblArrayUoM3 = new Label[12];
        private TextBox[] caErrorUoM = new TextBox[12];
        private TextBox[] caDiv = new TextBox[12];
        private Label[] lblD1 = new Label[12];
        private Label[] lblD2 = new Label[12];
        private TextBox[] caAllow = new TextBox[12];
        private Label[] lblWithin = new Label[12];
        /// <summary>
        /// One flag per row; a new bool array starts with all twelve entries false.
        /// </summary>
        private bool[] _hitTest = new bool[12];
        /// <summary>
        /// Every entry starts at -1M instead of the 0M a new decimal array would hold, so an entry
        /// that was never written stays distinguishable from one that was set to zero.
        /// </summary>
        private decimal[] _overloadReading = new decimal[12]
        {
            -1M,
            -1M,
            -1M,
            -1M,
            -1M,
            -1M,
            -1M,
            -1M,
            -1M,
            -1M,
            -1M,
            -1M
        };
        /// <summary>
        /// These string arrays also have twelve entries, one per row, and all start null rather
        /// than empty. Any code reading them must therefore handle null for a row whose value was
        /// never set.
        /// </summary>
        private string[] _currweigthsapplied = new string[12];
        private string[] _newweigthsapplied = new string[12];
        private string[] _currasfound = new string[12];
        private string[] _newasfound = new string[12];
        private string[] _ischanged = new string[12];
        private string[] _oldWithinTolerance = new string[12];
        private string[] _oldErrorUoM = new string[12];
        private string[] _oldErrorDiv = new string[12];
        /// <summary>
        /// Both precision range strings start null until they are assigned.
        /// </summary>
        private string _precisionRange1;
        private string _precisionRange2;
        /// <summary>
        /// _cancelled and _alreadyLoaded are plain bool fields, so both start false when the form
        /// is created.
        /// </summary>
        private bool _cancelled;
        private Label lblBack;
        private bool _alreadyLoaded;
        private Label lblSave;
        private NumericUpDown txtFound1;
        private NumericUpDown txtFound2;
        private NumericUpDown txtFound3;
        private NumericUpDown txtFound6;
        private NumericUpDown txtFound5;
        private NumericUpDown txtFound4;
        private NumericUpDown txtFound9;
        private NumericUpDown txtFound8;
        private NumericUpDown txtFound7;
        private NumericUpDown txtFound10;
        private NumericUpDown txtFound11;
        private NumericUpDown txtFound12;
        private TextBox txtAllow12;
        private TextBox txtDiv12;
        private TextBox txtErrorUoM12;
        private TextBox txtWtsApp12;
        private Label lblWithin12;
        private Label lblD12Allow;
        private Label lblD12Div;
        private Label lblUoM36;
        private Label lblUoM35;
        private Label lblUoM34;
        private Label lbl12;
        private ComboBox ddlPoints;
        private Label lblInfoOverload;
        /// <summary>
        /// The designer component container may stay null, and Dispose checks for that before using
        /// it.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Creates the dialog; the numbered control fields stay null until InitializeComponent
        /// assigns them.
        /// </summary>
        public CertLinearityNAINDInc()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Follows the standard disposable pattern: disposing is true on an explicit Dispose call
        /// and false when called from finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, because during
            // finalization they may already have been collected. The null check covers a form
            // whose container was never created.
            if (disposing && this.components != null)
                this.components.Dispose();
            // The base call runs in both cases, so Form still releases its own window handle and
            // resources even when the component container was skipped.
            base.Dispose(disposing);
        }
    }
}
