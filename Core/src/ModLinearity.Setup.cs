/*
 * Fills the linearity test form from a stored certificate report and sets its point columns to
 * suit the certificate and report type in use. LoadEditFields reads one report record and sizes
 * the grid through UpdateControls. It then copies each stored value into its matching control with
 * the unit suffix dropped, and recalculates errors for every report type except ENACSub, which
 * runs LockKeyFields instead. The other methods prefill applied weights from customer or
 * manufacturer specs, reformat numbers to a derived precision and fill the header labels. While
 * the ENACSub readings are written, _disableSubsitutionCalculation is held true and is cleared
 * when loading ends.
 */
using System;
using System.Windows.Forms;

using DataAccess;

namespace Core
{
	/// <summary>
	/// Options Linearity Test User Control.
	/// </summary>
	public partial class ModLinearity : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads one saved linearity record into the form, chosen by the current report ID, the
		/// range and the negated as-left flag. A ReferenceWeight of "N/A" sends the form to
		/// Malfunction and nothing is filled. Later fields use Split(' ')[0], which keeps only the
		/// text before the first space, so "12.5 kg" shows as "12.5" and an empty stored value
		/// stays empty.
		/// </summary>
		private void LoadEditFields() {
			var criteria = CertificateReport.GetReportLinearity(StateMachine.GetCertificateReportID(), Utilities.GetRange(), !Utilities.IsAsLeft);
			if(criteria.ReferenceWeight == "N/A") {
				Malfunction();
				return;
			}
			// The stored point count is selected only when the combo box offers it as text.
			// Otherwise the selection is left as it was, though the stored count still drives
			// UpdateControls below.
			if (cbPoints.Items.Contains(criteria.LinearityNumberOfPoints.ToString()))
				cbPoints.SelectedItem = criteria.LinearityNumberOfPoints.ToString();
			// For an MTKalIND certificate two extra rows are shown, so a stored count of 4 makes
			// UpdateControls display 6 rows.
			var workingPoints = criteria.LinearityNumberOfPoints;

			//Increment locked number of points for substitution tests
			if(Utilities.WorkingCertificate.CertificateName == "MTKalIND") workingPoints += 2;

			// Visibility depends on chkSubstitution and _cmv as they stand at this point. _cmv is
			// only read from the record further down, so this call sees the value it held before
			// loading.
			UpdateControls(workingPoints);

			//Get Single Substitution flag information and lock that out if true
			if(Utilities.WorkingCertificate.CertificateName == "ENACSub") {
				// An ENACSub certificate whose fifth CMV value is empty is treated as a
				// single-substitution test. The checkbox is ticked, the shared Utilities flag is
				// set and the box is disabled so it cannot be changed.
				if(criteria.LinearityCMV5.Split(' ')[0] == "") {
					chkOneSubstitution.Checked = true;
					Utilities.SingleSubstitutionUsed = true;
					chkOneSubstitution.Enabled = false;
				}
			}

			//Get applied weights
			txtWtsApp1.Text = criteria.LinearityWeightApplied1.Split(' ')[0];
			txtWtsApp2.Text = criteria.LinearityWeightApplied2.Split(' ')[0];
			txtWtsApp3.Text = criteria.LinearityWeightApplied3.Split(' ')[0];
			txtWtsApp4.Text = criteria.LinearityWeightApplied4.Split(' ')[0];
			txtWtsApp5.Text = criteria.LinearityWeightApplied5.Split(' ')[0];
			txtWtsApp6.Text = criteria.LinearityWeightApplied6.Split(' ')[0];
			txtWtsApp7.Text = criteria.LinearityWeightApplied7.Split(' ')[0];
			txtWtsApp8.Text = criteria.LinearityWeightApplied8.Split(' ')[0];
			txtWtsApp9.Text = criteria.LinearityWeightApplied9.Split(' ')[0];
			txtWtsApp10.Text = criteria.LinearityWeightApplied10.Split(' ')[0];
			txtWtsApp11.Text = criteria.LinearityWeightApplied11.Split(' ')[0];
			txtWtsApp12.Text = criteria.LinearityWeightApplied12.Split(' ')[0];

			//Get readings as found
			numFound1.Text = criteria.LinearityReading1.Split(' ')[0];
			numFound2.Text = criteria.LinearityReading2.Split(' ')[0];
			numFound3.Text = criteria.LinearityReading3.Split(' ')[0];
			numFound4.Text = criteria.LinearityReading4.Split(' ')[0];
			numFound5.Text = criteria.LinearityReading5.Split(' ')[0];
			numFound6.Text = criteria.LinearityReading6.Split(' ')[0];
			numFound7.Text = criteria.LinearityReading7.Split(' ')[0];
			numFound8.Text = criteria.LinearityReading8.Split(' ')[0];
			numFound9.Text = criteria.LinearityReading9.Split(' ')[0];
			numFound10.Text = criteria.LinearityReading10.Split(' ')[0];
			numFound11.Text = criteria.LinearityReading11.Split(' ')[0];
			numFound12.Text = criteria.LinearityReading12.Split(' ')[0];

			//Get Allowable Error data
			txtAllow1.Text = criteria.LinearityAllowableErrorDivision1.Split(' ')[0];
			txtAllow2.Text = criteria.LinearityAllowableErrorDivision2.Split(' ')[0];
			txtAllow3.Text = criteria.LinearityAllowableErrorDivision3.Split(' ')[0];
			txtAllow4.Text = criteria.LinearityAllowableErrorDivision4.Split(' ')[0];
			txtAllow5.Text = criteria.LinearityAllowableErrorDivision5.Split(' ')[0];
			txtAllow6.Text = criteria.LinearityAllowableErrorDivision6.Split(' ')[0];
			txtAllow7.Text = criteria.LinearityAllowableErrorDivision7.Split(' ')[0];
			txtAllow8.Text = criteria.LinearityAllowableErrorDivision8.Split(' ')[0];
			txtAllow9.Text = criteria.LinearityAllowableErrorDivision9.Split(' ')[0];
			txtAllow10.Text = criteria.LinearityAllowableErrorDivision10.Split(' ')[0];
			txtAllow11.Text = criteria.LinearityAllowableErrorDivision11.Split(' ')[0];
			txtAllow12.Text = criteria.LinearityAllowableErrorDivision12.Split(' ')[0];

			//Get substitution data
			txtPreload1.Text = criteria.LinearityPreloadWeight1.Split(' ')[0];
			txtPreload2.Text = criteria.LinearityPreloadWeight2.Split(' ')[0];
			txtPreload3.Text = criteria.LinearityPreloadWeight3.Split(' ')[0];
			txtPreload4.Text = criteria.LinearityPreloadWeight4.Split(' ')[0];
			txtPreload5.Text = criteria.LinearityPreloadWeight5.Split(' ')[0];
			txtPreload6.Text = criteria.LinearityPreloadWeight6.Split(' ')[0];
			txtPreload7.Text = criteria.LinearityPreloadWeight7.Split(' ')[0];
			txtPreload8.Text = criteria.LinearityPreloadWeight8.Split(' ')[0];
			txtPreload9.Text = criteria.LinearityPreloadWeight9.Split(' ')[0];
			txtPreload10.Text = criteria.LinearityPreloadWeight10.Split(' ')[0];
			txtPreload11.Text = criteria.LinearityPreloadWeight11.Split(' ')[0];
			txtPreload12.Text = criteria.LinearityPreloadWeight12.Split(' ')[0];
			txtTotalWeight1.Text = criteria.TotalWeight1.Split(' ')[0];
			txtTotalWeight2.Text = criteria.TotalWeight2.Split(' ')[0];
			txtTotalWeight3.Text = criteria.TotalWeight3.Split(' ')[0];
			txtTotalWeight4.Text = criteria.TotalWeight4.Split(' ')[0];
			txtTotalWeight5.Text = criteria.TotalWeight5.Split(' ')[0];
			txtTotalWeight6.Text = criteria.TotalWeight6.Split(' ')[0];
			txtTotalWeight7.Text = criteria.TotalWeight7.Split(' ')[0];
			txtTotalWeight8.Text = criteria.TotalWeight8.Split(' ')[0];
			txtTotalWeight9.Text = criteria.TotalWeight9.Split(' ')[0];
			txtTotalWeight10.Text = criteria.TotalWeight10.Split(' ')[0];
			txtTotalWeight11.Text = criteria.TotalWeight11.Split(' ')[0];
			txtTotalWeight12.Text = criteria.TotalWeight12.Split(' ')[0];

			// Keeps a copy of the preload texts as loaded, read back from the text boxes so it
			// holds the same suffix-free values.
			_workingPreloadWeights[0] = txtPreload1.Text;
			_workingPreloadWeights[1] = txtPreload2.Text;
			_workingPreloadWeights[2] = txtPreload3.Text;
			_workingPreloadWeights[3] = txtPreload4.Text;
			_workingPreloadWeights[4] = txtPreload5.Text;
			_workingPreloadWeights[5] = txtPreload6.Text;
			_workingPreloadWeights[6] = txtPreload7.Text;
			_workingPreloadWeights[7] = txtPreload8.Text;
			_workingPreloadWeights[8] = txtPreload9.Text;
			_workingPreloadWeights[9] = txtPreload10.Text;
			_workingPreloadWeights[10] = txtPreload11.Text;
			_workingPreloadWeights[11] = txtPreload12.Text;

			//Get CMV flag
			_cmv = criteria.CMVUsed;
			// The CMV checkbox follows the stored flag, but the CMV values are copied here only
			// for DAQ3 reports. ENACSub reports fill the fifth and sixth of them in the branch
			// below.
			chkCMV.Checked = _cmv;
			if(Utilities.cr.ReportType == "DAQ3") {
				//Get CMV values
				txtCMV1.Text = criteria.LinearityCMV1.Split(' ')[0];
				txtCMV2.Text = criteria.LinearityCMV2.Split(' ')[0];
				txtCMV3.Text = criteria.LinearityCMV3.Split(' ')[0];
				txtCMV4.Text = criteria.LinearityCMV4.Split(' ')[0];
				txtCMV5.Text = criteria.LinearityCMV5.Split(' ')[0];
				txtCMV6.Text = criteria.LinearityCMV6.Split(' ')[0];
				txtCMV7.Text = criteria.LinearityCMV7.Split(' ')[0];
				txtCMV8.Text = criteria.LinearityCMV8.Split(' ')[0];
				txtCMV9.Text = criteria.LinearityCMV9.Split(' ')[0];
				txtCMV10.Text = criteria.LinearityCMV10.Split(' ')[0];
				txtCMV11.Text = criteria.LinearityCMV11.Split(' ')[0];
				txtCMV12.Text = criteria.LinearityCMV12.Split(' ')[0];
			}

			// ENACSub reports write the first six readings again, through Value rather than Text.
			// A reading stored exactly as "----" is not parsed; its box is coloured salmon and
			// keeps the text set above. Any other reading is converted from its first token with
			// Convert.ToDecimal.
			if(Utilities.cr.ReportType == "ENACSub") {
				//We don't want the on-change events to kick-off CalculateErrors yet.
				_disableSubsitutionCalculation = true;

				if(criteria.LinearityReading1 == "----") numFound1.BackColor = System.Drawing.Color.Salmon;
				else numFound1.Value = Convert.ToDecimal(criteria.LinearityReading1.Split(' ')[0]);
				if(criteria.LinearityReading2 == "----") numFound2.BackColor = System.Drawing.Color.Salmon;
				else numFound2.Value = Convert.ToDecimal(criteria.LinearityReading2.Split(' ')[0]);
				if(criteria.LinearityReading3 == "----") numFound3.BackColor = System.Drawing.Color.Salmon;
				else numFound3.Value = Convert.ToDecimal(criteria.LinearityReading3.Split(' ')[0]);
				if(criteria.LinearityReading4 == "----") numFound4.BackColor = System.Drawing.Color.Salmon;
				else numFound4.Value = Convert.ToDecimal(criteria.LinearityReading4.Split(' ')[0]);
				if(criteria.LinearityReading5 == "----") numFound5.BackColor = System.Drawing.Color.Salmon;
				else numFound5.Value = Convert.ToDecimal(criteria.LinearityReading5.Split(' ')[0]);
				if(criteria.LinearityReading6 == "----") numFound6.BackColor = System.Drawing.Color.Salmon;
				else numFound6.Value = Convert.ToDecimal(criteria.LinearityReading6.Split(' ')[0]);

				txtWtsApp1.Text = criteria.LinearityWeightApplied1.Split(' ')[0];
				txtWtsApp2.Text = criteria.LinearityWeightApplied2.Split(' ')[0];
				txtWtsApp3.Text = criteria.LinearityWeightApplied3.Split(' ')[0];
				txtWtsApp4.Text = criteria.LinearityWeightApplied4.Split(' ')[0];
				txtWtsApp5.Text = criteria.LinearityWeightApplied5.Split(' ')[0];
				txtWtsApp6.Text = criteria.LinearityWeightApplied6.Split(' ')[0];

				// With a single substitution, the fifth CMV and total weight are not written; by
				// the check near the top, the fifth CMV is empty in that case. The sixth pair is
				// always copied.
				if(!chkOneSubstitution.Checked) {   //If we did only one substitution we skip this
					caCMV[4].Text = criteria.LinearityCMV5.Split(' ')[0];
					caTotalWeight[4].Text = criteria.TotalWeight5.Split(' ')[0];
				}
				// Readings 5 and 6 are written a second time after this, once their CMV and total
				// weight values are in place.
				caCMV[5].Text = criteria.LinearityCMV6.Split(' ')[0];
				caTotalWeight[5].Text = criteria.TotalWeight6.Split(' ')[0];

				//Finally we recalc the numbers.
				if(criteria.LinearityReading5 == "----") numFound5.BackColor = System.Drawing.Color.Salmon;
				else numFound5.Value = Convert.ToDecimal(criteria.LinearityReading5.Split(' ')[0]);
				if(criteria.LinearityReading6 == "----") numFound6.BackColor = System.Drawing.Color.Salmon;
				else numFound6.Value = Convert.ToDecimal(criteria.LinearityReading6.Split(' ')[0]);

				LockKeyFields();   //And lock 'em in.
			}
			// Only non-ENACSub reports get their errors recalculated here; for ENACSub this method
			// never calls CalculateErrors.
			if(Utilities.cr.ReportType != "ENACSub") //ENACSub form has its own error methods
				CalculateErrors();

			// Cleared on every path that reaches the end, including reports that never set it. The
			// early Malfunction return leaves it untouched.
			_disableSubsitutionCalculation = false;
		}

