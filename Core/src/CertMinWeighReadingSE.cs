/*
 * Runs one min-weigh test screen of a certificate wizard: the user enters ten zero and loaded
 * readings, and each change recomputes that row's difference and then the summary statistics,
 * uncertainty and PASSED/FAILED result. On the first Load, InitData finds the current run from the
 * latest MinWeighSEArray entry in the shared report Utilities.cr, sets the spin box ranges and
 * precision, and presets every reading to the min weight. On a revisit, ReloadData runs only when
 * Utils._minWeighDataChanged is set. Next checks that every row was visited, writes the readings
 * and results into the report, and records in Utilities._stateMachineConditionHash whether another
 * run is wanted. Back, Next and Cancel each set _cancelled before hiding, so the Closing handler
 * only prompts for other closes.
 */
using DataAccess;
using System;
using System.ComponentModel;
using System.Drawing;

using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Core
{
	/// <summary>
	/// Summary description for MinWeighReading.
	/// </summary>
	public class CertMinWeighReadingSE : Form
	{
		// We'll use these arrays to loop through the controls
		private TextBox[] caDifference = new TextBox[10];

		/// <summary>
		/// Index i in caZero, caReading and caDifference is one zero and loaded pair. InitData
		/// fills all three arrays in row order.
		/// </summary>
		private NumericUpDown[] caZero = new NumericUpDown[10];

		/// <summary>
		/// Each reading is preset to the min weight, and every value change runs
		/// Reading_ValueChanged for that row.
		/// </summary>
		private NumericUpDown[] caReading = new NumericUpDown[10];

		/// <summary>
		/// IsDataValid fails when any entry here is true.
		/// </summary>
		private bool[] _hitTestZero = new bool[10];

		/// <summary>
		/// A row's entry is set when its zero or reading box gets focus. IsDataValid needs every
		/// entry true, so the user must visit all ten rows before Next proceeds.
		/// </summary>
		private bool[] _hitTestReading = new bool[10];

		/// <summary>
		/// -1 means the run is not yet known. InitData takes it from the latest min-weigh entry in
		/// the report.
		/// </summary>
		private int _minWeighOrder = -1;

		/// <summary>
		/// Limit in percent, parsed from the first token of the entry's RelativeError.
		/// DeterminePassFail uses it only when _USPSpecs is false.
		/// </summary>
		private double _relativeErrorEntered;

		/// <summary>
		/// Multiplier applied in both CalculateRelativeError and CalculateUncertainty, parsed from
		/// the entry's CoverageFactor.
		/// </summary>
		private double _coverageFactor;

		/// <summary>
		/// True only when the entry's SOP is exactly "USP". InitData and ReloadData set it.
		/// </summary>
		private bool _USPSpecs;

		/// <summary>
		/// Keeps Next from asking about another run more than once on the same form instance.
		/// </summary>
		private bool _newTestAsked;

		/// <summary>
		/// False until the first Load runs InitData. Later Loads take the revisit path instead.
		/// </summary>
		private bool _visited;

		/// <summary>
		/// Reset to false on every Load. Back, Next and Cancel set it to true before Hide, and the
		/// Closing handler prompts only while it is false.
		/// </summary>
		private bool _cancelled;

		/// <summary>
		/// The numeric value from the last UpdateCalculations, so that UpdateReport can format the
		/// full value rather than the rounded display text.
		/// </summary>
		private double _standardDeviation;

		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private IContainer components;

		private Label lblSource;

		private Label lblResolution;

		private Label lblCapacity;

		private Label lblModelName;

		private Label lblSerial;

		private Label lblTestName;

		private Label lblCertificate;

		private Label label55;

		private Label lblBack;

		private Label lblNext;

		private PictureBox pictureBox3;

		private Label lblCancel;

		private PictureBox pictureBox2;

		private Label lblTechnician;

		private Label lblVersion;

		private NumericUpDown numZero1;

		private NumericUpDown numZero2;

		private NumericUpDown numZero4;

		private NumericUpDown numZero3;

		private NumericUpDown numZero6;

		private NumericUpDown numZero5;

		private NumericUpDown numZero8;

		private NumericUpDown numZero7;

		private NumericUpDown numZero10;

		private NumericUpDown numZero9;

		private Label lblZero;

		private Label lblReading;

		private NumericUpDown numReading10;

		private NumericUpDown numReading9;

		private NumericUpDown numReading8;

		private NumericUpDown numReading7;

		private NumericUpDown numReading6;

		private NumericUpDown numReading5;

		private NumericUpDown numReading4;

		private NumericUpDown numReading3;

		private NumericUpDown numReading2;

		private NumericUpDown numReading1;

		private TextBox txtDifference1;

		private TextBox txtDifference2;

		private TextBox txtDifference3;

		private TextBox txtDifference6;

		private TextBox txtDifference5;

		private TextBox txtDifference4;

		private TextBox txtDifference9;

		private TextBox txtDifference8;

		private TextBox txtDifference7;

		private TextBox txtDifference10;

		private Label lblDifference;

		private Label lblMaxDifference;

		private TextBox txtMaxDifference;

		private TextBox txtMinDifference;

		private Label lblMinDifference;

		private TextBox txtAverageWeight;

		private Label lblAverageWeight;

		private TextBox txtStandardDeviation;

		private Label lblStandardDeviation;

		private TextBox txtRelativeError;

		private Label lblRelativeError;

		private TextBox txtMinWeight;

		private Label lblMinWeight;

		private TextBox txtUncertainty;

		private Label lblUncertainty;

		private Label lblResult;

		private Label lblUncertaintyUoM;

		private Label lblMinDifferenceUoM;

		/// <summary>
		/// Its text is the unit appended to every value stored by UpdateReport except the
		/// uncertainty, which uses lblUncertaintyUoM.
		/// </summary>
		private Label lblAverageWeightUoM;

		private Label lblRelativeErrorUoM;

		private Label lblMinWeightUoM;

		private Label lblStandardDeviationUoM;

		private Label lblMaxDifferenceUoM;

		/// <summary>
		/// Only builds the controls. caZero, caReading and caDifference stay empty until the first
		/// Load calls InitData.
		/// </summary>
		public CertMinWeighReadingSE()
		{
			this.InitializeComponent();
		}

		private void lblBack_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(this.lblBack, Utilities.ButtonType.BACK);
			Utilities.cr.timeStamp.AddStep("CertMinWeighSE", "Back");
			// SetBack records the direction of travel: true here and false in lblNext_Click.
			Utilities.SetBack(true);
			// This marks the hide as intended, so the Closing handler does not offer to exit the
			// application.
			this._cancelled = true;
			// No tells the caller to go back. Next uses OK and Cancel uses Cancel.
			this.DialogResult = DialogResult.No;
			this.Hide();
		}

		/// <summary>
		/// Passes only when every row's _hitTestReading entry is true and its _hitTestZero entry is
		/// false. The first failing row shows one message for the whole form and ends the check.
		/// </summary>
		private bool IsDataValid()
		{
			for (int i = 0; i < this._hitTestReading.Length; i++)
			{
				if (!this._hitTestReading[i] || this._hitTestZero[i])
				{
					MessageBox.Show("All fields have not been validated", "Error");
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Copies the ten rows into the RepeatabilityArray slot for this run and the summary values
		/// into the MinWeighSEArray entry whose Order equals _minWeighOrder. Values are taken from
		/// control text, so they keep the on-screen rounding.
		/// </summary>
		private void UpdateReport(CertificateReport cr)
		{
			// Get this object from the report
			int index;
			// The row is reused if this run already has one, so pressing Next again overwrites it
			// instead of adding a duplicate. The null check comes first so that TestRun is never
			// read on an empty slot.
			for (index = 0; index < cr.RepeatabilityArray.Length; index++)
			{
				if (cr.RepeatabilityArray[index] == null)
				{
					cr.RepeatabilityArray[index] = new CertificateReport.ReportRepeatability();
					break;
				}
				if (cr.RepeatabilityArray[index].TestRun == this._minWeighOrder)
				{
					break;
				}
			}
			// Every value is stored as text with the unit appended, for example "0.0512 g".
			cr.RepeatabilityArray[index].RepeatabilityEmpty1 = this.caZero[0].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityLoaded1 = this.caReading[0].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityDifference1 = this.caDifference[0].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityEmpty2 = this.caZero[1].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityLoaded2 = this.caReading[1].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityDifference2 = this.caDifference[1].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityEmpty3 = this.caZero[2].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityLoaded3 = this.caReading[2].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityDifference3 = this.caDifference[2].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityEmpty4 = this.caZero[3].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityLoaded4 = this.caReading[3].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityDifference4 = this.caDifference[3].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityEmpty5 = this.caZero[4].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityLoaded5 = this.caReading[4].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityDifference5 = this.caDifference[4].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityEmpty6 = this.caZero[5].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityLoaded6 = this.caReading[5].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityDifference6 = this.caDifference[5].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityEmpty7 = this.caZero[6].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityLoaded7 = this.caReading[6].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityDifference7 = this.caDifference[6].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityEmpty8 = this.caZero[7].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityLoaded8 = this.caReading[7].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityDifference8 = this.caDifference[7].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityEmpty9 = this.caZero[8].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityLoaded9 = this.caReading[8].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityDifference9 = this.caDifference[8].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityEmpty10 = this.caZero[9].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityLoaded10 = this.caReading[9].Text + " " + this.lblAverageWeightUoM.Text;
			cr.RepeatabilityArray[index].RepeatabilityDifference10 = this.caDifference[9].Text + " " + this.lblAverageWeightUoM.Text;
			// Tagging the slot with this run lets a later call find it and overwrite it.
			cr.RepeatabilityArray[index].TestRun = this._minWeighOrder;
			// The summary entry is looked up by Order alone, the same value InitData took from one
			// of these entries.
			int iMinWeighIndex;
			for (iMinWeighIndex = 0; iMinWeighIndex < cr.MinWeighSEArray.Length; iMinWeighIndex++)
			{
				if (cr.MinWeighSEArray[iMinWeighIndex].Order == this._minWeighOrder)
				{
					break;
				}
			}
			cr.MinWeighSEArray[iMinWeighIndex].MinDifference = this.txtMinDifference.Text + " " + lblAverageWeightUoM.Text;
			cr.MinWeighSEArray[iMinWeighIndex].MaxDifference = this.txtMaxDifference.Text + " " + lblAverageWeightUoM.Text;
			cr.MinWeighSEArray[iMinWeighIndex].AverageWeight = this.txtAverageWeight.Text + " " + lblAverageWeightUoM.Text;
			// The stored standard deviation uses scientific notation, so 0.0000123 becomes
			// "1.23E-05".
			cr.MinWeighSEArray[iMinWeighIndex].StandardDeviation = this._standardDeviation.ToString("0.00E+00") + " " + lblAverageWeightUoM.Text;
			// The displayed text is reformatted to scientific notation, so "0.200" becomes
			// "2.00E-01%".
			cr.MinWeighSEArray[iMinWeighIndex].RelativeErrorCalculated = (this.txtRelativeError.Text == "N/A") ? "N/A" : Convert.ToDouble(this.txtRelativeError.Text).ToString("0.00E+00") + "%";
			// The uncertainty uses its own unit label, which is one step smaller than the unit of
			// the other values.
			cr.MinWeighSEArray[iMinWeighIndex].Uncertainty = this.txtUncertainty.Text + " " + this.lblUncertaintyUoM.Text;
			// The stored result depends on the label text. The strings set in UpdateCalculations
			// must stay "PASSED" and "FAILED".
			cr.MinWeighSEArray[iMinWeighIndex].Passed = (this.lblResult.Text == "PASSED");
		}

		/// <summary>
		/// Saves the screen position and clears the back flag before validating, so both happen
		/// even when the check fails and the form stays open. Only valid data leads to writing the
		/// report, logging the step, the optional question and CloseScreen.
		/// </summary>
		private void lblNext_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(this.lblNext, Utilities.ButtonType.NEXT);
			// The screen position is saved before leaving so the next screen opens in the same
			// place.
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			Utilities.SetBack(false);
			if (!this.IsDataValid())
			{
				return;
			}
			// The report is written before the question is asked, so the answer never changes what
			// is stored for this run.
			this.UpdateReport(Utilities.cr);
			Utilities.cr.timeStamp.AddStep("CertMinWeighSE", "Next");
			// The question is asked at most once per form instance, and only for runs 0 to 2.
			if (this._minWeighOrder < 3 && !this._newTestAsked)
			{
				DialogResult dlgres = MessageBox.Show("Would you like to perform another MinWeigh?", "", MessageBoxButtons.YesNo);
				this._newTestAsked = true;
				// Key 17 takes the answer given on run 0, key 18 the answer on run 1 and key 19
				// the answer on run 2.
				if (this._minWeighOrder == 0)
				{
					// Each key is removed before it is added, so a repeat answer replaces the
					// earlier one.
					Utilities._stateMachineConditionHash.Remove(17);
					Utilities._stateMachineConditionHash.Add(17, (dlgres == DialogResult.Yes));
					// Answering No on the first run also turns off the two later runs.
					if (dlgres == DialogResult.No)
					{
						Utilities._stateMachineConditionHash.Remove(18);
						Utilities._stateMachineConditionHash.Remove(19);
						Utilities._stateMachineConditionHash.Add(18, false);
						Utilities._stateMachineConditionHash.Add(19, false);
					}
				}
				else if (this._minWeighOrder == 1)
				{
					Utilities._stateMachineConditionHash.Remove(18);
					Utilities._stateMachineConditionHash.Add(18, (dlgres == DialogResult.Yes));
					if (dlgres == DialogResult.No)
					{
						Utilities._stateMachineConditionHash.Remove(19);
						Utilities._stateMachineConditionHash.Add(19, false);
					}
				}
				else if (this._minWeighOrder == 2)
				{
					Utilities._stateMachineConditionHash.Remove(19);
					Utilities._stateMachineConditionHash.Add(19, (dlgres == DialogResult.Yes));
				}
			}
			this.CloseScreen();
		}

		/// <summary>
		/// Common exit for Next. The OK result tells the caller to move forward.
		/// </summary>
		private void CloseScreen()
		{
			// This is the same marker as Back, so hiding the form here does not trigger the close
			// prompt.
			this._cancelled = true;
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		/// <summary>
		/// Alt+C, Alt+Right and Alt+Left call the same handlers as the Cancel, Next and Back
		/// labels, including the label flash, validation and confirmation prompts.
		/// </summary>
		private void CertMinWeighReadingSE_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so these Alt shortcuts work even while a spin box has focus.
			if (e.KeyCode == Keys.C && e.Alt)
			{
				this.lblCancel_Click(sender, e);
				return;
			}
			if (e.KeyCode == Keys.Right && e.Alt)
			{
				this.lblNext_Click(sender, e);
				return;
			}
			if (e.KeyCode == Keys.Left && e.Alt)
			{
				this.lblBack_Click(sender, e);
			}
		}

		/// <summary>
		/// Only a Yes answer hides the form with Cancel. On No the form stays open, and only the
		/// saved screen position has changed.
		/// </summary>
		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(this.lblCancel, Utilities.ButtonType.CANCEL);
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				this._cancelled = true;
				this.DialogResult = DialogResult.Cancel;
				this.Hide();
			}
		}

		private bool DeterminePassFail(double relativeError)
		{
			if (this._USPSpecs)
			{
				// Under the USP SOP the limit is a fixed 0.1 %. Otherwise the entered relative
				// error is used, and both limits are inclusive.
				return relativeError <= 0.1;
			}
			// With an entered limit of 0.25, a relative error of 0.2 passes and 0.3 fails.
			return relativeError <= this._relativeErrorEntered;
		}

		/// <summary>
		/// Runs once per form instance, on the first Load. The order matters: unit labels, then the
		/// control arrays, then the ranges, then locating the run, then parsing the entry and
		/// presetting the rows, and a single UpdateCalculations at the end.
		/// </summary>
		private void InitData()
		{
			// Every unit label starts from the same weighing unit, and only the uncertainty label
			// is shifted afterwards.
			this.lblMaxDifferenceUoM.Text = Utilities.GetUoM();
			this.lblMinDifferenceUoM.Text = Utilities.GetUoM();
			this.lblAverageWeightUoM.Text = Utilities.GetUoM();
			this.lblStandardDeviationUoM.Text = Utilities.GetUoM();
			this.lblMinWeightUoM.Text = Utilities.GetUoM();
			this.lblUncertaintyUoM.Text = Utilities.GetUoM();
			// The uncertainty unit is one step smaller than the weighing unit. Any unit other than
			// kg, g or mg is left unchanged.
			if (this.lblUncertaintyUoM.Text == "kg")
			{
				this.lblUncertaintyUoM.Text = "g";
			}
			else
			{
				if ((this.lblUncertaintyUoM.Text == "g"))
				{
					this.lblUncertaintyUoM.Text = "mg";
				}
				else if ((this.lblUncertaintyUoM.Text == "mg"))
				{
					this.lblUncertaintyUoM.Text = "ug";
				}
			}
			// Row i maps to the controls numbered i+1. The handlers find a row by searching these
			// arrays, so the mapping must be complete before any value changes.
			this.caZero[0] = this.numZero1;
			this.caZero[1] = this.numZero2;
			this.caZero[2] = this.numZero3;
			this.caZero[3] = this.numZero4;
			this.caZero[4] = this.numZero5;
			this.caZero[5] = this.numZero6;
			this.caZero[6] = this.numZero7;
			this.caZero[7] = this.numZero8;
			this.caZero[8] = this.numZero9;
			this.caZero[9] = this.numZero10;
			this.caDifference[0] = this.txtDifference1;
			this.caDifference[1] = this.txtDifference2;
			this.caDifference[2] = this.txtDifference3;
			this.caDifference[3] = this.txtDifference4;
			this.caDifference[4] = this.txtDifference5;
			this.caDifference[5] = this.txtDifference6;
			this.caDifference[6] = this.txtDifference7;
			this.caDifference[7] = this.txtDifference8;
			this.caDifference[8] = this.txtDifference9;
			this.caDifference[9] = this.txtDifference10;
			this.caReading[0] = this.numReading1;
			this.caReading[1] = this.numReading2;
			this.caReading[2] = this.numReading3;
			this.caReading[3] = this.numReading4;
			this.caReading[4] = this.numReading5;
			this.caReading[5] = this.numReading6;
			this.caReading[6] = this.numReading7;
			this.caReading[7] = this.numReading8;
			this.caReading[8] = this.numReading9;
			this.caReading[9] = this.numReading10;
			// The spin boxes allow ±2× the maximum capacity, so a capacity of 200 gives -400 to
			// 400. The range must be set before any Value is assigned, because NumericUpDown
			// throws when Value falls outside it.
			decimal maxValue = Convert.ToDecimal((double)Calculations.GetMaxCapacity() * 2.0);
			for (int i = 0; i < this.caZero.Length; i++)
			{
				this.caZero[i].Maximum = maxValue;
				this.caZero[i].Minimum = -1M * maxValue;
				this.caReading[i].Maximum = maxValue;
				this.caReading[i].Minimum = -1M * maxValue;
			}
			// This fresh entry is replaced by the report's entry when the search below finds the
			// run.
			DataAccess.CertificateReport.ReportMinWeighSE pMinWeigh = new DataAccess.CertificateReport.ReportMinWeighSE();
			if (this._minWeighOrder == -1)
			{
				// Find yourself
				for (int i = 0; i < Utilities.cr.MinWeighSEArray.Length; i++)
				{
					if ((Utilities.cr.MinWeighSEArray[i] == null) || ((i == Utilities.cr.MinWeighSEArray.Length - 1)))
					{
						// A null slot means the entry just before it is the latest one. When the
						// array is full, the last slot is used instead.
						int iStartHere = (Utilities.cr.MinWeighSEArray[i] == null) ? (i - 1) : (i);
						this._minWeighOrder = Utilities.cr.MinWeighSEArray[iStartHere].Order;
						pMinWeigh = Utilities.cr.MinWeighSEArray[iStartHere];
						break;
					}
				}
			}
			// Now, fill out the rest of the data
			double minWeight = Convert.ToDouble(pMinWeigh.MinWeight.Split(new char[]
			{
				' '
			})[0]);
			// The stored value has the form "number unit", so only the first token is parsed. For
			// example, "0.05 g" gives 0.05.
			this.txtMinWeight.Text = minWeight.ToString(Calculations.GetPrecisionD((object)minWeight));
			// Only the first token is used, as with MinWeight.
			this._relativeErrorEntered = Convert.ToDouble(pMinWeigh.RelativeError.Split(new char[]
			{
				' '
			})[0]);
			// CoverageFactor is converted whole, so it must hold a number and nothing else.
			this._coverageFactor = Convert.ToDouble(pMinWeigh.CoverageFactor);
			// Only an exact "USP" match selects the fixed limit.
			if (pMinWeigh.SOP == "USP")
			{
				this._USPSpecs = true;
			}
			else
			{
				this._USPSpecs = false;
			}
			// GetPrecisionD returns a format such as "F3", and stripping "F" leaves the number of
			// decimal places. Zeros use the precision at load 0, and readings use the precision at
			// the min weight.
			int min = Convert.ToInt32(Calculations.GetPrecisionD((object)0).Replace("F", ""));
			// The increment is the resolution at that load, so one spin click moves the value by
			// one display step, for example 0.0001 when the resolution is 0.0001.
			decimal increment = Convert.ToDecimal(Calculations.GetDoubleResolutionD(0.0));
			int otherPrecision = Convert.ToInt32(Calculations.GetPrecisionD((object)minWeight).Replace("F", ""));
			decimal otherIncrement = Convert.ToDecimal(Calculations.GetDoubleResolutionD(minWeight));
			for (int i = 0; i < this.caZero.Length; i++)
			{
				this.caZero[i].DecimalPlaces = min;
				this.caZero[i].Increment = increment;
				// The handler is detached while the value is preset, so the ten assignments do not
				// each trigger a recalculation. UpdateCalculations runs once after the loop.
				this.caReading[i].ValueChanged -= new System.EventHandler(Reading_ValueChanged);
				this.caReading[i].Value = Convert.ToDecimal(minWeight);
				this.caReading[i].ValueChanged += new System.EventHandler(Reading_ValueChanged);
				this.caReading[i].DecimalPlaces = otherPrecision;
				this.caReading[i].Increment = otherIncrement;
				// The zero boxes start at 0, so the preset difference equals the min weight.
				this.caDifference[i].Text = minWeight.ToString(Calculations.GetPrecisionD((object)minWeight));
			}
			this.UpdateCalculations();
		}

		private void CertMinWeighReadingSE_Load(object sender, System.EventArgs e)
		{
			// The screen is placed at the position shared across the wizard's screens.
			this.Top = DataAccess.Utilities.top;
			this.Left = DataAccess.Utilities.left;
			this._cancelled = false;
			// The header labels are refreshed on every Load, including revisits.
			this.LoadHeader();
			// On a revisit the entered values are kept. Data is reloaded only when
			// _minWeighDataChanged is set.
			if (this._visited)
			{
				if (Utils._minWeighDataChanged)
				{
					this.ReloadData();

				}
				return;
			}
			// Set before InitData, so every later Load takes the revisit branch above.
			this._visited = true;
			this.InitData();
		}

		/// <summary>
		/// Finds the entry whose Order matches this run, skipping null slots, and reads its min
		/// weight, SOP, relative error and coverage factor again. Unlike InitData, it leaves the
		/// spin box ranges and unit labels as they are. If no entry matches, nothing changes and
		/// _minWeighDataChanged stays set.
		/// </summary>
		private void ReloadData()
		{
			DataAccess.CertificateReport.ReportMinWeighSE pMinWeigh = new DataAccess.CertificateReport.ReportMinWeighSE();
			for (int i = 0; i < Utilities.cr.MinWeighSEArray.Length; i++)
			{
				if (Utilities.cr.MinWeighSEArray[i] != null)
				{
					if (Utilities.cr.MinWeighSEArray[i].Order == this._minWeighOrder)
					{
						pMinWeigh = Utilities.cr.MinWeighSEArray[i];
						// Now, fill out the rest of the data
						double minWeight = Convert.ToDouble(pMinWeigh.MinWeight.Split(new char[]
						{
							' '
						})[0]);
						// The spin boxes are reformatted only when the min weight has changed. In
						// that case every reading is reset to the new min weight, and values
						// entered earlier are lost.
						bool boolReload = !(minWeight == Convert.ToDouble(this.txtMinWeight.Text));
						// The text is rewritten in display precision even when the min weight is
						// unchanged.
						this.txtMinWeight.Text = minWeight.ToString(Calculations.GetPrecisionD((object)minWeight));
						if (boolReload)
						{
							int min = Convert.ToInt32(Calculations.GetPrecisionD((object)0).Replace("F", ""));
							decimal increment = Convert.ToDecimal(Calculations.GetDoubleResolutionD(0.0));
							int otherPrecision = Convert.ToInt32(Calculations.GetPrecisionD((object)minWeight).Replace("F", ""));
							decimal otherIncrement = Convert.ToDecimal(Calculations.GetDoubleResolutionD(minWeight));
							for (int j = 0; j < this.caZero.Length; j++)
							{
								this.caZero[j].DecimalPlaces = min;
								this.caZero[j].Increment = increment;
								this.caReading[j].ValueChanged -= new System.EventHandler(Reading_ValueChanged);
								this.caReading[j].Value = Convert.ToDecimal(minWeight);
								this.caReading[j].ValueChanged += new System.EventHandler(Reading_ValueChanged);
								this.caReading[j].DecimalPlaces = otherPrecision;
								this.caReading[j].Increment = otherIncrement;
								this.caDifference[j].Text = minWeight.ToString(Calculations.GetPrecisionD((object)minWeight));
							}
						}
						if (pMinWeigh.SOP == "USP")
						{
							this._USPSpecs = true;
						}
						else
						{
							this._USPSpecs = false;
						}
						this._relativeErrorEntered = Convert.ToDouble(pMinWeigh.RelativeError.Split(new char[]
						{
							' '
						})[0]);
						this._coverageFactor = Convert.ToDouble(pMinWeigh.CoverageFactor);
						// Recalculated even when the readings were kept, because the limit, SOP or
						// coverage factor may have changed.
						this.UpdateCalculations();
						// The flag is cleared only after a matching entry has been reloaded.
						Utils._minWeighDataChanged = false;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Copies header strings from Utilities.GetHeaderData and the certificate type into the
		/// header labels unchanged.
		/// </summary>
		private void LoadHeader()
		{
			DataAccess.HeaderInfo headerData = Utilities.GetHeaderData();
			this.lblTechnician.Text = headerData._technicianNameHeader;
			this.lblVersion.Text = headerData._softwareVersionHeader;
			this.lblSerial.Text = headerData._serialNumberHeader;
			this.lblModelName.Text = headerData._modelNameHeader;
			this.lblCapacity.Text = headerData._capacity1Header;
			this.lblResolution.Text = headerData._resolution1Header;
			this.lblSource.Text = headerData._sourceOfSpecs;
			this.lblCertificate.Text = Utilities.GetCertificateType();
		}

		private void CalculateDifference(int position)
		{
			// The difference is taken in decimal, so the text keeps the inputs' scale, for example
			// 0.1234 - 0.0000 gives "0.1234".
			decimal dif = this.caReading[position].Value - this.caZero[position].Value;
			// All the statistics later parse this text, so it must always hold a plain number.
			this.caDifference[position].Text = dif.ToString();
		}

		/// <summary>
		/// The row is found by comparing the sender with each caReading element. The box goes
		/// through Utils.UpdateSpinBoxProperties before the difference is taken.
		/// </summary>
		private void Reading_ValueChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.NumericUpDown num = (System.Windows.Forms.NumericUpDown)sender;
			Utils.UpdateSpinBoxProperties(ref num);
			int position;
			for (position = 0; position < this.caReading.Length; position++)
			{
				if (this.caReading[position] == num)
				{
					break;
				}
			}
			this.CalculateDifference(position);
			this.UpdateCalculations();
		}

		/// <summary>
		/// Does the same as Reading_ValueChanged for the zero column, without the spin box property
		/// update.
		/// </summary>
		private void Empty_ValueChanged(object sender, System.EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			int position;
			for (position = 0; position < this.caZero.Length; position++)
			{
				if (this.caZero[position] == num)
				{
					break;
				}
			}
			this.CalculateDifference(position);
			this.UpdateCalculations();
		}

		/// <summary>
		/// Recomputes every summary box from the ten difference texts and sets lblResult. It reads
		/// txtMinWeight.Text, _coverageFactor, _relativeErrorEntered and the Utils uncertainty
		/// components, so InitData and ReloadData set those before calling it.
		/// </summary>
		private void UpdateCalculations()
		{
			// Standard deviation is shown with one decimal more than the finest precision, so "F3"
			// becomes "F4".
			string uncertaintyFormat = "F" + (Convert.ToInt32(Calculations.GetFinestPrecision().Replace("F", "")) + 1).ToString();
			double minDifference = this.CalculateMinDifference();
			this.txtMinDifference.Text = minDifference.ToString(Calculations.GetPrecisionD(minDifference));
			double maxDifference = this.CalculateMaxDifference();
			this.txtMaxDifference.Text = maxDifference.ToString(Calculations.GetPrecisionD(maxDifference));
			double averageWeight = this.CalculateAverageWeight();
			string averageWeightFormat = Calculations.GetPrecisionD(averageWeight);
			// The average keeps one decimal more than its own precision, so that averaging ten
			// rows does not lose a digit.
			int averageWeightPrecision = Convert.ToInt32(averageWeightFormat.Replace("F", "")) + 1;
			averageWeightFormat = "F" + averageWeightPrecision.ToString();
			this.txtAverageWeight.Text = averageWeight.ToString(averageWeightFormat);
			this._standardDeviation = CalculateStandardDeviation();
			this.txtStandardDeviation.Text = this._standardDeviation.ToString(uncertaintyFormat);
			// The relative error is computed from the floored standard deviation and the unrounded
			// average, not from the displayed text.
			double relativeError = this.CalculateRelativeError(_standardDeviation, this._coverageFactor, averageWeight);
			if ((averageWeight == 0.0))
			{
				this.txtRelativeError.Text = "N/A";
			}
			else
			{
				this.txtRelativeError.Text = relativeError.ToString("F3");
			}
			// Calculate absolute uncertainty for display
			int uncertaintyPrecision = Convert.ToInt32(Calculations.GetPrecisionD(Convert.ToDouble(this.txtMinWeight.Text))
				.Replace("F", "")) - 3;
			// The uncertainty shows three fewer decimals than the min weight, in line with the
			// 1000× unit shift. A min weight precision of F4 gives F1, and F2 would give -1, which
			// is clamped to F0.
			if (uncertaintyPrecision < 0)
			{
				uncertaintyPrecision = 0;
			}
			string uncertaintyPrecisionString = "F" + uncertaintyPrecision;
			// The readability term uses the min weight's resolution, and the squared and buoyancy
			// components come from shared Utils fields.
			double uncertainty = this.CalculateUncertainty(this._coverageFactor, Calculations.GetDoubleResolutionD(Convert.ToDouble(this.txtMinWeight.Text)), this._standardDeviation, Utils._uncertaintySquaredComponent, Utils._airBuoyancyComponent);
			// The displayed unit is one step smaller than the weighing unit (kg to g, g to mg, mg
			// to ug, as set in InitData), so the value is scaled by 1000.
			uncertainty *= 1000;
			// Round up to uncertaintyPrecision decimals. Any remainder moves the value to the next
			// step. With 0.01 as the step, 12.3412 becomes 12.34 + 0.01 = 12.35, and an exact
			// 12.34 stays as it is.
			double tempDouble = Math.Pow(10, (-1 * uncertaintyPrecision));
			if ((uncertainty != (uncertainty - uncertainty % tempDouble)))
			{
				uncertainty = (uncertainty - uncertainty % tempDouble);
				uncertainty += tempDouble;
			}
			// After the decimal rounding, the value is rounded up again to a whole multiple of the
			// min weight's resolution.
			double resolutionAdjustment = Calculations.GetDoubleResolutionD(Convert.ToDouble(this.txtMinWeight.Text));
			// With a resolution of 0.1, a value of 12.35 becomes 12.3 + 0.1 = 12.4.
			if ((uncertainty != (uncertainty - uncertainty % resolutionAdjustment)))
			{
				uncertainty = (uncertainty - uncertainty % resolutionAdjustment);
				uncertainty += resolutionAdjustment;
			}
			this.txtUncertainty.Text = uncertainty.ToString(uncertaintyPrecisionString);
			// The result uses the unformatted relative error, so a value shown as "0.100" under
			// the USP limit can still fail, as 0.1004 does.
			if (this.DeterminePassFail(relativeError))
			{
				this.lblResult.Text = "PASSED";
			}
			else
			{
				this.lblResult.Text = "FAILED";
			}
		}

		private double CalculateMinDifference()
		{
			double baseDiff = 0.0;
			// The scan starts at MaxValue so that the first row always replaces it. Every row must
			// parse as a number.
			double ret = double.MaxValue;
			for (int i = 0; i < this.caDifference.Length; i++)
			{
				baseDiff = Convert.ToDouble(this.caDifference[i].Text);
				if (baseDiff < ret)
				{
					ret = baseDiff;
				}
			}
			return ret;
		}

		private double CalculateMaxDifference()
		{
			double baseDiff = 0.0;
			// The scan starts at MinValue so that any row, including a negative one, replaces it.
			double ret = double.MinValue;
			for (int i = 0; i < this.caDifference.Length; i++)
			{
				baseDiff = Convert.ToDouble(this.caDifference[i].Text);
				if (baseDiff > ret)
				{
					ret = baseDiff;
				}
			}
			return ret;
		}

		/// <summary>
		/// Negative differences are included in the sum as they are.
		/// </summary>
		private double CalculateAverageWeight()
		{
			double baseDiff = 0.0;
			double sum = 0.0;
			for (int i = 0; i < this.caDifference.Length; i++)
			{
				baseDiff = Convert.ToDouble(this.caDifference[i].Text);
				sum += baseDiff;
			}
			// The sum is always divided by the ten rows.
			return sum / (double)this.caDifference.Length;
		}

		/// <summary>
		/// Passes the ten parsed differences and true to Calculations.StandardDeviation, then
		/// raises the result to a resolution-based floor.
		/// </summary>
		private double CalculateStandardDeviation()
		{
			double[] doubles = new double[this.caDifference.Length];
			for (int i = 0; i < this.caDifference.Length; i++)
			{
				doubles[i] = Convert.ToDouble(this.caDifference[i].Text);
			}
			double standardDev = Calculations.StandardDeviation(doubles, true);
			// This is the Rectangular limit distribution for uncertainty.  Will
			// Represent the absolute best resolution based upon smallest weights resolution(depending
			// upon if a single range or dual range
			double fResolution = Calculations.GetFinestResolution();
			// This is the floor for the standard deviation. With a finest resolution of 0.0001 it
			// is 0.0001 / 3.464 ≈ 2.89E-05, and any smaller scatter is reported as that value.
			double appliedLoad = fResolution / (2.0 * Math.Sqrt(3.0));
			if ((standardDev < appliedLoad))
			{
				standardDev = appliedLoad;
			}
			return standardDev;
		}

		private double CalculateRelativeError(double standardDeviation, double coverageFactor, double averageWeight)
		{
			// A zero average returns 0 rather than dividing by zero, and the caller shows "N/A" in
			// that case.
			if ((averageWeight == 0.0))
			{
				return 0.0;
			}
			// The result is in percent. With sd 0.0001, k 2 and average 0.1, it gives 0.0001 * 2 *
			// 100 / 0.1 = 0.2 %.
			double ret = standardDeviation * coverageFactor * 100.0 / averageWeight;
			return ret;
		}

		/// <summary>
		/// With k 2, readability 0.0001, a standard deviation of 0.0001 and both extra terms 0, the
		/// result is 2 × sqrt(8.33E-10 + 1E-08) ≈ 2.08E-04.
		/// </summary>
		private double CalculateUncertainty(double coverageFactor, double readability, double standardDeviation, double uncertaintyOfWeights, double airBuoyancy)
		{
			// airBuoyancy and uncertaintyOfWeights are added without squaring, so they must
			// already be variances. The readability term is the rectangular resolution term. The
			// root of the sum is scaled by the coverage factor.
			double ret = coverageFactor * Math.Sqrt(Math.Pow(readability / (2.0 * Math.Sqrt(3.0)), 2.0) +
				airBuoyancy + Math.Pow(standardDeviation, 2.0) + uncertaintyOfWeights);
			return ret;
		}

		/// <summary>
		/// Finds the row of the zero box that got focus and marks it in _hitTestReading, the same
		/// array that Reading_Enter and IsDataValid use.
		/// </summary>
		private void Zero_Enter(object sender, System.EventArgs e)
		{
			System.Windows.Forms.NumericUpDown num = (System.Windows.Forms.NumericUpDown)sender;
			int position;
			for (position = 0; position < this.caZero.Length; position++)
			{
				if (this.caZero[position] == num)
				{
					break;
				}
			}
			this._hitTestReading[position] = true;
		}

		/// <summary>
		/// Focus alone marks the row, so the value does not have to change.
		/// </summary>
		private void Reading_Enter(object sender, System.EventArgs e)
		{
			System.Windows.Forms.NumericUpDown num = (System.Windows.Forms.NumericUpDown)sender;
			int position;
			for (position = 0; position < this.caReading.Length; position++)
			{
				if (this.caReading[position] == num)
				{
					break;
				}
			}
			this._hitTestReading[position] = true;
		}

		private void CertMinWeighReadingSE_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A close that no button started, such as the window's close box, either ends the
			// whole process after the certificate is cancelled or is refused.
			if (!this._cancelled)
			{
				DialogResult dlgres = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
				if (dlgres == DialogResult.Yes)
				{
					Utilities.CancelCert();
					// CancelCert runs first, and then the process ends at once with exit code 0.
					Environment.Exit(0);
				}
				else
				{
					e.Cancel = true;
				}
			}
		}
		/// <summary>
		/// Disposes the designer components before the base Form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the events. Enter and ValueChanged on each spin box go to
		/// the row handlers, the Back, Next and Cancel labels get Click handlers, and KeyPreview is
		/// on. The tab order alternates zero and reading across each row (0 and 1 for row 1, 2 and
		/// 3 for row 2). The difference and summary boxes are read-only with TabStop off.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(CertMinWeighReadingSE));
			this.lblSource = new Label();
			this.lblResolution = new Label();
			this.lblCapacity = new Label();
			this.lblModelName = new Label();
			this.lblSerial = new Label();
			this.lblTestName = new Label();
			this.lblCertificate = new Label();
			this.label55 = new Label();
			this.lblBack = new Label();
			this.lblNext = new Label();
			this.pictureBox3 = new PictureBox();
			this.lblCancel = new Label();
			this.pictureBox2 = new PictureBox();
			this.lblTechnician = new Label();
			this.lblVersion = new Label();
			this.numZero1 = new NumericUpDown();
			this.numZero2 = new NumericUpDown();
			this.numZero4 = new NumericUpDown();
			this.numZero3 = new NumericUpDown();
			this.numZero6 = new NumericUpDown();
			this.numZero5 = new NumericUpDown();
			this.numZero8 = new NumericUpDown();
			this.numZero7 = new NumericUpDown();
			this.numZero10 = new NumericUpDown();
			this.numZero9 = new NumericUpDown();
			this.lblZero = new Label();
			this.lblReading = new Label();
			this.numReading10 = new NumericUpDown();
			this.numReading9 = new NumericUpDown();
			this.numReading8 = new NumericUpDown();
			this.numReading7 = new NumericUpDown();
			this.numReading6 = new NumericUpDown();
			this.numReading5 = new NumericUpDown();
			this.numReading4 = new NumericUpDown();
			this.numReading3 = new NumericUpDown();
			this.numReading2 = new NumericUpDown();
			this.numReading1 = new NumericUpDown();
			this.txtDifference1 = new TextBox();
			this.txtDifference2 = new TextBox();
			this.txtDifference3 = new TextBox();
			this.txtDifference6 = new TextBox();
			this.txtDifference5 = new TextBox();
			this.txtDifference4 = new TextBox();
			this.txtDifference9 = new TextBox();
			this.txtDifference8 = new TextBox();
			this.txtDifference7 = new TextBox();
			this.txtDifference10 = new TextBox();
			this.lblDifference = new Label();
			this.lblMaxDifference = new Label();
			this.txtMaxDifference = new TextBox();
			this.txtMinDifference = new TextBox();
			this.lblMinDifference = new Label();
			this.txtAverageWeight = new TextBox();
			this.lblAverageWeight = new Label();
			this.txtStandardDeviation = new TextBox();
			this.lblStandardDeviation = new Label();
			this.txtRelativeError = new TextBox();
			this.lblRelativeError = new Label();
			this.txtMinWeight = new TextBox();
			this.lblMinWeight = new Label();
			this.txtUncertainty = new TextBox();
			this.lblUncertainty = new Label();
			this.lblResult = new Label();
			this.lblUncertaintyUoM = new Label();
			this.lblMinDifferenceUoM = new Label();
			this.lblAverageWeightUoM = new Label();
			this.lblRelativeErrorUoM = new Label();
			this.lblMinWeightUoM = new Label();
			this.lblStandardDeviationUoM = new Label();
			this.lblMaxDifferenceUoM = new Label();
			((System.ComponentModel.ISupportInitialize)this.pictureBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numZero1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numZero2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numZero4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numZero3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numZero6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numZero5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numZero8).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numZero7).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numZero10).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numZero9).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numReading10).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numReading9).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numReading8).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numReading7).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numReading6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numReading5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numReading4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numReading3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numReading2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numReading1).BeginInit();
			this.SuspendLayout();
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(560, 32);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(224, 23);
			this.lblSource.TabIndex = 653;
			this.lblSource.Text = "MT";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblResolution
			// 
			this.lblResolution.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblResolution.Location = new System.Drawing.Point(280, 64);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.Size(264, 24);
			this.lblResolution.TabIndex = 651;
			this.lblResolution.Text = "Resolution:";
			// 
			// lblCapacity
			// 
			this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblCapacity.Location = new System.Drawing.Point(16, 64);
			this.lblCapacity.Name = "lblCapacity";
			this.lblCapacity.Size = new System.Drawing.Size(264, 24);
			this.lblCapacity.TabIndex = 650;
			this.lblCapacity.Text = "Capacity:";
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblModelName.Location = new System.Drawing.Point(280, 40);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(232, 24);
			this.lblModelName.TabIndex = 649;
			this.lblModelName.Text = "Model:";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblSerial.Location = new System.Drawing.Point(16, 40);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(264, 24);
			this.lblSerial.TabIndex = 648;
			this.lblSerial.Text = "Serial #:";
			// 
			// lblTestName
			// 
			this.lblTestName.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblTestName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestName.ForeColor = System.Drawing.Color.Lime;
			this.lblTestName.Location = new System.Drawing.Point(520, 0);
			this.lblTestName.Name = "lblTestName";
			this.lblTestName.Size = new System.Drawing.Size(264, 23);
			this.lblTestName.TabIndex = 647;
			this.lblTestName.Text = "MinWeigh Readings";
			this.lblTestName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblCertificate.Location = new System.Drawing.Point(8, 8);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(520, 23);
			this.lblCertificate.TabIndex = 646;
			this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 652;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(408, 488);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 661;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(664, 488);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 659;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox3.Location = new System.Drawing.Point(64, 538);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(199, 23);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 658;
			this.pictureBox3.TabStop = false;
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(536, 488);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 657;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(40, 520);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(740, 13);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 656;
			this.pictureBox2.TabStop = false;
			// 
			// lblTechnician
			// 
			this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblTechnician.Location = new System.Drawing.Point(288, 544);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 23);
			this.lblTechnician.TabIndex = 655;
			this.lblTechnician.Text = "Pat Sample";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.lblVersion.Location = new System.Drawing.Point(504, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(256, 23);
			this.lblVersion.TabIndex = 654;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// numZero1
			// 
			this.numZero1.Location = new System.Drawing.Point(96, 154);
			this.numZero1.Name = "numZero1";
			this.numZero1.Size = new System.Drawing.Size(120, 20);
			this.numZero1.TabIndex = 0;
			this.numZero1.Enter += new System.EventHandler(this.Zero_Enter);
			this.numZero1.ValueChanged += new System.EventHandler(this.Empty_ValueChanged);
			// 
			// numZero2
			// 
			this.numZero2.Location = new System.Drawing.Point(96, 180);
			this.numZero2.Name = "numZero2";
			this.numZero2.Size = new System.Drawing.Size(120, 20);
			this.numZero2.TabIndex = 2;
			this.numZero2.Enter += new System.EventHandler(this.Zero_Enter);
			this.numZero2.ValueChanged += new System.EventHandler(this.Empty_ValueChanged);
			// 
			// numZero4
			// 
			this.numZero4.Location = new System.Drawing.Point(96, 232);
			this.numZero4.Name = "numZero4";
			this.numZero4.Size = new System.Drawing.Size(120, 20);
			this.numZero4.TabIndex = 6;
			this.numZero4.Enter += new System.EventHandler(this.Zero_Enter);
			this.numZero4.ValueChanged += new System.EventHandler(this.Empty_ValueChanged);
			// 
			// numZero3
			// 
			this.numZero3.Location = new System.Drawing.Point(96, 206);
			this.numZero3.Name = "numZero3";
			this.numZero3.Size = new System.Drawing.Size(120, 20);
			this.numZero3.TabIndex = 4;
			this.numZero3.Enter += new System.EventHandler(this.Zero_Enter);
			this.numZero3.ValueChanged += new System.EventHandler(this.Empty_ValueChanged);
			// 
			// numZero6
			// 
			this.numZero6.Location = new System.Drawing.Point(96, 284);
			this.numZero6.Name = "numZero6";
			this.numZero6.Size = new System.Drawing.Size(120, 20);
			this.numZero6.TabIndex = 10;
			this.numZero6.Enter += new System.EventHandler(this.Zero_Enter);
			this.numZero6.ValueChanged += new System.EventHandler(this.Empty_ValueChanged);
			// 
			// numZero5
			// 
			this.numZero5.Location = new System.Drawing.Point(96, 258);
			this.numZero5.Name = "numZero5";
			this.numZero5.Size = new System.Drawing.Size(120, 20);
			this.numZero5.TabIndex = 8;
			this.numZero5.Enter += new System.EventHandler(this.Zero_Enter);
			this.numZero5.ValueChanged += new System.EventHandler(this.Empty_ValueChanged);
			// 
			// numZero8
			// 
			this.numZero8.Location = new System.Drawing.Point(96, 336);
			this.numZero8.Name = "numZero8";
			this.numZero8.Size = new System.Drawing.Size(120, 20);
			this.numZero8.TabIndex = 14;
			this.numZero8.Enter += new System.EventHandler(this.Zero_Enter);
			this.numZero8.ValueChanged += new System.EventHandler(this.Empty_ValueChanged);
			// 
			// numZero7
			// 
			this.numZero7.Location = new System.Drawing.Point(96, 310);
			this.numZero7.Name = "numZero7";
			this.numZero7.Size = new System.Drawing.Size(120, 20);
			this.numZero7.TabIndex = 12;
			this.numZero7.Enter += new System.EventHandler(this.Zero_Enter);
			this.numZero7.ValueChanged += new System.EventHandler(this.Empty_ValueChanged);
			// 
			// numZero10
			// 
			this.numZero10.Location = new System.Drawing.Point(96, 388);
			this.numZero10.Name = "numZero10";
			this.numZero10.Size = new System.Drawing.Size(120, 20);
			this.numZero10.TabIndex = 18;
			this.numZero10.Enter += new System.EventHandler(this.Zero_Enter);
			this.numZero10.ValueChanged += new System.EventHandler(this.Empty_ValueChanged);
			// 
			// numZero9
			// 
			this.numZero9.Location = new System.Drawing.Point(96, 362);
			this.numZero9.Name = "numZero9";
			this.numZero9.Size = new System.Drawing.Size(120, 20);
			this.numZero9.TabIndex = 16;
			this.numZero9.Enter += new System.EventHandler(this.Zero_Enter);
			this.numZero9.ValueChanged += new System.EventHandler(this.Empty_ValueChanged);
			// 
			// lblZero
			// 
			this.lblZero.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZero.Location = new System.Drawing.Point(96, 130);
			this.lblZero.Name = "lblZero";
			this.lblZero.Size = new System.Drawing.Size(120, 21);
			this.lblZero.TabIndex = 672;
			this.lblZero.Text = "Zero";
			this.lblZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblReading
			// 
			this.lblReading.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReading.Location = new System.Drawing.Point(222, 130);
			this.lblReading.Name = "lblReading";
			this.lblReading.Size = new System.Drawing.Size(120, 21);
			this.lblReading.TabIndex = 683;
			this.lblReading.Text = "Reading";
			this.lblReading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// numReading10
			// 
			this.numReading10.Location = new System.Drawing.Point(222, 388);
			this.numReading10.Name = "numReading10";
			this.numReading10.Size = new System.Drawing.Size(120, 20);
			this.numReading10.TabIndex = 19;
			this.numReading10.Enter += new System.EventHandler(this.Reading_Enter);
			this.numReading10.ValueChanged += new System.EventHandler(this.Reading_ValueChanged);
			// 
			// numReading9
			// 
			this.numReading9.Location = new System.Drawing.Point(222, 362);
			this.numReading9.Name = "numReading9";
			this.numReading9.Size = new System.Drawing.Size(120, 20);
			this.numReading9.TabIndex = 17;
			this.numReading9.Enter += new System.EventHandler(this.Reading_Enter);
			this.numReading9.ValueChanged += new System.EventHandler(this.Reading_ValueChanged);
			// 
			// numReading8
			// 
			this.numReading8.Location = new System.Drawing.Point(222, 336);
			this.numReading8.Name = "numReading8";
			this.numReading8.Size = new System.Drawing.Size(120, 20);
			this.numReading8.TabIndex = 15;
			this.numReading8.Enter += new System.EventHandler(this.Reading_Enter);
			this.numReading8.ValueChanged += new System.EventHandler(this.Reading_ValueChanged);
			// 
			// numReading7
			// 
			this.numReading7.Location = new System.Drawing.Point(222, 310);
			this.numReading7.Name = "numReading7";
			this.numReading7.Size = new System.Drawing.Size(120, 20);
			this.numReading7.TabIndex = 13;
			this.numReading7.Enter += new System.EventHandler(this.Reading_Enter);
			this.numReading7.ValueChanged += new System.EventHandler(this.Reading_ValueChanged);
			// 
			// numReading6
			// 
			this.numReading6.Location = new System.Drawing.Point(222, 284);
			this.numReading6.Name = "numReading6";
			this.numReading6.Size = new System.Drawing.Size(120, 20);
			this.numReading6.TabIndex = 11;
			this.numReading6.Enter += new System.EventHandler(this.Reading_Enter);
			this.numReading6.ValueChanged += new System.EventHandler(this.Reading_ValueChanged);
			// 
			// numReading5
			// 
			this.numReading5.Location = new System.Drawing.Point(222, 258);
			this.numReading5.Name = "numReading5";
			this.numReading5.Size = new System.Drawing.Size(120, 20);
			this.numReading5.TabIndex = 9;
			this.numReading5.Enter += new System.EventHandler(this.Reading_Enter);
			this.numReading5.ValueChanged += new System.EventHandler(this.Reading_ValueChanged);
			// 
			// numReading4
			// 
			this.numReading4.Location = new System.Drawing.Point(222, 232);
			this.numReading4.Name = "numReading4";
			this.numReading4.Size = new System.Drawing.Size(120, 20);
			this.numReading4.TabIndex = 7;
			this.numReading4.Enter += new System.EventHandler(this.Reading_Enter);
			this.numReading4.ValueChanged += new System.EventHandler(this.Reading_ValueChanged);
			// 
			// numReading3
			// 
			this.numReading3.Location = new System.Drawing.Point(222, 206);
			this.numReading3.Name = "numReading3";
			this.numReading3.Size = new System.Drawing.Size(120, 20);
			this.numReading3.TabIndex = 5;
			this.numReading3.Enter += new System.EventHandler(this.Reading_Enter);
			this.numReading3.ValueChanged += new System.EventHandler(this.Reading_ValueChanged);
			// 
			// numReading2
			// 
			this.numReading2.Location = new System.Drawing.Point(222, 180);
			this.numReading2.Name = "numReading2";
			this.numReading2.Size = new System.Drawing.Size(120, 20);
			this.numReading2.TabIndex = 3;
			this.numReading2.Enter += new System.EventHandler(this.Reading_Enter);
			this.numReading2.ValueChanged += new System.EventHandler(this.Reading_ValueChanged);
			// 
			// numReading1
			// 
			this.numReading1.Location = new System.Drawing.Point(222, 154);
			this.numReading1.Name = "numReading1";
			this.numReading1.Size = new System.Drawing.Size(120, 20);
			this.numReading1.TabIndex = 1;
			this.numReading1.Enter += new System.EventHandler(this.Reading_Enter);
			this.numReading1.ValueChanged += new System.EventHandler(this.Reading_ValueChanged);
			// 
			// txtDifference1
			// 
			this.txtDifference1.Location = new System.Drawing.Point(348, 153);
			this.txtDifference1.Name = "txtDifference1";
			this.txtDifference1.ReadOnly = true;
			this.txtDifference1.Size = new System.Drawing.Size(100, 20);
			this.txtDifference1.TabIndex = 684;
			this.txtDifference1.TabStop = false;
			// 
			// txtDifference2
			// 
			this.txtDifference2.Location = new System.Drawing.Point(348, 179);
			this.txtDifference2.Name = "txtDifference2";
			this.txtDifference2.ReadOnly = true;
			this.txtDifference2.Size = new System.Drawing.Size(100, 20);
			this.txtDifference2.TabIndex = 685;
			this.txtDifference2.TabStop = false;
			// 
			// txtDifference3
			// 
			this.txtDifference3.Location = new System.Drawing.Point(348, 205);
			this.txtDifference3.Name = "txtDifference3";
			this.txtDifference3.ReadOnly = true;
			this.txtDifference3.Size = new System.Drawing.Size(100, 20);
			this.txtDifference3.TabIndex = 686;
			this.txtDifference3.TabStop = false;
			// 
			// txtDifference6
			// 
			this.txtDifference6.Location = new System.Drawing.Point(348, 283);
			this.txtDifference6.Name = "txtDifference6";
			this.txtDifference6.ReadOnly = true;
			this.txtDifference6.Size = new System.Drawing.Size(100, 20);
			this.txtDifference6.TabIndex = 689;
			this.txtDifference6.TabStop = false;
			// 
			// txtDifference5
			// 
			this.txtDifference5.Location = new System.Drawing.Point(348, 257);
			this.txtDifference5.Name = "txtDifference5";
			this.txtDifference5.ReadOnly = true;
			this.txtDifference5.Size = new System.Drawing.Size(100, 20);
			this.txtDifference5.TabIndex = 688;
			this.txtDifference5.TabStop = false;
			// 
			// txtDifference4
			// 
			this.txtDifference4.Location = new System.Drawing.Point(348, 231);
			this.txtDifference4.Name = "txtDifference4";
			this.txtDifference4.ReadOnly = true;
			this.txtDifference4.Size = new System.Drawing.Size(100, 20);
			this.txtDifference4.TabIndex = 687;
			this.txtDifference4.TabStop = false;
			// 
			// txtDifference9
			// 
			this.txtDifference9.Location = new System.Drawing.Point(348, 361);
			this.txtDifference9.Name = "txtDifference9";
			this.txtDifference9.ReadOnly = true;
			this.txtDifference9.Size = new System.Drawing.Size(100, 20);
			this.txtDifference9.TabIndex = 692;
			this.txtDifference9.TabStop = false;
			// 
			// txtDifference8
			// 
			this.txtDifference8.Location = new System.Drawing.Point(348, 335);
			this.txtDifference8.Name = "txtDifference8";
			this.txtDifference8.ReadOnly = true;
			this.txtDifference8.Size = new System.Drawing.Size(100, 20);
			this.txtDifference8.TabIndex = 691;
			this.txtDifference8.TabStop = false;
			// 
			// txtDifference7
			// 
			this.txtDifference7.Location = new System.Drawing.Point(348, 309);
			this.txtDifference7.Name = "txtDifference7";
			this.txtDifference7.ReadOnly = true;
			this.txtDifference7.Size = new System.Drawing.Size(100, 20);
			this.txtDifference7.TabIndex = 690;
			this.txtDifference7.TabStop = false;
			// 
			// txtDifference10
			// 
			this.txtDifference10.Location = new System.Drawing.Point(348, 387);
			this.txtDifference10.Name = "txtDifference10";
			this.txtDifference10.ReadOnly = true;
			this.txtDifference10.Size = new System.Drawing.Size(100, 20);
			this.txtDifference10.TabIndex = 693;
			this.txtDifference10.TabStop = false;
			// 
			// lblDifference
			// 
			this.lblDifference.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDifference.Location = new System.Drawing.Point(348, 129);
			this.lblDifference.Name = "lblDifference";
			this.lblDifference.Size = new System.Drawing.Size(100, 21);
			this.lblDifference.TabIndex = 694;
			this.lblDifference.Text = "Difference";
			this.lblDifference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMaxDifference
			// 
			this.lblMaxDifference.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxDifference.Location = new System.Drawing.Point(632, 172);
			this.lblMaxDifference.Name = "lblMaxDifference";
			this.lblMaxDifference.Size = new System.Drawing.Size(103, 21);
			this.lblMaxDifference.TabIndex = 695;
			this.lblMaxDifference.Text = "Max Difference";
			this.lblMaxDifference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtMaxDifference
			// 
			this.txtMaxDifference.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMaxDifference.Location = new System.Drawing.Point(635, 194);
			this.txtMaxDifference.Name = "txtMaxDifference";
			this.txtMaxDifference.ReadOnly = true;
			this.txtMaxDifference.Size = new System.Drawing.Size(100, 22);
			this.txtMaxDifference.TabIndex = 696;
			this.txtMaxDifference.TabStop = false;
			// 
			// txtMinDifference
			// 
			this.txtMinDifference.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMinDifference.Location = new System.Drawing.Point(482, 194);
			this.txtMinDifference.Name = "txtMinDifference";
			this.txtMinDifference.ReadOnly = true;
			this.txtMinDifference.Size = new System.Drawing.Size(100, 22);
			this.txtMinDifference.TabIndex = 698;
			this.txtMinDifference.TabStop = false;
			// 
			// lblMinDifference
			// 
			this.lblMinDifference.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinDifference.Location = new System.Drawing.Point(479, 172);
			this.lblMinDifference.Name = "lblMinDifference";
			this.lblMinDifference.Size = new System.Drawing.Size(103, 21);
			this.lblMinDifference.TabIndex = 697;
			this.lblMinDifference.Text = "Min Difference";
			this.lblMinDifference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtAverageWeight
			// 
			this.txtAverageWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAverageWeight.Location = new System.Drawing.Point(482, 245);
			this.txtAverageWeight.Name = "txtAverageWeight";
			this.txtAverageWeight.ReadOnly = true;
			this.txtAverageWeight.Size = new System.Drawing.Size(100, 22);
			this.txtAverageWeight.TabIndex = 702;
			this.txtAverageWeight.TabStop = false;
			// 
			// lblAverageWeight
			// 
			this.lblAverageWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAverageWeight.Location = new System.Drawing.Point(479, 223);
			this.lblAverageWeight.Name = "lblAverageWeight";
			this.lblAverageWeight.Size = new System.Drawing.Size(103, 21);
			this.lblAverageWeight.TabIndex = 701;
			this.lblAverageWeight.Text = "Average Weight";
			this.lblAverageWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtStandardDeviation
			// 
			this.txtStandardDeviation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtStandardDeviation.Location = new System.Drawing.Point(635, 245);
			this.txtStandardDeviation.Name = "txtStandardDeviation";
			this.txtStandardDeviation.ReadOnly = true;
			this.txtStandardDeviation.Size = new System.Drawing.Size(100, 22);
			this.txtStandardDeviation.TabIndex = 700;
			this.txtStandardDeviation.TabStop = false;
			// 
			// lblStandardDeviation
			// 
			this.lblStandardDeviation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStandardDeviation.Location = new System.Drawing.Point(623, 222);
			this.lblStandardDeviation.Name = "lblStandardDeviation";
			this.lblStandardDeviation.Size = new System.Drawing.Size(124, 21);
			this.lblStandardDeviation.TabIndex = 699;
			this.lblStandardDeviation.Text = "Standard Deviation";
			this.lblStandardDeviation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtRelativeError
			// 
			this.txtRelativeError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRelativeError.Location = new System.Drawing.Point(482, 295);
			this.txtRelativeError.Name = "txtRelativeError";
			this.txtRelativeError.ReadOnly = true;
			this.txtRelativeError.Size = new System.Drawing.Size(100, 22);
			this.txtRelativeError.TabIndex = 706;
			this.txtRelativeError.TabStop = false;
			// 
			// lblRelativeError
			// 
			this.lblRelativeError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRelativeError.Location = new System.Drawing.Point(479, 273);
			this.lblRelativeError.Name = "lblRelativeError";
			this.lblRelativeError.Size = new System.Drawing.Size(103, 21);
			this.lblRelativeError.TabIndex = 705;
			this.lblRelativeError.Text = "Relative Error";
			this.lblRelativeError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtMinWeight
			// 
			this.txtMinWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMinWeight.Location = new System.Drawing.Point(635, 295);
			this.txtMinWeight.Name = "txtMinWeight";
			this.txtMinWeight.ReadOnly = true;
			this.txtMinWeight.Size = new System.Drawing.Size(100, 22);
			this.txtMinWeight.TabIndex = 704;
			this.txtMinWeight.TabStop = false;
			this.txtMinWeight.Text = "1";
			// 
			// lblMinWeight
			// 
			this.lblMinWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinWeight.Location = new System.Drawing.Point(623, 272);
			this.lblMinWeight.Name = "lblMinWeight";
			this.lblMinWeight.Size = new System.Drawing.Size(124, 21);
			this.lblMinWeight.TabIndex = 703;
			this.lblMinWeight.Text = "Min Weight";
			this.lblMinWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtUncertainty
			// 
			this.txtUncertainty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUncertainty.Location = new System.Drawing.Point(482, 342);
			this.txtUncertainty.Name = "txtUncertainty";
			this.txtUncertainty.ReadOnly = true;
			this.txtUncertainty.Size = new System.Drawing.Size(100, 22);
			this.txtUncertainty.TabIndex = 708;
			this.txtUncertainty.TabStop = false;
			// 
			// lblUncertainty
			// 
			this.lblUncertainty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUncertainty.Location = new System.Drawing.Point(479, 320);
			this.lblUncertainty.Name = "lblUncertainty";
			this.lblUncertainty.Size = new System.Drawing.Size(103, 21);
			this.lblUncertainty.TabIndex = 707;
			this.lblUncertainty.Text = "Uncertainty";
			this.lblUncertainty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblResult
			// 
			this.lblResult.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResult.Location = new System.Drawing.Point(632, 342);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(103, 21);
			this.lblResult.TabIndex = 709;
			this.lblResult.Text = "PASSED";
			this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblUncertaintyUoM
			// 
			this.lblUncertaintyUoM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUncertaintyUoM.Location = new System.Drawing.Point(588, 342);
			this.lblUncertaintyUoM.Name = "lblUncertaintyUoM";
			this.lblUncertaintyUoM.Size = new System.Drawing.Size(36, 24);
			this.lblUncertaintyUoM.TabIndex = 710;
			this.lblUncertaintyUoM.Text = "g";
			// 
			// lblMinDifferenceUoM
			// 
			this.lblMinDifferenceUoM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinDifferenceUoM.Location = new System.Drawing.Point(588, 194);
			this.lblMinDifferenceUoM.Name = "lblMinDifferenceUoM";
			this.lblMinDifferenceUoM.Size = new System.Drawing.Size(36, 24);
			this.lblMinDifferenceUoM.TabIndex = 711;
			this.lblMinDifferenceUoM.Text = "g";
			// 
			// lblAverageWeightUoM
			// 
			this.lblAverageWeightUoM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAverageWeightUoM.Location = new System.Drawing.Point(588, 245);
			this.lblAverageWeightUoM.Name = "lblAverageWeightUoM";
			this.lblAverageWeightUoM.Size = new System.Drawing.Size(36, 24);
			this.lblAverageWeightUoM.TabIndex = 712;
			this.lblAverageWeightUoM.Text = "g";
			// 
			// lblRelativeErrorUoM
			// 
			this.lblRelativeErrorUoM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRelativeErrorUoM.Location = new System.Drawing.Point(588, 295);
			this.lblRelativeErrorUoM.Name = "lblRelativeErrorUoM";
			this.lblRelativeErrorUoM.Size = new System.Drawing.Size(36, 24);
			this.lblRelativeErrorUoM.TabIndex = 713;
			this.lblRelativeErrorUoM.Text = "%";
			// 
			// lblMinWeightUoM
			// 
			this.lblMinWeightUoM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinWeightUoM.Location = new System.Drawing.Point(741, 295);
			this.lblMinWeightUoM.Name = "lblMinWeightUoM";
			this.lblMinWeightUoM.Size = new System.Drawing.Size(36, 24);
			this.lblMinWeightUoM.TabIndex = 716;
			this.lblMinWeightUoM.Text = "g";
			// 
			// lblStandardDeviationUoM
			// 
			this.lblStandardDeviationUoM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStandardDeviationUoM.Location = new System.Drawing.Point(741, 245);
			this.lblStandardDeviationUoM.Name = "lblStandardDeviationUoM";
			this.lblStandardDeviationUoM.Size = new System.Drawing.Size(36, 24);
			this.lblStandardDeviationUoM.TabIndex = 715;
			this.lblStandardDeviationUoM.Text = "g";
			// 
			// lblMaxDifferenceUoM
			// 
			this.lblMaxDifferenceUoM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxDifferenceUoM.Location = new System.Drawing.Point(741, 194);
			this.lblMaxDifferenceUoM.Name = "lblMaxDifferenceUoM";
			this.lblMaxDifferenceUoM.Size = new System.Drawing.Size(36, 24);
			this.lblMaxDifferenceUoM.TabIndex = 714;
			this.lblMaxDifferenceUoM.Text = "g";
			// 
			// CertMinWeighReadingSE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.lblMinWeightUoM);
			this.Controls.Add(this.lblStandardDeviationUoM);
			this.Controls.Add(this.lblMaxDifferenceUoM);
			this.Controls.Add(this.lblRelativeErrorUoM);
			this.Controls.Add(this.lblAverageWeightUoM);
			this.Controls.Add(this.lblMinDifferenceUoM);
			this.Controls.Add(this.lblUncertaintyUoM);
			this.Controls.Add(this.lblResult);
			this.Controls.Add(this.txtUncertainty);
			this.Controls.Add(this.lblUncertainty);
			this.Controls.Add(this.txtRelativeError);
			this.Controls.Add(this.lblRelativeError);
			this.Controls.Add(this.txtMinWeight);
			this.Controls.Add(this.lblMinWeight);
			this.Controls.Add(this.txtAverageWeight);
			this.Controls.Add(this.lblAverageWeight);
			this.Controls.Add(this.txtStandardDeviation);
			this.Controls.Add(this.lblStandardDeviation);
			this.Controls.Add(this.txtMinDifference);
			this.Controls.Add(this.lblMinDifference);
			this.Controls.Add(this.txtMaxDifference);
			this.Controls.Add(this.lblMaxDifference);
			this.Controls.Add(this.lblDifference);
			this.Controls.Add(this.txtDifference10);
			this.Controls.Add(this.txtDifference9);
			this.Controls.Add(this.txtDifference8);
			this.Controls.Add(this.txtDifference7);
			this.Controls.Add(this.txtDifference6);
			this.Controls.Add(this.txtDifference5);
			this.Controls.Add(this.txtDifference4);
			this.Controls.Add(this.txtDifference3);
			this.Controls.Add(this.txtDifference2);
			this.Controls.Add(this.txtDifference1);
			this.Controls.Add(this.lblReading);
			this.Controls.Add(this.numReading10);
			this.Controls.Add(this.numReading9);
			this.Controls.Add(this.numReading8);
			this.Controls.Add(this.numReading7);
			this.Controls.Add(this.numReading6);
			this.Controls.Add(this.numReading5);
			this.Controls.Add(this.numReading4);
			this.Controls.Add(this.numReading3);
			this.Controls.Add(this.numReading2);
			this.Controls.Add(this.numReading1);
			this.Controls.Add(this.lblZero);
			this.Controls.Add(this.numZero10);
			this.Controls.Add(this.numZero9);
			this.Controls.Add(this.numZero8);
			this.Controls.Add(this.numZero7);
			this.Controls.Add(this.numZero6);
			this.Controls.Add(this.numZero5);
			this.Controls.Add(this.numZero4);
			this.Controls.Add(this.numZero3);
			this.Controls.Add(this.numZero2);
			this.Controls.Add(this.numZero1);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.lblResolution);
			this.Controls.Add(this.lblCapacity);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblTestName);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.label55);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "CertMinWeighReadingSE";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertMinWeighReadingSE_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertMinWeighReadingSE_KeyDown);
			this.Load += new System.EventHandler(this.CertMinWeighReadingSE_Load);
			((System.ComponentModel.ISupportInitialize)this.pictureBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numZero1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numZero2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numZero4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numZero3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numZero6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numZero5).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numZero8).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numZero7).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numZero10).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numZero9).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numReading10).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numReading9).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numReading8).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numReading7).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numReading6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numReading5).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numReading4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numReading3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numReading2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numReading1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
