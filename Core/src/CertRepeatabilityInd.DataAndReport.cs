/*
 * Fills the individual repeatability form from saved device, model and spec data and from any
 * result already in the certificate report, then writes the form's readings back into that report.
 * InitData chooses a repeatability spec and sets the point count, allowable error and reference
 * weight. Outside Edit status it also seeds the empty and loaded readings, then passes the first
 * matching saved entry to PrepopulateData, which restores the texts and recalculates. UpdateReport
 * builds a ReportRepeatability from the controls, records a service task, and stores the entry in
 * cr.RepeatabilityArray, keyed by as-found flag, range and test run. For MW and USP tests it also
 * updates the current min-weigh or USP element. These methods share state held on Utilities
 * (working device and model, cr, status, range) and the test run from StateMachine.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;
using ServiceTask = DSMInterface.ServiceTask;

#endregion

namespace Core
{
    public partial class CertRepeatabilityInd : Form
    {
        /// <summary>
        /// Sets the form's starting values. Each later step may overwrite an earlier one, so their
        /// order matters: spec-based defaults come first, then the MW/USP point override, then
        /// reference weight seeding, and last any entry already saved in the report.
        /// </summary>
        private void InitData()
        {
            Device d = Utilities._workingDevice;
            Model m = Utilities._workingModel;

            Repeatability r;
            // With no comparable model on the report, the spec is looked up for the working
            // device; otherwise it is looked up for the working model. Either lookup may return
            // null, and every later use of r checks for that.
            if (string.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
            {
                r = Repeatability.GetRepeatability(Utilities._workingDevice);
            }
            else
            {
                r = Repeatability.GetRepeatability(Utilities._workingModel);
            }

            // When the spec source is the one named here and a spec was found, the spec alone
            // decides the point count and allowable error, and the point selector is hidden.
            // Otherwise the device's last-used values win, with the spec tolerance as the
            // fallback.
            if (Utilities.GetSourceOfSpecs() == "Synerex Alnolor" && r is not null)
            {
                UpdateControls(r.Points);
                grpPoints.Visible = false;

                double conv = Convert.ToDouble(r.TolWt);
                txtAllowableErrorUoM.Text = Utilities.ConvertScientific(conv);
            }
            else
            {
                // A stored point count of 0 means nothing was recorded, and the form uses six
                // points. A value of 6 selects six, and any other nonzero value, for example 8,
                // falls through to ten.
                if (d.LastTimeRepeatabilityPoints != 0)
                {
                    if (d.LastTimeRepeatabilityPoints == 6)
                    {
                        rdoSix.Checked = true;
                        UpdateControls(6);
                    }
                    else
                    {
                        rdoTen.Checked = true;
                        UpdateControls(10);
                    }
                }
                else
                {
                    UpdateControls(6);
                }

                if (d.LastTimeRepeatabilityAllowable != "")
                {
                    txtAllowableErrorUoM.Text = d.LastTimeRepeatabilityAllowable;
                }
                else
                {
                    // With no spec, a tolerance of 0 is converted, so the field shows
                    // ConvertScientific(0) rather than staying blank.
                    double conv = Convert.ToDouble(r is not null ? r.TolWt : 0);
                    txtAllowableErrorUoM.Text = Utilities.ConvertScientific(conv);
                }
            }

            // MW and USP tests switch the controls to ten points after the choices above. The
            // radio buttons keep whatever state the earlier branches gave them.
            if (_testType == "MW" || _testType == "USP")
            {
                UpdateControls(10);
            }

            // The reference weight comes from the device's last-used text, else from the spec's
            // RefWt, else from "0".
            if (d.LastTimeRepeatabilityWeightsApplied != "")
            {
                txtReference.Text = d.LastTimeRepeatabilityWeightsApplied;
            }
            else
            {
                txtReference.Text = r is not null ? r.RefWt.ToString() : "0";
            }

            // For the named spec source, the spec's reference weight replaces the device value set
            // just above. The field is then locked and dropped from the Tab order, so the user
            // cannot change it.
            if (Utilities.GetSourceOfSpecs() == "Synerex Alnolor" && r is not null)
            {
                txtReference.Text = r.RefWt.ToString();
                txtReference.ReadOnly = true;
                txtReference.TabStop = false;
            }

            // Outside Edit status, every empty reading is reset to 0 and every loaded reading to
            // the reference weight. A non-numeric reference such as "" leaves the loaded readings
            // at 0. The loop is bounded by caEmpty.Length, so caLoaded must be at least as long.
            if (Utilities.GetStatus() != "Edit")
            {
                var refWt = new decimal(0);
                if (Utilities.IsNumeric(txtReference.Text))
                {
                    refWt = Convert.ToDecimal(txtReference.Text);
                }

                for (int i = 0; i < caEmpty.Length; i++)
                {
                    caEmpty[i].Value = new decimal(0);
                    caLoaded[i].Value = refWt;
                }
            }

            // Restores the first saved entry whose AsFound is the opposite of IsAsLeft and whose
            // range matches the current one; MW and USP entries must also match the current test
            // run. The method returns after the first match, so later matching entries are
            // ignored. Because this runs after the seeding above, saved values replace the seeded
            // ones.
            for (int i = 0; i < Utilities.cr.RepeatabilityArray.Length; i++)
            {
                if (Utilities.cr.RepeatabilityArray[i] is not null && Utilities.cr.RepeatabilityArray[i].AsFound == !Utilities.IsAsLeft && Utilities.cr.RepeatabilityArray[i].Range == Utilities.GetRange()
                    && (!(_testType == "MW" || _testType == "USP") || Utilities.cr.RepeatabilityArray[i].TestRun == StateMachine.GetTestRun()))
                {
                    var rr = new CertificateReport.ReportRepeatability();
                    rr = Utilities.cr.RepeatabilityArray[i];
                    PrepopulateData(rr);
                    return;
                }
            }
        }

        /// <summary>
        /// Saved strings have the form "value unit", as UpdateReport writes them. Splitting on the
        /// space and keeping the first piece drops the unit, so "100.002 g" becomes "100.002",
        /// while "N/A" passes through unchanged. Split is called on each of these 21 fields, so
        /// none of them may be null.
        /// </summary>
        private void PrepopulateData(CertificateReport.ReportRepeatability rr)
        {
            numEmpty1.Text = rr.RepeatabilityEmpty1.Split(new char[]{' '})[0];
            numEmpty2.Text = rr.RepeatabilityEmpty2.Split(new char[]{' '})[0];
            numEmpty3.Text = rr.RepeatabilityEmpty3.Split(new char[]{' '})[0];
            numEmpty4.Text = rr.RepeatabilityEmpty4.Split(new char[]{' '})[0];
            numEmpty5.Text = rr.RepeatabilityEmpty5.Split(new char[]{' '})[0];
            numEmpty6.Text = rr.RepeatabilityEmpty6.Split(new char[]{' '})[0];
            numEmpty7.Text = rr.RepeatabilityEmpty7.Split(new char[]{' '})[0];
            numEmpty8.Text = rr.RepeatabilityEmpty8.Split(new char[]{' '})[0];
            numEmpty9.Text = rr.RepeatabilityEmpty9.Split(new char[]{' '})[0];
            numEmpty10.Text = rr.RepeatabilityEmpty10.Split(new char[]{' '})[0];

            numLoaded1.Text = rr.RepeatabilityLoaded1.Split(new char[]{' '})[0];
            numLoaded2.Text = rr.RepeatabilityLoaded2.Split(new char[]{' '})[0];
            numLoaded3.Text = rr.RepeatabilityLoaded3.Split(new char[]{' '})[0];
            numLoaded4.Text = rr.RepeatabilityLoaded4.Split(new char[]{' '})[0];
            numLoaded5.Text = rr.RepeatabilityLoaded5.Split(new char[]{' '})[0];
            numLoaded6.Text = rr.RepeatabilityLoaded6.Split(new char[]{' '})[0];
            numLoaded7.Text = rr.RepeatabilityLoaded7.Split(new char[]{' '})[0];
            numLoaded8.Text = rr.RepeatabilityLoaded8.Split(new char[]{' '})[0];
            numLoaded9.Text = rr.RepeatabilityLoaded9.Split(new char[]{' '})[0];
            numLoaded10.Text = rr.RepeatabilityLoaded10.Split(new char[]{' '})[0];

            txtReference.Text = rr.ReferenceWeight.Split(new char[]{' '})[0];

            // CalcStdDev is an event handler called directly here with placeholder sender and
            // args. It recomputes the differences and the standard deviation from the restored
            // readings.
            CalcStdDev(new object(), new EventArgs());
        }

        /// <summary>
        /// Copies the shared header fields into the labels and sets the test caption. This method
        /// checks cr.ReportType, not _testType: MW and USP reports show "Test n" with the current
        /// test run, and other reports show As Left or As Found depending on IsAsLeft.
        /// </summary>
        private void LoadHeader()
        {
            HeaderInfo h = Utilities.GetHeaderData();

            lblTechnician.Text = h._technicianNameHeader;
            lblVersion.Text = h._softwareVersionHeader;
            lblSerial.Text = h._serialNumberHeader;
            lblModelName.Text = h._modelNameHeader;
            lblCapacity.Text = h._capacity1Header;
            lblResolution.Text = h._resolution1Header;
            lblSource.Text = h._sourceOfSpecs;

            if (Utilities.cr.ReportType == "MW" || Utilities.cr.ReportType == "USP")
            {
                lblAsFound.Text = "Test " + StateMachine.GetTestRun();
            }
            else if (Utilities.IsAsLeft)
            {
                lblAsFound.Text = "As Left";
            }
            else
            {
                lblAsFound.Text = "As Found";
            }
        }

        /// <summary>
        /// Averages the difference boxes whose text parses as a number in the current culture. Text
        /// that throws a FormatException, such as "", is skipped and not counted. For example,
        /// "0.002", "" and "0.004" give a count of 2, a sum of 0.006 and a mean of 0.003.
        /// </summary>
        private double GetMeanValue()
        {
            int count = 0;
            double sumVal = 0;
            double meanValue = 0;
            for (int i = 0; i < caDifference.Length; i++)
            {
                try
                {
                    var val = Convert.ToDouble(caDifference[i].Text);
                    count++;
                    sumVal += val;
                }
                catch (FormatException)
                {
                }
            }

            meanValue = sumVal/(double)count;
            return meanValue;
        }

        /// <summary>
        /// Counts the true flags in both _hitTestEmpty and _hitTestFound. For example, three empty
        /// hits and two found hits give 5. The loop is bounded by _hitTestEmpty.Length, so
        /// _hitTestFound must be at least as long.
        /// </summary>
        private int GetNumberOfHitFields()
        {
            int hitCount = 0;
            for (int i = 0; i < _hitTestEmpty.Length; i++)
            {
                if (_hitTestEmpty[i])
                {
                    hitCount++;
                }

                if (_hitTestFound[i])
                {
                    hitCount++;
                }
            }

            return hitCount;
        }

        /// <summary>
        /// Writes the form's state into cr and returns true. Any exception is shown to the user,
        /// logged as error 606 under "RepIND", and makes the method return false.
        /// </summary>
        public bool UpdateReport(CertificateReport cr)
        {
            bool reportUpdated = false;
            try
            {
                var rr = new CertificateReport.ReportRepeatability();
                // AsFound is the inverse of IsAsLeft. Together with Range and TestRun, it forms
                // the key used below to find an existing entry to replace.
                if (Utilities.IsAsLeft)
                {
                    rr.AsFound = false;
                }
                else
                {
                    rr.AsFound = true;
                }

                // When pnlHide is visible, the entry carries only ReferenceWeight "-1" and no
                // readings. When the panel is hidden but the test was aborted, only the reference
                // weight and test run are filled in.
                if (!pnlHide.Visible)
                {
                    // Each value is stored with a space and the unit from lblU1. This is the
                    // format that PrepopulateData splits back apart.
                    rr.ReferenceWeight = txtReference.Text + " " + lblU1.Text;
                    if (!_aborted)
                    {
                        rr.RepeatabilityEmpty1 = numEmpty1.Text + " " + lblU1.Text;
                        rr.RepeatabilityEmpty2 = numEmpty2.Text + " " + lblU1.Text;
                        rr.RepeatabilityEmpty3 = numEmpty3.Text + " " + lblU1.Text;
                        rr.RepeatabilityLoaded1 = numLoaded1.Text + " " + lblU1.Text;
                        rr.RepeatabilityLoaded2 = numLoaded2.Text + " " + lblU1.Text;
                        rr.RepeatabilityLoaded3 = numLoaded3.Text + " " + lblU1.Text;
                        rr.RepeatabilityDifference1 = txtDifference1.Text + " " + lblU1.Text;
                        rr.RepeatabilityDifference2 = txtDifference2.Text + " " + lblU1.Text;
                        rr.RepeatabilityDifference3 = txtDifference3.Text + " " + lblU1.Text;
                        rr.RepeatabilityEmpty4 = numEmpty4.Text + " " + lblU1.Text;
                        rr.RepeatabilityLoaded4 = numLoaded4.Text + " " + lblU1.Text;
                        rr.RepeatabilityDifference4 = txtDifference4.Text + " " + lblU1.Text;
                        rr.RepeatabilityEmpty5 = numEmpty5.Text + " " + lblU1.Text;
                        rr.RepeatabilityLoaded5 = numLoaded5.Text + " " + lblU1.Text;
                        rr.RepeatabilityDifference5 = txtDifference5.Text + " " + lblU1.Text;
                        rr.RepeatabilityEmpty6 = numEmpty6.Text + " " + lblU1.Text;
                        rr.RepeatabilityLoaded6 = numLoaded6.Text + " " + lblU1.Text;
                        rr.RepeatabilityDifference6 = txtDifference6.Text + " " + lblU1.Text;
                        // Points 7 to 10 are written only when numLoaded7 is visible, which is the
                        // ten-point layout. A six-point test leaves those fields unset.
                        if (numLoaded7.Visible)
                        {
                            rr.RepeatabilityEmpty7 = numEmpty7.Text + " " + lblU1.Text;
                            rr.RepeatabilityLoaded7 = numLoaded7.Text + " " + lblU1.Text;
                            rr.RepeatabilityDifference7 = txtDifference7.Text + " " + lblU1.Text;
                            rr.RepeatabilityEmpty8 = numEmpty8.Text + " " + lblU1.Text;
                            rr.RepeatabilityLoaded8 = numLoaded8.Text + " " + lblU1.Text;
                            rr.RepeatabilityDifference8 = txtDifference8.Text + " " + lblU1.Text;
                            rr.RepeatabilityEmpty9 = numEmpty9.Text + " " + lblU1.Text;
                            rr.RepeatabilityLoaded9 = numLoaded9.Text + " " + lblU1.Text;
                            rr.RepeatabilityDifference9 = txtDifference9.Text + " " + lblU1.Text;
                            rr.RepeatabilityEmpty10 = numEmpty10.Text + " " + lblU1.Text;
                            rr.RepeatabilityLoaded10 = numLoaded10.Text + " " + lblU1.Text;
                            rr.RepeatabilityDifference10 = txtDifference10.Text + " " + lblU1.Text;
                        }

                        rr.MaxAllowableError = txtAllowableErrorUoM.Text + " " + lblU1.Text;

                        if (!string.IsNullOrEmpty(txtUncertainty.Text))
                        {
                            double.TryParse(txtUncertainty.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out var value);
                        }

                        rr.Uncertainty = txtUncertainty.Text + " " + lblU1.Text;
                        // The rounded allowable error is stored in the RepeatabilityEmpty20 field.
                        rr.RepeatabilityEmpty20 = txtAllowableRounded.Text + " " + lblU1.Text;
                        rr.StandardDeviation = txtStdDev.Text + " " + lblU1.Text;
                        // The unrounded standard deviation is kept as a raw number, next to its
                        // formatted text.
                        rr.UnroundedStandardDeviation = _standardDeviation;
                        // The number of tests is set on the report itself, not on this entry.
                        cr.RepeatabilityNumberOfTests = GetNumberOfTests();
                    }

                    rr.TestRun = StateMachine.GetTestRun();
                }
                else
                {
                    rr.ReferenceWeight = "-1";
                }

                // MW and USP entries always use range 1; other tests take the current range. For
                // MCC, the test run is forced to 1, replacing the value set above.
                if (_testType == "MW" || _testType == "USP")
                {
                    rr.Range = 1;
                }
                else
                {
                    rr.Range = Utilities.GetRange();
                }

                if (_testType == "MCC")
                {
                    rr.TestRun = 1;
                }

                // A service task is recorded only when the report has a service event and the test
                // is not marked N/A. An index of -1 means no task exists yet: the first call
                // appends one and remembers its index. Later calls only refresh Result, so the
                // name, timestamp and duration stay as first recorded.
                if (cr.ServiceEventReport is not null && !chkTestNA.Checked)
                {
                    if (_serviceTaskIndex == -1)
                    {
                        var st = new ServiceTask();
                        // The task is named As Left when no as-found test was performed or when
                        // the report is an as-left test.
                        if (!cr.AsFoundPerformed || cr.AsLeftTest)
                        {
                            st.TaskName = "Test Step: Repeatability As Left";
                        }
                        else
                        {
                            st.TaskName = "Test Step: Repeatability As Found";
                        }

                        st.Result = IsTestPassed();
                        st.TimeStamp = DateTime.Now;
                        // The elapsed time since _serviceTaskStart is stored as a DateTime by
                        // adding it to the default DateTime. For example, 2 min 30 s becomes
                        // 00:02:30 on 1 January of year 1.
                        var ts = DateTime.Now - _serviceTaskStart;
                        st.TimeSpan = new DateTime().Add(ts);
                        if (cr.ServiceEventReport.ServiceTasks is null)
                        {
                            cr.ServiceEventReport.ServiceTasks = new List<ServiceTask>();
                        }

                        cr.ServiceEventReport.ServiceTasks.Add(st);

                        _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                    }
                    else
                    {
                        cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
                    }
                }

                // WithinSpecs is false only when lblPassed shows the localized "no". Any other
                // text, including empty, counts as within specs.
                if (lblPassed.Text == getText("TEXT_NO"))
                {
                    rr.WithinSpecs = false;
                }
                else
                {
                    rr.WithinSpecs = true;
                }

                // For aborted MW and USP tests, each reading is replaced with "N/A" together with
                // the difference for its point. hitTestNum stays 0, so the second half of every
                // condition holds, and each reading that reaches its check is set to "N/A".
                if (_testType == "MW" || _testType == "USP")
                {
                    if (_aborted)
                    {
                        int hitTestNum = 0;

                        if (rr.RepeatabilityEmpty1.Split(new char[]{' '})[0] == "" || hitTestNum < 1)
                        {
                            rr.RepeatabilityEmpty1 = "N/A";
                            rr.RepeatabilityDifference1 = "N/A";
                        }

                        if (rr.RepeatabilityLoaded1.Split(new char[]{' '})[0] == "" || hitTestNum < 2)
                        {
                            rr.RepeatabilityLoaded1 = "N/A";
                            rr.RepeatabilityDifference1 = "N/A";
                        }

                        if (rr.RepeatabilityEmpty2.Split(new char[]{' '})[0] == "" || hitTestNum < 3)
                        {
                            rr.RepeatabilityEmpty2 = "N/A";
                            rr.RepeatabilityDifference2 = "N/A";
                        }

                        if (rr.RepeatabilityLoaded2.Split(new char[]{' '})[0] == "" || hitTestNum < 4)
                        {
                            rr.RepeatabilityLoaded2 = "N/A";
                            rr.RepeatabilityDifference2 = "N/A";
                        }

                        if (rr.RepeatabilityEmpty3.Split(new char[]{' '})[0] == "" || hitTestNum < 5)
                        {
                            rr.RepeatabilityEmpty3 = "N/A";
                            rr.RepeatabilityDifference3 = "N/A";
                        }

                        if (rr.RepeatabilityLoaded3.Split(new char[]{' '})[0] == "" || hitTestNum < 6)
                        {
                            rr.RepeatabilityLoaded3 = "N/A";
                            rr.RepeatabilityDifference3 = "N/A";
                        }

                        if (rr.RepeatabilityEmpty4.Split(new char[]{' '})[0] == "" || hitTestNum < 7)
                        {
                            rr.RepeatabilityEmpty4 = "N/A";
                            rr.RepeatabilityDifference4 = "N/A";
                        }

                        if (rr.RepeatabilityLoaded4.Split(new char[]{' '})[0] == "" || hitTestNum < 8)
                        {
                            rr.RepeatabilityLoaded4 = "N/A";
                            rr.RepeatabilityDifference4 = "N/A";
                        }

                        if (rr.RepeatabilityEmpty5.Split(new char[]{' '})[0] == "" || hitTestNum < 9)
                        {
                            rr.RepeatabilityEmpty5 = "N/A";
                            rr.RepeatabilityDifference5 = "N/A";
                        }

                        if (rr.RepeatabilityLoaded5.Split(new char[]{' '})[0] == "" || hitTestNum < 10)
                        {
                            rr.RepeatabilityLoaded5 = "N/A";
                            rr.RepeatabilityDifference5 = "N/A";
                        }

                        if (rr.RepeatabilityEmpty6.Split(new char[]{' '})[0] == "" || hitTestNum < 11)
                        {
                            rr.RepeatabilityEmpty6 = "N/A";
                            rr.RepeatabilityDifference6 = "N/A";
                        }

                        if (rr.RepeatabilityLoaded6.Split(new char[]{' '})[0] == "" || hitTestNum < 12)
                        {
                            rr.RepeatabilityLoaded6 = "N/A";
                            rr.RepeatabilityDifference6 = "N/A";
                        }

                        if (rr.RepeatabilityEmpty7.Split(new char[]{' '})[0] == "" || hitTestNum < 13)
                        {
                            rr.RepeatabilityEmpty7 = "N/A";
                            rr.RepeatabilityDifference7 = "N/A";
                        }

                        if (rr.RepeatabilityLoaded7.Split(new char[]{' '})[0] == "" || hitTestNum < 14)
                        {
                            rr.RepeatabilityLoaded7 = "N/A";
                            rr.RepeatabilityDifference7 = "N/A";
                        }

                        if (rr.RepeatabilityEmpty8.Split(new char[]{' '})[0] == "" || hitTestNum < 15)
                        {
                            rr.RepeatabilityEmpty8 = "N/A";
                            rr.RepeatabilityDifference8 = "N/A";
                        }

                        if (rr.RepeatabilityLoaded8.Split(new char[]{' '})[0] == "" || hitTestNum < 16)
                        {
                            rr.RepeatabilityLoaded8 = "N/A";
                            rr.RepeatabilityDifference8 = "N/A";
                        }

                        if (rr.RepeatabilityEmpty9.Split(new char[]{' '})[0] == "" || hitTestNum < 17)
                        {
                            rr.RepeatabilityEmpty9 = "N/A";
                            rr.RepeatabilityDifference9 = "N/A";
                        }

                        if (rr.RepeatabilityLoaded9.Split(new char[]{' '})[0] == "" || hitTestNum < 18)
                        {
                            rr.RepeatabilityLoaded9 = "N/A";
                            rr.RepeatabilityDifference9 = "N/A";
                        }

                        if (rr.RepeatabilityEmpty10.Split(new char[]{' '})[0] == "" || hitTestNum < 19)
                        {
                            rr.RepeatabilityEmpty10 = "N/A";
                            rr.RepeatabilityDifference10 = "N/A";
                        }

                        if (rr.RepeatabilityLoaded10.Split(new char[]{' '})[0] == "" || hitTestNum < 20)
                        {
                            rr.RepeatabilityLoaded10 = "N/A";
                            rr.RepeatabilityDifference10 = "N/A";
                        }

                        // This flag tells the MW and USP branches below to write N/A values. The
                        // method's return value is set again at the end of the try block.
                        reportUpdated = true;

                        // An aborted run has no meaningful statistics, so the standard deviation
                        // and uncertainty are also reported as "N/A".
                        rr.StandardDeviation = "N/A";
                        rr.Uncertainty = "N/A";
                    }
                }

                // With empty status, the entry goes into the first null slot, or replaces the
                // first entry with the same AsFound, the same Range and the current StateMachine
                // test run. The loop stops at whichever comes first. The array is not grown, so
                // when it is full and nothing matches, the entry is not stored. This branch
                // compares against the current test run, not rr.TestRun, and the two differ for
                // MCC.
                if (Utilities.GetStatus() == "")
                {
                    for (int i = 0; i < cr.RepeatabilityArray.Length; i++)
                    {
                        if (cr.RepeatabilityArray[i] is null)
                        {
                            cr.RepeatabilityArray[i] = new CertificateReport.ReportRepeatability();
                            cr.RepeatabilityArray[i] = rr;
                            break;
                        }

                        if (cr.RepeatabilityArray[i].AsFound == rr.AsFound
                            && cr.RepeatabilityArray[i].Range == rr.Range
                            && cr.RepeatabilityArray[i].TestRun == StateMachine.GetTestRun())
                        {
                            cr.RepeatabilityArray[i] = rr;
                            break;
                        }
                    }
                }
                else
                {
                    // In Edit mode an empty array is first given ten slots. Unlike the branch
                    // above, the loop keeps going after a replacement, so every matching entry
                    // before the first free slot is overwritten. The first free slot is filled
                    // only when no entry matched.
                    if (cr.RepeatabilityArray.Length == 0)
                    {
                        cr.RepeatabilityArray = new CertificateReport.ReportRepeatability[10];
                    }

                    bool replaced = false;
                    for (int i = 0; i < cr.RepeatabilityArray.Length; i++)
                    {
                        if (cr.RepeatabilityArray[i] is null)
                        {
                            if (replaced)
                            {
                                break;
                            }

                            cr.RepeatabilityArray[i] = new CertificateReport.ReportRepeatability();
                            cr.RepeatabilityArray[i] = rr;
                            break;
                        }

                        if (cr.RepeatabilityArray[i].AsFound == rr.AsFound
                            && cr.RepeatabilityArray[i].Range == rr.Range && cr.RepeatabilityArray[i].TestRun == rr.TestRun)
                        {
                            cr.RepeatabilityArray[i] = rr;
                            replaced = true;
                        }
                    }
                }

                // Chart data is stored only when readings were shown and the certificate
                // template's report name is "CR".
                CertificateTemplate ct = CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());

                if (!pnlHide.Visible && ct.ReportName == "CR")
                {
                    StoreChartData();
                }

                // For a min-weigh test, the current element from Calculations is updated in place;
                // no array slot is assigned here.
                if (_testType == "MW")
                {
                    CertificateReport.ReportMinWeigh mw = Calculations.GetCurrentMWElement();
                    if (reportUpdated || _aborted)
                    {
                        mw.MeanValue = "N/A";
                        mw.LocalizedMinWeight = "N/A";
                    }
                    else
                    {
                        // The unit is appended unless the text is "N/A", which is stored bare.
                        if (txtMinWeight.Text != "N/A")
                        {
                            mw.LocalizedMinWeight = txtMinWeight.Text + " " + lblU1.Text;
                        }
                        else
                        {
                            mw.LocalizedMinWeight = txtMinWeight.Text;
                        }

                        // The mean is formatted one decimal finer than the finest precision. The
                        // last character of the precision string is read as a digit and increased
                        // by one, so "F3" becomes "F4". The string must therefore end in a digit.
                        string precision = Calculations.GetFinestPrecision();
                        int rounding = Convert.ToInt32(precision.Substring(precision.Length - 1, 1)) + 1;
                        precision = "F" + rounding;
                        mw.MeanValue = GetMeanValue().ToString(precision) + " " + lblU1.Text;

                        // The minimum weight as a number beside its text; AccuracyPercent keeps the accuracy
                        // chosen on the settings screen (this screen and Back read it again).
                        mw.MinWeight = Utilities.IsNumeric(txtMinWeight.Text) ? Convert.ToDouble(txtMinWeight.Text) : 0;
                    }

                    mw.RemarksRepeat = GetRemarks();

                    // Passed is true only when lblWithinUSP shows the localized "yes".
                    if (lblWithinUSP.Text == getText("TEXT_YES"))
                    {
                        mw.Passed = true;
                    }
                    else
                    {
                        mw.Passed = false;
                    }

                    // Lists the test runs of aborted min-weigh entries in array order, joined by
                    // ", " (for example "2, 4"), and stores them in udf_string_10. With no aborted
                    // entries, an empty string overwrites any earlier value.
                    string sAptitudeTests = "";

                    for (int i = 0; i < cr.MinWeighArray.Length; i++)
                    {
                        if (cr.MinWeighArray[i] is not null && cr.MinWeighArray[i].isAborted)
                        {
                            if (sAptitudeTests != "")
                            {
                                sAptitudeTests += ", ";
                            }

                            sAptitudeTests += cr.MinWeighArray[i].TestRun;
                        }
                    }

                    cr.udf_string_10 = sAptitudeTests;
                }
                else if (_testType == "USP")
                {
                    // Looks up the USP entry for the current test run in Utilities.cr, not in the
                    // cr parameter. With no match, uspIndex stays 0, and the new ReportUSP is
                    // stored in slot 0.
                    int uspIndex = 0;
                    CertificateReport.ReportUSP u = new CertificateReport.ReportUSP();
                    for (int i = 0; i < Utilities.cr.USPArray.Length; i++)
                    {
                        if (Utilities.cr.USPArray[i] is not null && Utilities.cr.USPArray[i].TestRun == StateMachine.GetTestRun())
                        {
                            uspIndex = i;
                            u = Utilities.cr.USPArray[i];
                            break;
                        }
                    }

                    if (reportUpdated || _aborted)
                    {
                        u.MeanValue = "N/A";
                        u.Passed = "NO";
                        u.LocalizedUSP = "N/A";
                    }
                    else
                    {
                        // LocalizedUSP keeps the factor exactly as typed. USPFactor is set only
                        // when the text is numeric, scaled by 100, so "0.0012" becomes 0.12.
                        u.LocalizedUSP = txtUSPFactor.Text;
                        if (Utilities.IsNumeric(txtUSPFactor.Text))
                        {
                            u.USPFactor = Convert.ToDouble(txtUSPFactor.Text)*100;
                        }

                        // Unlike MW, Passed is a "YES"/"NO" string here, and it is "NO" only when
                        // the label shows the localized "no".
                        if (lblWithinUSP.Text == getText("TEXT_NO"))
                        {
                            u.Passed = "NO";
                        }
                        else
                        {
                            u.Passed = "YES";
                        }

                        // The same one-decimal-finer formatting as in the MW branch: "F2" becomes
                        // "F3".
                        string precision = Calculations.GetFinestPrecision();
                        int rounding = Convert.ToInt32(precision.Substring(precision.Length - 1, 1)) + 1;
                        precision = "F" + rounding;
                        u.MeanValue = GetMeanValue().ToString(precision) + " " + lblU1.Text;
                    }

                    u.RemarksRepeat = GetRemarks();

                    // The rounding rule is 1 when rdoRound1 is checked and 10 otherwise.
                    if (rdoRound1.Checked)
                    {
                        u.RoundingRule = 1;
                    }
                    else
                    {
                        u.RoundingRule = 10;
                    }

                    // The entry goes back into the slot found above, or into slot 0 when none
                    // matched.
                    Utilities.cr.USPArray[uspIndex] = u;

                    // Lists aborted USP test runs in the same way as the MW branch, overwriting
                    // udf_string_10.
                    string sAptitudeTests = "";

                    for (int i = 0; i < cr.USPArray.Length; i++)
                    {
                        if (cr.USPArray[i] is not null && cr.USPArray[i].isAborted)
                        {
                            if (sAptitudeTests != "")
                            {
                                sAptitudeTests += ", ";
                            }

                            sAptitudeTests += cr.USPArray[i].TestRun;
                        }
                    }

                    cr.udf_string_10 = sAptitudeTests;
                }


                // Reached on every path that throws no exception, so the method returns true
                // whether or not the aborted branch ran.
                reportUpdated = true;
            }
            catch (Exception ex)
            {
                // The message includes the full exception text, so the dialog and the audit log
                // show the type and stack trace.
                string s = "Error 606: " + ex.ToString();
                MessageBox.Show(s, "Error");
                var al = new AuditLog();
                al.Message = s;
                al.MessageNumber = 606;
                al.add("RepIND", true);
                reportUpdated = false;
            }

            return reportUpdated;
        }
    }
}
