/*
 * Turns a linearity test entered on this form into per-point errors, a maximum error, a pass/fail
 * verdict and a report record. Edits to the applied and found boxes (the caApplied and caFound
 * arrays) are clamped or prefilled and then trigger CalculateErrors. That picks the absolute or
 * differential method from rdoAccumulative and writes the caError boxes, txtMaxError and the
 * lblWithin1 verdict. IsDataValid checks the boxes one group at a time. UpdateReport copies the
 * displayed texts into a ReportLinearity stored in the certificate and records or updates one
 * service task, whose position is kept in _serviceTaskIndex. The point count in txtPoints decides
 * how many rows each method reads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;
using ServiceTask = DSMInterface.ServiceTask;

namespace Core
{
    public partial class CertLinearityInd : Form
    {
        #region Public Methods
        /// <summary>
        /// Builds the linearity record from the form's displayed texts and stores it in the
        /// certificate's LinearityArray. Returns false if the point count is not a number or any
        /// later step throws, and true otherwise.
        /// </summary>
        public bool UpdateReport(CertificateReport cr)
        {
            int numWeights = 0;
            // Only a FormatException is handled here, so the user is sent back to the points box
            // rather than getting the generic error 605.
            try
            {
                numWeights = Convert.ToInt32(txtPoints.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDPTS_TEXT"), getText("MSGBOX_INVALIDPTS_HEADER"));
                txtPoints.Focus();
                txtPoints.SelectAll();
                return false;
            }

            try
            {
                CertificateReport.ReportLinearity rl = new CertificateReport.ReportLinearity();

                // Range and AsFound together identify the record. The slot search below replaces
                // an existing entry only when both values match.
                rl.Range = Utilities.GetRange();
                if (Utilities.IsAsLeft)
                    rl.AsFound = false;
                else
                    rl.AsFound = true;

                // When pnlHide is showing, no measured values are copied. The record is marked
                // with ReferenceWeight "-1" and only the method flag is kept.
                if (!pnlHide.Visible)
                {
                    rl.LinearityNumberOfPoints = numWeights;
                    rl.ReferenceWeight = txtTestWeight.Text + " " + lblUoM1.Text;
                    rl.LinearityNumberOfPoints = numWeights;
                    // A read-only first box is stored without the unit suffix. Every other value
                    // gets a space and the unit label lblUoM1 appended.
                    if (numWtsApp1.ReadOnly)
                        rl.LinearityWeightApplied1 = numWtsApp1.Text;
                    else
                        rl.LinearityWeightApplied1 = numWtsApp1.Text + " " + lblUoM1.Text;
                    rl.LinearityWeightApplied2 = numWtsApp2.Text + " " + lblUoM1.Text;
                    rl.LinearityWeightApplied3 = numWtsApp3.Text + " " + lblUoM1.Text;
                    // Points 1 to 3 are always written, and point n is written only when the count
                    // is at least n. For example, a count of 5 fills points 4 and 5 and leaves 6
                    // to 8 at their defaults.
                    if (numWeights > 3)
                        rl.LinearityWeightApplied4 = numWtsApp4.Text + " " + lblUoM1.Text;
                    if (numWeights > 4)
                        rl.LinearityWeightApplied5 = numWtsApp5.Text + " " + lblUoM1.Text;
                    if (numWeights > 5)
                        rl.LinearityWeightApplied6 = numWtsApp6.Text + " " + lblUoM1.Text;
                    if (numWeights > 6)
                        rl.LinearityWeightApplied7 = numWtsApp7.Text + " " + lblUoM1.Text;
                    if (numWeights > 7)
                        rl.LinearityWeightApplied8 = numWtsApp8.Text + " " + lblUoM1.Text;
                    if (numFound1.ReadOnly)
                        rl.LinearityReading1 = numFound1.Text;
                    else
                        rl.LinearityReading1 = numFound1.Text + " " + lblUoM1.Text;
                    rl.LinearityReading2 = numFound2.Text + " " + lblUoM1.Text;
                    rl.LinearityReading3 = numFound3.Text + " " + lblUoM1.Text;
                    rl.LinearityErrorUOM1 = txtErrorUoM1.Text + " " + lblUoM1.Text;
                    rl.LinearityErrorUOM2 = txtErrorUoM2.Text + " " + lblUoM1.Text;
                    rl.LinearityErrorUOM3 = txtErrorUoM3.Text + " " + lblUoM1.Text;
                    rl.LinearityErrorDivision1 = txtTestPoint1.Text + " " + lblUoM1.Text;
                    rl.LinearityErrorDivision2 = txtTestPoint2.Text + " " + lblUoM1.Text;
                    rl.LinearityErrorDivision3 = txtTestPoint3.Text + " " + lblUoM1.Text;
                    // The verdict is read back from the localized label text set by the
                    // calculation methods. It is true only when the label matches the global "yes"
                    // text.
                    if (lblWithin1.Text == Utilities.GetGlobalText("TXT_YES"))
                        rl.LinearityWithinTolerance1 = true;
                    else
                        rl.LinearityWithinTolerance1 = false;
                    if (numWeights > 3)
                    {
                        rl.LinearityReading4 = numFound4.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM4 = txtErrorUoM4.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorDivision4 = txtTestPoint4.Text + " " + lblUoM1.Text;
                    }
                    if (numWeights > 4)
                    {
                        rl.LinearityReading5 = numFound5.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM5 = txtErrorUoM5.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorDivision5 = txtTestPoint5.Text + " " + lblUoM1.Text;
                    }
                    if (numWeights > 5)
                    {
                        rl.LinearityReading6 = numFound6.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM6 = txtErrorUoM6.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorDivision6 = txtTestPoint6.Text + " " + lblUoM1.Text;
                    }
                    if (numWeights > 6)
                    {
                        rl.LinearityReading7 = numFound7.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM7 = txtErrorUoM7.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorDivision7 = txtTestPoint7.Text + " " + lblUoM1.Text;
                    }
                    if (numWeights > 7)
                    {
                        rl.LinearityReading8 = numFound8.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorUOM8 = txtErrorUoM8.Text + " " + lblUoM1.Text;
                        rl.LinearityErrorDivision8 = txtTestPoint8.Text + " " + lblUoM1.Text;
                    }

                    rl.MaxAllowableError = txtAllowable.Text + " " + lblUoM1.Text;
                    rl.MaxError = txtMaxError.Text + " " + lblUoM1.Text;
                    // LinearityReading11 is used to carry the rounded allowable error.
                    rl.LinearityReading11 = txtAllowableRounded.Text + " " + lblUoM1.Text;

                    if (rdoAccumulative.Checked)
                        rl.Accumulative = true;
                    else
                        rl.Accumulative = false;
                }
                else
                {
                    rl.ReferenceWeight = "-1";
                    if (rdoAccumulative.Checked)
                        rl.Accumulative = true;
                    else
                        rl.Accumulative = false;
                }

                //create a service task
                if (cr.ServiceEventReport != null && !chkTestNA.Checked)
                {
                    // -1 means no task has been added for this form yet. Later calls only refresh
                    // the result of the task already added, so saving repeatedly does not add
                    // duplicate tasks.
                    if (_serviceTaskIndex == -1)
                    {
                        ServiceTask st = new ServiceTask();
                        if (!Utilities.IsAsLeft)
                            st.TaskName = "Test Step: Linearity As Found";
                        else
                            st.TaskName = "Test Step: Linearity As Left";

                        st.Result = IsTestPassed();
                        st.TimeStamp = DateTime.Now;
                        TimeSpan ts = DateTime.Now - _serviceTaskStart;
                        // The elapsed time since _serviceTaskStart is stored as an offset from the
                        // default DateTime. For example, 90 seconds elapsed gives a value whose
                        // time of day is 00:01:30.
                        st.TimeSpan = new DateTime().Add(ts);

                        if (cr.ServiceEventReport.ServiceTasks == null)
                            cr.ServiceEventReport.ServiceTasks = new List<ServiceTask>();

                        cr.ServiceEventReport.ServiceTasks.Add(st);

                        //set the current index so it can be updated
                        _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                    }
                    else
                    {
                        //update result
                        cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
                    }
                }

                // First pass: overwrite an existing record with the same AsFound and Range, so
                // re-saving the same test replaces it instead of adding another.
                bool findAvailableSlot = false;
                for (int i = 0; i < cr.LinearityArray.Length; i++)
                {
                    if (cr.LinearityArray[i] != null)
                    {
                        if (cr.LinearityArray[i].AsFound == rl.AsFound && cr.LinearityArray[i].Range == rl.Range)
                        {
                            cr.LinearityArray[i] = rl;
                            findAvailableSlot = true;
                            break;
                        }
                    }
                }
                // Second pass: put the record into the first empty slot. When neither pass finds a
                // place, the array is left unchanged.
                if (!findAvailableSlot)
                {
                    for (int i = 0; i < cr.LinearityArray.Length; i++)
                    {
                        if (cr.LinearityArray[i] == null)
                        {
                            cr.LinearityArray[i] = new CertificateReport.ReportLinearity();
                            cr.LinearityArray[i] = rl;
                            break;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure while building or storing the record is shown to the user and
                // written to the audit log under number 605.
                string message = "Error 605: " + ex.ToString();
                MessageBox.Show(message, "Error");
                AuditLog newlog = new AuditLog();
                newlog.Message = message;
                newlog.MessageNumber = 605;
                newlog.add("LinIND", true);
                return false;
            }

        }
        #endregion

        #region Events
        #region Page Navigation
        /// <summary>
        /// Asks for confirmation before cancelling. On yes it sets _cancelled and the Cancel dialog
        /// result, then hides the form rather than closing it.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.CancelButton);
            // The current position is saved before the message box is shown.
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"),
                Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"),
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }
        #endregion
        #region Utility Methods
        /// <summary>
        /// Returns true when val is a whole multiple of resolution. The fractional part of the
        /// quotient is rounded to seven decimals and its fractional part taken again, so
        /// floating-point noise near either end counts as zero. For example, a fraction of
        /// 0.99999999 formats as "1.0000000" and leaves 0, while 1.235 with resolution 0.01 leaves
        /// 0.5 and fails.
        /// </summary>
        private bool IsValidResolution(double val, double resolution)
        {
            double val2 = ((val / resolution));
            val2 = val2 - Math.Floor(val2);
            // Formatting with F7 rounds away binary error that would otherwise make exact
            // multiples look invalid.
            string te = val2.ToString("F7", ci);
            val2 = Convert.ToDouble(te, ci) - Math.Floor(Convert.ToDouble(te, ci));
            if (val2 != 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Computes signed found-minus-applied errors for each row, then an overall maximum error
        /// through Calculations.CalculateAccumulativeMaxError, and sets the verdict.
        /// </summary>
        private void CalculateAccumulative()
        {
            int numWeights = Convert.ToInt32(txtPoints.Text, ci);
            double error = 0;

            #region Individual Errors
            // Counts the rows whose error could be computed, so the errors array below can be
            // sized for the second pass.
            int itemsToIterate = 0;
            for (int i = 0; i < numWeights; i++)
            {
                try
                {
                    double found = Convert.ToDouble(caFound[i].Value, ci);
                    error = found - Convert.ToDouble(caApplied[i].Value, ci);
                    // GetPrecisionD returns an "F" format string. Its digit count plus one is
                    // used, so each error shows one decimal more than its found value. For
                    // example, "F2" gives errors formatted with "F3".
                    int round = Convert.ToInt32(Calculations.GetPrecisionD(found).Replace("F", "")) + 1;
                    string RoundTo = "F" + round;
                    caError[i].Text = error.ToString(RoundTo);
                    itemsToIterate++;
                }
                catch (FormatException) { }
            }
            #endregion
            // The second pass recomputes the same differences, skipping rows that raise
            // FormatException, to fill the array.
            double[] errors = new double[itemsToIterate];
            int newIterator = 0;
            for (int i = 0; i < numWeights; i++)
            {
                try
                {
                    error = Convert.ToDouble(caFound[i].Value, ci) - Convert.ToDouble(caApplied[i].Value, ci);
                    errors[newIterator] = error;
                    newIterator++;
                }
                catch (FormatException) { }
            }
            error = Calculations.CalculateAccumulativeMaxError(errors);
            string preErrorRound = Calculations.GetPrecisionD(error);
            // Increments the last digit of the precision string to show one more decimal. For
            // example, "F2" becomes "F3", and "F9" becomes "F10".
            int val = Convert.ToInt32(preErrorRound.Substring(preErrorRound.Length - 1, 1)) + 1;
            preErrorRound = preErrorRound.Substring(0, preErrorRound.Length - 1) + val;
            txtMaxError.Text = error.ToString(preErrorRound);
            try
            {
                // The comparison parses both boxes with the current culture, not with ci.
                if (Convert.ToDouble(txtMaxError.Text) > Convert.ToDouble(txtAllowableRounded.Text))
                {
                    lblWithin1.Text = Utilities.GetGlobalText("TXT_NO");
                    lblWithin1.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblWithin1.Text = Utilities.GetGlobalText("TXT_YES");
                    lblWithin1.ForeColor = System.Drawing.Color.Green;
                }
            }
            catch (FormatException) { }
        }

        /// <summary>
        /// Rounds applied and found values to the max-capacity precision and passes them to
        /// Calculations.CalculateAbsoluteLinearity at one more decimal. It then shows each result,
        /// the largest magnitude as the max error, and the verdict against the rounded allowable
        /// error.
        /// </summary>
        private void CalculateAbsolute()
        {
            int numWeights = Convert.ToInt32(txtPoints.Text);
            double[] applied = new double[numWeights];
            double[] observed = new double[numWeights];
            string preRound = "";
            preRound = Calculations.GetPrecisionD(Calculations.GetMaxCapacity());
            // The precision string is like "F2". The digits after the F give the number of
            // decimals to round to.
            int round = Convert.ToInt16(preRound.Substring(1, preRound.Length - 1));
            for (int i = 0; i < numWeights; i++)
            {
                // Rows whose boxes are not numeric stay 0 in the arrays passed to the calculation.
                if (Utilities.IsNumeric(caApplied[i].Text))
                {
                    // Rounding is away from zero. For example, 1.005 at two decimals becomes 1.01.
                    applied[i] = Convert.ToDouble(Math.Round(caApplied[i].Value, round, MidpointRounding.AwayFromZero));
                }
                if (Utilities.IsNumeric(caFound[i].Text))
                {
                    decimal res = Math.Round(caFound[i].Value, round, MidpointRounding.AwayFromZero);
                    observed[i] = Convert.ToDouble(res);
                }
            }
            preRound = Calculations.GetPrecisionD(Calculations.GetMaxCapacity());
            round = Convert.ToInt16(preRound.Substring(1, preRound.Length - 1));
            // Results are computed and shown with one more decimal than the inputs. For example,
            // capacity precision "F2" rounds inputs to 2 decimals and shows errors as "F3".
            round = round + 1;
            preRound = "F" + round;

            double[] absoluteLinearity = Calculations.CalculateAbsoluteLinearity(applied, observed, round);
            for (int i = 0; i < absoluteLinearity.Length; i++)
            {
                caError[i].Text = absoluteLinearity[i].ToString(preRound);
            }

            // The maximum uses absolute values, so a negative error of -0.004 beats a positive
            // 0.003. Boxes that are not numeric are skipped.
            double maxErr = 0;
            for (int i = 0; i < Convert.ToInt32(txtPoints.Text); i++)
            {
                if (Utilities.IsNumeric(caError[i].Text))
                {
                    double thisVal = Math.Abs(Convert.ToDouble(caError[i].Text));
                    if (thisVal > maxErr)
                    {
                        maxErr = thisVal;
                    }
                }
            }
            txtMaxError.Text = maxErr.ToString(preRound);

            //Max Error
            try
            {
                if (Convert.ToDouble(txtMaxError.Text, ci) > Convert.ToDouble(txtAllowableRounded.Text, ci))
                {
                    lblWithin1.Text = Utilities.GetGlobalText("TXT_NO");
                    lblWithin1.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblWithin1.Text = Utilities.GetGlobalText("TXT_YES");
                    lblWithin1.ForeColor = System.Drawing.Color.Green;
                }
            }
            catch (FormatException) { }
        }
        /// <summary>
        /// Same rounding as CalculateAbsolute, but uses Calculations.CalculateDifferentialLinearity
        /// and shifts the results into the error boxes. The max error is shown at the precision of
        /// the first error box.
        /// </summary>
        private void CalculateDifferential()
        {
            int numWeights = Convert.ToInt32(txtPoints.Text);
            double[] applied = new double[numWeights];
            double[] observed = new double[numWeights];
            string preRound = "";
            preRound = Calculations.GetPrecisionD(Calculations.GetMaxCapacity());
            int round = Convert.ToInt16(preRound.Substring(1, preRound.Length - 1));
            
            for (int i = 0; i < numWeights; i++)
            {
                if (Utilities.IsNumeric(caApplied[i].Text))
                {
                    applied[i] = Convert.ToDouble(Math.Round((caApplied[i].Value), round, MidpointRounding.AwayFromZero));
                }
                if (Utilities.IsNumeric(caFound[i].Text))
                {
                    decimal res = Math.Round((caFound[i].Value), round, MidpointRounding.AwayFromZero);
                    observed[i] = Convert.ToDouble(res);
                }
            }
            preRound = Calculations.GetPrecisionD(Calculations.GetMaxCapacity());
            round = Convert.ToInt16(preRound.Substring(1, preRound.Length - 1));
            round = round + 1;
            preRound = "F" + round;

            double[] differentialLinearity = Calculations.CalculateDifferentialLinearity(applied, observed, round);
            // Element 0 of the result is not shown. Element i is written to error box i-1.
            for (int i = 1; i < differentialLinearity.Length; i++)
            {
                
                    caError[i - 1].Text = differentialLinearity[i].ToString(preRound);
                
            }

            double maxErr = 0;
            for (int i = 0; i < Convert.ToInt32(txtPoints.Text); i++)
            {
                if (Utilities.IsNumeric(caError[i].Text))
                {
                    double thisVal = Math.Abs(Convert.ToDouble(caError[i].Text));
                    if (thisVal > maxErr)
                    {
                        maxErr = thisVal;
                    }
                }
            }
            // The decimals of the first error box set the max error format. For example, "0.012"
            // gives "F3", and text with no current-culture separator gives "F0".
            string[] prec = txtErrorUoM1.Text.Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
            if (prec.Length > 1)
            {
                preRound = "F" + prec[1].Length.ToString();
            }
            else
                preRound = "F0";
            txtMaxError.Text = maxErr.ToString(preRound);

            try
            {
                if (Convert.ToDouble(txtMaxError.Text, ci) > Convert.ToDouble(txtAllowableRounded.Text, ci))
                {
                    lblWithin1.Text = Utilities.GetGlobalText("TXT_NO");
                    lblWithin1.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblWithin1.Text = Utilities.GetGlobalText("TXT_YES");
                    lblWithin1.ForeColor = System.Drawing.Color.Green;
                }
            }
            catch (FormatException) { }
        }
        /// <summary>
        /// Uses the difference between each error box and its found value. The result is half the
        /// spread between the smallest and largest differences, and the verdict is set from it.
        /// </summary>
        private void CalculateSubstitution()
        {
            // Despite their names, max tracks the smallest difference seen and min tracks the
            // largest. min starts at 0, so the largest is never below 0.
            double max = double.MaxValue;
            double min = 0;
            for (int i = 0; i < Convert.ToInt32(txtPoints.Text); i++)
            {
                try
                {
                    double val = Convert.ToDouble(caError[i].Text, ci) - Convert.ToDouble(caFound[i].Value, ci);
                    if (val < max)
                    {
                        max = val;
                    }
                    if (val > min)
                    {
                        min = val;
                    }
                }
                catch (FormatException) { }
            }

            // Half the spread. For example, differences 0.02, -0.01 and 0.03 give (0.03 - -0.01) /
            // 2 = 0.02. All-negative differences -0.04 and -0.02 give (0 - -0.04) / 2 = 0.02.
            min = (min - max) / 2;

            // max stays at double.MaxValue only when no row parsed, and then the max error and
            // verdict are left as they were.
            if (max != double.MaxValue)
            {
                string preErrorRound = Calculations.GetPrecisionD(min);
                int val = Convert.ToInt32(preErrorRound.Substring(preErrorRound.Length - 1, 1)) + 1;
                preErrorRound = preErrorRound.Substring(0, preErrorRound.Length - 1) + val;

                txtMaxError.Text = min.ToString(preErrorRound);
                try
                {
                    if (Convert.ToDouble(txtMaxError.Text, ci) > Convert.ToDouble(txtAllowableRounded.Text, ci))
                    {
                        lblWithin1.Text = Utilities.GetGlobalText("TXT_NO");
                        lblWithin1.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        lblWithin1.Text = Utilities.GetGlobalText("TXT_YES");
                        lblWithin1.ForeColor = System.Drawing.Color.Green;
                    }
                }
                catch (FormatException) { }
            }
        }
        /// <summary>
        /// The entry point that the event handlers call. The accumulative option uses the absolute
        /// method, and any other choice uses the differential method.
        /// </summary>
        private void CalculateErrors()
        {
            if (rdoAccumulative.Checked)
            {
                CalculateAbsolute();
                return;
            }
            CalculateDifferential();
        }
        /// <summary>
        /// Shows the largest signed error as the max error. Because the search starts at 0, an
        /// all-negative set shows 0. The verdict is set from that value.
        /// </summary>
        private void DisplayMaxError()
        {
            int numWeights = Convert.ToInt32(txtPoints.Text, ci);
            double error = 0;
            double allowable = 0;
            #region Individual Errors
            for (int i = 0; i < numWeights; i++)
            {
                try
                {
                    // The comparison is signed, not by magnitude, and boxes that do not parse are
                    // skipped.
                    if (Convert.ToDouble(caError[i].Text, ci) > error)
                    {
                        error = Convert.ToDouble(caError[i].Text, ci);
                    }
                }
                catch (FormatException) { }
            }
            #endregion
            txtMaxError.Text = error.ToString(Calculations.GetPrecisionD(error), ci);
            try
            {
                // The allowable box is parsed with the current culture, unlike the error boxes,
                // which are parsed with ci.
                allowable = Convert.ToDouble(txtAllowableRounded.Text);
                if (error > allowable)
                {
                    lblWithin1.Text = Utilities.GetGlobalText("TXT_NO");
                    lblWithin1.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblWithin1.Text = Utilities.GetGlobalText("TXT_YES");
                    lblWithin1.ForeColor = System.Drawing.Color.Green;
                }
            }
            catch (FormatException) { }
        }
        /// <summary>
        /// Event handler that recomputes all errors when an input changes.
        /// </summary>
        private void CheckAllowableError(object sender, EventArgs e)
        {
            CalculateErrors();
        }
        /// <summary>
        /// Validates an applied-weight box when it changes. Values below 0 are set to 0 and values
        /// above the maximum capacity are set to that capacity, each written back at its own
        /// precision, and then all errors are recomputed.
        /// </summary>
        private void CalculateAllowableError(object sender, EventArgs e)
        {
            // The sender is cast to TextBox, so this handler is only for text-box events.
            TextBox senderTemp = (TextBox)sender;
            int iterator = 0;
            for (iterator = 0; iterator < caApplied.Length; iterator++)
            {
                if (caApplied[iterator] == sender)
                {
                    break;
                }
            }
            try
            {
                double weight = 0;
                double maxCap = Calculations.GetMaxCapacity();
                // The literal "N/A" is left as is and is not parsed.
                if (senderTemp.Text != "N/A")
                {
                    weight = Convert.ToDouble(senderTemp.Text, ci);
                    if (weight < 0)
                    {
                        weight = 0;
                        senderTemp.Text = weight.ToString();
                        senderTemp.Text = weight.ToString(Calculations.GetPrecisionD(weight));
                    }
                    else if (weight > maxCap)
                    {
                        senderTemp.Text = maxCap.ToString();
                        senderTemp.Text = maxCap.ToString(Calculations.GetPrecisionD(maxCap));
                    }
                    // In accumulative mode the value is reformatted to the resolution precision of
                    // the current range.
                    if (rdoAccumulative.Checked)
                        senderTemp.Text = Convert.ToDouble(senderTemp.Text).ToString(Calculations.GetResolutionPrecisionForRange(Utilities.GetRange()));
                }
            }
            catch (FormatException) { return; }
            CalculateErrors();
        }
        /// <summary>
        /// Records in _appliedHit that the applied box at the sender's index has been entered.
        /// </summary>
        private void EnterApplied(object sender, EventArgs e)
        {
            int iterator = 0;
            for (iterator = 0; iterator < caApplied.Length; iterator++)
            {
                if (caApplied[iterator] == sender)
                {
                    break;
                }
            }

            _appliedHit[iterator] = true;
        }
        /// <summary>
        /// Marks the found box as entered. An empty box is prefilled, with the applied value in
        /// accumulative mode and 0 otherwise, and then errors are recomputed.
        /// </summary>
        private void EnterFound(object sender, EventArgs e)
        {
            int iterator = 0;
            for (iterator = 0; iterator < caFound.Length; iterator++)
            {
                if (caFound[iterator] == sender)
                {
                    break;
                }
            }
            _foundHit[iterator] = true;
            if ((caFound[iterator].Text.Trim() == ""))
            {
                if (rdoAccumulative.Checked)
                {
                    try
                    {
                        // The prefill uses the applied value at that value's own precision. If the
                        // applied text does not parse, the box stays empty.
                        Double inc = Convert.ToDouble(caApplied[iterator].Text, ci);
                        caFound[iterator].Text = inc.ToString(Calculations.GetPrecisionD(inc), ci);
                    }
                    catch (FormatException) { }
                }
                else
                {
                    Double inc = 0;
                    caFound[iterator].Text = inc.ToString(Calculations.GetPrecisionD(inc), ci);
                }
            }
            CalculateErrors();

        }
        /// <summary>
        /// Returns weight lowered by one resolution step, as text. Delta devices use the reference
        /// weight's resolution. Automatic dual-range models use the resolution at the row's load.
        /// Others use the current range's resolution.
        /// </summary>
        private string GetDecrementValue(double weight, int position, bool taredColumn)
        {
            Model m = Utilities._workingModel;
            Device d = Utilities._workingDevice;
            Linearity l;

            // Linearity data comes from the device when the certificate has no comparable model,
            // and from the model otherwise.
            if (string.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
            {
                l = Linearity.GetLinearity(Utilities._workingDevice);
            }
            else
            {
                l = Linearity.GetLinearity(Utilities._workingModel);
            }

            if (d.Range == "Delta")
            {
                double resolution = Convert.ToDouble(Calculations.GetResolutionD(l.RefWt));
                weight = weight - resolution;
                return weight.ToString(Calculations.GetPrecisionD(l.RefWt));
            }

            if (m.AutomaticDualRange)
            {
                double Wt = 0;
                try
                {
                    // The load for a dual-range model is the row's test-point value, plus its
                    // found value unless the column is tared. If parsing fails, the part summed so
                    // far is kept.
                    Wt = Convert.ToDouble(caTestPoint[position].Text);
                    if (!taredColumn)
                    {
                        Wt = Wt + Convert.ToDouble(caFound[position].Text);
                    }
                }
                catch (FormatException) { }
                double res = Convert.ToDouble(Calculations.GetResolutionD(Wt));
                weight = weight - res;
                // A result of exactly 0 is formatted at the reference weight's precision instead
                // of the load's.
                if (weight == 0)
                {
                    return weight.ToString(Calculations.GetPrecisionD(l.RefWt));
                }
                return weight.ToString(Calculations.GetPrecisionD(Wt));
            }
            double Resolution = Convert.ToDouble(Calculations.GetResolutionForRange(Utilities.GetRange()));
            weight = weight - Resolution;
            // For example, 10.00 with a range resolution of 0.01 returns "9.99" at the range's
            // resolution precision.
            return weight.ToString(Calculations.GetResolutionPrecisionForRange(Utilities.GetRange()));
        }
        /// <summary>
        /// Mirror of GetDecrementValue: raises weight by one resolution step using the same three
        /// cases and the same formatting.
        /// </summary>
        private string GetIncrementValue(double weight, int position, bool taredColumn)
        {
            Model m = Utilities._workingModel;
            Linearity l;
            if (string.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
            {
                l = Linearity.GetLinearity(Utilities._workingDevice);
            }
            else
            {
                l = Linearity.GetLinearity(Utilities._workingModel);
            }
            if (Utilities._workingDevice.Range == "Delta")
            {
                double resolution = Convert.ToDouble(Calculations.GetResolutionD(l.RefWt));
                weight = weight + resolution;
                return weight.ToString(Calculations.GetPrecisionD(l.RefWt));
            }
            if (m.AutomaticDualRange)
            {
                double Wt = 0;
                try
                {
                    Wt = Convert.ToDouble(caTestPoint[position].Text);
                    if (!taredColumn)
                    {
                        Wt = Wt + Convert.ToDouble(caFound[position].Text);
                    }
                }
                catch (FormatException) { }
                double res = Convert.ToDouble(Calculations.GetResolutionD(Wt));
                weight = weight + res;
                if (weight == 0)
                {
                    return weight.ToString(Calculations.GetPrecisionD(l.RefWt));
                }
                return weight.ToString(Calculations.GetPrecisionD(Wt));
            }
            double Resolution = Convert.ToDouble(Calculations.GetResolutionForRange(Utilities.GetRange()));
            weight = weight + Resolution;
            return weight.ToString(Calculations.GetResolutionPrecisionForRange(Utilities.GetRange()));
        }
        
        /// <summary>
        /// Keyboard shortcuts: Alt+C cancels, Alt+Right goes next, Alt+Left goes back when that
        /// control is visible, F1 runs the pictureBox4 click handler, and Alt+S saves when save is
        /// visible.
        /// </summary>
        private void CertLinearityInd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
                lblNext_Click(sender, e);
            else if (e.KeyCode == Keys.Left && e.Alt && lblBack.Visible)
                lblBack_Click(sender, e);
            else if (e.KeyCode == Keys.F1)
                pictureBox4_Click(sender, e);
            else if (lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
                lblSave_Click(sender, e);
        }
        #endregion

        #endregion
        #region Data Access

        /// <summary>
        /// Checks the entries in a fixed order: points, test points, applied, found, errors,
        /// allowable and found resolution. The first failure shows its message, focuses the
        /// offending box and returns false.
        /// </summary>
        private bool IsDataValid()
        {
            // One iterator is shared by all the loops, so each catch block knows which box failed.
            int iterator = 0;
            #region Points
            try
            {
                Convert.ToInt32(txtPoints.Text, ci);
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDPTS_TEXT"),
                    getText("MSGBOX_INVALIDPTS_HEADER"));
                txtPoints.Focus();
                txtPoints.SelectAll();
                return false;
            }
            #endregion
            #region TestPoint
            try
            {
                // Only visible, editable test-point boxes are checked, and a failure here reuses
                // the applied-weight message.
                for (iterator = 0; iterator < caTestPoint.Length; iterator++)
                {
                    if (caTestPoint[iterator].Visible && !caTestPoint[iterator].ReadOnly)
                    {
                        Convert.ToDouble(caTestPoint[iterator].Text, ci);
                    }
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDAPPLIED_TEXT"),
                    getText("MSGBOX_INVALIDAPPLIED_HEADER"));
                caTestPoint[iterator].Focus();
                caTestPoint[iterator].SelectAll();
                return false;
            }
            #endregion
            #region Applied
            try
            {
                for (iterator = 0; iterator < caApplied.Length; iterator++)
                {
                    if (caApplied[iterator].Visible && !caApplied[iterator].ReadOnly)
                    {
                        Convert.ToDouble(caApplied[iterator].Text, ci);
                    }
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDAPPLIED_TEXT"),
                    getText("MSGBOX_INVALIDAPPLIED_HEADER"));
                caApplied[iterator].Focus();
                return false;
            }
            #endregion
            #region Found
            try
            {
                for (iterator = 0; iterator < caFound.Length; iterator++)
                {
                    if (caFound[iterator].Visible && !caFound[iterator].ReadOnly)
                    {
                        // Found boxes are parsed with the current culture, while test-point and
                        // applied boxes use ci.
                        Convert.ToDouble(caFound[iterator].Text);
                    }
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDFOUND_TEXT"),
                    getText("MSGBOX_INVALIDFOUND_HEADER"));
                caFound[iterator].Focus();
                return false;
            }
            #endregion
            #region Errors
            try
            {
                for (iterator = 0; iterator < caError.Length; iterator++)
                {
                    // Error boxes are checked whenever visible, even if read-only. The message
                    // depends on the calculation method.
                    if (caError[iterator].Visible)
                    {
                        Convert.ToDouble(caError[iterator].Text);
                    }
                }
            }
            catch (FormatException)
            {
                if (rdoAccumulative.Checked)
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDDEVIATION_TEXT"),
                    getText(""));
                }
                else
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDREFERENCEWEIGHT_TEXT"),
                    getText("MSGBOX_INVALIDREFERENCEWEIGHT_HEADER"));
                }
                caError[iterator].Focus();
                caError[iterator].SelectAll();
                return false;
            }
            #endregion
            #region Allowable
            try
            {
                if (txtAllowable.Visible)
                {
                    Convert.ToDouble(txtAllowable.Text);
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDALLOWABLE_TEXT"),
                    getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
                txtAllowable.Focus();
                txtAllowable.SelectAll();
                return false;
            }
            #endregion
            #region ValidResolutions
            try
            {
                for (iterator = 0; iterator < caFound.Length; iterator++)
                {
                    // The first three found boxes are always checked. Later ones are checked only
                    // when they are not empty and not "N/A". Read-only boxes are skipped.
                    if (iterator < 3 ||
                        (iterator > 2 && caFound[iterator].Text != "" && caFound[iterator].Text != "N/A"))
                    {
                        // The resolution is chosen for the value itself, so a reading must be a
                        // whole multiple of the step that applies at its own size.
                        if (!caFound[iterator].ReadOnly && !IsValidResolution(Convert.ToDouble(caFound[iterator].Value), Calculations.GetDoubleResolutionD(Convert.ToDouble(caFound[iterator].Value))))
                        {
                            MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"),
                                getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                            caFound[iterator].Focus();
                            return false;
                        }
                    }
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDFOUND_TEXT"),
                    getText("MSGBOX_INVALIDFOUND_HEADER"));
                caFound[iterator].Focus();
                return false;
            }
            #endregion
            return true;
        }
        #endregion
    }
}
