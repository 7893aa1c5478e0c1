/*
 * Records audited edits and handles navigation for a linearity certificate screen that has up to
 * nine test points. PerformEdits finds the stored linearity record for the current As Found or As
 * Left phase. It compares each on-screen value with that record, and for every difference it logs
 * the stored value through EditTable and adds an edit remark. lblNext_Click validates, saves the
 * screen values as the working device's defaults, logs edits only in Edit status, then updates the
 * shared report and leaves with OK. lblSave_Click leaves with Yes and lblBack_Click with No. Each
 * sets _cancelled first, so the Closing handler does not ask the user to quit the application.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Core
{
	public partial class CertUKLinearityInd : System.Windows.Forms.Form
	{

        /// <summary>
        /// Perform edit function for values on this screen
        /// </summary>
        /// <param name="cr">A CertificateReport object</param>
        private void PerformEdits(DataAccess.CertificateReport cr)
		{
			// convert this form control txtPoints.Text to integer
			int iPoints = 0;
			// Convert.ToInt32 throws FormatException for non-numeric text such as "abc" or an
			// empty box. The method then returns before any comparison, so nothing from this
			// screen is logged until the point count parses.
			try 
			{
				// The parsed count is used only at the end, where it is compared with the stored
				// LinearityNumberOfPoints.
				iPoints = Convert.ToInt32(txtPoints.Text);
			}
			catch (FormatException) 
			{
				MessageBox.Show("Please enter a valid number of points", "Invalid Points");
				txtPoints.Focus();
				txtPoints.SelectAll();
				return;
			}

			// determine whether this is an AL or AF calibration
			string prefix = (StateMachine.IsAsLeft() ? "AL " : "AF ");	

			// find the correct record in the database
			DataAccess.CertificateReport.ReportLinearity rl = new DataAccess.CertificateReport.ReportLinearity();
			// The loop keeps the first record whose AsFound flag is the opposite of IsAsLeft().
			// When IsAsLeft() is true, it takes the record with AsFound false. If no record
			// matches, rl stays the freshly constructed object.
			int i;
			for (i = 0; i < cr.LinearityArray.Length; i++) 
			{
				// With two records, one As Found and one As Left, this test picks the record for
				// the current phase.
				if (cr.LinearityArray[i].AsFound != StateMachine.IsAsLeft()) 
				{
					rl = cr.LinearityArray[i];
					break;
				}
			}

			// _CMV selects which set of boxes is compared: the weights-applied boxes or the CMV
			// boxes. Both branches log under the same "LN Weights Applied n" labels.
			if (!_CMV) 
			{
				// update the weights applied value
				if (txtWtsApp1.Text != rl.LinearityWeightApplied1.Split(' ')[0]) 
				{
					// log the edit in the database as a new edit
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 1", rl.LinearityWeightApplied1);
					// report the edit in the edit remarks
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityWeightApplied1.Split(' ')[0], txtWtsApp1.Text, false);
				}

				// Only the first space-separated token of the stored value is compared, so a
				// stored "500 g" matches a box holding "500". AddEditTable still receives the full
				// stored string.
				if (txtWtsApp2.Text != rl.LinearityWeightApplied2.Split(' ')[0]) 
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 2", rl.LinearityWeightApplied2);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityWeightApplied2.Split(' ')[0], txtWtsApp2.Text, false);
				}

				if (txtWtsApp3.Text != rl.LinearityWeightApplied3.Split(' ')[0]) 
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 3", rl.LinearityWeightApplied3);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityWeightApplied3.Split(' ')[0], txtWtsApp3.Text, false);
				}

				// Rows 4 to 9 are checked only while the matching CMV box is visible, even in this
				// weights branch. Rows hidden for a smaller point count are therefore never
				// logged.
				if ((txtWtsApp4.Text != rl.LinearityWeightApplied4.Split(' ')[0]) && (txtCMV4.Visible))
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 4", rl.LinearityWeightApplied4);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityWeightApplied4.Split(' ')[0], txtWtsApp4.Text, false);
				}

				if ((txtWtsApp5.Text != rl.LinearityWeightApplied5.Split(' ')[0]) && (txtCMV5.Visible))
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 5", rl.LinearityWeightApplied5);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityWeightApplied5.Split(' ')[0], txtWtsApp5.Text, false);
				}

				if ((txtWtsApp6.Text != rl.LinearityWeightApplied6.Split(' ')[0]) && (txtCMV6.Visible))
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 6", rl.LinearityWeightApplied6);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityWeightApplied6.Split(' ')[0], txtWtsApp6.Text, false);
				}

				if ((txtWtsApp7.Text != rl.LinearityWeightApplied7.Split(' ')[0]) && (txtCMV7.Visible))
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 7", rl.LinearityWeightApplied7);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityWeightApplied7.Split(' ')[0], txtWtsApp7.Text, false);
				}

				if ((txtWtsApp8.Text != rl.LinearityWeightApplied8.Split(' ')[0]) && (txtCMV8.Visible))
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 8", rl.LinearityWeightApplied8);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityWeightApplied8.Split(' ')[0], txtWtsApp8.Text, false);
				}

				if ((txtWtsApp9.Text != rl.LinearityWeightApplied9.Split(' ')[0]) && (txtCMV9.Visible))
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 9", rl.LinearityWeightApplied9);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityWeightApplied9.Split(' ')[0], txtWtsApp9.Text, false);
				}
			} 
			else 
			{
				// update the weights applied value

				if (txtCMV1.Text != rl.LinearityCMV1.Split(' ')[0]) 
				{
					// The CMV branch follows the same pattern: rows 1 to 3 are always compared,
					// and rows 4 to 9 only when their box is visible.
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 1", rl.LinearityCMV1);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityCMV1.Split(' ')[0], txtCMV1.Text, false);
				}
				if (txtCMV2.Text != rl.LinearityCMV2.Split(' ')[0]) 
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 2", rl.LinearityCMV2);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityCMV2.Split(' ')[0], txtCMV2.Text, false);
				}
				if (txtCMV3.Text != rl.LinearityCMV3.Split(' ')[0]) 
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 3", rl.LinearityCMV3);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityCMV3.Split(' ')[0], txtCMV3.Text, false);
				}
				// The visibility test comes after the text comparison here, but both must hold
				// before an edit is recorded.
				if ((txtCMV4.Text != rl.LinearityCMV4.Split(' ')[0]) && (txtCMV4.Visible)) 
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 4", rl.LinearityCMV4);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityCMV4.Split(' ')[0], txtCMV4.Text, false);
				}
				if ((txtCMV5.Text != rl.LinearityCMV5.Split(' ')[0]) && (txtCMV5.Visible)) 
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 5", rl.LinearityCMV5);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityCMV5.Split(' ')[0], txtCMV5.Text, false);
				}
				if ((txtCMV6.Text != rl.LinearityCMV6.Split(' ')[0]) && (txtCMV6.Visible)) 
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 6", rl.LinearityCMV6);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityCMV6.Split(' ')[0], txtCMV6.Text, false);
				}
				if ((txtCMV7.Text != rl.LinearityCMV7.Split(' ')[0]) && (txtCMV7.Visible)) 
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 7", rl.LinearityCMV7);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityCMV7.Split(' ')[0], txtCMV7.Text, false);
				}
				if ((txtCMV8.Text != rl.LinearityCMV8.Split(' ')[0]) && (txtCMV8.Visible)) 
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 8", rl.LinearityCMV8);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityCMV8.Split(' ')[0], txtCMV8.Text, false);
				}
				if ((txtCMV9.Text != rl.LinearityCMV9.Split(' ')[0]) && (txtCMV9.Visible)) 
				{
					DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Weights Applied 9", rl.LinearityCMV9);
					DataAccess.Utilities.EditRemarks(prefix + "LN Weights Applied", rl.LinearityCMV9.Split(' ')[0], txtCMV9.Text, false);
				}
			}

			// update the reading
			if (txtFound1.Text != rl.LinearityReading1.Split(' ')[0]) 
			{
				// Each logged edit pairs an EditTable entry holding the full stored value with a
				// remark that shows the old token and the new box text, under the same "AF " or
				// "AL " prefix.
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Reading 1", rl.LinearityReading1);
				DataAccess.Utilities.EditRemarks(prefix + "LN Reading", rl.LinearityReading1.Split(' ')[0], txtFound1.Text, false);
			}

			// update the reading
			if (txtFound2.Text != rl.LinearityReading2.Split(' ')[0]) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Reading 2", rl.LinearityReading2);
				DataAccess.Utilities.EditRemarks(prefix + "LN Reading", rl.LinearityReading2.Split(' ')[0], txtFound2.Text, false);
			}

			// update the reading
			if (txtFound3.Text != rl.LinearityReading3.Split(' ')[0]) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Reading 3", rl.LinearityReading3);
				DataAccess.Utilities.EditRemarks(prefix + "LN Reading", rl.LinearityReading3.Split(' ')[0], txtFound3.Text, false);
			}

			// update the reading
			if ((txtFound4.Text != rl.LinearityReading4.Split(' ')[0]) && (txtFound4.Visible)) 
			{
				// Readings for rows 4 to 9 are gated on the reading box itself being visible,
				// rather than on the CMV box.
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Reading 4", rl.LinearityReading4);
				DataAccess.Utilities.EditRemarks(prefix + "LN Reading", rl.LinearityReading4.Split(' ')[0], txtFound4.Text, false);
			}

			// update the reading
			if ((txtFound5.Text != rl.LinearityReading5.Split(' ')[0]) && (txtFound5.Visible)) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Reading 5", rl.LinearityReading5);
				DataAccess.Utilities.EditRemarks(prefix + "LN Reading", rl.LinearityReading5.Split(' ')[0], txtFound5.Text, false);
			}

			// update the reading
			if ((txtFound6.Text != rl.LinearityReading6.Split(' ')[0]) && (txtFound6.Visible)) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Reading 6", rl.LinearityReading6);
				DataAccess.Utilities.EditRemarks(prefix + "LN Reading", rl.LinearityReading6.Split(' ')[0], txtFound6.Text, false);
			}

			// update the reading
			if ((txtFound7.Text != rl.LinearityReading7.Split(' ')[0]) && (txtFound7.Visible)) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Reading 7", rl.LinearityReading7);
				DataAccess.Utilities.EditRemarks(prefix + "LN Reading", rl.LinearityReading7.Split(' ')[0], txtFound7.Text, false);
			}

			// update the reading
			if ((txtFound8.Text != rl.LinearityReading8.Split(' ')[0]) && (txtFound8.Visible)) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Reading 8", rl.LinearityReading8);
				DataAccess.Utilities.EditRemarks(prefix + "LN Reading", rl.LinearityReading8.Split(' ')[0], txtFound8.Text, false);
			}

			// update the reading
			if ((txtFound9.Text != rl.LinearityReading9.Split(' ')[0]) && (txtFound9.Visible)) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Reading 9", rl.LinearityReading9);
				DataAccess.Utilities.EditRemarks(prefix + "LN Reading", rl.LinearityReading9.Split(' ')[0], txtFound9.Text, false);
			}

			// update the "within tol"
			if ((lblWithin1.Text == "YES") != rl.LinearityWithinTolerance1) 
			{
				// The label counts as within tolerance only when its text is exactly "YES"; any
				// other text compares as false. The old value is logged as the bool's ToString()
				// ("True" or "False"), while the new value is the label text.
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Within 1", rl.LinearityWithinTolerance1.ToString());
				DataAccess.Utilities.EditRemarks(prefix + "LN Within", rl.LinearityWithinTolerance1.ToString(), lblWithin1.Text, false);
			}

			// update the "within tol"
			if ((lblWithin2.Text == "YES") != rl.LinearityWithinTolerance2) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Within 2", rl.LinearityWithinTolerance2.ToString());
				DataAccess.Utilities.EditRemarks(prefix + "LN Within", rl.LinearityWithinTolerance2.ToString(), lblWithin2.Text, false);
			}

			// update the "within tol"
			if ((lblWithin3.Text == "YES") != rl.LinearityWithinTolerance3) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Within 3", rl.LinearityWithinTolerance3.ToString());
				DataAccess.Utilities.EditRemarks(prefix + "LN Within", rl.LinearityWithinTolerance3.ToString(), lblWithin3.Text, false);
			}

			// update the "within tol"
			if (lblWithin4.Visible && ((lblWithin4.Text == "YES") != rl.LinearityWithinTolerance4)) 
			{
				// Visibility is tested first, so a hidden row short-circuits and its label text is
				// never compared.
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Within 4", rl.LinearityWithinTolerance4.ToString());
				DataAccess.Utilities.EditRemarks(prefix + "LN Within", rl.LinearityWithinTolerance4.ToString(), lblWithin4.Text, false);
			}

			// update the "within tol"
			if (lblWithin5.Visible && ((lblWithin5.Text == "YES") != rl.LinearityWithinTolerance5))
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Within 5", rl.LinearityWithinTolerance5.ToString());
				DataAccess.Utilities.EditRemarks(prefix + "LN Within", rl.LinearityWithinTolerance5.ToString(), lblWithin5.Text, false);
			}

			// update the "within tol"
			if (lblWithin6.Visible && ((lblWithin6.Text == "YES") != rl.LinearityWithinTolerance6)) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Within 6", rl.LinearityWithinTolerance6.ToString());
				DataAccess.Utilities.EditRemarks(prefix + "LN Within", rl.LinearityWithinTolerance6.ToString(), lblWithin6.Text, false);
			}

			// update the "within tol"
			if (lblWithin7.Visible && ((lblWithin7.Text == "YES") != rl.LinearityWithinTolerance7)) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Within 7", rl.LinearityWithinTolerance7.ToString());
				DataAccess.Utilities.EditRemarks(prefix + "LN Within", rl.LinearityWithinTolerance7.ToString(), lblWithin7.Text, false);
			}

			// update the "within tol"
			if (lblWithin8.Visible && ((lblWithin8.Text == "YES") != rl.LinearityWithinTolerance8)) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Within 8", rl.LinearityWithinTolerance8.ToString());
				DataAccess.Utilities.EditRemarks(prefix + "LN Within", rl.LinearityWithinTolerance8.ToString(), lblWithin8.Text, false);
			}

			// update the "within tol"
			if (lblWithin9.Visible && ((lblWithin9.Text == "YES") != rl.LinearityWithinTolerance9)) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Within 9", rl.LinearityWithinTolerance9.ToString());
				DataAccess.Utilities.EditRemarks(prefix + "LN Within", rl.LinearityWithinTolerance9.ToString(), lblWithin9.Text, false);
			}

			// update the allowable error
			if (txtAllow1.Text != rl.LinearityAllowableErrorDivision1) 
			{
				// Allowable errors are compared as whole strings, with no Split, because the box
				// and the stored value are expected to hold the same text. Row 1 is compared
				// unconditionally.
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Allowable 1", rl.LinearityAllowableErrorDivision1);
				DataAccess.Utilities.EditRemarks(prefix + "LN Allowable", rl.LinearityAllowableErrorDivision1, txtAllow1.Text, false);
			}

			// update the allowable error
			if ((txtAllow2.Text != rl.LinearityAllowableErrorDivision2) && (rl.LinearityAllowableErrorDivision2 != "N/A")) 
			{
				// Rows 2 to 9 are skipped when the stored value is "N/A". Unlike the other groups,
				// there is no visibility check, so a hidden row with a real stored value can still
				// be logged.
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Allowable 2", rl.LinearityAllowableErrorDivision2);
				DataAccess.Utilities.EditRemarks(prefix + "LN Allowable", rl.LinearityAllowableErrorDivision2, txtAllow2.Text, false);
			}

			// update the allowable error
			if ((txtAllow3.Text != rl.LinearityAllowableErrorDivision3) && (rl.LinearityAllowableErrorDivision3 != "N/A")) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Allowable 3", rl.LinearityAllowableErrorDivision3);
				DataAccess.Utilities.EditRemarks(prefix + "LN Allowable", rl.LinearityAllowableErrorDivision3, txtAllow3.Text, false);
			}

			// update the allowable error
			if ((txtAllow4.Text != rl.LinearityAllowableErrorDivision4) && (rl.LinearityAllowableErrorDivision4 != "N/A")) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Allowable 4", rl.LinearityAllowableErrorDivision4);
				DataAccess.Utilities.EditRemarks(prefix + "LN Allowable", rl.LinearityAllowableErrorDivision4, txtAllow4.Text, false);
			}

			// update the allowable error
			if ((txtAllow5.Text != rl.LinearityAllowableErrorDivision5) && (rl.LinearityAllowableErrorDivision5 != "N/A")) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Allowable 5", rl.LinearityAllowableErrorDivision5);
				DataAccess.Utilities.EditRemarks(prefix + "LN Allowable", rl.LinearityAllowableErrorDivision5, txtAllow5.Text, false);
			}

			// update the allowable error
			if ((txtAllow6.Text != rl.LinearityAllowableErrorDivision6) && (rl.LinearityAllowableErrorDivision6 != "N/A")) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Allowable 6", rl.LinearityAllowableErrorDivision6);
				DataAccess.Utilities.EditRemarks(prefix + "LN Allowable", rl.LinearityAllowableErrorDivision6, txtAllow6.Text, false);
			}

			// update the allowable error
			if ((txtAllow7.Text != rl.LinearityAllowableErrorDivision7) && (rl.LinearityAllowableErrorDivision7 != "N/A")) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Allowable 7", rl.LinearityAllowableErrorDivision7);
				DataAccess.Utilities.EditRemarks(prefix + "LN Allowable", rl.LinearityAllowableErrorDivision7, txtAllow7.Text, false);
			}

			// update the allowable error
			if ((txtAllow8.Text != rl.LinearityAllowableErrorDivision8) && (rl.LinearityAllowableErrorDivision8 != "N/A")) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Allowable 8", rl.LinearityAllowableErrorDivision8);
				DataAccess.Utilities.EditRemarks(prefix + "LN Allowable", rl.LinearityAllowableErrorDivision8, txtAllow8.Text, false);
			}

			// update the allowable error
			if ((txtAllow9.Text != rl.LinearityAllowableErrorDivision9) && (rl.LinearityAllowableErrorDivision9 != "N/A")) 
			{
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Allowable 9", rl.LinearityAllowableErrorDivision9);
				DataAccess.Utilities.EditRemarks(prefix + "LN Allowable", rl.LinearityAllowableErrorDivision9, txtAllow9.Text, false);
			}

			if (iPoints != rl.LinearityNumberOfPoints) 
			{
				// The stored count is logged as a number string, and the remark's new side is the
				// raw box text, not the parsed iPoints.
				DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "LN Points", rl.LinearityNumberOfPoints.ToString());
				DataAccess.Utilities.EditRemarks(prefix + "LN Points", rl.LinearityNumberOfPoints.ToString(), txtPoints.Text, false);
			}
			// This reads the shared DataAccess.Utilities.cr rather than the cr parameter. If the
			// remarks still hold the placeholder "None." and the report already has at least one
			// edit remark, the placeholder is blanked so it does not sit beside real remarks.
			if ((DataAccess.Utilities.cr.Remarks == "None.") && (DataAccess.ReportEditRemarks.GetRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0))
			{
				DataAccess.Utilities.cr.Remarks = "";
			}
		}

        /// <summary>
        /// Function when next button is clicked
        /// </summary>
        /// <param name="sender">Object indicates who sent this event</param>
        /// <param name="e">Event arguments</param>
		private void lblNext_Click(object sender, System.EventArgs e)
		{
			// The click gives visual feedback on the label before any validation runs.
			DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);

			// Invalid data returns at once, leaving the screen open with nothing saved, positioned
			// or logged.
			if (!IsDataValid()) return;

			// record the screen position
			DataAccess.Utilities.SetBack(false);
			// The window position is stored so it can be reused for the next screen;
			// SetBack(false) marks this as forward navigation.
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

            // Errors are calculated before the completeness check, so IsDataComplete, the device
            // defaults and UpdateReport all see the recalculated results.
            CalculateErrors();

			// update the database to automatically store user settings as the defaults
			if (IsDataComplete()) 
			{
				// The working device's last-used weights, allowable errors and point count are
				// overwritten with this screen's values, including the rows hidden for the current
				// point count, and saved with AddUpdate.
				DataAccess.Device wd = DataAccess.Utilities._workingDevice;
				wd.LastTimeLinearityWeightsApplied1 = txtWtsApp1.Text;
				wd.LastTimeLinearityWeightsApplied2 = txtWtsApp2.Text;
				wd.LastTimeLinearityWeightsApplied3 = txtWtsApp3.Text;
				wd.LastTimeLinearityWeightsApplied4 = txtWtsApp4.Text;
				wd.LastTimeLinearityWeightsApplied5 = txtWtsApp5.Text;
				wd.LastTimeLinearityWeightsApplied6 = txtWtsApp6.Text;
				wd.LastTimeLinearityWeightsApplied7 = txtWtsApp7.Text;
				wd.LastTimeLinearityWeightsApplied8 = txtWtsApp8.Text;
				wd.LastTimeLinearityWeightsApplied9 = txtWtsApp9.Text;
				wd.LastTimeLinearityAllowableError1 = txtAllow1.Text;
				wd.LastTimeLinearityAllowableError2 = txtAllow2.Text;
				wd.LastTimeLinearityAllowableError3 = txtAllow3.Text;
				wd.LastTimeLinearityAllowableError4 = txtAllow4.Text;
				wd.LastTimeLinearityAllowableError5 = txtAllow5.Text;
				wd.LastTimeLinearityAllowableError6 = txtAllow6.Text;
				wd.LastTimeLinearityAllowableError7 = txtAllow7.Text;
				wd.LastTimeLinearityAllowableError8 = txtAllow8.Text;
				wd.LastTimeLinearityAllowableError9 = txtAllow9.Text;
				// This is a second parse of txtPoints; it relies on the box already holding a
				// number after validation and txtPoints_Leave.
				wd.LastTimeLinearityPoints = Convert.ToInt32(txtPoints.Text);
				
				// The device defaults are saved before edits are logged and before the report is
				// updated.
				wd.AddUpdate();

                // Edits are logged only when the status is exactly "Edit". PerformEdits treats the
                // values currently in cr as the old side, so it runs before UpdateReport(cr),
                // which receives the same report object.
                if (DataAccess.Utilities.GetStatus() == "Edit")
                {
                    // Only this Edit status path logs edits from Next; lblSave_Click calls
                    // PerformEdits without checking the status.
                    PerformEdits(DataAccess.Utilities.cr);
                }
				// The report update happens only on the complete-data path; incomplete data leaves
				// cr untouched.
				UpdateReport(DataAccess.Utilities.cr);

                // Finds the uncertainty of the largest test load and stores it for use in the SMM State Machine
                Utils.SetLargestTestWeight(GetLargestTestWeightUncertainty());

				// Adds a "Linearity"/"Next" step to the report's timestamp trail, after the report
				// update.
				DataAccess.Utilities.cr.timeStamp.AddStep("Linearity", "Next");

				// now leave the screen
				_cancelled = true;
				// _cancelled is set before DialogResult is assigned. On a form shown with
				// ShowDialog, this assignment starts closing the form, and the Closing handler
				// would otherwise ask whether to quit. OK tells the caller to move forward.
				DialogResult = DialogResult.OK;
				// Hide() leaves the form object alive, so the caller can read its DialogResult
				// afterwards.
				Hide();
			} 
			else 
			{
				// Incomplete data shows a message and keeps the screen open; no defaults, edits or
				// report changes are saved on this path.
				MessageBox.Show("Please ensure all of the fields are confirmed", "Confirmation Needed");
				return;
			}
		}

        /// <summary>
        /// Function when user leaves text box for points.
        /// </summary>
        /// <param name="sender">Object indicates who sent this event</param>
        /// <param name="e">Event arguments</param>
		private void txtPoints_Leave(object sender, System.EventArgs e)
		{
			// convert this form control txtPoints.Text to integer
			int iPoints = 0;
			// The same parse guard as in PerformEdits: non-numeric text shows a message, refocuses
			// the box, selects its contents and returns without clamping or calling
			// UpdateControls.
			try 
			{
				// Only FormatException is caught here.
				iPoints = Convert.ToInt32(txtPoints.Text);
			}
			catch (FormatException) 
			{
				MessageBox.Show("Please enter a valid number of points", "Invalid Number");
				txtPoints.Focus();
				txtPoints.SelectAll();
				return;
			}

			// points must be between 3 and 9
			if (iPoints > 9) iPoints = 9;
			else if (iPoints < 3) iPoints = 3;

			// The count is clamped to the range 3 to 9, and the box is rewritten so it shows the
			// value actually used. For example, "12" becomes "9", and "0" or "-4" becomes "3".
			txtPoints.Text = iPoints.ToString();

			// UpdateControls receives the clamped count, so the controls always match the text now
			// in the box.
			UpdateControls(iPoints);
		}

        /// <summary>
        /// Function when screen gets closed, intiates cancel procedures.
        /// </summary>
        /// <param name="sender">Object indicates who sent this event</param>
        /// <param name="e">Event arguments</param>
		private void CertLinearityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The prompt appears only when the form is closed without going through Next, Back or
			// Save, since each of those sets _cancelled first.
			if (!_cancelled) 
			{
				// This is a Yes/No prompt, so there is no third choice to handle.
				DialogResult d = MessageBox.Show("Are you sure you wish to close?", "Confirm Exit", MessageBoxButtons.YesNo);
				if (d == DialogResult.Yes) 
				{
					// CancelCert runs first, then Environment.Exit(0) terminates the whole
					// process, not just this form, so nothing after this line runs.
					DataAccess.Utilities.CancelCert();
					System.Environment.Exit(0);  // force the application to exit
				} 
				else 
				{
					// Answering No sets e.Cancel, which stops the close and keeps the form open
					// with its data unchanged.
					e.Cancel = true;
				}
			}
		}

        /// <summary>
        /// Function when back button is clicked
        /// </summary>
        /// <param name="sender">Object indicates who sent this event</param>
        /// <param name="e">Event arguments</param>
		private void lblBack_Click(object sender, System.EventArgs e)
		{
			
			// Back performs no validation and no edit logging; unsaved screen values are simply
			// left behind.
			DataAccess.Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.Back);

			// The "Back" step is recorded in the timestamp trail before navigation is flagged.
			DataAccess.Utilities.cr.timeStamp.AddStep("Linearity", "Back");

			// SetBack(true) marks backward navigation, the opposite of the SetBack(false) used by
			// Next and Save.
			DataAccess.Utilities.SetBack(true);

			// now leave the screen
			_cancelled = true;
			// No distinguishes Back from Next (OK) and Save (Yes) for the caller.
			DialogResult = DialogResult.No;
			Hide();
		}

        /// <summary>
        /// Function performs password check if the device is regulated.
        /// </summary>
		private void PerformRegulatedCheck() 
		{
			// The check does nothing unless the device is regulated.
			if (DataAccess.Utilities.IsRegulated()) 
			{
				// A new Password dialog is created for each check.
				Password pwd = new Password();
				// The form is hidden while the password dialog runs modally, then shown again once
				// the dialog closes, whatever the dialog's result.
				Hide();
				pwd.ShowDialog();
				Show();
			}
		}

        /// <summary>
        /// Function when save button is clicked
        /// </summary>
        /// <param name="sender">Object indicates who sent this event</param>
        /// <param name="e">Event arguments</param>
		private void lblSave_Click(object sender, System.EventArgs e)
		{
			// As with the other buttons, the label gives click feedback first.
			DataAccess.Utilities.LblFlash(lblSave, DataAccess.Utilities.ButtonType.Save);

			// The regulated check runs before validation, so a regulated device prompts for the
			// password even when the data turns out to be invalid.
			PerformRegulatedCheck();

			// record the screen position
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);
			// Save counts as forward navigation, so SetBack(false) is used as with Next.
			DataAccess.Utilities.SetBack(false);

			// The regulated check shows the screen again, so a failed validation leaves it open.
			if (!IsDataValid()) return;

			// Save logs edits on every path that passes validation, whatever the status, and does
			// so before UpdateReport, as Next does.
			PerformEdits(DataAccess.Utilities.cr);
			// Save skips CalculateErrors, IsDataComplete and the device-default update that Next
			// performs.
			UpdateReport(DataAccess.Utilities.cr);

			// if there are unlocked remarks, display the remarks screen
			if (DataAccess.ReportEditRemarks.GetNewRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0) 
			{
				// A pending new edit remark opens the PickList dialog modally.
				PickList remarks = new PickList();
				// This form is disabled while the PickList dialog is open and re-enabled once it
				// closes.
				Enabled = false;
				remarks.ShowDialog();
				Enabled = true;
			}

			// now leave the screen
			_cancelled = true;
			// Yes tells the caller that Save, rather than Next or Back, closed the screen.
			DialogResult = DialogResult.Yes;
			Hide();
		}

        /// <summary>
        /// Function returns whether a test result passed or failed
        /// </summary>
        /// <returns>A nullable boolean regarding whether a test passed</returns>
		private bool? IsTestPassed() 
		{
			// The method starts from true and scans caWithin for a visible label reading exactly
			// "NO". Hidden rows are ignored. An empty array gives true, and null is never returned
			// even though the return type allows it.
			bool result = true;
			for (int i = 0; i < caWithin.Length; i++) 
			{
				// Any other text, including blank, counts as passing.
				if (caWithin[i].Visible && (caWithin[i].Text == "NO")) 
				{
					result = false;
					break;
				}
			}

			// For example, rows showing YES, YES and NO give false, while YES, YES, YES with rows
			// 4 to 9 hidden gives true.
			return result;
		}
	}
}
