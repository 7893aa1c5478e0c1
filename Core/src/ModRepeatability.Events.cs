/*
 * Handles the events of a repeatability-test step in a certificate workflow: validating and saving
 * readings, closing the step, and reacting to edits of the reference weight and options. Next and
 * Save share one pipeline: validate, write reference and allowable values to the shared working
 * device (UpdateDatabase), write the shared report object DataAccess.Utilities.cr (UpdateReport),
 * then hide the form with a DialogResult the caller acts on. Next also pushes results for each
 * report type into static Calculations fields that later uncertainty steps read. Every path that
 * ends the step sets _isValidClosing first, because the Closing handler otherwise offers to cancel
 * the whole certificate.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using DataAccess;


namespace Core
{
    public partial class ModRepeatability : Form
	{
        #region Form Fields
        static Hashtable _stringHash = new Hashtable();
        #endregion

        /// <summary>
        /// Returns true at once while pnlHide is visible (test marked N/A). Otherwise any visible
        /// reading whose flag in _hitTestEmpty or _hitTestLoaded is false fails validation: the
        /// first failing control gets focus and one message box is shown.
        /// </summary>
        private bool HitTestValidation()
        {
            if (pnlHide.Visible) { return true; }

            bool isValid = true;
            

            // Confirmation is skipped in Edit status, and in Resume status unless this is the
            // as-left pass; every other status is checked.
            if (DataAccess.Utilities.GetStatus() != "Edit" && (DataAccess.Utilities.GetStatus() != "Resume" || DataAccess.Utilities.IsAsLeft) ) 
            {
                for (int i = 0; i < _hitTestEmpty.Length; i++)
                {
                    if (!_hitTestEmpty[i] && caEmpty[i].Visible)
                    {
                        caEmpty[i].Focus();
                        isValid = false;
                    }
                    if (!_hitTestLoaded[i] && caLoaded[i].Visible)
                    {
                        // The loaded reading only takes focus when the empty reading of the same
                        // row has not already failed and taken it.
                        if (isValid)
                        {
                            caLoaded[i].Focus();
                            isValid = false;
                        }
                    }
                    if (!isValid)
                    {
                        MessageBox.Show(getText("MSGBOX_CONFIRMFIELDS_TEXT"), getText("MSGBOX_CONFIRMFIELDS_HEADER"));
                        // Stops at the first failing row, so only one control is focused and one
                        // message is shown.
                        break;
                    }
                }
            }

            return isValid;
        }

		/// <summary>
		/// Ends the step. An N/A test is saved and closed without the precision check or any
		/// per-report-type calculation. A normal test that is not yet marked updated is checked,
		/// saved, edited when status is Edit, and then feeds the calculation results for its report
		/// type. When isUpdated is true, nothing past the validation happens and the form stays
		/// open.
		/// </summary>
		private void lblNext_Click(object sender, EventArgs e)
		{
            Utilities.LblFlash(lblNext, Utilities.ButtonType.Ok);
            if (!HitTestValidation()) { return; }

            lblNext.Focus();
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            DataAccess.Utilities.SetBack(false);
            // Statistics are recomputed first, so txtStdDev and txtDeviation, which are read
            // below, hold current values.
            CalcStdDev(sender, e);
            DataAccess.Utilities.TestNAChecked = this.chkTestNA.Checked;
            
            if (pnlHide.Visible)
            {
                // A failed AddUpdate keeps the form open, and nothing is written to the report.
                if(UpdateDatabase() == false) { return; }
            
                UpdateReport(DataAccess.Utilities.cr);
                DataAccess.Utilities.cr.timeStamp.AddStep("Repeatability", "Next");
                CloseScreen();
                return;
            }

            if (!isUpdated)
            {
                // Thermal reports skip the precision check; every other type stops here when the
                // precision is not legal.
                if (DataAccess.Utilities.cr.ReportType.ToLower() != "thermal" &&  IsLegalPrecision() == false ) { return; }

                if (UpdateDatabase() == false) { return; }

                if (DataAccess.Utilities.GetStatus() == "Edit")
                {
                    PerformEdits(DataAccess.Utilities.cr);
                }

                // A second repeatability pass always records control mode as unused, whatever the
                // checkbox shows.
                if (_isSecondRepeatability) { DataAccess.Utilities.ControlModeUsed = false; }
                else { DataAccess.Utilities.ControlModeUsed = chkControlMode.Checked; }
            
                if (DataAccess.Utilities.cr.ReportType == "SEA")
                {
                    ddlPoints.Enabled = false;
                    chkTestNA.Enabled = false;
                }
            
                UpdateReport(DataAccess.Utilities.cr);
                this.chkControlMode.Enabled = false;
                if (DataAccess.Utilities.cr.ReportType == "SCC")
                {
                    decimal value = 0;
                    if (DataAccess.Utilities.cr.ModelClass == "I" || DataAccess.Utilities.cr.ModelClass == "II")
                    {
                        value = System.Convert.ToDecimal(txtStdDev.Text);
                    }
                    else
                    {
                        value = System.Convert.ToDecimal(txtDeviation.Text);
                    }
                    // In multi-repeatability mode the value also goes into the first slot whose
                    // range max is still 0, and that slot's range max becomes twice the initial
                    // reference weight (initial 500 gives 1000). When no slot is free, the array
                    // is left unchanged.
                    if (DataAccess.Utilities.GetCountrySetting("SCC_Multi_Rep").ToUpper() != "YES")
                    {
                        Calculations.SCCUncRep = value;
                    }
                    else
                    {
                        Calculations.SCCUncRep = value;
                        for (int i = 0; i < Calculations._SCCUncArray.Length; i++)
                        {
                            if (Calculations._SCCUncRangeMax[i] == 0)
                            {
                                Calculations._SCCUncArray[i] = value;
                                Calculations._SCCUncRangeMax[i] = _initialReferenceWeight * 2;
                                break;
                            }
                        }
                    }
                    // An N/A test overrides what was just stored and zeroes the single value and
                    // every slot.
                    if (chkTestNA.Checked)
                    {
                        Calculations.SCCUncRep = 0;
                        for (int i = 0; i < Calculations._SCCUncArray.Length; i++)
                        {
                            Calculations._SCCUncArray[i] = 0;
                        }
                    }
                }

                if (DataAccess.Utilities.cr.ReportType == "SEA")
                {
                    if (_isSecondRepeatability)
                    {
                        // Second pass with at least 5 tests: slot 3 is the root mean square of the
                        // first pass's standard deviation (slot 0) and this one. For example, 0.3
                        // and 0.4 give sqrt((0.09 + 0.16) / 2) ≈ 0.354.
                        if (GetNumberOfTests() >= 5)
                        {
                            double first = Math.Pow( Convert.ToDouble(Calculations._SCCUncArray[0]) ,2);
                            double second = Math.Pow(Convert.ToDouble(txtStdDev.Text), 2);
                            Calculations._SCCUncArray[3] = Convert.ToDecimal(Math.Sqrt((first + second) / 2));
                        }
                        else
                        {
                           // With fewer tests, the larger of the first pass's deviation (slot 2)
                           // and this pass's deviation is kept, and its square root goes to slot
                           // 3. For example, 0.04 and 0.09 give sqrt(0.09) = 0.3.
                           decimal first = Calculations._SCCUncArray[2];
                           if (Convert.ToDecimal(txtDeviation.Text) > first) { first = Convert.ToDecimal(txtDeviation.Text); }
                           Calculations._SCCUncArray[3] = Convert.ToDecimal(Math.Sqrt(Convert.ToDouble(first)));
                        }
                    }
                    else
                    {
                        // First pass: slot 0 holds the standard deviation, slot 2 the deviation,
                        // and slot 1 a derived value; slot 3 is cleared for the second pass to
                        // fill.
                        Calculations._SCCUncArray[0] = Convert.ToDecimal(txtStdDev.Text);
                        Calculations._SCCUncArray[2] = Convert.ToDecimal(txtDeviation.Text);

                        if (GetNumberOfTests() >= 5)
                        {
                            // With n tests, slot 1 is the standard deviation divided by sqrt(n);
                            // for example, 0.6 with 9 tests gives 0.2.
                            Calculations._SCCUncArray[1] = Convert.ToDecimal(Convert.ToDouble(txtStdDev.Text) / Math.Sqrt(GetNumberOfTests()));
                        }
                        else
                        {
                            Calculations._SCCUncArray[1] = Convert.ToDecimal(Math.Sqrt(Convert.ToDouble(txtDeviation.Text)));
                        }
                        Calculations._SCCUncArray[3] = 0;
                    }

                    Calculations._SCCUncRepNumberOfPoints = GetNumberOfTests();
                }

                if (DataAccess.Utilities.cr.ReportType == "MTKalIND" || DataAccess.Utilities.cr.ReportType == "MTKalLAB")
                {
                    // The variation is the spread, largest minus smallest, of the visible loaded
                    // readings, rounded to 10 decimals to drop floating-point noise. For example,
                    // 100.02 and 99.98 give 0.04. The variation and nominal lists are appended
                    // together, so their entries pair up by index.
                    double variation = 0;
                    double smallest = Double.MaxValue;
                    double largest = Double.MinValue;
                    for (int i = 0; i < caLoaded.Length; i++)
                    {
                        if (caLoaded[i].Visible)
                        {
                            double value = Convert.ToDouble(caLoaded[i].Value);
                            if (value > largest) { largest = value; }
                            if (value < smallest) { smallest = value; }
                        }
                    }
                    variation = Math.Round(largest - smallest, 10);

                    double nominal = Convert.ToDouble(txtReference.Text);

                    Calculations.Uncertainty.Sweden._variationVariations1.Add(variation);
                    Calculations.Uncertainty.Sweden._variationNominals1.Add(nominal);
                }

                if (DataAccess.Utilities.cr.ReportType == "ENACSub")
                {
                    // Averages only the visible loaded readings, which are the rows shown for the
                    // selected point count.
                    int rown = 0;
                    double rsum = 0;
                    for (int i = 0; i < caLoaded.Length; i++)
                    {
                        if (caLoaded[i].Visible == true)
                        {
                            rown++;
                            rsum += Convert.ToDouble(caLoaded[i].Value);
                        }
                    }
                    double ravg = rsum / rown;
                    Calculations._averageRepeatabilityReading = ravg;
                }
                if (DataAccess.Utilities.cr.ReportType == "NATA")
                {
                    // _range counts from 1, so range 1 is stored at index 0.
                    Calculations.Uncertainty.NATA.StandardDeviations[_range - 1] = _unroundedStandardDeviation;
                }
                DataAccess.CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());
                DataAccess.Utilities.cr.timeStamp.AddStep("Repeatability", "Next");
                DataAccess.Utilities.PerformSecondRepeatability = chk2ndRepeatability.Checked;
                CloseScreen();
            }

		}
        /// <summary>
        /// For a first SEA pass that is not N/A, the user chooses whether a second repeatability
        /// follows. Yes sets condition key 1 to true, switches to as-left and returns Retry. No
        /// sets it to false and returns OK. An N/A first SEA pass sets key 1 to false without
        /// asking. Every other case just returns OK.
        /// </summary>
        private void CloseScreen()
        {
            if (DataAccess.Utilities.cr.ReportType == "SEA" && !_isSecondRepeatability && !chkTestNA.Checked)
            {
                if (MessageBox.Show(getText("MSGBOX_2NDREPEAT_TEXT"), getText("MSGBOX_2NDREPEAT_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Remove comes before Add because Hashtable.Add throws when the key already
                    // exists.
                    DataAccess.Utilities._stateMachineConditionHash.Remove(1);
                    DataAccess.Utilities._stateMachineConditionHash.Add(1, true);
                    DataAccess.Utilities.IsAsLeft = true;
                    DataAccess.Utilities.PerformSecondRepeatability = true;
                    // _isValidClosing is set before DialogResult, so the Closing handler lets the
                    // form go without the cancel prompt.
                    _isValidClosing = true;
                    this.DialogResult = DialogResult.Retry;
                    this.Hide();
                }
                else
                {
                    DataAccess.Utilities._stateMachineConditionHash.Remove(1);
                    DataAccess.Utilities._stateMachineConditionHash.Add(1, false);
                    if (DataAccess.Utilities.cr.ReportType == "SEA")
                    {
                        // Declining the second run removes the first stored reading of test run 2 of this pass.
                        for (int i = 0; i < DataAccess.Utilities.cr.RepeatabilityArray.Length; i++)
                        {
                            // Empty slots are skipped; the match is limited to entries whose
                            // AsFound flag fits the current pass.
                            if (DataAccess.Utilities.cr.RepeatabilityArray[i] == null) { continue; }
                            if (DataAccess.Utilities.cr.RepeatabilityArray[i].TestRun == 2 && DataAccess.Utilities.cr.RepeatabilityArray[i].AsFound == !DataAccess.Utilities.IsAsLeft)
                            {
                                DataAccess.Utilities.cr.RepeatabilityArray[i] = null;
                                break;
                            }
                        }
                    }
                    _isValidClosing = true;
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                }
            }
            else if (DataAccess.Utilities.cr.ReportType == "SEA" && !_isSecondRepeatability && chkTestNA.Checked)
            {
                DataAccess.Utilities._stateMachineConditionHash.Remove(1);
                DataAccess.Utilities._stateMachineConditionHash.Add(1, false);
                _isValidClosing = true;
                this.DialogResult = DialogResult.OK;
                this.Hide();
            }
            else
            {
                _isValidClosing = true;
                this.DialogResult = DialogResult.OK;
                this.Hide();
            }
        }
        /// <summary>
        /// Persists the reference weight and allowable error on the shared working device and
        /// returns the result of AddUpdate; callers stop on false. A value of "-1" marks an N/A
        /// test.
        /// </summary>
        private bool UpdateDatabase()
        {
            DataAccess.Device d = DataAccess.Utilities._workingDevice;

            // For a second pass of any other report type, only the second-pass fields are written,
            // and the method returns before the LastTime fields are touched.
            if(_isSecondRepeatability && DataAccess.Utilities.cr.ReportType != "MTKalIND" && DataAccess.Utilities.cr.ReportType != "NATA" && DataAccess.Utilities.cr.ReportType != "SCC")
            {
                d.RepeatabilityRefWt2 = DataAccess.Utilities.AddLeadingZero(txtReference.Text);
                d.RepeatabilityAllowable2 = DataAccess.Utilities.AddLeadingZero(txtAllowableErrorUoM.Text);
                if (this.chkTestNA.Checked)
                {
                    d.RepeatabilityRefWt2 = "-1";
                }
                return d.AddUpdate();
            }
            

            if (DataAccess.Utilities.cr.ReportType == "MTKalIND" || DataAccess.Utilities.cr.ReportType == "SCC" || DataAccess.Utilities.cr.ReportType == "NATA")
            {
                // These types keep one "range@weight:" entry per range in RepeatabilityRefWt2. Any
                // existing entry for this range is dropped and the new one is appended. For
                // example, "1@10:2@20:" with range 2 and weight 25 splits into "1@10", "2@20" and
                // "", blanks the second, is rebuilt as "1@10:" and becomes "1@10:2@25:".
                String input = _range.ToString() + "@" + DataAccess.Utilities.AddLeadingZero(txtReference.Text) + ":";
                
                if (d.RepeatabilityRefWt2.Contains(_range.ToString() + "@"))
                {
                    String repetStr = d.RepeatabilityRefWt2;
                    String[] repeatSplit = repetStr.Split(':');
                
                    for (int i = 0; i < repeatSplit.Length; i++)
                    {
                
                        if (repeatSplit[i].Contains(_range.ToString() + "@"))
                        {
                            String save = "";
                            repeatSplit[i] = "";
                            for (int j = 0; j < repeatSplit.Length; j++)
                            {
                                // Skipping empty pieces also removes the trailing empty piece that
                                // the final ":" produces, so no "::" builds up.
                                if (repeatSplit[j].Length > 0)
                                {
                                    save = save + repeatSplit[j] + ":";
                                }
                            }
                            d.RepeatabilityRefWt2 = save;
                            break;
                        }
                    }
                }
                d.RepeatabilityRefWt2 += input;
            }

            // Reached on the first pass of every type, and on every pass of the range-keyed types.
            d.LastTimeRepeatabilityWeightsApplied = DataAccess.Utilities.AddLeadingZero(txtReference.Text);
            d.LastTimeRepeatabilityAllowable = DataAccess.Utilities.AddLeadingZero(txtAllowableErrorUoM.Text);
            d.LastTimeRepeatabilityPoints = GetNumberOfTests();
            if (this.chkTestNA.Checked)
            {
                d.LastTimeRepeatabilityWeightsApplied = "-1";
            }

            return d.AddUpdate();
        }
        
        /// <summary>
        /// Shows the first points rows and hides the rest, then recomputes the statistics. caU
        /// holds three unit labels per row: index i*3 is for empty, i*3+1 for loaded and i*3+2 for
        /// difference. For example, points 5 shows rows 0–4.
        /// </summary>
        private void UpdateControls(int points)
        {
            for (int i = 0; i < caEmpty.Length; i++)
            {
                if (i < points)
                {
                    caLoaded[i].Visible = true;
                    caLbl[i].Visible = true;
                    caU[i * 3 + 1].Visible = true;
                    // The difference and empty columns appear only when their header labels are
                    // visible; the IPR columns follow lblIPR.
                    if (lblDifference.Visible)
                    {
                        caDifference[i].Visible = true;
                        caU[i * 3 + 2].Visible = true;
                    }

                    if (lblEmpty.Visible)
                    {
                        caEmpty[i].Visible = true;
                        caU[i * 3].Visible = true;
                    }

                    caIPR[i].Visible = lblIPR.Visible;
                    caUIPR[i].Visible = lblIPR.Visible;
                    caAddedLoad[i].Visible = lblIPR.Visible;
                    caUAddedLoad[i].Visible = lblIPR.Visible;
                }
                else
                {
                    caLoaded[i].Visible = false;
                    caLbl[i].Visible = false;
                    caU[i * 3 + 1].Visible = false;
                    caDifference[i].Visible = false;
                    caU[i * 3 + 2].Visible = false;
                    caEmpty[i].Visible = false;
                    caU[i * 3].Visible = false;
                    caIPR[i].Visible = false;
                    caUIPR[i].Visible = false;
                    caAddedLoad[i].Visible = false;
                    caUAddedLoad[i].Visible = false;
                }
            }
            // Placeholder sender and arguments; CalcStdDev is invoked directly, not raised by an
            // event.
            CalcStdDev(new Object(), new System.EventArgs());
        }
        
        /// <summary>
        /// When the form closes without a step-ending action, the user either cancels the
        /// certificate and the process exits with code 0, or the close is cancelled and the form
        /// stays.
        /// </summary>
        private void CertRepeatabilityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            if (_isValidClosing == false)
            {
                DialogResult result = MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    DataAccess.Utilities.CancelCert();
                    System.Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }

            }
        }

        /// <summary>
        /// Acts only when the text differs from the last accepted value. It clamps the value,
        /// normalises it, rewrites the readings and allowable error if the value changed since the
        /// field was entered, and flags a modification.
        /// </summary>
        private void txtReference_Leave(object sender, EventArgs e)
        {
            if (_oldRefWeight == this.txtReference.Text) { return; }

            TextBox t = (TextBox)sender;

            double refVal = 0;
            try
            {
                refVal = Convert.ToDouble(txtReference.Text);
                // Under this spec source, SCC reference weights are raised to at least half the
                // initial weight; for example, initial 200 and entry 80 become 100.
                if (DataAccess.Utilities.cr.ReportType == "SCC" && DataAccess.Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
                {
                    if (refVal < 0.5 * _initialReferenceWeight)
                    {
                        refVal = 0.5 * _initialReferenceWeight;
                        txtReference.Text = refVal.ToString();
                    }
                }
                if (DataAccess.Utilities.cr.ReportType == "SEA" && refVal < Calculations.GetDoubleResolutionD(0))
                {
                    txtReference.Text = DataAccess.Utilities.ConvertScientific(Calculations.GetDoubleResolutionD(0));
                }
            }
            catch (FormatException)
            {
                // Non-numeric text is left as typed, and _oldRefWeight stays unchanged, so the
                // next Leave tries again.
                return;
            }

            txtReference.Text = DataAccess.Utilities.AddLeadingZero(txtReference.Text);
            _oldRefWeight = txtReference.Text;

            SetupNumericControls();
            // _referenceWeightCheck holds the text at Enter. Only non-empty loaded readings are
            // overwritten, with the rounded CMV when it is shown and numeric, otherwise with the
            // reference weight.
            if (_referenceWeightCheck != txtReference.Text)
            {
                decimal value = 0;
                if (txtCMV.Visible && DataAccess.Utilities.IsNumeric(txtCMV.Text))
                {
                    value = Calculations.CalculateRoundedCMVValue(Convert.ToDecimal(txtCMV.Text));
                }
                else
                {
                    value = Convert.ToDecimal(txtReference.Text);
                }
                for (int i = 0; i < caLoaded.Length; i++)
                {
                    if (caLoaded[i].Text.Trim() != "")
                    {
                        // The handler is detached around the assignment so setting Value does not
                        // run Loaded_TextChanged for each row.
                        caLoaded[i].ValueChanged -= this.Loaded_TextChanged;
                        caLoaded[i].Value = value;
                        caLoaded[i].ValueChanged += this.Loaded_TextChanged;
                    }
                }
                CalcStdDev(sender, e);
                // Non-numeric reference text gives an allowable of 0. The Peukert tolerance type
                // doubles the OIML tolerance, so 0.1 becomes 0.2.
                if (_allowableRecalcOnRefLeave)
                {
                    double allowable = 0;
                    if (DataAccess.Utilities.IsNumeric(txtReference.Text))
                    {
                        double nominal = Convert.ToDouble(txtReference.Text);
                        allowable = Calculations.GetOIMLTolerance(nominal, DataAccess.Utilities.GetModelClass());
                    }
                    txtAllowableErrorUoM.Text = DataAccess.Utilities.ConvertScientific(allowable);
                    if (DataAccess.Utilities.GetToleranceType() == DataAccess.Utilities.ToleranceType.Peukert)
                    {
                        allowable = allowable * 2;
                    }
                    txtAllowableErrorUoM.Text = DataAccess.Utilities.ConvertScientific(allowable);
                }
            }

            if (_allowModificationTracking == true)
            { 
                // Flags a modification when the value moves more than 5% from the initial weight:
                // with initial 1000, 1060 is flagged (60 > 50) and 1040 is cleared.
                if (Math.Abs(_initialReferenceWeight - refVal) > _initialReferenceWeight * .05)
                {
                    DataAccess.Utilities.cr.ModificationDetected.SetControlValue(_initialReferenceWeightModificationName, true);
                }
                else
                {
                    DataAccess.Utilities.cr.ModificationDetected.SetControlValue(_initialReferenceWeightModificationName, false);
                }
            }
        }

        private void chkTestNA_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTestNA.Checked)
            {
                pnlHide.Visible = true;
                pnlHide2.Visible = true;
                
            }
            else
            {
                pnlHide.Visible = false;
                pnlHide2.Visible = false;
            }
        }

        /// <summary>
        /// The form is hidden while the password dialog is modal and shown again afterwards.
        /// </summary>
        private void PerformRegulatedCheck()
        {
            if (Utilities.IsRegulated())
            {
                Password p = new Password();
                this.Hide();
                p.ShowDialog();
                this.Show();
            }
        }
        /// <summary>
        /// Saves and closes with DialogResult.Yes. The N/A path only updates the report. The normal
        /// path always runs the precision check and PerformEdits, whatever the report type, but
        /// none of Next's per-type calculations. Either path opens the remarks pick list when new
        /// remarks exist.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblSave, Utilities.ButtonType.Save);
            PerformRegulatedCheck();
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            DataAccess.Utilities.SetBack(false);

            if (pnlHide.Visible)
            {
                UpdateReport(DataAccess.Utilities.cr);
                if (DataAccess.ReportEditRemarks.GetNewRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
                {
                    PickList pl = new PickList();
                    // The form is disabled while the pick list is open, so it cannot take input
                    // behind the dialog.
                    this.Enabled = false;
                    pl.ShowDialog();
                    this.Enabled = true;
                }
                _isValidClosing = true;
                this.DialogResult = DialogResult.Yes;
                this.Hide();
            }
            else
            {
                // When isUpdated is true, Save does nothing and the form stays open.
                if (!isUpdated)
                {
                    if (IsLegalPrecision() == false) { return; }

                    if (UpdateDatabase() == false) { return; }

                    PerformEdits(DataAccess.Utilities.cr);
                    UpdateReport(DataAccess.Utilities.cr);
                    if (DataAccess.ReportEditRemarks.GetNewRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
                    {
                        PickList pl = new PickList();
                        this.Enabled = false;
                        pl.ShowDialog();
                        this.Enabled = true;
                    }
                    _isValidClosing = true;
                    this.DialogResult = DialogResult.Yes;

                    this.Hide();
                }
            }
        }
        private void txtReference_TextChanged(object sender, EventArgs e)
        {
            double refVal = 0;
            try
            {
                // Values above the maximum capacity are replaced by it, except in thermal reports.
                // Setting Text raises TextChanged again, and that nested pass sees the clamped
                // value.
                refVal = Convert.ToDouble(txtReference.Text);
                if (DataAccess.Utilities.cr.ReportType.ToLower() != "thermal" && refVal > Calculations.GetMaxCapacity())
                {
                    this.txtReference.Text = Calculations.GetMaxCapacity().ToString();
                }
                double max; double min;
                if (DataAccess.Utilities.cr.ReportType == "ENACSub" && !_isSecondRepeatability)
                {
                    max = Calculations.GetMaxCapacity() - Convert.ToDouble(DataAccess.Utilities.ConvertFromGrams(1000, lblU1.Text));
                    min = 0.5 * Calculations.GetMaxCapacity();
                    if (Calculations.GetMaxCapacity() > Convert.ToDouble(DataAccess.Utilities.ConvertFromGrams(1000, lblU1.Text)) && refVal > max)
                    {
                        this.txtReference.Text = max.ToString();
                    }
                    else if (refVal > min)
                    {
                        this.txtReference.Text = min.ToString();
                    }
                }
            }
            catch (FormatException)
            {
            }
        }

        private void txtReference_Enter(object sender, EventArgs e)
        {
            // Records the text on entry so txtReference_Leave can tell whether the weight really
            // changed.
            _referenceWeightCheck = this.txtReference.Text;
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblBack, Utilities.ButtonType.Back);
            DataAccess.Utilities.cr.timeStamp.AddStep("Repeatability", "Back");
            DataAccess.Utilities.SetBack(true);
            _isValidClosing = true;

            // No tells the caller to step back; SetBack(true) records that direction.
            DialogResult = DialogResult.No;
            this.Hide();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            string loc = DataAccess.Utilities.GetHelpFile(DataAccess.Utilities.cr.ReportType, "CertRepeatability");
            // Opens the help location for this report type in an external browser executable at a
            // fixed path.
            System.Diagnostics.Process.Start("C:\\Program Files\\Internet Explorer\\iexplore.exe", loc);
        }

        private void ddlPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the point count shows or hides reading rows and recalculates the
            // statistics. Removing the selected count (ENAC keeps only 5 and 10) leaves none.
            if (!Utilities.IsNumeric(ddlPoints.Text)) return;
            // The text is known numeric here; the parsed count decides how many reading rows are
            // visible.
            UpdateControls(Convert.ToInt16(ddlPoints.Text));

            // SEA shows the deviation rather than the standard deviation and recomputes after
            // switching.
            if (DataAccess.Utilities.cr.ReportType == "SEA")
            {
                _configureAllowableCompareStdDev = false;
                lblStandDev.Visible = false;
                txtStdDev.Visible = false;
                lblUoM1.Visible = false;
                lblDeviation.Visible = true;
                txtDeviation.Visible = true;
                lblUoM13.Visible = true;
                CalcStdDev(sender, e);
            }
        }

        /// <summary>
        /// Unchecked sets every loaded reading to the reference weight when it is numeric; checked
        /// sets every reading to 0.
        /// </summary>
        private void chkTare_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkTare.Checked)
            {
                if (DataAccess.Utilities.IsNumeric(txtReference.Text))
                {
                    decimal value = Convert.ToDecimal(txtReference.Text);
                    for (int i = 0; i < caLoaded.Length; i++) {
                        caLoaded[i].Value = value;
                    }
                }
            }
            else
            {
                for (int i = 0; i < caLoaded.Length; i++)
                {
                    caLoaded[i].Value = 0;
                }
            }
        }

        private void chkControlMode_CheckedChanged(object sender, EventArgs e)
        {
            // IPRControlSetup receives the inverse of the checkbox.
            _controlMode = chkControlMode.Checked;
            IPRControlSetup(!chkControlMode.Checked);
        }

        /// <summary>
        /// Only at a boundary value (Calculations.IsBoundary) do Up and Down retune the control
        /// before it steps. The increment becomes the resolution found at the value one resolution
        /// step away, and DecimalPlaces is the digit count after the current culture's decimal
        /// separator. For example, "0.02" (or "0,02") gives 2.
        /// </summary>
        private void CaptureNumericKeys(object sender, KeyEventArgs e)
        {
            NumericUpDown nu = (NumericUpDown)sender;
            if (Calculations.IsBoundary(Convert.ToDouble(nu.Value)))
            {
                if (e.KeyValue == (int)Keys.Up)
                {
                    double val = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nu.Value)));
                    val = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nu.Value) + val));
                    int decimals = 0;
                    String[] split = DataAccess.Utilities.ConvertScientific(val).Split(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (split.Length > 1)
                    {
                        decimals = split[1].Length;
                    }

                    nu.Increment = Convert.ToDecimal(val);
                    nu.DecimalPlaces = decimals;
                    return;
                }
                else if (e.KeyValue == (int)Keys.Down)
                {
                    double val = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nu.Value)));
                    val = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nu.Value) - val));
                    int decimals = 0;
                    String[] split = DataAccess.Utilities.ConvertScientific(val).Split(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (split.Length > 1)
                    {
                        decimals = split[1].Length;
                    }
                    nu.Increment = Convert.ToDecimal(val);
                    nu.DecimalPlaces = decimals;
                    return;
                }
            }
        }

        /// <summary>
        /// Normalises the text with a leading zero, and recomputes statistics only while the field
        /// is editable.
        /// </summary>
        private void txtAllowableErrorUoM_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            t.Text = DataAccess.Utilities.AddLeadingZero(t.Text);

            if (this.txtAllowableErrorUoM.Enabled && !this.txtAllowableErrorUoM.ReadOnly)
            {
                CalcStdDev(sender, e);
            }

        }

        private void txtAvgRepeatability_TextChanged(object sender, EventArgs e)
        {
            // Flags a changed average only on the as-found pass, and only when the text differs
            // from the last value seen.
            if (_oldAverageValue != this.txtAvgRepeatability.Text && !DataAccess.Utilities.IsAsLeft)
            {
                Utils._averageRepeatabilityChanged = true;
                _oldAverageValue = this.txtAvgRepeatability.Text;
            }
        }

        /// <summary>
        /// Checking CMV shows the CMV controls and makes the reference weight read-only, shaded to
        /// show it is set by the selection.
        /// </summary>
        private void chkCMV_CheckedChanged(object sender, EventArgs e)
        {
            lblCMVUoM.Visible = chkCMV.Checked;
            lblInfoSelectCMV.Visible = chkCMV.Checked;
            txtCMV.Visible = chkCMV.Checked;
            lblCMV.Visible = chkCMV.Checked;
            txtReference.ReadOnly = chkCMV.Checked;
            txtReference.BackColor = (chkCMV.Checked ? Color.LightCoral : Color.White);
        }

        /// <summary>
        /// Applies to ENAC only. The CMV option is visible only when every weight set is class E2;
        /// an empty array keeps it visible. It is checked automatically when the finest resolution
        /// is at most 0.0001 or capacity divided by resolution exceeds 1,000,000, for example 220 /
        /// 0.0001 = 2,200,000.
        /// </summary>
        private void ConfigureCMV()
        {
            if (DataAccess.Utilities.cr.ReportType == "ENAC")
            {
                bool isOIML = true;
                for (int i = 0; i < DataAccess.Utilities.cr.WeightSetArray.Length; i++)
                {
                    if (!(DataAccess.Utilities.cr.WeightSetArray[i].ClassOIML == "E2")) { isOIML = false; }
                }

              chkCMV.Visible = isOIML;
                if (isOIML)
                {
                    if (Convert.ToDouble(Calculations.GetFinestResolutionConverted()) <= 0.0001 || Calculations.GetMaxCapacity() / Calculations.GetFinestResolution() > 1000000)
                    {
                        chkCMV.Checked = true;
                    }
                }


            }
        }

        private void txtReference_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F2 opens test-weight selection, but only while the CMV controls are visible and the
            // status is not Edit.
            if (e.KeyCode == Keys.F2 && lblCMV.Visible && DataAccess.Utilities.GetStatus() != "Edit") { LaunchTestWeightSelection(sender); }
        }
        
        private void LaunchTestWeightSelection(object sender)
        {
            // The exact type is compared, so a subclass of TextBox is rejected.
            if (sender.GetType() != typeof(TextBox)) { return; }
            TextBox t = (TextBox)sender;


            Core.Popups.CertCMVSelection cmv = new Core.Popups.CertCMVSelection();
            DialogResult isOkay = System.Windows.Forms.DialogResult.None;
            isOkay = cmv.ShowDialog();

            if (isOkay == DialogResult.OK)
            {

                // Control mode adds one digit to the "F" precision format; for example, "F4"
                // becomes "F5".
                String precision = Calculations.GetPrecisionD(cmv._CMV);
                if (this.chkControlMode.Checked) { precision = "F" + (Convert.ToInt32(precision.Remove(0, 1)) + 1); }
                txtCMV.Text = cmv._CMV.ToString(precision);
                // The chosen nominal becomes the reference weight, and the CMV is shared through
                // Utils for later steps.
                t.Text = cmv._nominal.ToString();
                Utils._eccentricityCMVUsed = cmv._CMV;
                if (DataAccess.Utilities.IsNumeric(txtCMV.Text))
                {
                    decimal value = Convert.ToDecimal(txtCMV.Text);
                    for (int i = 0; i < caLoaded.Length; i++)
                    {
                        caLoaded[i].Value = Calculations.CalculateRoundedCMVValue(value);
                        caLoaded[i].Value = Calculations.CalculateRoundedCMVValue(value);
                    }
                }
                t.BackColor = Color.Chartreuse;
            }
        }

        /// <summary>
        /// Returns null for an N/A test; otherwise returns whether the pass label shows the
        /// localised yes text.
        /// </summary>
        private bool? IsTestPassed()
        {
            if (chkTestNA.Checked) { return null; }
            else { return (this.lblPassed.Text == DataAccess.Utilities.GetGlobalText("TXT_YES")); }
        }
    }
}
