/*
 * Calculation and event logic for a linearity test form whose rows are spread across parallel
 * control arrays (caApplied, caCMV, caFound, caError, caAllowable, caWithin) that share one row
 * index. Edit, leave and arrow-key handlers normalise a typed value to the device resolution and
 * may fill in a conventional mass value, an allowable error or an As Found reading. They then call
 * the parameterless CalculateErrors, which recomputes each row's error and its YES/NO tolerance
 * result. IsDataValid and IsLegalPrecision check the table and focus the first bad box.
 * UpdateReport copies the first txtPoints rows into a ReportLinearity, marks unused rows N/A,
 * records a pass/fail service task and stores the result in the certificate report.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    public partial class CertUKLinearityInd : Form
    {
        #region Methods

        /// <summary>
        /// Builds a ReportLinearity from the form and stores it in cr.LinearityArray[0]. It returns
        /// false if the point count does not parse or any later step throws. Rows 1 to 3 are always
        /// copied, and rows 4 to 9 only when points exceeds the row number minus one. With points =
        /// 5, rows 6 to 9 get "N/A" for weight applied, reading, error and allowable error.
        /// </summary>
        public bool UpdateReport(CertificateReport cr)       //calculate errors and save to the cr
        {
            // Parsed once here and used for every row cut-off below; a non-numeric entry is
            // reported and focused before anything in cr is touched.
            int points = 0;
            try
            {
                points = Convert.ToInt32(txtPoints.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number of points", "Invalid Points");
                txtPoints.Focus();
                txtPoints.SelectAll();
                return false;
            }

            try
            {
                CertificateReport.ReportLinearity rl = new CertificateReport.ReportLinearity();

                // _CMV picks the entry mode. Without it, every CMV field is blanked so the report
                // carries no conventional mass values. With it, CMV fields are copied only for the
                // rows in use.
                if (!_CMV)
                {
                    rl.LinearityWeightApplied1 = txtWtsApp1.Text;
                    rl.LinearityWeightApplied2 = txtWtsApp2.Text;
                    rl.LinearityWeightApplied3 = txtWtsApp3.Text;
                    rl.LinearityCMV1 = "";
                    rl.LinearityCMV2 = "";
                    rl.LinearityCMV3 = "";
                    rl.LinearityCMV4 = "";
                    rl.LinearityCMV5 = "";
                    rl.LinearityCMV6 = "";
                    rl.LinearityCMV7 = "";
                    rl.LinearityCMV8 = "";
                    rl.LinearityCMV9 = "";
                    
                    // Each threshold is the slot number minus one, so slot N is filled when points
                    // >= N; otherwise the slot is written as "N/A" rather than left blank.
                    if (points > 3)
                        rl.LinearityWeightApplied4 = txtWtsApp4.Text;
                    else
                        rl.LinearityWeightApplied4 = "N/A";

                    if (points > 4)
                        rl.LinearityWeightApplied5 = txtWtsApp5.Text;
                    else
                        rl.LinearityWeightApplied5 = "N/A";

                    if (points > 5)
                        rl.LinearityWeightApplied6 = txtWtsApp6.Text;
                    else
                        rl.LinearityWeightApplied6 = "N/A";

                    if (points > 6)
                        rl.LinearityWeightApplied7 = txtWtsApp7.Text;
                    else
                        rl.LinearityWeightApplied7 = "N/A";

                    if (points > 7)
                        rl.LinearityWeightApplied8 = txtWtsApp8.Text;
                    else
                        rl.LinearityWeightApplied8 = "N/A";

                    if (points > 8)
                        rl.LinearityWeightApplied9 = txtWtsApp9.Text;
                    else
                        rl.LinearityWeightApplied9 = "N/A";

                }
                else
                {
                    rl.LinearityCMV1 = txtCMV1.Text;
                    rl.LinearityCMV2 = txtCMV2.Text;
                    rl.LinearityCMV3 = txtCMV3.Text;
                    rl.LinearityWeightApplied1 = txtWtsApp1.Text;
                    rl.LinearityWeightApplied2 = txtWtsApp2.Text;
                    rl.LinearityWeightApplied3 = txtWtsApp3.Text;
                    
                    // CMV fields for unused rows are not assigned in this branch; only the
                    // weight-applied slot gets "N/A".
                    if (points > 3)
                    {
                        rl.LinearityCMV4 = txtCMV4.Text;
                        rl.LinearityWeightApplied4 = txtWtsApp4.Text;
                    }
                    else
                        rl.LinearityWeightApplied4 = "N/A";

                    if (points > 4)
                    {
                        rl.LinearityCMV5 = txtCMV5.Text;
                        rl.LinearityWeightApplied5 = txtWtsApp5.Text;
                    }
                    else
                        rl.LinearityWeightApplied5 = "N/A";

                    if (points > 5)
                    {
                        rl.LinearityCMV6 = txtCMV6.Text;
                        rl.LinearityWeightApplied6 = txtWtsApp6.Text;
                    }
                    else
                        rl.LinearityWeightApplied6 = "N/A";

                    if (points > 6)
                    {
                        rl.LinearityCMV7 = txtCMV7.Text;
                        rl.LinearityWeightApplied7 = txtWtsApp7.Text;
                    }
                    else
                        rl.LinearityWeightApplied7 = "N/A";

                    if (points > 7)
                    {
                        rl.LinearityCMV8 = txtCMV8.Text;
                        rl.LinearityWeightApplied8 = txtWtsApp8.Text;
                    }
                    else
                        rl.LinearityWeightApplied8 = "N/A";

                    if (points > 8)
                    {
                        rl.LinearityCMV9 = txtCMV9.Text;
                        rl.LinearityWeightApplied9 = txtWtsApp9.Text;
                    }
                    else
                        rl.LinearityWeightApplied9 = "N/A";

                }

                // Readings and errors for rows 1 to 3 are copied unconditionally, whatever the
                // point count.
                rl.LinearityReading1 = txtFound1.Text;
                rl.LinearityReading2 = txtFound2.Text;
                rl.LinearityReading3 = txtFound3.Text;
                
                rl.LinearityErrorUOM1 = txtErrorUoM1.Text;
                rl.LinearityErrorUOM2 = txtErrorUoM2.Text;
                rl.LinearityErrorUOM3 = txtErrorUoM3.Text;
                
                // The tolerance flag is read back from the label text that CalculateErrors writes;
                // only the exact text "YES" counts as true, so "NO" or a blank label gives false.
                if (lblWithin1.Text == "YES")
                    rl.LinearityWithinTolerance1 = true;
                else
                    rl.LinearityWithinTolerance1 = false;

                if (lblWithin2.Text == "YES")
                    rl.LinearityWithinTolerance2 = true;
                else
                    rl.LinearityWithinTolerance2 = false;

                if (lblWithin3.Text == "YES")
                    rl.LinearityWithinTolerance3 = true;
                else
                    rl.LinearityWithinTolerance3 = false;

                // Rows 4 to 9 follow one pattern: reading, error, tolerance flag and allowable
                // error when the row is in use, and "N/A" for reading, error and allowable error
                // when it is not. The tolerance flag is not set for unused rows.
                if (points > 3)
                {
                    rl.LinearityReading4 = txtFound4.Text;
                    rl.LinearityErrorUOM4 = txtErrorUoM4.Text;

                    if (lblWithin4.Text == "YES")
                        rl.LinearityWithinTolerance4 = true;
                    else
                        rl.LinearityWithinTolerance4 = false;
                    rl.LinearityAllowableErrorDivision4 = txtAllow4.Text;
                }
                else
                {
                    rl.LinearityReading4 = "N/A";
                    rl.LinearityErrorUOM4 = "N/A";
                    rl.LinearityAllowableErrorDivision4 = "N/A";
                }

                if (points > 4)
                {
                    rl.LinearityReading5 = txtFound5.Text;
                    rl.LinearityErrorUOM5 = txtErrorUoM5.Text;

                    if (lblWithin5.Text == "YES")
                        rl.LinearityWithinTolerance5 = true;
                    else
                        rl.LinearityWithinTolerance5 = false;
                    rl.LinearityAllowableErrorDivision5 = txtAllow5.Text;
                }
                else
                {
                    rl.LinearityReading5 = "N/A";
                    rl.LinearityErrorUOM5 = "N/A";
                    rl.LinearityAllowableErrorDivision5 = "N/A";
                }

                if (points > 5)
                {
                    rl.LinearityReading6 = txtFound6.Text;
                    rl.LinearityErrorUOM6 = txtErrorUoM6.Text;

                    if (lblWithin6.Text == "YES")
                        rl.LinearityWithinTolerance6 = true;
                    else
                        rl.LinearityWithinTolerance6 = false;
                    rl.LinearityAllowableErrorDivision6 = txtAllow6.Text;
                }
                else
                {
                    rl.LinearityReading6 = "N/A";
                    rl.LinearityErrorUOM6 = "N/A";
                    rl.LinearityAllowableErrorDivision6 = "N/A";
                }

                if (points > 6)
                {
                    rl.LinearityReading7 = txtFound7.Text;
                    rl.LinearityErrorUOM7 = txtErrorUoM7.Text;

                    if (lblWithin7.Text == "YES")
                        rl.LinearityWithinTolerance7 = true;
                    else
                        rl.LinearityWithinTolerance7 = false;
                    rl.LinearityAllowableErrorDivision7 = txtAllow7.Text;
                }
                else
                {
                    rl.LinearityReading7 = "N/A";
                    rl.LinearityErrorUOM7 = "N/A";
                    rl.LinearityAllowableErrorDivision7 = "N/A";
                }

                if (points > 7)
                {
                    rl.LinearityReading8 = txtFound8.Text;
                    rl.LinearityErrorUOM8 = txtErrorUoM8.Text;

                    if (lblWithin8.Text == "YES")
                        rl.LinearityWithinTolerance8 = true;
                    else
                        rl.LinearityWithinTolerance8 = false;
                    rl.LinearityAllowableErrorDivision8 = txtAllow8.Text;
                }
                else
                {
                    rl.LinearityReading8 = "N/A";
                    rl.LinearityErrorUOM8 = "N/A";
                    rl.LinearityAllowableErrorDivision8 = "N/A";
                }

                if (points > 8)
                {
                    rl.LinearityReading9 = txtFound9.Text;
                    rl.LinearityErrorUOM9 = txtErrorUoM9.Text;
                    if (lblWithin9.Text == "YES")
                        rl.LinearityWithinTolerance9 = true;
                    else
                        rl.LinearityWithinTolerance9 = false;
                    rl.LinearityAllowableErrorDivision9 = txtAllow9.Text;
                }
                else
                {
                    rl.LinearityReading9 = "N/A";
                    rl.LinearityErrorUOM9 = "N/A";
                    rl.LinearityAllowableErrorDivision9 = "N/A";
                }

                // Allowable errors for rows 1 to 3 are copied here, after the optional rows, with
                // no point-count check.
                rl.LinearityAllowableErrorDivision1 = txtAllow1.Text;
                rl.LinearityAllowableErrorDivision2 = txtAllow2.Text;
                rl.LinearityAllowableErrorDivision3 = txtAllow3.Text;

                rl.LinearityNumberOfPoints = points;

                //begin auto test result addition
                if (cr.ServiceEventReport != null)
                {
                    // _serviceTaskIndex of -1 means no task has been added for this form yet. The
                    // first call appends one and remembers its position, and later calls only
                    // refresh the Result of that same entry, so saving twice does not add a
                    // duplicate task.
                    if (_serviceTaskIndex == -1)
                    {
                        DSMInterface.ServiceTask st = new DSMInterface.ServiceTask();
                        // The task name depends on whether cr is an As Left test or an As Found
                        // test.
                        if (!cr.AsLeftTest)
                            st.TaskName = "Test Step: Linearity As Found";
                        else
                            st.TaskName = "Test Step: Linearity As Left";
                        st.Result = IsTestPassed();
                        st.TimeStamp = DateTime.Now;
                        
                        // Elapsed time since _serviceTaskStart is stored as a DateTime by adding
                        // it to default(DateTime). For example, 90 seconds elapsed gives a time of
                        // day of 00:01:30.
                        TimeSpan timeSpan = DateTime.Now - _serviceTaskStart;
                        
                        st.TimeSpan = default(DateTime).Add(timeSpan);
                      
                        // The task list is created lazily so that a report with no tasks yet can
                        // still receive this one.
                        if (cr.ServiceEventReport.ServiceTasks == null)
                            cr.ServiceEventReport.ServiceTasks = new System.Collections.Generic.List<DSMInterface.ServiceTask>();
                        cr.ServiceEventReport.ServiceTasks.Add(st);
                        _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                    }
                    else
                    {
                        cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
                    }
                }
                //end auto test result addition

                for (int i = 0; i < Convert.ToInt32(txtPoints.Text); i++)
                {
                    // A single "NO" in any row within the point count clears
                    // EnvironmentHasBeenVerified. This loop only ever sets it to false and never
                    // back to true.
                    if (caWithin[i].Text == "NO")
                        cr.EnvironmentHasBeenVerified = false;
                }
                // rl is stored only after every step above has succeeded, so an exception leaves
                // LinearityArray[0] unchanged. Changes already made to service tasks or
                // EnvironmentHasBeenVerified remain.
                cr.LinearityArray[0] = rl;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user with its full text, written to the audit log
                // as message 605 under "UKLin", and turned into a false return.
                string mesg = "Error 605: " + ex.ToString();
                MessageBox.Show(mesg, "Error");
                AuditLog alog = new AuditLog();
                alog.Message = mesg;
                alog.MessageNumber = 605;
                alog.add("UKLin", true);
                return false;
            }
        }

        /// <summary>
        /// Asks for confirmation before cancelling. Only a Yes answer sets _cancelled, sets the
        /// dialog result to Cancel and hides the form; No leaves everything as it was.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
            // The form position is passed to Utilities before the modal prompt appears.
            Utilities.UpdateScreenPosition(Top, Left);
            if (MessageBox.Show(this, "Are you sure you wish to cancel this certificate?", 
                "Cancel",MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                DialogResult = DialogResult.Cancel;
                Hide();
            }
        }

        /// <summary>
        /// Event handler that reformats the sender's text to the display precision Calculations
        /// gives for its own value. A non-numeric entry is left as typed, and the table is
        /// recalculated in either case.
        /// </summary>
        private void CalculateErrors(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                double txt = Convert.ToDouble(tb.Text);
                Calculations.GetDoubleResolutionD(txt);
#pragma warning disable CA1305 // Specify IFormatProvider
                // The format string comes from GetPrecisionD for the parsed value, so the
                // displayed digit count follows the value's magnitude rather than what the user
                // typed.
                tb.Text = txt.ToString(Calculations.GetPrecisionD(txt));
#pragma warning restore CA1305 // Specify IFormatProvider
            }
            catch (FormatException) { }
            CalculateErrors();
        }

        /// <summary>
        /// Tests whether val is a whole multiple of resolution. The fractional part of
        /// val/resolution is rounded to seven decimals to absorb floating-point noise. For example,
        /// 12.3/0.1 can come out as 122.99999999999999; its fraction formats as "1.0000000", whose
        /// own fraction is 0, so the result is true. By contrast, 12.35/0.1 leaves 0.5, so the
        /// result is false.
        /// </summary>
        private bool IsValidResolution( double val, double resolution)
        {
            double temp = val/resolution;
            temp = temp - Math.Floor(temp);
#pragma warning disable CA1305 // Specify IFormatProvider
            string rem = temp.ToString("F7");
#pragma warning restore CA1305 // Specify IFormatProvider
            // Taking the fraction a second time turns a rounded "1.0000000" back into 0, so values
            // just under a whole multiple are accepted.
            temp = Convert.ToDouble(rem) - Math.Floor(Convert.ToDouble(rem));
            if (temp != 0)
                return false;
            else
                return true;

        }
        /// <summary>
        /// Calculate Errors 
        /// </summary>
        private void CalculateErrors()
        {
            // err is reused for every row; a row whose applied or found text is not numeric does
            // not compute it.
            double err = 0;
            // Recomputes each row. The error is found minus CMV when a CMV value is present, and
            // otherwise found minus applied. The row is marked NO when the absolute error exceeds
            // the allowable error, and YES when it is equal or smaller. Example: applied 100,
            // found 100.02, allowable 0.01 gives error 0.02 and NO.
            for (int i = 0; i < caApplied.Length; i++)
            {
                if (Utilities.IsNumeric_Regex(caApplied[i].Text) &&
                    Utilities.IsNumeric_Regex(caFound[i].Text))
                {
                    //Last digit cut off. The defference between a value and a boundary(ex. 25 and 25.0001) is difficult to distinguish.
                    if (!Calculations.IsBoundary(Convert.ToDouble(caFound[i].Text)))
                    { 
                        // Non-boundary readings are rewritten to the precision of their own value
                        // before use, so the error is computed from the displayed figure.
                        caFound[i].Text = Convert.ToDouble(caFound[i].Text).ToString(Calculations.GetPrecisionD(Convert.ToDouble(caFound[i].Text)));
                    }

                    if (caCMV[i].Text != "")
                        err = Convert.ToDouble(caFound[i].Text) - Convert.ToDouble(caCMV[i].Text);
                    else
                        err = Convert.ToDouble(caFound[i].Text) - Convert.ToDouble(caApplied[i].Text);

                    // The error is formatted with the precision of the applied weight, not the
                    // reading, and the tolerance test below parses this rounded text rather than
                    // err itself.
                    caError[i].Text = err.ToString(Calculations.GetPrecisionD(Convert.ToDouble(caApplied[i].Text)));

                    // When the allowable error is not numeric, for example "N/A" or blank, the
                    // YES/NO label keeps its previous text.
                    if (Utilities.IsNumeric_Regex(caAllowable[i].Text))  
                    {
                        if (Math.Abs(Convert.ToDouble(caError[i].Text)) >
                            Convert.ToDouble(caAllowable[i].Text))
                        {
                            caWithin[i].Text = "NO";
                        }
                        else
                        {
                            caWithin[i].Text = "YES";
                        }
                    }
                }
                else
                    if (caError[i].Text != "N/A") //dont clear N/A values
                    caError[i].Text = "";
            }
        }

        /// <summary>
        /// Event handler that only triggers a full recalculation of every row.
        /// </summary>
        private void CheckAllowableError(object sender, EventArgs e)
        {
            CalculateErrors();
        }

        /// <summary>
        /// Used during Customer specification of allowable error to determine the appropriate resolution of the allowable error
        /// </summary>
        /// <param name="allowable"></param>
        /// <returns></returns>
        private double GetAllowableAssociatedResolution(TextBox allowable)
        {
            try
            {
                for (int i = 0; i < caAllowable.Length; i++)
                {
                    if (caAllowable[i] == allowable)
                        return Calculations.GetDoubleResolutionD(Convert.ToDouble(caApplied[i].Text));
                }
                return 0;
            }
            catch (FormatException) { return 0; }
        }

        /// <summary>
        /// entering valid allowable error and moving to another text box will recalculate error
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CalculateAllowableError(object sender, EventArgs e)
        {

            TextBox allowable = (TextBox)sender;
            if (!allowable.ReadOnly)
            {
                try
                {
                    double allow = 0;
                    double maxCapacity = Calculations.GetMaxCapacity();

                    
                    // "N/A" is not parsed or clamped, but still goes on to the CMV, allowable and
                    // error steps.
                    if (allowable.Text != "N/A")
                    {
                        allow = Convert.ToDouble(allowable.Text);
                        if (allow < 0)
                        {
                            allow = 0;
                            allowable.Text = allow.ToString();
                        }
                        else if (allow > maxCapacity)
                            allowable.Text = maxCapacity.ToString();
                    }

                }
                catch (FormatException) { return; }
                // SetCMV searches caApplied for the sender, so a CMV is written only when this
                // handler is attached to an applied-weight box.
                if (_CMV)
                    SetCMV(allowable);

                // Allowable errors are computed automatically only when the specifications do not
                // come from the customer and _calculateAllowable is set.
                if (Utilities.GetSourceOfSpecs() != "Customer Specification" && _calculateAllowable)
                    CalculateAllowable();

                CalculateErrors();
            }
        }

        /// <summary>
        /// Sets the conventional mass value of a nominal point
        /// </summary>
        /// <param name="txt"></param>
        private void SetCMV(TextBox txt)
        {
            string uom = Utilities.GetUoM();
            int i = 0;

            try
            {
                i = 0;
                // i stays at the matching row index after the break and is used for the zero case
                // just below.
                for (; i < caApplied.Length; i++)
                {
                    if (txt == caApplied[i])
                        break;
                }


                if(Convert.ToDouble(txt.Text) == 0)
                {
                    caCMV[i].Text = Convert.ToDouble(txt.Text).ToString(Calculations.GetPrecisionD(Convert.ToDouble(txt.Text)));
                    return;
                }
            }
            catch (FormatException)
            {
                //Invalid value entered by customer for allowable error on a new certificate causes issues
                return;
            }

            // The applied value is converted to grams with the current unit before the weight-set
            // lookup.
            string query = Utilities.GetWeightListWithUsedWeights(
                Utilities.GetE2WeightSetName(),
                Utils.GetGrams(txt.Text, uom));

            string tmp = ConventionalMassLookup.GetWeightValuePrecise(Utilities.GetE2WeightSetName(), query.Split(','), lblUoM1.Text);

            for (i = 0; i < caApplied.Length; i++)
            {
                if (txt == caApplied[i])
                {
                    // If the looked-up value has more decimal places than the finest device
                    // resolution, it is reformatted to the value's own precision. For example,
                    // "100.00012" (5 places) against a finest resolution of "0.01" (2 places) is
                    // reformatted; otherwise the text is kept as returned.
                    if (GetPrecision(tmp) > GetPrecision(Calculations.GetFinestResolution().ToString()))
                    {
                        caCMV[i].Text = Convert.ToDouble(tmp).ToString(Calculations.GetPrecisionD(Convert.ToDouble(tmp)));
                    }
                    else
                        caCMV[i].Text = tmp;
                    return;
                }
            }
        }




        /// <summary>
        /// Counts the characters after the first '.'. "12.345" gives 3 and "12" gives 0. Text using
        /// a different decimal separator also gives 0.
        /// </summary>
        private int GetPrecision(string value)
        {
            int precision = 0;
            string datum = value;
            string[] splitStrings = datum.Split('.');
            if (splitStrings.Length > 1)
            {
                precision = splitStrings[1].Length;

            }
            return precision;
        }

        /// <summary>
        /// Calculated per OIML R76 Annex 3 and Annex 4
        /// </summary>
        private void CalculateAllowable()
        {
            string mc = DataAccess.Utilities.cr.ModelClass; //3864
            // allow is declared outside the loop, so when the device type is not Industrial each
            // row receives whatever value it last held, starting at 0.
            double allow = 0;

            for (int i = 0; i < caApplied.Length; i++)
            {
                if (Utilities.IsNumeric_Regex(caApplied[i].Text))           //ensure FormatException not thrown
                {
                    if (Utilities.GetDeviceType() == "Industrial")
                    {
                        // When specifications are not customer supplied, every allowable box is
                        // made read-only and skipped by Tab. CalculateAllowableError ignores
                        // read-only boxes, so these boxes can no longer be edited.
                        if (Utilities.GetSourceOfSpecs() != "Customer Specification")      //3490 allow user to edit value
                        {
                            for (int k = 0; k < caAllowable.Length; k++)  //3490 allow user to edit value
                            {
                                caAllowable[k].ReadOnly = true;
                                caAllowable[k].TabStop = false;
                            }
                        }
                        allow = Calculations.GetIndTolerance(Convert.ToDouble(caApplied[i].Text), mc);

                    }
                    if (Utilities.GetToleranceType() == Utilities.ToleranceType.RecalMPE)
                        allow *= 2;//3996 Previous fix files to fix double doubling of the value in timeframe specified decreased precision by one. Fix changes intialod temp value to double and fixes the precision shift when saving.
                    caAllowable[i].Text = Utilities.ConvertScientific(allow);
                }
                else
                    if (txtAllow1.Text != "N/A")
                    caAllowable[i].Text = "";
            }

        }

        /// <summary>
        /// Logic to auto populate As Found values
        /// </summary>
        /// <param name="sender"></param>
        private void AutoPopAsFound(object sender)
        {
            for (int i = 0; i < caApplied.Length; i++)
            {
                if (sender == caApplied[i])
                {
                    caFound[i].Text = caApplied[i].Text;
                    break;
                }
            }
        }

        /// <summary>
        /// Event handler for a found box. If the box is empty it is pre-filled: with the rounded
        /// CMV in CMV mode, or else with the applied weight at its own precision. All errors are
        /// then recomputed whether or not anything was filled.
        /// </summary>
        private void EnterFound(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            if (txtBox.Text == "")
            {
                int i = 0;
                i = 0;
                for (; i < caFound.Length; i++)
                {
                    if (caFound[i] == sender)
                        break;
                }

                try
                {
                    if (_CMV)
                    {
                        // The CMV is parsed as decimal for CalculateRoundedCMVValue. A non-numeric
                        // CMV or applied value is swallowed below and leaves the box empty.
                        decimal cmv = Convert.ToDecimal(caCMV[i].Text);
                        caFound[i].Text = Calculations.CalculateRoundedCMVValue(cmv).ToString();
                    }
                    else
                    {
                        double tmp = Convert.ToDouble(caApplied[i].Text);
                        caFound[i].Text = tmp.ToString(Calculations.GetPrecisionD(tmp));
                    }
                }
                catch (FormatException) { }
            }
            CalculateErrors();
            
        }

        /// <summary>
        /// Each found box sets its own slot in _hitTest when entered, slot 0 for row 1 up to slot 8
        /// for row 9; these handlers never clear a flag.
        /// </summary>
        private void txtFound1_Enter(object sender, EventArgs e)
        {
            _hitTest[0] = true;
        }

        private void txtFound2_Enter(object sender, EventArgs e)
        {
            _hitTest[1] = true;
        }

        private void txtFound3_Enter(object sender, EventArgs e)
        {
            _hitTest[2] = true;
        }

        private void txtFound4_Enter(object sender, EventArgs e)
        {
            _hitTest[3] = true;
        }

        private void txtFound5_Enter(object sender, EventArgs e)
        {
            _hitTest[4] = true;
        }

        private void txtFound6_Enter(object sender, EventArgs e)
        {
            _hitTest[5] = true;
        }

        private void txtFound7_Enter(object sender, EventArgs e)
        {
            _hitTest[6] = true;
        }

        private void txtFound8_Enter(object sender, EventArgs e)
        {
            _hitTest[7] = true;
        }

        private void txtFound9_Enter(object sender, EventArgs e)
        {
            _hitTest[8] = true;
        }

        /// <summary>
        /// Up and Down arrows (key values 38 and 40) step a numeric box by the device resolution,
        /// reformat it and recompute errors. Non-numeric text and all other keys are ignored.
        /// </summary>
        private void CaptureKeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (Utilities.IsNumeric_Regex(txt.Text))
            {
                double outValue;
                if (e.KeyValue == 38)  // Up arrow
                {
                    string precision = "";
                    outValue = Convert.ToDouble(txt.Text);
                    // Values that IsBoundary reports need special stepping. At or above max
                    // capacity, the step is the resolution at max capacity. At exactly 0, the step
                    // is the resolution at zero. Otherwise the step depends on how many decimals
                    // the text currently shows.
                    if (Calculations.IsBoundary(outValue))
                    {
                        if (outValue >= Calculations.GetMaxCapacity())
                        {
                            outValue = outValue + Convert.ToDouble(Calculations.GetResolutionD(Calculations.GetMaxCapacity()));
                        }
                        else if (outValue == 0)
                        {
                            outValue = outValue + Convert.ToDouble(Calculations.GetResolutionD(0d));
                        }
                        else
                        {
                            string origPrecision = "";
                            string currentTextBoxFormat = txt.Text;
                            string originalPrecision = txt.Text;

                            // The displayed decimal count is turned into a format string, so
                            // "25.00" gives "F2", for comparison with the format Calculations
                            // expects for this value.
                            string[] splitStrings = originalPrecision.Split('.');
                            if (splitStrings.Length > 1)
                            {
                                origPrecision = "F" + Convert.ToString(splitStrings[1].Length);

                            }
                            else
                            {
                                origPrecision = "F" + 0;
                            }

                            currentTextBoxFormat = Calculations.GetPrecisionD(outValue);
                            double temp = outValue + Calculations.GetDoubleResolutionD(outValue);
                            string nextPrecision = Calculations.GetPrecisionD(temp);
                            // The step uses the resolution of the value one step up, so crossing
                            // into a range with a different resolution lands on that range's grid.
                            outValue = outValue + Calculations.GetDoubleResolutionD(temp);

                            // If the text already had the expected format, the value is shown at
                            // the next range's precision. Otherwise one more step from
                            // GetNextDoubleResolutionD is added and the result is formatted at its
                            // own precision.
                            if (origPrecision == currentTextBoxFormat)
                            {
                                precision = nextPrecision;
                            }
                            else
                            {
                                outValue = outValue + Calculations.GetNextDoubleResolutionD(outValue);
                                precision = Calculations.GetPrecisionD(outValue);
                            }
                        }
                    }
                    else
                    {
                        outValue = outValue + Calculations.GetDoubleResolutionD(outValue);
                        precision = Calculations.GetPrecisionD(outValue);
                    }
                    txt.Text = outValue.ToString(precision);
                    CalculateErrors();
                }
                else if (e.KeyValue == 40) // Down arrow
                {
                    // Down arrow has no boundary handling: it subtracts the resolution of the
                    // current value and formats at the new value's precision.
                    outValue = Convert.ToDouble(txt.Text);
                    outValue = outValue - Calculations.GetDoubleResolutionD(outValue);
                    txt.Text = outValue.ToString(Calculations.GetPrecisionD(outValue));
                    CalculateErrors();
                }
            }
        }

        /// <summary>
        /// Alt shortcuts: C cancels, Right goes to the next page, Left goes back, and S saves only
        /// while the save label is visible. Each check is independent, so only one of them matches
        /// any single key press.
        /// </summary>
        private void CertLinearityInd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
                lblCancel_Click(sender, e);
            if (e.KeyCode == Keys.Right && e.Alt)    //activate next label,  next button
                lblNext_Click(sender, e);

            if (e.KeyCode == Keys.Left && e.Alt)     //back
                lblBack_Click(sender, e);

            if (e.KeyCode == Keys.S && e.Alt)
                if (lblSave.Visible)
                    lblSave_Click(sender, e);
        }

        /// <summary>
        /// Checks every row, hidden rows included, found box first and then applied box. Each value
        /// must parse and be a whole multiple of the resolution for its own value. The first
        /// failure is reported, focused and selected, and false is returned.
        /// </summary>
        private bool IsLegalPrecision()
        {
            for (int i = 0; i < caFound.Length; i++)
            {
                try
                {
                    if (!IsValidResolution(Convert.ToDouble(caFound[i].Text), Calculations.GetDoubleResolutionD(Convert.ToDouble(caFound[i].Text))))
                    {
                        MessageBox.Show("Please enter a valid number within the resolution of the device","Invalid Resolution");
                        caFound[i].Focus();
                        caFound[i].SelectAll();
                        return false;
                    }
                }
                catch(FormatException)
                {
                    // Blank or "N/A" text throws here, so it fails this check the same way a wrong
                    // resolution does.
                    MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                    caFound[i].Focus();
                    caFound[i].SelectAll();
                    return false;
                }
                try
                {
                    if (!IsValidResolution(Convert.ToDouble(caApplied[i].Text), Calculations.GetDoubleResolutionD(Convert.ToDouble(caApplied[i].Text))))
                    {
                        MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                        caApplied[i].Focus();
                        caApplied[i].SelectAll();
                        return false;
                    }
                }
                catch (FormatException)
                {
                    MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                    caApplied[i].Focus();
                    caApplied[i].SelectAll();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first problem: point count, then visible
        /// applied, found, error and allowable boxes must parse as numbers, then the found values
        /// must fit the device resolution. i is declared outside each try so the catch can focus
        /// the box that failed.
        /// </summary>
        private bool IsDataValid()
        {
            int i = 0;
            try
            {
                Convert.ToInt32(txtPoints.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number of points", "Invalid Points");
                txtPoints.Focus();
                txtPoints.SelectAll();
                return false;
            }

            try           //check the values entered in the coverage table
            {
                i = 0;
                for (; i < caApplied.Length; i++)
                {
                    if (caApplied[i].Visible)
                        Convert.ToDouble(caApplied[i].Text);
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid applied weight", "Invalid Weight");
                caApplied[i].Focus();
                caApplied[i].SelectAll();
                return false;
            }

            try
            {
                i = 0;
                for (; i < caFound.Length; i++)
                {
                    if (caFound[i].Visible)
                        Convert.ToDouble(caFound[i].Text);
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid displayed weight", "Invalid Weight");
                caFound[i].Focus();
                caFound[i].SelectAll();
                return false;
            }

            try
            {
                i = 0;
                for (; i < caError.Length; i++)
                {
                    if (caError[i].Visible)
                        Convert.ToDouble(caError[i].Text);
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid deviation", "Invalid Deviation");
                caError[i].Focus();
                caError[i].SelectAll();
                return false;
            }

            try
            {
                i = 0;
                for (; i < caAllowable.Length; i++)
                {
                    if (caAllowable[i].Visible)
                        Convert.ToDouble(caAllowable[i].Text);
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid allowable error", "Invalid Allowable");
                caAllowable[i].Focus();
                caAllowable[i].SelectAll();
                return false;
            }
            
            try
            {
                i = 0;
                for (; i < caFound.Length; i++)
                {
                    // Rows 1 to 3 are always resolution-checked; later rows only when their found
                    // text is neither empty nor "N/A". This test goes by row index and text, not
                    // by visibility.
                    if (i < 3 || (i > 2 && caFound[i].Text != "" && caFound[i].Text != "N/A"))
                        if (!IsValidResolution(Convert.ToDouble(caFound[i].Text), Calculations.GetDoubleResolutionD(Convert.ToDouble(caFound[i].Text))))
                        {
                            MessageBox.Show("Please enter a valid resolution for the displayed weight", "Invalid Resolution");
                            caFound[i].Focus();
                            caFound[i].SelectAll();
                            return false;
                        }
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid displayed weight", "Invalid Weight");
                caFound[i].Focus();
                caFound[i].SelectAll();
                return false;
            }
            return true;
        }

        #endregion

    }

}
