/*
 * Runs one calibration certificate screen that checks an offset row and up to four slope rows,
 * either in polarization mode (a typed voltage divided by a reference value) or in amplifier mode
 * (two typed values compared). A constructor picks the mode, pass and heading. Load then runs a
 * one-time setup that fills the row arrays before SetupControls lays out rows by mode and model.
 * TextChanged handlers recompute each row's calculated value, difference and pass/fail text as the
 * technician types, and Leave reformats entries. Next checks completeness, writes the rows into
 * the shared report and hides the form with a DialogResult, so the same instance can be shown
 * again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Titrator;

public class CertPolarizationOffsetSlope : Form
{
	/// <summary>
	/// While true, Cert_Closing asks before the window closes. Next, Cancel and Back set it false
	/// before they hide the form.
	/// </summary>
	private bool _closing = true;

	/// <summary>
	/// Chooses between the polarization calculation and amplifier mode, in which only the first two
	/// slope rows are used. It also picks the heading in DisplayStrings.
	/// </summary>
	private bool _isPolar = true;

	/// <summary>
	/// Copied into every report entry and into the overall assessment, so as-found and as-left
	/// results are stored under separate keys.
	/// </summary>
	private bool _isAsLeft;

	/// <summary>
	/// Guards the one-time setup in the Load handler, because Load fires again each time the hidden
	/// form is shown.
	/// </summary>
	private bool _alreadyLoaded;

	/// <summary>
	/// Set only by the three-argument constructor and true otherwise. For the three listed models
	/// it selects the first-pass set values, the MPE values and F3 precision.
	/// </summary>
	private bool _isFirst = true;

	/// <summary>
	/// Stays -1 until the first Next. It keeps the shared screen counter from advancing again when
	/// this screen is revisited.
	/// </summary>
	private int _assessmentScreenPosition = -1;

	private IContainer components;

	private Label label55;

	private Label lblCertificate;

	private Label lblSerial;

	private Label lblModelName;

	private Label lblPolaroffsetSlope;

	private Label lblSource;

	private Label lblAsFound;

	private Label lblcalcact;

	private Label lblMaxLabel;

	private Label lblDifferenceLabel;

	private Label lblActualDigital;

	private Label lblSetValueCurrent;

	/// <summary>
	/// Set value of the offset row; OffsetValueChange parses it as a number. The designer gives it
	/// "0".
	/// </summary>
	private Label lblSet;

	/// <summary>
	/// Offset-row entry box, wired to OffsetValueChange, which fills lblCalculated, lblDifference
	/// and lblResults.
	/// </summary>
	private TextBox txtActual;

	private Label lblMPE;

	private Label lblDifference;

	private Label label2;

	/// <summary>
	/// Offset-row verdict. An empty text means the row is incomplete, and IsDataValidated relies on
	/// that.
	/// </summary>
	private Label lblResults;

	private Label lblCalculated;

	private Label lblCancel;

	private Label lblNext;

	private Label lblTechnician;

	private PictureBox pictureBox2;

	private PictureBox pictureBox1;

	private Label lblVersion;

	private Label lblCalculated2;

	private Label lblResultLabel;

	/// <summary>
	/// One verdict shared by all visible slope rows. Every slope entry in the report stores this
	/// same text.
	/// </summary>
	private Label lblResults2;

	private Label lblDifference2;

	private Label lblMPE2;

	private TextBox txtActual2;

	private Label lblSet2;

	private Label lblCalcLower;

	private Label lblMPELower;

	private Label lblDiffLower;

	private Label lblActualLabel;

	private Label lblSetLabel;

	private Label lblCalculated3;

	private Label lblDifference3;

	private Label lblMPE3;

	private TextBox txtActual3;

	private Label lblSet3;

	private Label lblCalculated4;

	private Label lblDifference4;

	private Label lblMPE4;

	private TextBox txtActual4;

	private Label lblSet4;

	private Label lblCalculated5;

	private Label lblDifference5;

	private Label lblMPE5;

	private TextBox txtActual5;

	private Label lblSet5;

	/// <summary>
	/// Second typed value of a slope row in amplifier mode. These boxes sit at the same position as
	/// the calculated labels and are shown only by the amplifier branch for models outside the
	/// three listed ones.
	/// </summary>
	private TextBox txtDisplay2;

	private TextBox txtDisplay3;

	private TextBox txtDisplay4;

	private TextBox txtDisplay5;

	/// <summary>
	/// Holds the slope rows and their headers, so moving the panel moves all of them together.
	/// </summary>
	private Panel pnlLower;

	private Label label3;

	private Label label1;

	private Label lblBack;

	/// <summary>
	/// Hidden unless the three-argument constructor runs with isFirst false for the three listed
	/// models. On Leave, its clamped value becomes the second row's set value.
	/// </summary>
	private TextBox txtDVM;

	/// <summary>
	/// Shown under the same condition as txtDVM. On Leave, its value becomes the first row's set
	/// value.
	/// </summary>
	private TextBox txtOffsetCurrent;

	/// <summary>
	/// Index i of these arrays is slope row i, that is, the controls with suffix i + 2.
	/// SetupControlArrays fills them during Load, so before that every entry is null.
	/// </summary>
	private Label[] _caSet = new Label[4];

	private TextBox[] _caActual = new TextBox[4];

	private TextBox[] _caDisplay = new TextBox[4];

	private Label[] _caCalculated = new Label[4];

	private Label[] _caDifference = new Label[4];

	private Label[] _caMPE = new Label[4];

	/// <summary>
	/// Leaves _isPolar and _isFirst true and _isAsLeft false, and does not fill the model and
	/// serial labels.
	/// </summary>
	public CertPolarizationOffsetSlope()
	{
		InitializeComponent();
		DisplayStrings();
	}

	public CertPolarizationOffsetSlope(bool asLeft, bool isPolar, bool isFirst)
	{
		InitializeComponent();
		// This must be set before DisplayStrings, which picks the heading from it.
		_isPolar = isPolar;
		DisplayStrings();
		_isAsLeft = asLeft;
		_isFirst = isFirst;
		// DisplayStrings writes the as-found text unconditionally, so the as-left text has to be
		// written after it.
		if (asLeft)
		{
			lblAsFound.Text = Utils.getText("TEXT_ASLEFT");
		}
		// Ampersands are doubled so the label shows them literally instead of treating them as
		// mnemonic markers.
		lblModelName.Text = Utils.getText("TEXT_MODEL") + ": " + DataAccess.Utilities.tr.Model.Replace("&", "&&");
		lblSerial.Text = Utils.getText("TEXT_SERIAL") + ": " + DataAccess.Utilities.tr.SerialNumber;
		// This overrides the µA units DisplayStrings just set, so it must come after that call.
		lblDiffLower.Text = Utils.getText("CPO_DSA") + " [mV]";
		lblMPELower.Text = Utils.getText("TEXT_MAXPE") + " [mV]";
		if (isFirst)
		{
			// On the first pass the polarization heading is used even when isPolar is false.
			lblPolaroffsetSlope.Text = Utils.getText("H_PCSO");
		}
		else if (DataAccess.Utilities.tr.Model == "DL15" || DataAccess.Utilities.tr.Model == "DL22F&B" || DataAccess.Utilities.tr.Model == "DL28")
		{
			// These boxes have no TextChanged handler, so the rows that depend on them are
			// recalculated only when FieldLeave runs.
			txtDVM.Visible = true;
			txtOffsetCurrent.Visible = true;
			lblSet3.Visible = false;
			lblSet2.Visible = false;
			// The set-value labels are covered by text boxes placed in the same panel and
			// position, so the technician types the offset and DVM set values. Tab order puts
			// these two first.
			txtOffsetCurrent.Parent = lblSet2.Parent;
			txtOffsetCurrent.TabIndex = 0;
			txtDVM.Parent = lblSet3.Parent;
			txtDVM.TabIndex = 1;
			txtOffsetCurrent.Left = lblSet2.Left;
			txtOffsetCurrent.Top = lblSet2.Top;
			txtDVM.Left = lblSet3.Left;
			txtDVM.Top = lblSet3.Top;
		}
	}

	/// <summary>
	/// Same as the three-argument form with _isFirst left true. It keeps the µA units on the lower
	/// headers and never shows the two entry boxes.
	/// </summary>
	public CertPolarizationOffsetSlope(bool asLeft, bool isPolar)
	{
		InitializeComponent();
		// _isPolar must be set before DisplayStrings, for the same reason as in the three-argument
		// constructor.
		_isPolar = isPolar;
		DisplayStrings();
		_isAsLeft = asLeft;
		if (asLeft)
		{
			lblAsFound.Text = Utils.getText("TEXT_ASLEFT");
		}
		lblModelName.Text = Utils.getText("TEXT_MODEL") + ": " + DataAccess.Utilities.tr.Model.Replace("&", "&&");
		lblSerial.Text = Utils.getText("TEXT_SERIAL") + ": " + DataAccess.Utilities.tr.SerialNumber;
	}

	/// <summary>
	/// Writes every caption from Utils.getText and appends the units. Constructors and
	/// SetupControls later overwrite some of these captions, so their overrides must run after this
	/// call.
	/// </summary>
	private void DisplayStrings()
	{
		lblAsFound.Text = Utils.getText("TEXT_ASFOUND");
		lblCancel.Text = Utils.getText("BTN_CC");
		lblNext.Text = Utils.getText("BTN_NEXT");
		lblCertificate.Text = Utils.getText("H_CCT");
		if (_isPolar)
		{
			lblPolaroffsetSlope.Text = Utils.getText("H_PCSO");
		}
		else
		{
			lblPolaroffsetSlope.Text = Utils.getText("H_MAOS");
		}
		lblSetValueCurrent.Text = Utils.getText("CPO_SVCS") + " [µA]";
		lblActualDigital.Text = Utils.getText("CPO_AVDV") + " [mV]";
		lblcalcact.Text = Utils.getText("CPO_CAV") + " [µA]";
		lblDifferenceLabel.Text = Utils.getText("CPO_DSA") + " [µA]";
		lblMaxLabel.Text = Utils.getText("TEXT_MAXPE") + " [µA]";
		label2.Text = Utils.getText("TEXT_RESULTS");
		lblSetLabel.Text = Utils.getText("CPO_SVCS") + " [µA]";
		lblActualLabel.Text = Utils.getText("CPO_AVDV") + " [mV]";
		lblCalcLower.Text = Utils.getText("CPO_CAV") + " [µA]";
		lblDiffLower.Text = Utils.getText("CPO_DSA") + " [µA]";
		lblMPELower.Text = Utils.getText("TEXT_MAXPE") + " [µA]";
		label1.Text = Utils.getText("CPO_OC");
		label3.Text = Utils.getText("CPO_S");
		lblResultLabel.Text = Utils.getText("TEXT_RESULTS");
		lblBack.Text = Utils.getText("LBL_BACK");
	}

	/// <summary>
	/// KeyPress handler shared by every numeric entry box on the form.
	/// </summary>
	private void ValidateNumericTextBox(object sender, KeyPressEventArgs e)
	{
		// Setting Handled to true drops the key, so only characters the validator accepts reach
		// the box.
		e.Handled = Utils.ValidateNumerical(sender, e);
	}

	/// <summary>
	/// Leave handler for every entry box. lblNext_Click and UpdateInputPrecision also call it
	/// directly to normalise text to one decimal place.
	/// </summary>
	private void FieldLeave(object sender, EventArgs e)
	{
		TextBox textBox = (TextBox)sender;
		// Text that is not numeric is left exactly as typed, apart from the lone-separator case
		// below.
		if (DataAccess.Utilities.IsNumeric(textBox.Text))
		{
			// Writing the F1 text raises TextChanged again, which recalculates the row from the
			// rounded value.
			textBox.Text = Convert.ToDouble(textBox.Text).ToString("F1");
			if (textBox.Name == "txtDVM")
			{
				double num = Convert.ToDouble(textBox.Text);
				// The DVM entry is clamped to 900–1100. Example: 850 becomes "900.0". It is then
				// copied into the second row's set value, and that row is recalculated.
				if (num < 900.0)
				{
					textBox.Text = 900.0.ToString("F1");
				}
				else if (num > 1100.0)
				{
					textBox.Text = 1100.0.ToString("F1");
				}
				// CalcPolar later parses this label as the row's set value, so it holds the
				// clamped F1 text.
				lblSet3.Text = textBox.Text;
				// For the three listed models, SlopeValueChanged sends both calls to CalcPolar.
				// The txtDisplay3 call matches no row there, because CalcPolar compares only
				// against _caActual, so that call just re-evaluates lblResults2.
				SlopeValueChanged(txtActual3, new EventArgs());
				SlopeValueChanged(txtDisplay3, new EventArgs());
			}
			else if (textBox.Name == "txtOffsetCurrent")
			{
				// The typed offset becomes the first row's set value, and that row is recalculated
				// against it.
				lblSet2.Text = textBox.Text;
				SlopeValueChanged(txtActual2, new EventArgs());
				SlopeValueChanged(txtDisplay2, new EventArgs());
			}
		}
		// A lone decimal separator passes the key filter but is not a number, so it is cleared.
		if (textBox.Text == System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
		{
			textBox.Text = "";
		}
	}

	/// <summary>
	/// Called once from the Load setup block.
	/// </summary>
	private void InitData()
	{
		DataAccess.Technician technician = DataAccess.Technician.getTechnician(DataAccess.Utilities.GetTechnicianID());
		lblTechnician.Text = technician.FirstName + " " + technician.LastName;
		lblVersion.Text = DataAccess.Utilities.GetSoftwareVersion();
	}

	private void CertPolarizationOffsetSlope_Load(object sender, EventArgs e)
	{
		// This is reset on every show, so closing with the window button prompts. Next, Cancel and
		// Back clear it before hiding, so a later Close does not prompt.
		_closing = true;
		// Restores the shared screen position that Next and Cancel store through
		// UpdateScreenPosition, so consecutive screens open in the same place.
		base.Top = DataAccess.Utilities.top;
		base.Left = DataAccess.Utilities.left;
		// Setup runs once per instance. The layout code shifts controls with -=, so a second run
		// would move them again.
		if (!_alreadyLoaded)
		{
			_alreadyLoaded = true;
			InitData();
			// Must come before SetupControls, which indexes the control arrays.
			SetupControlArrays();
			SetupControls();
			Utils.FormatNumberSeparator(this);
		}
	}

	/// <summary>
	/// Applies the model- and mode-specific layout once per instance. In polarization mode the
	/// amplifier block is skipped, and the four designer rows keep their set values and MPE values
	/// apart from the version tweak at the end.
	/// </summary>
	private void SetupControls()
	{
		if (!_isPolar)
		{
			for (int i = 0; i < _caCalculated.Length; i++)
			{
				// Amplifier mode uses only the first two rows, so rows at index 2 and 3 are
				// hidden.
				if (i > 1)
				{
					_caActual[i].Visible = false;
					_caDifference[i].Visible = false;
					_caMPE[i].Visible = false;
					_caSet[i].Visible = false;
					_caCalculated[i].Visible = false;
				}
			}
			// The results row moves up to where the hidden fourth row was.
			lblResultLabel.Top = lblSet4.Top;
			lblResults2.Top = lblSet4.Top;
			if (DataAccess.Utilities.tr.Model == "DL15" || DataAccess.Utilities.tr.Model == "DL22F&B" || DataAccess.Utilities.tr.Model == "DL28")
			{
				// For the three listed models, the lower panel moves up to top 124, into the area
				// of the offset row, whose entry box is hidden, and the row captions label1 and
				// label3 appear.
				pnlLower.Top = 124;
				txtActual.Visible = false;
				label1.Visible = true;
				label3.Visible = true;
				if (_isFirst)
				{
					lblSet2.Text = "0" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";
					lblSet3.Text = "10";
					lblMPE2.Text = "0" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "1";
					lblMPE3.Text = "0" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "2";
				}
				else
				{
					// On a later pass the calculated column is hidden. CalcPolar then computes set
					// minus typed value, and FieldLeave can replace both set values from the two
					// entry boxes.
					lblSet2.Text = "0" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";
					lblSet3.Text = "989" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "2";
					lblMPE2.Text = "0" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "5";
					lblMPE3.Text = "1" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";
					lblSetLabel.Text = Utils.getText("CPO_DDV") + " [mV]";
					lblActualLabel.Text = Utils.getText("CPO_DT") + " [mV]";
					lblDifferenceLabel.Text = Utils.getText("CPO_DSA") + " [mV]";
					label1.Text = Utils.getText("CPO_OV");
					label3.Text = Utils.getText("CPO_6S");
					lblCalculated2.Visible = false;
					lblCalculated3.Visible = false;
					lblCalcLower.Visible = false;
					// The columns after the hidden calculated column move left by its width to
					// close the gap.
					lblDiffLower.Left -= lblCalcLower.Width;
					lblDifference2.Left -= lblCalcLower.Width;
					lblDifference3.Left -= lblCalcLower.Width;
					lblMPELower.Left -= lblCalcLower.Width;
					lblMPE2.Left -= lblCalcLower.Width;
					lblMPE3.Left -= lblCalcLower.Width;
					// The result row shifts by lblCalculated's width, which equals lblCalcLower's
					// width of 102 in the designer.
					lblResultLabel.Left -= lblCalculated.Width;
					lblResults2.Left -= lblCalculated.Width;
				}
			}
			else
			{
				// Amplifier mode for the other models: every set value is hidden and blanked,
				// every MPE becomes 5.0, and the display boxes of the two used rows take the
				// calculated column's place.
				for (int j = 0; j < _caCalculated.Length; j++)
				{
					_caCalculated[j].Visible = false;
					_caSet[j].Visible = false;
					// With the text blanked, these rows are stored in the report with an empty
					// SetValue.
					_caSet[j].Text = "";
					_caMPE[j].Text = "5" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";
					if (j <= 1)
					{
						_caDisplay[j].Visible = true;
					}
				}
				lblSetLabel.Visible = false;
				lblcalcact.Visible = false;
				lblCalculated.Visible = false;
				// The whole lower panel moves left by the width of the hidden set column.
				pnlLower.Left -= lblSetLabel.Width;
				lblSetValueCurrent.Text = Utils.getText("CPO_SVMA") + " [ mV ]";
				lblActualDigital.Text = Utils.getText("CPO_AVTD") + " [ mV ]";
				lblDifferenceLabel.Text = Utils.getText("CPO_DSA") + " [ mV ]";
				lblMaxLabel.Text = Utils.getText("TEXT_MAXPE") + " [ mV ]";
				// In amplifier mode, OffsetValueChange compares set minus typed value against this
				// 1.0 without any resistor division.
				lblMPE.Text = "1" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";
				lblActualLabel.Text = Utils.getText("CPO_VDV") + " [ mV ]";
				lblCalcLower.Text = Utils.getText("CPO_VTD") + " [ mV ]";
				lblDiffLower.Text = Utils.getText("CPO_DSA") + " [ mV ]";
				lblMPELower.Text = Utils.getText("TEXT_MAXPE") + " [ mV ]";
				// Left empty, so the offset entry is stored with an empty Calculated, and
				// UpdateReportPolar then matches it by asLeft, Order and that empty value.
				lblCalculated.Text = "";
				lblMaxLabel.Left -= lblCalculated.Width;
				lblMPE.Left -= lblCalculated.Width;
				lblResults.Left -= lblCalculated.Width;
				lblDifferenceLabel.Left -= lblCalculated.Width;
				lblDifference.Left -= lblCalculated.Width;
				label2.Left -= lblCalculated.Width;
			}
		}
		// Runs in both modes. For these models, a titrator software version of 2.0 or higher
		// changes the third and fourth set values to 20 and -20. The dot is swapped for the
		// current separator so that, for example, "2.1" parses as 2.1 under a comma culture.
		if (DataAccess.Utilities.tr.Model == "DL31" || DataAccess.Utilities.tr.Model == "DL38" || DataAccess.Utilities.tr.Model == "AQV33")
		{
			double num = Convert.ToDouble(DataAccess.Utilities.tr.TitratorSoftwareVersion.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
			if (num >= 2.0)
			{
				lblSet4.Text = "20";
				lblSet5.Text = "-20";
			}
		}
	}

	/// <summary>
	/// Binds the suffix-2 to suffix-5 controls to array indices 0 to 3. The order matters because
	/// UpdateReport derives Order from the index.
	/// </summary>
	private void SetupControlArrays()
	{
		_caActual[0] = txtActual2;
		_caActual[1] = txtActual3;
		_caActual[2] = txtActual4;
		_caActual[3] = txtActual5;
		_caCalculated[0] = lblCalculated2;
		_caCalculated[1] = lblCalculated3;
		_caCalculated[2] = lblCalculated4;
		_caCalculated[3] = lblCalculated5;
		_caDifference[0] = lblDifference2;
		_caDifference[1] = lblDifference3;
		_caDifference[2] = lblDifference4;
		_caDifference[3] = lblDifference5;
		_caMPE[0] = lblMPE2;
		_caMPE[1] = lblMPE3;
		_caMPE[2] = lblMPE4;
		_caMPE[3] = lblMPE5;
		_caSet[0] = lblSet2;
		_caSet[1] = lblSet3;
		_caSet[2] = lblSet4;
		_caSet[3] = lblSet5;
		_caDisplay[0] = txtDisplay2;
		_caDisplay[1] = txtDisplay3;
		_caDisplay[2] = txtDisplay4;
		_caDisplay[3] = txtDisplay5;
	}

	/// <summary>
	/// Reached from the Next label or Alt+Right. The form is hidden rather than closed, which is
	/// why Load setup and the assessment counter are guarded for a repeat visit.
	/// </summary>
	private void lblNext_Click(object sender, EventArgs e)
	{
		DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);
		if (!IsDataValidated())
		{
			// Reformats the offset entry so the field shows its cleaned value behind the message.
			FieldLeave(txtActual, new EventArgs());
			MessageBox.Show(Utils.getText("MSG_FILLED"), Utils.getText("MSG_MISSING"));
			return;
		}
		// Inputs are reformatted and clamped before the report is written, so stored texts are the
		// F1 values shown.
		UpdateInputPrecision();
		UpdateReport(DataAccess.Utilities.tr);
		// Stored before hiding so the next screen opens at this form's position.
		DataAccess.Utilities.UpdateScreenPosition(base.Top, base.Left);
		DataAccess.Utilities.tr.timeStamp.AddStep("Polarization Offset Slope", "Next");
		_closing = false;
		// The caller reads OK as "advance". Cancel and Back return Cancel and No instead.
		base.DialogResult = DialogResult.OK;
		Hide();
	}

	/// <summary>
	/// Runs FieldLeave on the offset box and on both boxes of every row, hidden ones included. Each
	/// numeric entry is rewritten to F1, and through TextChanged that recalculates its row from the
	/// rounded value.
	/// </summary>
	private void UpdateInputPrecision()
	{
		FieldLeave(txtActual, new EventArgs());
		for (int i = 0; i < _caActual.Length; i++)
		{
			FieldLeave(_caActual[i], new EventArgs());
			FieldLeave(_caDisplay[i], new EventArgs());
		}
	}

	/// <summary>
	/// Builds one report entry per shown row and merges each through UpdateReportPolar. It then
	/// records the screen's overall pass or fail, and it returns true on every path.
	/// </summary>
	private bool UpdateReport(DataAccess.TitratorReport tr)
	{
		DataAccess.TitratorReport.PolarizationOffsetSlope polarizationOffsetSlope;
		// The three listed models have their offset row hidden, so no offset entry (Order 0) is
		// written for them.
		if (DataAccess.Utilities.tr.Model != "DL15" && DataAccess.Utilities.tr.Model != "DL22F&B" && DataAccess.Utilities.tr.Model != "DL28")
		{
			polarizationOffsetSlope = new DataAccess.TitratorReport.PolarizationOffsetSlope();
			// Offset-row entry, always stored with Order 0.
			polarizationOffsetSlope.SetValue = lblSet.Text;
			polarizationOffsetSlope.ActualValue = txtActual.Text;
			polarizationOffsetSlope.MPE = lblMPE.Text;
			polarizationOffsetSlope.Result = lblResults.Text;
			polarizationOffsetSlope.asLeft = _isAsLeft;
			polarizationOffsetSlope.Calculated = lblCalculated.Text;
			polarizationOffsetSlope.Difference = lblDifference.Text;
			polarizationOffsetSlope.Order = 0;
			UpdateReportPolar(polarizationOffsetSlope, tr);
		}
		for (int i = 0; i < _caActual.Length; i++)
		{
			// Hidden rows are skipped. In amplifier mode only the first two rows are recorded.
			if (!_caActual[i].Visible)
			{
				continue;
			}
			DataAccess.TitratorReport.PolarizationOffsetSlope polarizationOffsetSlope2 = new DataAccess.TitratorReport.PolarizationOffsetSlope();
			polarizationOffsetSlope2.SetValue = _caSet[i].Text;
			polarizationOffsetSlope2.asLeft = _isAsLeft;
			polarizationOffsetSlope2.ActualValue = _caActual[i].Text;
			polarizationOffsetSlope2.MPE = _caMPE[i].Text;
			// Every slope entry gets the shared verdict, not a per-row result.
			polarizationOffsetSlope2.Result = lblResults2.Text;
			// For the listed group in polarization mode, Order is the row index plus one. Example:
			// the fourth row, index 3, is stored as Order 4.
			if (_isPolar && (DataAccess.Utilities.tr.Model == "DL31" || DataAccess.Utilities.tr.Model == "DL38" || DataAccess.Utilities.tr.Model == "AQV33"))
			{
				polarizationOffsetSlope2.Calculated = _caCalculated[i].Text;
				polarizationOffsetSlope2.Order = i + 1;
			}
			else if (_isPolar || DataAccess.Utilities.tr.Model == "DL15" || DataAccess.Utilities.tr.Model == "DL22F&B" || DataAccess.Utilities.tr.Model == "DL28")
			{
				polarizationOffsetSlope2.Calculated = _caCalculated[i].Text;
				// The slope rows follow the offset row (Order 0), which only the three listed models hide.
				polarizationOffsetSlope2.Order = (DataAccess.Utilities.tr.Model == "DL15" || DataAccess.Utilities.tr.Model == "DL22F&B" || DataAccess.Utilities.tr.Model == "DL28") ? i : i + 1;
			}
			else
			{
				// In amplifier mode for the other models, the typed display value is stored in the
				// Calculated field.
				polarizationOffsetSlope2.Calculated = _caDisplay[i].Text;
				polarizationOffsetSlope2.Order = i + 1;
			}
			polarizationOffsetSlope2.Difference = _caDifference[i].Text;
			UpdateReportPolar(polarizationOffsetSlope2, tr);
		}
		if (_assessmentScreenPosition == -1)
		{
			// The shared counter advances only on this instance's first Next. The value it reaches
			// is kept so that a revisit does not advance it again.
			StateMachine.AssessmentScreenPosition++;
			_assessmentScreenPosition = StateMachine.AssessmentScreenPosition;
		}
		bool result = true;
		// A result label left empty, as for the three listed models whose offset row is hidden,
		// does not count as failed.
		if (lblResults.Text == Utils.getText("TEXT_FAILED") || lblResults2.Text == Utils.getText("TEXT_FAILED"))
		{
			result = false;
		}
		// The key is the form's Name together with _isAsLeft, so as-found and as-left runs of this
		// screen are assessed separately.
		StateMachine.SetOverallAssessmentForScreen(Name, _isAsLeft, result);
		return true;
	}

	private void UpdateReportPolar(DataAccess.TitratorReport.PolarizationOffsetSlope pos, DataAccess.TitratorReport tr)
	{
		// An existing entry with the same key is replaced; otherwise the entry is appended. This
		// lets revisiting the screen and pressing Next again overwrite, not duplicate. The key is
		// asLeft and Order, plus SetValue for the DL31 group, or plus an empty Calculated when
		// Calculated is empty.
		int num = -1;
		// Linear scan in which the first matching entry wins; if none matches, the entry is
		// appended. Example: for the listed group, an as-left entry with Order 3 and SetValue "20"
		// replaces an earlier as-left Order 3 "20". If the earlier one had SetValue "100", the new
		// entry is appended instead.
		for (int i = 0; i < tr.PolarizationOffsetSlopeArray.Count; i++)
		{
			// The empty-Calculated rule is checked first for every entry, whatever the model.
			if (pos.Calculated == "")
			{
				if (((DataAccess.TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).asLeft == pos.asLeft && ((DataAccess.TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).Order == pos.Order && ((DataAccess.TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).Calculated == pos.Calculated)
				{
					num = i;
					break;
				}
				continue;
			}
			if (DataAccess.Utilities.tr.Model == "DL31" || DataAccess.Utilities.tr.Model == "DL38" || DataAccess.Utilities.tr.Model == "AQV33")
			{
				if (((DataAccess.TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).asLeft == pos.asLeft && ((DataAccess.TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).Order == pos.Order && ((DataAccess.TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).SetValue == pos.SetValue)
				{
					num = i;
					break;
				}
			}
			else if (((DataAccess.TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).asLeft == pos.asLeft && ((DataAccess.TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).Order == pos.Order)
			{
				num = i;
				break;
			}
		}
		if (num == -1)
		{
			tr.PolarizationOffsetSlopeArray.Add(pos);
		}
		else
		{
			tr.PolarizationOffsetSlopeArray[num] = pos;
		}
	}

	/// <summary>
	/// Returns true when every shown row group has a verdict. For the three listed models only
	/// lblResults2 is checked, because their offset row is hidden.
	/// </summary>
	private bool IsDataValidated()
	{
		// The result labels are non-empty only when every visible input on their rows is numeric,
		// so this doubles as a completeness check.
		if (DataAccess.Utilities.tr.Model != "DL15" && DataAccess.Utilities.tr.Model != "DL22F&B" && DataAccess.Utilities.tr.Model != "DL28")
		{
			if (lblResults.Text != "")
			{
				return lblResults2.Text != "";
			}
			return false;
		}
		return lblResults2.Text != "";
	}

	/// <summary>
	/// Reached from the label or Alt+C. The position is stored before the prompt whatever the
	/// answer. Unlike Cert_Closing, this neither cancels the report nor exits; it only hides the
	/// form with DialogResult.Cancel.
	/// </summary>
	private void lblCancel_Click(object sender, EventArgs e)
	{
		DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Cancel);
		DataAccess.Utilities.UpdateScreenPosition(base.Top, base.Left);
		if (MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"), MessageBoxButtons.YesNo) == DialogResult.Yes)
		{
			_closing = false;
			base.DialogResult = DialogResult.Cancel;
			Hide();
		}
	}

	/// <summary>
	/// Handler for the form's Closing event.
	/// </summary>
	private void Cert_Closing(object sender, CancelEventArgs e)
	{
		// Hides from Next, Cancel and Back clear the flag, so any later close goes through without
		// a prompt.
		if (!_closing)
		{
			return;
		}
		DialogResult dialogResult = MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"), MessageBoxButtons.YesNo);
		if (dialogResult == DialogResult.Yes)
		{
			// Choosing Yes cancels the report and ends the whole process, not just this form.
			DataAccess.Utilities.tr.Cancel();
			Environment.Exit(0);
		}
		else
		{
			// Choosing No keeps the form open.
			e.Cancel = true;
		}
	}

	/// <summary>
	/// TextChanged handler of txtActual. It recomputes the offset row on every keystroke and on
	/// each F1 rewrite by FieldLeave.
	/// </summary>
	private void OffsetValueChange(object sender, EventArgs e)
	{
		if (DataAccess.Utilities.IsNumeric(txtActual.Text))
		{
			double num = 0.0;
			if (_isPolar)
			{
				// The trim resistor's certified value is used only when it has a case serial
				// number; otherwise the KF resistor sensor value is used.
				double num2 = ((!(DataAccess.Utilities.tr.TrimResistor.CertCaseSerialNumber == "")) ? Convert.ToDouble(DataAccess.Utilities.tr.TrimResistor.CertifiedValue) : Convert.ToDouble(DataAccess.Utilities.tr.KFResistor.SensorTxValue));
				if (DataAccess.Utilities.tr.Model == "DL31" || DataAccess.Utilities.tr.Model == "DL38" || DataAccess.Utilities.tr.Model == "AQV33")
				{
					// For these models the resistor value is divided by 1000 first. Example: 10.0
					// / (1000 / 1000) = 10.0. The other branch gives 10.0 / 1000 = 0.01, which
					// shows as "0.0" at F1.
					num = Convert.ToDouble(txtActual.Text) / (num2 / 1000.0);
				}
				else
				{
					num = Convert.ToDouble(txtActual.Text) / num2;
				}
				// Rounded to one decimal place for display.
				lblCalculated.Text = num.ToString("F1");
				// The difference is taken from the rounded calculated text, so the stored
				// difference matches the two values shown.
				num = Convert.ToDouble(lblSet.Text) - Convert.ToDouble(lblCalculated.Text);
			}
			else
			{
				// Amplifier mode uses no reference value. Example: set 0 and typed 0.4 give a
				// difference of -0.4, which passes against an MPE of 1.0.
				num = Convert.ToDouble(lblSet.Text) - Convert.ToDouble(txtActual.Text);
			}
			lblDifference.Text = num.ToString("F1");
			// Squaring both sides compares magnitudes, so a negative difference passes or fails
			// like a positive one. The inputs are the rounded label texts, not the raw doubles.
			// Example: difference -0.3 and MPE 0.2 give 0.09 > 0.04, so the row fails.
			if (Math.Pow(Convert.ToDouble(lblDifference.Text), 2.0) <= Math.Pow(Convert.ToDouble(lblMPE.Text), 2.0))
			{
				lblResults.Text = Utils.getText("TEXT_PASSED");
			}
			else
			{
				lblResults.Text = Utils.getText("TEXT_FAILED");
			}
		}
		else
		{
			// Clearing the verdict makes IsDataValidated fail until the entry is numeric again.
			lblCalculated.Text = "";
			lblDifference.Text = "";
			lblResults.Text = "";
		}
	}

	/// <summary>
	/// Shared TextChanged handler for the slope-row boxes, also called by FieldLeave. The three
	/// listed models go to CalcPolar even in amplifier mode.
	/// </summary>
	private void SlopeValueChanged(object sender, EventArgs e)
	{
		TextBox txt = (TextBox)sender;
		if (_isPolar || DataAccess.Utilities.tr.Model == "DL15" || DataAccess.Utilities.tr.Model == "DL22F&B" || DataAccess.Utilities.tr.Model == "DL28")
		{
			CalcPolar(txt);
		}
		else
		{
			CalcAmp(txt);
		}
	}

	/// <summary>
	/// Recomputes only the row that owns the sender, whether its actual or its display box, and
	/// then re-evaluates the shared verdict across all rows.
	/// </summary>
	private void CalcAmp(TextBox txt)
	{
		bool flag = true;
		for (int i = 0; i < _caActual.Length; i++)
		{
			if (_caActual[i] == txt || _caDisplay[i] == txt)
			{
				if (DataAccess.Utilities.IsNumeric(_caActual[i].Text) && DataAccess.Utilities.IsNumeric(_caDisplay[i].Text))
				{
					// In amplifier mode both values are typed by the technician. Their difference
					// is compared with the 5.0 MPE set during setup.
					double num = Convert.ToDouble(_caActual[i].Text) - Convert.ToDouble(_caDisplay[i].Text);
					_caDifference[i].Text = num.ToString("F1");
				}
				else
				{
					_caDifference[i].Text = "";
				}
			}
			// Any visible row that is not fully filled in blanks the overall result. The result
			// appears only once all visible rows are numeric.
			if ((!DataAccess.Utilities.IsNumeric(_caActual[i].Text) || !DataAccess.Utilities.IsNumeric(_caDisplay[i].Text)) && _caActual[i].Visible)
			{
				flag = false;
			}
		}
		if (flag)
		{
			lblResults2.Text = Utils.getText("TEXT_PASSED");
			for (int j = 0; j < _caActual.Length; j++)
			{
				// This parse relies on the flag: every visible row then has a numeric difference.
				if (_caActual[j].Visible && Math.Pow(Convert.ToDouble(_caDifference[j].Text), 2.0) > Math.Pow(Convert.ToDouble(_caMPE[j].Text), 2.0))
				{
					lblResults2.Text = Utils.getText("TEXT_FAILED");
				}
			}
		}
		else
		{
			lblResults2.Text = "";
		}
	}

	/// <summary>
	/// Recomputes the row whose actual box is the sender, and then re-evaluates the shared verdict
	/// from every visible actual box.
	/// </summary>
	private void CalcPolar(TextBox txt)
	{
		bool flag = true;
		for (int i = 0; i < _caActual.Length; i++)
		{
			// Only actual boxes match here, so calls with a display box skip straight to the
			// verdict check.
			if (_caActual[i] == txt)
			{
				double num2;
				double num;
				if (DataAccess.Utilities.tr.Model == "DL15" || DataAccess.Utilities.tr.Model == "DL22F&B" || DataAccess.Utilities.tr.Model == "DL28")
				{
					if (DataAccess.Utilities.IsNumeric(_caActual[i].Text) && _isFirst)
					{
						// The first pass uses F3 precision. The IV calibrator's certified value is
						// used when it has a case serial number, otherwise the KF resistor DL32
						// value.
						num = ((!(DataAccess.Utilities.tr.IVCalibrator.CertCaseSerialNumber == "")) ? Convert.ToDouble(DataAccess.Utilities.tr.IVCalibrator.CertifiedValue1) : Convert.ToDouble(DataAccess.Utilities.tr.KFResistor.SensorDL32Value));
						// Example: with a reference value of 1.0, a set value of 10 and a typed
						// 9.95, the calculated text is "9.950" and the difference "0.050". Against
						// an MPE of 0.2 the row passes.
						num2 = Convert.ToDouble(_caActual[i].Text) / num;
						_caCalculated[i].Text = num2.ToString("F3");
						num2 = Convert.ToDouble(_caSet[i].Text) - Convert.ToDouble(_caCalculated[i].Text);
						_caDifference[i].Text = num2.ToString("F3");
					}
					else if (DataAccess.Utilities.IsNumeric(_caActual[i].Text) && !_isFirst)
					{
						// When it is not the first pass, no calculated column is shown. The
						// difference is set minus the typed value, at F1.
						num2 = Convert.ToDouble(_caSet[i].Text) - Convert.ToDouble(_caActual[i].Text);
						_caDifference[i].Text = num2.ToString("F1");
					}
					else
					{
						_caDifference[i].Text = "";
						_caCalculated[i].Text = "";
					}
				}
				else
				{
					num = 0.0;
					// This branch picks the trim resistor by its SerialNumber, not by its case
					// serial number as the offset calculation does.
					num = ((!(DataAccess.Utilities.tr.TrimResistor.SerialNumber == "")) ? Convert.ToDouble(DataAccess.Utilities.tr.TrimResistor.CertifiedValue) : Convert.ToDouble(DataAccess.Utilities.tr.KFResistor.SensorTxValue));
					if (DataAccess.Utilities.IsNumeric(_caActual[i].Text))
					{
						// The resistor value is divided by 1000 first. Example: a value of 10.0
						// gives a divisor of 0.01, so a typed 0.1 shows "10.0". Against a set
						// value of 10 the difference is "0.0".
						num2 = Convert.ToDouble(_caActual[i].Text) / (num / 1000.0);
						_caCalculated[i].Text = num2.ToString("F1");
						num2 = Convert.ToDouble(_caSet[i].Text) - Convert.ToDouble(_caCalculated[i].Text);
						_caDifference[i].Text = num2.ToString("F1");
					}
					else
					{
						_caDifference[i].Text = "";
						_caCalculated[i].Text = "";
					}
				}
			}
			if (!DataAccess.Utilities.IsNumeric(_caActual[i].Text) && _caActual[i].Visible)
			{
				flag = false;
			}
		}
		if (flag)
		{
			lblResults2.Text = Utils.getText("TEXT_PASSED");
			for (int j = 0; j < _caActual.Length; j++)
			{
				// The loop does not stop at a failure, but it only ever writes failed, so a later
				// passing row cannot restore passed.
				if (_caActual[j].Visible && Math.Pow(Convert.ToDouble(_caDifference[j].Text), 2.0) > Math.Pow(Convert.ToDouble(_caMPE[j].Text), 2.0))
				{
					lblResults2.Text = Utils.getText("TEXT_FAILED");
				}
			}
		}
		else
		{
			lblResults2.Text = "";
		}
	}

	/// <summary>
	/// Alt+Right, Alt+C and Alt+Left run the same handlers as clicking Next, Cancel and Back.
	/// </summary>
	private void CertPolarizationOffsetSlope_KeyDown(object sender, KeyEventArgs e)
	{
		// KeyPreview is on, so these Alt shortcuts work whichever control has focus.
		if (e.KeyCode == Keys.Right && e.Alt)
		{
			lblNext_Click(sender, e);
		}
		else if (e.KeyCode == Keys.C && e.Alt)
		{
			lblCancel_Click(sender, e);
		}
		else if (e.KeyCode == Keys.Left && e.Alt)
		{
			lblBack_Click(sender, e);
		}
	}

	/// <summary>
	/// Writes no report and stores no screen position. It marks backward navigation through SetBack
	/// and returns DialogResult.No.
	/// </summary>
	private void lblBack_Click(object sender, EventArgs e)
	{
		DataAccess.Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.Back);
		DataAccess.Utilities.tr.timeStamp.AddStep("PolarizationOffsetSlope", "Back");
		DataAccess.Utilities.SetBack(true);
		_closing = false;
		base.DialogResult = DialogResult.No;
		Hide();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and wires the events. txtActual goes to OffsetValueChange, the slope-row
	/// boxes to SlopeValueChanged, and all entry boxes to the KeyPress filter and FieldLeave. The
	/// designer captions and values are defaults that DisplayStrings and SetupControls replace.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Titrator.CertPolarizationOffsetSlope));
		this.label55 = new System.Windows.Forms.Label();
		this.lblCertificate = new System.Windows.Forms.Label();
		this.lblSerial = new System.Windows.Forms.Label();
		this.lblModelName = new System.Windows.Forms.Label();
		this.lblPolaroffsetSlope = new System.Windows.Forms.Label();
		this.lblSource = new System.Windows.Forms.Label();
		this.lblAsFound = new System.Windows.Forms.Label();
		this.lblcalcact = new System.Windows.Forms.Label();
		this.lblMaxLabel = new System.Windows.Forms.Label();
		this.lblDifferenceLabel = new System.Windows.Forms.Label();
		this.lblActualDigital = new System.Windows.Forms.Label();
		this.lblSetValueCurrent = new System.Windows.Forms.Label();
		this.lblSet = new System.Windows.Forms.Label();
		this.txtActual = new System.Windows.Forms.TextBox();
		this.lblMPE = new System.Windows.Forms.Label();
		this.lblDifference = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.lblResults = new System.Windows.Forms.Label();
		this.lblCalculated = new System.Windows.Forms.Label();
		this.lblCancel = new System.Windows.Forms.Label();
		this.lblNext = new System.Windows.Forms.Label();
		this.lblTechnician = new System.Windows.Forms.Label();
		this.pictureBox2 = new System.Windows.Forms.PictureBox();
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		this.lblVersion = new System.Windows.Forms.Label();
		this.lblCalculated2 = new System.Windows.Forms.Label();
		this.lblResultLabel = new System.Windows.Forms.Label();
		this.lblResults2 = new System.Windows.Forms.Label();
		this.lblDifference2 = new System.Windows.Forms.Label();
		this.lblMPE2 = new System.Windows.Forms.Label();
		this.txtActual2 = new System.Windows.Forms.TextBox();
		this.lblSet2 = new System.Windows.Forms.Label();
		this.lblCalcLower = new System.Windows.Forms.Label();
		this.lblMPELower = new System.Windows.Forms.Label();
		this.lblDiffLower = new System.Windows.Forms.Label();
		this.lblActualLabel = new System.Windows.Forms.Label();
		this.lblSetLabel = new System.Windows.Forms.Label();
		this.lblCalculated3 = new System.Windows.Forms.Label();
		this.lblDifference3 = new System.Windows.Forms.Label();
		this.lblMPE3 = new System.Windows.Forms.Label();
		this.txtActual3 = new System.Windows.Forms.TextBox();
		this.lblSet3 = new System.Windows.Forms.Label();
		this.lblCalculated4 = new System.Windows.Forms.Label();
		this.lblDifference4 = new System.Windows.Forms.Label();
		this.lblMPE4 = new System.Windows.Forms.Label();
		this.txtActual4 = new System.Windows.Forms.TextBox();
		this.lblSet4 = new System.Windows.Forms.Label();
		this.lblCalculated5 = new System.Windows.Forms.Label();
		this.lblDifference5 = new System.Windows.Forms.Label();
		this.lblMPE5 = new System.Windows.Forms.Label();
		this.txtActual5 = new System.Windows.Forms.TextBox();
		this.lblSet5 = new System.Windows.Forms.Label();
		this.txtDisplay2 = new System.Windows.Forms.TextBox();
		this.txtDisplay3 = new System.Windows.Forms.TextBox();
		this.txtDisplay4 = new System.Windows.Forms.TextBox();
		this.txtDisplay5 = new System.Windows.Forms.TextBox();
		this.pnlLower = new System.Windows.Forms.Panel();
		this.label3 = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.lblBack = new System.Windows.Forms.Label();
		this.txtDVM = new System.Windows.Forms.TextBox();
		this.txtOffsetCurrent = new System.Windows.Forms.TextBox();
		((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
		this.pnlLower.SuspendLayout();
		base.SuspendLayout();
		this.label55.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.label55.Location = new System.Drawing.Point(0, 0);
		this.label55.Name = "label55";
		this.label55.Size = new System.Drawing.Size(792, 88);
		this.label55.TabIndex = 792;
		this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
		this.lblCertificate.Location = new System.Drawing.Point(0, 0);
		this.lblCertificate.Name = "lblCertificate";
		this.lblCertificate.Size = new System.Drawing.Size(346, 23);
		this.lblCertificate.TabIndex = 793;
		this.lblCertificate.Text = "Calibration Certificate for Titrators";
		this.lblSerial.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.lblSerial.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
		this.lblSerial.Location = new System.Drawing.Point(1, 34);
		this.lblSerial.Name = "lblSerial";
		this.lblSerial.Size = new System.Drawing.Size(560, 24);
		this.lblSerial.TabIndex = 794;
		this.lblSerial.Text = "Serial #:";
		this.lblModelName.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.lblModelName.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
		this.lblModelName.Location = new System.Drawing.Point(1, 58);
		this.lblModelName.Name = "lblModelName";
		this.lblModelName.Size = new System.Drawing.Size(248, 24);
		this.lblModelName.TabIndex = 795;
		this.lblModelName.Text = "Model:";
		this.lblPolaroffsetSlope.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.lblPolaroffsetSlope.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblPolaroffsetSlope.ForeColor = System.Drawing.Color.Lime;
		this.lblPolaroffsetSlope.Location = new System.Drawing.Point(352, 0);
		this.lblPolaroffsetSlope.Name = "lblPolaroffsetSlope";
		this.lblPolaroffsetSlope.Size = new System.Drawing.Size(439, 23);
		this.lblPolaroffsetSlope.TabIndex = 796;
		this.lblPolaroffsetSlope.Text = "Polarization Current Source Offset";
		this.lblPolaroffsetSlope.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lblSource.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.lblSource.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblSource.ForeColor = System.Drawing.Color.Lime;
		this.lblSource.Location = new System.Drawing.Point(567, 35);
		this.lblSource.Name = "lblSource";
		this.lblSource.Size = new System.Drawing.Size(224, 23);
		this.lblSource.TabIndex = 797;
		this.lblSource.Text = "Synerex Alnolor";
		this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
		this.lblAsFound.Location = new System.Drawing.Point(567, 65);
		this.lblAsFound.Name = "lblAsFound";
		this.lblAsFound.Size = new System.Drawing.Size(224, 23);
		this.lblAsFound.TabIndex = 798;
		this.lblAsFound.Text = "As Found";
		this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lblcalcact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblcalcact.Location = new System.Drawing.Point(349, 125);
		this.lblcalcact.Name = "lblcalcact";
		this.lblcalcact.Size = new System.Drawing.Size(102, 62);
		this.lblcalcact.TabIndex = 803;
		this.lblcalcact.Text = "Calculated\r\nactual value\r\n[ µA ]";
		this.lblcalcact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblMaxLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblMaxLabel.Location = new System.Drawing.Point(551, 125);
		this.lblMaxLabel.Name = "lblMaxLabel";
		this.lblMaxLabel.Size = new System.Drawing.Size(102, 62);
		this.lblMaxLabel.TabIndex = 802;
		this.lblMaxLabel.Text = "Max. permissible error\r\n[ µA ]";
		this.lblMaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblDifferenceLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblDifferenceLabel.Location = new System.Drawing.Point(450, 125);
		this.lblDifferenceLabel.Name = "lblDifferenceLabel";
		this.lblDifferenceLabel.Size = new System.Drawing.Size(102, 62);
		this.lblDifferenceLabel.TabIndex = 801;
		this.lblDifferenceLabel.Text = "Difference\r\n(Set - actual)\r\n[ µA ]";
		this.lblDifferenceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblActualDigital.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblActualDigital.Location = new System.Drawing.Point(248, 125);
		this.lblActualDigital.Name = "lblActualDigital";
		this.lblActualDigital.Size = new System.Drawing.Size(102, 62);
		this.lblActualDigital.TabIndex = 800;
		this.lblActualDigital.Text = "Actual value\r\nDigital voltmeter\r\n[ mV ]";
		this.lblActualDigital.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblSetValueCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblSetValueCurrent.Location = new System.Drawing.Point(147, 125);
		this.lblSetValueCurrent.Name = "lblSetValueCurrent";
		this.lblSetValueCurrent.Size = new System.Drawing.Size(102, 62);
		this.lblSetValueCurrent.TabIndex = 799;
		this.lblSetValueCurrent.Text = "Set value \r\nCurrent source   \r\n[ µA ]";
		this.lblSetValueCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblSet.Location = new System.Drawing.Point(147, 186);
		this.lblSet.Name = "lblSet";
		this.lblSet.Size = new System.Drawing.Size(102, 20);
		this.lblSet.TabIndex = 804;
		this.lblSet.Text = "0";
		this.lblSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.txtActual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtActual.Location = new System.Drawing.Point(248, 186);
		this.txtActual.MaxLength = 15;
		this.txtActual.Name = "txtActual";
		this.txtActual.Size = new System.Drawing.Size(102, 20);
		this.txtActual.TabIndex = 1;
		this.txtActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtActual.TextChanged += new System.EventHandler(OffsetValueChange);
		this.txtActual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtActual.Leave += new System.EventHandler(FieldLeave);
		this.lblMPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblMPE.Location = new System.Drawing.Point(551, 186);
		this.lblMPE.Name = "lblMPE";
		this.lblMPE.Size = new System.Drawing.Size(102, 20);
		this.lblMPE.TabIndex = 807;
		this.lblMPE.Text = "2.2";
		this.lblMPE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblDifference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblDifference.Location = new System.Drawing.Point(450, 186);
		this.lblDifference.Name = "lblDifference";
		this.lblDifference.Size = new System.Drawing.Size(102, 20);
		this.lblDifference.TabIndex = 808;
		this.lblDifference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.label2.Location = new System.Drawing.Point(450, 205);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(102, 20);
		this.label2.TabIndex = 810;
		this.label2.Text = "Results";
		this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lblResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblResults.Location = new System.Drawing.Point(551, 205);
		this.lblResults.Name = "lblResults";
		this.lblResults.Size = new System.Drawing.Size(102, 20);
		this.lblResults.TabIndex = 809;
		this.lblResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblCalculated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblCalculated.Location = new System.Drawing.Point(349, 186);
		this.lblCalculated.Name = "lblCalculated";
		this.lblCalculated.Size = new System.Drawing.Size(102, 20);
		this.lblCalculated.TabIndex = 811;
		this.lblCalculated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblCancel.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.lblCancel.Image = (System.Drawing.Image)componentResourceManager.GetObject("lblCancel.Image");
		this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.lblCancel.Location = new System.Drawing.Point(517, 465);
		this.lblCancel.Name = "lblCancel";
		this.lblCancel.Size = new System.Drawing.Size(128, 23);
		this.lblCancel.TabIndex = 814;
		this.lblCancel.Text = "&Cancel Certificate";
		this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblCancel.Click += new System.EventHandler(lblCancel_Click);
		this.lblNext.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblNext.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.lblNext.Image = (System.Drawing.Image)componentResourceManager.GetObject("lblNext.Image");
		this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.lblNext.Location = new System.Drawing.Point(651, 465);
		this.lblNext.Name = "lblNext";
		this.lblNext.Size = new System.Drawing.Size(128, 23);
		this.lblNext.TabIndex = 813;
		this.lblNext.Text = "Next";
		this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblNext.Click += new System.EventHandler(lblNext_Click);
		this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
		this.lblTechnician.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.lblTechnician.Location = new System.Drawing.Point(558, 488);
		this.lblTechnician.Name = "lblTechnician";
		this.lblTechnician.Size = new System.Drawing.Size(200, 23);
		this.lblTechnician.TabIndex = 812;
		this.lblTechnician.Text = "Jane Doe";
		this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.pictureBox2.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox2.Image");
		this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pictureBox2.Location = new System.Drawing.Point(62, 538);
		this.pictureBox2.Name = "pictureBox2";
		this.pictureBox2.Size = new System.Drawing.Size(199, 23);
		this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.pictureBox2.TabIndex = 817;
		this.pictureBox2.TabStop = false;
		this.pictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
		this.pictureBox1.Location = new System.Drawing.Point(38, 520);
		this.pictureBox1.Name = "pictureBox1";
		this.pictureBox1.Size = new System.Drawing.Size(740, 13);
		this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.pictureBox1.TabIndex = 816;
		this.pictureBox1.TabStop = false;
		this.lblVersion.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
		this.lblVersion.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
		this.lblVersion.Location = new System.Drawing.Point(430, 544);
		this.lblVersion.Name = "lblVersion";
		this.lblVersion.Size = new System.Drawing.Size(328, 16);
		this.lblVersion.TabIndex = 815;
		this.lblVersion.Text = "1.0.0a";
		this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lblCalculated2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblCalculated2.Location = new System.Drawing.Point(345, 83);
		this.lblCalculated2.Name = "lblCalculated2";
		this.lblCalculated2.Size = new System.Drawing.Size(102, 20);
		this.lblCalculated2.TabIndex = 829;
		this.lblCalculated2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblResultLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblResultLabel.Location = new System.Drawing.Point(446, 159);
		this.lblResultLabel.Name = "lblResultLabel";
		this.lblResultLabel.Size = new System.Drawing.Size(102, 20);
		this.lblResultLabel.TabIndex = 828;
		this.lblResultLabel.Text = "Results";
		this.lblResultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lblResults2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblResults2.Location = new System.Drawing.Point(547, 159);
		this.lblResults2.Name = "lblResults2";
		this.lblResults2.Size = new System.Drawing.Size(102, 20);
		this.lblResults2.TabIndex = 827;
		this.lblResults2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblDifference2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblDifference2.Location = new System.Drawing.Point(446, 83);
		this.lblDifference2.Name = "lblDifference2";
		this.lblDifference2.Size = new System.Drawing.Size(102, 20);
		this.lblDifference2.TabIndex = 826;
		this.lblDifference2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblMPE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblMPE2.Location = new System.Drawing.Point(547, 83);
		this.lblMPE2.Name = "lblMPE2";
		this.lblMPE2.Size = new System.Drawing.Size(102, 20);
		this.lblMPE2.TabIndex = 825;
		this.lblMPE2.Text = "2.2";
		this.lblMPE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.txtActual2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtActual2.Location = new System.Drawing.Point(244, 83);
		this.txtActual2.MaxLength = 15;
		this.txtActual2.Name = "txtActual2";
		this.txtActual2.Size = new System.Drawing.Size(102, 20);
		this.txtActual2.TabIndex = 3;
		this.txtActual2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtActual2.TextChanged += new System.EventHandler(SlopeValueChanged);
		this.txtActual2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtActual2.Leave += new System.EventHandler(FieldLeave);
		this.lblSet2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblSet2.Location = new System.Drawing.Point(143, 83);
		this.lblSet2.Name = "lblSet2";
		this.lblSet2.Size = new System.Drawing.Size(102, 20);
		this.lblSet2.TabIndex = 823;
		this.lblSet2.Text = "10";
		this.lblSet2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblCalcLower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblCalcLower.Location = new System.Drawing.Point(345, 22);
		this.lblCalcLower.Name = "lblCalcLower";
		this.lblCalcLower.Size = new System.Drawing.Size(102, 62);
		this.lblCalcLower.TabIndex = 822;
		this.lblCalcLower.Text = "Calculated\r\nactual value\r\n[ µA ]";
		this.lblCalcLower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblMPELower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblMPELower.Location = new System.Drawing.Point(547, 22);
		this.lblMPELower.Name = "lblMPELower";
		this.lblMPELower.Size = new System.Drawing.Size(102, 62);
		this.lblMPELower.TabIndex = 821;
		this.lblMPELower.Text = "Max. permissible error\r\n[ µA ]";
		this.lblMPELower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblDiffLower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblDiffLower.Location = new System.Drawing.Point(446, 22);
		this.lblDiffLower.Name = "lblDiffLower";
		this.lblDiffLower.Size = new System.Drawing.Size(102, 62);
		this.lblDiffLower.TabIndex = 820;
		this.lblDiffLower.Text = "Difference\r\n(Set - actual)\r\n[ µA ]";
		this.lblDiffLower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblActualLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblActualLabel.Location = new System.Drawing.Point(244, 22);
		this.lblActualLabel.Name = "lblActualLabel";
		this.lblActualLabel.Size = new System.Drawing.Size(102, 62);
		this.lblActualLabel.TabIndex = 819;
		this.lblActualLabel.Text = "Actual value\r\nDigital voltmeter\r\n[ mV ]";
		this.lblActualLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblSetLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblSetLabel.Location = new System.Drawing.Point(143, 22);
		this.lblSetLabel.Name = "lblSetLabel";
		this.lblSetLabel.Size = new System.Drawing.Size(102, 62);
		this.lblSetLabel.TabIndex = 818;
		this.lblSetLabel.Text = "Set value \r\nCurrent source   \r\n[ µA ]";
		this.lblSetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblCalculated3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblCalculated3.Location = new System.Drawing.Point(345, 102);
		this.lblCalculated3.Name = "lblCalculated3";
		this.lblCalculated3.Size = new System.Drawing.Size(102, 20);
		this.lblCalculated3.TabIndex = 834;
		this.lblCalculated3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblDifference3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblDifference3.Location = new System.Drawing.Point(446, 102);
		this.lblDifference3.Name = "lblDifference3";
		this.lblDifference3.Size = new System.Drawing.Size(102, 20);
		this.lblDifference3.TabIndex = 833;
		this.lblDifference3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblMPE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblMPE3.Location = new System.Drawing.Point(547, 102);
		this.lblMPE3.Name = "lblMPE3";
		this.lblMPE3.Size = new System.Drawing.Size(102, 20);
		this.lblMPE3.TabIndex = 832;
		this.lblMPE3.Text = "2.2";
		this.lblMPE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.txtActual3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtActual3.Location = new System.Drawing.Point(244, 102);
		this.txtActual3.MaxLength = 15;
		this.txtActual3.Name = "txtActual3";
		this.txtActual3.Size = new System.Drawing.Size(102, 20);
		this.txtActual3.TabIndex = 5;
		this.txtActual3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtActual3.TextChanged += new System.EventHandler(SlopeValueChanged);
		this.txtActual3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtActual3.Leave += new System.EventHandler(FieldLeave);
		this.lblSet3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblSet3.Location = new System.Drawing.Point(143, 102);
		this.lblSet3.Name = "lblSet3";
		this.lblSet3.Size = new System.Drawing.Size(102, 20);
		this.lblSet3.TabIndex = 830;
		this.lblSet3.Text = "-10";
		this.lblSet3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblCalculated4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblCalculated4.Location = new System.Drawing.Point(345, 121);
		this.lblCalculated4.Name = "lblCalculated4";
		this.lblCalculated4.Size = new System.Drawing.Size(102, 20);
		this.lblCalculated4.TabIndex = 839;
		this.lblCalculated4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblDifference4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblDifference4.Location = new System.Drawing.Point(446, 121);
		this.lblDifference4.Name = "lblDifference4";
		this.lblDifference4.Size = new System.Drawing.Size(102, 20);
		this.lblDifference4.TabIndex = 838;
		this.lblDifference4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblMPE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblMPE4.Location = new System.Drawing.Point(547, 121);
		this.lblMPE4.Name = "lblMPE4";
		this.lblMPE4.Size = new System.Drawing.Size(102, 20);
		this.lblMPE4.TabIndex = 837;
		this.lblMPE4.Text = "2.2";
		this.lblMPE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.txtActual4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtActual4.Location = new System.Drawing.Point(244, 121);
		this.txtActual4.MaxLength = 15;
		this.txtActual4.Name = "txtActual4";
		this.txtActual4.Size = new System.Drawing.Size(102, 20);
		this.txtActual4.TabIndex = 7;
		this.txtActual4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtActual4.TextChanged += new System.EventHandler(SlopeValueChanged);
		this.txtActual4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtActual4.Leave += new System.EventHandler(FieldLeave);
		this.lblSet4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblSet4.Location = new System.Drawing.Point(143, 121);
		this.lblSet4.Name = "lblSet4";
		this.lblSet4.Size = new System.Drawing.Size(102, 20);
		this.lblSet4.TabIndex = 835;
		this.lblSet4.Text = "100";
		this.lblSet4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblCalculated5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblCalculated5.Location = new System.Drawing.Point(345, 140);
		this.lblCalculated5.Name = "lblCalculated5";
		this.lblCalculated5.Size = new System.Drawing.Size(102, 20);
		this.lblCalculated5.TabIndex = 844;
		this.lblCalculated5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblDifference5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblDifference5.Location = new System.Drawing.Point(446, 140);
		this.lblDifference5.Name = "lblDifference5";
		this.lblDifference5.Size = new System.Drawing.Size(102, 20);
		this.lblDifference5.TabIndex = 843;
		this.lblDifference5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblMPE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblMPE5.Location = new System.Drawing.Point(547, 140);
		this.lblMPE5.Name = "lblMPE5";
		this.lblMPE5.Size = new System.Drawing.Size(102, 20);
		this.lblMPE5.TabIndex = 842;
		this.lblMPE5.Text = "2.2";
		this.lblMPE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.txtActual5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtActual5.Location = new System.Drawing.Point(244, 140);
		this.txtActual5.MaxLength = 15;
		this.txtActual5.Name = "txtActual5";
		this.txtActual5.Size = new System.Drawing.Size(102, 20);
		this.txtActual5.TabIndex = 9;
		this.txtActual5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtActual5.TextChanged += new System.EventHandler(SlopeValueChanged);
		this.txtActual5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtActual5.Leave += new System.EventHandler(FieldLeave);
		this.lblSet5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblSet5.Location = new System.Drawing.Point(143, 140);
		this.lblSet5.Name = "lblSet5";
		this.lblSet5.Size = new System.Drawing.Size(102, 20);
		this.lblSet5.TabIndex = 840;
		this.lblSet5.Text = "-100";
		this.lblSet5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.txtDisplay2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtDisplay2.Location = new System.Drawing.Point(345, 83);
		this.txtDisplay2.MaxLength = 15;
		this.txtDisplay2.Name = "txtDisplay2";
		this.txtDisplay2.Size = new System.Drawing.Size(102, 20);
		this.txtDisplay2.TabIndex = 4;
		this.txtDisplay2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtDisplay2.Visible = false;
		this.txtDisplay2.TextChanged += new System.EventHandler(SlopeValueChanged);
		this.txtDisplay2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtDisplay2.Leave += new System.EventHandler(FieldLeave);
		this.txtDisplay3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtDisplay3.Location = new System.Drawing.Point(345, 102);
		this.txtDisplay3.MaxLength = 15;
		this.txtDisplay3.Name = "txtDisplay3";
		this.txtDisplay3.Size = new System.Drawing.Size(102, 20);
		this.txtDisplay3.TabIndex = 6;
		this.txtDisplay3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtDisplay3.Visible = false;
		this.txtDisplay3.TextChanged += new System.EventHandler(SlopeValueChanged);
		this.txtDisplay3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtDisplay3.Leave += new System.EventHandler(FieldLeave);
		this.txtDisplay4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtDisplay4.Location = new System.Drawing.Point(345, 121);
		this.txtDisplay4.MaxLength = 15;
		this.txtDisplay4.Name = "txtDisplay4";
		this.txtDisplay4.Size = new System.Drawing.Size(102, 20);
		this.txtDisplay4.TabIndex = 8;
		this.txtDisplay4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtDisplay4.Visible = false;
		this.txtDisplay4.TextChanged += new System.EventHandler(SlopeValueChanged);
		this.txtDisplay4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtDisplay4.Leave += new System.EventHandler(FieldLeave);
		this.txtDisplay5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtDisplay5.Location = new System.Drawing.Point(345, 140);
		this.txtDisplay5.MaxLength = 15;
		this.txtDisplay5.Name = "txtDisplay5";
		this.txtDisplay5.Size = new System.Drawing.Size(102, 20);
		this.txtDisplay5.TabIndex = 10;
		this.txtDisplay5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtDisplay5.Visible = false;
		this.txtDisplay5.TextChanged += new System.EventHandler(SlopeValueChanged);
		this.txtDisplay5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtDisplay5.Leave += new System.EventHandler(FieldLeave);
		this.pnlLower.Controls.Add(this.label3);
		this.pnlLower.Controls.Add(this.label1);
		this.pnlLower.Controls.Add(this.lblSetLabel);
		this.pnlLower.Controls.Add(this.txtDisplay5);
		this.pnlLower.Controls.Add(this.lblActualLabel);
		this.pnlLower.Controls.Add(this.txtDisplay4);
		this.pnlLower.Controls.Add(this.lblDiffLower);
		this.pnlLower.Controls.Add(this.txtDisplay3);
		this.pnlLower.Controls.Add(this.lblMPELower);
		this.pnlLower.Controls.Add(this.txtDisplay2);
		this.pnlLower.Controls.Add(this.lblCalcLower);
		this.pnlLower.Controls.Add(this.lblCalculated5);
		this.pnlLower.Controls.Add(this.lblSet2);
		this.pnlLower.Controls.Add(this.lblDifference5);
		this.pnlLower.Controls.Add(this.txtActual2);
		this.pnlLower.Controls.Add(this.lblMPE5);
		this.pnlLower.Controls.Add(this.lblMPE2);
		this.pnlLower.Controls.Add(this.txtActual5);
		this.pnlLower.Controls.Add(this.lblDifference2);
		this.pnlLower.Controls.Add(this.lblSet5);
		this.pnlLower.Controls.Add(this.lblResults2);
		this.pnlLower.Controls.Add(this.lblCalculated4);
		this.pnlLower.Controls.Add(this.lblResultLabel);
		this.pnlLower.Controls.Add(this.lblDifference4);
		this.pnlLower.Controls.Add(this.lblCalculated2);
		this.pnlLower.Controls.Add(this.lblMPE4);
		this.pnlLower.Controls.Add(this.lblSet3);
		this.pnlLower.Controls.Add(this.txtActual4);
		this.pnlLower.Controls.Add(this.txtActual3);
		this.pnlLower.Controls.Add(this.lblSet4);
		this.pnlLower.Controls.Add(this.lblMPE3);
		this.pnlLower.Controls.Add(this.lblCalculated3);
		this.pnlLower.Controls.Add(this.lblDifference3);
		this.pnlLower.Location = new System.Drawing.Point(4, 228);
		this.pnlLower.Name = "pnlLower";
		this.pnlLower.Size = new System.Drawing.Size(754, 197);
		this.pnlLower.TabIndex = 845;
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(85, 106);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(52, 13);
		this.label3.TabIndex = 847;
		this.label3.Text = "4.2 Slope";
		this.label3.Visible = false;
		this.label1.Location = new System.Drawing.Point(3, 87);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(134, 13);
		this.label1.TabIndex = 846;
		this.label1.Text = "4.1 Offset current";
		this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.label1.Visible = false;
		this.lblBack.Image = (System.Drawing.Image)componentResourceManager.GetObject("lblBack.Image");
		this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.lblBack.Location = new System.Drawing.Point(383, 464);
		this.lblBack.Name = "lblBack";
		this.lblBack.Size = new System.Drawing.Size(128, 23);
		this.lblBack.TabIndex = 846;
		this.lblBack.Text = "Back";
		this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblBack.Click += new System.EventHandler(lblBack_Click);
		this.txtDVM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtDVM.Location = new System.Drawing.Point(39, 468);
		this.txtDVM.MaxLength = 15;
		this.txtDVM.Name = "txtDVM";
		this.txtDVM.Size = new System.Drawing.Size(102, 20);
		this.txtDVM.TabIndex = 848;
		this.txtDVM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtDVM.Visible = false;
		this.txtDVM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtDVM.Leave += new System.EventHandler(FieldLeave);
		this.txtOffsetCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.txtOffsetCurrent.Location = new System.Drawing.Point(147, 468);
		this.txtOffsetCurrent.MaxLength = 15;
		this.txtOffsetCurrent.Name = "txtOffsetCurrent";
		this.txtOffsetCurrent.Size = new System.Drawing.Size(102, 20);
		this.txtOffsetCurrent.TabIndex = 849;
		this.txtOffsetCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.txtOffsetCurrent.Visible = false;
		this.txtOffsetCurrent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateNumericTextBox);
		this.txtOffsetCurrent.Leave += new System.EventHandler(FieldLeave);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
		base.ClientSize = new System.Drawing.Size(792, 566);
		base.Controls.Add(this.txtOffsetCurrent);
		base.Controls.Add(this.txtDVM);
		base.Controls.Add(this.lblBack);
		base.Controls.Add(this.pnlLower);
		base.Controls.Add(this.pictureBox2);
		base.Controls.Add(this.pictureBox1);
		base.Controls.Add(this.lblVersion);
		base.Controls.Add(this.lblCancel);
		base.Controls.Add(this.lblNext);
		base.Controls.Add(this.lblTechnician);
		base.Controls.Add(this.lblCalculated);
		base.Controls.Add(this.label2);
		base.Controls.Add(this.lblResults);
		base.Controls.Add(this.lblDifference);
		base.Controls.Add(this.lblMPE);
		base.Controls.Add(this.txtActual);
		base.Controls.Add(this.lblSet);
		base.Controls.Add(this.lblcalcact);
		base.Controls.Add(this.lblMaxLabel);
		base.Controls.Add(this.lblDifferenceLabel);
		base.Controls.Add(this.lblActualDigital);
		base.Controls.Add(this.lblSetValueCurrent);
		base.Controls.Add(this.lblAsFound);
		base.Controls.Add(this.lblSource);
		base.Controls.Add(this.lblPolaroffsetSlope);
		base.Controls.Add(this.lblModelName);
		base.Controls.Add(this.lblSerial);
		base.Controls.Add(this.lblCertificate);
		base.Controls.Add(this.label55);
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		base.KeyPreview = true;
		base.Name = "CertPolarizationOffsetSlope";
		this.Text = "ObdaNex";
		base.Closing += new System.ComponentModel.CancelEventHandler(Cert_Closing);
		base.Load += new System.EventHandler(CertPolarizationOffsetSlope_Load);
		base.KeyDown += new System.Windows.Forms.KeyEventHandler(CertPolarizationOffsetSlope_KeyDown);
		((System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
		((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
		this.pnlLower.ResumeLayout(false);
		this.pnlLower.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
