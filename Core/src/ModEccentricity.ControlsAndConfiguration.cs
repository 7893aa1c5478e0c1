/*
 * Runs the eccentricity (shift) test screen of a modular certificate. The constructor turns
 * thirteen configuration codes into a visible layout and a starting reference weight. The Load
 * handler then fills the screen from a saved test or from defaults, and the calculation methods
 * turn the readings into deviations, errors and a yes/no label. The ten load positions are handled
 * through parallel arrays, and the Visible flag of each caPoint entry decides which positions
 * count. CalculateError must run after GetDeviations and GetErrors because it reads the maximum
 * texts they write; Malfunction adds an N/A record to the shared certificate report and
 * UpdateDevice stores the last used values on the device.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using ValvaRix;

namespace Core
{
	public partial class ModEccentricity : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblManuSpecs;
		private System.Windows.Forms.Label lblPass;
		private System.Windows.Forms.TextBox txtAllowableErrorUoM;
		private System.Windows.Forms.TextBox txtMaxError;
		private System.Windows.Forms.TextBox txtWeightsApplied;
		private System.Windows.Forms.Label lblAllowable;
		private System.Windows.Forms.Label lblMaxError;
		private System.Windows.Forms.Label lblDisplayed;
		private System.Windows.Forms.Label lblPosition4;
		private System.Windows.Forms.Label lblPosition3;
		private System.Windows.Forms.Label lblPosition2;
		private System.Windows.Forms.Label lblPosition1;
		private System.Windows.Forms.Label lblPosition;
		private System.Windows.Forms.Label lblReference;
		private System.Windows.Forms.PictureBox pctModel;
		private System.Windows.Forms.Label lblResolution;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label lblShiftTest;
		private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblUoM1;
		private System.Windows.Forms.Label lblUoM2;
		private System.Windows.Forms.Label lblUoM4;
		private System.Windows.Forms.Label lblUoM3;
		private System.Windows.Forms.Label lblUoM6;
		private System.Windows.Forms.Label lblUoM5;
		private System.Windows.Forms.Label lblUoM7;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.GroupBox grpType;
		private System.Windows.Forms.RadioButton rdoHopper;
		private System.Windows.Forms.RadioButton rdoRolling;
		private System.Windows.Forms.RadioButton rdoTriangle;
		private System.Windows.Forms.RadioButton rdoRound;
		private System.Windows.Forms.RadioButton rdoSquare;
		private System.Windows.Forms.RadioButton rdoCLR;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblUoM8;
		private System.Windows.Forms.Label lblPosition5;
		private System.Windows.Forms.Label lblUoM9;
		private System.Windows.Forms.Label lblPosition6;
		private System.Windows.Forms.Label lblUoM10;
		private System.Windows.Forms.Label lblPosition7;
		private System.Windows.Forms.Label lblUoM11;
		private System.Windows.Forms.Label lblPosition8;
		private System.Windows.Forms.CheckBox rdoNotApplicable;
		private System.Windows.Forms.TextBox txtDeviation8;
		private System.Windows.Forms.TextBox txtDeviation7;
		private System.Windows.Forms.TextBox txtDeviation6;
		private System.Windows.Forms.TextBox txtDeviation5;
		private System.Windows.Forms.TextBox txtDeviation4;
		private System.Windows.Forms.TextBox txtDeviation3;
		private System.Windows.Forms.TextBox txtDeviation2;
		private System.Windows.Forms.TextBox txtDeviation1;
		private System.Windows.Forms.Label lblDeviation;
		private System.Windows.Forms.Label lblUoM12;
		private System.Windows.Forms.Label lblCenter;
		private System.Windows.Forms.Label lblCLR;
		private System.Windows.Forms.Label lblArea1;
		private System.Windows.Forms.Label lblArea2;
		private System.Windows.Forms.Label lblArea3;
		private System.Windows.Forms.Label lblArea4;
		private System.Windows.Forms.Label lblArea5;
		private System.Windows.Forms.Label lblArea6;
		private System.Windows.Forms.Label lblArea7;
		private System.Windows.Forms.Label lblArea8;
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.Label lbl2;
		private System.Windows.Forms.Label lbl3;
		private System.Windows.Forms.Label lbl4;
		private System.Windows.Forms.Label lbl5;
		private System.Windows.Forms.Label lbl6;
		private System.Windows.Forms.Label lbl7;
		private System.Windows.Forms.Label lbl8;
		private System.Windows.Forms.GroupBox grpPoints;
		private System.Windows.Forms.RadioButton rdo10;
		private System.Windows.Forms.RadioButton rdo2;
		private System.Windows.Forms.RadioButton rdo3;
		private System.Windows.Forms.RadioButton rdo6;
		private System.Windows.Forms.RadioButton rdo4;
		private System.Windows.Forms.RadioButton rdo8;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblAsFound;
		private System.Windows.Forms.Label lblSave;
		private System.Windows.Forms.TextBox txtError8;
		private System.Windows.Forms.TextBox txtError7;
		private System.Windows.Forms.TextBox txtError6;
		private System.Windows.Forms.TextBox txtError5;
		private System.Windows.Forms.TextBox txtError4;
		private System.Windows.Forms.TextBox txtError3;
		private System.Windows.Forms.TextBox txtError2;
		private System.Windows.Forms.TextBox txtError1;
		private System.Windows.Forms.Label lblError;
		private System.Windows.Forms.CheckBox chkTare;
		private System.Windows.Forms.NumericUpDown numCenter;
		private System.Windows.Forms.NumericUpDown numPoint1;
		private System.Windows.Forms.NumericUpDown numPoint2;
		private System.Windows.Forms.NumericUpDown numPoint3;
		private System.Windows.Forms.NumericUpDown numPoint6;
		private System.Windows.Forms.NumericUpDown numPoint5;
		private System.Windows.Forms.NumericUpDown numPoint4;
		private System.Windows.Forms.NumericUpDown numPoint8;
		private System.Windows.Forms.NumericUpDown numPoint7;
		private System.Windows.Forms.CheckBox chkPosUp;
		private System.Windows.Forms.CheckBox chkPosLeft;
		private System.Windows.Forms.CheckBox chkPosRight;
		private System.Windows.Forms.CheckBox chkPosDown;
		private System.Windows.Forms.CheckBox chkPostLeftTri;
		private System.Windows.Forms.CheckBox chkPosRightTri;
		private System.Windows.Forms.TextBox txtMaxDeviation;
		private System.Windows.Forms.Label lblUoM13;
		private System.Windows.Forms.Label lblMaxDeviation;
		private System.Windows.Forms.Label lblUoM14;
		private System.Windows.Forms.Label lblPreTare;
		private System.Windows.Forms.Panel pnlHide;
		private System.Windows.Forms.Label lblPanelHide;
		private System.Windows.Forms.Label lblBack;
		private System.Windows.Forms.TextBox txtErrorCenter;
		private System.Windows.Forms.NumericUpDown numPreTare;
		private System.Windows.Forms.TextBox txtCMV;
		private System.Windows.Forms.Label lblUoM15;
		private System.Windows.Forms.Label lblCMV;
		private System.Windows.Forms.Label lblInfoSelectCMV;
		private System.Windows.Forms.Label lbl9;
		private System.Windows.Forms.Label lblArea9;
		private System.Windows.Forms.Label lbl10;
		private System.Windows.Forms.Label lblArea10;
		private System.Windows.Forms.NumericUpDown numPoint10;
		private System.Windows.Forms.NumericUpDown numPoint9;
		private System.Windows.Forms.TextBox txtError10;
		private System.Windows.Forms.TextBox txtError9;
		private System.Windows.Forms.TextBox txtDeviation10;
		private System.Windows.Forms.TextBox txtDeviation9;
		private System.Windows.Forms.Label lblUoM17;
		private System.Windows.Forms.Label lblPosition10;
		private System.Windows.Forms.Label lblUoM16;
		private System.Windows.Forms.Label lblPosition9;
		private System.Windows.Forms.CheckBox chkCMV;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Static, so it is shared by every instance of the screen; LoadStrings replaces it on each
		/// construction and getText reads it.
		/// </summary>
		private static Hashtable _stringHash = new Hashtable();
		/// <summary>
		/// Parallel arrays filled in the constructor: index i is load position i+1 in each of them,
		/// and the loops walk them together up to caPoint.Length (10).
		/// </summary>
		private NumericUpDown[] caPoint;
		private TextBox[] caDeviation;
		private TextBox[] caError;
		private Label[] caArea;
		private Label[] caSpot;
		/// <summary>
		/// One flag per position, set by EnterPoint when that position's field receives focus.
		/// </summary>
		private bool[] _hitTest = new bool[10];
		/// <summary>
		/// Lets the Load handler run its one-time setup only on the first showing; later showings
		/// only redo the position and the header.
		/// </summary>
		private bool _firstLoad = true;
		/// <summary>
		/// Set to true whenever the screen closes itself (recovered, resumed or malfunction paths)
		/// and reset to false at each Load.
		/// </summary>
		private bool _cancelled = false;
		/// <summary>
		/// True only while LoadEditFields writes saved values into the controls.
		/// </summary>
		private bool _performCalculationsDisabled = false;
		/// <summary>
		/// Set only by allowable-error option 2.
		/// </summary>
		private bool _allowableRecalcOnRefLeave = false;
		/// <summary>
		/// Stays false until the very end of the first Load, after every field has been filled.
		/// </summary>
		private bool _allowModificationTracking = false;
		/// <summary>
		/// Copies of the centre configuration codes, true only for code 1; _configCenter1 decides
		/// whether PointPattern shows the centre reading.
		/// </summary>
		private bool _configCenter1 = false;
		private bool _configCenter2 = false;
		private bool _configCenterError = false;
		private bool _NATareVisible;
		private bool _NABottomVisible;
		private bool _NACheckCMVVisibile;
		/// <summary>
		/// Reference weights chosen by ConfigureTestWeightValue. ChangeCLRTestWeightValue later
		/// replaces only the CLR one, and RefreshReferenceWeight picks between the two by the CLR
		/// option.
		/// </summary>
		private decimal _configReferenceWeight = 0;
		private decimal _configCLRReferenceWeight = 0;
		private double _oldCMV = -2;
		/// <summary>
		/// _resolution is set by SetupNumericControls and becomes the increment of every reading;
		/// _maxDeviation holds the last result of GetDeviations.
		/// </summary>
		private double _resolution = 0;
		private double _maxDeviation = 0;
		/// <summary>
		/// Reset to zero by ShowPoints and when PointPattern leaves the point patterns for a shape.
		/// </summary>
		private int _counter = 0;
		private int _serviceTaskIndex = -1;
		private DateTime _serviceTaskStart;
		/// <summary>
		/// Weight text last loaded by LoadEditFields; the tare box and the F2 CMV selection clear
		/// it before calling the leave handler, so it no longer matches the current text.
		/// </summary>
		private string _oldRefWeight = "";
		private string _referenceWeightModificationControlName = "";
		/// <summary>
		/// These hold localization keys, not display text.
		/// </summary>
		private string _frontMessage_Text = "MSGBOX_FRONTPOSITION_TEXT";
		private string _frontMessage_Header = "MSGBOX_FRONTPOSITION_HEADER";
		/// <summary>
		/// Replaced in the constructor by Utilities._workingDevice, so the Device created here is
		/// only an initial value.
		/// </summary>
		private DataAccess.Device _workingDevice = new DataAccess.Device();
		private DataAccess.Eccentricity _workingEccentricity;

		/// <summary>
		/// Builds the eccentricity screen of a modular certificate. Each argument is a configuration
		/// code of the screen (0 = not configured) handed to its Configure method.
		/// </summary>
		public ModEccentricity(int testWeightValue, int testWeightEditable, int allowableError, int center1, int center2, int centerError,
			int deviationColumn, int errorColumn, int tareCheckbox, int preTare, int cmvCheckbox, int platterShapes, int notApplicable)
		{
			// DisplayStrings reads the hash that LoadStrings fills, so these two calls must stay
			// in this order.
			InitializeComponent();
			LoadStrings();
			DisplayStrings();

			// The arrays must exist before ConfigureColumns, ShowPoints or any calculation loops
			// over them.
			caPoint = new NumericUpDown[] { numPoint1, numPoint2, numPoint3, numPoint4, numPoint5, numPoint6, numPoint7, numPoint8, numPoint9, numPoint10 };
			caDeviation = new TextBox[] { txtDeviation1, txtDeviation2, txtDeviation3, txtDeviation4, txtDeviation5, txtDeviation6, txtDeviation7, txtDeviation8, txtDeviation9, txtDeviation10 };
			caError = new TextBox[] { txtError1, txtError2, txtError3, txtError4, txtError5, txtError6, txtError7, txtError8, txtError9, txtError10 };
			caArea = new Label[] { lblArea1, lblArea2, lblArea3, lblArea4, lblArea5, lblArea6, lblArea7, lblArea8, lblArea9, lblArea10 };
			caSpot = new Label[] { lbl1, lbl2, lbl3, lbl4, lbl5, lbl6, lbl7, lbl8, lbl9, lbl10 };

			// Every unit label shows the same unit of measure.
			foreach (Label uom in new Label[] { lblUoM1, lblUoM2, lblUoM3, lblUoM4, lblUoM5, lblUoM6, lblUoM7, lblUoM8, lblUoM9, lblUoM10, lblUoM11, lblUoM12, lblUoM13, lblUoM14, lblUoM15, lblUoM16, lblUoM17 })
				uom.Text = Utilities.GetUoM();

			// The specification is looked up by Utilities._workingModel when
			// DeviceMTComparableModel is set, otherwise by the device. The result may be null, and
			// each later use in this screen checks for that.
			_workingDevice = Utilities._workingDevice;
			if (string.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
				_workingEccentricity = DataAccess.Eccentricity.GetEccentricity(_workingDevice);
			else
				_workingEccentricity = DataAccess.Eccentricity.GetEccentricity(Utilities._workingModel);

			// Only code 1 switches a centre option on.
			_configCenter1 = (center1 == 1);
			_configCenter2 = (center2 == 1);
			_configCenterError = (centerError == 1);

			// The weight is written first because SetupNumericControls and allowable-error option
			// 2 both read txtWeightsApplied.Text; without a numeric weight the readings keep their
			// designer ranges.
			ConfigureTestWeightValue(testWeightValue);
			SetupNumericControls();
			ConfigureTestWeightEditable(testWeightEditable);
			ConfigureAllowableError(allowableError);
			ConfigureColumns(deviationColumn, errorColumn);
			// Code 1 shows each of these options, while the not-applicable box works the other way
			// and is hidden only for code 2.
			chkTare.Visible = (tareCheckbox == 1);
			lblPreTare.Visible = (preTare == 1);
			numPreTare.Visible = (preTare == 1);
			lblUoM14.Visible = (preTare == 1);
			chkCMV.Visible = (cmvCheckbox == 1);
			ConfigurePlatterShapes(platterShapes);
			rdoNotApplicable.Visible = (notApplicable != 2);

			SetNonCLRControls();
			// The name returned when the reference weight field is registered for modification
			// detection is kept in a field.
			_referenceWeightModificationControlName = Utilities.cr.ModificationDetected.AddControl(this.Name + "_" + txtWeightsApplied.Name);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Configuration

		/// <summary>
		/// 1 = from the eccentricity specification, 2 = last used on this device, 4 = one third of
		/// the maximum capacity.
		/// </summary>
		private void ConfigureTestWeightValue(int option)
		{
			// -1 means no value. Options other than 1, 2 and 4, a missing specification or a
			// non-numeric last weight all leave it and return without touching the field; a
			// specification weight of 0 is accepted.
			decimal weight = -1;
			switch (option)
			{
				case 1:
					if (_workingEccentricity != null)
						weight = _workingEccentricity.RefWt;
					break;
				case 2:
					if (Utilities.IsNumeric(_workingDevice.LastTimeShiftTestWeightsApplied))
						weight = Convert.ToDecimal(_workingDevice.LastTimeShiftTestWeightsApplied);
					break;
				case 4:
					// A third of the capacity is rounded to a multiple of the resolution for that
					// weight. For example, capacity 31 with resolution 0.5 gives 10.333…/0.5 =
					// 20.67, which rounds to 21, and 21 × 0.5 = 10.5. Decimal Math.Round sends
					// exact midpoints to the even neighbour.
					weight = Convert.ToDecimal(Calculations.GetMaxCapacity() / 3d);
					weight = Math.Round(weight / Calculations.GetResolutionD(weight)) * Calculations.GetResolutionD(weight);
					break;
			}
			if (weight < 0)
				return;
			// Both weights start equal, and only the CLR path later changes its own copy.
			_configReferenceWeight = weight;
			_configCLRReferenceWeight = weight;
			txtWeightsApplied.Text = weight.ToString(Calculations.GetPrecisionD(weight));
		}

		private void ConfigureTestWeightEditable(int option)
		{
			// Any option other than 2 or 3 leaves the field editable. Option 3 locks it only on an
			// as-left screen that is neither malfunctioning nor skipping as-found.
			bool editable = true;
			if (option == 2)
				editable = false;
			else if (option == 3)
				editable = !Utilities.IsAsLeft || Utilities.IsMalfunctioning() || Utilities.SkipAsFound();
			// TabStop follows editability so that tabbing skips a locked field.
			txtWeightsApplied.ReadOnly = !editable;
			txtWeightsApplied.TabStop = editable;
		}

		/// <summary>
		/// 1 = from the specification, 2 = OIML tolerance of the reference weight (recalculated when
		/// it changes), 3 = entered by the technician.
		/// </summary>
		private void ConfigureAllowableError(int option)
		{
			// Under option 1 a missing specification leaves the text as it was but still locks the
			// field. Any option outside 1 to 3 keeps the designer's ReadOnly setting, and TabStop
			// then follows whatever ReadOnly ends up as.
			switch (option)
			{
				case 1:
					if (_workingEccentricity != null)
						txtAllowableErrorUoM.Text = Utilities.ConvertScientific(Convert.ToDouble(_workingEccentricity.TolWt));
					txtAllowableErrorUoM.ReadOnly = true;
					break;
				case 2:
					// The starting tolerance is filled only when the weight already written by
					// ConfigureTestWeightValue is numeric.
					_allowableRecalcOnRefLeave = true;
					if (Utilities.IsNumeric(txtWeightsApplied.Text))
						txtAllowableErrorUoM.Text = Utilities.ConvertScientific(Calculations.GetOIMLTolerance(Convert.ToDouble(txtWeightsApplied.Text), Utilities.GetModelClass()));
					txtAllowableErrorUoM.ReadOnly = true;
					break;
				case 3:
					txtAllowableErrorUoM.ReadOnly = false;
					break;
			}
			txtAllowableErrorUoM.TabStop = !txtAllowableErrorUoM.ReadOnly;
		}

		/// <summary>
		/// 2 hides the deviation (from the centre) column, 2 hides the error (from the reference
		/// weight) column.
		/// </summary>
		private void ConfigureColumns(int deviationColumn, int errorColumn)
		{
			// Any code other than 2 shows its column. A row's cell also needs that row's point to
			// be visible, so rows the designer hid stay hidden.
			bool deviation = (deviationColumn != 2);
			lblDeviation.Visible = deviation;
			lblMaxDeviation.Visible = deviation;
			txtMaxDeviation.Visible = deviation;
			lblUoM13.Visible = deviation;
			bool error = (errorColumn != 2);
			lblError.Visible = error;
			lblMaxError.Visible = error;
			txtMaxError.Visible = error;
			lblUoM6.Visible = error;
			for (int i = 0; i < caPoint.Length; i++)
			{
				caDeviation[i].Visible = deviation && caPoint[i].Visible;
				caError[i].Visible = error && caPoint[i].Visible;
			}
		}

		/// <summary>
		/// 1 = square and round only, 2 = also triangle and CLR, otherwise every shape.
		/// </summary>
		private void ConfigurePlatterShapes(int option)
		{
			// Any other option leaves the shape buttons as the designer set them.
			if (option == 1 || option == 2)
			{
				rdoHopper.Visible = false;
				rdoRolling.Visible = false;
				rdoTriangle.Visible = (option == 2);
				rdoCLR.Visible = (option == 2);
			}
		}

		private void SetupNumericControls()
		{
			// Without a numeric reference weight the reading controls keep their designer limits
			// and decimals.
			if (!Utilities.IsNumeric(txtWeightsApplied.Text))
				return;
			double reference = Convert.ToDouble(txtWeightsApplied.Text);
			// Decimal places come from the digits after the decimal separator in the resolution
			// text. A resolution of 0.01 gives "0.01", which splits into "0" and "01", so 2
			// places; a whole-number resolution gives one part and 0 places.
			_resolution = Convert.ToDouble(Calculations.GetResolutionD(reference));
			int precision = 0;
			string[] d = Utilities.ConvertScientific(_resolution).Split(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
			if (d.Length > 1)
				precision = d[1].Length;
			// The range runs from minus the capacity to twice the capacity. NumericUpDown throws
			// when Value is set outside its range, which is why LoadEditFields calls this method
			// before writing saved readings.
			foreach (NumericUpDown num in new NumericUpDown[] { numCenter, numPoint1, numPoint2, numPoint3, numPoint4, numPoint5, numPoint6, numPoint7, numPoint8, numPoint9, numPoint10 })
			{
				num.Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity() * 2);
				num.Minimum = -1 * Convert.ToDecimal(Calculations.GetMaxCapacity());
				num.Increment = Convert.ToDecimal(_resolution);
				num.DecimalPlaces = precision;
			}
		}

		/// <summary>
		/// The CLR reference weight follows the number of load points: capacity / (points - 1).
		/// </summary>
		private void ChangeCLRTestWeightValue(int points)
		{
			// Acts only while CLR is chosen and there are at least 2 points, since points - 1
			// would otherwise be zero or negative. For example, capacity 30 with 10 points gives
			// floor(30/9) = 3; a result of 0 or less keeps the old weight. The text field is not
			// changed here; RefreshReferenceWeight writes it.
			if (!rdoCLR.Checked || points < 2)
				return;
			decimal weight = Convert.ToDecimal(Math.Floor(Calculations.GetMaxCapacity() / (points - 1)));
			if (weight <= 0)
				return;
			_configCLRReferenceWeight = weight;
		}

		/// <summary>
		/// Writes the configured reference weight of the current pattern back into the screen.
		/// </summary>
		private void RefreshReferenceWeight()
		{
			// The leave handler is called directly with a throwaway sender, so leaving the field
			// takes effect for the new value without a focus change.
			decimal weight = rdoCLR.Checked ? _configCLRReferenceWeight : _configReferenceWeight;
			txtWeightsApplied.Text = weight.ToString(Calculations.GetPrecisionD(weight));
			txtWeightsApplied_Leave(new object(), new EventArgs());
		}

		#endregion

		#region Localization

		/// <summary>
		/// A missing key and an empty value both show a message and return "", so the label comes
		/// out empty rather than throwing.
		/// </summary>
		private string getText(string key)
		{
			string text = "";
			if (_stringHash.ContainsKey(key))
				text = (string)_stringHash[key];
			if (text == "")
				MessageBox.Show("Missing text value for key: " + key);
			return text;
		}

		private void LoadStrings()
		{
			try
			{
				IObdaNexLocalization LI = ObdaNexLocalization.GetTranslationHash();
				_stringHash = LI.LoadStrings("CertEccentricity.dat", "ENUCertEccentricity.dat", Utilities.GetObdaNexLocalRootTranslationPath());
			}
			catch (System.IO.FileNotFoundException)
			{
				// A missing translation file ends the whole process with exit code 0; other
				// exceptions reach the constructor.
				MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
				Environment.Exit(0);
			}
		}

		private void DisplayStrings()
		{
			lblReference.Text = getText("LBL_REFERENCEWEIGHT");
			lblPosition.Text = getText("LBL_POSITION");
			lblCenter.Text = getText("LBL_CENTER");
			lblDeviation.Text = getText("LBL_DEVIATION");
			lblError.Text = getText("LBL_ERROR");
			lblMaxError.Text = getText("LBL_MAXERROR");
			lblMaxDeviation.Text = getText("LBL_MAXDEVIATION");
			lblAllowable.Text = getText("LBL_ALLOWABLEERROR");
			lblPass.Text = getText("LBL_PASS");
			grpType.Text = getText("GRP_PLATTERSHAPE");
			lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
			lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
			lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
			lblSave.Text = Utilities.GetGlobalText("BTN_SAVE");
			lblManuSpecs.Text = Utilities.GetGlobalText("TXT_YES");
		}

		#endregion

		#region Load

		private void CertEccentricityInd_Load(object sender, EventArgs e)
		{
			// The position, the header and _cancelled are refreshed on every showing; the rest of
			// the handler runs only once.
			this.Top = Utilities.top;
			this.Left = Utilities.left;
			LoadHeader();
			_cancelled = false;
			if (!_firstLoad)
				return;
			_firstLoad = false;
			_serviceTaskStart = DateTime.Now;

			// The Back button is hidden on the first screen of the as-left pass.
			if (Utilities.IsFirstScreen && Utilities.IsAsLeft)
				lblBack.Visible = false;
			if (Utilities.GetStatus() == "Edit")
				lblSave.Visible = true;

			// A CMV chosen on the repeatability screen is offered again here.
			if (chkCMV.Visible && Utils._eccentricityCMVUsed > 0)
			{
				chkCMV.Checked = true;
				txtCMV.Text = Utils._eccentricityCMVUsed.ToString(Calculations.GetPrecisionD(Utils._eccentricityCMVUsed));
			}

			// The saved test is reloaded in Edit status or when resuming an as-found screen.
			// Otherwise the defaults apply, and the leave handler runs once so values derived from
			// the configured weight appear.
			if (Utilities.GetStatus() == "Edit" || (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft))
			{
				LoadEditFields();
			}
			else
			{
				if (_workingEccentricity != null && _workingEccentricity.Round)
					rdoRound.Checked = true;
				txtWeightsApplied_Leave(new object(), new EventArgs());
			}

			// In Recovered status the screen closes itself with OK unless it is the last screen
			// the recovery reached; in that case the technician stays here with Back hidden.
			if (Utilities.GetStatus() == "Recovered")
			{
				if (!Utilities.IsLastRecoveredScreenHit())
				{
					Utilities.PerformRecoveredUpdate(Name, !Utilities.IsAsLeft);
					_cancelled = true;
					DialogResult = DialogResult.OK;
					Hide();
				}
				else
					lblBack.Visible = false;
			}
			// A resumed as-found screen closes right after its saved values have been loaded.
			if (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft)
			{
				_cancelled = true;
				DialogResult = DialogResult.OK;
				Hide();
			}
			// Enabled only here, after all the loading above has written into the fields.
			_allowModificationTracking = true;
		}

		private void LoadHeader()
		{
			HeaderInfo hi = Utilities.GetHeaderData();
			lblCertificate.Text = Utilities.GetCertificateType();
			lblTechnician.Text = hi._technicianNameHeader;
			lblVersion.Text = hi._softwareVersionHeader;
			lblSerial.Text = hi._serialNumberHeader;
			lblModelName.Text = hi._modelNameHeader;
			lblCapacity.Text = hi._capacity1Header;
			lblResolution.Text = hi._resolution1Header;
			lblSource.Text = hi._sourceOfSpecs;
			lblAsFound.Text = Utilities.IsAsLeft ? getText("TXT_AL") : getText("TXT_AF");
		}

		/// <summary>
		/// Fills the screen from the eccentricity test saved on the certificate.
		/// </summary>
		private void LoadEditFields()
		{
			// The as-found flag passed is true on as-found screens, so each pass reads its own
			// record for the current range.
			CertificateReport.ReportShiftTest st = CertificateReport.GetReportShiftTest(StateMachine.GetCertificateReportID(), Utilities.GetRange(), !Utilities.IsAsLeft);
			if (st == null)
				return;
			// A stored weight of "-1" marks the test as not applicable, and nothing else is
			// loaded.
			if (st.ShiftWeightsApplied == "-1")
			{
				rdoNotApplicable.Checked = true;
				return;
			}
			// A type that is not listed, including null, falls to square.
			switch (st.ShiftTestType)
			{
				case "Round": rdoRound.Checked = true; break;
				case "CLR": rdoCLR.Checked = true; break;
				case "Triangle": rdoTriangle.Checked = true; break;
				case "Hopper": rdoHopper.Checked = true; break;
				case "Rolling": rdoRolling.Checked = true; break;
				default: rdoSquare.Checked = true; break;
			}
			// Set around the filling and cleared before the explicit recalculation below.
			_performCalculationsDisabled = true;
			// Saved values carry their unit after a space, and only the first token is kept, e.g.
			// "10.5 g" becomes "10.5".
			txtWeightsApplied.Text = st.ShiftWeightsApplied.Split(' ')[0];
			_oldRefWeight = txtWeightsApplied.Text;
			// Ranges are taken from the loaded weight before any reading is written, since a value
			// outside them would throw.
			SetupNumericControls();
			txtAllowableErrorUoM.Text = st.ShiftAllowableError.Split(' ')[0];
			// The first four positions map to left front, left rear, right rear and right front,
			// the same order PointImage uses for numPoint1 to numPoint4.
			string[] points = { st.ShiftLeftFront, st.ShiftLeftRear, st.ShiftRightRear, st.ShiftRightFront, st.Position5, st.Position6, st.Position7, st.Position8, st.Position9, st.Position10 };
			for (int i = 0; i < caPoint.Length; i++)
			{
				if (points[i] != null && Utilities.IsNumeric(points[i].Split(' ')[0]))
					caPoint[i].Value = Convert.ToDecimal(points[i].Split(' ')[0]);
			}
			if (st.ShiftCenter1 != null && Utilities.IsNumeric(st.ShiftCenter1.Split(' ')[0]))
				numCenter.Value = Convert.ToDecimal(st.ShiftCenter1.Split(' ')[0]);
			// A non-empty CMV checks the box again, which raises chkCMV_CheckedChanged.
			if (!string.IsNullOrEmpty(st.CMV))
			{
				chkCMV.Checked = true;
				txtCMV.Text = st.CMV.Split(' ')[0];
			}
			if (!string.IsNullOrEmpty(st.PreTareReading) && Utilities.IsNumeric(st.PreTareReading.Split(' ')[0]))
				numPreTare.Value = Convert.ToDecimal(st.PreTareReading.Split(' ')[0]);
			_performCalculationsDisabled = false;
			// Recalculated explicitly once every field is filled, in the order deviations, errors,
			// verdict.
			GetDeviations();
			GetErrors();
			CalculateError();
		}

		#endregion

		#region Calculations

		private int GetNumberOfPoints()
		{
			int points = 0;
			for (int i = 0; i < caPoint.Length; i++)
			{
				if (caPoint[i].Visible)
					points++;
			}
			return points;
		}

		private string GetPrecision()
		{
			// For example, 2 decimal places give the format "F2".
			return "F" + numPoint1.DecimalPlaces.ToString();
		}

		/// <summary>
		/// Deviation of each position from the centre reading (from the first position when no
		/// centre is read).
		/// </summary>
		private void GetDeviations()
		{
			// The base is the centre reading when it is shown, otherwise the first position. For
			// example, a centre of 100.00 with readings 100.02 and 99.97 gives deviations 0.02 and
			// -0.03. Hidden rows get blank text and stay out of the array, which is sized to the
			// visible count.
			decimal reference = numCenter.Visible ? numCenter.Value : numPoint1.Value;
			int count = GetNumberOfPoints();
			double[] deviations = new double[count];
			int n = 0;
			for (int i = 0; i < caPoint.Length; i++)
			{
				if (!caPoint[i].Visible)
				{
					caDeviation[i].Text = "";
					continue;
				}
				decimal deviation = caPoint[i].Value - reference;
				caDeviation[i].Text = deviation.ToString(GetPrecision());
				deviations[n++] = Convert.ToDouble(deviation);
			}
			// The maximum is computed only over the deviations of visible rows.
			_maxDeviation = Calculations.CalculateShiftTestMaxError(deviations);
			txtMaxDeviation.Text = _maxDeviation.ToString(GetPrecision());
		}

		/// <summary>
		/// Error of each position (and of the centre) against the reference weight, or against the
		/// conventional mass value when a CMV is used. With tare the reference is zero.
		/// </summary>
		private void GetErrors()
		{
			// The CMV wins when its field is shown and numeric, otherwise the weight is used. When
			// neither is numeric the method returns and the previous error texts stay.
			decimal reference;
			if (txtCMV.Visible && Utilities.IsNumeric(txtCMV.Text))
				reference = Convert.ToDecimal(txtCMV.Text);
			else if (Utilities.IsNumeric(txtWeightsApplied.Text))
				reference = Convert.ToDecimal(txtWeightsApplied.Text);
			else
				return;
			// With tare each error equals its raw reading.
			if (chkTare.Checked)
				reference = 0;

			System.Collections.Generic.List<double> errors = new System.Collections.Generic.List<double>();
			for (int i = 0; i < caPoint.Length; i++)
			{
				if (!caPoint[i].Visible)
				{
					caError[i].Text = "";
					continue;
				}
				// For example, a reference of 10.00 and a reading of 10.02 give an error of 0.02.
				decimal error = caPoint[i].Value - reference;
				caError[i].Text = error.ToString(GetPrecision());
				errors.Add(Convert.ToDouble(error));
			}
			// The centre error is written whenever the centre is shown, but it counts toward the
			// maximum only when its own field is visible.
			if (numCenter.Visible)
			{
				decimal centerError = numCenter.Value - reference;
				txtErrorCenter.Text = centerError.ToString(GetPrecision());
				if (txtErrorCenter.Visible)
					errors.Add(Convert.ToDouble(centerError));
			}
			txtMaxError.Text = Calculations.CalculateShiftTestMaxError(errors.ToArray()).ToString(GetPrecision());
		}

		/// <summary>
		/// The test passes when the largest error (or, without an error column, the largest
		/// deviation) is not above the allowable error.
		/// </summary>
		private void CalculateError()
		{
			// A non-numeric allowable error or maximum leaves the label as it was.
			if (!Utilities.IsNumeric(txtAllowableErrorUoM.Text))
				return;
			string max = txtMaxError.Visible ? txtMaxError.Text : txtMaxDeviation.Text;
			if (!Utilities.IsNumeric(max))
				return;
			// Equal values pass: an allowable error of 0.03 and a maximum of 0.03 give Yes.
			if (Convert.ToDouble(max) > Convert.ToDouble(txtAllowableErrorUoM.Text))
			{
				lblManuSpecs.Text = Utilities.GetGlobalText("TXT_NO");
				lblManuSpecs.ForeColor = Color.Red;
			}
			else
			{
				lblManuSpecs.Text = Utilities.GetGlobalText("TXT_YES");
				lblManuSpecs.ForeColor = Color.Green;
			}
		}

		private bool? IsTestPassed()
		{
			// Returns null for not applicable. Otherwise the result is read from the label text,
			// so it reflects the last run of CalculateError.
			if (rdoNotApplicable.Checked)
				return null;
			return lblManuSpecs.Text == Utilities.GetGlobalText("TXT_YES");
		}

		#endregion

		#region Saving

		/// <summary>
		/// Called by the state machine for a screen that is passed over: saves an as-found record
		/// marked "N/A" so the certificate shows the eccentricity test as not performed.
		/// </summary>
		public void Malfunction()
		{
			// On as-left screens nothing is recorded, and the screen is not closed here.
			if (Utilities.IsAsLeft)
				return;
			// A record is added only when the status is empty; every other status goes straight to
			// closing.
			if (Utilities.GetStatus() == "")
			{
				// The array is filled from index 0, and the first null ends the scan. If an
				// as-found record for this range already exists, the method returns without adding
				// another or closing.
				for (int i = 0; i < Utilities.cr.ShiftTestArray.Length; i++)
				{
					if (Utilities.cr.ShiftTestArray[i] == null)
						break;
					if (Utilities.cr.ShiftTestArray[i].AsFound && Utilities.cr.ShiftTestArray[i].ShiftRange == Utilities.GetRange())
						return;
				}
				CertificateReport.ReportShiftTest shiftTest = new CertificateReport.ReportShiftTest();
				shiftTest.ShiftRange = Utilities.GetRange();
				shiftTest.AsFound = true;
				// The pattern comes from the round option, and any other choice is saved as
				// square.
				shiftTest.ShiftTestType = rdoRound.Checked ? "Round" : "Square";
				shiftTest.ShiftRoundPlatform = rdoRound.Checked;
				shiftTest.ShiftWeightsApplied = "N/A";
				shiftTest.ShiftCenter1 = "N/A";
				shiftTest.ShiftMaxError = "N/A";
				shiftTest.ShiftLeftFront = "N/A";
				shiftTest.ShiftLeftRear = "N/A";
				shiftTest.ShiftRightRear = "N/A";
				shiftTest.ShiftRightFront = "N/A";
				shiftTest.ShiftCenter2 = "N/A";
				shiftTest.ShiftAllowableError = "N/A";
				shiftTest.ShiftWithinSpecs = false;
				// The record goes into the first free slot; when no slot is null it is dropped.
				for (int j = 0; j < Utilities.cr.ShiftTestArray.Length; j++)
				{
					if (Utilities.cr.ShiftTestArray[j] == null)
					{
						Utilities.cr.ShiftTestArray[j] = shiftTest;
						break;
					}
				}
			}
			// _cancelled records that the screen closed itself with OK.
			_cancelled = true;
			DialogResult = DialogResult.OK;
			Hide();
		}

		private void UpdateDevice()
		{
			// These values are the ones that ConfigureTestWeightValue option 2 reads back as the
			// last used weight.
			Device d = Utilities._workingDevice;
			// When the test is not applicable the device record is left untouched.
			if (rdoNotApplicable.Checked)
				return;
			d.LastTimeShiftTestPatternRound = rdoRound.Checked;
			d.LastTimeShiftTestWeightsApplied = txtWeightsApplied.Text;
			d.LastTimeShiftTestAllowableErrorUOM = txtAllowableErrorUoM.Text;
			if (Utilities.IsNumeric(txtWeightsApplied.Text))
				d.EccentricityRefWt = Convert.ToDouble(txtWeightsApplied.Text);
			// AddUpdate stores the changed device record.
			d.AddUpdate();
		}

		#endregion

		#region Form Callbacks

		private void EnterPoint(object sender, EventArgs e)
		{
			// The sender is matched by reference to find its position index.
			for (int i = 0; i < caPoint.Length; i++)
			{
				if (caPoint[i] == sender)
					_hitTest[i] = true;
			}
		}

		private void numCenter1_Enter(object sender, EventArgs e)
		{
			// Forwards to the centre handler.
			numCenter_Enter(sender, e);
		}

		private void numPoint1_Enter(object sender, EventArgs e)
		{
			EnterPoint(sender, e);
			PointImage("left_front");
		}

		private void numPoint2_Enter(object sender, EventArgs e)
		{
			EnterPoint(sender, e);
			PointImage("left_rear");
		}

		private void numPoint3_Enter(object sender, EventArgs e)
		{
			EnterPoint(sender, e);
			PointImage("right_rear");
		}

		private void numPoint4_Enter(object sender, EventArgs e)
		{
			EnterPoint(sender, e);
			PointImage("right_front");
		}

		private void PointImage(string position)
		{
			// Only square and round have position pictures, and any other shape keeps the current
			// picture.
			if (rdoSquare.Checked)
				LoadImage(@"Images\Quadrant_" + position + ".bmp");
			else if (rdoRound.Checked)
				LoadImage(@"Images\Circular_" + position + "_quadrant.bmp");
		}

		/// <summary>
		/// Only one front position can be marked.
		/// </summary>
		private void PositioningChanged(object sender, EventArgs e)
		{
			// Unchecking does nothing, so clearing the other boxes below re-enters this handler
			// with an unchecked box that returns at once. Checking one box clears the other five.
			CheckBox box = (CheckBox)sender;
			if (!box.Checked)
				return;
			foreach (CheckBox other in new CheckBox[] { chkPosUp, chkPosDown, chkPosLeft, chkPosRight, chkPosRightTri, chkPostLeftTri })
			{
				if (other != box)
					other.Checked = false;
			}
		}

		private void chkCMV_CheckedChanged(object sender, EventArgs e)
		{
			lblCMV.Visible = chkCMV.Checked;
			txtCMV.Visible = chkCMV.Checked;
			lblUoM15.Visible = chkCMV.Checked;
			lblInfoSelectCMV.Visible = chkCMV.Checked;
			// While a CMV is used the weight is read-only and tinted; unchecking makes it editable
			// and white again.
			txtWeightsApplied.ReadOnly = chkCMV.Checked;
			txtWeightsApplied.BackColor = chkCMV.Checked ? Color.LightCoral : Color.White;
			GetErrors();
			CalculateError();
		}

		private void chkTare_CheckedChanged(object sender, EventArgs e)
		{
			// Tare changes the error reference, so the old weight is cleared and the leave handler
			// runs again.
			_oldRefWeight = "";
			txtWeightsApplied_Leave(sender, e);
		}

		private void numPreTare_ValueChanged(object sender, EventArgs e)
		{
			GetErrors();
			CalculateError();
		}

		private void txtWeightsApplied_Enter(object sender, EventArgs e)
		{
			txtWeightsApplied.SelectAll();
		}

		/// <summary>
		/// F2 on the reference weight opens the CMV selection when CMVs are used.
		/// </summary>
		private void txtWeightsApplied_KeyDown(object sender, KeyEventArgs e)
		{
			// F2 is ignored unless the CMV box is checked and the status is not Edit.
			if (e.KeyCode != Keys.F2 || !chkCMV.Checked || Utilities.GetStatus() == "Edit")
				return;
			Core.Popups.CertCMVSelection cmv = new Core.Popups.CertCMVSelection();
			if (cmv.ShowDialog() == DialogResult.OK)
			{
				// The chosen CMV goes to the screen and to Utils._eccentricityCMVUsed, the value
				// the Load handler offers again; the nominal goes into the weight field, tinted
				// green.
				txtCMV.Text = cmv._CMV.ToString(Calculations.GetPrecisionD(cmv._CMV));
				txtWeightsApplied.Text = cmv._nominal.ToString();
				Utils._eccentricityCMVUsed = cmv._CMV;
				txtWeightsApplied.BackColor = Color.Chartreuse;
				_oldRefWeight = "";
				txtWeightsApplied_Leave(sender, e);
			}
		}

		private void rdo2_CheckedChanged(object sender, EventArgs e)
		{
			// Runs on both check and uncheck, but it changes the CLR weight only while CLR is
			// chosen; ShowPoints runs only for the newly checked button.
			ChangeCLRTestWeightValue(2);
			if (rdo2.Checked)
				ShowPoints(2);
		}

		private void rdo3_CheckedChanged(object sender, EventArgs e)
		{
			ChangeCLRTestWeightValue(3);
			if (rdo3.Checked)
				ShowPoints(3);
		}

		private void rdo10_CheckedChanged(object sender, EventArgs e)
		{
			ChangeCLRTestWeightValue(10);
			if (rdo10.Checked)
				ShowPoints(10);
		}

		/// <summary>
		/// Shows the first points load positions (and areas of the load receptor picture).
		/// </summary>
		private void ShowPoints(int points)
		{
			// Spots are hidden and _counter restarts for the new count.
			_counter = 0;
			Label[] position = { lblPosition1, lblPosition2, lblPosition3, lblPosition4, lblPosition5, lblPosition6, lblPosition7, lblPosition8, lblPosition9, lblPosition10 };
			// Unit labels of the position rows only; lblUoM5 to lblUoM7 and lblUoM12 to lblUoM15
			// belong elsewhere.
			Label[] uom = { lblUoM1, lblUoM2, lblUoM3, lblUoM4, lblUoM8, lblUoM9, lblUoM10, lblUoM11, lblUoM16, lblUoM17 };
			for (int i = 0; i < caPoint.Length; i++)
			{
				// Rows below the count are shown; for example, 3 points show rows 0 to 2.
				bool visible = i < points;
				caSpot[i].Visible = false;
				caArea[i].Visible = visible;
				if (visible)
					caArea[i].SendToBack();
				position[i].Visible = visible;
				caPoint[i].Visible = visible;
				uom[i].Visible = visible;
				caDeviation[i].Visible = visible && lblDeviation.Visible;
				caError[i].Visible = visible && lblError.Visible;
			}
			// With gap g = lblArea1.Left - lblCLR.Left and area width w, 3 points give a width of
			// 4g + 3w. The count is capped at 8, so 9 or 10 points both give 9g + 8w.
			lblCLR.Width = (lblArea1.Left - lblCLR.Left) * (Math.Min(points, 8) + 1) + lblArea1.Width * Math.Min(points, 8);
			lblCLR.SendToBack();
			// Recalculated because the set of visible rows has changed.
			GetDeviations();
			GetErrors();
			CalculateError();
			SetupPositioningBoxes();
			RepositionCheckBoxes();
		}

		private void rdoHopper_CheckedChanged(object sender, EventArgs e)
		{
			PointPattern(rdoHopper.Checked, rdo3);
		}

		private void rdoRolling_CheckedChanged(object sender, EventArgs e)
		{
			PointPattern(rdoRolling.Checked, rdo4);
		}

		/// <summary>
		/// Hopper and rolling tests use the load points of the picture like CLR; the shape picture
		/// is hidden while they are chosen.
		/// </summary>
		private void PointPattern(bool chosen, RadioButton points)
		{
			// The points group is shown for hopper, rolling or CLR, and the shape picture is
			// hidden whenever it is shown.
			grpPoints.Visible = chosen || rdoCLR.Checked;
			pctModel.Visible = !grpPoints.Visible;
			lblCLR.Visible = grpPoints.Visible;
			// The centre reading is hidden during hopper or rolling; otherwise it follows the
			// center1 code.
			lblCenter.Visible = !chosen && _configCenter1;
			numCenter.Visible = lblCenter.Visible;
			lblUoM12.Visible = lblCenter.Visible;
			if (chosen)
			{
				// If the button is already checked, setting Checked would not raise
				// CheckedChanged, so ShowPoints is called directly. Otherwise checking it leaves
				// the redraw to its own handler, as rdo3_CheckedChanged does with ShowPoints(3).
				if (points.Checked)
					ShowPoints(points == rdo3 ? 3 : 4);
				else
					points.Checked = true;
			}
			else if (!rdoCLR.Checked)
			{
				// Leaving for a shape other than CLR clears the areas and spots and restores the
				// non-CLR layout.
				for (int i = 0; i < caArea.Length; i++)
				{
					caArea[i].Visible = false;
					caSpot[i].Visible = false;
				}
				SetNonCLRControls();
				_counter = 0;
			}
			GetDeviations();
			GetErrors();
			CalculateError();
			SetupPositioningBoxes();
			RepositionCheckBoxes();
		}

		private void rdoTriangle_CheckedChanged(object sender, EventArgs e)
		{
			// Acts only when the triangle becomes checked, not when it is unchecked.
			if (!rdoTriangle.Checked)
				return;
			SetNonCLRControls();
			SetupPositioningBoxes();
			GetDeviations();
			GetErrors();
			CalculateError();
			RepositionCheckBoxes();
			LoadImage("");
		}

		#endregion
	}
}
