/*
 * Handles the Next action of the eccentricity screen: it checks that every visible point has been
 * confirmed, validates the fields, computes deviations and errors, and writes the results to the
 * device and the report. In Edit status, PerformEdits compares each on-screen value with the
 * matching stored shift test and logs every difference as an edit entry and a remark. The handler
 * then derives an eccentricity uncertainty term based on the report type or a country setting,
 * stores it in Calculations.SCCUncEcc, records a time-stamp step and hides the form with
 * DialogResult.OK. PerformEdits is called before UpdateReport receives the same report object.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    public partial class ModEccentricity : Form
    {
        //Check to see if edits were made
        #region Private Methods

        private void PerformEdits(CertificateReport cr)
        {
            // The As Left or As Found text plus a trailing space prefixes every remark label built
            // below, so each remark states which pass it belongs to.
            string aflText = (Utilities.IsAsLeft) ? getText("TXT_AL") + " " : getText("TXT_AF") + " ";
            string ecText = getText("TXT_EC");
            // eccTest starts as a new default instance and is replaced only if a matching entry is
            // found below; otherwise every later comparison reads the fields of this default
            // instance.
            CertificateReport.ReportShiftTest eccTest = new DataAccess.CertificateReport.ReportShiftTest();
            for (int i = 0; i < cr.ShiftTestArray.Length; i++)
            {
                // An entry matches when its range equals the current range and its AsFound flag is
                // the opposite of IsAsLeft; an As Left pass therefore picks the entry whose
                // AsFound is false. The first match wins because of the break.
                if (cr.ShiftTestArray[i].ShiftRange == Utilities.GetRange() && cr.ShiftTestArray[i].AsFound == !Utilities.IsAsLeft)
                {
                    eccTest = cr.ShiftTestArray[i];
                    break;
                }
            }
            string orgShape = "";
            // Maps the stored type to the caption of the matching radio button, so the logged
            // original value reads the way the screen shows it. Hopper and Rolling have no case,
            // so orgShape stays empty for them.
            switch (eccTest.ShiftTestType)
            {
                case "Square": orgShape = rdoSquare.Text; break;
                case "Round": orgShape = rdoRound.Text; break;
                case "CLR": orgShape = rdoCLR.Text; break;
                case "Triangle": orgShape = rdoTriangle.Text; break;
            }
            // Each shape check logs only when the checked button differs from the stored type.
            // AddEditTable receives the report ID, a field label and the stored value. EditRemarks
            // receives the prefixed label, the old value, the new value and a flag.
            if (rdoSquare.Checked && eccTest.ShiftTestType != "Square")
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("GRP_PLATTERSHAPE"), orgShape);
                Utilities.EditRemarks(aflText + ecText + " " + getText("GRP_PLATTERSHAPE"), orgShape, rdoSquare.Text, false);
            }
            if (rdoRound.Checked && eccTest.ShiftTestType != "Round")
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("GRP_PLATTERSHAPE"), orgShape);
                Utilities.EditRemarks(aflText + ecText + " " + getText("GRP_PLATTERSHAPE"), orgShape, rdoRound.Text, false);
            }
            if (rdoCLR.Checked && eccTest.ShiftTestType != "CLR")
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("GRP_PLATTERSHAPE"), orgShape);
                Utilities.EditRemarks(aflText + ecText + " " + getText("GRP_PLATTERSHAPE"), orgShape, rdoCLR.Text, false);
            }
            // Hopper and Rolling log the raw stored type string as the original value, because
            // orgShape has no mapping for them.
            if (rdoHopper.Checked && eccTest.ShiftTestType != "Hopper")
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("GRP_PLATTERSHAPE"), eccTest.ShiftTestType);
                Utilities.EditRemarks(aflText + ecText + " " + getText("GRP_PLATTERSHAPE"), eccTest.ShiftTestType, rdoHopper.Text, false);
            }
            if (rdoRolling.Checked && eccTest.ShiftTestType != "Rolling")
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("GRP_PLATTERSHAPE"), eccTest.ShiftTestType);
                Utilities.EditRemarks(aflText + ecText + " " + getText("GRP_PLATTERSHAPE"), eccTest.ShiftTestType, rdoRolling.Text, false);
            }
            if (rdoTriangle.Checked && eccTest.ShiftTestType != "Triangle")
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("GRP_PLATTERSHAPE"), orgShape);
                Utilities.EditRemarks(aflText + ecText + " " + getText("GRP_PLATTERSHAPE"), orgShape, rdoTriangle.Text, false);
            }
            // Stored values hold a number and a unit separated by a space, and Split(' ')[0] keeps
            // only the number: "20 kg" becomes "20" and is compared with the text box. The edit
            // table gets the full stored string with its unit, while the remark gets only the bare
            // number.
            if (txtWeightsApplied.Text != eccTest.ShiftWeightsApplied.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_REFERENCEWEIGHT"), eccTest.ShiftWeightsApplied);
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_REFERENCEWEIGHT"), eccTest.ShiftWeightsApplied.Split(' ')[0], txtWeightsApplied.Text, false);
            }
            // Center 1 is compared only while its control is visible, so a hidden center control
            // never produces an edit.
            if (numCenter.Visible)
            {
                if (numCenter.Text != eccTest.ShiftCenter1.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_CENTER") + " 1", eccTest.ShiftCenter1);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_CENTER") + " 1", eccTest.ShiftCenter1.Split(' ')[0], numCenter.Text, false);
                }
            }
            // Positions 1 to 3 are always compared. Positions 4 to 8 also require that the stored
            // value is not the literal "N/A", so a stored "N/A" never produces an edit, whatever
            // the box shows.
            if (numPoint1.Text != eccTest.ShiftLeftFront.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_POSITION") + " 1", eccTest.ShiftLeftFront);
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_POSITION") + " 1", eccTest.ShiftLeftFront.Split(' ')[0], numPoint1.Text, false);
            }
            if (numPoint2.Text != eccTest.ShiftLeftRear.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_POSITION") + " 2", eccTest.ShiftLeftRear);
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_POSITION") + " 2", eccTest.ShiftLeftRear.Split(' ')[0], numPoint2.Text, false);
            }
            if (numPoint3.Text != eccTest.ShiftRightRear.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_POSITION") + " 3", eccTest.ShiftRightRear);
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_POSITION") + " 3", eccTest.ShiftRightRear.Split(' ')[0], numPoint3.Text, false);
            }
            if (numPoint4.Text != eccTest.ShiftRightFront.Split(' ')[0] && eccTest.ShiftRightFront != "N/A")
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_POSITION") + " 4", eccTest.ShiftRightFront);
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_POSITION") + " 4", eccTest.ShiftRightFront.Split(' ')[0], numPoint4.Text, false);
            }
            if (numPoint5.Text != eccTest.Position5.Split(' ')[0] && eccTest.Position5 != "N/A")
            {
                // The label for position 5 is taken from lblPosition5's current caption instead of
                // being built from LBL_POSITION and a number like the other positions.
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + lblPosition5.Text, eccTest.Position5);
                Utilities.EditRemarks(aflText + ecText + " " + lblPosition5.Text, eccTest.Position5.Split(' ')[0], numPoint5.Text, false);
            }
            if (numPoint6.Text != eccTest.Position6.Split(' ')[0] && eccTest.Position6 != "N/A")
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_POSITION") + " 6", eccTest.Position6);
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_POSITION") + " 6", eccTest.Position6.Split(' ')[0], numPoint6.Text, false);
            }
            if (numPoint7.Text != eccTest.Position7.Split(' ')[0] && eccTest.Position7 != "N/A")
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_POSITION") + " 7", eccTest.Position7);
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_POSITION") + " 7", eccTest.Position7.Split(' ')[0], numPoint7.Text, false);
            }
            if (numPoint8.Text != eccTest.Position8.Split(' ')[0] && eccTest.Position8 != "N/A")
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_POSITION") + " 8", eccTest.Position8);
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_POSITION") + " 8", eccTest.Position8.Split(' ')[0], numPoint8.Text, false);
            }
            // Deviation and error rows are compared only when their box is visible. Their remarks
            // pass true as the last argument, whereas the weight, center and position remarks
            // above pass false.
            if (txtDeviation1.Visible)
            {
                if (txtDeviation1.Text != eccTest.Deviation1.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_DEVIATION") + " 1", eccTest.Deviation1);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_DEVIATION") + " 1", eccTest.Deviation1.Split(' ')[0], txtDeviation1.Text, true);
                }
            }
            if (txtDeviation2.Visible)
            {
                if (txtDeviation2.Text != eccTest.Deviation2.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_DEVIATION") + " 2", eccTest.Deviation2);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_DEVIATION") + " 2", eccTest.Deviation2.Split(' ')[0], txtDeviation2.Text, true);
                }
            }
            if (txtDeviation3.Visible)
            {
                if (txtDeviation3.Text != eccTest.Deviation3.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_DEVIATION") + " 3", eccTest.Deviation3);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_DEVIATION") + " 3", eccTest.Deviation3.Split(' ')[0], txtDeviation3.Text, true);
                }
            }
            if (txtDeviation4.Visible)
            {
                if (txtDeviation4.Text != eccTest.Deviation4.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_DEVIATION") + " 4", eccTest.Deviation4);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_DEVIATION") + " 4", eccTest.Deviation4.Split(' ')[0], txtDeviation4.Text, true);
                }
            }
            if (txtDeviation5.Visible)
            {
                if (txtDeviation5.Text != eccTest.Deviation5.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_DEVIATION") + " 5", eccTest.Deviation5);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_DEVIATION") + " 5", eccTest.Deviation5.Split(' ')[0], txtDeviation5.Text, true);
                }
            }
            if (txtDeviation6.Visible)
            {
                if (txtDeviation6.Text != eccTest.Deviation6.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_DEVIATION") + " 6", eccTest.Deviation6);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_DEVIATION") + " 6", eccTest.Deviation6.Split(' ')[0], txtDeviation6.Text, true);
                }
            }
            if (txtDeviation7.Visible)
            {
                if (txtDeviation7.Text != eccTest.Deviation7.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_DEVIATION") + " 7", eccTest.Deviation7);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_DEVIATION") + " 7", eccTest.Deviation7.Split(' ')[0], txtDeviation7.Text, true);
                }
            }
            if (txtDeviation8.Visible)
            {
                if (txtDeviation8.Text != eccTest.Deviation8.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_DEVIATION") + " 8", eccTest.Deviation8);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_DEVIATION") + " 8", eccTest.Deviation8.Split(' ')[0], txtDeviation8.Text, true);
                }
            }
            if (txtError1.Visible)
            {
                if (txtError1.Text != eccTest.Error1.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_ERROR") + " 1", eccTest.Error1);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_ERROR") + " 1", eccTest.Error1.Split(' ')[0], txtError1.Text, true);
                }
            }
            if (txtError2.Visible)
            {
                if (txtError2.Text != eccTest.Error2.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_ERROR") + " 2", eccTest.Error2);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_ERROR") + " 2", eccTest.Error2.Split(' ')[0], txtError2.Text, true);
                }
            }
            if (txtError3.Visible)
            {
                if (txtError3.Text != eccTest.Error3.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, "EC Error 3", eccTest.Error3);
                    Utilities.EditRemarks(aflText + "EC Error 3", eccTest.Error3.Split(' ')[0], txtError3.Text, true);
                }
            }
            if (txtError4.Visible)
            {
                if (txtError4.Text != eccTest.Error4.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_ERROR") + " 4", eccTest.Error4);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_ERROR") + " 4", eccTest.Error4.Split(' ')[0], txtError4.Text, true);
                }
            }
            if (txtError5.Visible)
            {
                if (txtError5.Text != eccTest.Error5.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_ERROR") + " 5", eccTest.Error5);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_ERROR") + " 5", eccTest.Error5.Split(' ')[0], txtError5.Text, true);
                }
            }
            if (txtError6.Visible)
            {
                if (txtError6.Text != eccTest.Error6.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_ERROR") + " 6", eccTest.Error6);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_ERROR") + " 6", eccTest.Error6.Split(' ')[0], txtError6.Text, true);
                }
            }
            if (txtError7.Visible)
            {
                if (txtError7.Text != eccTest.Error7.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_ERROR") + " 7", eccTest.Error7);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_ERROR") + " 7", eccTest.Error7.Split(' ')[0], txtError7.Text, true);
                }
            }
            if (txtError8.Visible)
            {
                if (txtError8.Text != eccTest.Error8.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_ERROR") + " 8", eccTest.Error8);
                    Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_ERROR") + " 8", eccTest.Error8.Split(' ')[0], txtError8.Text, true);
                }
            }
            // Allowable error passes false to EditRemarks and max error passes true, so the two
            // neighbouring checks differ in that flag.
            if (txtAllowableErrorUoM.Text != eccTest.ShiftAllowableError.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_ALLOWABLEERROR"), eccTest.ShiftAllowableError);
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_ALLOWABLEERROR"), eccTest.ShiftAllowableError.Split(' ')[0], txtAllowableErrorUoM.Text, false);
            }
            if (txtMaxError.Text != eccTest.ShiftMaxError.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_MAXERROR"), eccTest.ShiftMaxError);
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_MAXERROR"), eccTest.ShiftMaxError.Split(' ')[0], txtMaxError.Text, true);
            }
            // The pass result is compared as display text against the stored boolean. Only the two
            // mismatching combinations log anything, with the stored result as the old value and
            // the label as the new one. If the label shows neither the global Yes nor the global
            // No text, nothing is logged.
            if (lblManuSpecs.Text == Utilities.GetGlobalText("TXT_YES") && !eccTest.ShiftWithinSpecs)
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_PASS"), Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_PASS"), Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblManuSpecs.Text == Utilities.GetGlobalText("TXT_NO") && eccTest.ShiftWithinSpecs)
            {
                EditTable.AddEditTable(cr.CertificateReportID, ecText + " " + getText("LBL_PASS"), Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(aflText + ecText + " " + getText("LBL_PASS"), Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }
            // When the remarks still hold the placeholder "None." and at least one edit remark now
            // exists for this report, the placeholder is cleared. This reads Utilities.cr rather
            // than the parameter; lblNext_Click passes Utilities.cr, so both are the same object
            // there.
            if (Utilities.cr.Remarks == "None." && ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                Utilities.cr.Remarks = "";
            }
        }

        /// <summary>
        /// Returns true straight away while pnlHide is visible. Points are checked only when the
        /// status is not Edit, and in Resume status only during the As Left pass. _hitTest and
        /// caPoint are indexed together, so caPoint needs at least as many entries as _hitTest. The
        /// first unconfirmed point that is visible gets the focus, the message is shown once and
        /// the loop stops. Unconfirmed points that are hidden are skipped.
        /// </summary>
        private bool HitTestValidation()
        {   // This function checks to see if any point needed to be confirmed doesn't have a confirm result
            if (pnlHide.Visible) { return true; }
            bool result = true;
            if (Utilities.GetStatus() != "Edit")
            {
                if (Utilities.GetStatus() != "Resume" || Utilities.IsAsLeft == true)
                {
                    for (int i = 0; i < _hitTest.Length; i++)
                    {
                        if (_hitTest[i] == false)
                        {
                            if (caPoint[i].Visible)
                            {
                                caPoint[i].Focus();
                                result = false;
                            }
                            if (result == false)
                            {
                                MessageBox.Show(getText("MSGBOX_CONFIRMFIELDS_TEXT"), getText("MSGBOX_CONFIRMFIELDS_HEADER"));
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region Form Callbacks

        /// <summary>
        /// The steps run in a fixed order: flash the button, run the hit-test check, move focus to
        /// lblNext, validate fields, then compute deviations, errors and the calculated error
        /// before saving the screen position, updating the device, logging edits and updating the
        /// report. Either validation returning false leaves the form open with nothing saved.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblNext, Utilities.ButtonType.Next);
            if (!HitTestValidation())
                return;
            lblNext.Focus();
            if (!FieldValidation(0)) //0 is next
                return;
            GetDeviations();
            GetErrors();
            CalculateError();
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            UpdateDevice();
            if (Utilities.GetStatus() == "Edit") { PerformEdits(Utilities.cr); }
            UpdateReport(Utilities.cr);
            // eccMUnc stays 0 unless one of the branches below applies. It is assigned to
            // Calculations.SCCUncEcc in every case, so a value left from an earlier run is always
            // overwritten.
            decimal eccMUnc = 0;
            if (Utilities.cr.ReportType == "SEA")
            {
                // SEA divides the max deviation by the square root of 3, as in a rectangular
                // distribution: 0.3 becomes about 0.1732.
                eccMUnc = Convert.ToDecimal(Convert.ToDouble(txtMaxDeviation.Text) / Math.Sqrt(3));
            }
            else if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
            {
                // For ENAC, a load of -1 marks the test as not applicable or the weight text as
                // non-numeric, in place of a real load.
                if ((!rdoNotApplicable.Checked) && (Utilities.IsNumeric(txtWeightsApplied.Text)))
                {
                    Calculations.ENACEccLoad = Convert.ToDouble(txtWeightsApplied.Text);
                }
                else
                {
                    Calculations.ENACEccLoad = -1;
                }

                // When the center control is visible, the delta is the max deviation text.
                // Otherwise it is the spread of the point values, or -1 when the test is marked
                // not applicable.
                if (numCenter.Visible)
                {
                    if (rdoNotApplicable.Checked)
                        Calculations.ENACDeltaEccentricity = -1;
                    else
                        Calculations.ENACDeltaEccentricity = Convert.ToDouble(txtMaxDeviation.Text);
                }
                else
                {
                    double maxValue = double.MinValue;
                    double minValue = double.MaxValue;

                    // The scan stops at the first hidden point, so points after a hidden one are
                    // ignored. For example, 10.02, 9.98 and 10.01 give max 10.02, min 9.98 and a
                    // delta of 0.04.
                    for (int i = 0; i < caPoint.Length; i++)
                    {
                        if (!caPoint[i].Visible)
                            break;

                        if (Convert.ToDouble(caPoint[i].Value) > maxValue)
                            maxValue = Convert.ToDouble(caPoint[i].Value);

                        if (Convert.ToDouble(caPoint[i].Value) < minValue)
                            minValue = Convert.ToDouble(caPoint[i].Value);
                    }

                    if (rdoNotApplicable.Checked)
                        Calculations.ENACDeltaEccentricity = -1;
                    else
                        Calculations.ENACDeltaEccentricity = maxValue - minValue;
                }

            }
            else if (Utilities.GetCountrySetting("SCC_ECC_UNC").ToUpper() == "YES" && !pnlHide.Visible)
            {
                // This branch runs only when the SCC_ECC_UNC country setting is YES, in any letter
                // case, and pnlHide is hidden. Square, Round and Triangle use the largest absolute
                // distance of the first four points from the center, whether or not those points
                // are visible.
                if (rdoSquare.Checked || rdoRound.Checked || rdoTriangle.Checked)
                {
                    decimal maxDistFromCenter = 0;
                    for (int i = 0; i < 4; i++)
                    {
                        if (Math.Abs(caPoint[i].Value - numCenter.Value) > maxDistFromCenter)
                        {
                            maxDistFromCenter = Math.Abs(caPoint[i].Value - numCenter.Value);
                        }
                    }
                    // Example: center 10.00 with points 10.02, 9.99, 10.00 and 10.01 gives a
                    // largest distance of 0.02. With Wref 10 that is 0.002, and dividing by the
                    // square root of 3 gives about 0.001155. A Wref of zero yields 0 instead of a
                    // division.
                    double Wref = Convert.ToDouble(txtWeightsApplied.Text);
                    double eccMUncD = 0;
                    if (Math.Abs(Wref) > 0)
                    {
                        eccMUncD = Convert.ToDouble(maxDistFromCenter) / Wref;
                    }
                    else
                    {
                        eccMUncD = 0;
                    }
                    eccMUnc = Convert.ToDecimal(eccMUncD / Math.Sqrt(3));
                }
                else
                {
                    // The other shapes use the spread of all visible points; unlike the ENAC scan,
                    // this one skips hidden points instead of stopping at them. The spread is
                    // divided by Wref and by the square root of 12. Example: a spread of 0.06 with
                    // Wref 20 gives 0.003, and 0.003 divided by about 3.464 gives about 0.000866.
                    double Wref = Convert.ToDouble(txtWeightsApplied.Text);
                    decimal minValue = decimal.MaxValue;
                    decimal maxValue = decimal.MinValue;
                    for (int i = 0; i < caPoint.Length; i++)
                    {
                        if (caPoint[i].Visible)
                        {
                            if (caPoint[i].Value > maxValue)
                                maxValue = caPoint[i].Value;

                            if (caPoint[i].Value < minValue)
                                minValue = caPoint[i].Value;
                        }
                    }
                    // With a Wref of zero this branch leaves eccMUnc at 0.
                    if (Math.Abs(Wref) > 0)
                    {
                        eccMUnc = Convert.ToDecimal(Convert.ToDouble(maxValue - minValue) / Wref / Math.Sqrt(12));
                    }
                }
            }
            Calculations.SCCUncEcc = eccMUnc;


            // Finishes by clearing the back flag, recording the Next step for Eccentricity,
            // setting _cancelled to true and returning OK. The form is hidden rather than closed.
            Utilities.SetBack(false);
            Utilities.cr.timeStamp.AddStep("Eccentricity", "Next");
            _cancelled = true;
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Selecting Square shows the position 4 input, unit and label. This handler does not hide
        /// anything.
        /// </summary>
        private void rdoSquare_Click(object sender, EventArgs e)
        {
            numPoint4.Visible = true;
            lblUoM4.Visible = true;
            lblPosition4.Visible = true;
        }

        /// <summary>
        /// Selecting Round shows the same position 4 controls as Square.
        /// </summary>
        private void rdoRound_Click(object sender, EventArgs e)
        {
            numPoint4.Visible = true;
            lblUoM4.Visible = true;
            lblPosition4.Visible = true;
        }

        #endregion
    }
}
