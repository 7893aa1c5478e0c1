/*
 * Declares the state of a Windows Forms dialog with eight numbered rows of controls: a test-point
 * text box, an applied-count spinner, a found-value spinner and an error text box per row. It also
 * holds surrounding labels, a test-method radio pair, a not-applicable check box and a set of
 * flags. The constructor builds the controls and then loads their text, and Dispose releases the
 * component container before the base form cleans up.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace Core {
  public partial class CertLinearityInd : Form {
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
    private Label lblWithin1;
    private TextBox txtErrorUoM1;
    private TextBox txtErrorUoM2;
    private TextBox txtErrorUoM4;
    private TextBox txtErrorUoM3;
    private TextBox txtErrorUoM6;
    private TextBox txtErrorUoM5;
    private TextBox txtErrorUoM8;
    private TextBox txtErrorUoM7;
    private Label lblCancel;
    private Label lblResolution;
    private Label lblCapacity;
    private Label lblModelName;
    private Label lblSerial;
    private PictureBox pictureBox3;
    private Label lblNext;
    private Label label55;
    private Label lblUoM34;
    private TextBox txtPoints;
    private Label lblPoints;
    private Label lblSource;
    private TextBox txtAllowable;
    private Label lblAsFound;
    private GroupBox grpTestMethod;
    private RadioButton rdoAccumulative;
    private RadioButton rdoSubstitution;
    private Label lblUoM35;
    private TextBox txtMaxError;
    private Label lblDeviation;
    private Label lblFound;
    private Label lblReference;
    private Label lblAllowable;
    private Label lblPass;
    private Label lblMaxError;
    private Label lblTestType;
    private Label lblBack;
    private Label label2;
    private Panel pnlHide;
    private CheckBox chkTestNA;
    private Label lblSave;
    private TextBox txtTestPoint8;
    private TextBox txtTestPoint7;
    private TextBox txtTestPoint6;
    private TextBox txtTestPoint5;
    private TextBox txtTestPoint4;
    private TextBox txtTestPoint3;
    private TextBox txtTestPoint2;
    private TextBox txtTestPoint1;
    private Label lblUoM44;
    private Label lblUoM43;
    private Label lblUoM42;
    private Label lblUoM41;
    private Label lblUoM40;
    private Label lblUoM39;
    private Label lblUoM38;
    private Label lblUoM37;
    private Label lblTestPoint;
    private Label lblTestWeight;
    private TextBox txtTestWeight;
    private Label lblUoM36;
    private NumericUpDown numWtsApp1;
    private NumericUpDown numWtsApp2;
    private NumericUpDown numWtsApp4;
    private NumericUpDown numWtsApp3;
    private NumericUpDown numWtsApp8;
    private NumericUpDown numWtsApp7;
    private NumericUpDown numWtsApp6;
    private NumericUpDown numWtsApp5;
    private NumericUpDown numFound1;
    private NumericUpDown numFound2;
    private NumericUpDown numFound4;
    private NumericUpDown numFound3;
    private NumericUpDown numFound8;
    private NumericUpDown numFound7;
    private NumericUpDown numFound6;
    private NumericUpDown numFound5;
    private TextBox txtAllowableRounded;
    private Label lblUoM45;
    private Label lblAllowableRounded;
    /// <summary>
    /// Both strings start empty rather than null, so they can be compared or concatenated before
    /// anything is assigned.
    /// </summary>
    private string _oldTestWeight = "";
    private string _referenceWeight = "";
    /// <summary>
    /// These four flags start false, as every bool field does unless set.
    /// </summary>
    private bool _cancelled;
    private bool _back;
    private bool _visited;
    private bool _isBoundary;
    /// <summary>
    /// Each flag array has one slot per row, eight in all, and every slot starts false.
    /// </summary>
    private bool[] _appliedHit = new bool[8];
    private bool[] _foundHit = new bool[8];
    /// <summary>
    /// This is read once when the form object is created, so a later change to the thread's culture
    /// does not update it.
    /// </summary>
    private CultureInfo ci = CultureInfo.CurrentCulture;
    /// <summary>
    /// This starts at -1 rather than the int default of 0.
    /// </summary>
    private int _serviceTaskIndex = -1;
    /// <summary>
    /// These four arrays are fixed at eight entries to match the eight numbered controls of each
    /// kind. Every slot starts null, so reading one before it is assigned gives null.
    /// </summary>
    private NumericUpDown[] caApplied = new NumericUpDown[8];
    private NumericUpDown[] caFound = new NumericUpDown[8];
    private TextBox[] caError = new TextBox[8];
    private TextBox[] caTestPoint = new TextBox[8];
    private DateTime _serviceTaskStart;
    /// <summary>
    /// This may stay null if no component ever needs it, which is why Dispose tests it first.
    /// </summary>
    private System.ComponentModel.Container components;

    /// <summary>
    /// InitializeComponent runs before LoadStrings, so the designer-created controls already exist
    /// when LoadStrings runs.
    /// </summary>
    public CertLinearityInd() {
      InitializeComponent();
      LoadStrings();
    }

    /// <summary>
    /// Managed components are released only when disposing is true, the explicit Dispose path. When
    /// it is false, on the finalizer path, they are left alone. The base call runs in both cases so
    /// the form releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
