/*
 * Compares the repeatability values entered on the form with the values stored for the current
 * certificate report, and logs each difference twice: as a row through EditTable.AddEditTable and
 * as a remark through Utilities.EditRemarks. The save handler drives the sequence. It validates
 * the input, checks precision and recalculates the standard deviation. It then runs the comparison
 * against Utilities.cr, calls UpdateReport, shows a PickList dialog when new remarks exist, and
 * hides the form with a Yes result. The maximum error and the uncertainty are read from the report
 * object. The per-reading differences, empty readings and loaded readings come from a
 * repeatability record fetched by the current report ID.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    public partial class CertRepeatabilityNAIND : Form
    {
        /// <summary>
        /// Each stored value is reduced to its first space-separated token before being compared
        /// with the matching text box, so the comparison ignores whatever follows the first space.
        /// When the values differ, the stored value goes to the edit table and the old token and
        /// new text go to EditRemarks. The final EditRemarks argument is true for maximum error,
        /// the differences and uncertainty, and false for the empty and loaded readings.
        /// </summary>
        private void PerformEdits(CertificateReport cr)
        {
            // The prefix is picked by Utilities.IsAsLeft, and its trailing space lets it join
            // directly onto descript in every remark title below.
            string enTitle = (Utilities.IsAsLeft) ? (getText("TXT_AL") + " ") : (getText("TXT_AF") + " ");
            string descript = getText("TXT_RP");
            // The record is looked up with the report ID held by StateMachine and an index of 0,
            // not with cr.CertificateReportID. It supplies every per-reading value compared below.
            CertificateReport.ReportRepeatability rr =
                CertificateReport.GetReportRepeatability(StateMachine.GetCertificateReportID(), 0);

            // Example: a stored value of "0.02 g" splits to "0.02". A box reading "0.02" logs
            // nothing, while "0.03" logs an edit. A stored value with no space is compared whole.
            // Any stored string must be non-null here, because Split is called on it before any
            // comparison.
            if (txtMaxErrorUoM.Text != cr.RepeatabilityMaxError.Split(' ')[0])
            {
                // Here the edit table receives only the numeric token. The reading fields below
                // pass the whole stored string, including anything after the first space.
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label54.Text,
                    cr.RepeatabilityMaxError.Split(' ')[0]);
                Utilities.EditRemarks(enTitle + descript + " " + label54.Text, cr.RepeatabilityMaxError.Split(' ')[0],
                    txtMaxErrorUoM.Text, true);
            }

            // Differences 1 to 3 are always compared. Differences 4 to 10 also require their text
            // box to be visible.
            if (txtDifference1.Text != rr.RepeatabilityDifference1.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label31.Text + " 1",
                    rr.RepeatabilityDifference1);
                Utilities.EditRemarks(enTitle + descript + " " + label31.Text + " 1",
                    rr.RepeatabilityDifference1.Split(' ')[0], txtDifference1.Text, true);
            }
            if (txtDifference2.Text != rr.RepeatabilityDifference2.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label31.Text + " 2",
                    rr.RepeatabilityDifference2);
                Utilities.EditRemarks(enTitle + descript + " " + label31.Text + " 2",
                    rr.RepeatabilityDifference2.Split(' ')[0], txtDifference2.Text, true);
            }
            if (txtDifference3.Text != rr.RepeatabilityDifference3.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label31.Text + " 3",
                    rr.RepeatabilityDifference3);
                Utilities.EditRemarks(enTitle + descript + " " + label31.Text + " 3",
                    rr.RepeatabilityDifference3.Split(' ')[0], txtDifference3.Text, true);
            }
            // Because && evaluates left to right, the stored value is split before Visible is
            // checked. Difference 4 must therefore be non-null even when its box is hidden, but a
            // hidden box never produces an edit.
            if (txtDifference4.Text != rr.RepeatabilityDifference4.Split(' ')[0] && txtDifference4.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label31.Text + " 4",
                    rr.RepeatabilityDifference4);
                Utilities.EditRemarks(enTitle + descript + " " + label31.Text + " 4",
                    rr.RepeatabilityDifference4.Split(' ')[0], txtDifference4.Text, true);
            }
            // Same pattern as difference 4: it is logged only when the box is visible and its text
            // differs from the stored token.
            if (txtDifference5.Text != rr.RepeatabilityDifference5.Split(' ')[0] && txtDifference5.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label31.Text + " 5",
                    rr.RepeatabilityDifference5);
                Utilities.EditRemarks(enTitle + descript + " " + label31.Text + " 5",
                    rr.RepeatabilityDifference5.Split(' ')[0], txtDifference5.Text, true);
            }
            if (txtDifference6.Text != rr.RepeatabilityDifference6.Split(' ')[0] && txtDifference6.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label31.Text + " 6",
                    rr.RepeatabilityDifference6);
                Utilities.EditRemarks(enTitle + descript + " " + label31.Text + " 6",
                    rr.RepeatabilityDifference6.Split(' ')[0], txtDifference6.Text, true);
            }
            if (txtDifference7.Text != rr.RepeatabilityDifference7.Split(' ')[0] && txtDifference7.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label31.Text + " 7",
                    rr.RepeatabilityDifference7);
                Utilities.EditRemarks(enTitle + descript + " " + label31.Text + " 7",
                    rr.RepeatabilityDifference7.Split(' ')[0], txtDifference7.Text, true);
            }
            if (txtDifference8.Text != rr.RepeatabilityDifference8.Split(' ')[0] && txtDifference8.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label31.Text + " 8",
                    rr.RepeatabilityDifference8);
                Utilities.EditRemarks(enTitle + descript + " " + label31.Text + " 8",
                    rr.RepeatabilityDifference8.Split(' ')[0], txtDifference8.Text, true);
            }
            if (txtDifference9.Text != rr.RepeatabilityDifference9.Split(' ')[0] && txtDifference9.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label31.Text + " 9",
                    rr.RepeatabilityDifference9);
                Utilities.EditRemarks(enTitle + descript + " " + label31.Text + " 9",
                    rr.RepeatabilityDifference9.Split(' ')[0], txtDifference9.Text, true);
            }
            // Difference 10 is the last difference row. The edit-table label is built as descript,
            // the label31 text, then the row number.
            if (txtDifference10.Text != rr.RepeatabilityDifference10.Split(' ')[0] && txtDifference10.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label31.Text + " 10",
                    rr.RepeatabilityDifference10);
                Utilities.EditRemarks(enTitle + descript + " " + label31.Text + " 10",
                    rr.RepeatabilityDifference10.Split(' ')[0], txtDifference10.Text, true);
            }
            // Empty readings 1 to 3 are always compared, and their remarks pass false as the final
            // EditRemarks argument.
            if (txtEmpty1.Text != rr.RepeatabilityEmpty1.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label10.Text + " 1",
                    rr.RepeatabilityEmpty1);
                Utilities.EditRemarks(enTitle + descript + " " + label10.Text + " 1", rr.RepeatabilityEmpty1.Split(' ')[0],
                    txtEmpty1.Text, false);
            }
            if (txtEmpty2.Text != rr.RepeatabilityEmpty2.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label10.Text + " 2",
                    rr.RepeatabilityEmpty2);
                Utilities.EditRemarks(enTitle + descript + " " + label10.Text + " 2", rr.RepeatabilityEmpty2.Split(' ')[0],
                    txtEmpty2.Text, false);
            }
            if (txtEmpty3.Text != rr.RepeatabilityEmpty3.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label10.Text + " 3",
                    rr.RepeatabilityEmpty3);
                Utilities.EditRemarks(enTitle + descript + " " + label10.Text + " 3", rr.RepeatabilityEmpty3.Split(' ')[0],
                    txtEmpty3.Text, false);
            }
            // From reading 4 onward, the Visible test wraps the comparison. Unlike the difference
            // rows, the stored empty reading is not split at all while its box is hidden.
            if (txtEmpty4.Visible)
            {
                if (txtEmpty4.Text != rr.RepeatabilityEmpty4.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label10.Text + " 4",
                        rr.RepeatabilityEmpty4);
                    Utilities.EditRemarks(enTitle + descript + " " + label10.Text + " 4",
                        rr.RepeatabilityEmpty4.Split(' ')[0], txtEmpty4.Text, false);
                }
            }
            if (txtEmpty5.Visible)
            {
                if (txtEmpty5.Text != rr.RepeatabilityEmpty5.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label10.Text + " 5",
                        rr.RepeatabilityEmpty5);
                    Utilities.EditRemarks(enTitle + descript + " " + label10.Text + " 5",
                        rr.RepeatabilityEmpty5.Split(' ')[0], txtEmpty5.Text, false);
                }
            }
            // The same visibility-guarded comparison repeats for each remaining empty reading up
            // to 10.
            if (txtEmpty6.Visible)
            {
                if (txtEmpty6.Text != rr.RepeatabilityEmpty6.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label10.Text + " 6",
                        rr.RepeatabilityEmpty6);
                    Utilities.EditRemarks(enTitle + descript + " " + label10.Text + " 6",
                        rr.RepeatabilityEmpty6.Split(' ')[0], txtEmpty6.Text, false);
                }
            }
            if (txtEmpty7.Visible)
            {
                if (txtEmpty7.Text != rr.RepeatabilityEmpty7.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label10.Text + " 7",
                        rr.RepeatabilityEmpty7);
                    Utilities.EditRemarks(enTitle + descript + " " + label10.Text + " 7",
                        rr.RepeatabilityEmpty7.Split(' ')[0], txtEmpty7.Text, false);
                }
            }
            if (txtEmpty8.Visible)
            {
                if (txtEmpty8.Text != rr.RepeatabilityEmpty8.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label10.Text + " 8",
                        rr.RepeatabilityEmpty8);
                    Utilities.EditRemarks(enTitle + descript + " " + label10.Text + " 8",
                        rr.RepeatabilityEmpty8.Split(' ')[0], txtEmpty8.Text, false);
                }
            }
            if (txtEmpty9.Visible)
            {
                if (txtEmpty9.Text != rr.RepeatabilityEmpty9.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label10.Text + " 9",
                        rr.RepeatabilityEmpty9);
                    Utilities.EditRemarks(enTitle + descript + " " + label10.Text + " 9",
                        rr.RepeatabilityEmpty9.Split(' ')[0], txtEmpty9.Text, false);
                }
            }
            // Empty reading 10 is the last of the guarded empty rows.
            if (txtEmpty10.Visible)
            {
                if (txtEmpty10.Text != rr.RepeatabilityEmpty10.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label10.Text + " 10",
                        rr.RepeatabilityEmpty10);
                    Utilities.EditRemarks(enTitle + descript + " " + label10.Text + " 10",
                        rr.RepeatabilityEmpty10.Split(' ')[0], txtEmpty10.Text, false);
                }
            }
            // Loaded readings 1 and 2 are always compared. Readings 3 to 10 are compared only when
            // their box is visible.
            if (txtLoaded1.Text != rr.RepeatabilityLoaded1.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + lblLoaded.Text + " 1",
                    rr.RepeatabilityLoaded1);
                Utilities.EditRemarks(enTitle + descript + " " + lblLoaded.Text + " 1", rr.RepeatabilityLoaded1.Split(' ')[0],
                    txtLoaded1.Text, false);
            }
            if (txtLoaded2.Text != rr.RepeatabilityLoaded2.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + lblLoaded.Text + " 2",
                    rr.RepeatabilityLoaded2);
                Utilities.EditRemarks(enTitle + descript + " " + lblLoaded.Text + " 2", rr.RepeatabilityLoaded2.Split(' ')[0],
                    txtLoaded2.Text, false);
            }
            // As with the empty readings, the outer Visible check keeps a hidden loaded reading
            // from being read or logged.
            if (txtLoaded3.Visible)
            {
                if (txtLoaded3.Text != rr.RepeatabilityLoaded3.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + lblLoaded.Text + " 3",
                        rr.RepeatabilityLoaded3);
                    Utilities.EditRemarks(enTitle + descript + " " + lblLoaded.Text + " 3",
                        rr.RepeatabilityLoaded3.Split(' ')[0], txtLoaded3.Text, false);
                }
            }
            if (txtLoaded4.Visible)
            {
                if (txtLoaded4.Text != rr.RepeatabilityLoaded4.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + lblLoaded.Text + " 4",
                        rr.RepeatabilityLoaded4);
                    Utilities.EditRemarks(enTitle + descript + " " + lblLoaded.Text + " 4",
                        rr.RepeatabilityLoaded4.Split(' ')[0], txtLoaded4.Text, false);
                }
            }
            if (txtLoaded5.Visible)
            {
                if (txtLoaded5.Text != rr.RepeatabilityLoaded5.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + lblLoaded.Text + " 5",
                        rr.RepeatabilityLoaded5);
                    Utilities.EditRemarks(enTitle + descript + " " + lblLoaded.Text + " 5",
                        rr.RepeatabilityLoaded5.Split(' ')[0], txtLoaded5.Text, false);
                }
            }
            if (txtLoaded6.Visible)
            {
                if (txtLoaded6.Text != rr.RepeatabilityLoaded6.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + lblLoaded.Text + " 6",
                        rr.RepeatabilityLoaded6);
                    Utilities.EditRemarks(enTitle + descript + " " + lblLoaded.Text + " 6",
                        rr.RepeatabilityLoaded6.Split(' ')[0], txtLoaded6.Text, false);
                }
            }
            if (txtLoaded7.Visible)
            {
                if (txtLoaded7.Text != rr.RepeatabilityLoaded7.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + lblLoaded.Text + " 7",
                        rr.RepeatabilityLoaded7);
                    Utilities.EditRemarks(enTitle + descript + " " + lblLoaded.Text + " 7",
                        rr.RepeatabilityLoaded7.Split(' ')[0], txtLoaded7.Text, false);
                }
            }
            // The same guarded comparison continues for loaded readings 8 to 10.
            if (txtLoaded8.Visible)
            {
                if (txtLoaded8.Text != rr.RepeatabilityLoaded8.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + lblLoaded.Text + " 8",
                        rr.RepeatabilityLoaded8);
                    Utilities.EditRemarks(enTitle + descript + " " + lblLoaded.Text + " 8",
                        rr.RepeatabilityLoaded8.Split(' ')[0], txtLoaded8.Text, false);
                }
            }
            if (txtLoaded9.Visible)
            {
                if (txtLoaded9.Text != rr.RepeatabilityLoaded9.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + lblLoaded.Text + " 9",
                         rr.RepeatabilityLoaded9);
                    Utilities.EditRemarks(enTitle + descript + " " + lblLoaded.Text + " 9",
                        rr.RepeatabilityLoaded9.Split(' ')[0], txtLoaded9.Text, false);
                }
            }
            if (txtLoaded10.Visible)
            {
                if (txtLoaded10.Text != rr.RepeatabilityLoaded10.Split(' ')[0])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, descript + " " + lblLoaded.Text + " 10",
                        rr.RepeatabilityLoaded10);
                    Utilities.EditRemarks(enTitle + descript + " " + lblLoaded.Text + " 10",
                        rr.RepeatabilityLoaded10.Split(' ')[0], txtLoaded10.Text, false);
                }
            }
            // Uncertainty comes from the report object, like the maximum error, and passes true to
            // EditRemarks. Unlike the maximum error, its full stored string goes to the edit
            // table.
            if (txtUncertainty.Text != cr.RepeatabilityUncertainty.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, descript + " " + label59.Text, cr.RepeatabilityUncertainty);
                Utilities.EditRemarks(enTitle + descript + " " + label59.Text,
                    cr.RepeatabilityUncertainty.Split(' ')[0], txtUncertainty.Text, true);
            }
            // After all edits are logged, this step clears the remarks text when it still holds
            // exactly "None." and the report has at least one edit remark. It reads Utilities.cr
            // rather than the cr parameter, and lblSave_Click passes Utilities.cr, so both refer
            // to the same object in that path.
            if (Utilities.cr.Remarks == "None." &&
                ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                Utilities.cr.Remarks = "";
            }
        }

        /// <summary>
        /// Runs the whole save sequence. Any failed check stops it before anything is logged or
        /// updated, and the form stays open.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            // Flashes the save label and records the form's current Top and Left through Utilities
            // before any validation runs.
            Utilities.LblFlash(lblSave, Utilities.ButtonType.SaveChanges);
            Utilities.UpdateScreenPosition(Top, Left);

            // SetBack(false) is called before the checks, so it has already taken effect even when
            // validation or precision fails and the handler returns early.
            Utilities.SetBack(false);
            // IsValidated is checked first and IsLegalPrecision second. Either one returning false
            // ends the handler with no edits, no report update and no dialog result.
            if (!IsValidated()) return;
            if (!IsLegalPrecision()) return;
            // CalcStdDev is called directly with a fresh sender and empty arguments. It runs
            // before PerformEdits, so anything it writes to the form is part of what gets compared
            // and saved.
            CalcStdDev(new object(), new EventArgs());

            // The edit comparison runs before UpdateReport, and both receive the same shared
            // report object.
            PerformEdits(Utilities.cr);
            UpdateReport(Utilities.cr);
            // A PickList is shown only when the report has new remarks. This form is disabled
            // while the modal dialog is open and re-enabled once ShowDialog returns.
            if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                PickList p = new PickList();
                Enabled = false;
                p.ShowDialog();
                Enabled = true;
            }
            // The form is hidden rather than closed after _cancelled is set and DialogResult is
            // set to Yes, so its caller can still read both values.
            _cancelled = true;
            DialogResult = DialogResult.Yes;
            Hide();
        }
    }
}
