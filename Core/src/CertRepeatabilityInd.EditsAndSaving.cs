/*
 * Audits, validates and saves the repeatability screen, and controls how the form is left. The
 * Next and Save handlers share one path when the not-applicable panel is hidden and isUpdated is
 * false: check precision, write defaults to the working device, record changed fields against the
 * stored repeatability, update the report, then hide with a DialogResult that tells the caller how
 * the screen ended (OK, Abort, Yes, or No from Back). Setting _cancelled before hiding keeps the
 * Closing handler from asking to cancel the whole certificate. _referenceWeightCheck links the
 * Enter and Leave handlers of the reference box, and caEmpty, caLoaded, caDifference, caLbl and
 * caU hold the per-reading controls shown or hidden by the six/ten choice.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    public partial class CertRepeatabilityInd : Form
    {
        /// <summary>
        /// Compares each on-screen value with the stored repeatability record and, for each one
        /// that differs, logs the full old value to EditTable and adds an edit remark. Only the
        /// first space-separated token of the stored value is compared, so a stored "100.00 g"
        /// matches a textbox holding "100.00". A stored empty string splits to a single empty token
        /// and so matches an empty textbox.
        /// </summary>
        private void PerformEdits(CertificateReport cr)
        {
            // The remark label prefix depends on Utilities.IsAsLeft: "AL " when true, otherwise
            // "AF ".
            string asLeft;
            if (Utilities.IsAsLeft)
            {
                asLeft = "AL ";
            } //if
            else
            {
                asLeft = "AF ";
            } //else

            CertificateReport.ReportRepeatability repeatOld = new CertificateReport.ReportRepeatability(
                );

            // MW and USP templates load the stored record by test run. Other templates load it by
            // range and by the negation of IsAsLeft, so the record compared against matches the
            // as-left or as-found pass in progress.
            CertificateTemplate ct = CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());
            if (ct.ReportName == "MW" || ct.ReportName == "USP") 
            {
                repeatOld = CertificateReport.GetReportRepeatability(StateMachine.GetCertificateReportID(), StateMachine.GetTestRun());
            }//if
            else
            {
                repeatOld = CertificateReport.GetReportRepeatability(StateMachine.GetCertificateReportID(),
                Utilities.GetRange(), !Utilities.IsAsLeft);
            }

            // The reference and allowable-error rows pass false as the last EditRemarks argument;
            // the difference rows further down pass true.
            if ((txtReference.Text) != (repeatOld.ReferenceWeight.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Reference", repeatOld.ReferenceWeight);
                Utilities.EditRemarks(asLeft + "RP Reference", repeatOld.ReferenceWeight.Split(' ')[0], txtReference.Text, false);
            } //If
            if ((txtAllowableErrorUoM.Text) != (repeatOld.MaxAllowableError.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Allowable", repeatOld.MaxAllowableError);
                Utilities.EditRemarks(asLeft + "RP Allowable", repeatOld.MaxAllowableError.Split(' ')[0], txtAllowableErrorUoM.Text, false);
            } //If
            if ((txtDifference1.Text) != (repeatOld.RepeatabilityDifference1.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Difference1", repeatOld.RepeatabilityDifference1);
                Utilities.EditRemarks(asLeft + "RP Difference1", repeatOld.RepeatabilityDifference1.Split(' ')[0], txtDifference1.Text, true);
            } //If
            if ((txtDifference2.Text) != (repeatOld.RepeatabilityDifference2.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Difference2", repeatOld.RepeatabilityDifference2);
                Utilities.EditRemarks(asLeft + "RP Difference2", repeatOld.RepeatabilityDifference2.Split(' ')[0], txtDifference2.Text, true);
            } //If
            if ((txtDifference3.Text) != (repeatOld.RepeatabilityDifference3.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Difference3", repeatOld.RepeatabilityDifference3);
                Utilities.EditRemarks(asLeft + "RP Difference3", repeatOld.RepeatabilityDifference3.Split(' ')[0], txtDifference3.Text, true);
            } //If
            if ((txtDifference4.Text) != (repeatOld.RepeatabilityDifference4.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Difference4", repeatOld.RepeatabilityDifference4);
                Utilities.EditRemarks(asLeft + "RP Difference4", repeatOld.RepeatabilityDifference4.Split(' ')[0], txtDifference4.Text, true);
            } //If
            if ((txtDifference5.Text) != (repeatOld.RepeatabilityDifference5.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Difference5", repeatOld.RepeatabilityDifference5);
                Utilities.EditRemarks(asLeft + "RP Difference5", repeatOld.RepeatabilityDifference5.Split(' ')[0], txtDifference5.Text, true);
            } //If
            if ((txtDifference6.Text) != (repeatOld.RepeatabilityDifference6.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Difference6", repeatOld.RepeatabilityDifference6);
                Utilities.EditRemarks(asLeft + "RP Difference6", repeatOld.RepeatabilityDifference6.Split(' ')[0], txtDifference6.Text, true);
            } //If
            if ((txtDifference7.Text) != (repeatOld.RepeatabilityDifference7.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Difference7", repeatOld.RepeatabilityDifference7);
                Utilities.EditRemarks(asLeft + "RP Difference7", repeatOld.RepeatabilityDifference7.Split(' ')[0], txtDifference7.Text, true);
            } //If
            if ((txtDifference8.Text) != (repeatOld.RepeatabilityDifference8.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Difference8", repeatOld.RepeatabilityDifference8);
                Utilities.EditRemarks(asLeft + "RP Difference8", repeatOld.RepeatabilityDifference8.Split(' ')[0], txtDifference8.Text, true);
            } //If
            if ((txtDifference9.Text) != (repeatOld.RepeatabilityDifference9.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Difference9", repeatOld.RepeatabilityDifference9);

                Utilities.EditRemarks(asLeft + "RP Difference9", repeatOld.RepeatabilityDifference9.Split(' ')[0], txtDifference9.Text, true);
            } //If
            if ((txtDifference10.Text) != (repeatOld.RepeatabilityDifference10.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Difference10", repeatOld.RepeatabilityDifference10);
                Utilities.EditRemarks(asLeft + "RP Difference10", repeatOld.RepeatabilityDifference10.Split(' ')[0], txtDifference10.Text, true);
            } //If
            // The ten empty and ten loaded readings follow the same pattern and pass false to
            // EditRemarks. A blank reading on screen counts as an edit unless the stored value is
            // also blank before its first space.
            if ((numEmpty1.Text) != (repeatOld.RepeatabilityEmpty1.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Empty1", repeatOld.RepeatabilityEmpty1);
                Utilities.EditRemarks(asLeft + "RP Empty1", repeatOld.RepeatabilityEmpty1.Split(' ')[0], numEmpty1.Text, false);
            } //If
            if ((numEmpty2.Text) != (repeatOld.RepeatabilityEmpty2.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Empty2", repeatOld.RepeatabilityEmpty2);
                Utilities.EditRemarks(asLeft + "RP Empty2", repeatOld.RepeatabilityEmpty2.Split(' ')[0], numEmpty2.Text, false);
            } //If
            if ((numEmpty3.Text) != (repeatOld.RepeatabilityEmpty3.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Empty3", repeatOld.RepeatabilityEmpty3);
                Utilities.EditRemarks(asLeft + "RP Empty3", repeatOld.RepeatabilityEmpty3.Split(' ')[0], numEmpty3.Text, false);
            } //If
            if ((numEmpty4.Text) != (repeatOld.RepeatabilityEmpty4.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Empty4", repeatOld.RepeatabilityEmpty4);
                Utilities.EditRemarks(asLeft + "RP Empty4", repeatOld.RepeatabilityEmpty4.Split(' ')[0], numEmpty4.Text, false);
            } //If
            if ((numEmpty5.Text) != (repeatOld.RepeatabilityEmpty5.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Empty5", repeatOld.RepeatabilityEmpty5);
                Utilities.EditRemarks(asLeft + "RP Empty5", repeatOld.RepeatabilityEmpty5.Split(' ')[0], numEmpty5.Text, false);
            } //If
            if ((numEmpty6.Text) != (repeatOld.RepeatabilityEmpty6.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Empty6", repeatOld.RepeatabilityEmpty6);
                Utilities.EditRemarks(asLeft + "RP Empty6", repeatOld.RepeatabilityEmpty6.Split(' ')[0], numEmpty6.Text, false);
            } //If
            if ((numEmpty7.Text) != (repeatOld.RepeatabilityEmpty7.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Empty7", repeatOld.RepeatabilityEmpty7);
                Utilities.EditRemarks(asLeft + "RP Empty7", repeatOld.RepeatabilityEmpty7.Split(' ')[0], numEmpty7.Text, false);
            } //If
            if ((numEmpty8.Text) != (repeatOld.RepeatabilityEmpty8.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Empty8", repeatOld.RepeatabilityEmpty8);
                Utilities.EditRemarks(asLeft + "RP Empty8", repeatOld.RepeatabilityEmpty8.Split(' ')[0], numEmpty8.Text, false);
            } //If
            if ((numEmpty9.Text) != (repeatOld.RepeatabilityEmpty9.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Empty9", repeatOld.RepeatabilityEmpty9);
                Utilities.EditRemarks(asLeft + "RP Empty9", repeatOld.RepeatabilityEmpty9.Split(' ')[0], numEmpty9.Text, false);
            } //If
            if ((numEmpty10.Text) != (repeatOld.RepeatabilityEmpty10.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Empty10", repeatOld.RepeatabilityEmpty10);
                Utilities.EditRemarks(asLeft + "RP Empty10", repeatOld.RepeatabilityEmpty10.Split(' ')[0], numEmpty10.Text, false);
            } //If
            if ((numLoaded1.Text) != (repeatOld.RepeatabilityLoaded1.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Loaded1", repeatOld.RepeatabilityLoaded1);
                Utilities.EditRemarks(asLeft + "RP Loaded1", repeatOld.RepeatabilityLoaded1.Split(' ')[0], numLoaded1.Text, false);
            } //If
            if ((numLoaded2.Text) != (repeatOld.RepeatabilityLoaded2.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Loaded2", repeatOld.RepeatabilityLoaded2);

                Utilities.EditRemarks(asLeft + "RP Loaded2", repeatOld.RepeatabilityLoaded2.Split(' ')[0], numLoaded2.Text, false);

            } //If
            if ((numLoaded3.Text) != (repeatOld.RepeatabilityLoaded3.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Loaded3", repeatOld.RepeatabilityLoaded3);

                Utilities.EditRemarks(asLeft + "RP Loaded3", repeatOld.RepeatabilityLoaded3.Split(' ')[0], numLoaded3.Text, false);
            } //If
            if ((numLoaded4.Text) != (repeatOld.RepeatabilityLoaded4.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Loaded4", repeatOld.RepeatabilityLoaded4);

                Utilities.EditRemarks(asLeft + "RP Loaded4", repeatOld.RepeatabilityLoaded4.Split(' ')[0], numLoaded4.Text, false);
            } //If
            if ((numLoaded5.Text) != (repeatOld.RepeatabilityLoaded5.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Loaded5", repeatOld.RepeatabilityLoaded5);
                Utilities.EditRemarks(asLeft + "RP Loaded5", repeatOld.RepeatabilityLoaded5.Split(' ')[0], numLoaded5.Text, false);
            } //If
            if ((numLoaded6.Text) != (repeatOld.RepeatabilityLoaded6.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Loaded6", repeatOld.RepeatabilityLoaded6);

                Utilities.EditRemarks(asLeft + "RP Loaded6", repeatOld.RepeatabilityLoaded6.Split(' ')[0], numLoaded6.Text, false);
            } //If
            if ((numLoaded7.Text) != (repeatOld.RepeatabilityLoaded7.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Loaded7", repeatOld.RepeatabilityLoaded7);
                Utilities.EditRemarks(asLeft + "RP Loaded7", repeatOld.RepeatabilityLoaded7.Split(' ')[0], numLoaded7.Text, false);
            } //If
            if ((numLoaded8.Text) != (repeatOld.RepeatabilityLoaded8.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Loaded8", repeatOld.RepeatabilityLoaded8);

                Utilities.EditRemarks(asLeft + "RP Loaded8", repeatOld.RepeatabilityLoaded8.Split(' ')[0], numLoaded8.Text, false);
            } //If
            if ((numLoaded9.Text) != (repeatOld.RepeatabilityLoaded9.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Loaded9", repeatOld.RepeatabilityLoaded9);

                Utilities.EditRemarks(asLeft + "RP Loaded9", repeatOld.RepeatabilityLoaded9.Split(' ')[0], numLoaded9.Text, false);
            } //If
            if ((numLoaded10.Text) != (repeatOld.RepeatabilityLoaded10.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP Loaded10", repeatOld.RepeatabilityLoaded10);
                Utilities.EditRemarks(asLeft + "RP Loaded10", repeatOld.RepeatabilityLoaded10.Split(' ')[0], numLoaded10.Text, false);
            } //If
            // Standard deviation is compared against the textbox after CalcStdDev has filled it on
            // the Next path; it passes true to EditRemarks like the difference rows.
            if ((txtStdDev.Text) != (repeatOld.StandardDeviation.Split(' ')[0]))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "RP StdDev", repeatOld.StandardDeviation);
                Utilities.EditRemarks(asLeft + "RP StdDev", repeatOld.StandardDeviation.Split(' ')[0], txtStdDev.Text, true);
            } //If
            // Uncertainty is audited only while its textbox is visible, so a hidden uncertainty
            // value never produces an edit entry even if it differs.
            if (txtUncertainty.Visible == true)
            {
                if ((txtUncertainty.Text) != (repeatOld.Uncertainty.Split(' ')[0]))
                {
                    EditTable.AddEditTable(cr.CertificateReportID, "RP Unc", repeatOld.Uncertainty);
                    Utilities.EditRemarks(asLeft + "RP Uncertainty", repeatOld.Uncertainty.Split(' ')[0], txtUncertainty.Text, true);
                } //If
            }//if
            // Once at least one edit remark exists for this report, the "None." placeholder is
            // cleared so it is not kept alongside those remarks.
            if (Utilities.cr.Remarks == "None." && ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                Utilities.cr.Remarks = "";
            } //if

        }
        /// <summary>
        /// Handles Next: an optional minimum-weight check, then saving or the not-applicable path,
        /// then closing. For MW and USP outside Edit status it asks whether to perform another
        /// test: No ends with Abort, Cancel keeps the form open, and Yes falls through to the
        /// normal OK exit.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            CertificateTemplate ct = CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());
            // The minimum-weight check runs only for MW templates and only when the run was not
            // aborted; it updates flags on the current MW element and never stops navigation.
            if (ct.ReportName == "MW" && _aborted == false)
            {
                CertificateReport.ReportMinWeigh mw = Calculations.GetCurrentMWElement();
                double resolution = 0;

                // Resolution comes from the current element's reference and tare weights, and the
                // limit below is 0.4 times this value.
                resolution = Calculations.GetCorrectMWUSPResolution(mw.numericReferenceWeight, mw.numericTareWeight);

                // The minimum-weight rule: a standard deviation below 0.4 times the resolution
                // flags point4dRule and warns, but does not block the step. Example: resolution
                // 0.001 gives a limit of 0.0004, so a std dev of 0.0003 sets point4dRule true.
                // Text that is not a number does not set the flag.
                decimal stdDev;
                if (decimal.TryParse(txtStdDev.Text, out stdDev) && stdDev < Convert.ToDecimal(0.4 * resolution))
                {
                    mw.point4dRule = true;
                    // The formatted resolution is stored next to the flag so the same value that
                    // triggered the rule is kept with the element.
                    mw.point4dResolution = Calculations.GetCorrectMWUSPResolutionFormatted(mw.numericReferenceWeight, mw.numericTareWeight);

                    MessageBox.Show(getText("MSGBOX_INVALID_MW_STD_DEV"));
                }//if
                else
                {
                    mw.point4dRule = false;
                }//else
            }//if

            Utilities.LblFlash(this.lblNext, Utilities.ButtonType.CONTINUE_BUTTON);
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Utilities.SetBack(false);
            // Recomputes the standard deviation before any validation or saving, so txtStdDev is
            // current when PerformEdits compares it.
            CalcStdDev(sender, e);
            // pnlHide is visible when the test is marked not applicable. In that case the
            // precision check, device update and edit audit are skipped and only UpdateReport
            // runs.
            if (pnlHide.Visible == false)
            {
                // When isUpdated is already true and the panel is hidden, none of the branches
                // below runs and the form stays open.
                if (isUpdated == false)
                {
                    // Either failed check returns with the form still open, before any edit remark
                    // or report update is written.
                    if (IsLegalPrecision() == false)
                    {
                        return;
                    } //If

                    if (UpdateDatabase() == false)
                    {
                        return;
                    } // if

                    // Edits are recorded only in Edit status for a run that was not aborted; a new
                    // certificate has no stored values to compare against.
                    if (Utilities.GetStatus() == "Edit" && _aborted == false)
                    {
                        PerformEdits(Utilities.cr);
                    } //if

                    UpdateReport(Utilities.cr);
                    CertificateTemplate ct1 = CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());
                    if (ct1.ReportName == "MW" || ct1.ReportName == "USP")
                    {
                        // The perform-another prompt appears only outside Edit status. In Edit
                        // status MW and USP leave through the same OK exit as other templates.
                        if (Utilities.GetStatus() != "Edit")
                        {
                            DialogResult dlg = MessageBox.Show(getText("MSGBOX_PERFORMANOTHER_TEXT"), getText("MSGBOX_PERFORMANOTHER_HEADER"), MessageBoxButtons.YesNoCancel);
                            if (dlg == System.Windows.Forms.DialogResult.No)
                            {
                                Utilities.cr.timeStamp.AddStep("Repeatability", "Next");
                                Utilities.cr.AddTempData(Utils.GetFormattedScreenName(this.Name));
                                // Marks the exit as deliberate so CertRepeatabilityInd_Closing
                                // does not ask to cancel the certificate.
                                _cancelled = true;
                                // Abort tells the caller that no further test run is wanted; the
                                // OK result further down is used for every other way through.
                                DialogResult = System.Windows.Forms.DialogResult.Abort;
                                this.Hide();
                                return;
                            }//if
                            else if (dlg == System.Windows.Forms.DialogResult.Cancel)
                            {
                                return;
                            } //else if
                        }//if
                    }//if

                    Utilities.cr.timeStamp.AddStep("Repeatability", "Next");
                    Utilities.cr.AddTempData(Utils.GetFormattedScreenName(this.Name));
                    _cancelled = true;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Hide();
                    return;
                } //If
                    
            } //If
            else
            {
                // Not-applicable path: the report is updated without the precision check, device
                // update or edit audit.
                UpdateReport(Utilities.cr);
                CertificateTemplate ct1 = CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());
                if (ct1.ReportName == "MW" || ct1.ReportName == "USP")
                {

                    if (Utilities.GetStatus() != "Edit")
                    {
                        DialogResult dlg = MessageBox.Show(getText("MSGBOX_PERFORMANOTHER_TEXT"), getText("MSGBOX_PERFORMANOTHER_HEADER"), MessageBoxButtons.YesNoCancel);
                        if (dlg == System.Windows.Forms.DialogResult.No)
                        {
                            Utilities.cr.AddTempData(Utils.GetFormattedScreenName(this.Name));
                            _cancelled = true;
                            DialogResult = System.Windows.Forms.DialogResult.Abort;
                            this.Hide();
                            return;
                        }//if
                        else if (dlg == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        } //else if
                    }//if
                }//if

                Utilities.cr.timeStamp.AddStep("Repeatability", "Next");
                Utilities.cr.AddTempData(Utils.GetFormattedScreenName(this.Name));
                _cancelled = true;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Hide();
            } //else
           
        }
        /// <summary>
        /// Stores the reference weight text, allowable error text and number of tests on the
        /// working device as its last-used repeatability settings, then persists them. The result
        /// of AddUpdate is returned unchanged, and a false result makes both the Next and Save
        /// handlers return with the form still open.
        /// </summary>
        private bool UpdateDatabase()
        {
            Device d = Utilities._workingDevice;
            d.LastTimeRepeatabilityWeightsApplied = txtReference.Text;
            d.LastTimeRepeatabilityAllowable = txtAllowableErrorUoM.Text;
            d.LastTimeRepeatabilityPoints = GetNumberOfTests();
            return d.AddUpdate();
        }
        /// <summary>
        /// Any count other than 6 shows readings 7 and up; 6 hides them. Readings 1 to 6 (indexes 0
        /// to 5) are never touched here.
        /// </summary>
        private void UpdateControls(int points)
        {
            Boolean b = false;

            if (points == 6)
            {
                b = false;
            }//if
            else
            {
                b = true;
            }//else


            // Each reading row has three caU controls, at 3i, 3i+1 and 3i+2. For example, index 6
            // (the seventh reading) uses caU[18], caU[19] and caU[20]. The loop relies on
            // caLoaded, caDifference and caLbl being at least as long as caEmpty, and on caU being
            // three times as long.
            for (int i = 6; i < caEmpty.Length; i++)
            {
                caEmpty[i].Visible = b;
                caLoaded[i].Visible = b;
                caDifference[i].Visible = b;
                caLbl[i].Visible = b;
                caU[i * 3].Visible = b;
                caU[(i * 3) + 1].Visible = b;
                caU[(i * 3) + 2].Visible = b;
            }//for
        }
        /// <summary>
        /// Closing the window by any route that did not first set _cancelled asks whether to cancel
        /// the certificate. Yes cancels it and ends the whole process with exit code 0; No sets
        /// e.Cancel and keeps the form open.
        /// </summary>
        private void CertRepeatabilityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_cancelled == false)
            {
                var result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"),
                    Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Utilities.CancelCert();
                    Environment.Exit(0);
                } //if
                else
                {
                    e.Cancel = true;
                } //else
            }//if
        }
        /// <summary>
        /// When the reference weight changes between Enter and Leave, every loaded reading that
        /// already holds text is overwritten with the new reference. For example, entering at
        /// "100", typing "200" and leaving turns loaded cells of "100" into "200", while blank
        /// cells stay blank.
        /// </summary>
        private void txtReference_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            // Text that does not parse as a number leaves the loaded readings untouched.
            try
            {
                Double.Parse(txtReference.Text);
            }
            catch (System.FormatException ex)
            {
                return;
            } //catch

            // _referenceWeightCheck is the value captured in txtReference_Enter, so leaving
            // without a change does not overwrite readings.
            if (_referenceWeightCheck != txtReference.Text)
            {
                for (int i = 0; i < caLoaded.Length; i++)
                {
                    if (caLoaded[i].Text.Trim() != "")
                        caLoaded[i].Text =  txtReference.Text;
                }
            } //if
        }
        /// <summary>
        /// CheckedChanged fires both when the button becomes checked and when it is cleared, and
        /// each handler applies its own count in either case.
        /// </summary>
        private void rdoSix_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls(6);
        }

        private void rdoTen_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls(10);
        }

        /// <summary>
        /// pnlHide.Visible is the flag the Next and Save handlers test to choose the not-applicable
        /// path, so this checkbox decides which path they take. BringToFront places the panel over
        /// the reading controls while the test is marked not applicable.
        /// </summary>
        private void chkTestNA_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTestNA.Checked == true)
            {
                pnlHide.Visible = true;
                lblAllowableRounded.Visible = false;
                pnlHide.BringToFront();
            } //if
            else
            {
                pnlHide.Visible = false;
                lblAllowableRounded.Visible = true;
            } //else
        }
        /// <summary>
        /// In a regulated setup this form is hidden while the Password dialog runs modally, then
        /// shown again; the dialog's result is not read here.
        /// </summary>
        private void PerformRegulatedCheck()
        {
            if (Utilities.IsRegulated())
            {
                Password p = new Password();
                Hide();
                p.ShowDialog();
                Show();
            }//if
        }

        /// <summary>
        /// Handles Save. The regulated password check runs first, before any validation. Unlike
        /// Next, this handler does not call CalcStdDev and runs PerformEdits whatever the status or
        /// abort flag. It closes with DialogResult.Yes, which tells the caller the screen ended
        /// through Save rather than Next or Back.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblSave, Utilities.ButtonType.FINISH_BUTTON);

            PerformRegulatedCheck();

            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Utilities.SetBack(false);
            if (pnlHide.Visible == false)
            {
                if (isUpdated == false)
                {
                    if (IsLegalPrecision() == false)
                    {
                        return;
                    } //if

                    // A failed device update returns before PerformEdits, so no edit remarks are
                    // written for a save that did not reach the device.
                    if (UpdateDatabase() == false)
                    {
                        return;
                    } //if
                    PerformEdits(Utilities.cr);
                    UpdateReport(Utilities.cr);

                    // The PickList dialog opens only when this save produced new remarks. This
                    // form is disabled while it is open so it cannot be used behind the modal
                    // dialog.
                    if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
                    {
                        PickList picklist = new PickList();
                        this.Enabled = false;
                        picklist.ShowDialog();
                        this.Enabled = true;
                    }//if

                    _cancelled = true;
                    DialogResult = System.Windows.Forms.DialogResult.Yes;
                    Hide();
                    return;
                } //If

                
            } //If
            else
            {
                // Not-applicable path: the precision check, device update and edit audit are
                // skipped, but new remarks still bring up the PickList.
                UpdateReport(Utilities.cr);

                if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
                   {
                    PickList picklist = new PickList();
                    this.Enabled = false;
                    picklist.ShowDialog();
                    this.Enabled = true;
                }//if

                _cancelled = true;
                DialogResult = System.Windows.Forms.DialogResult.Yes;
                Hide();
            } //Else

            
        }

        private void txtReference_TextChanged(object sender, EventArgs e)
        {
            double i = 0;

            try
            {
                i = Convert.ToDouble(txtReference.Text);

                if (i > Calculations.GetMaxCapacity())
                {
                    txtReference.Text = Calculations.GetMaxCapacity().ToString();
                }//if
               
            }//try
            catch (System.FormatException ex)
            {
                return;
            } //catch
        }

        /// <summary>
        /// Captures the reference weight on entry so txtReference_Leave can tell whether it was
        /// changed.
        /// </summary>
        private void txtReference_Enter(object sender, EventArgs e)
        {
            _referenceWeightCheck = txtReference.Text;
        }

        /// <summary>
        /// Goes back without saving. A Back step is recorded with empty temp data, SetBack(true) is
        /// set, and the form closes with DialogResult.No.
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.BACK_BUTTON);
            Utilities.cr.timeStamp.AddStep("Repeatability", "Back");
            Utilities.cr.AddTempData("");
            Utilities.SetBack(true);
            _cancelled = true;
            DialogResult = System.Windows.Forms.DialogResult.No;
            this.Hide();
        }
        /// <summary>
        /// Appends one line to the report remarks, built from the current test run and the count
        /// from GetNumberOfHitFields. For example, run 2 with 7 filled readings adds "Test Run 2
        /// aborted after 7 readings." followed by a newline.
        /// </summary>
        private void AddAbortRemark()
        {
            CertificateReport c = Utilities.cr;
            c.Remarks = c.Remarks + "Test Run " + StateMachine.GetTestRun().ToString() + " aborted after " + GetNumberOfHitFields() + " readings." + "\n";
        }

        
    }
}