		private void InitDisplayedWeight() {
			double val = 0;

			for (int j = 0; j < caFound.Length; j++) {
				try {
                    val = Convert.ToDouble(caApplied[j].Text);
                    caFound[j].Text = val.ToString(Calculations.GetPrecisionD(val));
                } catch (FormatException) {
					caFound[j].Text = caApplied[j].Text;
				}
			}
			CalculateErrors();
		}

		/// <summary>
		/// Update visibility of controls to indicate number of points.
		/// </summary>
		private void UpdateControls(int points) {

			// Row ctr is shown when ctr is less than points, so with points = 5 rows 0 to 4 show
			// and the rest are hidden. caUoM is one flat array of unit labels for all columns. The
			// offsets used are 0 for applied, MAXIMUMPOINTS for found, 24 for error, 36 for
			// allowable and 48 for preload.
			for(int ctr = 0; ctr < caFound.Length; ctr++) {
				bool visible = ctr < points;

				caLabel[ctr].Visible = visible;

				// Preload boxes and their units are only touched when substitution is checked.
				// Without substitution, each row label is moved to line up with lblUoM45 and
				// preload visibility is left as it was.
				if(chkSubstitution.Checked) {
					caPreload[ctr].Visible = visible;
					caUoM[ctr + 48].Visible = visible;
				} else
					caLabel[ctr].Left = lblUoM45.Left;

				// While lblCancel is visible, the allowable, deviation and within columns show
				// only if their header labels are visible too. Otherwise they follow row
				// visibility alone.
				var allowableVisible = lblCancel.Visible ? visible && lblAllowable.Visible : visible;
				caAllowable[ctr].Visible = allowableVisible;
				caUoM[ctr + 36].Visible = allowableVisible;
				caApplied[ctr].Visible = visible;
				caUoM[ctr].Visible = visible;
				var deviationVisible = lblCancel.Visible ? visible && lblDeviation.Visible : visible;
				caError[ctr].Visible = deviationVisible;
				caUoM[ctr + 24].Visible = deviationVisible;
				caFound[ctr].Visible = visible;
				caUoM[ctr + MAXIMUMPOINTS].Visible = visible;
				var withinVisible = lblCancel.Visible ? visible && lblWithin.Visible : visible;
				caWithin[ctr].Visible = withinVisible;

				// CMV boxes are updated only when CMV is in use or the certificate is ENACSub. In
				// all other cases their visibility is left as it was.
				if(_cmv || Utilities.WorkingCertificate.CertificateName == "ENACSub") caCMV[ctr].Visible = visible;
				// The total weight column is shown for ENACSub reports and for SEA or SCC
				// certificates in substitution mode, but the CMV header only for ENACSub reports.
				// MTKalIND substitution reports show total weight through the next check.
				if(Utilities.cr.ReportType == "ENACSub" ||
					(Utilities.WorkingCertificate.CertificateName == "SEA" && chkSubstitution.Checked) ||
					(Utilities.WorkingCertificate.CertificateName == "SCC" && chkSubstitution.Checked)) {
					lblCMV.Visible = Utilities.cr.ReportType == "ENACSub";
					lblTotalWeight.Visible = true;
					caTotalWeight[ctr].Visible = visible;
				}
				if(Utilities.cr.ReportType == "MTKalIND" && chkSubstitution.Checked) {
					lblTotalWeight.Visible = true;
					caTotalWeight[ctr].Visible = visible;
				}

			}
		}

