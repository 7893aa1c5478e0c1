/*
 * Handles the linearity test screen's buttons, field events and edit logging, all working on the
 * shared Utilities.cr report, Utilities._workingDevice and Utilities._workingModel. Next and Save
 * follow one chain: IsDataValid, then CalculateErrors, then IsDataComplete; on success they run
 * UpdateDevice, set the model tolerance, log changes with PerformEdits and finish with
 * UpdateReport. Next logs changes only in Edit status and also requires FieldsConfirmed unless
 * editing or resuming an as-found pass; Save always logs. When the Not Applicable panel is shown,
 * both skip validation and the device update. Every exit path sets _cancelled before hiding, so
 * the Closing handler only prompts when the user closes the window directly.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using DataAccess;

namespace Core
{
	public partial class CertLinearityInd : System.Windows.Forms.Form  
	{
		/// <summary>
		/// Compares each screen value with the matching stored linearity entry and, for each
		/// difference, logs the stored full value through EditTable.AddEditTable and adds a remark
		/// holding the old and new values. The remark name starts with one of two prefixes, chosen
		/// by Utilities.IsAsLeft.
		/// </summary>
		private void PerformEdits(CertificateReport cr)
		{
			string _strMessage;
			if (Utilities.IsAsLeft)
				_strMessage = "AL ";
			else
				_strMessage = "AF ";

			CertificateReport.ReportLinearity rLin = new CertificateReport.ReportLinearity();
			int myLinIndex;
			// The first entry whose Range equals GetRange() and whose AsFound flag is the opposite
			// of IsAsLeft is used. If no entry matches, rLin keeps the instance created above.
			for (myLinIndex = 0; myLinIndex < cr.LinearityArray.Length; myLinIndex++)
			{
				if ((cr.LinearityArray[myLinIndex].Range == Utilities.GetRange()) &&
					(cr.LinearityArray[myLinIndex].AsFound == !Utilities.IsAsLeft))
				{
					rLin = cr.LinearityArray[myLinIndex];
					break;
				}
			}


			// Only the text before the first space in the stored value is compared. For example, a
			// stored "10.00 kg" becomes "10.00", which matches a screen value of "10.00", so
			// nothing is logged. EditTable still receives the whole stored string.
			if (this.numWtsApp1.Text != rLin.LinearityWeightApplied1.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Applied 1", rLin.LinearityWeightApplied1);
				Utilities.EditRemarks(_strMessage + "LN Applied 1", rLin.LinearityWeightApplied1.Split(' ')[0], this.numWtsApp1.Text, false);
			}
			if (this.numWtsApp2.Text != rLin.LinearityWeightApplied2.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Applied 2", rLin.LinearityWeightApplied2);
				Utilities.EditRemarks(_strMessage + "LN Applied 2", rLin.LinearityWeightApplied2.Split(' ')[0], this.numWtsApp2.Text, false);
			}
			if (this.numWtsApp3.Text != rLin.LinearityWeightApplied3.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Applied 3", rLin.LinearityWeightApplied3);
				Utilities.EditRemarks(_strMessage + "LN Applied 3", rLin.LinearityWeightApplied3.Split(' ')[0], this.numWtsApp3.Text, false);
			}
			// Rows 1 to 3 are always compared. Rows 4 to 8 are compared only while their control
			// is visible, so rows hidden by a smaller point count never produce edits.
			if ((this.numWtsApp4.Text != rLin.LinearityWeightApplied4.Split(' ')[0]) && (this.numWtsApp4.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Applied 4", rLin.LinearityWeightApplied4);
				Utilities.EditRemarks(_strMessage + "LN Applied 4", rLin.LinearityWeightApplied4.Split(' ')[0], this.numWtsApp4.Text, false);
			}
			if ((this.numWtsApp5.Text != rLin.LinearityWeightApplied5.Split(' ')[0]) && (this.numWtsApp5.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Applied 5", rLin.LinearityWeightApplied5);
				Utilities.EditRemarks(_strMessage + "LN Applied 5", rLin.LinearityWeightApplied5.Split(' ')[0], this.numWtsApp5.Text, false);
			}
			if ((this.numWtsApp6.Text != rLin.LinearityWeightApplied6.Split(' ')[0]) && (this.numWtsApp6.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Applied 6", rLin.LinearityWeightApplied6);
				Utilities.EditRemarks(_strMessage + "LN Applied 6", rLin.LinearityWeightApplied6.Split(' ')[0], this.numWtsApp6.Text, false);
			}
			if ((this.numWtsApp7.Text != rLin.LinearityWeightApplied7.Split(' ')[0]) && (this.numWtsApp7.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Applied 7", rLin.LinearityWeightApplied7);
				Utilities.EditRemarks(_strMessage + "LN Applied 7", rLin.LinearityWeightApplied7.Split(' ')[0], this.numWtsApp7.Text, false);
			}
			if ((this.numWtsApp8.Text != rLin.LinearityWeightApplied8.Split(' ')[0]) && (this.numWtsApp8.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Applied 8", rLin.LinearityWeightApplied8);
				Utilities.EditRemarks(_strMessage + "LN Applied 8", rLin.LinearityWeightApplied8.Split(' ')[0], this.numWtsApp8.Text, false);
			}

			if (this.numFound1.Text != rLin.LinearityReading1.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Found 1", rLin.LinearityReading1);
				Utilities.EditRemarks(_strMessage + "LN Found 1", rLin.LinearityReading1.Split(' ')[0], this.numFound1.Text, false);
			}
			if (this.numFound2.Text != rLin.LinearityReading2.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Found 2", rLin.LinearityReading2);
				Utilities.EditRemarks(_strMessage + "LN Found 2", rLin.LinearityReading2.Split(' ')[0], this.numFound2.Text, false);
			}
			if (this.numFound3.Text != rLin.LinearityReading3.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Found 3", rLin.LinearityReading3);
				Utilities.EditRemarks(_strMessage + "LN Found 3", rLin.LinearityReading3.Split(' ')[0], this.numFound3.Text, false);
			}
			if ((this.numFound4.Text != rLin.LinearityReading4.Split(' ')[0]) && (this.numFound4.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Found 4", rLin.LinearityReading4);
				Utilities.EditRemarks(_strMessage + "LN Found 4", rLin.LinearityReading4.Split(' ')[0], this.numFound4.Text, false);
			}
			if ((this.numFound5.Text != rLin.LinearityReading5.Split(' ')[0]) && (this.numFound5.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Found 5", rLin.LinearityReading5);
				Utilities.EditRemarks(_strMessage + "LN Found 5", rLin.LinearityReading5.Split(' ')[0], this.numFound5.Text, false);
			}
			if ((this.numFound6.Text != rLin.LinearityReading6.Split(' ')[0]) && (this.numFound6.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Found 6", rLin.LinearityReading6);
				Utilities.EditRemarks(_strMessage + "LN Found 6", rLin.LinearityReading6.Split(' ')[0], this.numFound6.Text, false);
			}
			if ((this.numFound7.Text != rLin.LinearityReading7.Split(' ')[0]) && (this.numFound7.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Found 7", rLin.LinearityReading7);
				Utilities.EditRemarks(_strMessage + "LN Found 7", rLin.LinearityReading7.Split(' ')[0], this.numFound7.Text, false);
			}
			if ((this.numFound8.Text != rLin.LinearityReading8.Split(' ')[0]) && (this.numFound8.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Found 8", rLin.LinearityReading8);
				Utilities.EditRemarks(_strMessage + "LN Found 8", rLin.LinearityReading8.Split(' ')[0], this.numFound8.Text, false);
			}

			// Error rows and the max error pass true as the last EditRemarks argument. Weights,
			// readings and the allowable value pass false.
			if (this.txtErrorUoM1.Text != rLin.LinearityErrorUOM1.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Error 1", rLin.LinearityErrorUOM1);
				Utilities.EditRemarks(_strMessage + "LN Error 1", rLin.LinearityErrorUOM1.Split(' ')[0], this.txtErrorUoM1.Text, true);
			}
			if (this.txtErrorUoM2.Text != rLin.LinearityErrorUOM2.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Error 2", rLin.LinearityErrorUOM2);
				Utilities.EditRemarks(_strMessage + "LN Error 2", rLin.LinearityErrorUOM2.Split(' ')[0], this.txtErrorUoM2.Text, true);
			}
			if (this.txtErrorUoM3.Text != rLin.LinearityErrorUOM3.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Error 3", rLin.LinearityErrorUOM3);
				Utilities.EditRemarks(_strMessage + "LN Error 3", rLin.LinearityErrorUOM3.Split(' ')[0], this.txtErrorUoM3.Text, true);
			}
			if ((this.txtErrorUoM4.Text != rLin.LinearityErrorUOM4.Split(' ')[0]) && (this.txtErrorUoM4.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Error 4", rLin.LinearityErrorUOM4);
				Utilities.EditRemarks(_strMessage + "LN Error 4", rLin.LinearityErrorUOM4.Split(' ')[0], this.txtErrorUoM4.Text, true);
			}
			if ((this.txtErrorUoM5.Text != rLin.LinearityErrorUOM5.Split(' ')[0]) && (this.txtErrorUoM5.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Error 5", rLin.LinearityErrorUOM5);
				Utilities.EditRemarks(_strMessage + "LN Error 5", rLin.LinearityErrorUOM5.Split(' ')[0], this.txtErrorUoM5.Text, true);
			}
			if ((this.txtErrorUoM6.Text != rLin.LinearityErrorUOM6.Split(' ')[0]) && (this.txtErrorUoM6.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Error 6", rLin.LinearityErrorUOM6);
				Utilities.EditRemarks(_strMessage + "LN Error 6", rLin.LinearityErrorUOM6.Split(' ')[0], this.txtErrorUoM6.Text, true);
			}
			if ((this.txtErrorUoM7.Text != rLin.LinearityErrorUOM7.Split(' ')[0]) && (this.txtErrorUoM7.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Error 7", rLin.LinearityErrorUOM7);
				Utilities.EditRemarks(_strMessage + "LN Error 7", rLin.LinearityErrorUOM7.Split(' ')[0], this.txtErrorUoM7.Text, true);
			}
			if ((this.txtErrorUoM8.Text != rLin.LinearityErrorUOM8.Split(' ')[0]) && (this.txtErrorUoM8.Visible == true))
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Error 8", rLin.LinearityErrorUOM8);
				Utilities.EditRemarks(_strMessage + "LN Error 8", rLin.LinearityErrorUOM8.Split(' ')[0], this.txtErrorUoM8.Text, true);
			}

			if (this.txtMaxError.Text != rLin.MaxError.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Max Error", rLin.MaxError);
				Utilities.EditRemarks(_strMessage + "LN Max Error", rLin.MaxError.Split(' ')[0], this.txtMaxError.Text, true);
			}
			if (this.txtAllowable.Text != rLin.MaxAllowableError.Split(' ')[0])
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Max Allowable", rLin.MaxAllowableError);
				Utilities.EditRemarks(_strMessage + "LN Max Allowable", rLin.MaxAllowableError.Split(' ')[0], this.txtAllowable.Text, false);
			}

			// Only two transitions are logged: the label reads YES while the stored flag is false,
			// or it reads NO while the flag is true. The stored value is recorded as the old
			// value. Any other label text logs nothing.
			if ((this.lblWithin1.Text == "YES") && (rLin.LinearityWithinTolerance1 == false)) 
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Within Specs", "NO");
				Utilities.EditRemarks(_strMessage + "LN Within Specs", "NO", "YES", true);
			}
			if ((this.lblWithin1.Text == "NO") && (rLin.LinearityWithinTolerance1 == true)) 
			{
				EditTable.AddEditTable(cr.CertificateReportID, "LN Within Specs", "YES");
				Utilities.EditRemarks(_strMessage + "LN Within Specs", "YES", "NO", true);
			}
			// A remarks field still holding the default "None." is emptied once at least one edit
			// remark exists for the report. This reads Utilities.cr rather than the cr parameter,
			// and both callers pass Utilities.cr.
			if (Utilities.cr.Remarks == "None.")
			{
				if (ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
					Utilities.cr.Remarks = ""; 
			}
		}

		/// <summary>
		/// Copies the screen setup into the working device's "last time" fields and saves it with
		/// AddUpdate, so the values can be reused later. Test point n is stored in AllowableError
		/// n+1, because AllowableError1 holds the allowable error from txtAllowable.
		/// </summary>
		private void UpdateDevice()
		{
            DataAccess.Device d = Utilities._workingDevice;

			d.LastTimeLinearityAllowableError2 = this.txtTestPoint1.Text;
			d.LastTimeLinearityAllowableError3 = this.txtTestPoint2.Text;
			d.LastTimeLinearityAllowableError4 = this.txtTestPoint3.Text;
			d.LastTimeLinearityAllowableError5 = this.txtTestPoint4.Text;
			d.LastTimeLinearityAllowableError6 = this.txtTestPoint5.Text;
			d.LastTimeLinearityAllowableError7 = this.txtTestPoint6.Text;
			d.LastTimeLinearityAllowableError8 = this.txtTestPoint7.Text;
			d.LastTimeLinearityAllowableError9 = this.txtTestPoint8.Text;
			d.LastTimeLinearityWeightsApplied1 = this.numWtsApp1.Text;
			d.LastTimeLinearityWeightsApplied2 = this.numWtsApp2.Text;
			d.LastTimeLinearityWeightsApplied3 = this.numWtsApp3.Text;
			d.LastTimeLinearityWeightsApplied4 = this.numWtsApp4.Text;
			d.LastTimeLinearityWeightsApplied5 = this.numWtsApp5.Text;
			d.LastTimeLinearityWeightsApplied6 = this.numWtsApp6.Text;
			d.LastTimeLinearityWeightsApplied7 = this.numWtsApp7.Text;
			d.LastTimeLinearityWeightsApplied8 = this.numWtsApp8.Text;
			d.LastTimeLinearityAllowableError1 = this.txtAllowable.Text;

			// Convert.ToInt32 throws if txtPoints is not an integer. Both callers reach this point
			// only after IsDataValid and IsDataComplete have succeeded.
			d.LastTimeLinearityPoints = Convert.ToInt32(this.txtPoints.Text);
			d.LastTimeLinearityReferenceWeight = this.txtTestWeight.Text;
			// udf_bit_1 records whether accumulative mode was selected rather than substitution.
			d.udf_bit_1 = this.rdoAccumulative.Checked;

			d.AddUpdate();
		}

		/// <summary>
		/// Returns false if the point count is not numeric. Otherwise each of the first numPts
		/// points must have _foundHit set and, in accumulative mode only, _appliedHit as well.
		/// Point 0 is excused when numFound1 is read-only. For example, with 3 points in
		/// accumulative mode and _appliedHit[1] false, the result is false. In substitution mode
		/// the same state passes.
		/// </summary>
		private bool FieldsConfirmed()
		{
            if (!Utilities.IsNumeric(txtPoints.Text))
            {
                return false;
            }

            // txtPoints_Leave clamps the count to the range 3 to 8, so _appliedHit and _foundHit
            // must hold at least that many entries.
            int numPts = Convert.ToInt16(txtPoints.Text);
			for (int pts = 0; pts < numPts; pts++)
			{
				if ((((this._appliedHit[pts] == false) && (rdoAccumulative.Checked == true)) || (this._foundHit[pts] == false)) && (!((pts == 0) && (numFound1.ReadOnly))))
					return false;
			}
			return true;
		}

		private void lblNext_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblNext, Utilities.ButtonType.NEXT);
			Utilities.UpdateScreenPosition(this.Top, this.Left);

			// With Not Applicable checked, the data checks, UpdateDevice and PerformEdits are all
			// skipped. The report is still updated and the step is recorded.
			if (this.pnlHide.Visible == true) //Not Applicable CHecked 
			{
				UpdateReport(Utilities.cr);
				Utilities.SetBack(false);
				_back = false;

				Utilities.cr.timeStamp.AddStep("Linearity", "Next");
				Utilities.cr.AddTempData(Utils.GetFormattedScreenName(this.Name));

				this._cancelled = true;
				this.DialogResult = DialogResult.OK;
				this.Hide();
				return;
			}

			// The confirmation check is skipped in Edit status and when resuming an as-found pass.
			// Every other status must pass FieldsConfirmed.
			if ((Utilities.GetStatus() != "Edit") && !((Utilities.GetStatus() == "Resume") && (!Utilities.IsAsLeft)))
			{
				if (!this.FieldsConfirmed())
				{
					MessageBox.Show(getText("MSGBOX_CONFIRMFIELDS_TEXT"), getText("MSGBOX_CONFIRMFIELDS_HEADER"));
					return;
				}
			}

			if (!this.IsDataValid())
				return;
			
			// Errors are recalculated before IsDataComplete, so the completeness check sees
			// current values.
			this.CalculateErrors();

			if (this.IsDataComplete())
			{
				UpdateDevice();

                Device device = Utilities._workingDevice;
                Model model = Utilities._workingModel;
				// The allowable error from the screen becomes the working model's tolerance before
				// the report is updated.
				model.Tolerance = this.txtAllowable.Text;				

				// PerformEdits compares against the report's current linearity entries, so it is
				// called before UpdateReport(Utilities.cr). Outside Edit status nothing is logged
				// on Next.
				if (Utilities.GetStatus() == "Edit")
					this.PerformEdits(Utilities.cr);

				UpdateReport(Utilities.cr);
				Utilities.SetBack(false);
				this._back = false;

				Utilities.cr.timeStamp.AddStep("Linearity", "Next");
				Utilities.cr.AddTempData(Utils.GetFormattedScreenName(this.Name));

				// _cancelled must be set before hiding so the Closing handler does not show the
				// exit prompt. DialogResult OK tells the caller to move forward, while Back
				// returns No and Save returns Yes.
				this._cancelled = true;
				this.DialogResult = DialogResult.OK;
				this.Hide();
				return;
			}
			else
				MessageBox.Show(getText("MSGBOX_CONFIRM_TEXT"), getText("MSGBOX_CONFIRM_HEADER"));
		}

		/// <summary>
		/// Parses the point count and clamps it to the range 3 to 8. For example, "12" becomes "8"
		/// and "1" becomes "3". Text that is not an integer, such as "4.5", raises FormatException,
		/// which shows a message, refocuses the box and selects its text without changing the
		/// controls.
		/// </summary>
		private void txtPoints_Leave(object sender, System.EventArgs e)
		{
			int Num = 0;

			try
			{
				Num = Convert.ToInt32(txtPoints.Text);
			}
			catch (System.FormatException)
			{
				MessageBox.Show(getText("MSGBOX_INVALIDPTS_TEXT"), getText("MSGBOX_INVALIDPTS_HEADER"));
				txtPoints.Focus();
				txtPoints.SelectAll();
				return;
			}

			if (Num > 8)
			{
				Num = 8;
			}
			else if (Num < 3)
			{
				Num = 3;
			}
			
			txtPoints.Text = Num.ToString();

			// The clamped count drives UpdateControls, which sets which rows are used.
			// PerformEdits relies on those row visibilities.
			UpdateControls(Num);
		}

		/// <summary>
		/// A false _cancelled means the user is closing the window, not a button handler. Answering
		/// Yes cancels the certificate and ends the whole process with Environment.Exit(0).
		/// Answering No sets e.Cancel so the form stays open.
		/// </summary>
		private void CertLinearityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this._cancelled)
			{
				DialogResult result = MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
				if (result == DialogResult.Yes)
				{
					Utilities.CancelCert();
					Environment.Exit(0);
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// CheckedChanged fires on both checking and unchecking. The label changes run either way,
		/// but the accumulative setup runs only when this button becomes checked. Errors are
		/// recalculated in both cases.
		/// </summary>
		private void rdoAccumulative_CheckedChanged(object sender, System.EventArgs e)
		{
			this.lblTestWeight.Visible = false;
			this.txtTestWeight.Visible = false;
			this.lblUoM36.Visible = false;
			this.lblTestPoint.Text = getText("LBL_ACCUMREF");
			this.lblReference.Text = getText("LBL_ACCUMWITHOUT");
			this.lblFound.Text = getText("LBL_ACCUMFOUND");
			this.lblDeviation.Text = getText("LBL_ACCUMDEV");
			this.lblTestType.Text = "Absolute";
			if (this.rdoAccumulative.Checked == true)
			{
				Linearity myL;
				//If we are in a comparable
                Device d = Utilities._workingDevice;
                // Linearity settings come from the working device unless the report names a
                // comparable model, in which case they come from the working model.
                if (String.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
                {
                    myL = Linearity.GetLinearity(d);
                }
                else
                {
                    myL = Linearity.GetLinearity(Utilities._workingModel);
                }

				SetUpAccumulative(myL);
			}
			CalculateErrors();
		}

		/// <summary>
		/// In substitution mode, each row whose unit label lblUoM1 to lblUoM8 is visible gets its
		/// row label shown. That row's second-column unit label also takes the text of lblUoM1, so
		/// all rows show the first row's unit.
		/// </summary>
		private void rdoSubstitution_CheckedChanged(object sender, System.EventArgs e)
		{
			this.lblTestPoint.Visible = true;
			this.lbl1.Visible = true;
			this.lblUoM37.Text = this.lblUoM1.Text;
			if (this.lblUoM2.Visible == true)
			{
				this.lbl2.Visible = true;
				this.lblUoM38.Text = this.lblUoM1.Text;
			}
			if (this.lblUoM3.Visible == true)
			{
				this.lbl3.Visible = true;
				this.lblUoM39.Text = this.lblUoM1.Text;
			}
			if (this.lblUoM4.Visible == true)
			{
				this.lbl4.Visible = true;
				this.lblUoM40.Text = this.lblUoM1.Text;
			}
			if (this.lblUoM5.Visible == true)
			{
				this.lbl5.Visible = true;
				this.lblUoM41.Text = this.lblUoM1.Text;
			}
			if (this.lblUoM6.Visible == true)
			{
				this.lbl6.Visible = true;
				this.lblUoM42.Text = this.lblUoM1.Text;
			}
			if (this.lblUoM7.Visible == true)
			{
				this.lbl7.Visible = true;
				this.lblUoM43.Text = this.lblUoM1.Text;
			}
			if (this.lblUoM8.Visible == true)
			{
				this.lbl8.Visible = true;
				this.lblUoM44.Text = this.lblUoM1.Text;
			}
			
			this.lblTestWeight.Visible = true;
			this.txtTestWeight.Visible = true;
			this.lblUoM36.Visible = true;
			this.lblTestPoint.Text = getText("LBL_PRELOAD");
			this.lblReference.Text = getText("LBL_SUBSREF");
			this.lblFound.Text = getText("LBL_DISPLAYED");
			this.lblDeviation.Text = getText("LBL_DEVIATION");
			this.lblTestType.Text = "Differential";
			// Differential setup uses the same rule as the accumulative handler to pick the device
			// or the comparable model as the linearity source.
			if (this.rdoSubstitution.Checked == true)
			{
                //If we are in a comparable
                Linearity myL;
                Device d = Utilities._workingDevice;
                if (String.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
                {
                    myL = Linearity.GetLinearity(d);
                }
                else
                {
                    myL = Linearity.GetLinearity(Utilities._workingModel);
                }

                SetUpDifferential(myL);
			}
			CalculateErrors();
		}

		/// <summary>
		/// Back records the step, clears the temp data with an empty screen name, sets the back
		/// flag in both Utilities and _back, and returns DialogResult.No without validating or
		/// saving anything.
		/// </summary>
		private void lblBack_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblBack, Utilities.ButtonType.BACK);
			Utilities.cr.timeStamp.AddStep("Linearity", "Back");
			Utilities.cr.AddTempData("");
			Utilities.SetBack(true);
			this._cancelled = true;
			this._back = true;
			this.DialogResult = DialogResult.No;
			this.Hide();
		}

		/// <summary>
		/// Next and Save read pnlHide.Visible to decide whether the test is Not Applicable, so this
		/// checkbox is what drives that path.
		/// </summary>
		private void chkTestNA_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkTestNA.Checked)
			{
				pnlHide.Visible = true;
			}
			else
			{
				pnlHide.Visible = false;
			}
		}

		/// <summary>
		/// For regulated reports, the form is hidden while the modal Password dialog is open and
		/// shown again once the dialog closes.
		/// </summary>
		private void PerformRegulatedCheck()
		{
			if (Utilities.IsRegulated())
			{
				Password pwd = new Password();
				this.Hide();
                pwd.ShowDialog();
				this.Show();
			}
		}

		/// <summary>
		/// Unlike Next, Save always runs PerformEdits and never calls FieldsConfirmed. With Not
		/// Applicable checked, it skips straight to the remarks step.
		/// </summary>
		private void lblSave_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblSave, Utilities.ButtonType.SAVE);
			PerformRegulatedCheck();
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			Utilities.SetBack(false);
			if (this.pnlHide.Visible == false) 
			{
				if (!this.IsDataValid())
					return;

				this.CalculateErrors();

				if (this.IsDataComplete())
				{
					UpdateDevice();

                    Device device = Utilities._workingDevice;
                    Model model = Utilities._workingModel;
					model.Tolerance = this.txtAllowable.Text;

					this.PerformEdits(Utilities.cr);

					UpdateReport(Utilities.cr);
				
				}
				else
				{
					MessageBox.Show(getText("MSGBOX_CONFIRM_TEXT"), getText("MSGBOX_CONFIRM_HEADER"));
					return;
				}
			}
			
			// If any new edit remarks exist for the report, the PickList dialog is shown while
			// this form is disabled, then the form returns DialogResult.Yes.
			if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
			{
				PickList myPl = new PickList();
				this.Enabled = false;
				myPl.ShowDialog();
				this.Enabled = true;
			}
			
			this._cancelled = true;
			this.DialogResult = DialogResult.Yes;
			this.Hide();
		}

		/// <summary>
		/// In substitution mode, entering an empty box from caError fills it with the previous
		/// box's text. For example, entering an empty third box copies caError[1].Text. The first
		/// box, or a box not found in caError (index stays 0), gets _referenceWeight formatted with
		/// GetPrecisionD instead. A non-numeric reference weight leaves the box empty.
		/// </summary>
		private void SubstitutionRefWt_Enter(object sender, System.EventArgs e)
		{
			if (rdoSubstitution.Checked == true)
			{
				TextBox cArray = (TextBox) sender;
				if (cArray.Text.Trim() == "")
				{
					int index = 0;
					for (int i = 0; i < this.caError.Length; i++)
					{
						if (caError[i] == cArray)
						{
							index = i;
							break;
						}
					}
					if (index > 0)
					{
						cArray.Text = this.caError[index - 1].Text;
					}
					else
					{
						try 
						{
							double myVal = Convert.ToDouble(this._referenceWeight);
							cArray.Text = myVal.ToString(Calculations.GetPrecisionD(myVal));
						} 
						catch(System.FormatException ){}
					}
				}
			}
		}

		private void pictureBox4_Click(object sender, System.EventArgs e)
		{
			// The help file is chosen by report type and screen name, then opened with Internet
			// Explorer at its fixed install path.
			string fName = Utilities.GetHelpFile(Utilities.cr.ReportType, "CertLinearity");
			Process.Start(@"C:\Program Files\Internet Explorer\iexplore.exe",  fName);
		}

		private void txtTestWeight_Enter(object sender, System.EventArgs e)
		{
			// The value on entry is saved so that Leave only acts when the text really changed.
			_oldTestWeight = txtTestWeight.Text;
		}

		private void txtTestWeight_Leave(object sender, System.EventArgs e)
		{
			if (_oldTestWeight != txtTestWeight.Text)
			{
				if (Utilities.IsNumeric(txtTestWeight.Text))
				{
					// Convert.ToInt32 on a double rounds half to even, so 2.5 becomes 2 and 3.5
					// becomes 4. The box is rewritten with that whole number.
					txtTestWeight.Text = Convert.ToInt32(Convert.ToDouble(txtTestWeight.Text)).ToString();

					double myTestWt = Convert.ToDouble(txtTestWeight.Text);
					// Every caFound box is overwritten with the new test weight, formatted with
					// GetPrecisionD of that weight, which replaces any readings already entered.
					for (int i = 0; i < this.caFound.Length; i++)
					{
						caFound[i].Text = myTestWt.ToString(Calculations.GetPrecisionD(myTestWt));
					}
				}
			}
		}

		private void NumericValueChanged(object sender, System.EventArgs e)
		{
			NumericUpDown num = (NumericUpDown)sender;
			double maxVal = 0;

            Device d = Utilities._workingDevice;
            Model m = Utilities._workingModel;
			// A dual-range device without automatic dual range takes its precision from the
			// maximum capacity. Any other device uses the control's own current value.
			if ((d.Range == "Dual") && !m.AutomaticDualRange)
			{
				maxVal = Calculations.GetMaxCapacity();
			}
			else
			{
				maxVal = Convert.ToDouble(num.Value);
			}
			
			// GetPrecisionD returns a fixed-point format string; splitting on 'F' leaves the digit
			// count, so "F3" gives 3 decimal places.
			string [] decPl = Calculations.GetPrecisionD(maxVal).Split('F');

			int decPlaces = 0;
			decPlaces = Convert.ToInt16(decPl[1]);

			Decimal rez = Convert.ToDecimal(Calculations.GetResolutionD(maxVal));

			// The minimum mirrors the maximum so negative values can be entered. The step becomes
			// the resolution for maxVal.
			num.Minimum = -1 * num.Maximum;
			num.Increment = rez;
			num.DecimalPlaces = decPlaces;

			CalculateErrors();
		}

		private void txtAllowable_TextChanged(object sender, System.EventArgs e)
		{
			if (Utilities.IsNumeric(txtAllowable.Text))
			{
				double myVal = Convert.ToDouble(txtAllowable.Text);
				int num = 0;
				
				// The resolution of the maximum capacity is split on the current culture's decimal
				// separator, and the rounded display uses one more decimal place than the
				// resolution has. For example, a resolution of "0.01" gives 2 digits, so num
				// becomes 3 and 1.23456 shows as "1.235". A resolution without a separator gives
				// one decimal place.
				string [] maxSplit = Calculations.GetResolutionD(Calculations.GetMaxCapacity()).Split(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());

				if (maxSplit.Length >1)
				{
					num = maxSplit[1].Length;
				}
				num++;
                
				string forVal = "F" + num.ToString();

				txtAllowableRounded.Text = myVal.ToString(forVal);
			}
			else 
				txtAllowableRounded.Text = "";
		}
	}
}
