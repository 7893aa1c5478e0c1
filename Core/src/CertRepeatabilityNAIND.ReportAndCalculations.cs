/*
 * Runs the repeatability step of a certificate wizard as a form, using arrays of empty, loaded and
 * difference reading controls. Each edit to a reading runs CalcStdDev, which fills the differences
 * and then shows the largest error, the standard deviation and the expanded uncertainty.
 * ConvertAllowableError keeps the allowable error in divisions and in the unit of measure in step
 * with each other. Next checks precision and completeness, recalculates, stores the last-used
 * settings on the working device and then writes everything through UpdateReport. Shared fields
 * carry state between handlers: _hitTestEmpty and _hitTestLoaded for entry flags,
 * _standardDeviation and _standardDeviationText for results, and _serviceTaskIndex for the service
 * task.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using System.Collections.Generic;
using ValvaRix;

namespace Core
{
    public partial class CertRepeatabilityNAIND : System.Windows.Forms.Form
    {
        #region Private Methods
        /// <summary>
        /// Fills the header labels from the shared header data and shows whether this pass is
        /// as-found or as-left.
        /// </summary>
        private void LoadHeader()
        {
            //decalre
            HeaderInfo header;

            //init
            header = DataAccess.Utilities.GetHeaderData();

            //Populate Header
            lblTechnician.Text = header._technicianNameHeader;
            lblVersion.Text = header._softwareVersionHeader;
            lblSerial.Text = header._serialNumberHeader;
            lblModelName.Text = header._modelNameHeader;
            lblCapacity.Text = header._capacity1Header;
            lblResolution.Text = header._resolution1Header;
            lblSource.Text = header._sourceOfSpecs;
            // The section title comes from the form's own getText lookup, while the pass label
            // below uses the global text table.
            label1.Text = getText("LBL_REPEATANDUNCERTAINTY");

            //Display Inspection Type
            if (DataAccess.Utilities.IsAsLeft)
            {
                // The same IsAsLeft flag later sets d.AsFound in UpdateReport, so the label and
                // the stored row always name the same pass.
                lblAsFound.Text = DataAccess.Utilities.GetGlobalText("TXT_ASLEFT");
            }
            else
            {
                lblAsFound.Text = DataAccess.Utilities.GetGlobalText("TXT_ASFOUND");
            }
        }
        /// <summary>
        /// Saves the information on this form to the cr.
        /// </summary>
        /// <param name="cr">certificate report to update</param>
        /// <returns></returns>
        public bool UpdateReport(CertificateReport cr)
        {
            //declare
            CertificateReport.ReportRepeatability d;
            DSMInterface.ServiceTask task;
            TimeSpan ts;

            //init try_catch
            try
            {
                //init
                d = new CertificateReport.ReportRepeatability();
                // Every reading is stored as display text with the unit label appended. For
                // example, a reading of 0.2 with a unit label of kg is stored as "0.2 kg".
                d.RepeatabilityEmpty1 = txtEmpty1.Text + " " + lblUoM1.Text;
                d.RepeatabilityEmpty2 = txtEmpty2.Text + " " + lblUoM1.Text;
                d.RepeatabilityEmpty3 = txtEmpty3.Text + " " + lblUoM1.Text;
                // Rows 4 to 18 are written only when their box is non-empty and the row number is
                // within the selected test count. With ddlNumTests at 5, rows 4 and 5 are stored
                // and rows 6 to 18 are left unset. If ddlNumTests is not an integer,
                // Convert.ToInt32 throws and the catch below reports error 606.
                if (txtEmpty4.Text != "" && Convert.ToInt32(ddlNumTests.Text)> 3)
                    d.RepeatabilityEmpty4 = txtEmpty4.Text + " " + lblUoM1.Text;

                if (txtEmpty5.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 4)
                    d.RepeatabilityEmpty5 = txtEmpty5.Text + " " + lblUoM1.Text;

                if (txtEmpty6.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 5)
                    d.RepeatabilityEmpty6 = txtEmpty6.Text + " " + lblUoM1.Text;

                if (txtEmpty7.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 6)
                    d.RepeatabilityEmpty7 = txtEmpty7.Text + " " + lblUoM1.Text;

                if (txtEmpty8.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 7)
                    d.RepeatabilityEmpty8 = txtEmpty8.Text + " " + lblUoM1.Text;

                if (txtEmpty9.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 8)
                    d.RepeatabilityEmpty9 = txtEmpty9.Text + " " + lblUoM1.Text;

                if (txtEmpty10.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 9)
                    d.RepeatabilityEmpty10 = txtEmpty10.Text + " " + lblUoM1.Text;

                if (txtEmpty11.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 10)
                    d.RepeatabilityEmpty11 = txtEmpty11.Text + " " + lblUoM1.Text;

                if (txtEmpty12.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 11)
                    d.RepeatabilityEmpty12 = txtEmpty12.Text + " " + lblUoM1.Text;

                if (txtEmpty13.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 12)
                    d.RepeatabilityEmpty13 = txtEmpty13.Text + " " + lblUoM1.Text;

                if (txtEmpty14.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 13)
                    d.RepeatabilityEmpty14 = txtEmpty14.Text + " " + lblUoM1.Text;

                if (txtEmpty15.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 14)
                    d.RepeatabilityEmpty15 = txtEmpty15.Text + " " + lblUoM1.Text;

                if (txtEmpty16.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 15)
                    d.RepeatabilityEmpty16 = txtEmpty16.Text + " " + lblUoM1.Text;

                if (txtEmpty17.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 16)
                    d.RepeatabilityEmpty17 = txtEmpty17.Text + " " + lblUoM1.Text;

                if (txtEmpty18.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 17)
                    d.RepeatabilityEmpty18 = txtEmpty18.Text + " " + lblUoM1.Text;

                // Loaded readings follow the same rule: rows 1 to 3 are always stored, and later
                // rows only when filled and within the count.
                d.RepeatabilityLoaded1 = txtLoaded1.Text + " " + lblUoM1.Text;
                d.RepeatabilityLoaded2 = txtLoaded2.Text + " " + lblUoM1.Text;
                d.RepeatabilityLoaded3 = txtLoaded3.Text + " " + lblUoM1.Text;

                if (txtLoaded4.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 3)
                    d.RepeatabilityLoaded4 = txtLoaded4.Text + " " + lblUoM1.Text;

                if (txtLoaded5.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 4)
                    d.RepeatabilityLoaded5 = txtLoaded5.Text + " " + lblUoM1.Text;

                if (txtLoaded6.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 5)
                    d.RepeatabilityLoaded6 = txtLoaded6.Text + " " + lblUoM1.Text;

                if (txtLoaded7.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 6)
                    d.RepeatabilityLoaded7 = txtLoaded7.Text + " " + lblUoM1.Text;

                if (txtLoaded8.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 7)
                    d.RepeatabilityLoaded8 = txtLoaded8.Text + " " + lblUoM1.Text;

                if (txtLoaded9.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 8)
                    d.RepeatabilityLoaded9 = txtLoaded9.Text + " " + lblUoM1.Text;

                if (txtLoaded10.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 9)
                    d.RepeatabilityLoaded10 = txtLoaded10.Text + " " + lblUoM1.Text;

                if (txtLoaded11.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 10)
                    d.RepeatabilityLoaded11 = txtLoaded11.Text + " " + lblUoM1.Text;

                if (txtLoaded12.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 11)
                    d.RepeatabilityLoaded12 = txtLoaded12.Text + " " + lblUoM1.Text;

                if (txtLoaded13.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 12)
                    d.RepeatabilityLoaded13 = txtLoaded13.Text + " " + lblUoM1.Text;

                if (txtLoaded14.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 13)
                    d.RepeatabilityLoaded14 = txtLoaded14.Text + " " + lblUoM1.Text;

                if (txtLoaded15.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 14)
                    d.RepeatabilityLoaded15 = txtLoaded15.Text + " " + lblUoM1.Text;

                if (txtLoaded16.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 15)
                    d.RepeatabilityLoaded16 = txtLoaded16.Text + " " + lblUoM1.Text;

                if (txtLoaded17.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 16)
                    d.RepeatabilityLoaded17 = txtLoaded17.Text + " " + lblUoM1.Text;

                if (txtLoaded18.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 17)
                    d.RepeatabilityLoaded18 = txtLoaded18.Text + " " + lblUoM1.Text;

                // Differences are copied from the text CalcDifference last wrote. They are not
                // recomputed here.
                d.RepeatabilityDifference1 = txtDifference1.Text + " " + lblUoM1.Text;
                d.RepeatabilityDifference2 = txtDifference2.Text + " " + lblUoM1.Text;
                d.RepeatabilityDifference3 = txtDifference3.Text + " " + lblUoM1.Text;

                if (txtDifference4.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 3)
                    d.RepeatabilityDifference4 = txtDifference4.Text + " " + lblUoM1.Text;

                if (txtDifference5.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 4)
                    d.RepeatabilityDifference5 = txtDifference5.Text + " " + lblUoM1.Text;

                if (txtDifference6.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 5)
                    d.RepeatabilityDifference6 = txtDifference6.Text + " " + lblUoM1.Text;

                if (txtDifference7.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 6)
                    d.RepeatabilityDifference7 = txtDifference7.Text + " " + lblUoM1.Text;

                if (txtDifference8.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 7)
                    d.RepeatabilityDifference8 = txtDifference8.Text + " " + lblUoM1.Text;

                if (txtDifference9.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 8)
                    d.RepeatabilityDifference9 = txtDifference9.Text + " " + lblUoM1.Text;

                if (txtDifference10.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 9)
                    d.RepeatabilityDifference10 = txtDifference10.Text + " " + lblUoM1.Text;

                if (txtDifference11.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 10)
                    d.RepeatabilityDifference11 = txtDifference11.Text + " " + lblUoM1.Text;

                if (txtDifference12.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 11)
                    d.RepeatabilityDifference12 = txtDifference12.Text + " " + lblUoM1.Text;

                if (txtDifference13.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 12)
                    d.RepeatabilityDifference13 = txtDifference13.Text + " " + lblUoM1.Text;

                if (txtDifference14.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 13)
                    d.RepeatabilityDifference14 = txtDifference14.Text + " " + lblUoM1.Text;

                if (txtDifference15.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 14)
                    d.RepeatabilityDifference15 = txtDifference15.Text + " " + lblUoM1.Text;

                if (txtDifference16.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 15)
                    d.RepeatabilityDifference16 = txtDifference16.Text + " " + lblUoM1.Text;

                if (txtDifference17.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 16)
                    d.RepeatabilityDifference17 = txtDifference17.Text + " " + lblUoM1.Text;

                if (txtDifference18.Text != "" && Convert.ToInt32(ddlNumTests.Text) > 17)
                    d.RepeatabilityDifference18 = txtDifference18.Text + " " + lblUoM1.Text;

                // The row holds the standard deviation and allowable error the screen shows; its
                // Uncertainty keeps the weights' own uncertainty, which an edit reads back (the
                // expanded uncertainty is the certificate's RepeatabilityUncertainty).
                d.StandardDeviation = _standardDeviationText + " " + lblUoM1.Text;
                // Both standard-deviation values come from the last run of CalcStdDev, which is
                // why lblNext_Click recalculates before it calls this method.
                d.MaxAllowableError = txtAllowableErrorUoM.Text + " " + lblUoM1.Text;
                d.Uncertainty = _uncertainty.ToString();
                //Service Tasks
                if (cr.ServiceEventReport != null)
                {
                    // A value of -1 means this form has not yet added a service task, so a new one
                    // is created. Any other value is the position of the task added earlier.
                    if (_serviceTaskIndex == -1)
                    {
                        task = new DSMInterface.ServiceTask();

                        // The task is named as-left when no as-found pass was performed or when
                        // the report is an as-left test. Otherwise it is named as-found.
                        if (!cr.AsFoundPerformed || cr.AsLeftTest)
                            task.TaskName = "Test Step: Repeatability As Left";
                        else
                            task.TaskName = "Test Step: Repeatability As Found";
                        // The pass or fail result comes from IsTestPassed at the moment of saving.
                        // It is refreshed again on each later save.
                        task.Result = IsTestPassed();
                        task.TimeStamp = System.DateTime.Now;
                        ts = DateTime.Now - _serviceTaskStart;
                        // The elapsed time since _serviceTaskStart is stored as a DateTime counted
                        // from the zero DateTime. For example, 90 seconds elapsed becomes 00:01:30
                        // on that base date.
                        task.TimeSpan = new DateTime().Add(ts);
                        // The task list is created on first use so that Add below has a list to
                        // work on.
                        if (cr.ServiceEventReport.ServiceTasks == null)
                            cr.ServiceEventReport.ServiceTasks = new System.Collections.Generic.List<DSMInterface.ServiceTask>();

                        cr.ServiceEventReport.ServiceTasks.Add(task);
                        // The new task's position is remembered so that repeated saves update that
                        // task instead of appending duplicates.
                        _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                    }
                    else
                    {
                        // Only the result is refreshed on later saves. The name, timestamp and
                        // duration from the first save are kept.
                        cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
                    }
                }

                // d goes into the first free slot, or replaces the row of the same pass, so the
                // as-found and the as-left rows are both kept.
                d.AsFound = !Utilities.IsAsLeft;
                // The row records the active range and the unrounded standard deviation alongside
                // the display strings.
                d.Range = Utilities.GetRange();
                d.UnroundedStandardDeviation = _standardDeviation;
                // Slots are scanned in order. The first empty slot takes d, unless an earlier slot
                // already holds a row of the same pass, in which case that row is replaced. For
                // example, with slot 0 holding the as-found row, an as-left save goes into slot 1,
                // and a second as-left save replaces slot 1. If every slot is filled with rows of
                // the other pass, d is not stored.
                for (int i = 0; i < cr.RepeatabilityArray.Length; i++)
                {
                    if (cr.RepeatabilityArray[i] == null)
                    {
                        cr.RepeatabilityArray[i] = new CertificateReport.ReportRepeatability();
                        cr.RepeatabilityArray[i] = d;
                        break;
                    }
                    else if (cr.RepeatabilityArray[i].AsFound == d.AsFound)
                    {
                        // Replacing instead of appending keeps one row per pass, however often the
                        // step is saved.
                        cr.RepeatabilityArray[i] = d;
                        break;
                    }
                }
                // These certificate-level fields are overwritten on every save, whichever pass is
                // running.
                cr.RepeatabilityMaxAllowableError = txtAllowableErrorUoM.Text + " " + lblUoM1.Text;
                // Values in divisions carry a " d" suffix instead of the unit label.
                cr.RepeatabilityMaxAllowableErrorDivision = txtAllowableErrorD.Text + " d";
                cr.RepeatabilityMaxError = txtMaxErrorUoM.Text + " " + lblUoM1.Text;
                cr.RepeatabilityMaxErrorDivision = txtMaxErrorD.Text + " d";
                cr.RepeatabilityUncertainty = txtUncertainty.Text + " " + lblUoM1.Text;
                cr.RepeatabilityWeightsApplied = txtRefWeight.Text + " " + lblUoM1.Text;
                // The test count is saved as a number here. A non-integer count ends in the catch
                // below.
                cr.RepeatabilityNumberOfTests = Convert.ToInt32(ddlNumTests.Text);
                 
                return true;
            }//if something fails below
            catch (Exception ex)
            {
                //show message
                string strMsg = "Error 606: " + ex.ToString();
                // On any failure the full exception text is shown and logged under number 606, and
                // the method returns false.
                System.Windows.Forms.MessageBox.Show(strMsg, "Error");

                //logAuditlog
                AuditLog oLog = new AuditLog();
                oLog.Message = strMsg;
                oLog.MessageNumber = 606;
                // The entry is logged with the "RepIND" source tag and the flag set to true.
                oLog.add("RepIND", true);

                //return False
                return false;
            }
        }//UpdateReport
        /// <summary>
        /// Asks for confirmation first. Answering No leaves the form open with nothing changed.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(this.lblCancel, DataAccess.Utilities.ButtonType.Cancel);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            if (MessageBox.Show(this, DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"),
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                this.DialogResult = DialogResult.Cancel;
                // Hide rather than Close keeps the form instance, so the caller can read
                // DialogResult and _cancelled.
                this.Hide();
            }
        }

        /// <summary>
        /// Copies the value of the loaded box that raised the event into every later loaded box
        /// within the test count. If the sender is not found, index stays 0 and copying starts from
        /// the first box.
        /// </summary>
        private void FillBelowLoaded(object sender, System.EventArgs e)
        {
            int index = 0;
            for (int i = 0; i < caLoaded.Length; i++)
            {
                if (caLoaded[i] == sender)
                {
                    index = i;
                    break;
                }
            }
            // With 5 tests and the sender at index 1, i runs from 1 to 3 and sets boxes 2, 3 and 4
            // to box 1's value.
            for (int i = index; i < Convert.ToInt32(ddlNumTests.Text, System.Globalization.CultureInfo.CurrentCulture) - 1; i++)
            {
                caLoaded[i + 1].Value = caLoaded[index].Value;
            }
        }
        /// <summary>
        /// Puts the reference weight text into the first test-count loaded boxes as a starting
        /// value.
        /// </summary>
        private void PreloadLoadedText()
        {
            for (int i = 0; i < Convert.ToDouble(ddlNumTests.Text, System.Globalization.CultureInfo.CurrentCulture); i++)
            {
                caLoaded[i].Text = txtRefWeight.Text;
            }
        }

        /// <summary>
        /// Computes the default allowable error for the reference weight, in divisions and in the
        /// unit, and shows both with tolerance-dependent precision.
        /// </summary>
        private void CalculateAllowableError()
        {
            double d = 0;
            double pounds = 0;
            double refwt = Convert.ToDouble(txtRefWeight.Text, System.Globalization.CultureInfo.CurrentCulture);
            // Both results come back through the ref parameters: d in divisions and pounds in the
            // unit of measure.
            Calculations.CalculateShiftTestAllowableError(refwt,
                Calculations.GetDoubleResolutionD(refwt),
                DataAccess.Utilities.cr.ModelClass,
                ref d, ref pounds);
            // handle calc'd value correctly for tolerance type
            if (DataAccess.Utilities.GetToleranceType() == DataAccess.Utilities.ToleranceType.Half_Resolution)
            {
                // Half-resolution tolerance halves both values. For example, 3 d and 1.5 become
                // 1.5 d and 0.75, which is why the division value then shows one decimal.
                d = d / 2;
                pounds = pounds / 2;
            }
            if (DataAccess.Utilities.GetToleranceType() == DataAccess.Utilities.ToleranceType.Half_Resolution)
            {
                txtAllowableErrorD.Text = d.ToString("F1");
            }
            else
            {
                txtAllowableErrorD.Text = d.ToString("F0");
            }
            string format = Calculations.GetPrecisionD(refwt);
            if (DataAccess.Utilities.GetToleranceType() == DataAccess.Utilities.ToleranceType.Half_Resolution)
            {
                // Half resolution adds one decimal to the unit format by raising the last digit of
                // the format string. For example, "F2" becomes "F3".
                int prec = Convert.ToInt32(format.Substring(format.Length - 1, 1)) + 1;
                format = "F" + prec;
            }
            txtAllowableErrorUoM.Text = pounds.ToString(format);
        }

        /// <summary>
        /// Recalculates the whole result block: differences, largest error in the unit and in
        /// divisions, standard deviation and expanded uncertainty. It is wired to reading edits and
        /// is also called directly by lblNext_Click.
        /// </summary>
        private void CalcStdDev(object sender, System.EventArgs e)
        {
            //don't calculate if the weight isn't numeric
            if (!Utilities.IsNumeric(txtRefWeight.Text))
            {
                return;
            }

            bool fLoaded = false;
            for (int j = 0; j < caLoaded.Length; j++)
            {
                if (sender == caLoaded[j])
                {
                    fLoaded = true;
                }
            }

            // Auto-filling later loaded boxes happens only for loaded-box edits outside Edit
            // status, so readings loaded from an existing report are not overwritten.
            if (fLoaded && DataAccess.Utilities.GetStatus() != "Edit")
            {
                NumericUpDown txtSender = (NumericUpDown)sender;
                FillBelowLoaded(sender, e);
            }
            // Differences must be current before the loop below reads them.
            CalcDifference();

            double maxError = 0;

            List<double> sample = new List<double>();
            int precision = 0;
            int i;
            // Here precision holds the test count, not a number of decimals. Only the first
            // test-count rows take part, and non-numeric rows are skipped.
            for (precision = Convert.ToInt32(ddlNumTests.Text), i = 0; i < precision; i++)
            {
                if (Utilities.IsNumeric(caDifference[i].Text))
                {
                    // Each error is the distance between the reference weight and that row's
                    // difference. For example, with a reference of 100 and differences 100.0,
                    // 100.2 and 99.9, the errors are 0, 0.2 and 0.1, so maxError is 0.2.
                    double error = Math.Abs(Convert.ToDouble(txtRefWeight.Text) - Convert.ToDouble(caDifference[i].Text, System.Globalization.CultureInfo.CurrentCulture));
                    sample.Add(Convert.ToDouble(caDifference[i].Text));
                    if (error > maxError)
                    {
                        maxError = error;
                    }
                }
            }
            double refwt = Convert.ToDouble(txtRefWeight.Text);
            double resolutionD = Calculations.GetDoubleResolutionD(refwt);

            txtMaxErrorUoM.Text = maxError.ToString(Calculations.GetPrecisionD(refwt));
            // The largest error is also shown in divisions. With a resolution of 0.1, a max error
            // of 0.2 shows as 2.0.
            txtMaxErrorD.Text = Convert.ToDouble(maxError / resolutionD).ToString("F1");

            string format = Calculations.GetFinestPrecision();
            // The standard deviation gets one more decimal than the finest precision, capped at 9.
            // For example, "F3" becomes "F4".
            int prec = Convert.ToInt32(format.Substring(1));
            prec++;
            if (prec > 9)
            {
                prec = 9;
            }
            format = "F" + prec;

            double[] arr = sample.ToArray();
            // The sample holds only the numeric differences gathered above, so the deviation
            // reflects just the rows that were filled.
            double sd = Calculations.StandardDeviation(arr, false);
            _standardDeviation = sd;
            _standardDeviationText = sd.ToString(format);
            // Combines the standard deviation, the stored weights' uncertainty _uncertainty and
            // the resolution at the reference weight into the expanded uncertainty.
            double u = Calculations.CalculateUncertaintyNAIND(sd, _uncertainty, resolutionD);
            // The uncertainty is shown rounded to two significant figures.
            txtUncertainty.Text = Calculations.FormatToSignificantFigures(u, 2, "F"); //string


        }
        /// <summary>
        /// Sets each difference box to loaded minus empty for every row, not only the rows within
        /// the test count. Rows where either reading is not numeric keep their previous difference
        /// text. For example, empty 0.2 and loaded 100.1 give 99.9.
        /// </summary>
        private void CalcDifference()
        {
            for (int i = 0; i < caDifference.Length; i++)
            {
                if (Utilities.IsNumeric(caEmpty[i].Text) && Utilities.IsNumeric(caLoaded[i].Text))
                {
                    // The second assignment, which parses the displayed text, replaces the one
                    // computed from Value, so the stored difference follows the text of the two
                    // boxes.
                    caDifference[i].Text = Convert.ToString(Convert.ToDouble(caLoaded[i].Value) - Convert.ToDouble(caEmpty[i].Value));
                    caDifference[i].Text = Convert.ToString(Convert.ToDouble(caLoaded[i].Text) - Convert.ToDouble(caEmpty[i].Text));
                }
            }
        }
        /// <summary>
        /// Converts allowable error between pounds and D
        /// Depending on who is entering which value
        /// </summary>
        private void ConvertAllowableError(object sender, System.EventArgs e)
        {
            // The box that raised the event is treated as the source, and the other box is
            // recomputed from it. Other senders change nothing.
            if (sender == txtAllowableErrorD)
            {
                if (Utilities.IsNumeric(txtAllowableErrorD.Text))
                {
                    double val = Convert.ToDouble(txtAllowableErrorD.Text);
                    // handle tolerance type for shift test
                    if (DataAccess.Utilities.GetToleranceType() == DataAccess.Utilities.ToleranceType.Half_Resolution)
                    {
                        // The division value is first rounded to one decimal for half resolution,
                        // or to a whole number otherwise.
                        txtAllowableErrorD.Text = val.ToString("F1");
                    }
                    else
                    {
                        txtAllowableErrorD.Text = val.ToString("F0");
                    }
                    // Negative division values are clamped to 0.
                    if (Convert.ToDouble(txtAllowableErrorD.Text) < 0)
                    {
                        txtAllowableErrorD.Text = "0";
                    }
                    //max =d, take max and find max d
                    double maxDivisions = Calculations.GetMaxCapacity() / Calculations.GetDoubleResolutionD(Calculations.GetMaxCapacity());
                    // The division value is capped at the number of divisions in the maximum
                    // capacity. For example, a capacity of 500 with resolution 0.5 allows at most
                    // 1000 d.
                    if (Convert.ToDouble(txtAllowableErrorD.Text) > maxDivisions)
                    {
                        txtAllowableErrorD.Text = maxDivisions.ToString();
                    }
                    //convert to right number of decimals
                    string fmt = Calculations.GetPrecisionD(Convert.ToDouble(txtRefWeight.Text));
                    // The unit value gets one extra decimal under half resolution, in the same way
                    // as CalculateAllowableError.
                    if (DataAccess.Utilities.GetToleranceType() == DataAccess.Utilities.ToleranceType.Half_Resolution)
                    {
                        int prec = Convert.ToInt32(fmt.Substring(fmt.Length - 1, 1)) + 1;
                        fmt = "F" + prec;
                    }
                    // The unit value is divisions times the resolution at the reference weight.
                    // For example, 3 d at resolution 0.5 gives 1.5.
                    txtAllowableErrorUoM.Text = Convert.ToDouble(Convert.ToDouble(txtAllowableErrorD.Text) * Calculations.GetDoubleResolutionD(Convert.ToDouble(txtRefWeight.Text))).ToString(fmt);

                }
            }
            else if (sender == txtAllowableErrorUoM)
            {
                // The unit value is clamped to the range 0 to maximum capacity before it is
                // converted.
                if (Utilities.IsNumeric(txtAllowableErrorUoM.Text))
                {
                    if (Convert.ToDouble(txtAllowableErrorUoM.Text) < 0)
                    {
                        txtAllowableErrorUoM.Text = "0";
                    }
                    if (Convert.ToDouble(txtAllowableErrorUoM.Text) > Calculations.GetMaxCapacity())
                    {
                        txtAllowableErrorUoM.Text = Calculations.GetMaxCapacity().ToString(Calculations.GetPrecisionD(Calculations.GetMaxCapacity()));
                    }
                    string fmt = "";
                    if (DataAccess.Utilities.GetToleranceType() == DataAccess.Utilities.ToleranceType.Half_Resolution)
                    {
                        fmt = "F1";
                    }
                    else
                    {
                        fmt = "F0";
                    }

                    // Divisions are the unit value divided by the resolution at the reference
                    // weight. For example, 2.0 at resolution 0.5 gives "4" (or "4.0" under half
                    // resolution).
                    txtAllowableErrorD.Text = Convert.ToDouble(Convert.ToDouble(txtAllowableErrorUoM.Text) / Calculations.GetDoubleResolutionD(Convert.ToDouble(txtRefWeight.Text))).ToString(fmt);
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts call the same handlers as the labels. Alt+S saves only while the save
        /// label is visible.
        /// </summary>
        private void CertRepeatabilityInd_KeyDown(object sender, KeyEventArgs e)
        {
            //cancel Alt+C
            if (e.KeyCode == Keys.C && e.Alt)
                lblCancel_Click(sender, e);

            //next Alt+Right
            if (e.KeyCode == Keys.Right && e.Alt)
                lblNext_Click(sender, e);

            //back Alt+Left
            if (e.KeyCode == Keys.Left && e.Alt)
                lblBack_Click(sender, e);

            //Save Alt + S
            if (e.KeyCode == Keys.S && e.Alt && lblSave.Visible == true)
                lblSave_Click(sender, e);
        }
        /// <summary>
        /// Checks that each empty reading within the test count fits the resolution. At the first
        /// failing row it shows a message, focuses that box and returns false. A non-numeric test
        /// count also returns false.
        /// </summary>
        private bool IsLegalPrecision()
        {
            // The sensitivity is the resolution at zero load, and only empty readings are checked
            // against it.
            double sensitivity = Calculations.GetDoubleResolutionD(0);
            int numTests;
            if (Utilities.IsNumeric(ddlNumTests.Text))
            {
                numTests = Convert.ToInt32(ddlNumTests.Text);
            }
            else
            {
                return false;
            }
            for (int i = 0; i < numTests; i++)
            {
                if (!Utilities.IsLegalPrecision(caEmpty[i].Text, sensitivity))
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"),
                        getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                    caEmpty[i].Focus();
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Outside Edit status, every row within the test count must have had both its empty and
        /// loaded box entered. The reference weight must not be flagged light coral, and both
        /// allowable errors must be numeric. Each failure shows its own message and returns false.
        /// </summary>
        private bool IsValidated()
        {
            if (!Utilities.IsNumeric(ddlNumTests.Text))
            {
                return false;
            }
            int n = Convert.ToInt16(ddlNumTests.Text);
            if (DataAccess.Utilities.GetStatus() != "Edit") //only valid if creating new report, safe to disregrad during an edit
            {
                for (int i = 0; i < n; i++)
                {
                    //see if we need to warn that only one reading was found
                    if (!_hitTestLoaded[i] || !_hitTestEmpty[i])
                    {
                        // The _hitTest flags are set only by the FieldEntered handlers. A row
                        // whose boxes were never entered blocks Next even when they hold values.
                        System.Windows.Forms.MessageBox.Show(getText("MSGBOX_CONFIRMFIELDS_TEXT"),
                        getText("MSGBOX_CONFIRMFIELDS_HEADER"));
                        return false;
                    }
                }
                //Check the refwt to see if ready
                if (txtRefWeight.BackColor == Color.LightCoral)
                {
                    // A light-coral reference weight means it is not ready, and the user is told
                    // to use F2.
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_USEF2_TEXT"),
                        getText("MSGBOX_USEF2_HEADER"));
                        return false;
                }

                if (!Utilities.IsNumeric(txtAllowableErrorD.Text) || !Utilities.IsNumeric(txtAllowableErrorUoM.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Allowable errors must be numbers");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Order matters here. Precision and validation gate the step, CalcStdDev refreshes the
        /// results, the device keeps the last-used settings, and then UpdateReport writes the
        /// certificate before the step is logged and the form hidden with OK.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(this.lblNext, DataAccess.Utilities.ButtonType.Next);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            if (!IsLegalPrecision())
            {
                return;
            }
            if (!IsValidated())
            {
                return;
            }
            // A new object as sender matches no loaded box, so this recalculation never triggers
            // FillBelowLoaded.
            CalcStdDev(new object(), new System.EventArgs());
            if (DataAccess.Utilities.GetStatus() == "Edit")
            {
                // During an edit, PerformEdits runs on the shared report before the device update
                // and UpdateReport.
                PerformEdits(DataAccess.Utilities.cr);
            }

            // The allowable error, test count and reference weight are saved on the working device
            // and stored through AddUpdate.
            Device d = DataAccess.Utilities._workingDevice;
            d.LastTimeRepeatabilityAllowable = txtAllowableErrorUoM.Text;
            d.LastTimeRepeatabilityPoints = Convert.ToInt32(ddlNumTests.Text);
            d.LastTimeRepeatabilityWeightsApplied = txtRefWeight.Text;
            d.AddUpdate();

            // UpdateReport shows and logs its own errors, and the step still closes with OK
            // afterwards.
            UpdateReport(DataAccess.Utilities.cr);
            DataAccess.Utilities.cr.timeStamp.AddStep("Repeatability", "Next");
            _cancelled = true;
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }
        /// <summary>
        /// Marks the entered empty box's row as touched for IsValidated. The row is found by
        /// matching the sender against caEmpty.
        /// </summary>
        private void FieldEnteredEmpty(object sender, System.EventArgs e)
        {
            NumericUpDown txtSender = (NumericUpDown)sender;
            int n = 0;
            for (n = 0; n < caEmpty.Length; n++)
            {
                if (caEmpty[n] == txtSender)
                {
                    break;
                }
            }
            _hitTestEmpty[n] = true;
        }
        /// <summary>
        /// Does the same as FieldEnteredEmpty for the loaded boxes, setting the _hitTestLoaded flag
        /// that IsValidated checks.
        /// </summary>
        private void FieldEnteredLoaded(object sender, System.EventArgs e)
        {
            NumericUpDown txtSender = (NumericUpDown)sender;
            int n = 0;
            for (n = 0; n < caLoaded.Length; n++)
            {
                if (caLoaded[n] == txtSender)
                {
                    break;
                }
            }
            _hitTestLoaded[n] = true;
        }

        /// <summary>
        /// Logs the Back step and sets the shared back flag, then closes with DialogResult.No so
        /// the caller can tell Back from Next (OK) and Cancel.
        /// </summary>
        private void lblBack_Click(System.Object sender, System.EventArgs e)
        {
            DataAccess.Utilities.LblFlash(this.lblBack, DataAccess.Utilities.ButtonType.Back);
            DataAccess.Utilities.cr.timeStamp.AddStep("Repeatability", "Back");
            DataAccess.Utilities.SetBack(true);
            _cancelled = true;
            this.DialogResult = DialogResult.No;
            this.Hide();
        }
        #endregion Private Methods
    }//CertRepeatabilityNAIND

}//Core namespace
