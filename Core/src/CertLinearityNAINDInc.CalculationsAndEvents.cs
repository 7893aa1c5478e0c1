/*
 * Computes and validates the linearity test points on this form, where each row pairs an applied
 * load with a found reading. Editing an applied box recomputes that row's allowable error, or only
 * reformats the value when specs come from the manufacturer or an OIML publication.
 * CalculateErrors then derives each row's error in units, in divisions and a yes/no
 * within-tolerance label. The parallel arrays caApplied, caFound, caAllow, caErrorUoM, caDiv and
 * lblWithin are indexed by point, as are _overloadReading, _hitTest and the _old* caches. Next and
 * Save run the same three checks in order, write the results to the working device or certificate
 * report, log changed values as edits, and hide the form with a DialogResult for the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using DataAccess;

namespace Core
{
    public partial class CertLinearityNAINDInc : Form
    {
        #region\\Calculation Methods
        /// <summary>
        /// Fills in each row only when its found value is non-empty, its applied and allowance
        /// texts are numeric, and it is not in overload (_overloadReading of -1). The applied value
        /// is first rounded to the found value's precision, and the error is found minus that
        /// rounded value. Divisions are the absolute error over the resolution. For example, with
        /// two-decimal precision and a resolution of 0.01, found 10.02 against applied 10.00 gives
        /// an error of 0.02, which is 2 divisions, and an allowance of 1 gives TXT_NO.
        /// </summary>
        private void CalculateErrors()
        {
            string precision;
            double resolution;

            for (int i = 0; i < caApplied.Length; i++)
            {
                if (caFound[i].Text != "" && (Utilities.IsNumeric(caApplied[i].Text) && Utilities.IsNumeric(caAllow[i].Text) && _overloadReading[i] == -1))
                {
                    precision = Calculations.GetPrecisionD(Convert.ToDouble(caFound[i].Value));
                    resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(caFound[i].Text)));

                    // Rounding the applied text before the subtraction means the error is computed
                    // from the value the user sees, not from extra digits that were typed.
                    caApplied[i].Text = Convert.ToDouble(caApplied[i].Text).ToString(precision);
                    caErrorUoM[i].Text = Convert.ToDouble(Convert.ToDouble(caFound[i].Value) - Convert.ToDouble(caApplied[i].Text)).ToString(precision);
                    // The divisions are computed from the formatted error text rather than the raw
                    // difference, and Convert.ToInt32 rounds a half to the nearest even integer.
                    caDiv[i].Text = Convert.ToInt32(Math.Abs(Convert.ToDouble(caErrorUoM[i].Text) / resolution)).ToString();

                    // The comparison is strictly greater, so a row whose divisions equal its
                    // allowance counts as within tolerance.
                    if (Convert.ToDouble(caDiv[i].Text) > Convert.ToDouble(caAllow[i].Text))
                    {
                        lblWithin[i].Text = Utilities.GetGlobalText("TXT_NO");
                    }
                    else
                    {
                        lblWithin[i].Text = Utilities.GetGlobalText("TXT_YES");
                    }
                }
                else if (caErrorUoM[i].Text != "N/A")
                {
                    caErrorUoM[i].Text = "";
                    caDiv[i].Text = "";
                }
            }
        }
        /// <summary>
        /// Handles an applied box being edited, so the sender must be a TextBox or the cast below
        /// throws. Allowances must be settled before CalculateErrors runs, because that method
        /// skips any row whose allowance text is not numeric.
        /// </summary>
        private void CalculateAllowableError(object sender, EventArgs e)
        {
            if (Utilities.SourceOfSpecifications != Utilities.SourceOfSpecs.FROMMANUFACTURER &&
                Utilities.SourceOfSpecifications != Utilities.SourceOfSpecs.FROMOIMLPUBLICATION)
            {
                // For the other spec sources the allowance is derived from the applied values. For
                // manufacturer or OIML specs the user types the allowance, and only the applied
                // value is reformatted.
                CalculateAllowable();
            }
            else
            {
                TextBox textbox = (TextBox)sender;
                if (Utilities.IsNumeric(textbox.Text))
                {
                    textbox.Text = Convert.ToDouble(textbox.Text).ToString(_precisionRange1);
                }
            }
            // The snapshot is taken before the errors are recomputed, so it holds the texts as
            // they were when this edit happened.
            AutoPopAsFound(sender);
            CalculateErrors();
        }
        /// <summary>
        /// Derives each row's allowance in divisions from its applied value, the resolution at that
        /// value and the report's model class. The model class is read once for all rows.
        /// </summary>
        private void CalculateAllowable()
        {
            string modelclass = Utilities.cr.ModelClass;

            int allow;
            for (int i = 0; i < caApplied.Length; i++)
            {
                if (Utilities.IsNumeric(caApplied[i].Text))
                {
                    double reading = Convert.ToDouble(caApplied[i].Text, CultureInfo.CurrentCulture);
                    allow = Calculations.CalculateLinearityAllowableError(reading, Calculations.GetDoubleResolutionD(reading), modelclass);
                    // A result of -1 stops the loop at once. Rows before this one keep their new
                    // allowances, later rows keep their old ones, and the statute-miles halving is
                    // skipped.
                    if (allow == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(getText("MSGBOX_SMALLERVALUE_TEXT"), getText("MSGBOX_SMALLERVALUE_HEADER"));
                        return;
                    }
                    caAllow[i].Text = allow.ToString();
                }
                else if (caApplied[i].Text != "N/A")
                {
                    caApplied[i].Text = "";
                }
            }
            // The statute-miles tolerance type uses half the computed allowance.
            if (Utilities.GetToleranceType() == Utilities.ToleranceType.StatuteMiles)
            {
                RecalculateAllowable();
            }
        }
        /// <summary>
        /// Halves every numeric allowance and writes it back in the current culture, so an
        /// allowance of 3 becomes "1.5". This matches the single-decimal form that
        /// SetAllowableInValidRange and AllowOneDigit accept for this tolerance type.
        /// </summary>
        private void RecalculateAllowable()
        {
            for (int i = 0; i < caAllow.Length; i++)
            {
                if (Utilities.IsNumeric(caAllow[i].Text))
                {
                    caAllow[i].Text = (Convert.ToDouble(caAllow[i].Text, CultureInfo.CurrentCulture) / 2f).ToString(CultureInfo.CurrentCulture);
                }
            }
        }
        /// <summary>
        /// Copies the applied and found texts into _currweigthsapplied and _currasfound from row 0
        /// up to and including the row whose applied box raised the event. Rows after it keep their
        /// previous snapshot. If the sender is not one of the applied boxes, every row is copied.
        /// </summary>
        private void AutoPopAsFound(object sender)
        {
            TextBox sourceTxt = (TextBox)sender;

            for (int i = 0; i < caApplied.Length; i++)
            {
                _currweigthsapplied[i] = caApplied[i].Text;
                _currasfound[i] = caFound[i].Text;

                //cut off if we lolled to the point where we changed it
                if (caApplied[i] == sourceTxt)
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Sets a found spinner's step to the resolution at its current value, and its decimal
        /// places to the number of digits after the separator in that resolution's text. For
        /// example, a resolution of 0.005 gives an increment of 0.005 and 3 decimal places.
        /// </summary>
        private void UpdateNumericControlProperties(NumericUpDown control)
        {
            double resolution = Calculations.GetDoubleResolutionD(Convert.ToDouble(control.Value));
            int decimalPlaces = 0;

            // Splitting on the current culture's decimal separator keeps the digit count right in
            // cultures that use a comma.
            string[] decimalPlacesSplit = Utilities.ConvertScientific(resolution).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
            if (decimalPlacesSplit.Length > 1)
            {
                decimalPlaces = decimalPlacesSplit[1].Length;
            }

            // The allowed range runs from minus the maximum capacity to twice it, so a capacity of
            // 100 allows -100 to 200. NumericUpDown clamps Value into a new range when the range
            // changes.
            control.Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity() * 2);
            control.Increment = Convert.ToDecimal(resolution);
            control.DecimalPlaces = decimalPlaces;
            control.Minimum = Convert.ToDecimal(-1) * Convert.ToDecimal(Calculations.GetMaxCapacity().ToString());
        }
        #endregion\\Calculation Methods


        #region\\Events
        /// <summary>
        /// Marks a row as visited when its found spinner gets focus. Outside "Edit" status,
        /// lblNext_Click refuses to continue until every active row has been marked.
        /// </summary>
        private void txtFound_Enter(object sender, EventArgs e)
        {
            NumericUpDown currFound = (NumericUpDown)sender;

            int i = -1;
            for (int j = 0; j < caFound.Length; j++)
            {
                if (caFound[j] == currFound)
                {
                    i = j;
                    break;
                }
            }
            if (i > -1)
            {
                _hitTest[i] = true;
            }
        }
        private void CaptureKeyDown(object sender, KeyEventArgs e)
        {
            CertLinearityInd_KeyDown(sender, e);
        }
        /// <summary>
        /// Alt shortcuts are checked in order: C cancels and Right moves next. Left and S only act
        /// while the Back and Save labels are visible.
        /// </summary>
        private void CertLinearityInd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
            {
                lblBack_Click(sender, e);
            }
            else if (lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
            {
                lblSave_Click(sender, e);
            }
        }
        #endregion\\Events


        #region\\Buttons
        /// <summary>
        /// Only the active points are checked; an empty applied box is reported, other applied
        /// text is parsed without a numeric check, so callers validate the weights first.
        /// </summary>
        private bool IsLegalPrecision()
        {
            // Only the first ddlPoints rows are active, so rows beyond the selected point count
            // are never validated here.
            int pts = Convert.ToInt32(ddlPoints.Text);
            TextBox appliedTxt;
            double resolution;
            NumericUpDown foundNum;

            for (int i = 0; i < pts; i++)
            {
                appliedTxt = caApplied[i];
                if (appliedTxt.Text.Trim().Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_VALIDATION_TEXT"), getText("MSGBOX_VALIDATION_HEADER"));
                    appliedTxt.Focus();
                    return false;
                }
                // The applied value's precision is checked against the resolution at that value. A
                // non-numeric text makes this conversion throw, as the summary notes.
                resolution = Calculations.GetDoubleResolutionD(Convert.ToDouble(appliedTxt.Text, CultureInfo.CurrentCulture));
                if (!Utilities.IsLegalPrecision(appliedTxt.Text, resolution))
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                    appliedTxt.Focus();
                    appliedTxt.SelectAll();
                    return false;
                }

                foundNum = caFound[i];
                // For the found spinner, the resolution comes from its Value, while the digits
                // that are checked come from its Text.
                resolution = Calculations.GetDoubleResolutionD(Convert.ToDouble(foundNum.Value));
                if (!Utilities.IsLegalPrecision(foundNum.Text, resolution))
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                    foundNum.Focus();
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Runs the weight, allowance and precision checks in that order, each showing its own
        /// message and stopping on failure. It then requires every active row to be visited unless
        /// the status is "Edit", recomputes the errors, and saves only if IsDataComplete passes.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblNext, Utilities.ButtonType.NEXT);

            //check to make sure wts is filled out correctly
            if (!IsWeightsAppliedValid())
            {
                return;
            }

            //check to make sure whole number
            if (!IsAllowableErrorValidated())
            {
                return;
            }

            // The window position is stored before the precision check, so it is kept even when
            // that check fails.
            Utilities.UpdateScreenPosition(this.Top, this.Left);

            //check for a/f precisions
            if (!IsLegalPrecision())
            {
                return;
            }

            //check validation
            if (Utilities.GetStatus() != "Edit")
            {
                int pts = Convert.ToInt32(ddlPoints.Text);

                for (int i = 0; i < pts; i++)
                {
                    if (!_hitTest[i])
                    {
                        System.Windows.Forms.MessageBox.Show(getText("MSGBOX_VALIDATION_TEXT"), getText("MSGBOX_VALIDATION_HEADER"));
                        return;
                    }
                }
            }

            //calculate the errors
            CalculateErrors(sender, e);

            if (IsDataComplete())
            {
                Device device = Utilities._workingDevice;

                // On an as-found pass the row list starts empty, which drops rows left over from a
                // larger point count. On an as-left pass the as-found rows stay and the as-left
                // rows are merged in.
                if (!Utilities.IsAsLeft)
                {
                    device.LinearityRowsArray = new List<Device.
                        LinearityRows>();
                }

                int pts = Convert.ToInt32(ddlPoints.Text);

                for (int i = 0; i < pts; i++)
                {
                    //populate the device object
                    Device.LinearityRows row = new Device.
                        LinearityRows();
                    // As-left rows are ordered from 100 upward and as-found rows from 0. Together
                    // with IsAsFound, this order is the key used by the search below, by
                    // PerformEdits and by IsTestPassed.
                    row.Order = Utilities.IsAsLeft ? 100 + i : i;
                    row.Page = 0;
                    row.Points = pts;
                    row.IsAsFound = !Utilities.IsAsLeft;
                    row.Load = caApplied[i].Text;
                    row.Range = Utilities.GetRange();
                    row.CMV = caAllow[i].Text;

                    int index = -1;
                    // A row with the same pass and order is replaced in place, so pressing Next
                    // again updates rows instead of duplicating them.
                    for (int j = 0; j < device.LinearityRowsArray.Count; j++)
                    {
                        Device.LinearityRows currRow = device.LinearityRowsArray[j];
                        if (currRow.IsAsFound == row.IsAsFound && currRow.Order == row.Order)
                        {
                            index = j;
                            break;
                        }
                    }

                    if (index == -1)
                    {
                        device.LinearityRowsArray.Add(row);
                    }
                    else
                    {
                        device.LinearityRowsArray[index] = row;
                    }
                }

                device.Specification = Utilities.cr.SourceOfSpecification;
                device.ReportType = Utilities.cr.ReportType;

                device.udf_bit_1 = chkDecreasing.Checked;
                device.udf_bit_2 = chkSubsMethod.Checked;

                // The device is persisted before the report edits and update run.
                device.AddUpdate();

                if (Utilities.GetStatus() == "Edit")
                {
                    PerformEdits(Utilities.cr);
                }

                UpdateReport(Utilities.cr);

                Utilities.cr.timeStamp.AddStep("LinearityInc", "Next");

                // Hashtable.Add throws on a key that already exists, so condition 80 is removed
                // first and then re-added with the inverse of the decreasing checkbox.
                Utilities.cr.udf_bit_1 = !chkDecreasing.Checked;
                Utilities._stateMachineConditionHash.Remove(80);
                Utilities._stateMachineConditionHash.Add(80, !chkDecreasing.Checked);

                // Locking the point count and the decreasing option after a successful Next keeps
                // later passes on the same rows.
                ddlPoints.Enabled = false;
                chkDecreasing.Enabled = false;

                _cancelled = true;

                // Hide, rather than Close, keeps this form instance alive. The caller reads OK
                // here, No from Back and Yes from Save.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Hide();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(getText("MSGBOX_VALIDATION_TEXT"), getText("MSGBOX_VALIDATION_HEADER"));
            }
        }
        /// <summary>
        /// Logs the step under "Linearity", flags a backward move through Utilities.SetBack and
        /// hides the form with DialogResult.No.
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.BACK);

            Utilities.cr.timeStamp.AddStep("Linearity", "Back");

            Utilities.SetBack(true);
            _cancelled = true;
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Hide();
        }
        /// <summary>
        /// For each active point, finds the stored report row with the same pass and order among
        /// the first pts * 4 entries. It compares that row's reading, error and TotalWeight (which
        /// holds the within-tolerance text) with the form. Each difference is logged to EditTable
        /// with the old value and to the edit remarks with both old and new values. Field names are
        /// built from the visible label texts and the 1-based point number.
        /// </summary>
        private void PerformEdits(CertificateReport cr)
        {
            string asFound = Utilities.IsAsLeft ? getText("TXT_AL") + " " : getText("TXT_AF") + " ";
            string linearity = getText("TXT_LN");
            int pts = Convert.ToInt32(ddlPoints.Text);
            int rowArrLength = pts * 4;

            for (int i = 0; i < pts; i++)
            {
                CertificateReport.ReportLinearityRows repRowTemp = null;
                for (int j = 0; j < rowArrLength; j++)
                {
                    CertificateReport.ReportLinearityRows currRow =
                        cr.LinearityArrayRows[j];
                    // The order depends only on i and the pass, so it matches the order that
                    // lblNext_Click gives the same point.
                    int order = i;
                    if (Utilities.IsAsLeft)
                    {
                        order = 100 + i;
                    }

                    if (currRow.AsFound == !Utilities.IsAsLeft &&
                        currRow.Order == order)
                    {
                        repRowTemp = currRow;
                        break;
                    }
                }
                // Stored readings and errors hold a value followed by a space and more text. Only
                // the first token is compared, so "10.02" plus a unit suffix compares equal to
                // "10.02".
                string repRowReading = repRowTemp.Reading.Split(' ')[0];
                string repRowError = repRowTemp.Error.Split(' ')[0];
                string repRowTotWt = repRowTemp.TotalWeight;

                if (caFound[i].Text != repRowReading)
                {
                    EditTable.AddEditTable(cr.CertificateReportID, linearity + " " + label16.Text + " " + (i + 1), repRowReading);
                    Utilities.EditRemarks(asFound + linearity + " " + label16.Text + " " + (i + 1), repRowReading, caFound[i].Text, false);
                }
                if (caErrorUoM[i].Text != repRowError)
                {
                    EditTable.AddEditTable(cr.CertificateReportID, linearity + " " + label18.Text + " " + (i + 1), repRowError);
                    Utilities.EditRemarks(asFound + linearity + " " + label18.Text + " " + (i + 1), repRowError, caErrorUoM[i].Text, false);
                }
                // The within-tolerance entry is named from label52 alone, without a point number.
                if (lblWithin[i].Text != repRowTotWt)
                {
                    EditTable.AddEditTable(cr.CertificateReportID, linearity + " " + label52.Text, repRowTotWt);
                    Utilities.EditRemarks(asFound + linearity + " " + label52.Text, repRowTotWt, lblWithin[i].Text, true);
                }
            }
            // A report whose remarks are still the "None." placeholder has them cleared once any
            // edit remarks exist for it.
            if (Utilities.cr.Remarks == "None." && ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                Utilities.cr.Remarks = "";
            }
        }
        /// <summary>
        /// Runs the same three checks as Next, but skips the visited-row check and IsDataComplete.
        /// It always logs edits against the stored report and does not itself touch the device
        /// rows. SetBack(false) is called before validation, so it is cleared even when a check
        /// fails.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblSave, Utilities.ButtonType.SAVE);
            Utilities.UpdateScreenPosition(this.Top, this.Left);

            Utilities.SetBack(false);

            if (!IsWeightsAppliedValid())
            {
                return;
            }

            //check to make sure whole number
            if (!IsAllowableErrorValidated())
            {
                return;
            }

            //check for a/f precisions
            if (!IsLegalPrecision())
            {
                return;
            }

            CalculateErrors();

            PerformEdits(Utilities.cr);

            UpdateReport(Utilities.cr);

            // When the edits produced new remarks, the PickList dialog is shown modally while this
            // form is disabled, and the form is re-enabled after the dialog closes.
            if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                PickList pickList = new PickList();
                this.Enabled = false;
                pickList.ShowDialog();
                this.Enabled = true;
            }

            _cancelled = true;
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Hide();
        }
        #endregion\\Buttons


        #region\\Numerics
        /// <summary>
        /// Adjusts a found spinner's step and value around resolution boundaries, as decided by
        /// Calculations.IsBoundary, by comparing the control's Text with its Value. Non-numeric
        /// text leaves the control as it is and skips the error recalculation. Every other path
        /// ends with CalculateErrors.
        /// </summary>
        private void NumericValueChanged(object sender, EventArgs e)
        {
            NumericUpDown reading = (NumericUpDown)sender;

            if (!Utilities.IsNumeric(reading.Text))
            {
                return;
            }

            // When the text sits on a boundary, the increment is taken from the resolution one
            // step beyond the current value, in the direction of the comparison.
            if (Calculations.IsBoundary(Convert.ToDouble(reading.Text)))
            {
                decimal prevVal = Convert.ToDecimal(reading.Text);
                if (Convert.ToDecimal(reading.Text) < reading.Value)
                {
                    double resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(reading.Value)));
                    resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(reading.Value) + resolution));

                    int decimalPlaces = 0;
                    string[] decimalPlacesSplit = Utilities.ConvertScientific(resolution)
                        .Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (decimalPlacesSplit.Length > 1)
                    {
                        decimalPlaces = decimalPlacesSplit[1].Length;
                    }

                    reading.Increment = Convert.ToDecimal(resolution);
                    reading.DecimalPlaces = decimalPlaces;

                    // A zero value is left in place; only the increment and decimal places change.
                    if (prevVal != 0)
                    {
                        // The handler is detached while Value is set from code, so the assignment
                        // does not re-enter this method and recurse.
                        reading.ValueChanged -= NumericValueChanged;
                        reading.Value = prevVal + reading.Increment;
                        reading.ValueChanged += NumericValueChanged;
                    }
                }
                else if (Convert.ToDecimal(reading.Text) > reading.Value)
                {
                    double resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(reading.Value)));
                    resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(reading.Value) - resolution));

                    int decimalPlaces = 0;
                    string[] decimalPlacesSplit = Utilities.ConvertScientific(resolution)
                        .Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (decimalPlacesSplit.Length > 1)
                    {
                        decimalPlaces = decimalPlacesSplit[1].Length;
                    }

                    reading.Increment = Convert.ToDecimal(resolution);
                    reading.DecimalPlaces = decimalPlaces;

                    reading.ValueChanged -= NumericValueChanged;
                    reading.Value = prevVal - reading.Increment;
                    reading.ValueChanged += NumericValueChanged;
                }
                else
                {
                    double resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(reading.Value)));
                    resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(reading.Value) - resolution));

                    int decimalPlaces = 0;
                    string[] decimalPlacesSplit = Utilities.ConvertScientific(resolution)
                        .Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (decimalPlacesSplit.Length > 1)
                    {
                        decimalPlaces = decimalPlacesSplit[1].Length;
                    }

                    reading.Increment = Convert.ToDecimal(resolution);
                    reading.DecimalPlaces = decimalPlaces;
                }
            }
            else
            {
                // The name betweenZero is kept as it stands; it is true when Text is less than
                // Value.
                bool betweenZero = false;
                if (Convert.ToDecimal(reading.Text) < reading.Value)
                {
                    betweenZero = true;
                }

                // If one step below the text lands on a boundary, Value is pinned at that step and
                // Text is refreshed, so both match while the handler is detached.
                if (!betweenZero && Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(reading.Text) - reading.Increment)))
                {
                    if (reading.Value < Convert.ToDecimal(reading.Text))
                    {
                        reading.ValueChanged -= NumericValueChanged;
                        reading.Value = Convert.ToDecimal(reading.Text) - reading.Increment;
                        reading.Text = reading.Value.ToString();
                        reading.ValueChanged += NumericValueChanged;
                    }
                }
                else if (betweenZero && Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(reading.Text) + reading.Increment)))
                {
                    if (reading.Value > Convert.ToDecimal(reading.Text))
                    {
                        reading.ValueChanged -= NumericValueChanged;
                        reading.Value = Convert.ToDecimal(reading.Text) + reading.Increment;
                        reading.Text = reading.Value.ToString();
                        reading.ValueChanged += NumericValueChanged;
                    }
                }
                else
                {
                    // Away from boundaries, the step follows the resolution at the current value,
                    // and Value is reset to the number in Text.
                    double resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(reading.Value)));

                    int decimalPlaces = 0;
                    string[] decimalPlacesSplit = Utilities.ConvertScientific(resolution)
                        .Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (decimalPlacesSplit.Length > 1)
                    {
                        decimalPlaces = decimalPlacesSplit[1].Length;
                    }

                    reading.Increment = Convert.ToDecimal(resolution);
                    reading.DecimalPlaces = decimalPlaces;

                    reading.ValueChanged -= NumericValueChanged;
                    reading.Value = Convert.ToDecimal(reading.Text);
                    reading.ValueChanged += NumericValueChanged;
                }
            }

            CalculateErrors();
        }
        #endregion\\Numerics


        #region\\Custom
        private void ddlPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePoints();
        }
        /// <summary>
        /// F4 on a found spinner toggles overload. Entering overload stores the value in
        /// _overloadReading, shades the box, makes it read-only, caches the three result texts and
        /// shows "N/A". CalculateErrors skips such rows and keeps their "N/A".
        /// </summary>
        private void ToggleOverload(NumericUpDown reading)
        {
            //search for the index
            int i = 0;
            for (i = 0; i < caApplied.Length; i++)
            {
                if (caFound[i] == reading)
                {
                    break;
                }
            }

            if (_overloadReading[i] == -1)
            {
                //put in overload
                _overloadReading[i] = reading.Value;
                reading.BackColor = System.Drawing.Color.Salmon;
                reading.ReadOnly = true;

                _oldWithinTolerance[i] = lblWithin[i].Text;
                _oldErrorUoM[i] = caErrorUoM[i].Text;
                _oldErrorDiv[i] = caDiv[i].Text;

                lblWithin[i].Text = "N/A";
                caErrorUoM[i].Text = "N/A";
                caDiv[i].Text = "N/A";
            }
            else
            {
                //take out of overload
                reading.Value = _overloadReading[i];
                _overloadReading[i] = -1;
                reading.BackColor = Color.White;
                reading.ReadOnly = false;

                lblWithin[i].Text = _oldWithinTolerance[i];
                caErrorUoM[i].Text = _oldErrorUoM[i];
                caDiv[i].Text = _oldErrorDiv[i];
            }
        }
        /// <summary>
        /// Handles found-spinner keys. F4 toggles overload; otherwise the Alt shortcuts match
        /// CertLinearityInd_KeyDown.
        /// </summary>
        private void ReadingKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                ToggleOverload((NumericUpDown)sender);
            }
            else if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
            {
                lblBack_Click(sender, e);
            }
            else if (lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
            {
                lblSave_Click(sender, e);
            }
        }
        private void txtAllow_Leave(object sender, EventArgs e)
        {
            TextBox allowableField = (TextBox)sender;
            SetAllowableInValidRange(allowableField);
        }
        /// <summary>
        /// Clamps an allowance to the range 0 to ceil(capacity / resolution), using the capacity of
        /// the range that contains the row's applied value. For example, a capacity of 100 and a
        /// resolution of 0.02 give a limit of 5000, so 6000 becomes 5000 and -3 becomes 0. It
        /// returns without change if the text or the row's applied value is not numeric, or if the
        /// box is not one of caAllow.
        /// </summary>
        private void SetAllowableInValidRange(TextBox allowableField)
        {
            if (!Utilities.IsNumeric(allowableField.Text))
            {
                return;
            }

            int index = -1;
            int i;
            for (i = 0; i < caAllow.Length; i++)
            {
                if (allowableField == caAllow[i])
                {
                    index = i;
                    break;
                }
            }
            if (index == -1)
            {
                return;
            }

            if (!Utilities.IsNumeric(caApplied[index].Text))
            {
                return;
            }

            double weightApplied = Convert.ToDouble(caApplied[index].Text);
            decimal capacity = Convert.ToDecimal(Calculations.GetCapacityForRange(Calculations.GetRangeByValue(weightApplied)));
            decimal resolution = Convert.ToDecimal(Calculations.GetDoubleResolutionD(weightApplied));

            int maxAllowed = Convert.ToInt32(Math.Ceiling(capacity / resolution));
            double enteredValue = Convert.ToDouble(allowableField.Text);
            if (enteredValue < 0)
            {
                enteredValue = 0;
            }
            else if (enteredValue > maxAllowed)
            {
                enteredValue = maxAllowed;
            }

            // Statute-miles allowances keep one decimal place, to match the halved values and
            // AllowOneDigit; the other types are shown as whole numbers.
            if (Utilities.GetToleranceType() == Utilities.ToleranceType.StatuteMiles)
            {
                allowableField.Text = enteredValue.ToString("F1");
            }
            else
            {
                allowableField.Text = enteredValue.ToString("F0");
            }
        }
        /// <summary>
        /// Filters keystrokes in allowance boxes: one decimal digit for statute miles, whole
        /// numbers otherwise.
        /// </summary>
        private void ProcessAllowable(object sender, KeyPressEventArgs e)
        {
            if (Utilities.GetToleranceType() == Utilities.ToleranceType.StatuteMiles)
            {
                AllowOneDigit(sender, e);
            }
            else
            {
                AllowWholeNumbers(sender, e);
            }
        }
        /// <summary>
        /// Control keys such as backspace always pass. Other keys are tested by appending them to
        /// the end of the current text, whatever the caret position.
        /// </summary>
        private void AllowWholeNumbers(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                if (!Utils.IsWholeNumber(((TextBox)sender).Text + e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Builds the text that would result from replacing the current selection with the key,
        /// then splits it on the culture's decimal separator. Typing "2" after "1.5" gives "1.52",
        /// and a second fraction digit is rejected. Typing the separator into "12" gives "12.",
        /// whose empty fraction is allowed. Typing a separator after "1.5" gives three parts and is
        /// rejected.
        /// </summary>
        private void AllowOneDigit(object sender, KeyPressEventArgs e)
        {
            char decimalSeparator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            TextBox txt = (sender as TextBox);
            int selectionStart = txt.SelectionStart;
            int selectionEnd = txt.SelectionStart + txt.SelectionLength;
            string expectedToken = (txt.Text.Substring(0, selectionStart) + e.KeyChar + txt.Text.Substring(selectionEnd));
            string[] numbers = expectedToken.Split(decimalSeparator);

            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            else if (char.IsNumber(e.KeyChar) || e.KeyChar == decimalSeparator)
            {
                if (numbers.Length > 1)
                {
                    if (numbers[1].Length == 0)
                    {
                        return;
                    }
                    else if (numbers[1].Length > 1 || numbers.Length > 2)
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
            else if (expectedToken != decimalSeparator.ToString())
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Each pass checks only its own rows (order 100 and up for as-left, below 100 for
        /// as-found); the as-found scan stops at the first empty slot.
        /// </summary>
        private bool? IsTestPassed()
        {
            if (Utilities.IsAsLeft)
            {
                // The as-left scan covers the whole array, since as-left rows sit at index 100 and
                // up on a new pass but packed from index 0 in a stored report; they are picked
                // out by their order of 100 and up.
                for (int i = 0; i < Utilities.cr.LinearityArrayRows.Length; i++)
                {
                    if (Utilities.cr.LinearityArrayRows[i] == null)
                    {
                        continue;
                    }
                    // A row fails when its TotalWeight holds the localized TXT_NO text. This is
                    // the text CalculateErrors puts in lblWithin for a row over its allowance, and
                    // PerformEdits compares it with TotalWeight.
                    if (Utilities.cr.LinearityArrayRows[i].Order >= 100 &&
                        Utilities.cr.LinearityArrayRows[i].TotalWeight ==
                        Utilities.GetGlobalText("TXT_NO"))
                    {
                        return false;
                    }
                }
            }
            else
            {
                for (int i = 0; i < Utilities.cr.LinearityArrayRows.Length; i++)
                {
                    if (Utilities.cr.LinearityArrayRows[i] == null)
                    {
                        break;
                    }
                    if (Utilities.cr.LinearityArrayRows[i].Order < 100 &&
                        Utilities.cr.LinearityArrayRows[i].TotalWeight ==
                        Utilities.GetGlobalText("TXT_NO"))
                    {
                        return false;
                    }
                }
            }

            // The result is true when no row of the current pass has failed.
            return true;
        }
        #endregion\\Custom


        #region\\UPDOWN
        /// <summary>
        /// Each applied box copies its text into the found spinner with the same number, so the
        /// found reading starts out equal to the applied value.
        /// </summary>
        private void txtWtsApp5_TextChanged(object sender, EventArgs e)
        {
            txtFound5.Text = txtWtsApp5.Text;
        }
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
        private void txtWtsApp12_TextChanged(object sender, EventArgs e)
        {
            txtFound12.Text = txtWtsApp12.Text;
        }
        #endregion\\UPDOWN


        private static Hashtable _stringHash = new Hashtable();
    }
}
