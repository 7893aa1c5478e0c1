/*
 * Declares the state fields and controls of a Windows Forms dialog, written as a partial class so
 * that the control layout is built by InitializeComponent. Most controls come in nine numbered
 * rows, each with txtWtsApp, txtCMV, txtFound, txtErrorUoM and txtAllow text boxes and an
 * lblWithin label. Six nine-slot arrays are set aside so that one column of those rows can be
 * reached by index 0 to 8. The constructor creates the controls, and Dispose releases the designer
 * container before the base form cleans up.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;


namespace Core
{
    public partial class CertUKLinearityInd : Form
    {
        #region App Variables

        bool _CMV = false;
        string _CMVWeightSet = "";
        /// <summary>
        /// _hitTest holds one flag per row, nine in all, and every element starts false because a
        /// new bool array is zero-filled; valid indices are 0 to 8.
        /// </summary>
        bool[] _hitTest = new bool[9];
        /// <summary>
        /// _cancelled starts false and _firstLoad starts true, and each keeps that value until some
        /// code assigns it.
        /// </summary>
        bool _cancelled = false;
        bool _firstLoad = true;
        /// <summary>
        /// lblSave is not among the designer-declared controls and has no initializer, so it is
        /// null until assigned, and reading its members before then throws NullReferenceException.
        /// </summary>
        Label lblSave;

        /// <summary>
        /// _calculateAllowable has no initializer and so starts false.
        /// </summary>
        bool _calculateAllowable;
        /// <summary>
        /// _serviceTaskIndex starts at -1, which lies outside every valid array or list index, so
        /// comparing it with -1 shows whether an index has been stored yet.
        /// </summary>
        int _serviceTaskIndex = -1;
        /// <summary>
        /// _serviceTaskStart has no initializer and so holds DateTime.MinValue until it is
        /// assigned.
        /// </summary>
        DateTime _serviceTaskStart;
 
       
        #endregion

        /// <summary>
        /// Each designer-declared control stays null until InitializeComponent creates it, so no
        /// helper may touch these fields before the constructor has run that call.
        /// </summary>
        private System.Windows.Forms.Label label18;

        private System.Windows.Forms.Label label16;

        private System.Windows.Forms.Label label15;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label lblCertificate;

        private System.Windows.Forms.Label lblMetcal2;

        private System.Windows.Forms.PictureBox pictureBox2;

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

        private System.Windows.Forms.Label label43;

        private System.Windows.Forms.Label label52;

        /// <summary>
        /// The number suffix on the txtFound, txtWtsApp, txtErrorUoM, txtAllow and txtCMV boxes
        /// runs from 1 to 9, one per row; the ninth txtFound and txtWtsApp boxes are declared
        /// further down, next to lbl9.
        /// </summary>
        private System.Windows.Forms.TextBox txtFound8;

        private System.Windows.Forms.TextBox txtFound7;

        private System.Windows.Forms.TextBox txtFound6;

        private System.Windows.Forms.TextBox txtFound5;

        private System.Windows.Forms.TextBox txtFound4;

        private System.Windows.Forms.TextBox txtFound3;

        private System.Windows.Forms.TextBox txtFound2;

        private System.Windows.Forms.TextBox txtFound1;

        private System.Windows.Forms.TextBox txtWtsApp8;

        private System.Windows.Forms.TextBox txtWtsApp7;

        private System.Windows.Forms.TextBox txtWtsApp6;

        private System.Windows.Forms.TextBox txtWtsApp5;

        private System.Windows.Forms.TextBox txtWtsApp4;

        private System.Windows.Forms.TextBox txtWtsApp3;

        private System.Windows.Forms.TextBox txtWtsApp2;

        private System.Windows.Forms.TextBox txtWtsApp1;

        private System.Windows.Forms.TextBox txtFound9;

        private System.Windows.Forms.TextBox txtWtsApp9;

        private System.Windows.Forms.Label lbl9;

        /// <summary>
        /// lblUoM suffixes run well past 9, so unlike the text boxes they do not match the row
        /// numbers one to one.
        /// </summary>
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

        /// <summary>
        /// lblWithin1 to lblWithin9 are labels, not text boxes, which is why caWithin is a Label
        /// array while the other row arrays hold TextBox.
        /// </summary>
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

        /// <summary>
        /// txtCMV1 to txtCMV9 form their own nine-row column, matching the nine slots of caCMV.
        /// </summary>
        private System.Windows.Forms.TextBox txtCMV9;

        private System.Windows.Forms.TextBox txtCMV8;

        private System.Windows.Forms.TextBox txtCMV7;

        private System.Windows.Forms.TextBox txtCMV6;

        private System.Windows.Forms.TextBox txtCMV5;

        private System.Windows.Forms.TextBox txtCMV4;

        private System.Windows.Forms.TextBox txtCMV3;

        private System.Windows.Forms.TextBox txtCMV2;

        private System.Windows.Forms.TextBox txtCMV1;

        private System.Windows.Forms.Label lblUoM51;

        private System.Windows.Forms.Label lblUoM50;

        private System.Windows.Forms.Label lblUoM49;

        private System.Windows.Forms.Label lblUoM48;

        private System.Windows.Forms.Label lblUoM47;

        private System.Windows.Forms.Label lblUoM46;

        private System.Windows.Forms.Label lblUoM45;

        private System.Windows.Forms.Label lblUoM44;

        private System.Windows.Forms.Label lblUoM43;

        private System.Windows.Forms.Label lblCMV;

        private System.Windows.Forms.TextBox txtPoints;

        private System.Windows.Forms.Label lblPoints;

        private System.Windows.Forms.Label lblSource;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private System.Windows.Forms.Label lblBack;

        /// <summary>
        /// caApplied, caCMV, caFound, caError and caAllowable are each created with nine null
        /// slots. The arrays exist from construction, but every element must be given a control
        /// before it is read, and only indices 0 to 8 are valid.
        /// </summary>
        TextBox[] caApplied = new TextBox[9];

        TextBox[] caCMV = new TextBox[9];

        TextBox[] caFound = new TextBox[9];

        TextBox[] caError = new TextBox[9];

        TextBox[] caAllowable = new TextBox[9];

        /// <summary>
        /// caWithin follows the same nine-slot, null-until-assigned rule as the text box arrays
        /// above.
        /// </summary>
        Label[] caWithin = new Label[9];

        /// <summary>
        /// InitializeComponent must come first, because it creates every designer control, and
        /// fields such as txtFound1 stay null until it returns.
        /// </summary>
        public CertUKLinearityInd()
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
            // disposing is true when the call comes through Dispose() and false when it comes from
            // a finalizer, and managed objects such as the designer container are released only in
            // the first case.
            if( disposing )
            {
                // components is checked for null because the designer container is only created
                // when some component needs it.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form cleanup runs whether or not disposing is true, so the window handle
            // and child controls are always released here.
            base.Dispose( disposing );
        }
		
       

    }
}