		/// <summary>
		/// Prepares applied weights for customer specs. SEA certificates in substitution mode, or
		/// with any source of specs but one particular value, get a zero first point and all other
		/// points blank. MTKalIND certificates get zero applied and found values at indexes 0 and
		/// 5, with the rest blank. Every other case, including SEA with that one source, reloads
		/// the initial test weights. Each applied text change is mirrored in _workingTestWeights so
		/// the two stay in step.
		/// </summary>
		private void SetUpCustSpec() {
			if(Utilities.WorkingCertificate.CertificateName == "SEA") {
				if(chkSubstitution.Checked || Utilities.GetSourceOfSpecs() != "Synerex Alnolor") {
					caApplied[0].Text = "0";
					_workingTestWeights[0] = "0";

					for(int ctr = 1; ctr < caApplied.Length; ctr++) {
						caApplied[ctr].Text = "";
						_workingTestWeights[ctr] = "";
					}
					return;
				}
			} else if(Utilities.WorkingCertificate.CertificateName == "MTKalIND") {
				caApplied[0].Text = "0";
				_workingTestWeights[0] = "0";
				caFound[0].Value = 0;
				caFound[0].Text = "0";
				for(int swap = 1; swap < caApplied.Length; swap++) { //set 1st index to zero, clear all else
					caApplied[swap].Text = "";
					_workingTestWeights[swap] = "";
				}
				// Index 5, the sixth row, is set after the clearing loop because that loop blanks
				// it along with everything else.
				caApplied[5].Text = "0";
				_workingTestWeights[5] = "0";
				caFound[5].Value = 0;
				caFound[5].Text = "0";
				return;
			}

			ReloadInitialTestWeights();
		}

