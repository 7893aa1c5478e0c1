/*
 * Handles the linearity test points of a form that keeps one row of parallel control arrays per
 * point (caApplied, caFound, caCMV, caPreload, caTotalWeight, caError, caAllowable, caWithin), all
 * read and written by the same index. Choosing or typing a test weight flows from
 * LaunchTestWeightSelection into TestWeightLeave and then TransferLoadValue, which copies the load
 * into that row's as-found spinner. CalculateErrors then recomputes every row's error and pass or
 * fail mark. A found spinner's ValueChanged handler resets its step size and decimal places to the
 * load's resolution and nudges the value around boundaries before recalculating. Code that writes
 * Value detaches that handler, or sets _loadValuesBlocked, so its own writes do not re-enter it,
 * and the report type string picks which branch runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using DataAccess;
using System.Drawing;
using Core.Popups;

namespace Core
{
    public partial class ModLinearity : Form
    {
        /// <summary>
        /// ValueChanged handler for the as-found spinners. It compares the box's displayed Text
        /// with its Value to tell whether the spinner moved up, moved down or stayed put. It then
        /// sets Increment and DecimalPlaces from the resolution and, near boundaries, moves Value
        /// by one increment before recalculating errors.
        /// </summary>
        private void CalculateErrors(object sender, EventArgs e)
        {
            // TransferLoadValue and TestWeightLeave set this flag while they write values, so the
            // handler does nothing during those writes.
            if (_loadValuesBlocked) { return; }

            NumericUpDown foundTextBox = (NumericUpDown)sender;
            // Non-numeric text, such as an empty box, leaves the spinner unchanged and skips the
            // error recalculation as well.
            if (!DataAccess.Utilities.IsNumeric(foundTextBox.Text)) { return; }

            // The three branches below cover Value above the boundary text, Value below it, and
            // Value equal to it.
            if (Calculations.IsBoundary(Convert.ToDouble(foundTextBox.Text)))
            {
                // Kept before any write so the jump below is measured from the boundary itself.
                decimal boundaryValue = Convert.ToDecimal(foundTextBox.Text);
                if (foundTextBox.Value > Convert.ToDecimal(foundTextBox.Text))
                {
                    //if = 0 then its at a zero edge transition so we round up as assumed towards zero.
                    //else we skip ahead a resolution so that the next boundary conditions can be properly tested for.
                    double resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(foundTextBox.Value)));
                    // The resolution is looked up a second time, one step beyond the new value, so
                    // the increment is the one that applies just above the current value.
                    resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(foundTextBox.Value) + resolution));
                    int places = 0;
                    // The decimal places are the digits after the current culture's separator in
                    // the text form of the resolution. For example, a text of 0.05 splits into "0"
                    // and "05", which gives 2 places. A whole-number resolution gives one part and
                    // keeps 0 places.
                    string[] results = DataAccess.Utilities.ConvertScientific(resolution).Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray());
                    if (results.Length > 1)
                        places = results[1].Length;
                    foundTextBox.Increment = Convert.ToDecimal(resolution);
                    foundTextBox.DecimalPlaces = places;
                    if (boundaryValue != 0)
                    {
                        // Detaching first stops the following Value write from raising
                        // ValueChanged and re-entering this method. Removal works on a new
                        // delegate because delegates for the same target and method compare equal.
                        foundTextBox.ValueChanged -= new EventHandler(CalculateErrors);
                        // For example, a boundary of 100 with a new increment of 0.2 sets Value to
                        // 100.2.
                        foundTextBox.Value = boundaryValue + foundTextBox.Increment;
                        foundTextBox.ValueChanged += new EventHandler(CalculateErrors);
                    }
                }
                else if (foundTextBox.Value < Convert.ToDecimal(foundTextBox.Text))
                {
                    //if = 0 then its at a zero edge transition so we round down as assumed away from zero.
                    //else we skip ahead a resolution so that the previous boundary conditions can be properly tested for.
                    double resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(foundTextBox.Value)));
                    // Moving down, the resolution is taken one step below the new value, so the
                    // increment matches the range being entered.
                    resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(foundTextBox.Value) - resolution));
                    int places = 0;
                    string[] results = DataAccess.Utilities.ConvertScientific(resolution).Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray());
                    if (results.Length > 1)
                        places = results[1].Length;
                    foundTextBox.Increment = Convert.ToDecimal(resolution);
                    foundTextBox.DecimalPlaces = places;

                    // Unlike the upward branch, this write is also made when the boundary is zero.
                    foundTextBox.ValueChanged -= new EventHandler(CalculateErrors);
                    // For example, a boundary of 100 with an increment of 0.1 sets Value to 99.9.
                    foundTextBox.Value = boundaryValue - foundTextBox.Increment;
                    foundTextBox.ValueChanged += new EventHandler(CalculateErrors);
                }
                else
                {
                    //Customers want boundary points in weight set to not advance.
                    double resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(foundTextBox.Value)));
                    // Value equals the boundary text here, so only the step size and decimal
                    // places change and Value is left where it is.
                    resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(foundTextBox.Value) - resolution));
                    int places = 0;
                    string[] results = DataAccess.Utilities.ConvertScientific(resolution).Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray());
                    if (results.Length > 1)
                        places = results[1].Length;
                    foundTextBox.Increment = Convert.ToDecimal(resolution);
                    foundTextBox.DecimalPlaces = places;                    
                }
            }
            else
            {
                // subtract becomes true when the new Value is above the displayed Text.
                bool subtract = false;
                if (Convert.ToDecimal(foundTextBox.Text) < foundTextBox.Value)
                {
                    subtract = true;
                }                
                // The text minus one increment landing on a boundary means the text sits one step
                // past a boundary. Only a downward move then sets Value to that boundary value.
                if (!subtract && Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(foundTextBox.Text) - foundTextBox.Increment)))
                {
                    //inbetween boundaries and advanced forward, so push back
                    if (foundTextBox.Value < Convert.ToDecimal(foundTextBox.Text))
                    {
                        foundTextBox.ValueChanged -= new EventHandler(CalculateErrors);
                        foundTextBox.Value = Convert.ToDecimal(foundTextBox.Text) - foundTextBox.Increment;
                        // Text is written as well so that later Text-to-Value comparisons start
                        // from the corrected value.
                        foundTextBox.Text = foundTextBox.Value.ToString();
                        foundTextBox.ValueChanged += new EventHandler(CalculateErrors);
                    }
                }
                else if (subtract && Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(foundTextBox.Text) + foundTextBox.Increment)))
                {
                    //inbetween boundaries and moved backward, so push forward
                    if (foundTextBox.Value > Convert.ToDecimal(foundTextBox.Text))
                    {
                        foundTextBox.ValueChanged -= new EventHandler(CalculateErrors);
                        foundTextBox.Value = Convert.ToDecimal(foundTextBox.Text) + foundTextBox.Increment;
                        foundTextBox.Text = foundTextBox.Value.ToString();
                        foundTextBox.ValueChanged += new EventHandler(CalculateErrors);
                    }
                }
                else
                {
                    //not on boundary
                    double resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(foundTextBox.Value)));
                    int places = 0;
                    string[] results = DataAccess.Utilities.ConvertScientific(resolution).Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray());
                    if (results.Length > 1)
                        places = results[1].Length;
                    foundTextBox.Increment = Convert.ToDecimal(resolution);
                    foundTextBox.DecimalPlaces = places;

                    foundTextBox.ValueChanged -= new EventHandler(CalculateErrors);
                    foundTextBox.Value = Convert.ToDecimal(foundTextBox.Text);
                    foundTextBox.ValueChanged += new EventHandler(CalculateErrors);
                }
            }

            // ENACSub passes the spinner so that the substitution rows are refreshed only for
            // certain points. Every other report type recalculates all rows.
            if (Utilities.cr.ReportType == "ENACSub")
            {
                CalculateErrors(foundTextBox);
            }
            else
            {
                CalculateErrors();
            }
        }
        /// <summary>
        /// Tells whether val is a whole multiple of resolution. It takes the fractional part of the
        /// quotient and rounds it through seven-decimal text in the current culture, so float noise
        /// near a whole number gives 0. For example, 10.4 / 0.2 gives about 52, and a fraction of
        /// 0.9999999… prints as "1.0000000", leaving 0, so the result is true. 10.3 / 0.2 = 51.5
        /// leaves 0.5, so the result is false.
        /// </summary>
        private bool IsValidResolution(double val, double resolution)
        {
            double value = val / resolution;
            value = value - System.Math.Floor(value);
            string newValue = value.ToString("F7");

            value = Convert.ToDouble(newValue) - System.Math.Floor(Convert.ToDouble(newValue));
            if (value != 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Finds the row of the given found spinner. If no row matches, point ends equal to
        /// caFound.Length and none of the ENACSub checks below match it. Nothing is done while the
        /// deviation label is hidden.
        /// </summary>
        private void CalculateErrors(NumericUpDown control)
        {
            int point = 0;
            for (point = 0; point < caFound.Length; point++)
            {
                if (caFound[point] == control)
                {
                    break;
                }
            }

            if (!lblDeviation.Visible)
            {
                return;
            }

            // Every row is recomputed first. The substitution rows are recomputed again after the
            // totals change.
            for (int i = 0; i < caApplied.Length; i++)
            {
                CalculateError(i);
            }

            if (Utilities.cr.ReportType == "ENACSub")
            {
                // With one substitution, only points 3 and 4 feed the substitution load. Otherwise
                // only points 2 and 3 do, so edits on other rows stop here.
                if (chkOneSubstitution.Checked && point != 3 && point != 4)
                {
                    return;
                }

                if (!chkOneSubstitution.Checked && point != 2 && point != 3)
                {
                    return;
                }

                // The substitution load and total weights must be updated before rows 4 and 5 are
                // recomputed, because their errors are measured against caTotalWeight.
                UpdateSubstitutionLoad();
                UpdateTotalWeight();
                if (chkOneSubstitution.Checked)
                {
                    CalculateError(5);
                    return;
                }
                else
                {
                    CalculateError(4);
                    CalculateError(5);
                }
            }
            
        }
        /// <summary>
        /// Recalculates every row without knowing which control changed. For ENACSub it always
        /// refreshes the total weights and the substitution rows.
        /// </summary>
        private void CalculateErrors()
        {
            if (!lblDeviation.Visible)
            {
                return;
            }

            for (int i = 0; i < caApplied.Length; i++)
            {
                CalculateError(i);
            }
            
            if (Utilities.cr.ReportType == "ENACSub")
            {
                // In Edit status the stored substitution load is not recomputed, so the existing
                // values stay as they are.
                if (!_disableSubsitutionCalculation && Utilities.GetStatus() != "Edit")
                {
                    UpdateSubstitutionLoad();
                }
                if (Utilities.GetStatus() == "Edit")
                {
                    // While in Edit status, TotalWeightChanged is detached from each total weight
                    // box so that UpdateTotalWeight's writes do not trigger it. It is reattached
                    // straight afterwards.
                    foreach (TextBox control in caTotalWeight)
                    {
                        control.TextChanged -= new EventHandler(TotalWeightChanged);
                    }
                }
                UpdateTotalWeight();
                if (Utilities.GetStatus() == "Edit")
                {
                    foreach (TextBox control in caTotalWeight)
                    {
                        control.TextChanged += new EventHandler(TotalWeightChanged);
                    }
                }
                // With one substitution only row 5 depends on the totals. Otherwise rows 4 and 5
                // both do.
                if (chkOneSubstitution.Checked)
                {
                    CalculateError(5);

                    return;
                }
                else
                {
                    CalculateError(4);
                    CalculateError(5);
                }
            }
            
        }
        /// <summary>
        /// Computes one row's error as found minus a reference and writes it at the reference
        /// load's precision. It then marks Within as Yes or No against the allowable. The reference
        /// is the CMV cell in _cmv mode, the total weight for ENACSub, and otherwise the applied
        /// load. Substitution also subtracts the preload, and _configureErrorCalculation 2 also
        /// subtracts row 0's found value. For example, found 100.02 against applied 100 gives 0.02,
        /// and with mode 2 and a row 0 found of 0.01 it gives 0.01.
        /// </summary>
        private void CalculateError(int point)
        {
            double tempError = 0;

            if (DataAccess.Utilities.IsNumeric(caApplied[point].Text) && (DataAccess.Utilities.IsNumeric(caFound[point].Text)))
            {
                if (_cmv)
                {
                    // In _cmv mode a row without a numeric CMV returns before anything is written,
                    // so its previous error and Within text stay.
                    if (!DataAccess.Utilities.IsNumeric(caCMV[point].Text)) { return; }
                    if (chkSubstitution.Checked)
                    {
                        if (DataAccess.Utilities.IsNumeric(caPreload[point].Text))
                        {
                            // For example, found 150.03, preload 50 and CMV 100.01 give an error
                            // of 0.02.
                            tempError = Convert.ToDouble(caFound[point].Value) - Convert.ToDouble(caPreload[point].Text) - Convert.ToDouble(caCMV[point].Text);
                        }
                    }
                    else if (_configureErrorCalculation == 2)
                    {
                        if (DataAccess.Utilities.IsNumeric(caFound[0].Value))
                        {
                            // Row 0's found value is treated as an offset. For row 0 itself the
                            // error is then just minus its CMV.
                            tempError = Convert.ToDouble(caFound[point].Value) - Convert.ToDouble(caFound[0].Value) - Convert.ToDouble(caCMV[point].Text);
                        }
                    }
                    else
                    {
                        tempError = Convert.ToDouble(caFound[point].Value) - Convert.ToDouble(caCMV[point].Text);
                    }
                }
                else if (Utilities.cr.ReportType == "ENACSub")
                {
                    if (DataAccess.Utilities.IsNumeric(caTotalWeight[point].Text))
                    {
                        // ENACSub reads the spinner's Text rather than Value, and compares it with
                        // the total weight cell.
                        tempError = Convert.ToDouble(caFound[point].Text) - Convert.ToDouble(caTotalWeight[point].Text);
                    }
                }
                else if (chkSubstitution.Checked)
                {
                    if (DataAccess.Utilities.IsNumeric(caPreload[point].Text))
                    {
                        tempError = Convert.ToDouble(caFound[point].Value) - Convert.ToDouble(caPreload[point].Text) - Convert.ToDouble(caApplied[point].Text);
                    }
                }
                else if (_configureErrorCalculation == 2)
                {
                    if (DataAccess.Utilities.IsNumeric(caFound[0].Text))
                    {
                        tempError = Convert.ToDouble(caFound[point].Value) - Convert.ToDouble(caFound[0].Value) - Convert.ToDouble(caApplied[point].Text);
                    }
                }
                else //It's Normal
                {
                    tempError = Convert.ToDouble(caFound[point].Value) - Convert.ToDouble(caApplied[point].Text);
                }

                // For ENACSub, a row without a numeric total weight shows an error of 0 and its
                // Within cell is not updated.
                if (Utilities.cr.ReportType == "ENACSub" && !DataAccess.Utilities.IsNumeric(caTotalWeight[point].Text))
                {
                    caError[point].Text = "0";
                    return;
                }
                // A cell set to "N/A" is never overwritten. The format string comes from the
                // precision of the reference load, so the error shows as many decimals as that
                // load.
                if (caError[point].Text != "N/A")
                    caError[point].Text = tempError.ToString(Calculations.GetPrecisionD(Utilities.cr.ReportType == "ENACSub" ? Convert.ToDouble(caTotalWeight[point].Text) : Convert.ToDouble(caApplied[point].Text)));

                if (DataAccess.Utilities.IsNumeric(caAllowable[point].Text) && caWithin[point].Text != "N/A")
                {
                    // The rounded text now shown in the error cell is compared, not tempError. An
                    // error equal to the allowable counts as within. For example, an error of
                    // -0.03 against an allowable of 0.02 gives No in red.
                    if (Math.Abs(Convert.ToDouble(caError[point].Text)) > Convert.ToDouble(caAllowable[point].Text))
                    {
                        caWithin[point].Text = DataAccess.Utilities.GetGlobalText("TXT_NO");
                        caWithin[point].ForeColor = Color.Red;
                    }
                    else
                    {
                        caWithin[point].Text = DataAccess.Utilities.GetGlobalText("TXT_YES");
                        caWithin[point].ForeColor = Color.Green;
                    }
                }
            }            
            else if (caError[point].Text != "N/A")
            {
                caError[point].Text = "";
            }
        }
        /// <summary>
        /// Normalises the allowable box's text with a leading zero and then recomputes every row,
        /// since Within depends on it.
        /// </summary>
        private void CheckAllowableError(object sender, EventArgs e)
        {
            TextBox allow = (TextBox)sender;
            allow.Text = Utilities.AddLeadingZero(allow.Text);

            CalculateErrors();
        }
        /// <summary>
        /// Returns the resolution of the applied load in the same row as the given allowable box.
        /// It returns 0 when the box is not in caAllowable or the applied text cannot be converted,
        /// which raises FormatException.
        /// </summary>
        private double GetAllowableAssociatedResolution(TextBox allowable)
        {
            try
            {
                for (int i = 0; i < caAllowable.Length; i++)
                {
                    if (caAllowable[i] == allowable)
                    {
                        return Calculations.GetDoubleResolutionD(Convert.ToDouble(caApplied[i].Text));
                    }
                }
            }
            catch (FormatException)
            {
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// Copies a row's load into its as-found spinner and recalculates. The caller passes a box
        /// from caApplied or caPreload, because point is used as an index once the search ends.
        /// </summary>
        private void TransferLoadValue(TextBox loadField)
        {
            int point = 0;
            for (point = 0; point < caApplied.Length; point++)
            {
                if (caApplied[point] == loadField || caPreload[point] == loadField)
                {
                    break;
                }
            }



            if (DataAccess.Utilities.IsNumeric(caApplied[point].Text))
            {

                // Allowables are recomputed when recalculation on leave is enabled and the specs
                // are not customer supplied, and for SEA in every case.
                if (_allowableRecalcOnRefLeave && Utilities.GetSourceOfSpecs() != "Customer Specification")
                {
                    CalculateAllowable();
                }

                if (Utilities.cr.ReportType == "SEA")
                {
                    CalculateAllowable();
                }

                // Remembers the applied text last transferred. TestWeightLeave compares against it
                // to skip unchanged entries.
                _workingTestWeights[point] = caApplied[point].Text;

                bool failed = false;
                try
                {
                    // The found spinner's handler stays detached for the whole block. The finally
                    // reattaches it only when no ArgumentOutOfRangeException occurred.
                    caFound[point].ValueChanged -= new EventHandler(CalculateErrors);
                    if (_cmv)
                    {
                        if (Utilities.cr.ReportType != "ENAC" && Utilities.cr.ReportType != "DAQ3" && Utilities.cr.ReportType != "SCC" && Utilities.cr.ReportType != "SEA")
                        {
                            UpdateCMV();
                        }

                        // temp is the CMV, plus the preload when substitution is on and the
                        // preload is numeric. In that case the visible total weight box shows the
                        // sum at its own precision.
                        decimal temp = 0;
                        if (chkSubstitution.Checked)
                        {
                            if (DataAccess.Utilities.IsNumeric(caPreload[point].Text))
                            {
                                decimal cmvLoad = Convert.ToDecimal(caCMV[point].Text) + Convert.ToDecimal(caPreload[point].Text);
                                if (caTotalWeight[point].Visible)
                                    caTotalWeight[point].Text = cmvLoad.ToString(Calculations.GetPrecisionD(cmvLoad));
                                temp = cmvLoad;
                            }
                            else
                            {
                                temp = Convert.ToDecimal(caCMV[point].Text);
                            }
                        }
                        else
                        {
                                temp = Convert.ToDecimal(caCMV[point].Text);
                        }

                        // When the target is 0, a tiny value is written first so that the
                        // following write of 0 is a change of Value.
                        if(temp == 0)
                            caFound[point].Value = 0.0000000001m;
                        // The previous flag value is saved and restored rather than cleared,
                        // because TestWeightLeave may have set it and clears it itself later.
                        bool blocked = _loadValuesBlocked;
                        _loadValuesBlocked = true;
                        caFound[point].Value = temp;
                        // GetPrecisionD returns a format string whose text after the first
                        // character is read as a number, so a string like F3 gives 3 decimal
                        // places.
                        caFound[point].DecimalPlaces = Convert.ToInt32(Calculations.GetPrecisionD(caFound[point].Value).Substring(1));
                        _loadValuesBlocked = blocked;
                    }
                    else
                    {
                        caFound[point].ValueChanged -= new EventHandler(CalculateErrors);
                        if (Utilities.cr.ReportType == "ENACSub")
                        {
                            if (DataAccess.Utilities.IsNumeric(caTotalWeight[point].Text))
                            {
                                // For ENACSub, the found value is the total weight rounded to its
                                // own resolution. A non-numeric total leaves the spinner
                                // unchanged.
                                decimal tempValue = Convert.ToDecimal(caTotalWeight[point].Text);
                                decimal res = Convert.ToDecimal(Calculations.GetDoubleResolutionD(Convert.ToDouble(tempValue)));
                                caFound[point].Value = Calculations.RoundValueToResolution(tempValue, res);
                                caFound[point].DecimalPlaces = Convert.ToInt32(Calculations.GetPrecisionD(caFound[point].Value).Substring(1));
                            }
                        }
                        else if (chkSubstitution.Checked)
                        {
                            if (DataAccess.Utilities.IsNumeric(caPreload[point].Text))
                            {
                                // With substitution and a numeric preload, the found value is
                                // applied plus preload, and the visible total weight box mirrors
                                // that sum.
                                decimal test = Convert.ToDecimal(caApplied[point].Text) + Convert.ToDecimal(caPreload[point].Text);
                                caFound[point].Value = test;
                                caFound[point].DecimalPlaces = Convert.ToInt32(Calculations.GetPrecisionD(test).Substring(1));
                                if (caTotalWeight[point].Visible)
                                {
                                    caTotalWeight[point].Text = test.ToString(Calculations.GetPrecisionD(test));
                                }
                            }
                            else
                            {
                                caFound[point].Value = Convert.ToDecimal(caApplied[point].Text);
                                caFound[point].DecimalPlaces = Convert.ToInt32(Calculations.GetPrecisionD(caFound[point].Value).Substring(1));
                            }
                        }
                        else
                        {
                            caFound[point].Value = Convert.ToDecimal(caApplied[point].Text);
                            caFound[point].DecimalPlaces = Convert.ToInt32(Calculations.GetPrecisionD(caFound[point].Value).Substring(1));
                        }

                        //A cart that has no resolution may enter 0 for the applied field.
                        //The as found field cannot stay empty, so we default as found to a tiny value.
                        if (caFound[point].Text == "")
                        {
                            // This makes the spinner's Value differ from the 0 it may already
                            // hold.
                            caFound[point].Value = 0.0000000001m;
                        }
                    }

                    //rounding
                    caFound[point].Value = Calculations.CalculateRoundedCMVValue(caFound[point].Value);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // Setting a spinner Value outside its Minimum or Maximum raises
                    // ArgumentOutOfRangeException. The applied box regains focus, and the
                    // remembered weight is cleared so the next leave transfers it again.
                    MessageBox.Show(getText("MSGBOX_INVALIDAPPLIED_TEXT"), getText("MSGBOX_INVALIDAPPLIED_HEADER"));
                    caApplied[point].Focus();
                    caApplied[point].SelectAll();
                    _workingTestWeights[point] = null;
                    failed = true;
                }
                catch (FormatException) { }
                finally
                {
                    if (!failed)
                    {
                        caFound[point].ValueChanged += new EventHandler(CalculateErrors);
                    }
                }
                CalculateErrors();
            }
        }
        /// <summary>
        /// Leave handler for the applied boxes. The sender is expected to be in caApplied, because
        /// the search result is used as an index. Read-only boxes are ignored.
        /// </summary>
        private void TestWeightLeave(object sender, EventArgs e)
        {
            TextBox test;
            test = (TextBox)(sender);

            if (test.ReadOnly) { return; }

            //Find point this key leave originates from
            int point = 0;
            for (point = 0; point < caApplied.Length; point++)
            {
                if (caApplied[point] == test)
                {
                    break;
                }
            }

            // An unchanged load is not transferred again, except in _cmv mode when the row's CMV
            // cell is empty.
            if (caApplied[point].Text == _workingTestWeights[point])
            {
                if ((!_cmv) || caCMV[point].Text != "")
                {
                    return;
                }
            }

            if (!DataAccess.Utilities.IsNumeric(caApplied[point].Text))
            {
                // A non-numeric load in _cmv mode also clears the row's CMV so the two stay
                // consistent.
                if (_cmv)
                {
                    caCMV[point].Text = "";
                }
                return;
            }

            // For SCC without substitution and with these specs, the load is clamped to 85–115% of
            // the row's initial weight. For example, an initial 100 turns 120 into 115 and 80 into
            // 85. Rows with no initial weight, or an initial of 0, are not clamped.
            if (Utilities.cr.ReportType == "SCC" && !chkSubstitution.Checked && Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
            {
                if (_initialTestWeights[point] != null && _initialTestWeights[point] != "" && _initialTestWeights[point] != "0")
                {
                    // The flag stays set until the end of this method, so the transfer below does
                    // not run the found spinner's boundary logic.
                    _loadValuesBlocked = true;
                    double testLoad = Convert.ToDouble(test.Text);
                    if (testLoad > Convert.ToDouble(_initialTestWeights[point]) * 1.15)
                    {
                        testLoad = Convert.ToDouble(_initialTestWeights[point]) * 1.15;
                        caApplied[point].Text = testLoad.ToString();
                    }
                    else if (testLoad < Convert.ToDouble(_initialTestWeights[point]) * .85)
                    {
                        testLoad = Convert.ToDouble(_initialTestWeights[point]) * .85;
                        caApplied[point].Text = testLoad.ToString();
                    }
                }
            }

            if (_allowModificationTracking)
            {
                double newValue = Convert.ToDouble(test.Text);
                // A row counts as modified when it had no initial weight or the new load differs
                // from it by more than 5%. For example, an initial 200 flags 211, because 11 > 10,
                // but not 209. The empty check comes first, so an empty initial is never
                // converted.
                if (_initialTestWeights[point] == "" || Math.Abs(Convert.ToDouble(_initialTestWeights[point]) - newValue) > Convert.ToDouble(_initialTestWeights[point]) * .05)
                {
                    Utilities.cr.ModificationDetected.SetControlValue(_initialTestWeightsModificationNames[point], true);
                }
                else
                {
                    Utilities.cr.ModificationDetected.SetControlValue(_initialTestWeightsModificationNames[point], false);
                }
            }

            test.Text = DataAccess.Utilities.AddLeadingZero(test.Text);
            // The transfer must run before SetupNumericControls and before the flag is cleared.
            TransferLoadValue(test);

            SetupNumericControls();
            _loadValuesBlocked = false;
        }
        /// <summary>
        /// Sets each row's allowable from the OIML tolerance for its load and the model class. For
        /// SCC, SEA and ENACSub the load is the total weight when that is numeric, and the applied
        /// load otherwise. Rows with a non-numeric applied load keep their old allowable.
        /// </summary>
        private void CalculateAllowable()
        {
            for (int i = 0; i < caApplied.Length; i++)
            {
                if (DataAccess.Utilities.IsNumeric(caApplied[i].Text))
                {
                    double weightValue;
                    if (DataAccess.Utilities.cr.ReportType == "SCC"
                        || DataAccess.Utilities.cr.ReportType == "SEA"
                        || DataAccess.Utilities.cr.ReportType == "ENACSub")
                    {
                        weightValue = DataAccess.Utilities.IsNumeric(caTotalWeight[i].Text) ? Convert.ToDouble(caTotalWeight[i].Text) : Convert.ToDouble(caApplied[i].Text);
                    }
                    else
                    {
                        weightValue = Convert.ToDouble(caApplied[i].Text);
                    }
                    double tolerance = Calculations.GetOIMLTolerance(weightValue, Utilities.GetModelClass());
                    if (Utilities.GetToleranceType() == Utilities.ToleranceType.HalfMetricUnitADJAndMPE)
                    {
                        // The HalfMetricUnitADJAndMPE tolerance type doubles the value, so a
                        // tolerance of 0.5 becomes 1.
                        tolerance = tolerance * 2;
                    }
                    caAllowable[i].Text = DataAccess.Utilities.ConvertScientific(tolerance);
                }
            }
        }
        /// <summary>
        /// Copies the applied text into the matching row's found spinner. A sender outside
        /// caApplied changes nothing.
        /// </summary>
        private void AutoPopAsFound(object sender)
        {
            for (int i = 0; i < caApplied.Length; i++)
            {
                if (sender == caApplied[i])
                {
                    caFound[i].Text = caApplied[i].Text;
                    return;
                }
            }
        }
        /// <summary>
        /// Marks the row whose found spinner raised the event in _hitTestFound. The sender is
        /// expected to be in caFound, because the search result is used as an index.
        /// </summary>
        private void EnterFound(object sender, EventArgs e)
        {
            NumericUpDown found = (NumericUpDown)sender;

            int current = 0;
            for (current = 0; current < caFound.Length; current++)
            {
                if (caFound[current] == sender)
                {
                    break;
                }
            }
            _hitTestFound[current] = true;
        }
        private void LaunchTestWeightSelection(object sender)
        {
            // The type name must be exactly TextBox, so classes derived from TextBox are also
            // turned away.
            if (!(sender.GetType().ToString() == typeof(TextBox).ToString()))     //Only textboxs
            {
                return;
            }

            if (Utilities.cr.ReportType == "DAQ3" && Utilities.IsAsLeft && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
            {
                return;
            }

            TextBox applied;
            applied = (TextBox)(sender);

            // A sender outside caApplied leaves point at -1 and the method returns.
            int point = -1;
            for (int i = 0; i < caApplied.Length; i++)
            {
                if (caApplied[i] == applied)
                {
                    point = i;
                    break;
                }
            }
            if (point == -1) { return; }

            // In _cmv mode the listed report types pick a single CMV from a dialog. All other
            // cases pick a set of weights.
            if ((Utilities.cr.ReportType == "ENAC" ||
                Utilities.cr.ReportType == "DAQ3" ||
                Utilities.cr.ReportType == "SCC" ||
                Utilities.cr.ReportType == "SEA") && _cmv)
            {
                CertCMVSelection certCMV;
                if (Utilities.cr.ReportType == "DAQ3" && Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
                {
                    if (!Utilities.IsNumeric(caApplied[point].Text))
                    {
                        certCMV = new CertCMVSelection();
                    }
                    else
                    {
                        // For DAQ3 with these specs, a numeric applied load is converted to grams
                        // from the device unit and passed to the dialog. An empty or non-numeric
                        // load opens the dialog without it.
                        double minLoad = Calculations.ConvertToGrams(Convert.ToDouble(caApplied[point].Text), Utilities.cr.DeviceUnitOfMeasure);
                        certCMV = new CertCMVSelection(minLoad);
                    }
                }
                else if (Utilities.cr.ReportType == "SCC" && Utilities._includeMinWeigh && point == 0)
                {
                    // For SCC with minimum weighing, row 0 opens the dialog with 0.
                    certCMV = new CertCMVSelection(0);
                }
                else
                {
                    certCMV = new CertCMVSelection();
                }
                DialogResult success = DialogResult.None;
                success = certCMV.ShowDialog();
                if (success == DialogResult.OK)
                {
                    // The chosen CMV is formatted at its own precision.
                    string CMV = certCMV._CMV.ToString(Calculations.GetPrecisionD(certCMV._CMV));
                    bool revert = false;
                    if (Utilities.cr.ReportType == "SCC" && !chkSubstitution.Checked && Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
                    {
                        if (_initialTestWeights[point] != null && _initialTestWeights[point] != "" && _initialTestWeights[point] != "0")
                        {
                            double nom = Convert.ToDouble(certCMV._nominal);
                            // For SCC, a nominal outside 85–115% of the row's initial weight shows
                            // a message. The CMV and nominal are then not written, but the
                            // uncertainty values below are still stored.
                            if (nom > Convert.ToDouble(_initialTestWeights[point]) * 1.15 || nom < Convert.ToDouble(_initialTestWeights[point]) * .85)
                            {
                                revert = true;
                                MessageBox.Show(getText("MSGBOX_INVALIDCMVFORSCC_TEXT"), getText("MSGBOX_INVALIDCMVFORSCC_HEADER"));
                            }
                        }
                    }
                    if (!revert)
                    {
                        caCMV[point].Text = CMV;
                    }
                    if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    {
                        _ENACUw[point] = Convert.ToDecimal(certCMV._uncertainty);
                        _ENACUwInputs[point] = Convert.ToDecimal(certCMV._uncertaintyComponentENAC);
                    }
                    if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                    {
                        Calculations._SCCWeightUncertainty[point] = certCMV._uncertainty;
                    }
                    if (Utilities.cr.ReportType == "ENAC")
                    {
                        Calculations.Uncertainty.ENAC.UncertaintyOfWeights[point] = certCMV._uncertainty;
                        // For a CMV, the ENAC numerator and Uder are twice the uncertainty. The
                        // weight-set path below uses √3 instead.
                        Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[point] = certCMV._uncertainty * 2;
                        Calculations.Uncertainty.ENAC.Uder[point] = certCMV._uncertainty * 2;
                    }
                    // On success the applied box shows the nominal and is coloured as filled from
                    // the dialog.
                    if (!revert)
                    {
                        (sender as TextBox).Text = certCMV._nominal.ToString();
                        (sender as TextBox).BackColor = Color.Chartreuse;
                    }
                    
                    if (_allowModificationTracking)
                    {
                        // This reads the applied box after the possible write above, so a reverted
                        // pick is compared using the old load.
                        double newValue = Convert.ToDouble(applied.Text);
                        if (_initialTestWeights[point] == "" || Math.Abs(Convert.ToDouble(_initialTestWeights[point]) - newValue) > Convert.ToDouble(_initialTestWeights[point]) * .05)
                        {
                            Utilities.cr.ModificationDetected.SetControlValue(_initialTestWeightsModificationNames[point], true);
                        }
                        else
                        {
                            Utilities.cr.ModificationDetected.SetControlValue(_initialTestWeightsModificationNames[point], false);
                        }
                    }
                }
            }
            else
            {
                CertWeightSelection certWeight;
                // The dialog is seeded with the row's current weight counts, nominals, classes and
                // pallets.
                certWeight = new CertWeightSelection(_listWeightNumber[point], _listWeightNominals[point], _listWeightClass[point], _listWeightPallets[point]);
                if (certWeight.ShowDialog() == DialogResult.OK)
                {
                    double totalWeight = 0;
                    if (Utilities.cr.ReportType == "SCC" && !chkSubstitution.Checked && Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
                    {
                        if (_initialTestWeights[point] != null && _initialTestWeights[point] != "0")
                        {
                            totalWeight = Convert.ToDouble(certWeight.totalWeight);
                            // For SCC, a total outside 85–115% of the initial weight shows a
                            // message and returns before anything is stored, so the row is left
                            // unchanged.
                            if (totalWeight > Convert.ToDouble(_initialTestWeights[point]) * 1.15 || totalWeight < Convert.ToDouble(_initialTestWeights[point]) * .85)
                            {
                                MessageBox.Show(getText("MSGBOX_INVALIDCMVFORSCC_TEXT"), getText("MSGBOX_INVALIDCMVFORSCC_HEADER"));
                                return;
                            }
                        }
                    }

                    _listWeightNumber[point] = certWeight._numberOfWeights;
                    _listWeightNominals[point] = certWeight._nominal;
                    _listWeightClass[point] = certWeight._weightClass;

                    // The selection is stored per row. _listNominals keeps the summed total of the
                    // chosen weights.
                    _listNominals[point] = certWeight.totalWeight;

                    if (Utilities.cr.ReportType == "MTKalIND")
                    {
                        // temp keeps the class names as returned, before weight cart entries are
                        // replaced below.
                        string[] temp = new string[certWeight._weightClass.Count];
                        certWeight._weightClass.CopyTo(temp);

                        for (int i = 0; i < certWeight._weightClass.Count; ++i)
                        {
                            if (certWeight._weightClass[i].StartsWith("Weight Cart"))
                            {
                                // For a class entry starting with "Weight Cart", the weight set
                                // number is taken after the prefix and the entry becomes that
                                // set's DataSource.
                                certWeight._weightClass[i] = WeightSet.getWeightSetByWeightSetNumber(certWeight._weightClass[i].Replace("Weight Cart - ", "")).DataSource;
                            }
                        }
                        int count = 0;
                        for (int i = 0; i < certWeight._numberOfWeights.Count; ++i)
                        {
                            count += certWeight._numberOfWeights[i];
                        }

                        _listNominalNominals[point] = new List<double>();
                        _listNominalWeightClasses[point] = new List<string>();

                        List<double> tempSub = _listNominalsSubstitution[point];
                        _listNominalsSubstitution[point] = new List<double>();
                        // The nominal lists are flattened, one entry per physical weight. For
                        // example, nominals [20, 10] with counts [2, 1] become [20, 20, 10].
                        for (int i = 0; i < certWeight._nominal.Count; ++i)
                        {
                            for (int j = 0; j < certWeight._numberOfWeights[i]; ++j)
                            {
                                _listNominalsSubstitution[point].Add(certWeight._nominal[i]);
                                _listNominalNominals[point].Add(certWeight._nominal[i]);
                                _listNominalWeightClasses[point].Add(certWeight._weightClass[i]);
                            }
                        }

                        // When the next row has substitution nominals and a non-zero preload, it
                        // carries this row's weights. This row's old nominals are removed from it
                        // one occurrence each, and the new ones are appended.
                        if (point + 1 < _listNominalsSubstitution.Length 
                            && _listNominalsSubstitution[point + 1] != null 
                            && _listNominalsSubstitution[point + 1].Count > 0 
                            && Utilities.IsNumeric(caPreload[point + 1].Text)
                            && Convert.ToDouble(caPreload[point + 1].Text) != 0)
                        {
                            for (int i = 0; i < tempSub.Count; ++i)
                            {
                                _listNominalNominals[point + 1].Remove(tempSub[i]);
                            }

                            for (int i = 0; i < _listNominalsSubstitution[point].Count; ++i)
                            {
                                _listNominalNominals[point + 1].Add(_listNominalsSubstitution[point][i]);
                            }

                        }

                        // The row's class list is refilled from temp, so it keeps the dialog's
                        // names while _listNominalWeightClasses holds the replaced ones.
                        _listWeightClass[point].Clear();
                        _listWeightClass[point].AddRange(temp);
                    }

                    double total = certWeight.totalWeight;
                    double uncert = certWeight.uncertainty;
                    double tol = certWeight.tolerance;
                    // The weight uncertainty and tolerance are stored for every report type.
                    _ENACUw[point] = Convert.ToDecimal(uncert);
                    _toleranceArray[point] = tol;
                    if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                    {
                        Calculations._SCCWeightUncertainty[point] = certWeight.uncertainty;
                    }
                    if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    {
                        Calculations.Uncertainty.ENAC.UncertaintyOfWeights[point] = uncert;
                        Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[point] = uncert * Math.Sqrt(3);
                        Calculations.Uncertainty.ENAC.Upesload[point] = Calculations.Uncertainty.ENAC.UncertaintyOfWeights[point];
                        // The C-class correction component always takes row 3's value, whichever
                        // row was just selected.
                        Calculations.Uncertainty.ENAC.UcorrectionCclassComponent = Calculations.Uncertainty.ENAC.Upesload[3];
                    }
                    // The applied box gets the total through ConvertScientific and is coloured as
                    // filled from the dialog.
                    applied.Text = DataAccess.Utilities.ConvertScientific(total);
                    applied.BackColor = Color.Chartreuse;
                }
                else
                {
                    return;
                }
            }

            bool found = false;
            // Focus moves to the next visible applied box after this row. If there is none, it
            // goes to txtAllow1 when that is enabled and editable, and otherwise to numFound1.
            if (caApplied.Length >= point + 1)
            {
                for (int i = point + 1; i < caApplied.Length; i++)
                {
                    if (caApplied[i].Visible)
                    {
                        caApplied[i].Focus();
                        found = true;
                        break;
                    }
                }
            }

            if (!found)
            {
                if (txtAllow1.Enabled && !txtAllow1.ReadOnly)
                {
                    if (txtAllow1.Visible)
                    {
                        txtAllow1.Focus();
                    }
                    else
                    {
                        txtAllow1.Focus();
                    }
                }
                else if (numFound1.Visible)
                {
                    numFound1.Focus();
                }
                else
                {
                    numFound1.Focus();
                }
            }
            // The selected load is transferred at once by running the leave logic directly,
            // without waiting for a Leave event.
            TestWeightLeave(applied, new EventArgs());
        }
        /// <summary>
        /// Alt shortcuts: C cancels, Right goes next, Left goes back, and S saves only while the
        /// Save label is visible.
        /// </summary>
        private void CertLinearityInd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Left && e.Alt)
            {
                lblBack_Click(sender, e);
            }
            else if (e.KeyCode == Keys.S && e.Alt)
            {
                if (lblSave.Visible)
                {
                    lblSave_Click(sender, e);
                }
            }
        }
    }
}
