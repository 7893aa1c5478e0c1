/*
 * Copies the eccentricity (shift) test readings from this form into a certificate report and
 * handles the form's platter-shape layout, weight entry and validation. UpdateReport builds one
 * ReportShiftTest from the visible controls and stores it in the report's ShiftTestArray, keyed by
 * as-found/as-left state and range. It also clears the environment-verified flag and creates or
 * updates a service task. The shape radio handlers use SetNonCLRControls to decide which position,
 * deviation and error controls are shown, and UpdateReport writes "N/A" or blanks for controls
 * that are hidden. The weight-applied handlers clamp the reference weight, seed every point with
 * it and recompute allowable error, deviations and errors; FieldValidation checks the entries
 * before the form moves on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DataAccess;
using DSMInterface;

namespace Core
{
	public partial class ModEccentricity : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns true once the test is stored, or false after showing and auditing error 603 if
		/// anything throws, such as a non-numeric weight or CMV text in the corrected-reading step.
		/// Report type and remarks are read from Utilities.cr, while the array, the environment
		/// flag and the service event are written on the cr argument.
		/// </summary>
		public bool UpdateReport(CertificateReport cr)
		{
		    try
		    {
		        // Reporting values from the GUI
		        CertificateReport.ReportShiftTest shiftTest = new CertificateReport.ReportShiftTest();

		        // ShiftRange and AsFound together are the key used further down to find an
		        // existing entry for this same test.
		        shiftTest.ShiftRange = Utilities.GetRange();

		        // AsFound is the inverse of Utilities.IsAsLeft, so an as-left run can never
		        // overwrite an as-found entry with the same range.
		        if (Utilities.IsAsLeft == true)
		            shiftTest.AsFound = false;
		        else
		            shiftTest.AsFound = true;

		        // This is not hidden, user wanted to skip this but it's necessary
		        // in the database even if nothing occurred here.

		        if (this.pnlHide.Visible == false)
		        {
		            // Testing Platter Type, in case model allows multiples
		            if (this.rdoSquare.Checked == true)
		                shiftTest.ShiftTestType = "Square";
		            else if (this.rdoRound.Checked == true)
		                shiftTest.ShiftTestType = "Round";
		            else if (this.rdoCLR.Checked == true)
		                shiftTest.ShiftTestType = "CLR";
		            else if (this.rdoTriangle.Checked == true)
		                shiftTest.ShiftTestType = "Triangle";
		            else if (this.rdoHopper.Checked == true)
		                shiftTest.ShiftTestType = "Hopper";
		            else if (this.rdoRolling.Checked == true)
		                shiftTest.ShiftTestType = "Rolling";


		            // Most readings are stored as the control text, a space, and the unit shown in
		            // lblUoM7. The allowable error is the exception and takes its unit from
		            // lblUoM1.
		            shiftTest.ShiftWeightsApplied = Utilities.AddLeadingZero(this.txtWeightsApplied.Text) + " " + this.lblUoM7.Text;
		            // For MTKalIND reports, an as-found run whose as-found step is skipped records
		            // "N/A" instead of the entered weight.
		            if (Utilities.cr.ReportType == "MTKalIND" && !Utilities.IsAsLeft && Utilities.SkipAsFound() == true)
		                shiftTest.ShiftWeightsApplied = "N/A";

		            if (numCenter.Visible)
		                shiftTest.ShiftCenter1 = this.numCenter.Text + " " + this.lblUoM7.Text;
		            else
		                shiftTest.ShiftCenter1 = "N/A";

		            // The max error, max deviation and the first two positions are copied without
		            // a visibility check; positions 3 to 10 and the centre become "N/A" when
		            // hidden.
		            shiftTest.ShiftMaxError = this.txtMaxError.Text + " " + this.lblUoM7.Text;
		            shiftTest.ShiftMaxDeviation = this.txtMaxDeviation.Text + " " + this.lblUoM7.Text;
		            shiftTest.ShiftLeftFront = this.numPoint1.Text + " " + this.lblUoM7.Text;
		            shiftTest.ShiftLeftRear = this.numPoint2.Text + " " + this.lblUoM7.Text;

		            if (numPoint3.Visible)
		                shiftTest.ShiftRightRear = this.numPoint3.Text + " " + this.lblUoM7.Text;
		            else
		                shiftTest.ShiftRightRear = "N/A";

		            if (numPoint4.Visible)
		                shiftTest.ShiftRightFront = this.numPoint4.Text + " " + this.lblUoM7.Text;
		            else
		                shiftTest.ShiftRightFront = "N/A";

		            // Point 5 fills both Position5 and ShiftCenter2, because SetNonCLRControls can
		            // repurpose point 5 as a second centre reading.
		            if (!this.numPoint5.Visible)
		            {
		                shiftTest.Position5 = "N/A";
		                shiftTest.ShiftCenter2 = "N/A";
		            }
		            else
		            {
		                shiftTest.Position5 = this.numPoint5.Text + " " + this.lblUoM7.Text;
		                shiftTest.ShiftCenter2 = this.numPoint5.Text + " " + this.lblUoM7.Text;
		            }

		            if (!this.numPoint6.Visible)
		                shiftTest.Position6 = "N/A";
		            else
		                shiftTest.Position6 = this.numPoint6.Text + " " + this.lblUoM7.Text;

		            if (!this.numPoint7.Visible)
		                shiftTest.Position7 = "N/A";
		            else
		                shiftTest.Position7 = this.numPoint7.Text + " " + this.lblUoM7.Text;

		            if (!this.numPoint8.Visible)
		                shiftTest.Position8 = "N/A";
		            else
		                shiftTest.Position8 = this.numPoint8.Text + " " + this.lblUoM7.Text;

		            if (!this.numPoint9.Visible)
		                shiftTest.Position9 = "N/A";
		            else
		                shiftTest.Position9 = this.numPoint9.Text + " " + this.lblUoM7.Text;

		            if (!this.numPoint10.Visible)
		                shiftTest.Position10 = "N/A";
		            else
		                shiftTest.Position10 = this.numPoint10.Text + " " + this.lblUoM7.Text;

		            // All ten deviations and errors are copied whatever their visibility, so a
		            // hidden field still contributes its text followed by the unit.
		            shiftTest.Deviation1 = this.txtDeviation1.Text + " " + this.lblUoM7.Text;
		            shiftTest.Deviation2 = this.txtDeviation2.Text + " " + this.lblUoM7.Text;
		            shiftTest.Deviation3 = this.txtDeviation3.Text + " " + this.lblUoM7.Text;
		            shiftTest.Deviation4 = this.txtDeviation4.Text + " " + this.lblUoM7.Text;
		            shiftTest.Deviation5 = this.txtDeviation5.Text + " " + this.lblUoM7.Text;
		            shiftTest.Deviation6 = this.txtDeviation6.Text + " " + this.lblUoM7.Text;
		            shiftTest.Deviation7 = this.txtDeviation7.Text + " " + this.lblUoM7.Text;
		            shiftTest.Deviation8 = this.txtDeviation8.Text + " " + this.lblUoM7.Text;
		            shiftTest.Deviation9 = this.txtDeviation9.Text + " " + this.lblUoM7.Text;
		            shiftTest.Deviation10 = this.txtDeviation10.Text + " " + this.lblUoM7.Text;
		            shiftTest.Error1 = this.txtError1.Text + " " + this.lblUoM7.Text;
		            shiftTest.Error2 = this.txtError2.Text + " " + this.lblUoM7.Text;
		            shiftTest.Error3 = this.txtError3.Text + " " + this.lblUoM7.Text;
		            shiftTest.Error4 = this.txtError4.Text + " " + this.lblUoM7.Text;
		            shiftTest.Error5 = this.txtError5.Text + " " + this.lblUoM7.Text;
		            shiftTest.Error6 = this.txtError6.Text + " " + this.lblUoM7.Text;
		            shiftTest.Error7 = this.txtError7.Text + " " + this.lblUoM7.Text;
		            shiftTest.Error8 = this.txtError8.Text + " " + this.lblUoM7.Text;
		            shiftTest.Error9 = this.txtError9.Text + " " + this.lblUoM7.Text;
		            shiftTest.Error10 = this.txtError10.Text + " " + this.lblUoM7.Text;

		            // Corrected readings exist only when a CMV is shown. An empty CMV box is
		            // rewritten to "0" on the form itself so the decimal conversion cannot fail,
		            // and the CMV field recorded later then reads "0" plus the unit.
		            if (txtCMV.Visible)
		            {
		                // pointCMV
		                if (txtCMV.Text == "")
		                    txtCMV.Text = "0";

		                decimal pointCMV, pointCorrected;
		                pointCMV = System.Convert.ToDecimal(txtCMV.Text);
		                pointCorrected = System.Convert.ToDecimal(txtWeightsApplied.Text);
		                string scale;

		                // The format string comes from the applied weight, so every corrected
		                // reading is printed at the same precision as that weight.
		                scale = Calculations.GetPrecisionD(pointCorrected);
		                // Each corrected reading is point value minus CMV plus applied weight. For
		                // example, a point of 100.2 with a CMV of 100.0 and 100.0 applied gives
		                // 100.2. Reading 1 is always computed; readings 2 to 10 are empty strings
		                // when their point control is hidden.
		                shiftTest.CorrectedReading1 = (this.caPoint[0].Value - pointCMV + pointCorrected).ToString(scale) + " " + this.lblUoM7.Text;
		                shiftTest.CorrectedReading2 = this.caPoint[1].Visible == true ? (this.caPoint[1].Value - pointCMV + pointCorrected).ToString(scale) + " " + this.lblUoM7.Text : "";
		                shiftTest.CorrectedReading3 = this.caPoint[2].Visible == true ? (this.caPoint[2].Value - pointCMV + pointCorrected).ToString(scale) + " " + this.lblUoM7.Text : "";
		                shiftTest.CorrectedReading4 = this.caPoint[3].Visible == true ? (this.caPoint[3].Value - pointCMV + pointCorrected).ToString(scale) + " " + this.lblUoM7.Text : "";
		                shiftTest.CorrectedReading5 = this.caPoint[4].Visible == true ? (this.caPoint[4].Value - pointCMV + pointCorrected).ToString(scale) + " " + this.lblUoM7.Text : "";
		                shiftTest.CorrectedReading6 = this.caPoint[5].Visible == true ? (this.caPoint[5].Value - pointCMV + pointCorrected).ToString(scale) + " " + this.lblUoM7.Text : "";
		                shiftTest.CorrectedReading7 = this.caPoint[6].Visible == true ? (this.caPoint[6].Value - pointCMV + pointCorrected).ToString(scale) + " " + this.lblUoM7.Text : "";
		                shiftTest.CorrectedReading8 = this.caPoint[7].Visible == true ? (this.caPoint[7].Value - pointCMV + pointCorrected).ToString(scale) + " " + this.lblUoM7.Text : "";
		                shiftTest.CorrectedReading9 = this.caPoint[8].Visible == true ? (this.caPoint[8].Value - pointCMV + pointCorrected).ToString(scale) + " " + this.lblUoM7.Text : "";
		                shiftTest.CorrectedReading10 = this.caPoint[9].Visible == true ? (this.caPoint[9].Value - pointCMV + pointCorrected).ToString(scale) + " " + this.lblUoM7.Text : "";
		            }
		            else
		            {
		                shiftTest.CorrectedReading1 = "";
		                shiftTest.CorrectedReading2 = "";
		                shiftTest.CorrectedReading3 = "";
		                shiftTest.CorrectedReading4 = "";
		                shiftTest.CorrectedReading5 = "";
		                shiftTest.CorrectedReading6 = "";
		                shiftTest.CorrectedReading7 = "";
		                shiftTest.CorrectedReading8 = "";
		                shiftTest.CorrectedReading9 = "";
		                shiftTest.CorrectedReading10 = "";
		            }

		            if (txtErrorCenter.Visible)
		                shiftTest.CenterError = this.txtErrorCenter.Text + " " + this.lblUoM7.Text;
		            else
		                shiftTest.CenterError = "N/A";

		            // for ENAC, there's no Center Error, but there is a "max dev".

		            if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
		            {
		                // For ENAC reports with no centre reading shown, CenterError carries the
		                // maximum deviation value instead of "N/A".
		                if (!numCenter.Visible)
		                {
		                    shiftTest.CenterError = _maxDeviation.ToString() + " " + this.lblUoM7.Text;
		                }
		            }
		            if (this.numPreTare.Visible == true)
		                shiftTest.PreTareReading = this.numPreTare.Text + " " + this.lblUoM7.Text;
		            else
		                shiftTest.PreTareReading = "";

		            if (this.txtCMV.Visible == true)
		                shiftTest.CMV = this.txtCMV.Text + " " + this.lblUoM7.Text;
		            else
		                shiftTest.CMV = "";

		            // Follow standard digit count including leading zero into CR

		            shiftTest.ShiftAllowableError = Utilities.AddLeadingZero(this.txtAllowableErrorUoM.Text) + " " + this.lblUoM1.Text;

		            // Record to CR for Within Specs
		            if (this.lblManuSpecs.Text == Utilities.GetGlobalText("TXT_YES"))
		                shiftTest.ShiftWithinSpecs = true;
		            else
		                shiftTest.ShiftWithinSpecs = false;

		            // Record to CR for Round Platform
		            shiftTest.ShiftRoundPlatform = this.rdoRound.Checked;

		            // Record to CR for Front Position
		            if (chkPosDown.Checked == true)
		                shiftTest.PlatterFrontPosition = "Down";
		            else if (chkPosLeft.Checked == true)
		                shiftTest.PlatterFrontPosition = "Left";
		            else if (chkPosRight.Checked == true)
		                shiftTest.PlatterFrontPosition = "Right";
		            else if (chkPosRightTri.Checked == true)
		                shiftTest.PlatterFrontPosition = "RightTri";
		            else if (chkPostLeftTri.Checked == true)
		                shiftTest.PlatterFrontPosition = "LeftTri";
		            else if (chkPosUp.Checked == true)
		                shiftTest.PlatterFrontPosition = "Up";

		            // Record parsed as is from GUI to CR
		            shiftTest.ShiftComments = this.GetCLRParse();
		        }
		        else
		        {
		            // Entire question was skipped, fill out the blanks. In particular the shiftComments
		            // which is used to determine if the question was skipped.
		            shiftTest.ShiftWeightsApplied = "-1";
		            // Ten zeros is the same string GetCLRParse returns when all ten position
		            // labels are hidden, and the comments field marks a skipped question.
		            shiftTest.ShiftComments = "0000000000";
		            if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
		            {
		                // The not-applicable text is appended to the remarks only if it is not
		                // already present, so repeated saves do not duplicate it.
		                if (!Utilities.cr.Remarks.Contains(this.rdoNotApplicable.Text))
		                    Utilities.cr.Remarks += "\r\n" + this.rdoNotApplicable.Text;
		            }
		        }

		        // With no status, an entry with the same AsFound and ShiftRange is replaced first.
		        // Only if none matches is the first null slot filled. If the array has neither a
		        // match nor a null slot, the new test is not stored.
		        if (Utilities.GetStatus() == "")
		        {
		            // We're not in CTE or ATE, so seek to overwrite the existing record

		            // This test has already been run, overwrite
		            bool found = false;
		            for (int i = 0; i < cr.ShiftTestArray.Length; i++)
		            {
		                // Null slots are skipped here rather than ending the scan, so a matching
		                // entry anywhere in the array is found.
		                if (cr.ShiftTestArray[i] != null && cr.ShiftTestArray[i].AsFound == shiftTest.AsFound && 
                            cr.ShiftTestArray[i].ShiftRange == shiftTest.ShiftRange)
		                {
		                    cr.ShiftTestArray[i] = shiftTest;
		                    found = true;
		                    break;
		                }
		            }

		            // This test has not been ran, seek out blank
		            // and overwrite that record
		            if (!found)
		            {
		                for (int i = 0; i < cr.ShiftTestArray.Length; i++)
		                {
		                    if (cr.ShiftTestArray[i] == null)
		                    {
		                        cr.ShiftTestArray[i] = new DataAccess.CertificateReport.ReportShiftTest();
		                        cr.ShiftTestArray[i] = shiftTest;
		                        break;
		                    }
		                }
		            }
		        }
		        else
		        {
		            // We're in CTE or ATE, so just seek out the next blank available and record that.
		            for (int i = 0; i < cr.ShiftTestArray.Length; i++)
		            {
		                // With a status, a single pass takes whichever comes first, an empty slot
		                // or a matching entry, so a match lying after an empty slot is not
		                // reached.
		                if (cr.ShiftTestArray[i] == null)
		                {
		                    cr.ShiftTestArray[i] = new DataAccess.CertificateReport.ReportShiftTest();
		                    cr.ShiftTestArray[i] = shiftTest;
		                    break;
		                }
		                else
		                {
		                    if (cr.ShiftTestArray[i].AsFound == shiftTest.AsFound && cr.ShiftTestArray[i].ShiftRange == shiftTest.ShiftRange)
		                    {
		                        cr.ShiftTestArray[i] = shiftTest;
		                        break;
		                    }
		                }
		            }
		        }

		        // The comparison is against the localised TXT_NO text, as the check above uses the
		        // localised TXT_YES text. Only this text clears EnvironmentHasBeenVerified, and
		        // nothing here sets it back to true.
		        if (this.lblManuSpecs.Text == Utilities.GetGlobalText("TXT_NO"))
		            cr.EnvironmentHasBeenVerified = false;

		        // Start Service Task Record Management
				
		        if (cr.ServiceEventReport != null && !this.rdoNotApplicable.Checked)
		        {
		            // _serviceTaskIndex of -1 means no task has been added for this form yet.
		            // Later calls only refresh that task's result, which relies on the task list
		            // keeping its order.
		            if (this._serviceTaskIndex == -1)
		                {
		                    // This is the first test step for this event, create new service task.
		                    ServiceTask st = new ServiceTask();

		                    // Fill out new test record array
		                    if (!Utilities.IsAsLeft)
		                        st.TaskName = "Test Step: Eccentricity As Found";
		                    else
		                        st.TaskName = "Test Step: Eccentricity As Left";
		                    // The result comes from IsTestPassed at save time, and the timestamp
		                    // is taken now.
		                    st.Result = this.IsTestPassed();
		                    st.TimeStamp = System.DateTime.Now;
		                    // The elapsed time since _serviceTaskStart is stored as the
		                    // time-of-day part of a default DateTime, because the TimeSpan
		                    // property is typed as DateTime.
		                    TimeSpan ts = System.DateTime.Now - this._serviceTaskStart;
		                    st.TimeSpan = new DateTime().Add(ts);

		                    // Add new test record array to service event
		                    if (cr.ServiceEventReport.ServiceTasks == null)
		                        cr.ServiceEventReport.ServiceTasks = new System.Collections.Generic.List<ServiceTask>();
		                    cr.ServiceEventReport.ServiceTasks.Add(st);
		                    // The new task's position is remembered so the next save updates this
		                    // entry instead of adding another.
		                    this._serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
		                }
		                else
		                {
		                    // Service task has already been started, update result
		                    cr.ServiceEventReport.ServiceTasks[this._serviceTaskIndex].Result = this.IsTestPassed();
		                }
		        }


		        return true;
		    }
		    catch (Exception ex)
		    {
		        // The full exception text is both shown and written to the audit log under number
		        // 603 with source "ModEcc".
		        string tempMsg = "Error 603: " + ex.ToString();
		        MessageBox.Show(tempMsg, "Error");
		        AuditLog _auditLogTable = new AuditLog();
		        _auditLogTable.Message = tempMsg;
		        _auditLogTable.MessageNumber = 603;
                _auditLogTable.add("ModEcc", true);
		    }
		    return false;
		}

	    /// <summary>
	    /// Builds one character per position label 1 to 10: a visible label contributes its text,
	    /// with "10" replaced by "X" so it fits one character, and a hidden label contributes "0".
	    /// With single-character texts the result is ten characters long.
	    /// </summary>
	    private string GetCLRParse()
		{
			string strTempCLRParse = "";

			if (this.lbl1.Visible == true)
                strTempCLRParse += this.lbl1.Text.Replace("10", "X");
			else
				strTempCLRParse += "0";
			if (this.lbl2.Visible == true)
                strTempCLRParse += this.lbl2.Text.Replace("10", "X");
			else
				strTempCLRParse += "0";
			if (this.lbl3.Visible == true)
                strTempCLRParse += this.lbl3.Text.Replace("10", "X");
			else
				strTempCLRParse += "0";
			if (this.lbl4.Visible == true)
                strTempCLRParse += this.lbl4.Text.Replace("10", "X");
			else
				strTempCLRParse += "0";
			if (this.lbl5.Visible == true)
                strTempCLRParse += this.lbl5.Text.Replace("10", "X");
			else
				strTempCLRParse += "0";
			if (this.lbl6.Visible == true)
                strTempCLRParse += this.lbl6.Text.Replace("10", "X");
			else
				strTempCLRParse += "0";
			if (this.lbl7.Visible == true)
                strTempCLRParse += this.lbl7.Text.Replace("10", "X");
			else
				strTempCLRParse += "0";
			if (this.lbl8.Visible == true)
                strTempCLRParse += this.lbl8.Text.Replace("10", "X");
			else
				strTempCLRParse += "0";
			if (this.lbl9.Visible == true)
                strTempCLRParse += this.lbl9.Text.Replace("10", "X");
			else
				strTempCLRParse += "0";
			if (this.lbl10.Visible == true)
                strTempCLRParse += this.lbl10.Text.Replace("10", "X");
			else
				strTempCLRParse += "0";

			return strTempCLRParse;
		}

        private void LoadImage(string imageName)
        {
            // An empty name hides the picture box and loads nothing; any other name makes it
            // visible before the load is attempted.
            if (imageName == "")
            {
                pctModel.Visible = false;
                return;
            }
            else
                pctModel.Visible = true;

            try
            {
                // The path is built with backslashes relative to Utilities.GetDirectory(), then
                // each backslash is swapped for the platform separator.
                this.pctModel.Image = System.Drawing.Image.FromFile((Utilities.GetDirectory() + "\\" + imageName).Replace('\\', System.IO.Path.DirectorySeparatorChar));
            }
            catch (Exception)
            {
                // On any load failure the box stays visible with whatever image it already had,
                // and error 8 is shown and audited.
                MessageBox.Show("Error 008: Image file missing.", "Error");
                AuditLog _auditLogTable = new AuditLog();
                _auditLogTable.Message = "Error 008";
                _auditLogTable.MessageNumber = 8;
                _auditLogTable.add("ModEcc", true);
            }
        }
        
        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(this.lblCancel, Utilities.ButtonType.cancel);

            // The window position is saved before the prompt, so it is kept even when the user
            // answers No.
            Utilities.UpdateScreenPosition(this.Top, this.Left);

            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo)
        	== DialogResult.Yes)
			{
				// On Yes the form is hidden, not closed, with DialogResult Cancel and _cancelled
				// set, so the caller can read both.
				this._cancelled = true;
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.Hide();
			}
        }
        /// <summary>
        /// Resets the layout for the standard shapes. Positions 5 to 10 and their units, deviations
        /// and errors are hidden first, then position 3, position 4 and the centre controls are
        /// turned back on according to the triangle choice, the report type and the _config flags.
        /// </summary>
        private void SetNonCLRControls()
        {
            this.lblPosition5.Visible = false;
            this.lblPosition6.Visible = false;
            this.lblPosition7.Visible = false;
            this.lblPosition8.Visible = false;
            this.lblPosition9.Visible = false;
            this.lblPosition10.Visible = false;

            this.lblUoM8.Visible = false;
            this.lblUoM9.Visible = false;
            this.lblUoM10.Visible = false;
            this.lblUoM11.Visible = false;
            this.lblUoM16.Visible = false;
            this.lblUoM17.Visible = false;

            this.numPoint5.Visible = false;
            this.numPoint6.Visible = false;
            this.numPoint7.Visible = false;
            this.numPoint8.Visible = false;
            this.numPoint9.Visible = false;
            this.numPoint10.Visible = false;

            this.txtDeviation5.Visible = false;
            this.txtDeviation6.Visible = false;
            this.txtDeviation7.Visible = false;
            this.txtDeviation8.Visible = false;
            this.txtDeviation9.Visible = false;
            this.txtDeviation10.Visible = false;

            this.txtError5.Visible = false;
            this.txtError6.Visible = false;
            this.txtError7.Visible = false;
            this.txtError8.Visible = false;
            this.txtError9.Visible = false;
            this.txtError10.Visible = false;

            // Go ahead and turn on #3, for backward compatibility.

            this.numPoint3.Visible = true;
            this.lblPosition3.Visible = true;
            this.lblUoM3.Visible = true;
            // Deviation 3 follows max deviation visibility except on NATA reports, and error 3
            // follows max error visibility.
            this.txtDeviation3.Visible = this.txtMaxDeviation.Visible && Utilities.cr.ReportType != "NATA";
            this.txtError3.Visible = this.txtMaxError.Visible;

            // Turn #4 on if not slanted.

            this.lblPosition4.Visible = this.rdoTriangle.Checked == false;
            this.lblUoM4.Visible = this.rdoTriangle.Checked == false;

            // Assume #4 is always-on if not slanted
            this.numPoint4.Visible = this.rdoTriangle.Checked == false;
            // Deviation and error 4 are changed only when their max columns are shown; otherwise
            // they keep their current visibility.
            if (this.txtMaxDeviation.Visible && Utilities.cr.ReportType != "NATA")
                this.txtDeviation4.Visible = this.rdoTriangle.Checked == false;
            if (this.txtMaxError.Visible)
                this.txtError4.Visible = this.rdoTriangle.Checked == false;

            // Center1 must be toggled
            if (_configCenter1)
            {
                // SCC, SEA and NATA reports always show the first centre. Other types hide it on a
                // triangle platter.
                if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA" || Utilities.cr.ReportType == "NATA")
                {
                    this.lblCenter.Visible = true;
                    this.numCenter.Visible = true;
                    this.lblUoM12.Visible = true;
                }
                else
                {
                    this.lblCenter.Visible = (this.rdoTriangle.Checked == false);
                    this.numCenter.Visible = (this.rdoTriangle.Checked == false);
                    this.lblUoM12.Visible = (this.rdoTriangle.Checked == false);
                }
            }

            // Center1Error Must toggle
            if (_configCenterError)
                this.txtErrorCenter.Visible = this.rdoTriangle.Checked == false;

            // Center2 needs these toggled
            if (_configCenter2)
            {
                // Point 5 becomes the second centre, shown for non-triangles and always for NATA.
                // Its label text is set to the LBL_CENTER text, which FieldValidation later
                // compares against to detect this mode.
                this.lblPosition5.Visible = (this.rdoTriangle.Checked == false || Utilities.cr.ReportType == "NATA");
                this.lblPosition5.Text = getText("LBL_CENTER");
                this.numPoint5.Visible = (this.rdoTriangle.Checked == false || Utilities.cr.ReportType == "NATA");
                this.lblUoM8.Visible = (this.rdoTriangle.Checked == false || Utilities.cr.ReportType == "NATA");

                // Assumes deviation and error not allowed for regular non-triangles with Center2
                this.txtDeviation5.Visible = false;
                this.txtError5.Visible = false;
            }
        }
        private void rdoSquare_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button raises CheckedChanged when it is unchecked as well as when it is
            // checked, and this handler does not test Checked, so it also runs when the user
            // leaves this shape.
            this.SetNonCLRControls();
			
			// For ENAC reports the deviation visibility call runs after SetNonCLRControls, so it
			// acts on the layout just set.
			if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
				this.ToggleDeviationVisibility(_configCenter1);
			
            // Order matters: visibility is set first, so deviations, errors and checkbox positions
            // are computed for the controls now shown.
            this.SetupPositioningBoxes();

            this.GetDeviations();
            this.GetErrors();
            CalculateError();

            this.RepositionCheckBoxes();   
            
            // The picture shown is the square quadrant diagram; the round handler shows the
            // circular quadrant one.
            this.LoadImage(@"Images\Quadrant_left_front.bmp");
        }

        private void rdoRound_CheckedChanged(object sender, EventArgs e)
        {
            this.SetNonCLRControls();
			
			if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
				this.ToggleDeviationVisibility(_configCenter1);
			
            this.SetupPositioningBoxes();

            this.GetDeviations();
            this.GetErrors();
            CalculateError();

            this.RepositionCheckBoxes();   
            
            this.LoadImage(@"Images\Circular_left_front_quadrant.bmp");
        }

        /// <summary>
        /// Choosing corner or quadrant mode only reveals the type group; the image changes in the
        /// Click handlers.
        /// </summary>
        private void rdoCorner_CheckedChanged(object sender, EventArgs e)
        {
            this.grpType.Visible = true;
        }

        private void rdoQuadrant_CheckedChanged(object sender, EventArgs e)
        {
            this.grpType.Visible = true;
        }
        private void txtWeightsApplied_TextChanged(object sender, EventArgs e)
        {
            // Clamps the typed weight to the maximum capacity as the user types, so entering 35
            // with a capacity of 30 rewrites the box to "30". Text that does not parse is left as
            // it is until the field is left.
            double refWeight = 0;
            try
            {
                refWeight = System.Convert.ToDouble(this.txtWeightsApplied.Text);
                if (refWeight > Calculations.GetMaxCapacity())
                    this.txtWeightsApplied.Text = Calculations.GetMaxCapacity().ToString();
            }
            catch (FormatException) { }
        }

        /// <summary>
        /// The full recalculation runs only when the text differs from the last successfully parsed
        /// value. The stored value changes only after a successful parse, so invalid text is
        /// retried on the next leave.
        /// </summary>
        private void txtWeightsApplied_Leave(object sender, EventArgs e)
        {
            double refWeight = 0;	// weight to use throughout calcs

            // Do not continue rule if exactly the same.

            if (_oldRefWeight == this.txtWeightsApplied.Text)
                return;

            // Continue on with rule...

            try
            {
                // Sanitize input
                refWeight = System.Convert.ToDouble(this.txtWeightsApplied.Text);
                _oldRefWeight = this.txtWeightsApplied.Text;
            }
            catch (FormatException)
            {
                return;
            }

            // Initial range bounds-checking assessment for special case

            if (!Utilities.IsAsLeft && Utilities.cr.ReportType == "SCC" && Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
            {
                // On SCC as-found runs with that specifications source, square, round and triangle
                // weights are kept between 10 and 55 percent of capacity, and the box is rewritten
                // with the clamped value.
                if (this.rdoSquare.Checked || this.rdoRound.Checked || this.rdoTriangle.Checked)
                {
                    if (refWeight > (Calculations.GetMaxCapacity() * 0.55))
                    {
                        refWeight = Calculations.GetMaxCapacity() * 0.55;
                        this.txtWeightsApplied.Text = refWeight.ToString();
                    }
                    else if (refWeight < (Calculations.GetMaxCapacity() * 0.10))
                    {
                        refWeight = Calculations.GetMaxCapacity() * 0.10;
                        this.txtWeightsApplied.Text = refWeight.ToString();
                    }
                }
            }

            this.SetupNumericControls();

            // Setting up to do many numericUpDown assignments quickly
            // and without looping an error;

            double unTaredWeight;

            // The untared weight is kept so that, with tare checked, every point and the centre
            // can be seeded with the rounded value of zero, while the later tolerance and
            // modification steps still use the real weight.
            unTaredWeight = refWeight;		// take a backup so taring can be done

            if (this.chkTare.Checked == true)
                refWeight = 0;

            // The flag is raised while the centre and all points are assigned and lowered
            // afterwards, so calculations tied to it are held back until every value is set.
            _performCalculationsDisabled = true;

            // setup the numerics before loop, it's faster
            this.numCenter.Value = Calculations.CalculateRoundedCMVValue(System.Convert.ToDecimal(refWeight));
            for (int i = 0; i < this.caPoint.Length; i++)
                this.caPoint[i].Value = Calculations.CalculateRoundedCMVValue(System.Convert.ToDecimal(refWeight));

            // Done setting data, allow calcs to pass through now
            _performCalculationsDisabled = false;

            // Restore un-tared weight incase tare checkbox is checked.
            // This is the weight without any tare, even if pre-tare present.
            refWeight = unTaredWeight;

            // Recalc new tare values if pre-tare is to be seen.
            if (this.numPreTare.Visible )
                ConfigurePreTareControl(System.Convert.ToDecimal(refWeight));

            // The allowable error is recomputed unless the specifications come from the customer;
            // SEA reports recompute either way. Dual tolerance doubles it, so a tolerance of 0.5
            // becomes 1.
            if (_allowableRecalcOnRefLeave)
            {
                if (Utilities.GetSourceOfSpecs() != "Customer Specification" || Utilities.cr.ReportType == "SEA")
                {
                    double tempPotentialError = Calculations.GetOIMLTolerance(refWeight, Utilities.GetModelClass());
                    if (Utilities.GetToleranceType() == Utilities.ToleranceType.Dual)
                        tempPotentialError *= 2;
                    txtAllowableErrorUoM.Text = Utilities.ConvertScientific(tempPotentialError);
                }
            }

            if (_allowModificationTracking)
            {
                // The weight is flagged as modified when it differs from the configured reference
                // by more than 5 percent. With a reference of 100, an entry of 104 is not flagged
                // and 106 is.
                if (Math.Abs(System.Convert.ToDouble(_configReferenceWeight) - refWeight) > System.Convert.ToDouble(_configReferenceWeight) * 0.05)
                    Utilities.cr.ModificationDetected.SetControlValue(_referenceWeightModificationControlName, true);
                else
                    Utilities.cr.ModificationDetected.SetControlValue(_referenceWeightModificationControlName, false);
            }
            // Rewriting the text with a leading zero raises TextChanged again, so the capacity
            // clamp runs on the formatted value as well.
            this.txtWeightsApplied.Text = Utilities.AddLeadingZero(this.txtWeightsApplied.Text);
            // Getting deviation and error at same time
            this.GetDeviations();
            // Deviations and errors are taken before the overall error calculation, which runs
            // last.
            this.GetErrors();
            CalculateError();
        }

        private void rdoCorner_Click(object sender, EventArgs e)
        {
            // Models of class IIIL keep their current picture. For the others, only square and
            // round platters have corner and quadrant images, and other shapes leave the picture
            // unchanged.
            if (Utilities.cr.ModelClass != "IIIL")
            {
                if (this.rdoSquare.Checked == true)
                    this.LoadImage(@"Images\Corner_left_front.bmp");
                else if (this.rdoRound.Checked == true)
                    this.LoadImage(@"Images\Circular_left_front_corner.bmp");
            }
        }

        private void rdoQuadrant_Click(object sender, EventArgs e)
        {
            if (Utilities.cr.ModelClass != "IIIL")
            {
                if (this.rdoSquare.Checked == true)
                    this.LoadImage(@"Images\Quadrant_left_front.bmp");
                else if (this.rdoRound.Checked == true)
                    this.LoadImage(@"Images\Circular_left_front_quadrant.bmp");
            }
        }

        private void CertEccentricityInd_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+C cancels and Alt+Right goes next. Alt+Left and Alt+S act only while the Back
            // and Save labels are visible.
            if (e.KeyCode == Keys.C && e.Alt == true)	// CANCEL
                this.lblCancel_Click(sender, e);
            else if (e.KeyCode == Keys.Right && e.Alt == true)	// NEXT
                this.lblNext_Click(sender, e);
            else if (this.lblBack.Visible == true && e.KeyCode == Keys.Left && e.Alt == true)	// BACK
                this.lblBack_Click(sender, e);
            else if (this.lblSave.Visible == true && e.KeyCode == Keys.S && e.Alt == true)	// SAVE
                this.lblSave_Click(sender, e);
        }

        /// <summary>
        /// Returns true only when every check passes, or at once when not applicable is selected. A
        /// status of 0 means interactive use, where most failures show a message and move focus to
        /// the bad field; other status values fail silently for the numeric checks.
        /// </summary>
        private bool FieldValidation(int status)
        {
            // Skip all validation if NA is Checked

            if (this.rdoNotApplicable.Checked == true)
                return true;

            int arrayLimit;
            int i;

            // Test if entered data is proper
            arrayLimit = GetNumberOfPoints();
            for (i = 0; i < arrayLimit; i++)
            {
                try
                {
                    // The parse result is discarded; this only tests that each of the first
                    // GetNumberOfPoints() point texts is numeric.
                    System.Convert.ToDouble(this.caPoint[i].Text);
                }
                catch (FormatException)
                {
                    if (status == 0)
                    {
                        // The index is raised so the message shows a 1-based point number, then
                        // lowered again so focus goes to the control that failed.
                        i++;
                        MessageBox.Show(getText("MSGBOX_INVALIDPOINT_TEXT") + " " + i.ToString(),
                            getText("MSGBOX_INVALIDPOINT_HEADER"));
                        i--;
                        this.caPoint[i].Focus();
                    }
                    return false;
                }
            }

            try
            {
                System.Convert.ToDouble(this.txtWeightsApplied.Text);
            }
            catch (FormatException)
            {
                if (status == 0)
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDWTSAPP_TEXT"), getText("MSGBOX_INVALIDWTSAPP_HEADER"));
                    this.txtWeightsApplied.Focus();
                    this.txtWeightsApplied.SelectAll();
                }
                return false;
            }

            try
            {
                System.Convert.ToDouble(this.numCenter.Text);
            }
            catch (FormatException)
            {
                if (status == 0)
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDCENTER_TEXT"), getText("MSGBOX_INVALIDCENTER_HEADER"));
                    this.numCenter.Focus();
                }
                return false;
            }

            try
            {
                System.Convert.ToDouble(this.txtAllowableErrorUoM.Text);
            }
            catch (FormatException)
            {
                if (status == 0)
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDALLOWABLE_TEXT"), getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
                    this.txtAllowableErrorUoM.Focus();
                    this.txtAllowableErrorUoM.SelectAll();
                }
                return false;
            }

            // Handle CLR placement validation; Area must be accompanied by spot

            for (i = 0; i < caArea.Length; i++)
            {
                // Each visible area control must have its matching spot control visible too. This
                // message appears whatever the status value is.
                if (caArea[i].Visible == true && caSpot[i].Visible == false)
                {
                    MessageBox.Show(getText("MSGBOX_CLRMISSING_TEXT"), getText("MSGBOX_CLRMISSING_HEADER"));
                    return false;
                }
            }

            decimal diffC;

            // Center2 shown as center: confirm with the user when it differs from Center1.

            if (_configCenter2 == true && lblPosition5.Text == getText("LBL_CENTER"))
            {
                // When point 5 serves as a second centre and differs from the first by more than
                // the resolution, the user must confirm. For example, 10.0 and 10.2 with a
                // resolution of 0.1 give a difference of 0.2 and raise the prompt; answering No
                // fails validation.
                diffC = System.Math.Abs(this.numCenter.Value - this.numPoint5.Value);
                if (diffC > System.Convert.ToDecimal(_resolution))
                    if (MessageBox.Show(getText("MSGBOX_CENTER2INVALID_TEXT"),
                        getText("MSGBOX_CENTER2INVALID_HEADER"), MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;
            }

            // Ascertain if a box is checked on Round, Square, CLR, which are dynamic user controlled.
            bool activation = true;

            // At least one front-position box must be checked. Round, square, CLR, rolling and
            // hopper accept down, left, right or up; triangle accepts up or the two slanted sides;
            // any other shape passes when rdo3 is checked or down, left or right is.
            if (this.rdoRound.Checked || this.rdoSquare.Checked || this.rdoCLR.Checked || this.rdoRolling.Checked || this.rdoHopper.Checked)
            {
                if (this.chkPosDown.Checked == false && this.chkPosLeft.Checked == false && this.chkPosRight.Checked == false && this.chkPosUp.Checked == false)
                    activation = false;
            }
            else if (this.rdoTriangle.Checked)
            {
                if (this.chkPosUp.Checked == false && this.chkPostLeftTri.Checked == false && this.chkPosRightTri.Checked == false)
                    activation = false;
            }
            else if (this.rdo3.Checked == false && this.chkPosDown.Checked == false && this.chkPosLeft.Checked == false && this.chkPosRight.Checked == false)
            {
                activation = false;
            }

            if (activation == false)
            {
                // The message keys come from the form's _frontMessage fields, not fixed strings.
                MessageBox.Show(getText(_frontMessage_Text), getText(this._frontMessage_Header));
                return false;
            }

            // User beware when the screen has an out of bounds issue.

            if (this.txtWeightsApplied.BackColor == Color.LightCoral)
            {
                // A LightCoral background on the weight box counts as an out-of-range weight and
                // blocks the form from moving on.
                MessageBox.Show(getText("MSGBOX_VALIDATE_TEXT"),
                    getText("MSGBOX_VALIDATE_HEADER"));
                this.txtWeightsApplied.Focus();
                return false;
            }
            return true;
        }
    }
}