		/// <summary>
		/// Prepares manufacturer specs. Linearity data is looked up by the working device unless
		/// the report names a comparable model, in which case the working model is used. When no
		/// data is found, nothing on the form changes.
		/// </summary>
		private void SetUpManuSpec() {
			Linearity workingLinearity;

			if(String.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
				workingLinearity = Linearity.GetLinearity(_workingDevice);
			else
				workingLinearity = Linearity.GetLinearity(Utilities._workingModel);

			if(workingLinearity == null) return;

			decimal increment = workingLinearity.Increment, maxCap = workingLinearity.MaxCap, workingWeight = 0;
			double startPoint = 0;
			decimal itol = 0;

			// If reading TolWt raises FormatException, the method returns before any field is
			// changed.
			try { itol = workingLinearity.TolWt; } catch(FormatException) { return; }
			//if full tolerance used, double the value of the tolerance.
			if(Utilities.GetToleranceType() == Utilities.ToleranceType.Full) itol *= 2;
			//
			//check to see if value is greater than maxcap or has already been set to a value greater than maxcap
			//if so, do not display the max value, and more importantly mark all further w-values as empty
			//this prevents an applied weight listed that is greater than maxCap, BZ #133
			//
			workingWeight += increment;
			startPoint++;

			// Each block adds one increment and, while the running weight is at or below maxCap,
			// clears the next error unit box and counts the step. Box k is cleared when (k-1)
			// times the increment fits within maxCap. With increment 100 and maxCap 350, the
			// checks see 100, 200 and 300, so txtErrorUoM2 to txtErrorUoM4 are cleared and
			// startPoint ends at 4, while 400 and above fail. A zero increment keeps every step at
			// zero, so all ten boxes are cleared.
			if(workingWeight <= maxCap) {
				txtErrorUoM2.Text = "";
				startPoint++;
			}

			workingWeight += increment;
			if(workingWeight <= maxCap) {
				txtErrorUoM3.Text = "";
				startPoint++;
			}

			workingWeight += increment;
			if(workingWeight <= maxCap) {
				txtErrorUoM4.Text = "";
				startPoint++;
			}

			workingWeight += increment;
			if(workingWeight <= maxCap) {
				txtErrorUoM5.Text = "";
				startPoint++;
			}

			workingWeight += increment;
			if(workingWeight <= maxCap) {
				txtErrorUoM6.Text = "";
				startPoint++;
			}

			workingWeight += increment;
			if(workingWeight <= maxCap) {
				txtErrorUoM7.Text = "";
				startPoint++;
			}

			workingWeight += increment;
			if(workingWeight <= maxCap) {
				txtErrorUoM8.Text = "";
				startPoint++;
			}

			workingWeight += increment;
			if(workingWeight <= maxCap) {
				txtErrorUoM9.Text = "";
				startPoint++;
			}

			workingWeight += increment;
			if(workingWeight <= maxCap) {
				txtErrorUoM10.Text = "";
				startPoint++;
			}

			workingWeight += increment;
			if(workingWeight <= maxCap) {
				txtErrorUoM11.Text = "";
				startPoint++;
			}
			workingWeight += increment;

			// Reached only when linearity data and tolerance were read. The allowable boxes become
			// read-only and leave the tab order, and focus moves to the first found reading.
			for(int ctr = 0; ctr < caAllowable.Length; ctr++) {
				caAllowable[ctr].ReadOnly = true;
				caAllowable[ctr].TabStop = false;
			}
			numFound1.Focus();

		}

		//This adds the same precision as inc+1 of the text, or +1 for text with no
		private void AddPrecision(TextBox tb) {
			// Text that fails the numeric regex is left unchanged. Numeric text is parsed and
			// rewritten in the format GetPrecisionD returns for that value.
			if(DataAccess.Utilities.IsNumeric_Regex(tb.Text))
				tb.Text = Convert.ToDouble(tb.Text).ToString(Calculations.GetPrecisionD(Convert.ToDouble(tb.Text)));
		}

		/// <summary>
		/// Copies the shared header data into the labels. The as-found label shows the as-left text
		/// when the form works on as-left data.
		/// </summary>
		private void LoadHeader() {
			var hi = Utilities.GetHeaderData();
			lblTechnician.Text = hi._technicianNameHeader;
			lblVersion.Text = hi._softwareVersionHeader;
			lblSerial.Text = hi._serialNumberHeader;
			lblModelName.Text = hi._modelNameHeader;
			lblCapacity.Text = hi._capacity1Header;
			lblResolution.Text = hi._resolution1Header;
			lblSource.Text = hi._sourceOfSpecs;
			label1.Text = getText("TXT_LINEARITY");
			if(Utilities.IsAsLeft) lblAsFound.Text = Utilities.GetGlobalText("TXT_ASLEFT");
			else lblAsFound.Text = Utilities.GetGlobalText("TXT_ASFOUND");
		}
	}
}
