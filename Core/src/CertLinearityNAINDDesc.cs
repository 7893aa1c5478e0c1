/*
 * Windows Forms page for the second set of linearity rows on a scale certificate. For each row it
 * takes a weight applied, a reading in a NumericUpDown and an allowable error in divisions, and
 * shows the error in units, the error in divisions and a within-tolerance verdict. Load copies the
 * numbered controls into parallel per-row arrays and fills the rows in reverse from the working
 * device's linearity rows, or from the stored certificate report for Resume and Edit. Only the
 * first Val - 1 rows are shown, where Val is the point count in ddlPoints. Leave and ValueChanged
 * events rerun CalculateAllowable and CalculateErrors, and F4 on a reading flags it as overloaded.
 * Next writes the rows to the device and to Utilities.cr, then hides the form with a DialogResult
 * the caller reads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;
using DSMInterface;
using Device = DataAccess.Device;
using Model = DataAccess.Model;
using Linearity = DataAccess.Linearity;
using ValvaRix;

namespace Core
{
	/// <summary>
	/// Summary description for CertLinearityNAINDDesc.
	/// </summary>
	public class CertLinearityNAINDDesc : Form
	{
		/// <summary>
		/// Position of this page's entry in cr.ServiceEventReport.ServiceTasks; -1 until
		/// UpdateReport first adds the task, after which later calls only update that entry's
		/// Result.
		/// </summary>
		int _serviceTaskIndex = -1;
		/// <summary>
		/// Set on the first Load; UpdateReport subtracts it from the current time to get the
		/// duration stored on the service task.
		/// </summary>
		DateTime _serviceTaskStart;
		/// <summary>
		/// One flag per reading control, set when the control gains focus. Next refuses to continue
		/// until every visible row's flag is set, except in Edit status.
		/// </summary>
		bool[] _hitTest = new bool[12];
		/// <summary>
		/// Format string returned by Calculations.GetPrecisionD(0). AddPrecision and the
		/// Manufacturer/OIML branch of CalculateAllowableError use it to format weights applied.
		/// </summary>
		string _precisionRange1;
		/// <summary>
		/// Only assigned for models whose ModelRange contains "Dual", taken at maximum capacity.
		/// </summary>
		string _precisionRange2;

		/// <summary>
		/// The arrays from here to lblWithin hold one control per row, with index i the same row in
		/// every array. Load fills them on every run, so nothing may read them before Load.
		/// </summary>
		NumericUpDown[] caFound = new NumericUpDown[11];
		/// <summary>
		/// Weight applied per row; its Leave event recalculates allowable errors and errors, and
		/// its TextChanged copies the text into the matching reading.
		/// </summary>
		TextBox[] caApplied = new TextBox[11];
		Label[] lblPoints = new Label[11];
		Label[] lblArrayUoM1 = new Label[11];
		Label[] lblArrayUoM2 = new Label[11];
		Label[] lblArrayUoM3 = new Label[11];
		/// <summary>
		/// Error in units of measure, written by CalculateErrors as reading minus weight applied,
		/// or "N/A" for an overloaded row.
		/// </summary>
		TextBox[] caErrorUoM = new TextBox[11];
		/// <summary>
		/// Error in divisions: the absolute unit error divided by d at the reading, rounded to a
		/// whole number.
		/// </summary>
		TextBox[] caDiv = new TextBox[11];
		Label[] lblD1 = new Label[11];
		Label[] lblD2 = new Label[11];
		/// <summary>
		/// Allowable error in divisions per row; it is editable only for Manufacturer or OIML
		/// specifications, otherwise CalculateAllowable computes it.
		/// </summary>
		TextBox[] caAllow = new TextBox[11];
		/// <summary>
		/// Verdict per row: the global YES or NO text, or "N/A" while the row is flagged as
		/// overloaded.
		/// </summary>
		Label[] lblWithin = new Label[11];
		/// <summary>
		/// Set on every path that hides the form on purpose (Next, Back, Save, confirmed Cancel) so
		/// that the Closing handler closes without asking and without ending the process.
		/// </summary>
		bool _cancelled;
		/// <summary>
		/// Separates the first Load, which builds the page from device or report data, from a later
		/// Load, which only refreshes rows whose device values changed.
		/// </summary>
		bool _alreadyLoaded;

		//Overload Vars
		private decimal[] _overloadReading = new decimal[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
		/// <summary>
		/// These three arrays hold the verdict, unit error and division error text a row showed
		/// before it was flagged as overloaded; ToggleOverload puts them back when the flag is
		/// cleared.
		/// </summary>
		private string[] _oldWithinTolerance = new string[11];
		private string[] _oldErrorUoM = new string[11];
		private string[] _oldErrorDiv = new string[11];
		
		//Values for revert
		private decimal[] _ascendingLoadValues = new decimal[11];
		/// <summary>
		/// Together with _ascendingLoadValues, the load and allowable value per row as last copied
		/// from the device; a later Load compares against them to find rows that changed.
		/// </summary>
		private decimal[] _ascendingAllowableValues = new decimal[11];

		//Weights Applied Precision
		private string[] _currweigthsapplied = new string[11];
		private string[] _newweigthsapplied = new string[11];

		//As Found Precision
		private string[] _currasfound = new string[11];
		private string[] _newasfound = new string[11];
		
		private Label label18;
		private Label label16;
		private TextBox txtWtsApp8;
		private TextBox txtWtsApp7;
		private Label lbl8;
		private TextBox txtWtsApp6;
		private TextBox txtWtsApp5;
		private TextBox txtWtsApp4;
		private TextBox txtWtsApp3;
		private TextBox txtWtsApp2;
		private TextBox txtWtsApp1;
		private Label label15;
		private Label lbl7;
		private Label lbl6;
		private Label lbl5;
		private Label lbl4;
		private Label lbl3;
		private Label lbl2;
		private Label lbl1;
		private Label lblResolution;
		private Label lblCapacity;
		private Label lblModelName;
		private Label lblSerial;
		private Label label1;
		private Label lblCertificate;
		private PictureBox pictureBox2;
		private Label lblTechnician;
		private Label lblVersion;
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
		private Label label42;
		private Label lbl42;
		private Label lbl41;
		private Label lbl44;
		private Label lbl43;
		private Label lbl46;
		private Label lbl45;
		private Label lbl48;
		private Label lbl47;
		private Label label43;
		private Label lbl58;
		private Label lbl57;
		private Label lbl56;
		private Label lbl55;
		private Label lbl54;
		private Label lbl53;
		private Label lbl52;
		private Label lbl51;
		private Label label52;
		private Label label53;
		private Label label54;
		private Label lbl59;
		private Label lbl49;
		private Label lblUoM27;
		private Label lblUoM18;
		private Label lblUoM9;
		private TextBox txtWtsApp9;
		private Label lbl9;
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
		private Label lblCancel;
		private Label lblWithinTolAsFound;
		private NumericUpDown txtFound1;
		private PictureBox pictureBox3;
		private Label lblNext;
		private Label label55;

        private System.ComponentModel.Container components = null;
		private Label lblAsFound;
		private Label lblSource;
		/// <summary>
		/// Set true by Next; LockKeyFields then disables weights applied and allowable errors for
		/// the rest of this instance's life.
		/// </summary>
		private bool _screenComplete = false;
		private Label lblBack;
		private Label lblSave;
        private CheckBox chkSubsMethod;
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
        private TextBox ddlPoints;
		private Label lblInfoOverload;

		//Revert Vars
		private string[] _currerrors = new string[11];
		private string[] _newerrors = new string[11];
		private string[] _ischanged = new string[12];

		public CertLinearityNAINDDesc()
		{
            
            
			InitializeComponent();
		}

		#region Dispose()
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		#region InitializeComponent()
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertLinearityNAINDDesc));
            this.lblUoM8 = new System.Windows.Forms.Label();
            this.lblUoM7 = new System.Windows.Forms.Label();
            this.lblUoM6 = new System.Windows.Forms.Label();
            this.lblUoM5 = new System.Windows.Forms.Label();
            this.lblUoM4 = new System.Windows.Forms.Label();
            this.lblUoM3 = new System.Windows.Forms.Label();
            this.lblUoM2 = new System.Windows.Forms.Label();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtWtsApp8 = new System.Windows.Forms.TextBox();
            this.txtWtsApp7 = new System.Windows.Forms.TextBox();
            this.lbl8 = new System.Windows.Forms.Label();
            this.txtWtsApp6 = new System.Windows.Forms.TextBox();
            this.txtWtsApp5 = new System.Windows.Forms.TextBox();
            this.txtWtsApp4 = new System.Windows.Forms.TextBox();
            this.txtWtsApp3 = new System.Windows.Forms.TextBox();
            this.txtWtsApp2 = new System.Windows.Forms.TextBox();
            this.txtWtsApp1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl7 = new System.Windows.Forms.Label();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblUoM17 = new System.Windows.Forms.Label();
            this.lblUoM16 = new System.Windows.Forms.Label();
            this.lblUoM15 = new System.Windows.Forms.Label();
            this.lblUoM14 = new System.Windows.Forms.Label();
            this.lblUoM13 = new System.Windows.Forms.Label();
            this.lblUoM12 = new System.Windows.Forms.Label();
            this.lblUoM11 = new System.Windows.Forms.Label();
            this.lblUoM10 = new System.Windows.Forms.Label();
            this.lblUoM26 = new System.Windows.Forms.Label();
            this.lblUoM25 = new System.Windows.Forms.Label();
            this.lblUoM24 = new System.Windows.Forms.Label();
            this.lblUoM23 = new System.Windows.Forms.Label();
            this.lblUoM22 = new System.Windows.Forms.Label();
            this.lblUoM21 = new System.Windows.Forms.Label();
            this.lblUoM20 = new System.Windows.Forms.Label();
            this.lblUoM19 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lbl42 = new System.Windows.Forms.Label();
            this.lbl41 = new System.Windows.Forms.Label();
            this.lbl44 = new System.Windows.Forms.Label();
            this.lbl43 = new System.Windows.Forms.Label();
            this.lbl46 = new System.Windows.Forms.Label();
            this.lbl45 = new System.Windows.Forms.Label();
            this.lbl48 = new System.Windows.Forms.Label();
            this.lbl47 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lbl58 = new System.Windows.Forms.Label();
            this.lbl57 = new System.Windows.Forms.Label();
            this.lbl56 = new System.Windows.Forms.Label();
            this.lbl55 = new System.Windows.Forms.Label();
            this.lbl54 = new System.Windows.Forms.Label();
            this.lbl53 = new System.Windows.Forms.Label();
            this.lbl52 = new System.Windows.Forms.Label();
            this.lbl51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.chkSubsMethod = new System.Windows.Forms.CheckBox();
            this.lbl59 = new System.Windows.Forms.Label();
            this.lbl49 = new System.Windows.Forms.Label();
            this.lblUoM27 = new System.Windows.Forms.Label();
            this.lblUoM18 = new System.Windows.Forms.Label();
            this.lblUoM9 = new System.Windows.Forms.Label();
            this.txtWtsApp9 = new System.Windows.Forms.TextBox();
            this.lbl9 = new System.Windows.Forms.Label();
            this.lblWithin9 = new System.Windows.Forms.Label();
            this.lblWithin8 = new System.Windows.Forms.Label();
            this.lblWithin7 = new System.Windows.Forms.Label();
            this.lblWithin6 = new System.Windows.Forms.Label();
            this.lblWithin5 = new System.Windows.Forms.Label();
            this.lblWithin4 = new System.Windows.Forms.Label();
            this.lblWithin3 = new System.Windows.Forms.Label();
            this.lblWithin2 = new System.Windows.Forms.Label();
            this.lblWithin1 = new System.Windows.Forms.Label();
            this.lblWithin10 = new System.Windows.Forms.Label();
            this.txtWtsApp10 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblUoM32 = new System.Windows.Forms.Label();
            this.lblUoM30 = new System.Windows.Forms.Label();
            this.lblUoM28 = new System.Windows.Forms.Label();
            this.lbl10 = new System.Windows.Forms.Label();
            this.lblWithin11 = new System.Windows.Forms.Label();
            this.txtWtsApp11 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblUoM33 = new System.Windows.Forms.Label();
            this.lblUoM31 = new System.Windows.Forms.Label();
            this.lblUoM29 = new System.Windows.Forms.Label();
            this.lbl11 = new System.Windows.Forms.Label();
            this.txtErrorUoM1 = new System.Windows.Forms.TextBox();
            this.txtErrorUoM2 = new System.Windows.Forms.TextBox();
            this.txtErrorUoM4 = new System.Windows.Forms.TextBox();
            this.txtErrorUoM3 = new System.Windows.Forms.TextBox();
            this.txtErrorUoM6 = new System.Windows.Forms.TextBox();
            this.txtErrorUoM5 = new System.Windows.Forms.TextBox();
            this.txtErrorUoM8 = new System.Windows.Forms.TextBox();
            this.txtErrorUoM7 = new System.Windows.Forms.TextBox();
            this.txtErrorUoM10 = new System.Windows.Forms.TextBox();
            this.txtErrorUoM9 = new System.Windows.Forms.TextBox();
            this.txtErrorUoM11 = new System.Windows.Forms.TextBox();
            this.txtDiv11 = new System.Windows.Forms.TextBox();
            this.txtDiv10 = new System.Windows.Forms.TextBox();
            this.txtDiv9 = new System.Windows.Forms.TextBox();
            this.txtDiv8 = new System.Windows.Forms.TextBox();
            this.txtDiv7 = new System.Windows.Forms.TextBox();
            this.txtDiv6 = new System.Windows.Forms.TextBox();
            this.txtDiv5 = new System.Windows.Forms.TextBox();
            this.txtDiv4 = new System.Windows.Forms.TextBox();
            this.txtDiv3 = new System.Windows.Forms.TextBox();
            this.txtDiv2 = new System.Windows.Forms.TextBox();
            this.txtDiv1 = new System.Windows.Forms.TextBox();
            this.txtAllow11 = new System.Windows.Forms.TextBox();
            this.txtAllow10 = new System.Windows.Forms.TextBox();
            this.txtAllow9 = new System.Windows.Forms.TextBox();
            this.txtAllow8 = new System.Windows.Forms.TextBox();
            this.txtAllow7 = new System.Windows.Forms.TextBox();
            this.txtAllow6 = new System.Windows.Forms.TextBox();
            this.txtAllow5 = new System.Windows.Forms.TextBox();
            this.txtAllow4 = new System.Windows.Forms.TextBox();
            this.txtAllow3 = new System.Windows.Forms.TextBox();
            this.txtAllow2 = new System.Windows.Forms.TextBox();
            this.txtAllow1 = new System.Windows.Forms.TextBox();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblNext = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblAsFound = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.txtFound1 = new System.Windows.Forms.NumericUpDown();
            this.txtFound2 = new System.Windows.Forms.NumericUpDown();
            this.txtFound3 = new System.Windows.Forms.NumericUpDown();
            this.txtFound6 = new System.Windows.Forms.NumericUpDown();
            this.txtFound5 = new System.Windows.Forms.NumericUpDown();
            this.txtFound4 = new System.Windows.Forms.NumericUpDown();
            this.txtFound9 = new System.Windows.Forms.NumericUpDown();
            this.txtFound8 = new System.Windows.Forms.NumericUpDown();
            this.txtFound7 = new System.Windows.Forms.NumericUpDown();
            this.txtFound10 = new System.Windows.Forms.NumericUpDown();
            this.txtFound11 = new System.Windows.Forms.NumericUpDown();
            this.ddlPoints = new System.Windows.Forms.TextBox();
            this.lblInfoOverload = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound11)).BeginInit();
            this.SuspendLayout();
            this.lblUoM8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM8.Location = new System.Drawing.Point(192, 309);
            this.lblUoM8.Name = "lblUoM8";
            this.lblUoM8.Size = new System.Drawing.Size(32, 24);
            this.lblUoM8.TabIndex = 254;
            this.lblUoM8.Text = "kg";
            this.lblUoM7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM7.Location = new System.Drawing.Point(192, 285);
            this.lblUoM7.Name = "lblUoM7";
            this.lblUoM7.Size = new System.Drawing.Size(32, 24);
            this.lblUoM7.TabIndex = 253;
            this.lblUoM7.Text = "kg";
            this.lblUoM6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM6.Location = new System.Drawing.Point(192, 261);
            this.lblUoM6.Name = "lblUoM6";
            this.lblUoM6.Size = new System.Drawing.Size(32, 24);
            this.lblUoM6.TabIndex = 252;
            this.lblUoM6.Text = "kg";
            this.lblUoM5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM5.Location = new System.Drawing.Point(192, 237);
            this.lblUoM5.Name = "lblUoM5";
            this.lblUoM5.Size = new System.Drawing.Size(32, 24);
            this.lblUoM5.TabIndex = 251;
            this.lblUoM5.Text = "kg";
            this.lblUoM4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM4.Location = new System.Drawing.Point(192, 213);
            this.lblUoM4.Name = "lblUoM4";
            this.lblUoM4.Size = new System.Drawing.Size(32, 24);
            this.lblUoM4.TabIndex = 250;
            this.lblUoM4.Text = "kg";
            this.lblUoM3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM3.Location = new System.Drawing.Point(192, 189);
            this.lblUoM3.Name = "lblUoM3";
            this.lblUoM3.Size = new System.Drawing.Size(32, 24);
            this.lblUoM3.TabIndex = 249;
            this.lblUoM3.Text = "kg";
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM2.Location = new System.Drawing.Point(192, 165);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(32, 24);
            this.lblUoM2.TabIndex = 248;
            this.lblUoM2.Text = "kg";
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM1.Location = new System.Drawing.Point(192, 141);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(32, 24);
            this.lblUoM1.TabIndex = 247;
            this.lblUoM1.Text = "kg";
            this.label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label18.Location = new System.Drawing.Point(413, 101);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(144, 24);
            this.label18.TabIndex = 234;
            this.label18.Text = "Error";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label16.Location = new System.Drawing.Point(229, 117);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(162, 24);
            this.label16.TabIndex = 225;
            this.label16.Text = "As Found Reading";
            this.txtWtsApp8.Location = new System.Drawing.Point(88, 309);
            this.txtWtsApp8.Name = "txtWtsApp8";
            this.txtWtsApp8.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp8.TabIndex = 7;
            this.txtWtsApp8.TextChanged += new System.EventHandler(this.txtWtsApp8_TextChanged);
            this.txtWtsApp8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp8.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.txtWtsApp7.Location = new System.Drawing.Point(88, 285);
            this.txtWtsApp7.Name = "txtWtsApp7";
            this.txtWtsApp7.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp7.TabIndex = 6;
            this.txtWtsApp7.TextChanged += new System.EventHandler(this.txtWtsApp7_TextChanged);
            this.txtWtsApp7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp7.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.lbl8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl8.Location = new System.Drawing.Point(4, 309);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(78, 24);
            this.lbl8.TabIndex = 222;
            this.lbl8.Text = "8";
            this.lbl8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.txtWtsApp6.Location = new System.Drawing.Point(88, 261);
            this.txtWtsApp6.Name = "txtWtsApp6";
            this.txtWtsApp6.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp6.TabIndex = 5;
            this.txtWtsApp6.TextChanged += new System.EventHandler(this.txtWtsApp6_TextChanged);
            this.txtWtsApp6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp6.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.txtWtsApp5.Location = new System.Drawing.Point(88, 237);
            this.txtWtsApp5.Name = "txtWtsApp5";
            this.txtWtsApp5.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp5.TabIndex = 4;
            this.txtWtsApp5.TextChanged += new System.EventHandler(this.txtWtsApp5_TextChanged);
            this.txtWtsApp5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp5.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.txtWtsApp4.Location = new System.Drawing.Point(88, 213);
            this.txtWtsApp4.Name = "txtWtsApp4";
            this.txtWtsApp4.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp4.TabIndex = 3;
            this.txtWtsApp4.TextChanged += new System.EventHandler(this.txtWtsApp4_TextChanged);
            this.txtWtsApp4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp4.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.txtWtsApp3.Location = new System.Drawing.Point(88, 189);
            this.txtWtsApp3.Name = "txtWtsApp3";
            this.txtWtsApp3.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp3.TabIndex = 2;
            this.txtWtsApp3.TextChanged += new System.EventHandler(this.txtWtsApp3_TextChanged);
            this.txtWtsApp3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp3.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.txtWtsApp2.Location = new System.Drawing.Point(88, 165);
            this.txtWtsApp2.Name = "txtWtsApp2";
            this.txtWtsApp2.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp2.TabIndex = 1;
            this.txtWtsApp2.TextChanged += new System.EventHandler(this.txtWtsApp2_TextChanged);
            this.txtWtsApp2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp2.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.txtWtsApp1.Location = new System.Drawing.Point(88, 141);
            this.txtWtsApp1.Name = "txtWtsApp1";
            this.txtWtsApp1.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp1.TabIndex = 0;
            this.txtWtsApp1.TextChanged += new System.EventHandler(this.txtWtsApp1_TextChanged);
            this.txtWtsApp1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp1.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label15.Location = new System.Drawing.Point(85, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(138, 24);
            this.label15.TabIndex = 215;
            this.label15.Text = "Weights Applied";
            this.lbl7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl7.Location = new System.Drawing.Point(4, 285);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(78, 24);
            this.lbl7.TabIndex = 214;
            this.lbl7.Text = "7";
            this.lbl7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl6.Location = new System.Drawing.Point(4, 261);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(78, 24);
            this.lbl6.TabIndex = 213;
            this.lbl6.Text = "6";
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl5.Location = new System.Drawing.Point(4, 237);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(78, 24);
            this.lbl5.TabIndex = 212;
            this.lbl5.Text = "5";
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl4.Location = new System.Drawing.Point(4, 213);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(78, 24);
            this.lbl4.TabIndex = 211;
            this.lbl4.Text = "4";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl3.Location = new System.Drawing.Point(4, 189);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(78, 24);
            this.lbl3.TabIndex = 210;
            this.lbl3.Text = "3";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl2.Location = new System.Drawing.Point(4, 165);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(78, 24);
            this.lbl2.TabIndex = 209;
            this.lbl2.Text = "2";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl1.Location = new System.Drawing.Point(4, 141);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(78, 24);
            this.lbl1.TabIndex = 208;
            this.lbl1.Text = "1";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblResolution.Location = new System.Drawing.Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(264, 24);
            this.lblResolution.TabIndex = 204;
            this.lblResolution.Text = "Resolution:";
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCapacity.Location = new System.Drawing.Point(16, 64);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 203;
            this.lblCapacity.Text = "Capacity:";
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(248, 24);
            this.lblModelName.TabIndex = 202;
            this.lblModelName.Text = "Model:";
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 201;
            this.lblSerial.Text = "Serial #:";
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Lime;
            this.label1.Location = new System.Drawing.Point(520, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 23);
            this.label1.TabIndex = 200;
            this.label1.Text = "Linearity Page 2";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(520, 23);
            this.lblCertificate.TabIndex = 199;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 197;
            this.pictureBox2.TabStop = false;
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 196;
            this.lblTechnician.Text = "Pat Example";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 195;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUoM17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM17.Location = new System.Drawing.Point(354, 309);
            this.lblUoM17.Name = "lblUoM17";
            this.lblUoM17.Size = new System.Drawing.Size(32, 24);
            this.lblUoM17.TabIndex = 280;
            this.lblUoM17.Text = "kg";
            this.lblUoM16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM16.Location = new System.Drawing.Point(354, 285);
            this.lblUoM16.Name = "lblUoM16";
            this.lblUoM16.Size = new System.Drawing.Size(32, 24);
            this.lblUoM16.TabIndex = 279;
            this.lblUoM16.Text = "kg";
            this.lblUoM15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM15.Location = new System.Drawing.Point(354, 261);
            this.lblUoM15.Name = "lblUoM15";
            this.lblUoM15.Size = new System.Drawing.Size(32, 24);
            this.lblUoM15.TabIndex = 278;
            this.lblUoM15.Text = "kg";
            this.lblUoM14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM14.Location = new System.Drawing.Point(354, 237);
            this.lblUoM14.Name = "lblUoM14";
            this.lblUoM14.Size = new System.Drawing.Size(32, 24);
            this.lblUoM14.TabIndex = 277;
            this.lblUoM14.Text = "kg";
            this.lblUoM13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM13.Location = new System.Drawing.Point(354, 213);
            this.lblUoM13.Name = "lblUoM13";
            this.lblUoM13.Size = new System.Drawing.Size(32, 24);
            this.lblUoM13.TabIndex = 276;
            this.lblUoM13.Text = "kg";
            this.lblUoM12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM12.Location = new System.Drawing.Point(354, 189);
            this.lblUoM12.Name = "lblUoM12";
            this.lblUoM12.Size = new System.Drawing.Size(32, 24);
            this.lblUoM12.TabIndex = 275;
            this.lblUoM12.Text = "kg";
            this.lblUoM11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM11.Location = new System.Drawing.Point(354, 165);
            this.lblUoM11.Name = "lblUoM11";
            this.lblUoM11.Size = new System.Drawing.Size(32, 24);
            this.lblUoM11.TabIndex = 274;
            this.lblUoM11.Text = "kg";
            this.lblUoM10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM10.Location = new System.Drawing.Point(354, 141);
            this.lblUoM10.Name = "lblUoM10";
            this.lblUoM10.Size = new System.Drawing.Size(32, 24);
            this.lblUoM10.TabIndex = 273;
            this.lblUoM10.Text = "kg";
            this.lblUoM26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM26.Location = new System.Drawing.Point(472, 309);
            this.lblUoM26.Name = "lblUoM26";
            this.lblUoM26.Size = new System.Drawing.Size(32, 24);
            this.lblUoM26.TabIndex = 288;
            this.lblUoM26.Text = "kg";
            this.lblUoM25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM25.Location = new System.Drawing.Point(472, 285);
            this.lblUoM25.Name = "lblUoM25";
            this.lblUoM25.Size = new System.Drawing.Size(32, 24);
            this.lblUoM25.TabIndex = 287;
            this.lblUoM25.Text = "kg";
            this.lblUoM24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM24.Location = new System.Drawing.Point(472, 261);
            this.lblUoM24.Name = "lblUoM24";
            this.lblUoM24.Size = new System.Drawing.Size(32, 24);
            this.lblUoM24.TabIndex = 286;
            this.lblUoM24.Text = "kg";
            this.lblUoM23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM23.Location = new System.Drawing.Point(472, 237);
            this.lblUoM23.Name = "lblUoM23";
            this.lblUoM23.Size = new System.Drawing.Size(32, 24);
            this.lblUoM23.TabIndex = 285;
            this.lblUoM23.Text = "kg";
            this.lblUoM22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM22.Location = new System.Drawing.Point(472, 213);
            this.lblUoM22.Name = "lblUoM22";
            this.lblUoM22.Size = new System.Drawing.Size(32, 24);
            this.lblUoM22.TabIndex = 284;
            this.lblUoM22.Text = "kg";
            this.lblUoM21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM21.Location = new System.Drawing.Point(472, 189);
            this.lblUoM21.Name = "lblUoM21";
            this.lblUoM21.Size = new System.Drawing.Size(32, 24);
            this.lblUoM21.TabIndex = 283;
            this.lblUoM21.Text = "kg";
            this.lblUoM20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM20.Location = new System.Drawing.Point(472, 165);
            this.lblUoM20.Name = "lblUoM20";
            this.lblUoM20.Size = new System.Drawing.Size(32, 24);
            this.lblUoM20.TabIndex = 282;
            this.lblUoM20.Text = "kg";
            this.lblUoM19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM19.Location = new System.Drawing.Point(472, 141);
            this.lblUoM19.Name = "lblUoM19";
            this.lblUoM19.Size = new System.Drawing.Size(32, 24);
            this.lblUoM19.TabIndex = 281;
            this.lblUoM19.Text = "kg";
            this.label42.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label42.Location = new System.Drawing.Point(40, 94);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(144, 24);
            this.label42.TabIndex = 289;
            this.label42.Text = "Number of Points";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl42.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl42.Location = new System.Drawing.Point(560, 165);
            this.lbl42.Name = "lbl42";
            this.lbl42.Size = new System.Drawing.Size(24, 24);
            this.lbl42.TabIndex = 300;
            this.lbl42.Text = "d";
            this.lbl41.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl41.Location = new System.Drawing.Point(560, 141);
            this.lbl41.Name = "lbl41";
            this.lbl41.Size = new System.Drawing.Size(24, 24);
            this.lbl41.TabIndex = 299;
            this.lbl41.Text = "d";
            this.lbl44.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl44.Location = new System.Drawing.Point(560, 213);
            this.lbl44.Name = "lbl44";
            this.lbl44.Size = new System.Drawing.Size(24, 24);
            this.lbl44.TabIndex = 302;
            this.lbl44.Text = "d";
            this.lbl43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl43.Location = new System.Drawing.Point(560, 189);
            this.lbl43.Name = "lbl43";
            this.lbl43.Size = new System.Drawing.Size(24, 24);
            this.lbl43.TabIndex = 301;
            this.lbl43.Text = "d";
            this.lbl46.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl46.Location = new System.Drawing.Point(560, 261);
            this.lbl46.Name = "lbl46";
            this.lbl46.Size = new System.Drawing.Size(24, 24);
            this.lbl46.TabIndex = 304;
            this.lbl46.Text = "d";
            this.lbl45.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl45.Location = new System.Drawing.Point(560, 237);
            this.lbl45.Name = "lbl45";
            this.lbl45.Size = new System.Drawing.Size(24, 24);
            this.lbl45.TabIndex = 303;
            this.lbl45.Text = "d";
            this.lbl48.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl48.Location = new System.Drawing.Point(560, 309);
            this.lbl48.Name = "lbl48";
            this.lbl48.Size = new System.Drawing.Size(24, 24);
            this.lbl48.TabIndex = 306;
            this.lbl48.Text = "d";
            this.lbl47.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl47.Location = new System.Drawing.Point(560, 285);
            this.lbl47.Name = "lbl47";
            this.lbl47.Size = new System.Drawing.Size(24, 24);
            this.lbl47.TabIndex = 305;
            this.lbl47.Text = "d";
            this.label43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label43.Location = new System.Drawing.Point(589, 101);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(72, 40);
            this.label43.TabIndex = 307;
            this.label43.Text = "Allowable Error";
            this.label43.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lbl58.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl58.Location = new System.Drawing.Point(656, 309);
            this.lbl58.Name = "lbl58";
            this.lbl58.Size = new System.Drawing.Size(24, 24);
            this.lbl58.TabIndex = 323;
            this.lbl58.Text = "d";
            this.lbl57.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl57.Location = new System.Drawing.Point(656, 285);
            this.lbl57.Name = "lbl57";
            this.lbl57.Size = new System.Drawing.Size(24, 24);
            this.lbl57.TabIndex = 322;
            this.lbl57.Text = "d";
            this.lbl56.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl56.Location = new System.Drawing.Point(656, 261);
            this.lbl56.Name = "lbl56";
            this.lbl56.Size = new System.Drawing.Size(24, 24);
            this.lbl56.TabIndex = 321;
            this.lbl56.Text = "d";
            this.lbl55.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl55.Location = new System.Drawing.Point(656, 237);
            this.lbl55.Name = "lbl55";
            this.lbl55.Size = new System.Drawing.Size(24, 24);
            this.lbl55.TabIndex = 320;
            this.lbl55.Text = "d";
            this.lbl54.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl54.Location = new System.Drawing.Point(656, 213);
            this.lbl54.Name = "lbl54";
            this.lbl54.Size = new System.Drawing.Size(24, 24);
            this.lbl54.TabIndex = 319;
            this.lbl54.Text = "d";
            this.lbl53.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl53.Location = new System.Drawing.Point(656, 189);
            this.lbl53.Name = "lbl53";
            this.lbl53.Size = new System.Drawing.Size(24, 24);
            this.lbl53.TabIndex = 318;
            this.lbl53.Text = "d";
            this.lbl52.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl52.Location = new System.Drawing.Point(656, 165);
            this.lbl52.Name = "lbl52";
            this.lbl52.Size = new System.Drawing.Size(24, 24);
            this.lbl52.TabIndex = 317;
            this.lbl52.Text = "d";
            this.lbl51.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl51.Location = new System.Drawing.Point(656, 141);
            this.lbl51.Name = "lbl51";
            this.lbl51.Size = new System.Drawing.Size(24, 24);
            this.lbl51.TabIndex = 316;
            this.lbl51.Text = "d";
            this.label52.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label52.Location = new System.Drawing.Point(685, 101);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(80, 40);
            this.label52.TabIndex = 324;
            this.label52.Text = "Within Tolerance";
            this.label52.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label53.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label53.Location = new System.Drawing.Point(397, 125);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(64, 16);
            this.label53.TabIndex = 333;
            this.label53.Text = "Uom";
            this.label53.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label54.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label54.Location = new System.Drawing.Point(509, 125);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(64, 16);
            this.label54.TabIndex = 334;
            this.label54.Text = "Divisions";
            this.chkSubsMethod.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubsMethod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.chkSubsMethod.Location = new System.Drawing.Point(552, 440);
            this.chkSubsMethod.Name = "chkSubsMethod";
            this.chkSubsMethod.Size = new System.Drawing.Size(232, 24);
            this.chkSubsMethod.TabIndex = 33;
            this.chkSubsMethod.Text = "Substitution Method Used";
            this.chkSubsMethod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.lbl59.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl59.Location = new System.Drawing.Point(656, 333);
            this.lbl59.Name = "lbl59";
            this.lbl59.Size = new System.Drawing.Size(24, 24);
            this.lbl59.TabIndex = 348;
            this.lbl59.Text = "d";
            this.lbl49.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl49.Location = new System.Drawing.Point(560, 333);
            this.lbl49.Name = "lbl49";
            this.lbl49.Size = new System.Drawing.Size(24, 24);
            this.lbl49.TabIndex = 346;
            this.lbl49.Text = "d";
            this.lblUoM27.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM27.Location = new System.Drawing.Point(472, 333);
            this.lblUoM27.Name = "lblUoM27";
            this.lblUoM27.Size = new System.Drawing.Size(32, 24);
            this.lblUoM27.TabIndex = 344;
            this.lblUoM27.Text = "kg";
            this.lblUoM18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM18.Location = new System.Drawing.Point(354, 333);
            this.lblUoM18.Name = "lblUoM18";
            this.lblUoM18.Size = new System.Drawing.Size(32, 24);
            this.lblUoM18.TabIndex = 343;
            this.lblUoM18.Text = "kg";
            this.lblUoM9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM9.Location = new System.Drawing.Point(192, 333);
            this.lblUoM9.Name = "lblUoM9";
            this.lblUoM9.Size = new System.Drawing.Size(32, 24);
            this.lblUoM9.TabIndex = 342;
            this.lblUoM9.Text = "kg";
            this.txtWtsApp9.Location = new System.Drawing.Point(88, 333);
            this.txtWtsApp9.Name = "txtWtsApp9";
            this.txtWtsApp9.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp9.TabIndex = 8;
            this.txtWtsApp9.TextChanged += new System.EventHandler(this.txtWtsApp9_TextChanged);
            this.txtWtsApp9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp9.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.lbl9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl9.Location = new System.Drawing.Point(4, 333);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(78, 24);
            this.lbl9.TabIndex = 338;
            this.lbl9.Text = "9";
            this.lbl9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblWithin9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin9.Location = new System.Drawing.Point(688, 333);
            this.lblWithin9.Name = "lblWithin9";
            this.lblWithin9.Size = new System.Drawing.Size(80, 24);
            this.lblWithin9.TabIndex = 385;
            this.lblWithin9.Text = "NO";
            this.lblWithin9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin8.Location = new System.Drawing.Point(688, 309);
            this.lblWithin8.Name = "lblWithin8";
            this.lblWithin8.Size = new System.Drawing.Size(80, 24);
            this.lblWithin8.TabIndex = 384;
            this.lblWithin8.Text = "NO";
            this.lblWithin8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin7.Location = new System.Drawing.Point(688, 285);
            this.lblWithin7.Name = "lblWithin7";
            this.lblWithin7.Size = new System.Drawing.Size(80, 24);
            this.lblWithin7.TabIndex = 383;
            this.lblWithin7.Text = "NO";
            this.lblWithin7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin6.Location = new System.Drawing.Point(688, 261);
            this.lblWithin6.Name = "lblWithin6";
            this.lblWithin6.Size = new System.Drawing.Size(80, 24);
            this.lblWithin6.TabIndex = 382;
            this.lblWithin6.Text = "NO";
            this.lblWithin6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin5.Location = new System.Drawing.Point(688, 237);
            this.lblWithin5.Name = "lblWithin5";
            this.lblWithin5.Size = new System.Drawing.Size(80, 24);
            this.lblWithin5.TabIndex = 381;
            this.lblWithin5.Text = "NO";
            this.lblWithin5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin4.Location = new System.Drawing.Point(688, 213);
            this.lblWithin4.Name = "lblWithin4";
            this.lblWithin4.Size = new System.Drawing.Size(80, 24);
            this.lblWithin4.TabIndex = 380;
            this.lblWithin4.Text = "NO";
            this.lblWithin4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin3.Location = new System.Drawing.Point(688, 189);
            this.lblWithin3.Name = "lblWithin3";
            this.lblWithin3.Size = new System.Drawing.Size(80, 24);
            this.lblWithin3.TabIndex = 379;
            this.lblWithin3.Text = "NO";
            this.lblWithin3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin2.Location = new System.Drawing.Point(688, 165);
            this.lblWithin2.Name = "lblWithin2";
            this.lblWithin2.Size = new System.Drawing.Size(80, 24);
            this.lblWithin2.TabIndex = 378;
            this.lblWithin2.Text = "NO";
            this.lblWithin2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin1.Location = new System.Drawing.Point(688, 141);
            this.lblWithin1.Name = "lblWithin1";
            this.lblWithin1.Size = new System.Drawing.Size(80, 24);
            this.lblWithin1.TabIndex = 377;
            this.lblWithin1.Text = "NO";
            this.lblWithin1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin10.Location = new System.Drawing.Point(688, 357);
            this.lblWithin10.Name = "lblWithin10";
            this.lblWithin10.Size = new System.Drawing.Size(80, 24);
            this.lblWithin10.TabIndex = 397;
            this.lblWithin10.Text = "NO";
            this.lblWithin10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin10.Visible = false;
            this.txtWtsApp10.Location = new System.Drawing.Point(88, 357);
            this.txtWtsApp10.Name = "txtWtsApp10";
            this.txtWtsApp10.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp10.TabIndex = 9;
            this.txtWtsApp10.Visible = false;
            this.txtWtsApp10.TextChanged += new System.EventHandler(this.txtWtsApp10_TextChanged);
            this.txtWtsApp10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp10.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label11.Location = new System.Drawing.Point(656, 357);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 24);
            this.label11.TabIndex = 393;
            this.label11.Text = "d";
            this.label11.Visible = false;
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label12.Location = new System.Drawing.Point(560, 357);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 24);
            this.label12.TabIndex = 392;
            this.label12.Text = "d";
            this.label12.Visible = false;
            this.lblUoM32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM32.Location = new System.Drawing.Point(472, 357);
            this.lblUoM32.Name = "lblUoM32";
            this.lblUoM32.Size = new System.Drawing.Size(32, 24);
            this.lblUoM32.TabIndex = 391;
            this.lblUoM32.Text = "kg";
            this.lblUoM32.Visible = false;
            this.lblUoM30.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM30.Location = new System.Drawing.Point(354, 357);
            this.lblUoM30.Name = "lblUoM30";
            this.lblUoM30.Size = new System.Drawing.Size(32, 24);
            this.lblUoM30.TabIndex = 390;
            this.lblUoM30.Text = "kg";
            this.lblUoM30.Visible = false;
            this.lblUoM28.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM28.Location = new System.Drawing.Point(192, 357);
            this.lblUoM28.Name = "lblUoM28";
            this.lblUoM28.Size = new System.Drawing.Size(32, 24);
            this.lblUoM28.TabIndex = 389;
            this.lblUoM28.Text = "kg";
            this.lblUoM28.Visible = false;
            this.lbl10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl10.Location = new System.Drawing.Point(4, 357);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(78, 24);
            this.lbl10.TabIndex = 388;
            this.lbl10.Text = "10";
            this.lbl10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl10.Visible = false;
            this.lblWithin11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithin11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWithin11.Location = new System.Drawing.Point(688, 381);
            this.lblWithin11.Name = "lblWithin11";
            this.lblWithin11.Size = new System.Drawing.Size(80, 24);
            this.lblWithin11.TabIndex = 409;
            this.lblWithin11.Text = "NO";
            this.lblWithin11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin11.Visible = false;
            this.txtWtsApp11.Location = new System.Drawing.Point(88, 381);
            this.txtWtsApp11.Name = "txtWtsApp11";
            this.txtWtsApp11.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp11.TabIndex = 10;
            this.txtWtsApp11.Visible = false;
            this.txtWtsApp11.TextChanged += new System.EventHandler(this.txtWtsApp11_TextChanged);
            this.txtWtsApp11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp11.Leave += new System.EventHandler(this.CalculateAllowableError);
            this.label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label24.Location = new System.Drawing.Point(656, 381);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(24, 24);
            this.label24.TabIndex = 405;
            this.label24.Text = "d";
            this.label24.Visible = false;
            this.label25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label25.Location = new System.Drawing.Point(560, 381);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(24, 24);
            this.label25.TabIndex = 404;
            this.label25.Text = "d";
            this.label25.Visible = false;
            this.lblUoM33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM33.Location = new System.Drawing.Point(472, 381);
            this.lblUoM33.Name = "lblUoM33";
            this.lblUoM33.Size = new System.Drawing.Size(32, 24);
            this.lblUoM33.TabIndex = 403;
            this.lblUoM33.Text = "kg";
            this.lblUoM33.Visible = false;
            this.lblUoM31.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM31.Location = new System.Drawing.Point(354, 381);
            this.lblUoM31.Name = "lblUoM31";
            this.lblUoM31.Size = new System.Drawing.Size(32, 24);
            this.lblUoM31.TabIndex = 402;
            this.lblUoM31.Text = "kg";
            this.lblUoM31.Visible = false;
            this.lblUoM29.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM29.Location = new System.Drawing.Point(192, 381);
            this.lblUoM29.Name = "lblUoM29";
            this.lblUoM29.Size = new System.Drawing.Size(32, 24);
            this.lblUoM29.TabIndex = 401;
            this.lblUoM29.Text = "kg";
            this.lblUoM29.Visible = false;
            this.lbl11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl11.Location = new System.Drawing.Point(3, 381);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(79, 24);
            this.lbl11.TabIndex = 400;
            this.lbl11.Text = "11";
            this.lbl11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl11.Visible = false;
            this.txtErrorUoM1.Enabled = false;
            this.txtErrorUoM1.Location = new System.Drawing.Point(392, 141);
            this.txtErrorUoM1.Name = "txtErrorUoM1";
            this.txtErrorUoM1.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM1.TabIndex = 410;
            this.txtErrorUoM1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtErrorUoM2.Enabled = false;
            this.txtErrorUoM2.Location = new System.Drawing.Point(392, 165);
            this.txtErrorUoM2.Name = "txtErrorUoM2";
            this.txtErrorUoM2.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM2.TabIndex = 411;
            this.txtErrorUoM2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtErrorUoM4.Enabled = false;
            this.txtErrorUoM4.Location = new System.Drawing.Point(392, 213);
            this.txtErrorUoM4.Name = "txtErrorUoM4";
            this.txtErrorUoM4.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM4.TabIndex = 413;
            this.txtErrorUoM4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtErrorUoM3.Enabled = false;
            this.txtErrorUoM3.Location = new System.Drawing.Point(392, 189);
            this.txtErrorUoM3.Name = "txtErrorUoM3";
            this.txtErrorUoM3.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM3.TabIndex = 412;
            this.txtErrorUoM3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtErrorUoM6.Enabled = false;
            this.txtErrorUoM6.Location = new System.Drawing.Point(392, 261);
            this.txtErrorUoM6.Name = "txtErrorUoM6";
            this.txtErrorUoM6.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM6.TabIndex = 415;
            this.txtErrorUoM6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtErrorUoM5.Enabled = false;
            this.txtErrorUoM5.Location = new System.Drawing.Point(392, 237);
            this.txtErrorUoM5.Name = "txtErrorUoM5";
            this.txtErrorUoM5.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM5.TabIndex = 414;
            this.txtErrorUoM5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtErrorUoM8.Enabled = false;
            this.txtErrorUoM8.Location = new System.Drawing.Point(392, 309);
            this.txtErrorUoM8.Name = "txtErrorUoM8";
            this.txtErrorUoM8.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM8.TabIndex = 417;
            this.txtErrorUoM8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtErrorUoM7.Enabled = false;
            this.txtErrorUoM7.Location = new System.Drawing.Point(392, 285);
            this.txtErrorUoM7.Name = "txtErrorUoM7";
            this.txtErrorUoM7.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM7.TabIndex = 416;
            this.txtErrorUoM7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtErrorUoM10.Enabled = false;
            this.txtErrorUoM10.Location = new System.Drawing.Point(392, 357);
            this.txtErrorUoM10.Name = "txtErrorUoM10";
            this.txtErrorUoM10.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM10.TabIndex = 419;
            this.txtErrorUoM10.Visible = false;
            this.txtErrorUoM10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtErrorUoM9.Enabled = false;
            this.txtErrorUoM9.Location = new System.Drawing.Point(392, 333);
            this.txtErrorUoM9.Name = "txtErrorUoM9";
            this.txtErrorUoM9.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM9.TabIndex = 418;
            this.txtErrorUoM9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtErrorUoM11.Enabled = false;
            this.txtErrorUoM11.Location = new System.Drawing.Point(392, 381);
            this.txtErrorUoM11.Name = "txtErrorUoM11";
            this.txtErrorUoM11.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM11.TabIndex = 420;
            this.txtErrorUoM11.Visible = false;
            this.txtErrorUoM11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv11.Enabled = false;
            this.txtDiv11.Location = new System.Drawing.Point(504, 381);
            this.txtDiv11.Name = "txtDiv11";
            this.txtDiv11.Size = new System.Drawing.Size(56, 20);
            this.txtDiv11.TabIndex = 431;
            this.txtDiv11.Visible = false;
            this.txtDiv11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv10.Enabled = false;
            this.txtDiv10.Location = new System.Drawing.Point(504, 357);
            this.txtDiv10.Name = "txtDiv10";
            this.txtDiv10.Size = new System.Drawing.Size(56, 20);
            this.txtDiv10.TabIndex = 430;
            this.txtDiv10.Visible = false;
            this.txtDiv10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv9.Enabled = false;
            this.txtDiv9.Location = new System.Drawing.Point(504, 333);
            this.txtDiv9.Name = "txtDiv9";
            this.txtDiv9.Size = new System.Drawing.Size(56, 20);
            this.txtDiv9.TabIndex = 429;
            this.txtDiv9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv8.Enabled = false;
            this.txtDiv8.Location = new System.Drawing.Point(504, 309);
            this.txtDiv8.Name = "txtDiv8";
            this.txtDiv8.Size = new System.Drawing.Size(56, 20);
            this.txtDiv8.TabIndex = 428;
            this.txtDiv8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv7.Enabled = false;
            this.txtDiv7.Location = new System.Drawing.Point(504, 285);
            this.txtDiv7.Name = "txtDiv7";
            this.txtDiv7.Size = new System.Drawing.Size(56, 20);
            this.txtDiv7.TabIndex = 427;
            this.txtDiv7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv6.Enabled = false;
            this.txtDiv6.Location = new System.Drawing.Point(504, 261);
            this.txtDiv6.Name = "txtDiv6";
            this.txtDiv6.Size = new System.Drawing.Size(56, 20);
            this.txtDiv6.TabIndex = 426;
            this.txtDiv6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv5.Enabled = false;
            this.txtDiv5.Location = new System.Drawing.Point(504, 237);
            this.txtDiv5.Name = "txtDiv5";
            this.txtDiv5.Size = new System.Drawing.Size(56, 20);
            this.txtDiv5.TabIndex = 425;
            this.txtDiv5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv4.Enabled = false;
            this.txtDiv4.Location = new System.Drawing.Point(504, 213);
            this.txtDiv4.Name = "txtDiv4";
            this.txtDiv4.Size = new System.Drawing.Size(56, 20);
            this.txtDiv4.TabIndex = 424;
            this.txtDiv4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv3.Enabled = false;
            this.txtDiv3.Location = new System.Drawing.Point(504, 189);
            this.txtDiv3.Name = "txtDiv3";
            this.txtDiv3.Size = new System.Drawing.Size(56, 20);
            this.txtDiv3.TabIndex = 423;
            this.txtDiv3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv2.Enabled = false;
            this.txtDiv2.Location = new System.Drawing.Point(504, 165);
            this.txtDiv2.Name = "txtDiv2";
            this.txtDiv2.Size = new System.Drawing.Size(56, 20);
            this.txtDiv2.TabIndex = 422;
            this.txtDiv2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtDiv1.Enabled = false;
            this.txtDiv1.Location = new System.Drawing.Point(504, 141);
            this.txtDiv1.Name = "txtDiv1";
            this.txtDiv1.Size = new System.Drawing.Size(56, 20);
            this.txtDiv1.TabIndex = 421;
            this.txtDiv1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow11.Enabled = false;
            this.txtAllow11.Location = new System.Drawing.Point(584, 381);
            this.txtAllow11.Name = "txtAllow11";
            this.txtAllow11.Size = new System.Drawing.Size(72, 20);
            this.txtAllow11.TabIndex = 32;
            this.txtAllow11.Visible = false;
            this.txtAllow11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow11.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow10.Enabled = false;
            this.txtAllow10.Location = new System.Drawing.Point(584, 357);
            this.txtAllow10.Name = "txtAllow10";
            this.txtAllow10.Size = new System.Drawing.Size(72, 20);
            this.txtAllow10.TabIndex = 31;
            this.txtAllow10.Visible = false;
            this.txtAllow10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow10.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow9.Enabled = false;
            this.txtAllow9.Location = new System.Drawing.Point(584, 333);
            this.txtAllow9.Name = "txtAllow9";
            this.txtAllow9.Size = new System.Drawing.Size(72, 20);
            this.txtAllow9.TabIndex = 30;
            this.txtAllow9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow9.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow8.Enabled = false;
            this.txtAllow8.Location = new System.Drawing.Point(584, 309);
            this.txtAllow8.Name = "txtAllow8";
            this.txtAllow8.Size = new System.Drawing.Size(72, 20);
            this.txtAllow8.TabIndex = 29;
            this.txtAllow8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow8.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow7.Enabled = false;
            this.txtAllow7.Location = new System.Drawing.Point(584, 285);
            this.txtAllow7.Name = "txtAllow7";
            this.txtAllow7.Size = new System.Drawing.Size(72, 20);
            this.txtAllow7.TabIndex = 28;
            this.txtAllow7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow7.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow6.Enabled = false;
            this.txtAllow6.Location = new System.Drawing.Point(584, 261);
            this.txtAllow6.Name = "txtAllow6";
            this.txtAllow6.Size = new System.Drawing.Size(72, 20);
            this.txtAllow6.TabIndex = 27;
            this.txtAllow6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow6.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow5.Enabled = false;
            this.txtAllow5.Location = new System.Drawing.Point(584, 237);
            this.txtAllow5.Name = "txtAllow5";
            this.txtAllow5.Size = new System.Drawing.Size(72, 20);
            this.txtAllow5.TabIndex = 26;
            this.txtAllow5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow5.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow4.Enabled = false;
            this.txtAllow4.Location = new System.Drawing.Point(584, 213);
            this.txtAllow4.Name = "txtAllow4";
            this.txtAllow4.Size = new System.Drawing.Size(72, 20);
            this.txtAllow4.TabIndex = 25;
            this.txtAllow4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow4.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow3.Enabled = false;
            this.txtAllow3.Location = new System.Drawing.Point(584, 189);
            this.txtAllow3.Name = "txtAllow3";
            this.txtAllow3.Size = new System.Drawing.Size(72, 20);
            this.txtAllow3.TabIndex = 24;
            this.txtAllow3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow3.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow2.Enabled = false;
            this.txtAllow2.Location = new System.Drawing.Point(584, 165);
            this.txtAllow2.Name = "txtAllow2";
            this.txtAllow2.Size = new System.Drawing.Size(72, 20);
            this.txtAllow2.TabIndex = 23;
            this.txtAllow2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow2.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow1.Enabled = false;
            this.txtAllow1.Location = new System.Drawing.Point(584, 141);
            this.txtAllow1.Name = "txtAllow1";
            this.txtAllow1.Size = new System.Drawing.Size(72, 20);
            this.txtAllow1.TabIndex = 22;
            this.txtAllow1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow1.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 444;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 445;
            this.pictureBox3.TabStop = false;
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 446;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 560;
            this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
            this.lblAsFound.Location = new System.Drawing.Point(560, 63);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(224, 23);
            this.lblAsFound.TabIndex = 614;
            this.lblAsFound.Text = "As Found";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(524, 36);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(260, 23);
            this.lblSource.TabIndex = 613;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 653;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(288, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 656;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            this.txtFound1.Location = new System.Drawing.Point(230, 141);
            this.txtFound1.Name = "txtFound1";
            this.txtFound1.Size = new System.Drawing.Size(120, 20);
            this.txtFound1.TabIndex = 11;
            this.txtFound1.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound1.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound1.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.txtFound2.Location = new System.Drawing.Point(230, 165);
            this.txtFound2.Name = "txtFound2";
            this.txtFound2.Size = new System.Drawing.Size(120, 20);
            this.txtFound2.TabIndex = 12;
            this.txtFound2.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound2.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound2.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.txtFound3.Location = new System.Drawing.Point(230, 189);
            this.txtFound3.Name = "txtFound3";
            this.txtFound3.Size = new System.Drawing.Size(120, 20);
            this.txtFound3.TabIndex = 13;
            this.txtFound3.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound3.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound3.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.txtFound6.Location = new System.Drawing.Point(230, 261);
            this.txtFound6.Name = "txtFound6";
            this.txtFound6.Size = new System.Drawing.Size(120, 20);
            this.txtFound6.TabIndex = 16;
            this.txtFound6.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound6.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound6.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.txtFound5.Location = new System.Drawing.Point(230, 237);
            this.txtFound5.Name = "txtFound5";
            this.txtFound5.Size = new System.Drawing.Size(120, 20);
            this.txtFound5.TabIndex = 15;
            this.txtFound5.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound5.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound5.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.txtFound4.Location = new System.Drawing.Point(230, 213);
            this.txtFound4.Name = "txtFound4";
            this.txtFound4.Size = new System.Drawing.Size(120, 20);
            this.txtFound4.TabIndex = 14;
            this.txtFound4.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound4.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound4.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.txtFound9.Location = new System.Drawing.Point(230, 333);
            this.txtFound9.Name = "txtFound9";
            this.txtFound9.Size = new System.Drawing.Size(120, 20);
            this.txtFound9.TabIndex = 19;
            this.txtFound9.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound9.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound9.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.txtFound8.Location = new System.Drawing.Point(230, 309);
            this.txtFound8.Name = "txtFound8";
            this.txtFound8.Size = new System.Drawing.Size(120, 20);
            this.txtFound8.TabIndex = 18;
            this.txtFound8.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound8.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound8.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.txtFound7.Location = new System.Drawing.Point(230, 285);
            this.txtFound7.Name = "txtFound7";
            this.txtFound7.Size = new System.Drawing.Size(120, 20);
            this.txtFound7.TabIndex = 17;
            this.txtFound7.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound7.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound7.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.txtFound10.Location = new System.Drawing.Point(230, 357);
            this.txtFound10.Name = "txtFound10";
            this.txtFound10.Size = new System.Drawing.Size(120, 20);
            this.txtFound10.TabIndex = 20;
            this.txtFound10.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound10.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound10.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.txtFound11.Location = new System.Drawing.Point(230, 381);
            this.txtFound11.Name = "txtFound11";
            this.txtFound11.Size = new System.Drawing.Size(120, 20);
            this.txtFound11.TabIndex = 21;
            this.txtFound11.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound11.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound11.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
            this.ddlPoints.Location = new System.Drawing.Point(191, 94);
            this.ddlPoints.Name = "ddlPoints";
            this.ddlPoints.ReadOnly = true;
            this.ddlPoints.Size = new System.Drawing.Size(37, 20);
            this.ddlPoints.TabIndex = 668;
            this.lblInfoOverload.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoOverload.ForeColor = System.Drawing.Color.DarkRed;
            this.lblInfoOverload.Location = new System.Drawing.Point(279, 428);
            this.lblInfoOverload.Name = "lblInfoOverload";
            this.lblInfoOverload.Size = new System.Drawing.Size(265, 52);
            this.lblInfoOverload.TabIndex = 749;
            this.lblInfoOverload.Text = "PRESS F4 TO FLAG A READING AS OVERLOADED";
            this.lblInfoOverload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblInfoOverload);
            this.Controls.Add(this.ddlPoints);
            this.Controls.Add(this.txtFound11);
            this.Controls.Add(this.txtFound10);
            this.Controls.Add(this.txtFound9);
            this.Controls.Add(this.txtFound8);
            this.Controls.Add(this.txtFound7);
            this.Controls.Add(this.txtFound6);
            this.Controls.Add(this.txtFound5);
            this.Controls.Add(this.txtFound4);
            this.Controls.Add(this.txtFound3);
            this.Controls.Add(this.txtFound2);
            this.Controls.Add(this.txtFound1);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.txtAllow11);
            this.Controls.Add(this.txtAllow10);
            this.Controls.Add(this.txtAllow9);
            this.Controls.Add(this.txtAllow8);
            this.Controls.Add(this.txtAllow7);
            this.Controls.Add(this.txtAllow6);
            this.Controls.Add(this.txtAllow5);
            this.Controls.Add(this.txtAllow4);
            this.Controls.Add(this.txtAllow3);
            this.Controls.Add(this.txtAllow2);
            this.Controls.Add(this.txtAllow1);
            this.Controls.Add(this.txtDiv11);
            this.Controls.Add(this.txtDiv10);
            this.Controls.Add(this.txtDiv9);
            this.Controls.Add(this.txtDiv8);
            this.Controls.Add(this.txtDiv7);
            this.Controls.Add(this.txtDiv6);
            this.Controls.Add(this.txtDiv5);
            this.Controls.Add(this.txtDiv4);
            this.Controls.Add(this.txtDiv3);
            this.Controls.Add(this.txtDiv2);
            this.Controls.Add(this.txtDiv1);
            this.Controls.Add(this.txtErrorUoM11);
            this.Controls.Add(this.txtErrorUoM10);
            this.Controls.Add(this.txtErrorUoM9);
            this.Controls.Add(this.txtErrorUoM8);
            this.Controls.Add(this.txtErrorUoM7);
            this.Controls.Add(this.txtErrorUoM6);
            this.Controls.Add(this.txtErrorUoM5);
            this.Controls.Add(this.txtErrorUoM4);
            this.Controls.Add(this.txtErrorUoM3);
            this.Controls.Add(this.txtErrorUoM2);
            this.Controls.Add(this.txtErrorUoM1);
            this.Controls.Add(this.txtWtsApp11);
            this.Controls.Add(this.txtWtsApp10);
            this.Controls.Add(this.txtWtsApp9);
            this.Controls.Add(this.txtWtsApp8);
            this.Controls.Add(this.txtWtsApp7);
            this.Controls.Add(this.txtWtsApp6);
            this.Controls.Add(this.txtWtsApp5);
            this.Controls.Add(this.txtWtsApp4);
            this.Controls.Add(this.txtWtsApp3);
            this.Controls.Add(this.txtWtsApp2);
            this.Controls.Add(this.txtWtsApp1);
            this.Controls.Add(this.lblWithin11);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.lblUoM33);
            this.Controls.Add(this.lblUoM31);
            this.Controls.Add(this.lblUoM29);
            this.Controls.Add(this.lbl11);
            this.Controls.Add(this.lblWithin10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblUoM32);
            this.Controls.Add(this.lblUoM30);
            this.Controls.Add(this.lblUoM28);
            this.Controls.Add(this.lbl10);
            this.Controls.Add(this.lblWithin9);
            this.Controls.Add(this.lblWithin8);
            this.Controls.Add(this.lblWithin7);
            this.Controls.Add(this.lblWithin6);
            this.Controls.Add(this.lblWithin5);
            this.Controls.Add(this.lblWithin4);
            this.Controls.Add(this.lblWithin3);
            this.Controls.Add(this.lblWithin2);
            this.Controls.Add(this.lblWithin1);
            this.Controls.Add(this.lbl59);
            this.Controls.Add(this.lbl49);
            this.Controls.Add(this.lblUoM27);
            this.Controls.Add(this.lblUoM18);
            this.Controls.Add(this.lblUoM9);
            this.Controls.Add(this.lbl9);
            this.Controls.Add(this.chkSubsMethod);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.lbl58);
            this.Controls.Add(this.lbl57);
            this.Controls.Add(this.lbl56);
            this.Controls.Add(this.lbl55);
            this.Controls.Add(this.lbl54);
            this.Controls.Add(this.lbl53);
            this.Controls.Add(this.lbl52);
            this.Controls.Add(this.lbl51);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.lbl48);
            this.Controls.Add(this.lbl47);
            this.Controls.Add(this.lbl46);
            this.Controls.Add(this.lbl45);
            this.Controls.Add(this.lbl44);
            this.Controls.Add(this.lbl43);
            this.Controls.Add(this.lbl42);
            this.Controls.Add(this.lbl41);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.lblUoM26);
            this.Controls.Add(this.lblUoM25);
            this.Controls.Add(this.lblUoM24);
            this.Controls.Add(this.lblUoM23);
            this.Controls.Add(this.lblUoM22);
            this.Controls.Add(this.lblUoM21);
            this.Controls.Add(this.lblUoM20);
            this.Controls.Add(this.lblUoM19);
            this.Controls.Add(this.lblUoM17);
            this.Controls.Add(this.lblUoM16);
            this.Controls.Add(this.lblUoM15);
            this.Controls.Add(this.lblUoM14);
            this.Controls.Add(this.lblUoM13);
            this.Controls.Add(this.lblUoM12);
            this.Controls.Add(this.lblUoM11);
            this.Controls.Add(this.lblUoM10);
            this.Controls.Add(this.lblUoM8);
            this.Controls.Add(this.lblUoM7);
            this.Controls.Add(this.lblUoM6);
            this.Controls.Add(this.lblUoM5);
            this.Controls.Add(this.lblUoM4);
            this.Controls.Add(this.lblUoM3);
            this.Controls.Add(this.lblUoM2);
            this.Controls.Add(this.lblUoM1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lbl8);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lbl7);
            this.Controls.Add(this.lbl6);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CertLinearityNAINDDesc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Load += new System.EventHandler(this.CertLinearityInd_Load);
            this.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertEccentricityInd_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
		#region private static Hashtable _stringHash = new Hashtable();
		/// <summary>
		/// Static, so every instance shares one table; LoadStrings replaces it on each Load.
		/// </summary>
		private static Hashtable _stringHash = new Hashtable();
		#endregion
		#region getText()
		/// <summary>
		/// Returns the localized text for key. A key that is missing or maps to an empty string
		/// pops a message box naming the key and returns "", so the caller still gets a usable
		/// value.
		/// </summary>
		private string getText(string key)
		{
			string strRetVal = "";
			if(_stringHash.ContainsKey(key))
			{
				strRetVal = (string)_stringHash[key];
			}
			if(strRetVal == "")
			{
				MessageBox.Show("Missing text value for key: " + key);
			}
			return strRetVal;
		}
		#endregion
		#region LoadStrings()
		private void LoadStrings()
		{
			try
			{
				// Reads the page's translation file from the local translation root; the second
				// file name is passed alongside it.
				_stringHash = ObdaNexLocalization.GetTranslationHash().LoadStrings("CertLinOIML.dat", "ENUCertLinOIML.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
			}
			catch (System.IO.FileNotFoundException)
			{
				// Without the translation file the page has no labels, so the process ends here
				// instead of returning to the caller.
				MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
				//In this instance, there is no way to recover without the config file.
				Environment.Exit(0);
			}
		}
		#endregion
		#region DisplayStrings()
		/// <summary>
		/// Displays the strings in the current language.
		/// </summary>
		private void DisplayStrings()
		{
			// Switches every top-level control to the font family named by the FONT key while
			// keeping each control's size and style.
			for(int i = 0; i < this.Controls.Count; i++)
			{
				this.Controls[i].Font = new Font(getText("FONT"), this.Controls[i].Font.Size, this.Controls[i].Font.Style);
			}
			label42.Text = getText("LBL_NUMOFPOINTS");
			label15.Text = getText("LBL_WEIGHTSAPPLIED");
			label16.Text = getText("LBL_ASFOUNDREADING");
			lbl1.Text = getText("TXT_ZERO") + " 1";
			label18.Text = getText("LBL_ERROR");
			label53.Text = getText("LBL_ERRORUOM");
			label54.Text = getText("LBL_ERRORDIVISIONS");
			label43.Text = getText("LBL_ALLOWABLE");
			label52.Text = getText("LBL_WITHIN");

            lblInfoOverload.Text = getText("LBL_OVERLOAD");

			foreach(Label within in lblWithin)
			{
				within.Text = (Utilities.GetGlobalText("TXT_NO"));
			}
            chkSubsMethod.Text = getText("CHK_SUBSTITUTIONMETHOD");
            
            
            lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
			lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
			lblSave.Text = Utilities.GetGlobalText("BTN_SAVE");
            lblBack.Text = Utilities.GetGlobalText("BTN_BACK");

		}
		#endregion
		#region CertEccentricityInd_Closing(object sender, CancelEventArgs e)
		/// <summary>
		/// Runs on any close of the form. Unless a button handler has set _cancelled, the user must
		/// confirm: Yes cancels the certificate and ends the whole process, No keeps the form open.
		/// </summary>
		private void CertEccentricityInd_Closing(object sender, CancelEventArgs e)
		{
			if(!_cancelled)
			{		   
				DialogResult result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
				if(result == DialogResult.Yes)
				{
					Utilities.CancelCert();
					Environment.Exit(0);
				}
				else
				{
					e.Cancel = true;
				}
			}
		}
		#endregion
		#region IsAllowableErrorValidated()
		/// <summary>Validates that the user had manually entered Allowable Error field.</summary>
		private bool IsAllowableErrorValidated()
		{
			// Returns false and shows one message if any visible allowable box fails. Pass one
			// requires numeric text or the literal "N/A"; pass two, for Manufacturer and OIML,
			// adds range checks.
			bool rt = true;
			// Val - 1 rows are visible, so the loops below check indices 0 to Val - 2.
			int Val = Convert.ToInt32(ddlPoints.Text, CultureInfo.CurrentCulture);
			for(int i = 0; i < (Val - 1); i++)
			{ 
				TextBox txtAllow = caAllow[i];
				// && binds tighter than ||, so this fails a row whose trimmed text is empty, or
				// whose text is neither numeric nor exactly "N/A".
				if(txtAllow.Text.Trim() != null && txtAllow.Text.Trim().Length == 0 || !Utilities.IsNumeric(txtAllow.Text) && txtAllow.Text != "N/A")
				{
					rt = false;
					break;
				}
			}
			//OIML TOW digit validation
			if(rt)
			{
				// Only Manufacturer and OIML allow hand-entered allowable errors, so only they get
				// the range check.
				if(Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Manufacturer || Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.OIML)
				{			
					for(int i = 0; i < (Val - 1); i++)
					{ 
						TextBox txtAllow = caAllow[i];
						if(txtAllow.Text == "N/A")
							continue;
						double dErrorValue = Convert.ToDouble(txtAllow.Text);
						// A value fails below zero or above max capacity divided by d at max
						// capacity. For example, with capacity 60 and d 0.02 the limit is 3000
						// divisions, so 3000 passes and 3001 fails.
						if(dErrorValue < 0)
						{
							rt = false;
							break;
						}
						else if(dErrorValue > (Calculations.GetMaxCapacity() / Calculations.GetDoubleResolutionD(Calculations.GetMaxCapacity())))
						{
							rt = false;
							break;
						}
					}
				}
			}
			if(!rt)
			{
				MessageBox.Show(getText("MSGBOX_INVALIDALLOWABLE_TEXT"), getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
			}
			return rt;
		}
		#endregion
		#region IsWeightsAppliedValid()
		/// <summary>Validates that the user had manually entered Wts Applied field.</summary>
		private bool IsWeightsAppliedValid()
		{
			// Checks all eleven weight boxes, hidden rows included. Only numeric text is compared,
			// so blank boxes pass here and are caught later by IsLegalPrecision and
			// IsDataComplete.
			double cap = Calculations.GetMaxCapacity();
			bool rt = true;
			foreach(TextBox tf in caApplied)
			{
				if(Utilities.IsNumeric(tf.Text))
				{
					if(Convert.ToDouble(tf.Text) > cap)
					{
						rt = false;
						break;
					}
				}
			}
			if(!rt)
			{
				MessageBox.Show(getText("MSGBOX_WEIGHTSAPPLIEDTOOLARGE_TEXT"), getText("MSGBOX_INVALIDAPPLIED_HEADER"));
			}
			return rt;
		}
		#endregion
		#region GetAllowableErrors()
		/// <summary>
		/// Copies the text of every allowable box, hidden rows included, in row order.
		/// </summary>
		public string[] GetAllowableErrors()
		{
			string[] err = new string [caAllow.Length];
			for(int i = 0; i < caAllow.Length; i++)
			{
				err[i] = caAllow[i].Text;
			}
			return err;
		}
		#endregion
		#region IsDataComplete()
		private bool IsDataComplete()
		{
			bool rt = true;
			int Val = Convert.ToInt32(ddlPoints.Text);
			for(int i = 0; i < (Val - 1); i++)
			{ 
				// Checks every visible row rather than stopping at the first gap; any blank weight
				// or reading makes the result false.
				if(caApplied[i].Text.Trim().Length == 0 || caFound[i].Text.Trim().Length == 0)
					rt = false;	
			}
			return rt;
		}
		#endregion
		#region UpdatePoints()
		/// <summary>
		/// Shows rows 0 to Val - 2 and hides the rest, then renumbers the point labels to continue
		/// after Val. For example, with Val = 5 rows 0 to 3 are shown as 6, 7, 8 and 9, and row 3
		/// gets the zero prefix.
		/// </summary>
		private void UpdatePoints()
		{
			int Val = Convert.ToInt32(ddlPoints.Text);
			for(int i = 0; i < caFound.Length; i++)
			{
				bool rt = false;
				if(i < Val - 1)
				{
					rt = true;
				}
				// Hidden labels are renumbered too, so every label is consistent when the point
				// count changes.
				lblPoints[i].Text = (Val + i + 1).ToString();
				lblPoints[i].Visible = rt;
				caApplied[i].Visible = rt;
				lblArrayUoM1[i].Visible = rt;
				lblArrayUoM2[i].Visible = rt;
				lblArrayUoM3[i].Visible = rt;
				caFound[i].Visible = rt;
				caErrorUoM[i].Visible = rt;
				caDiv[i].Visible = rt;
				lblD1[i].Visible = rt;
				caAllow[i].Visible = rt;
				lblD2[i].Visible = rt;
				lblWithin[i].Visible = rt;
			}
			// Val must be between 2 and 12 for Val - 2 to index the label arrays. The last visible
			// row gets the localized zero text in front of its number.
			lblPoints[Val - 2].Text = getText("TXT_ZERO") + " " + lblPoints[Val - 2].Text;
		}
		#endregion 
		#region LockKeyFields()
		/// <summary>
		/// Recomputes which key fields may still be edited; call it again after _screenComplete or
		/// Utilities.IsAsLeft changes.
		/// </summary>
		private void LockKeyFields()
		{
			ddlPoints.Enabled = false;
			chkSubsMethod.Enabled = false;
			for(int i = 0; i < caApplied.Length; i++)
			{
				// Weights can only be typed on an As Found pass before Next has succeeded.
				caApplied[i].Enabled = !Utilities.IsAsLeft && !_screenComplete;
				// Allowable errors also need Manufacturer or OIML as the source of specifications,
				// because other sources compute them.
				caAllow[i].Enabled = !Utilities.IsAsLeft && (Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Manufacturer || Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.OIML) && !_screenComplete;
			}
		}
		/// <summary>
		/// The arrays are rebuilt first because every helper called below indexes rows through
		/// them. The first Load fills the rows; a later Load only refreshes rows whose device
		/// values moved.
		/// </summary>
		private void CertLinearityInd_Load(object sender, EventArgs e)
		{
			//Wights Applied and As Found Reading Textbox Array
			caFound[0] = txtFound1;
			caFound[1] = txtFound2;
			caFound[2] = txtFound3;
			caFound[3] = txtFound4;
			caFound[4] = txtFound5;
			caFound[5] = txtFound6;
			caFound[6] = txtFound7;
			caFound[7] = txtFound8;
			caFound[8] = txtFound9;
			caFound[9] = txtFound10;
			caFound[10] = txtFound11;
			//Points Label Array
			lblPoints[0] = lbl1;
			lblPoints[1] = lbl2;
			lblPoints[2] = lbl3;
			lblPoints[3] = lbl4;
			lblPoints[4] = lbl5;
			lblPoints[5] = lbl6;
			lblPoints[6] = lbl7;
			lblPoints[7] = lbl8;
			lblPoints[8] = lbl9;
			lblPoints[9] = lbl10;
			lblPoints[10] = lbl11;
			//Weights Applied Textbox Array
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
			//Points UoM1 Label Array
			lblArrayUoM1[0] = lblUoM1;
			lblArrayUoM1[1] = lblUoM2;
			lblArrayUoM1[2] = lblUoM3;
			lblArrayUoM1[3] = lblUoM4;
			lblArrayUoM1[4] = lblUoM5;
			lblArrayUoM1[5] = lblUoM6;
			lblArrayUoM1[6] = lblUoM7;
			lblArrayUoM1[7] = lblUoM8;
			lblArrayUoM1[8] = lblUoM9;
			lblArrayUoM1[9] = lblUoM28;
			lblArrayUoM1[10] = lblUoM29;
			//Points UoM2 Label Array
			lblArrayUoM2[0] = lblUoM10;
			lblArrayUoM2[1] = lblUoM11;
			lblArrayUoM2[2] = lblUoM12;
			lblArrayUoM2[3] = lblUoM13;
			lblArrayUoM2[4] = lblUoM14;
			lblArrayUoM2[5] = lblUoM15;
			lblArrayUoM2[6] = lblUoM16;
			lblArrayUoM2[7] = lblUoM17;
			lblArrayUoM2[8] = lblUoM18;
			lblArrayUoM2[9] = lblUoM30;
			lblArrayUoM2[10] = lblUoM31;
			//Points UoM3 Label Array
			lblArrayUoM3[0] = lblUoM19;
			lblArrayUoM3[1] = lblUoM20;
			lblArrayUoM3[2] = lblUoM21;
			lblArrayUoM3[3] = lblUoM22;
			lblArrayUoM3[4] = lblUoM23;
			lblArrayUoM3[5] = lblUoM24;
			lblArrayUoM3[6] = lblUoM25;
			lblArrayUoM3[7] = lblUoM26;
			lblArrayUoM3[8] = lblUoM27;
			lblArrayUoM3[9] = lblUoM32;
			lblArrayUoM3[10] = lblUoM33;
			//Error in UoM Textbox Array
			caErrorUoM[0] = txtErrorUoM1;
			caErrorUoM[1] = txtErrorUoM2;
			caErrorUoM[2] = txtErrorUoM3;
			caErrorUoM[3] = txtErrorUoM4;
			caErrorUoM[4] = txtErrorUoM5;
			caErrorUoM[5] = txtErrorUoM6;
			caErrorUoM[6] = txtErrorUoM7;
			caErrorUoM[7] = txtErrorUoM8;
			caErrorUoM[8] = txtErrorUoM9;
			caErrorUoM[9] = txtErrorUoM10;
			caErrorUoM[10] = txtErrorUoM11;
			//Division Textbox Array
			caDiv[0] = txtDiv1;
			caDiv[1] = txtDiv2;
			caDiv[2] = txtDiv3;
			caDiv[3] = txtDiv4;
			caDiv[4] = txtDiv5;
			caDiv[5] = txtDiv6;
			caDiv[6] = txtDiv7;
			caDiv[7] = txtDiv8;
			caDiv[8] = txtDiv9;
			caDiv[9] = txtDiv10;
			caDiv[10] = txtDiv11;
			//Division 'D' Label Array
			lblD1[0] = lbl41;
			lblD1[1] = lbl42;
			lblD1[2] = lbl43;
			lblD1[3] = lbl44;
			lblD1[4] = lbl45;
			lblD1[5] = lbl46;
			lblD1[6] = lbl47;
			lblD1[7] = lbl48;
			lblD1[8] = lbl49;
			lblD1[9] = label12;
			lblD1[10] = label25;
			//Within Tolerance 'D' Label Array
			lblD2[0] = lbl51;
			lblD2[1] = lbl52;
			lblD2[2] = lbl53;
			lblD2[3] = lbl54;
			lblD2[4] = lbl55;
			lblD2[5] = lbl56;
			lblD2[6] = lbl57;
			lblD2[7] = lbl58;
			lblD2[8] = lbl59;
			lblD2[9] = label11;
			lblD2[10] = label24;
			//Allowable Error Textbox Array
			caAllow[0] = txtAllow1;
			caAllow[1] = txtAllow2;
			caAllow[2] = txtAllow3;
			caAllow[3] = txtAllow4;
			caAllow[4] = txtAllow5;
			caAllow[5] = txtAllow6;
			caAllow[6] = txtAllow7;
			caAllow[7] = txtAllow8;
			caAllow[8] = txtAllow9;
			caAllow[9] = txtAllow10;
			caAllow[10] = txtAllow11;
			//Within Tolerance Label Array
			lblWithin[0] = lblWithin1;
			lblWithin[1] = lblWithin2;
			lblWithin[2] = lblWithin3;
			lblWithin[3] = lblWithin4;
			lblWithin[4] = lblWithin5;
			lblWithin[5] = lblWithin6;
			lblWithin[6] = lblWithin7;
			lblWithin[7] = lblWithin8;
			lblWithin[8] = lblWithin9;
			lblWithin[9] = lblWithin10;
			lblWithin[10] = lblWithin11;

			// Strings must load before LoadHeader and DisplayStrings, both of which call getText.
			LoadStrings();
			Top = Utilities.top;
			Left = Utilities.left;
			// Runs on every Load so the header, and the As Found or As Left captions, reflect the
			// current pass.
			LoadHeader();
			if(!_alreadyLoaded)
			{
				_alreadyLoaded = true;
				_serviceTaskStart = DateTime.Now;
				DisplayStrings();
				lblCertificate.Text = Utilities.GetCertificateType();
				// Computed once from the precision at value 0 and used to format weights applied.
				_precisionRange1 = Calculations.GetPrecisionD(0);

				/*
				* MT5-S loads this page with the precision of the second capacity.  This of course is problematic.
				*/
				if(Utilities.cr.ModelRange.Contains("Dual"))
				{
					// Dual-range models also keep the precision taken at maximum capacity.
					_precisionRange2 = Calculations.GetPrecisionD(Calculations.GetMaxCapacity());
				} 

				// Sets the range, increment and decimal places of every reading from d at its
				// current value before any value is loaded.
				foreach(NumericUpDown tf in caFound)
				{
					UpdateNumericControlProperties(tf);
				}

				Device dev = Utilities._workingDevice;
				UpdateNumericControlProperties(caFound[0]);

				// An empty device row list leaves the rows blank, and only CalculateAllowable and
				// UpdatePoints run.
				if(dev.LinearityRowsArray != null && dev.LinearityRowsArray.Count > 0)
				{
					chkSubsMethod.Checked = dev.udf_bit_2;
					// The point count comes from the first device row; every row is assumed to
					// carry the same value.
					int _Val = dev.LinearityRowsArray[0].Points;
					ddlPoints.Text = _Val.ToString();
					// Rows are filled in reverse. Row i takes the As Found device row with Order
					// Val - 2 - i, so with Val = 5 rows 0 to 3 read Orders 3, 2, 1 and 0, and the
					// last visible row holds Order 0.
					for(int i = 0; i < (_Val - 1); i++)
					{
						Device.LinearityRows lr = null;
						foreach(Device.LinearityRows lrt in dev.LinearityRowsArray)
						{
							// The loop expects a match for every order; lr stays null otherwise
							// and the next line throws.
							if(lrt.IsAsFound && lrt.Order == _Val - 2 - i)
							{
								lr = lrt;
								break;
							}
						}
						// The reading below gets the same text, so each reading starts at its
						// weight.
						caApplied[i].Text = lr.Load;
						/*
						 * Need to make sure and load the non as found fields.  The weights have to be the same as as found readings.
						 */
						caFound[i].ValueChanged -= new EventHandler(NumericValueChanged);
						// ValueChanged is detached around this assignment so NumericValueChanged
						// does not snap values or recalculate errors while the rows are only half
						// loaded.
						caFound[i].Text = caApplied[i].Text;
						UpdateNumericControlProperties(caFound[i]);
						caFound[i].ValueChanged += new EventHandler(NumericValueChanged);
						caAllow[i].Text = lr.CMV;

						//Values for Decreasing/Ascending revert
						_ascendingLoadValues[i] = Convert.ToDecimal(lr.Load);
						// Together with the load value above, this becomes the baseline a later
						// Load compares against to detect device changes.
						_ascendingAllowableValues[i] = Convert.ToDecimal(lr.CMV);

					}
				}
				// For Manufacturer and OIML sources, the allowable values copied above are
				// overwritten again just below.
				CalculateAllowable();
				// Must follow the ddlPoints assignment so rows are shown or hidden for the loaded
				// point count.
				UpdatePoints();

				// Display UoM in all labels
				for(int i = 0; i < lblArrayUoM1.Length; i++)
				{
					// All three unit columns show the same unit of measure.
					lblArrayUoM1[i].Text = Utilities.GetUoM();
					lblArrayUoM2[i].Text = Utilities.GetUoM();
					lblArrayUoM3[i].Text = Utilities.GetUoM();
				}

				//If OIML Source of Specifications unlock textboxes 
				if(Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Manufacturer || Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.OIML)
				{
					// Hand entry is allowed for Manufacturer and OIML; LockKeyFields narrows this
					// again shortly after.
					foreach(TextBox tf in caAllow)
					{
						tf.Enabled = true;
					}
					if(dev.LinearityRowsArray != null && dev.LinearityRowsArray.Count > 0)
					{
						int _Val = dev.LinearityRowsArray[0].Points;
						for(int i = 0; i < (_Val - 1); i++)
						{
							// The same reversed mapping as above. An As Left pass adds 100 and
							// takes rows with IsAsFound false, so it restores its own allowable
							// values rather than the As Found ones.
							int order = _Val - 2 - i;
							if(Utilities.IsAsLeft)
								order = order + 100;
							Device.LinearityRows lr = null;
							foreach(Device.LinearityRows lrt in dev.LinearityRowsArray)
							{
								// As above, lr stays null, and the next line throws, when no row
								// has this order.
								if(lrt.Order == order && lrt.IsAsFound == !Utilities.IsAsLeft)
								{
									lr = lrt;
									break;
								}
							}
							// Replaces the values CalculateAllowable may have written with the
							// stored hand-entered allowable errors.
							caAllow[i].Text = lr.CMV;
						}
					}
					else
					{
						// With no stored rows the allowable errors are computed from the weights,
						// which are blank at this point.
						CalculateAllowable();
					}
				}
				// Runs before the Resume/Edit branch, which then disables the key fields
				// regardless of this result.
				LockKeyFields();

				//update all the numeric updown controls to the proper number of decimal places
				foreach(TextBox tf in caApplied)
				{
					// Reformats each numeric weight with _precisionRange1; non-numeric text is
					// left alone.
					AddPrecision(tf);
				}

				//if the status is Resume, we need to load the existing data for the certificate
				if(Utilities.GetStatus()=="Resume" || Utilities.GetStatus()=="Edit")
				{
					// Resume and Edit rebuild the page from the saved report instead of the
					// device, for the current range and pass.
					CertificateReport certRep = CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());
					CertificateReport.ReportLinearity t = CertificateReport.GetReportLinearity(StateMachine.GetCertificateReportID(), Utilities.GetRange(), !Utilities.IsAsLeft);
					// The report's point count replaces any count taken from the device, and
					// UpdatePoints reshows the rows to match.
					int points = t.LinearityNumberOfPoints;
					ddlPoints.Text = points.ToString();
					UpdatePoints();
					// Only the first points * 4 entries of LinearityArrayRows are searched for
					// this page's rows.
					int totalRows = points * 4;
					for(int i = 0; i < (points - 1); i++)
					{
						CertificateReport.ReportLinearityRows rw = null;
						for(int j = 0; j < totalRows; j++)
						{
							CertificateReport.ReportLinearityRows _r = certRep.LinearityArrayRows[j];
							// This page saves rows at Order points + i, or 100 + points + i on an
							// As Left pass, so the same numbers find them again here.
							int order = points + i;
							if(Utilities.IsAsLeft)
								order = 100 + points + i;
							if(_r.AsFound == !Utilities.IsAsLeft && _r.Order == order)
							{
								rw = _r;
								break;
							}
						}
						// Saved values carry a trailing unit (" kg", " d"); splitting on the space
						// keeps only the number.
						caApplied[i].Text = rw.Load.Split(' ')[0];
						/*
						 * Need to load up the non as found textboxes the same
						 */
						caFound[i].ValueChanged -= new EventHandler(NumericValueChanged);
						caFound[i].Text = rw.Reading.Split(' ')[0];
						UpdateNumericControlProperties(caFound[i]);
						caFound[i].ValueChanged += new EventHandler(NumericValueChanged);
						caErrorUoM[i].Text = rw.Error.Split(' ')[0];
						caDiv[i].Text = rw.Average.Split(' ')[0];
						caAllow[i].Text = rw.CMV.Split(' ')[0];
						// The verdict is stored in the report's TotalWeight field.
						lblWithin[i].Text = rw.TotalWeight;
						// Cannot edit overloads
						if(rw.Average.Split(' ')[0] == "N/A" && rw.TotalWeight == "N/A")
						{
							// A row saved as overloaded has "N/A" in both Average and TotalWeight.
							// It is restored as flagged, read-only and salmon, and its reading is
							// kept in _overloadReading so a later UpdateReport writes it as
							// overloaded again.
							caFound[i].BackColor = Color.Salmon;
							caFound[i].ReadOnly = true;
							decimal decVal;
							if(decimal.TryParse(rw.Reading.Split(' ')[0], out decVal))
							{
								_overloadReading[i] = decVal;
							}
							_oldWithinTolerance[i] = lblWithin[i].Text;
							_oldErrorUoM[i] = caErrorUoM[i].Text;
							_oldErrorDiv[i] = caDiv[i].Text;
						}
					}
					// The substitution-method flag comes from the report, replacing the device
					// value set earlier.
					chkSubsMethod.Checked = t.LinearitySubstitutionMethod;
					if(Utilities.GetStatus() == "Edit")
					{
						lblSave.Visible = true;
					}

					//Check to see if the as found data has been saved.  If so, then the weights applied fields will be read-only
					foreach(TextBox tf in caApplied)
					{
						// Data loaded from a report can't have its weights, allowable errors or
						// substitution flag changed; only readings stay editable.
						tf.Enabled = false;
					}

					for(int i = 0; i < caAllow.Length; i++)
					{
						caAllow[i].Enabled = false;
					}

					chkSubsMethod.Enabled = false;

					// Leaves Load here so nothing below can overwrite the report data just loaded.
					return;
				}
			}
			else //If reports are already loaded, we must make a check if as found data has been changed
			{
				// Later Load: a row is reloaded only when its device load or allowable value
				// differs from the baseline kept the last time it was loaded, so readings on
				// unchanged rows survive.
				Device dev = Utilities._workingDevice;
				if(dev.LinearityRowsArray != null && dev.LinearityRowsArray.Count > 0)
				{
					int _Val = dev.LinearityRowsArray[0].Points;
					for(int i = 0; i < (_Val - 1); i++)
					{
						Device.LinearityRows lr = null;
						foreach(Device.LinearityRows lrt in dev.LinearityRowsArray)
						{
							if(lrt.IsAsFound && lrt.Order == _Val - 2 - i)
							{
								lr = lrt;
								break;
							}
						}
						// Uses the same reversed Order mapping and As Found filter as the first
						// load.
						decimal showValue = Convert.ToDecimal(lr.Load);
						// Comparing decimals means 10 and 10.00 count as equal; only a change in
						// value reloads the row.
						if(showValue != _ascendingLoadValues[i] || Convert.ToDecimal(lr.CMV) != _ascendingAllowableValues[i])
						{
							caApplied[i].Text = lr.Load;
							/*
							 * Need to make sure the weights applied are all loaded up to the non as found boxes
							 */
							caFound[i].ValueChanged -= new EventHandler(NumericValueChanged);
							caFound[i].Text = caApplied[i].Text;
							UpdateNumericControlProperties(caFound[i]);
							caFound[i].ValueChanged += new EventHandler(NumericValueChanged);
							caAllow[i].Text = lr.CMV;

							//Values for Decreasing/Ascending revert
							_ascendingLoadValues[i] = Convert.ToDecimal(lr.Load);
							_ascendingAllowableValues[i] = Convert.ToDecimal(lr.CMV);
						}
					}
					// The substitution flag is always refreshed from the device, whether or not
					// any row changed.
					chkSubsMethod.Checked = dev.udf_bit_2;
				}
			}
		}
		#endregion
		#region AddPrecision(TextBox tb)
		/// <summary>
		/// Formats a numeric weight with the precision string of range 1; text that isn't numeric,
		/// including empty text, is left unchanged.
		/// </summary>
		private void AddPrecision(TextBox tb)
		{
			if(Utilities.IsNumeric(tb.Text))
			{
				tb.Text = Convert.ToDouble(tb.Text).ToString(_precisionRange1);
			}
		}
		#endregion

		#region LoadHeader()
		/// <summary>
		/// Fills the header labels from Utilities.GetHeaderData and chooses the reading caption and
		/// pass caption for As Left or As Found. It needs LoadStrings to have run first.
		/// </summary>
		private void LoadHeader()
		{
			HeaderInfo head = Utilities.GetHeaderData();
			lblTechnician.Text = head._technicianNameHeader;
			lblVersion.Text = head._softwareVersionHeader;
			lblSerial.Text = head._serialNumberHeader;
			lblModelName.Text = head._modelNameHeader;
			lblCapacity.Text = head._capacity1Header;
			lblResolution.Text = head._resolution1Header;
			lblSource.Text = head._sourceOfSpecs;
			label1.Text = getText("TXT_LINEARITY");
			// On an As Left pass the reading column and page caption say As Left; otherwise they
			// say As Found.
			if(Utilities.IsAsLeft)
			{
				label16.Text = getText("LBL_ASLEFTREADING");
				lblAsFound.Text = Utilities.GetGlobalText("TXT_ASLEFT");
			}
			else
			{
				label16.Text = getText("LBL_ASFOUNDREADING");
				lblAsFound.Text = Utilities.GetGlobalText("TXT_ASFOUND");
			}            
		}
		#endregion
		#region UpdateReport()
		/// <summary>
		/// Writes one report row per visible row into cr.LinearityArrayRows and records or updates
		/// this page's service task. It returns false, after showing and logging the error, if
		/// anything throws.
		/// </summary>
		public bool UpdateReport(CertificateReport cr)
		{
            try
            {
                // Point counts come from ddlPoints, so UpdateReport writes exactly the rows
                // currently visible.
                int Val = Convert.ToInt32(ddlPoints.Text);
                for (int i = 0; i < (Val - 1); i++)
                {
                    CertificateReport.ReportLinearityRows rw = new CertificateReport.ReportLinearityRows();
                    // Load, Reading and Error carry the unit from lblUoM1; Load on Resume and Edit
                    // strips it again by splitting on the space.
                    rw.Load = caApplied[i].Text + " " + lblUoM1.Text;
                    rw.Reading = caFound[i].Text + " " + lblUoM1.Text;
                    rw.Error = caErrorUoM[i].Text + " " + lblUoM1.Text;
                    // The error in divisions is stored in Average and the allowable error in CMV,
                    // each with a " d" suffix.
                    rw.Average = caDiv[i].Text + " d";
                    rw.CMV = caAllow[i].Text + " d";
                    rw.AsFound = !Utilities.IsAsLeft;
                    if (Utilities.IsAsLeft)
                    {
                        // The same Order scheme used by Next and by Load: As Found uses Val + i
                        // and As Left adds 100. With Val = 5, rows 0 to 3 become Orders 5 to 8, or
                        // 105 to 108.
                        rw.Order = Val + i + 100;
                    }
                    else
                    {
                        rw.Order = Val + i;
                    }
                    rw.Page = 0;
                    rw.TotalWeight = lblWithin[i].Text;
                    // An overloaded row stores "N/A" for the error and division error. Together
                    // with the "N/A" verdict, Load later recognises the row as overloaded.
                    if (_overloadReading[i] != -1)
                    {
                        rw.Error = "N/A";
                        rw.Average = "N/A";
                    }
                    // Row Val - 2 is the row UpdatePoints labels as zero, and it is marked as the
                    // zero point here.
                    if (i == Val - 2)
                    {
                        rw.PreLoad = "Zero";
                    }
                    bool boolAdded = false;
                    // An existing row with the same pass and Order is replaced in place, so
                    // pressing Next or Save again does not create duplicates.
                    for (int j = 0; j < cr.LinearityArrayRows.Length; j++)
                    {
                        CertificateReport.ReportLinearityRows rwT = cr.LinearityArrayRows[j];
                        if(rwT != null)
                        {
                            if (rwT.AsFound == rw.AsFound && rwT.Order == rw.Order)
                            {
                                cr.LinearityArrayRows[j] = rw;
                                boolAdded = true;
                                break;
                            }
                        }
                    }
                    // When no match exists the row goes at index Order, which needs an array
                    // longer than 100 + Val + i on an As Left pass.
                    if (!boolAdded)
                    {
                        if (!Utilities.IsAsLeft)
                        {
                            cr.LinearityArrayRows[Val + i] = rw;
                        }
                        else
                        {
                            cr.LinearityArrayRows[100 + Val + i] = rw;
                        }
                    }
                }
                if (cr.ServiceEventReport != null)
                {
                    // The first call adds a service task named for the pass and remembers its
                    // index; later calls only refresh its Result.
                    if (_serviceTaskIndex == -1)
                    {
                        ServiceTask st = new ServiceTask();
                        if (!Utilities.IsAsLeft)
                        {
                            st.TaskName = "Test Step: Linearity As Found";
                        }
                        else
                        {
                            st.TaskName = "Test Step: Linearity As Left";
                        }
                        st.Result = IsTestPassed();
                        st.TimeStamp = DateTime.Now;
                        TimeSpan stSpan = DateTime.Now - _serviceTaskStart;
                        // Stores the elapsed time as a DateTime counted from DateTime.MinValue;
                        // for example, 3 minutes 20 seconds becomes 00:03:20 on the first day.
                        st.TimeSpan = new DateTime().Add(stSpan);

                        if (cr.ServiceEventReport.ServiceTasks == null)
                        {
                            cr.ServiceEventReport.ServiceTasks = new System.Collections.Generic.List<ServiceTask>();
                        }
                        cr.ServiceEventReport.ServiceTasks.Add(st);
                        // The task was just appended, so the last index is its position.
                        _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                    }
                    else
                    {
                        // The pass/fail result is recomputed from the report rows written above.
                        cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Error 605 is shown to the user and written to the audit log before returning
                // false.
                string strError = "Error 605: " + ex.ToString();
                MessageBox.Show(strError, "Error");
                AuditLog al = new AuditLog();
                al.Message = strError;
                al.MessageNumber = 605;
                al.add("Ecc", true);
                return false;
            }
		}	
		#endregion

		private void chkDecreasing_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		#region Cancel
		/// <summary>
		/// On a confirmed cancel the form sets _cancelled, so its own Closing prompt does not
		/// appear, and returns DialogResult.Cancel to the caller. Declining leaves everything as it
		/// was.
		/// </summary>
		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
            Utilities.UpdateScreenPosition(this.Top, this.Left);
			DialogResult result = MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo);
			if(result == DialogResult.Yes)
			{
				// Setting this before Hide stops the Closing handler from asking again or ending
				// the process.
				_cancelled = true;
				DialogResult = DialogResult.Cancel;
				Hide();
			}
		}
		#endregion
		#region CalculateErrors
		/// <summary>
		/// Leave handler for each reading; it ignores its arguments and recomputes every row.
		/// </summary>
		private void CalculateErrors(object sender, System.EventArgs e)
		{
			CalculateErrors();
		}
		/// <summary>
		/// Recomputes the unit error, the error in divisions and the verdict for all eleven rows. A
		/// row needs a reading, numeric weight and allowable text, and no overload flag.
		/// </summary>
		private void CalculateErrors()
		{

			// Hidden rows are processed too; with blank weights they fall through to the clearing
			// branch.
			for(int i = 0; i < caApplied.Length; i++)
			{
				// Overloaded rows (a value other than -1 in _overloadReading) are skipped so their
				// "N/A" texts stay in place.
				if((caFound[i].Text != "") && (Utilities.IsNumeric(caApplied[i].Text)) && (Utilities.IsNumeric(caAllow[i].Text)) && _overloadReading[i] == -1)
				{
					//Calculate precision
					string precision = Calculations.GetPrecisionD(Convert.ToDouble(caFound[i].Value));
					//Get the resolution
					double _Res = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(caFound[i].Text)));
					// The weight is reformatted with the precision taken at the reading, so the
					// weight and error show the same number of decimals.
					caApplied[i].Text = Convert.ToDouble(caApplied[i].Text).ToString(precision);
					// Example: a reading of 10.004 against a weight of 10.000 with precision
					// "0.000" gives an error of 0.004.
					caErrorUoM[i].Text = (Convert.ToDouble(caFound[i].Value) - Convert.ToDouble(caApplied[i].Text)).ToString(precision);
					// The division count is the absolute error divided by d at the reading. With
					// an error of 0.004 and d 0.002 this is 2; Convert.ToInt32 rounds halves to
					// the even number, so 2.5 becomes 2.
					caDiv[i].Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(caErrorUoM[i].Text) / _Res)).ToString();
					// The row fails only when the divisions exceed the allowable value; equal
					// counts as within tolerance, so 2 divisions against an allowable of 2 shows
					// YES.
					if(Convert.ToDouble(caDiv[i].Text) > Convert.ToDouble(caAllow[i].Text))
					{
						lblWithin[i].Text = Utilities.GetGlobalText("TXT_NO");
					}
					else
					{
						lblWithin[i].Text = Utilities.GetGlobalText("TXT_YES");
					}                               
				}
				else if(caErrorUoM[i].Text != "N/A")
				{
					// A row that can't be computed has its error columns cleared, unless the unit
					// error already reads "N/A".
					caErrorUoM[i].Text = "";
					caDiv[i].Text = "";
				}
			}	
		}
		#endregion
		#region CalculateAllowableError(Object sender, System.EventArgs e)
		/// <summary>
		/// Leave handler of each weight box. Manufacturer and OIML reformat the weight just left;
		/// other sources recompute every allowable error from the weights. Both then record the
		/// rows and recompute errors.
		/// </summary>
		private void CalculateAllowableError(Object sender, System.EventArgs e)
		{
			//OIML Sources do not perform calculations
			if(Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.Manufacturer || Utilities.SourceOfSpecifications == Utilities.SourceOfSpecs.OIML)
			{
				// The sender is the weight box whose Leave fired, as wired in InitializeComponent.
				TextBox allowableField = (TextBox)sender;

				if(Utilities.IsNumeric(allowableField.Text))
				{
					// Only this row's weight is formatted; allowable errors stay as the user typed
					// them.
					allowableField.Text = Convert.ToDouble(allowableField.Text).ToString(_precisionRange1);
				}
			}
			else
			{
				// Computed allowable errors depend on the weight, so every row is refreshed after
				// any weight changes.
				CalculateAllowable();
			}
            // Runs before CalculateErrors, so it records the readings as they were before this
            // recalculation.
            AutoPopAsFound(sender);
			CalculateErrors();
		}
		#endregion
		#region CalculateAllowable()
		/// <summary>
		/// Fills each allowable error from its weight, resolution and the model class. Non-numeric
		/// weights other than "N/A" are cleared, and a -1 result stops the whole pass.
		/// </summary>
		private void CalculateAllowable()
		{
			// The model class is read from the current certificate report in Utilities.cr.
			string modelClass = Utilities.cr.ModelClass;
            for (int i = 0; i < caApplied.Length; i++)
			{
				if(Utilities.IsNumeric(caApplied[i].Text))
				{
					// Parsed with the current culture, so a comma decimal separator works where
					// the culture uses one.
					double weightApplied = Convert.ToDouble(caApplied[i].Text,CultureInfo.CurrentCulture);

					// The allowable error in divisions for this weight; -1 means the calculation
					// rejected the weight.
					int val = Calculations.CalculateLinearityAllowableError(weightApplied,Calculations.GetDoubleResolutionD(weightApplied), modelClass);

					// On -1 the method shows a message and returns at once; later rows keep their
					// old values and the halving step below is skipped.
					if(val == -1)
					{
						MessageBox.Show(getText("MSGBOX_SMALLERVALUE_TEXT"), getText("MSGBOX_SMALLERVALUE_HEADER"));
						return;
					}
					else
					{
						caAllow[i].Text = Convert.ToString(val);
					}
				}
				else if(caApplied[i].Text != "N/A")
				{
					// An unusable weight is blanked so later checks see an empty field.
					caApplied[i].Text = "";
				}
			}
			// Half tolerance halves every numeric allowable value after all rows are computed.
			if(Utilities.GetToleranceType() == Utilities.ToleranceType.Half)
			{
				RecalculateAllowable();
			}
		}
		#endregion
		#region RecalculateAllowable()
		/// <summary>
		/// Halves every numeric allowable error, hidden rows included; for example, 3 becomes 1.5
		/// in a culture with a period as decimal separator.
		/// </summary>
		private void RecalculateAllowable()
		{
			for(int i = 0; i < caAllow.Length; i++)
			{
				if(Utilities.IsNumeric(caAllow[i].Text))
				{
					// Parsing and formatting both use the current culture, so the decimal
					// separator stays consistent.
					caAllow[i].Text = (Convert.ToDouble(caAllow[i].Text, CultureInfo.CurrentCulture) / 2).ToString(CultureInfo.CurrentCulture);
				}
			}
		}
		#endregion
        #region autopop
        /// <summary>
        /// Walks the rows up to and including the one that owns sender, storing temp.ToString() and
        /// each row's reading text into the two arrays, then stops at the sender's row.
        /// </summary>
        private void AutoPopAsFound(object sender)
        {
            TextBox temp = (TextBox)sender;
            for (int i = 0; i < caApplied.Length; i++)
            {
                // Rows after the sender's row are not touched because the loop returns on the
                // match.
                _currweigthsapplied[i] = temp.ToString();
                _currasfound[i] = caFound[i].Text;
                if(caApplied[i] == temp)
                {
                    return;
                }
            }
        }
        #endregion
		#region txtFound_Enter(object sender, EventArgs e)
		/// <summary>
		/// Marks a reading as visited when it gains focus. Next checks these flags so every visible
		/// reading has been entered at least once.
		/// </summary>
		private void txtFound_Enter(object sender, EventArgs e)
		{
			NumericUpDown nud = (NumericUpDown)sender;
			int intFound = -1;
			for(int i = 0; i < caFound.Length; i++)
			{
				if(caFound[i] == nud)
				{
					intFound = i;
					break;
				}
			}
			if(intFound > -1)
			{
				// A control that isn't in caFound leaves intFound at -1 and sets nothing.
				_hitTest[intFound] = true;
			}
		}
		#endregion
		#region UpdateNumericControlProperties(NumericUpDown control)
		/// <summary>
		/// Decimal precisioning and nud.Increment must be a function on nud.Value
		/// </summary>
		/// <param name="control">NumericUpDown control in question</param>
		private void UpdateNumericControlProperties(NumericUpDown control)
		{
			//Determine the value of the 'd'.
            double dResolution = Calculations.GetDoubleResolutionD(Convert.ToDouble(control.Value));

			// Stays 0 when the string form of d has no decimal part, for example a resolution of
			// 1.
			int intDecimal = 0;//always return a value if the page loads.
            // Decimal places are the digits after the culture's separator in the string form of d.
            // For example, if Utilities.ConvertScientific returns "0.005", there are 3 places.
            string[] strVal = Utilities.ConvertScientific(dResolution).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
			if(strVal.Length > 1)
			{
				intDecimal = strVal[1].Length;
			}
			
			// The reading may go up to twice the maximum capacity.
			control.Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity() * 2);
			control.Increment = Convert.ToDecimal(dResolution);
			control.DecimalPlaces = intDecimal;
			// The lower bound is the negative of maximum capacity, so readings below zero stay
			// possible.
			control.Minimum = -1 * Convert.ToDecimal(Calculations.GetMaxCapacity().ToString());
		}
		#endregion
		/// <summary>
		/// Forwards to the form's key handler with the same arguments.
		/// </summary>
		private void CaptureKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			CertLinearityInd_KeyDown(sender, e);
		}
		/// <summary>
		/// Also wired to each weight, error, division and allowable box and to the substitution
		/// check box, so the shortcuts work while any of them has focus.
		/// </summary>
		private void CertLinearityInd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Alt+C cancels and Alt+Right goes next. Alt+Left works only while Back is visible,
			// Alt+S only while Save is visible.
			if(e.KeyCode == Keys.C && e.Alt)
				lblCancel_Click(sender, e);
			else if(e.KeyCode == Keys.Right && e.Alt)
				lblNext_Click(sender, e);
			else if(lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
				lblBack_Click(sender, e);
			else if(lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
				lblSave_Click(sender, e);
		}
		#region IsLegalPrecision()
		/// <summary>
		/// Determines if NUD precision adheres to LegalForTrade decimal place polity. Focuses on field that fails.
		/// </summary>
		/// <returns>Indication of validity</returns>
		private bool IsLegalPrecision()
		{
			// For each visible row, checks that the weight isn't blank and that both the weight
			// and the reading meet Utilities.IsLegalPrecision for d at their own values. The first
			// failure shows a message, focuses that field and returns false.
			int Val = Convert.ToInt32(ddlPoints.Text);
			for(int i = 0; i < (Val - 1); i++)
			{
				TextBox txt = caApplied[i];
				if(txt.Text.Trim().Length == 0)
				{
					MessageBox.Show(getText("MSGBOX_VALIDATION_TEXT"), getText("MSGBOX_VALIDATION_HEADER"));
					txt.Focus();
					return false;
				}
                // d depends on the value, so each weight is checked against the resolution of its
                // own range.
                double dRes = Calculations.GetDoubleResolutionD(Convert.ToDouble(txt.Text, CultureInfo.CurrentCulture));
				if(!Utilities.IsLegalPrecision(txt.Text, dRes))
				{
					MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
					txt.Focus();
                    txt.SelectAll();
					return false;
				}
				// The reading is checked the same way against d at its own value.
				NumericUpDown nud = caFound[i];
                dRes = Calculations.GetDoubleResolutionD(Convert.ToDouble(nud.Value));
				if(!Utilities.IsLegalPrecision(nud.Text, dRes))
				{
					MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
					nud.Focus();
					return false;
				}
			}
			return true;
		}
		#endregion
		#region lblNext_Click(object sender, EventArgs e)
		/// <summary>
		/// Checks run in this order: weight not above capacity, allowable errors, legal precision,
		/// then every reading visited unless in Edit status. Each failure returns early and keeps
		/// the form open.
		/// </summary>
		private void lblNext_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(lblNext, Utilities.ButtonType.Next);
			// The button flash runs before validation, so it appears even when a check fails.
			if(!IsWeightsAppliedValid())
				return;
			if(!IsAllowableErrorValidated())
				return;
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			if(!IsLegalPrecision())
				return;
			// Edit status skips the visited check, because data loaded from a report may never be
			// focused.
			if(Utilities.GetStatus() != "Edit")
			{
				//Do not validate on edits.  There are no controls for the operator to use arrow keys.
				int Val = Convert.ToInt32(ddlPoints.Text) - 1;
				// Val here is already the number of visible rows, so indices 0 to Val - 1 are
				// checked.
				for(int i = 0; i < Val; i++)
				{
					if(_hitTest[i] == false)
					{
						MessageBox.Show(getText("MSGBOX_VALIDATION_TEXT"), getText("MSGBOX_VALIDATION_HEADER"));
						return;
					}
				}
			}
            // Recomputes errors so that IsDataComplete, PerformEdits and UpdateReport work from
            // current values.
            CalculateErrors();

			// Without a weight and a reading on every visible row only a validation message is
			// shown and the form stays open.
			if(IsDataComplete())
			{
				
				// Saves one device row per visible row with the same Order scheme as UpdateReport,
				// replacing a row with the same pass and Order or appending a new one.
				Device dev = Utilities._workingDevice;

				int Val = Convert.ToInt32(ddlPoints.Text);
				for(int i = 0; i < (Val - 1); i++)
				{
					Device.LinearityRows lrtmp = new Device.LinearityRows();
					if(Utilities.IsAsLeft)
					{
						// As Left rows sit 100 above the As Found orders, so both passes can live
						// in the one device list.
						lrtmp.Order = Val + i + 100;
					}
					else
					{
						lrtmp.Order = Val + i;
					}
					// Device rows written from this page carry Page 1; the rows read back by Load
					// match only on Order and pass.
					lrtmp.Page = 1;
					lrtmp.Points = Val;
					lrtmp.IsAsFound = !Utilities.IsAsLeft;
					lrtmp.Load = caApplied[i].Text;
					lrtmp.Range = Utilities.GetRange();
					lrtmp.CMV = caAllow[i].Text;
					int iFound = -1;
					// Linear search for an existing row with the same pass and Order, so that
					// repeated Next presses replace rather than duplicate.
					for(int j = 0; j < dev.LinearityRowsArray.Count; j++)
					{
						Device.LinearityRows row = dev.LinearityRowsArray[j];
						if(row.IsAsFound == lrtmp.IsAsFound && row.Order == lrtmp.Order)
						{
							iFound = j;
							break;
						}
					}
					// No match appends; a match is overwritten in place.
					if(iFound == -1)
					{
						dev.LinearityRowsArray.Add(lrtmp);
					}
					else
					{
						dev.LinearityRowsArray[iFound] = lrtmp;
					}
				}
				//update the device in memory
				dev.AddUpdate();
				//if status is "edit", update the certificate report and generate the remarks as needed
				if(Utilities.GetStatus() == "Edit")
				{
					// PerformEdits must run before UpdateReport, because it compares the screen
					// with the values still stored in the report rows that UpdateReport then
					// overwrites.
					PerformEdits(Utilities.cr);
				}
				// The bool result of UpdateReport is not checked; the form goes on to hide either
				// way.
				UpdateReport(Utilities.cr);
				Utilities.cr.timeStamp.AddStep("Linearity", "Next");
				Utilities.LockKeyAsFoundFields = true;
				// With _screenComplete set, LockKeyFields disables weights and allowable errors on
				// this instance.
				_screenComplete = true;
				LockKeyFields();
				// Prevents the Closing prompt; the caller gets DialogResult.OK.
				_cancelled = true;
				DialogResult = DialogResult.OK;
				Hide();
			}
			else
			{
				MessageBox.Show(getText("MSGBOX_VALIDATION_TEXT"), getText("MSGBOX_VALIDATION_TEXT"));
			}
		}
		#endregion
		#region lblBack_Click(object sender, EventArgs e)
		/// <summary>
		/// Records the Back step, sets the global back flag and returns DialogResult.No without
		/// validating or saving anything.
		/// </summary>
		private void lblBack_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(lblBack, Utilities.ButtonType.Back);
			Utilities.cr.timeStamp.AddStep("Linearity", "Back");
			// Sets the global back flag for code outside this page to read.
			Utilities.SetBack(true);
			_cancelled = true;
			DialogResult = DialogResult.No;
			Hide();
		}
		#endregion
		#region PerformEdits(CertificateReport cr)
		/// <summary>
		/// For each visible row, compares the reading, unit error and verdict on screen with the
		/// saved report row. Each difference adds an edit table entry and an edit remark for that
		/// value.
		/// </summary>
		private void PerformEdits(CertificateReport cr)
		{           

            string strCertType;

			if(Utilities.IsAsLeft)
				strCertType = getText("TXT_AL") + " ";
			else
				strCertType = getText("TXT_AF") + " ";

			string strReadingType = getText("TXT_LN");

			int Val = Convert.ToInt32(ddlPoints.Text);
			// Searches the first Val * 4 report rows, with the same Order numbers that
			// UpdateReport uses.
			int totalRows = Val * 4;

			//go thru the rows and check for any differences.
			for(int i = 0; i < (Val - 1); i++)
			{
				// Load existing data
				CertificateReport.ReportLinearityRows rw = null;
				// When no row matches, rw stays null and the field reads below throw.
				for(int j = 0; j < totalRows; j++)
				{
					CertificateReport.ReportLinearityRows _r = cr.LinearityArrayRows[j];
					int intOrder = Val + i;
					if(Utilities.IsAsLeft)
						intOrder = 100 + Val + i;
					if(_r.AsFound == !Utilities.IsAsLeft && _r.Order == intOrder)
					{
						rw = _r;
						break;
					}
				}
				// Saved values carry a unit suffix; only the number before the space is compared.
				string old_row_reading = rw.Reading.Split(' ')[0];
				string old_error = rw.Error.Split(' ')[0];
				string old_within_tolerance = rw.TotalWeight;

				// Compare 3 fields; reading, error & within tolerance

				if(caFound[i].Text != old_row_reading)
				{
					// The field name is the localized reading caption followed by the point number
					// Val + i + 1, matching the row labels set by UpdatePoints.
					EditTable.AddEditTable(cr.CertificateReportID, strReadingType + " " + label16.Text + " " + (Val + i + 1), old_row_reading);
					Utilities.EditRemarks(strCertType + strReadingType + " " + label16.Text + " "+ (Val + i + 1) , old_row_reading, caFound[i].Text, false);
				}
				if(caErrorUoM[i].Text != old_error)
				{
					EditTable.AddEditTable(cr.CertificateReportID, strReadingType + " " + label18.Text + " " + (Val + i + 1), old_error);
					Utilities.EditRemarks(strCertType + strReadingType + " " + label18.Text + " " + (Val + i + 1) , old_error, caErrorUoM[i].Text, false);
				}
				if(lblWithin[i].Text != old_within_tolerance)
				{
					// The verdict entry has no point number in its name and passes true as the
					// last EditRemarks argument, unlike the two entries above.
					EditTable.AddEditTable(cr.CertificateReportID, strReadingType + " " + label52.Text, old_within_tolerance);
					Utilities.EditRemarks(strCertType + strReadingType + " " + label52.Text, old_within_tolerance, lblWithin[i].Text, true);
				}
			}
			// A report whose remarks are still the text "None." gets them cleared once any edit
			// remark exists for it.
			if(Utilities.cr.Remarks == "None." && ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
			{
				Utilities.cr.Remarks = "";
			}
		}
		#endregion
		#region lblSave_Click(object sender, EventArgs e)
		/// <summary>
		/// Save is visible only in Edit status. It runs the same checks as Next except the visited
		/// check, then records edits and rewrites the report. The device rows are not updated.
		/// </summary>
		private void lblSave_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(lblSave, Utilities.ButtonType.Cancel);
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			// Clears the global back flag before anything that could fail.
			Utilities.SetBack(false);
			if(!IsWeightsAppliedValid())
				return;
			if(!IsAllowableErrorValidated())
				return;
			if(!IsLegalPrecision())
				return;
			CalculateErrors();

			// Must run before UpdateReport, for the same reason as in Next.
			PerformEdits(Utilities.cr);
			UpdateReport(Utilities.cr);
			//Check to see if remarks need to be flagged.
			if(ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
			{
				//Display picklist from Edits
				PickList pickList = new PickList();
				// The form is disabled while the pick list is open and enabled again after it
				// closes.
				this.Enabled = false;
				pickList.ShowDialog();
				this.Enabled = true;
			}
			_cancelled = true;
			DialogResult = DialogResult.Yes;
			Hide();
		}
		#endregion
		#region NumericValueChanged(object sender, EventArgs e)
		/// <summary>
		/// Runs on every reading change. It compares the control's Text with its Value and adjusts
		/// the step size and decimal places where Calculations.IsBoundary reports a change of d. It
		/// then recomputes errors.
		/// </summary>
		private void NumericValueChanged(object sender, EventArgs e)
		{
			NumericUpDown nud = (NumericUpDown)sender;
			// Non-numeric text, for example an empty box, leaves the control and the errors
			// unchanged.
			if(!Utilities.IsNumeric(nud.Text))
				return;
			// Boundary case: the text itself sits on a boundary, so the next step has to use d
			// from the range on the far side.
			if(Calculations.IsBoundary(Convert.ToDouble(nud.Text)))
			{
				decimal dNudText = Convert.ToDecimal(nud.Text);
				// When Value is above Text, the increment is d at Value + d. If that is 0.02, a
				// text of 30 moves the value to 30.02, written with the handler detached.
				if(nud.Value > Convert.ToDecimal(nud.Text))
				{
					//LFT-6037 - Fix for predictable 1/2 resolution
					double dIncrement = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value)));
					// d is looked up a second time one step further on, so the increment comes
					// from the range beyond the boundary.
					dIncrement = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value) + dIncrement));
					int intDecimal = 0;
					string[] _strVal = Utilities.ConvertScientific(dIncrement).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
					if(_strVal.Length > 1)
					{
						intDecimal = _strVal[1].Length;
					}
					nud.Increment = Convert.ToDecimal(dIncrement);
					nud.DecimalPlaces = intDecimal;
					// A text of exactly zero keeps the new Value; only the increment and decimal
					// places change.
					if(dNudText != 0)
					{
						nud.ValueChanged -= new EventHandler(NumericValueChanged);
						nud.Value = dNudText + nud.Increment;
						nud.ValueChanged += new EventHandler(NumericValueChanged);
					}
				}
				else if(nud.Value < Convert.ToDecimal(nud.Text))
				{
					// When Value is below Text, the step uses d one step lower, and Value becomes
					// Text minus that increment.
					double _dIncrement = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value)));
					_dIncrement = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value) - _dIncrement));
					int intDecimal = 0;
					string[] _strVal = Utilities.ConvertScientific(_dIncrement).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
					if(_strVal.Length > 1)
					{
						intDecimal = _strVal[1].Length;
					}
					nud.Increment = Convert.ToDecimal(_dIncrement);
					nud.DecimalPlaces = intDecimal;
					// Detaching the handler stops this assignment from re-entering the method.
					nud.ValueChanged -= new EventHandler(NumericValueChanged);
					nud.Value = dNudText - nud.Increment;
					nud.ValueChanged += new EventHandler(NumericValueChanged);
				}
				else
				{
					// When Value equals Text, only the increment and decimal places are updated,
					// using d one step below Value.
					double _dIncrement = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value)));
					_dIncrement = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value) - _dIncrement));
					int intDecimal = 0;
					string[] _strVal = Utilities.ConvertScientific(_dIncrement).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
					if(_strVal.Length > 1)
					{
						intDecimal = _strVal[1].Length;
					}
					nud.Increment = Convert.ToDecimal(_dIncrement);
					nud.DecimalPlaces = intDecimal;
				}
			}
			else
			{
				// Not on a boundary: the flag is set when Text is below Value.
				bool blDecreasing = false;
				if(Convert.ToDecimal(nud.Text) < nud.Value)
				{
					blDecreasing = true;
				}
				// When the flag is clear and one increment below Text is a boundary, a Value below
				// Text is set to exactly Text minus the increment, so it lands on the boundary.
				if(!blDecreasing && Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(nud.Text) - nud.Increment)))
				{
					if(nud.Value < Convert.ToDecimal(nud.Text))
					{
						nud.ValueChanged -= new EventHandler(NumericValueChanged);
						nud.Value = Convert.ToDecimal(nud.Text) - nud.Increment;
						nud.Text = nud.Value.ToString();
						nud.ValueChanged += new EventHandler(NumericValueChanged);
					}
				}
				else if(blDecreasing && Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(nud.Text) + nud.Increment)))
				{
					// The mirror case: with the flag set and one increment above Text a boundary,
					// a Value above Text is set to Text plus the increment.
					if(nud.Value > Convert.ToDecimal(nud.Text))
					{
						nud.ValueChanged -= new EventHandler(NumericValueChanged);
						nud.Value = Convert.ToDecimal(nud.Text) + nud.Increment;
						nud.Text = nud.Value.ToString();
						nud.ValueChanged += new EventHandler(NumericValueChanged);
					}
				}
				else
				{
                    // Otherwise the increment and decimals follow d at Value, and Value is set
                    // from Text with the handler detached.
                    double dDecimal = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value)));
                    int intDecimal = 0;
                    string[] strVal = Utilities.ConvertScientific(dDecimal).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (strVal.Length > 1)
                    {
                        intDecimal = strVal[1].Length;
                    }
                    nud.Increment = Convert.ToDecimal(dDecimal);
					nud.DecimalPlaces = intDecimal;
					nud.ValueChanged -= new EventHandler(NumericValueChanged);
					nud.Value = Convert.ToDecimal(nud.Text);
					nud.ValueChanged += new EventHandler(NumericValueChanged);
				}
			}
			// Every path that gets this far recomputes all rows.
			CalculateErrors();
		}
		#endregion

		/// <summary>
		/// Reshows the rows for the point count in ddlPoints.
		/// </summary>
		private void ddlPoints_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdatePoints();
		}

		/// <summary>
		/// Overload Function
		/// </summary>
		/// <param name="reading"></param>
		private void ToggleOverload(NumericUpDown reading)
		{
			// reading is expected to be one of caFound; the loop leaves index at its row.
			int index = 0;
			for(index = 0; index < caApplied.Length; index++)
			{
				if(caFound[index] == reading)
				{
					break;
				}
			}

			// -1 means the row isn't flagged. Turning the flag on stores the current reading,
			// makes the control read-only and salmon, saves the three result texts and shows "N/A"
			// in their place.
			if(_overloadReading[index] == -1)
			{
				// Unable to determine linearity results. Set overloaded to ON
				_overloadReading[index] = reading.Value;
				// The colour and read-only state show the flag; UpdateReport reads only
				// _overloadReading.
				reading.BackColor = Color.Salmon;
				reading.ReadOnly = true;
				_oldWithinTolerance[index] = lblWithin[index].Text;
				_oldErrorUoM[index] = caErrorUoM[index].Text;
				_oldErrorDiv[index] = caDiv[index].Text;
				lblWithin[index].Text = "N/A";
				caErrorUoM[index].Text = "N/A";
				caDiv[index].Text = "N/A";
			}
			else
			{
				// Toggle overloaded to OFF
				reading.Value = _overloadReading[index];
				// Turning the flag off restores the stored reading first, then clears the flag and
				// puts back the saved texts. Any recalculation the restore triggers therefore
				// still sees the row as flagged.
				_overloadReading[index] = -1;
				reading.BackColor = Color.White;
				reading.ReadOnly = false;
				lblWithin[index].Text = _oldWithinTolerance[index];
				caErrorUoM[index].Text = _oldErrorUoM[index];
				caDiv[index].Text = _oldErrorDiv[index];
			}
		}

		/// <summary>
		/// Key handler for readings only: F4 toggles the overload flag; any other key falls through
		/// to the shortcuts handled by CertLinearityInd_KeyDown.
		/// </summary>
		private void ReadingKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F4 is checked first, so with F4 none of the Alt shortcuts are tested.
			if(e.KeyCode == Keys.F4)
			{
				ToggleOverload((NumericUpDown)sender);
			}
			else
			{
				if(e.KeyCode == Keys.C && e.Alt)
					lblCancel_Click(sender, e);
				else if(e.KeyCode == Keys.Right && e.Alt)
					lblNext_Click(sender, e);
				else if(lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
					lblBack_Click(sender, e);
				else if(lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
					lblSave_Click(sender, e);
			}
		}

        /// <summary>
        /// Sets the allowable error within it's valid range as long as the value was set and the weights applied as found box is validated with content.
        /// </summary>
        /// <param name="sender">The object that raised the event</param>
        /// <param name="e">The EventArgs that raised this event</param>
        private void txtAllow_Leave(object sender, EventArgs e)
        {
            // Wired to each allowable box and also to the form's own Leave event; the sender is
            // cast straight to TextBox.
            TextBox wtsAppliedTB = (TextBox)sender;
            SetAllowableInValidRange(wtsAppliedTB);
        }

        /// <summary>
        /// Sets the allowable error using the specified textbox.  Allowable cannot be below 0 and cannot be above the 
        /// largest value to the right of the decimal place as: Cap/'d' == '# of d'.  Also the tolerance type determines 
        /// whether it's based on an integer or decimal value so the letter will match an integer value as well as be 
        /// right and left padded with 0's.
        /// </summary>
        /// <param name="allowableField">The allowable field to validate</param>
        private void SetAllowableInValidRange(TextBox allowableField)
        {
            // Clamps a numeric allowable value to 0 through the number of divisions in the
            // weight's range, then formats it with one decimal for Half tolerance or none
            // otherwise. Non-numeric text is left as typed.
            if (Utilities.IsNumeric(allowableField.Text))
            {
                //check the allowable error in the given range.
                int intIndex = -1;
                // Finds the row that owns the box; a box that isn't in caAllow is left unchanged.
                for (int i = 0; i < caAllow.Length; i++)
                {
                    if (allowableField == caAllow[i])
                    {
                        intIndex = i;
                        break;
                    }
                }
                if (intIndex != -1)
                {
                    if (Utilities.IsNumeric(caApplied[intIndex].Text))
                    {
                        // The limit depends on the weight in the same row, so a non-numeric weight
                        // leaves the allowable text as typed.
                        double value = Convert.ToDouble(caApplied[intIndex].Text);
                        // The capacity of the range that contains the weight is the top of the
                        // division count.
                        decimal range = Convert.ToDecimal(Calculations.GetCapacityForRange(Calculations.GetRangeByValue(value)));
                        decimal resolution = Convert.ToDecimal(Calculations.GetDoubleResolutionD(value));
                        // Rounded up. For example, capacity 30 and d 0.02 give 1500 divisions, so
                        // an entry of 2000 becomes 1500 and -3 becomes 0.
                        int maxAllowable = Convert.ToInt32(Math.Ceiling(range / resolution));

                        double currentValue = Convert.ToDouble(allowableField.Text);
                        // Clamping happens before formatting, so out-of-range entries are replaced
                        // rather than rejected.
                        if (currentValue < 0)
                        {
                            currentValue = 0;
                        }
                        else if (currentValue > maxAllowable)
                        {
                            currentValue = maxAllowable;
                        }

                        //Value has been set and is valid
                        if (Utilities.GetToleranceType() == Utilities.ToleranceType.Half)
                        {
                            // Half tolerance keeps one decimal, so 1500 is written as "1500.0";
                            // otherwise "F0" rounds to a whole number.
                            allowableField.Text = currentValue.ToString("F1");
                        }
                        else
                        {
                            allowableField.Text = currentValue.ToString("F0");
                        }
                    }
                }
            }
        }

	#region ProcessAllowable(object sender, System.Windows.Forms.KeyPressEventArgs e)
    /// <summary>
    /// KeyPress filter for allowable boxes: Half tolerance accepts one decimal place, other
    /// tolerance types accept whole numbers only.
    /// </summary>
    private void ProcessAllowable(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
            if (Utilities.GetToleranceType() == Utilities.ToleranceType.Half)
            {
                AllowOneDigit(sender, e);
            }
            else
            {
                AllowWholeNumbers(sender, e);
            }
        }
        #endregion
        #region AllowWholeNumbers(object sender, System.Windows.Forms.KeyPressEventArgs e)
        /// <summary>
        /// Only allows a whole number for the allowable error. Numbers below 10 are padded with a 0 in the front.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">KeyPressEventArg</param>
        private void AllowWholeNumbers(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Control keys such as Backspace always pass through.
            if (!char.IsControl(e.KeyChar))
            {
                // The key is tested as if appended to the end of the current text, whatever the
                // caret position; Utils.IsWholeNumber decides, and a failure swallows the key.
                string strText = ((TextBox)sender).Text + e.KeyChar.ToString();

                //only allow digit
                if (!Utils.IsWholeNumber(strText))
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
        #region AllowOneDigit(object sender, System.Windows.Forms.KeyPressEventArgs e)
        /// <summary>
        /// Only allows a single decimal place for the allowable error. Numbers below 10 are padded with a 0 in the front.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">KeyPressEventArg</param>
        private void AllowOneDigit(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The decimal separator comes from the current culture, so the same rule works with a
            // comma.
            char c = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            TextBox txtbox= sender as TextBox;//handle copy&paste, LFT-7051 
            int selectionStart= txtbox.SelectionStart;   //when it has some text ,the selection start might be 0
            int selectionEnd= txtbox.SelectionStart+txtbox.SelectionLength; 
            // Builds the text as it would read after the key replaces the current selection.
            // Typing "5" over the selected "34" of "12.34" gives "12.5", which is checked instead
            // of the old text.
            string strText = txtbox.Text.Substring(0,selectionStart) + e.KeyChar + txtbox.Text.Substring(selectionEnd);  //put the changed char into the proper position
            // Splitting on the separator gives the integer part, the fraction, and extra parts if
            // more than one separator would exist.
            string[] strSplit = strText.Split(c);

            // The candidate text is built before this check, but control keys are never rejected.
            if (char.IsControl(e.KeyChar))
            {
                //Allow control key always
                return;
            }            
            else if (char.IsNumber(e.KeyChar) || e.KeyChar == c)
            {
                // A digit or separator is rejected when the fraction would reach two digits or a
                // second separator would appear. "12.3" plus "4" is rejected, and "12" plus the
                // separator passes with an empty fraction.
                if (strSplit.Length > 1)
                {
                    // An empty fraction means the separator has just been typed, which is allowed.
                    if (strSplit[1].Length == 0)
                    {
                        //LFT-3859 Allow only one decimal place.
                        return;
                    }
                    else if( strSplit[1].Length > 1 || strSplit.Length>2 )
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
            else if (strText != c.ToString())
            {
                //only allow digit
                e.Handled = true;
            }

        }
        #endregion

		/// <summary>
		/// Pass/fail for the service task. The test fails when any report row of the current pass
		/// has the localized NO text as its verdict, and passes otherwise; the As Left rows are
		/// told apart by Order 100 or above.
		/// </summary>
		private bool? IsTestPassed()
		{
			if(Utilities.IsAsLeft)
			{
				//As Left: rows sit at 100 and up on a new pass but packed from 0 in a stored report
				for(int i = 0; i < Utilities.cr.LinearityArrayRows.Length; i++)
				{
					if(Utilities.cr.LinearityArrayRows[i] == null)
					{
						continue;
					}
					if(Utilities.cr.LinearityArrayRows[i].Order >= 100 && Utilities.cr.LinearityArrayRows[i].TotalWeight == Utilities.GetGlobalText("TXT_NO"))
					{
						return false;
					}
				}
			}
			else
			{
				//As Found
				for(int i = 0; i < Utilities.cr.LinearityArrayRows.Length; i++)
				{
					// The As Found scan stops at the first empty slot and checks only rows with
					// Order below 100 before it.
					if(Utilities.cr.LinearityArrayRows[i] == null)
					{
						break;
					}
					if(Utilities.cr.LinearityArrayRows[i].Order < 100 && Utilities.cr.LinearityArrayRows[i].TotalWeight == Utilities.GetGlobalText("TXT_NO"))
					{
						return false;
					}
				}
			}
			return true;
		}
        #region autopop
        /// <summary>
        /// Each of these handlers copies the typed weight into the matching reading, so the reading
        /// starts at the weight applied.
        /// </summary>
        private void txtWtsApp1_TextChanged(object sender, EventArgs e)
        {
            txtFound1.Text = txtWtsApp1.Text;
        }

        private void txtWtsApp2_TextChanged(object sender, EventArgs e)
        {
            txtFound2.Text = txtWtsApp2.Text;
        }

        private void txtWtsApp3_TextChanged(object sender, EventArgs e)
        {
            txtFound3.Text = txtWtsApp3.Text;
        }

        private void txtWtsApp4_TextChanged(object sender, EventArgs e)
        {
            txtFound4.Text = txtWtsApp4.Text;

        }

        private void txtWtsApp5_TextChanged(object sender, EventArgs e)
        {
            txtFound5.Text = txtWtsApp5.Text;
        }

        private void txtWtsApp6_TextChanged(object sender, EventArgs e)
        {
            txtFound6.Text = txtWtsApp6.Text;
        }

        private void txtWtsApp7_TextChanged(object sender, EventArgs e)
        {
            txtFound7.Text = txtWtsApp7.Text;
        }

        private void txtWtsApp8_TextChanged(object sender, EventArgs e)
        {
            txtFound8.Text = txtWtsApp8.Text;
        }

        private void txtWtsApp9_TextChanged(object sender, EventArgs e)
        {
            txtFound9.Text = txtWtsApp9.Text;
        }

        private void txtWtsApp10_TextChanged(object sender, EventArgs e)
        {
            txtFound10.Text = txtWtsApp10.Text;
        }

        private void txtWtsApp11_TextChanged(object sender, EventArgs e)
        {
            txtFound11.Text = txtWtsApp11.Text;
        }
        #endregion
	}
}
