/*
 * Drives the number entry and test-count layout of the repeatability certificate form.
 * NumericValueChanged recomputes each spinner's step and decimal places as its value crosses a
 * resolution boundary, then calls CalcDifference. F2 in a reference text box opens
 * CertWeightSelection. Its result fills the reference weight, _uncertainty and the weight lists,
 * then loads every caLoaded control with a rounded value. The test-count dropdown shows or hides
 * rows of the caLbl, caDifference, caEmpty and caLoaded arrays, three caU controls per row.
 * Whenever code assigns a spinner's Value, NumericValueChanged is detached first so the assignment
 * cannot re-enter it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using DataAccess;
using Core.Popups;

namespace Core
{
	public partial class CertRepeatabilityNAIND : Form
	{
		private enum UncertaintyUoMType { KG, G, LB, OZ }

		private static Hashtable _stringHash = new Hashtable();

		private void NumericValueChanged(object sender, EventArgs e)
		{
			// The cast throws for any sender that is not a NumericUpDown, so this handler must
			// only be attached to spinner controls.
			NumericUpDown d = (NumericUpDown)sender;

			// When the shown text is not numeric, nothing is adjusted and CalcDifference is not
			// called.
			if (Utilities.IsNumeric(d.Text))
			{
				// Determine if value is at a boundary or not.
				if (Calculations.IsBoundary(Convert.ToDouble(d.Text)))
				{
					// We are currently at a boundary.
					decimal currentValue = System.Convert.ToDecimal(d.Text);

					// The direction of the step comes from comparing the new Value with the number
					// parsed from Text. Value above Text is treated as a step up.
					bool isIncrease = false;
					if (d.Value > System.Convert.ToDecimal(d.Text)) { isIncrease = true; }

					if (isIncrease)
					{
						// The step is looked up twice: first the resolution at the new value, then
						// the resolution one step beyond it. This way the increment used is the
						// one that applies on the far side of the boundary.
						double inc = System.Convert.ToDouble(Calculations.GetResolutionD(System.Convert.ToDouble(d.Value)));
						inc = System.Convert.ToDouble(Calculations.GetResolutionD(System.Convert.ToDouble(d.Value) + inc));
						int i = 0;
						// The number of decimal places equals the length of the fractional part of
						// the increment's plain-notation text. For example, an increment of 0.005
						// splits into "0" and "005", giving 3 decimal places. An increment with no
						// separator, such as "1", gives 0.
						string[] parts = Utilities.ConvertScientific(inc).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
						if (parts.Length > 1) { i = parts[1].Length; }
						d.Increment = System.Convert.ToDecimal(inc);

						d.DecimalPlaces = i;

						// A previous value of zero keeps the spinner's own Value. Otherwise Value
						// is set one new increment above the previous shown value.
						if (currentValue != 0)
						{
							// Detaching the handler keeps the Value assignment from raising
							// ValueChanged into this method again.
							d.ValueChanged -= NumericValueChanged;
							d.Value = currentValue + d.Increment;
							d.ValueChanged += NumericValueChanged;
						}
					}
					else
					{
						// Value below Text means a step down. The next increment is taken from the
						// resolution one step below the new value.
						if (d.Value < System.Convert.ToDecimal(d.Text)) // we are going down
						{
							double inc = System.Convert.ToDouble(Calculations.GetResolutionD(System.Convert.ToDouble(d.Value)));
							inc = System.Convert.ToDouble(Calculations.GetResolutionD(System.Convert.ToDouble(d.Value) - inc));
							int i = 0;
							string[] parts = Utilities.ConvertScientific(inc).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
							if (parts.Length > 1) { i = parts[1].Length; }
							d.Increment = System.Convert.ToDecimal(inc);

							d.DecimalPlaces = i;

							d.ValueChanged -= NumericValueChanged;
							// Unlike the upward case, there is no zero check: Value is always
							// moved one new increment below the previous shown value.
							d.Value = currentValue - d.Increment;
							d.ValueChanged += NumericValueChanged;
						}
						else
						{
							// No Change
							double inc = System.Convert.ToDouble(Calculations.GetResolutionD(System.Convert.ToDouble(d.Value)));
							// When Value equals Text, only Increment and DecimalPlaces are
							// recomputed, using the downward lookup. Value is left alone.
							inc = System.Convert.ToDouble(Calculations.GetResolutionD(System.Convert.ToDouble(d.Value) - inc));
							int i = 0;
							string[] parts = Utilities.ConvertScientific(inc).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
							if (parts.Length > 1) { i = parts[1].Length; }
							d.Increment = System.Convert.ToDecimal(inc);

							d.DecimalPlaces = i;
						}
					}
				}
				else
				{
					// Value is not at a boundary (interior value).
					bool isIncrease = false;
					// On an interior value, direction is judged the same way. The equal case falls
					// into the not-increasing branch.
					if (System.Convert.ToDecimal(d.Text) < d.Value) { isIncrease = true; }

					if (!isIncrease)
					{
						// Checks whether one more downward step from the shown value would land on
						// a boundary.
						if (Calculations.IsBoundary(Convert.ToDouble(System.Convert.ToDecimal(d.Text) - d.Increment))) // boundary due to decreasing
						{
							if (d.Value < System.Convert.ToDecimal(d.Text))
							{
								d.ValueChanged -= NumericValueChanged;
								d.Value = System.Convert.ToDecimal(d.Text) - d.Increment;
								// Text is written as well as Value so that the next event compares
								// against the value just set.
								d.Text = d.Value.ToString();
								d.ValueChanged += NumericValueChanged;
							}
						}
						else
						{
							// No boundary is near. The increment is taken from the resolution at
							// the new value, with a single lookup, and Value is then set back to
							// the number shown in Text.
							double inc = System.Convert.ToDouble(Calculations.GetResolutionD(System.Convert.ToDouble(d.Value)));
							int i = 0;
							string[] parts = Utilities.ConvertScientific(inc).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
							if (parts.Length > 1) { i = parts[1].Length; }
							d.Increment = System.Convert.ToDecimal(inc);

							d.DecimalPlaces = i;

							d.ValueChanged -= NumericValueChanged;
							d.Value = System.Convert.ToDecimal(d.Text);
							d.ValueChanged += NumericValueChanged;
						}
					}
					else
					{
						// Mirror of the downward check: tests whether one step up from the shown
						// value lands on a boundary.
						if (Calculations.IsBoundary(Convert.ToDouble(System.Convert.ToDecimal(d.Text) + d.Increment))) // boundary due to increasing
						{
							if (d.Value > System.Convert.ToDecimal(d.Text))
							{
								d.ValueChanged -= NumericValueChanged;
								d.Value = System.Convert.ToDecimal(d.Text) + d.Increment;
								d.Text = d.Value.ToString();
								d.ValueChanged += NumericValueChanged;
							}
						}
						else
						{
							double inc = System.Convert.ToDouble(Calculations.GetResolutionD(System.Convert.ToDouble(d.Value)));
							int i = 0;
							string[] parts = Utilities.ConvertScientific(inc).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
							if (parts.Length > 1) { i = parts[1].Length; }
							d.Increment = System.Convert.ToDecimal(inc);

							d.DecimalPlaces = i;

							d.ValueChanged -= NumericValueChanged;
							d.Value = System.Convert.ToDecimal(d.Text);
							d.ValueChanged += NumericValueChanged;
						}
					}
				}

				// Runs after every numeric change, whichever branch above was taken.
				CalcDifference();
			}
		}

		private void txtReference_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F2:
					// F2 is the only key handled. Other keys pass through unchanged.
					LaunchTestWeightSelection(sender);
					break;
			}
		}

		private void LaunchTestWeightSelection(object sender)
		{
			// The exact-type comparison means a class derived from TextBox is ignored, as is any
			// other control.
			if (sender.GetType() != typeof(TextBox))
				return;
			TextBox txt = (TextBox)sender;
			// The dialog receives the current number, nominal, class and pallet lists. On OK, the
			// number, nominal and class lists are replaced from the dialog's fields.
			CertWeightSelection child = new CertWeightSelection(_listWeightNumber, _listWeightNominals, _listWeightClass, _listWeightPallets);
			DialogResult ret = DialogResult.None;
			ret = child.ShowDialog();
			if (ret == DialogResult.OK)
			{
				Calculations.GetPrecisionD(child.totalWeight);
				// The total weight is written using the format string GetPrecisionD returns for
				// that weight.
				txt.Text = child.totalWeight.ToString(Calculations.GetPrecisionD(child.totalWeight));
				// The uncertainty kept for later is the dialog's tolerance divided by three.
				_uncertainty = child.tolerance / 3;
				_listWeightNumber = child._numberOfWeights;
				_listWeightNominals = child._nominal;
				_listWeightClass = child._weightClass;
				if (Utilities.IsNumeric(txt.Text))
				{
					decimal d = System.Convert.ToDecimal(txt.Text);
					// if we are not using specs, then load the allowable error fields with the MPE values
					if (Utilities.SourceOfSpecifications != Utilities.SourceOfSpecs.DataBase && Utilities.SourceOfSpecifications != Utilities.SourceOfSpecs.UserSpecs)
					{
						CalculateAllowableError();
					}

					// Now adjust the loaded fields to be at the correct NTEP level
					for (int i = 0; i < caLoaded.Length; i++)
					{
						// Every caLoaded spinner gets the same rounded value from the reference
						// weight. The handler is off meanwhile, so NumericValueChanged and
						// CalcDifference do not run for these assignments.
						caLoaded[i].ValueChanged -= NumericValueChanged;
						caLoaded[i].Value = Calculations.CalculateRoundedCMVValue(d);

						// Step, decimal places and range are refreshed after the value is set,
						// because they are derived from the value.
						UpdateNumericControlProperties(caLoaded[i]);

						caLoaded[i].ValueChanged += NumericValueChanged;
					}
				}
				// The reference box turns chartreuse only when the dialog returns OK.
				txt.BackColor = Color.Chartreuse;
			}
		}

		private void UpdateNumericControlProperties(NumericUpDown control)
		{
			// Unlike NumericValueChanged, this uses GetDoubleResolutionD for the step and does no
			// boundary lookahead.
			double inc = Calculations.GetDoubleResolutionD(System.Convert.ToDouble(control.Value));
			int i = 0;
			string[] parts = Utilities.ConvertScientific(inc).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
			if (parts.Length > 1) { i = parts[1].Length; }
			// The range runs from minus the maximum capacity to twice the maximum capacity.
			// NumericUpDown clamps Value when Maximum or Minimum changes, so a value outside that
			// range is pulled to the nearest limit here.
			control.Maximum = System.Convert.ToDecimal(2 * Calculations.GetMaxCapacity());
			control.Increment = System.Convert.ToDecimal(inc);
			control.DecimalPlaces = i;
			control.Minimum = System.Convert.ToDecimal(-1 * Calculations.GetMaxCapacity());
		}

		private void ddlNumTests_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each case N shows rows 3 to N-1 of the four row arrays and caU 0 to 3N-1, then hides
			// the rest up to row 17 and caU 53. Rows 0 to 2 are never touched here. For example,
			// "5" shows rows 3 and 4 and caU 0 to 14. Text matching no case leaves the layout
			// unchanged.
			switch (ddlNumTests.Text)
			{
				// Case "3" only hides. It does not re-show rows 0 to 2 or caU 0 to 8, which are
				// assumed visible already.
				case "3":
					for (int i = 3; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 9; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					// label78, label71 and label70 are hidden for 3 to 9 tests and shown for 10 or
					// more.
					label78.Visible = false;
					label71.Visible = false;
					label70.Visible = false;
					break;
				case "4":
					caLbl[3].Visible = true;
					caDifference[3].Visible = true;
					caEmpty[3].Visible = true;
					caLoaded[3].Visible = true;
					for (int i = 0; i < 12; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 4; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 12; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = false;
					label71.Visible = false;
					label70.Visible = false;
					break;
				case "5":
					for (int i = 3; i < 5; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 15; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 5; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 15; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = false;
					label71.Visible = false;
					label70.Visible = false;
					break;
				case "6":
					for (int i = 3; i < 6; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 18; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 6; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 18; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = false;
					label71.Visible = false;
					label70.Visible = false;
					break;
				case "7":
					for (int i = 3; i < 7; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 21; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 7; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 21; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = false;
					label71.Visible = false;
					label70.Visible = false;
					break;
				case "8":
					for (int i = 3; i < 8; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 24; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 8; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 24; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = false;
					label71.Visible = false;
					label70.Visible = false;
					break;
				case "9":
					for (int i = 3; i < 9; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 27; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 9; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 27; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = false;
					label71.Visible = false;
					label70.Visible = false;
					break;
				case "10":
					for (int i = 3; i < 10; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 30; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 10; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 30; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					// From 10 tests upward the three labels are shown.
					label78.Visible = true;
					label71.Visible = true;
					label70.Visible = true;
					break;
				case "11":
					for (int i = 3; i < 11; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 33; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 11; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 33; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = true;
					label71.Visible = true;
					label70.Visible = true;
					break;
				case "12":
					for (int i = 3; i < 12; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 36; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 12; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 36; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = true;
					label71.Visible = true;
					label70.Visible = true;
					break;
				case "13":
					for (int i = 3; i < 13; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 39; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 13; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 39; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = true;
					label71.Visible = true;
					label70.Visible = true;
					break;
				case "14":
					for (int i = 3; i < 14; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 42; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 14; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 42; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = true;
					label71.Visible = true;
					label70.Visible = true;
					break;
				case "15":
					for (int i = 3; i < 15; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 45; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 15; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 45; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = true;
					label71.Visible = true;
					label70.Visible = true;
					break;
				case "16":
					for (int i = 3; i < 16; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 48; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 16; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 48; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = true;
					label71.Visible = true;
					label70.Visible = true;
					break;
				case "17":
					for (int i = 3; i < 17; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 51; i++)
					{
						caU[i].Visible = true;
					}
					for (int i = 17; i < 18; i++)
					{
						caLbl[i].Visible = false;
						caDifference[i].Visible = false;
						caEmpty[i].Visible = false;
						caLoaded[i].Visible = false;
					}
					for (int i = 51; i < 54; i++)
					{
						caU[i].Visible = false;
					}
					label78.Visible = true;
					label71.Visible = true;
					label70.Visible = true;
					break;
				// Eighteen is the largest case: every row and all 54 caU controls are shown, so
				// there is nothing to hide.
				case "18":
					for (int i = 3; i < 18; i++)
					{
						caLbl[i].Visible = true;
						caDifference[i].Visible = true;
						caEmpty[i].Visible = true;
						caLoaded[i].Visible = true;
					}
					for (int i = 0; i < 54; i++)
					{
						caU[i].Visible = true;
					}
					label78.Visible = true;
					label71.Visible = true;
					label70.Visible = true;
					break;
			}
		}

		private bool? IsTestPassed()
		{
			// Returns null when either error text is not numeric, so callers can tell "not yet
			// decided" apart from a failure.
			if (Utilities.IsNumeric(txtAllowableErrorUoM.Text) && Utilities.IsNumeric(txtMaxErrorUoM.Text))
			{
				// Passing includes equality. For example, a maximum error of 0.03 against an
				// allowable error of 0.03 gives true, and 0.04 gives false.
				return Convert.ToDouble(txtMaxErrorUoM.Text) <= Convert.ToDouble(txtAllowableErrorUoM.Text);
			}
			return null;
		}
	}
}
