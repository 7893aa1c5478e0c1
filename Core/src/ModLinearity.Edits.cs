/*
 * Compares the linearity values shown on this form with the stored linearity record of a
 * certificate report, and logs each difference. PerformEdits first picks the record whose range
 * equals Utilities.GetRange() and whose AsFound flag is the opposite of Utilities.IsAsLeft. It
 * then checks up to eleven points in each of five groups, in a fixed order: test weights,
 * readings, deviations, allowable errors and within-tolerance results. For every mismatch it makes
 * two calls: EditTable.AddEditTable with the old stored value, and Utilities.EditRemarks with the
 * old and new text. It assigns none of the record's fields; its only assignment outside local
 * variables is to Utilities.cr.Remarks at the end.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    public partial class ModLinearity : Form
    {
        /// <summary>
        /// Expects cr.LinearityArray to be non-null, since its Length is read, and the form's
        /// controls to hold the values entered for the current range. Points 1 to 3 of each group
        /// are always checked, and points 4 to 11 only while their control is Visible.
        /// Control.Visible reads false while any parent is hidden, so points 4 to 11 are compared
        /// only while the form is showing. Nothing is returned; the results exist only as the calls
        /// to EditTable and Utilities.
        /// </summary>
        private void PerformEdits(DataAccess.CertificateReport cr)
        {

            // Prefix used only in the remark labels, with a trailing space: the TXT_AL text when
            // Utilities.IsAsLeft is true, otherwise the TXT_AF text. The edit-table labels below
            // are built without it.
            string strDB = Utilities.IsAsLeft ? getText("TXT_AL") + " " : getText("TXT_AF") + " ";
            // Starts every label in both calls. Each label is this text, a space, the caption of
            // the column's header label, a space and the point number, for example strLabel + " "
            // + lblTestWeight.Text + " 4" for the fourth weight.
            string strLabel = getText("TXT_LN");

            // Starts as a new record so the comparisons below still have an object to read when no
            // array entry matches. In that case every point is compared with whatever values a
            // freshly constructed ReportLinearity holds.
            CertificateReport.ReportLinearity CRLin = new CertificateReport.ReportLinearity();

            // Loops over every stored linearity entry; an empty array leaves CRLin as the new
            // record from above.
            for (int i = 0; i < cr.LinearityArray.Length; i++)
            {
                // An entry matches when its Range equals Utilities.GetRange() and its AsFound flag
                // is the negation of Utilities.IsAsLeft. With IsAsLeft true the entry needs
                // AsFound false, and with IsAsLeft false it needs AsFound true.
                if (cr.LinearityArray[i].Range == Utilities.GetRange() && cr.LinearityArray[i].AsFound == !Utilities.IsAsLeft)
                {
                    CRLin = cr.LinearityArray[i];
                    // Breaking here keeps the first match, so later entries with the same range
                    // and state are never looked at.
                    break;
                }
            }

            // Stored values are compared by their first space-separated token, so a stored "100.0
            // g" equals a box holding "100.0". The test is ordinal string equality, not numeric:
            // "100.0" and "100" count as different and are logged. Every stored string read this
            // way must be non-null, because Split is called on it.
            if (txtWtsApp1.Text != CRLin.LinearityWeightApplied1.Split(' ')[0])
            {
                // The edit-table row gets the report ID, the label without the strDB prefix, and
                // the whole stored string with any suffix after the first space.
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 1", CRLin.LinearityWeightApplied1);
                // The remark call gets the prefixed label, the trimmed old value, the new box text
                // and false. The deviation and within-tolerance groups pass true here; weights,
                // readings and allowable errors pass false.
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 1", CRLin.LinearityWeightApplied1.Split(' ')[0], txtWtsApp1.Text, false);
            }
            // Points 2 and 3 follow the same pattern as point 1 and are compared whether or not
            // their box is shown.
            if (txtWtsApp2.Text != CRLin.LinearityWeightApplied2.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 2", CRLin.LinearityWeightApplied2);
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 2", CRLin.LinearityWeightApplied2.Split(' ')[0], txtWtsApp2.Text, false);
            }
            if (txtWtsApp3.Text != CRLin.LinearityWeightApplied3.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 3", CRLin.LinearityWeightApplied3);
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 3", CRLin.LinearityWeightApplied3.Split(' ')[0], txtWtsApp3.Text, false);
            }
            // From point 4 on, the Visible check is part of the test, so a hidden box is skipped
            // even if its text differs from the record. The text comparison comes first in the
            // condition, so Split is still called on the stored value of a hidden point.
            if (txtWtsApp4.Text != CRLin.LinearityWeightApplied4.Split(' ')[0] && txtWtsApp4.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 4", CRLin.LinearityWeightApplied4);
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 4", CRLin.LinearityWeightApplied4.Split(' ')[0], txtWtsApp4.Text, false);
            }
            if (txtWtsApp5.Text != CRLin.LinearityWeightApplied5.Split(' ')[0] && txtWtsApp5.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 5", CRLin.LinearityWeightApplied5);
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 5", CRLin.LinearityWeightApplied5.Split(' ')[0], txtWtsApp5.Text, false);
            }
            if (txtWtsApp6.Text != CRLin.LinearityWeightApplied6.Split(' ')[0] && txtWtsApp6.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 6", CRLin.LinearityWeightApplied6);
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 6", CRLin.LinearityWeightApplied6.Split(' ')[0], txtWtsApp6.Text, false);
            }
            if (txtWtsApp7.Text != CRLin.LinearityWeightApplied7.Split(' ')[0] && txtWtsApp7.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 7", CRLin.LinearityWeightApplied7);
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 7", CRLin.LinearityWeightApplied7.Split(' ')[0], txtWtsApp7.Text, false);
            }
            if (txtWtsApp8.Text != CRLin.LinearityWeightApplied8.Split(' ')[0] && txtWtsApp8.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 8", CRLin.LinearityWeightApplied8);
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 8", CRLin.LinearityWeightApplied8.Split(' ')[0], txtWtsApp8.Text, false);
            }
            if (txtWtsApp9.Text != CRLin.LinearityWeightApplied9.Split(' ')[0] && txtWtsApp9.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 9", CRLin.LinearityWeightApplied9);
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 9", CRLin.LinearityWeightApplied9.Split(' ')[0], txtWtsApp9.Text, false);
            }
            if (txtWtsApp10.Text != CRLin.LinearityWeightApplied10.Split(' ')[0] && txtWtsApp10.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 10", CRLin.LinearityWeightApplied10);
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 10", CRLin.LinearityWeightApplied10.Split(' ')[0], txtWtsApp10.Text, false);
            }
            if (txtWtsApp11.Text != CRLin.LinearityWeightApplied11.Split(' ')[0] && txtWtsApp11.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblTestWeight.Text + " 11", CRLin.LinearityWeightApplied11);
                Utilities.EditRemarks(strDB + strLabel + " " + lblTestWeight.Text + " 11", CRLin.LinearityWeightApplied11.Split(' ')[0], txtWtsApp11.Text, false);
            }
            // Readings use the numFound controls and the lblDisplayed caption. They keep the same
            // first-token comparison, and points 1 to 3 are always checked.
            if (numFound1.Text != CRLin.LinearityReading1.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 1", CRLin.LinearityReading1);
                // Each reading remark takes the first token of the stored reading as the old value
                // and numFound's Text as the new one, while the edit-table row above keeps the
                // full stored string.
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 1", CRLin.LinearityReading1.Split(' ')[0], numFound1.Text, false);
            }
            if (numFound2.Text != CRLin.LinearityReading2.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 2", CRLin.LinearityReading2);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 2", CRLin.LinearityReading2.Split(' ')[0], numFound2.Text, false);
            }
            if (numFound3.Text != CRLin.LinearityReading3.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 3", CRLin.LinearityReading3);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 3", CRLin.LinearityReading3.Split(' ')[0], numFound3.Text, false);
            }
            // Reading controls for points 4 to 11 that are hidden are skipped, so unused points
            // add no rows to the edit table.
            if (numFound4.Text != CRLin.LinearityReading4.Split(' ')[0] && numFound4.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 4", CRLin.LinearityReading4);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 4", CRLin.LinearityReading4.Split(' ')[0], numFound4.Text, false);
            }
            if (numFound5.Text != CRLin.LinearityReading5.Split(' ')[0] && numFound5.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 5", CRLin.LinearityReading5);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 5", CRLin.LinearityReading5.Split(' ')[0], numFound5.Text, false);
            }
            if (numFound6.Text != CRLin.LinearityReading6.Split(' ')[0] && numFound6.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 6", CRLin.LinearityReading6);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 6", CRLin.LinearityReading6.Split(' ')[0], numFound6.Text, false);
            }
            if (numFound7.Text != CRLin.LinearityReading7.Split(' ')[0] && numFound7.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 7", CRLin.LinearityReading7);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 7", CRLin.LinearityReading7.Split(' ')[0], numFound7.Text, false);
            }
            if (numFound8.Text != CRLin.LinearityReading8.Split(' ')[0] && numFound8.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 8", CRLin.LinearityReading8);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 8", CRLin.LinearityReading8.Split(' ')[0], numFound8.Text, false);
            }
            if (numFound9.Text != CRLin.LinearityReading9.Split(' ')[0] && numFound9.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 9", CRLin.LinearityReading9);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 9", CRLin.LinearityReading9.Split(' ')[0], numFound9.Text, false);
            }
            if (numFound10.Text != CRLin.LinearityReading10.Split(' ')[0] && numFound10.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 10", CRLin.LinearityReading10);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 10", CRLin.LinearityReading10.Split(' ')[0], numFound10.Text, false);
            }
            if (numFound11.Text != CRLin.LinearityReading11.Split(' ')[0] && numFound11.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDisplayed.Text + " 11", CRLin.LinearityReading11);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDisplayed.Text + " 11", CRLin.LinearityReading11.Split(' ')[0], numFound11.Text, false);
            }
            // Deviations are read from the txtErrorUoM boxes and labelled with lblDeviation. Apart
            // from the true flag passed to EditRemarks, they follow the weight pattern.
            if (txtErrorUoM1.Text != CRLin.LinearityErrorUOM1.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 1", CRLin.LinearityErrorUOM1);
                // Deviation remarks pass true as the last argument; only this group and the
                // within-tolerance group do so.
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 1", CRLin.LinearityErrorUOM1.Split(' ')[0], txtErrorUoM1.Text, true);
            }
            if (txtErrorUoM2.Text != CRLin.LinearityErrorUOM2.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 2", CRLin.LinearityErrorUOM2);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 2", CRLin.LinearityErrorUOM2.Split(' ')[0], txtErrorUoM2.Text, true);
            }
            if (txtErrorUoM3.Text != CRLin.LinearityErrorUOM3.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 3", CRLin.LinearityErrorUOM3);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 3", CRLin.LinearityErrorUOM3.Split(' ')[0], txtErrorUoM3.Text, true);
            }
            // Visible is tested after the text here too, the same order used for weights and
            // readings.
            if (txtErrorUoM4.Text != CRLin.LinearityErrorUOM4.Split(' ')[0] && txtErrorUoM4.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 4", CRLin.LinearityErrorUOM4);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 4", CRLin.LinearityErrorUOM4.Split(' ')[0], txtErrorUoM4.Text, true);
            }
            if (txtErrorUoM5.Text != CRLin.LinearityErrorUOM5.Split(' ')[0] && txtErrorUoM5.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 5", CRLin.LinearityErrorUOM5);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 5", CRLin.LinearityErrorUOM5.Split(' ')[0], txtErrorUoM5.Text, true);
            }
            if (txtErrorUoM6.Text != CRLin.LinearityErrorUOM6.Split(' ')[0] && txtErrorUoM6.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 6", CRLin.LinearityErrorUOM6);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 6", CRLin.LinearityErrorUOM6.Split(' ')[0], txtErrorUoM6.Text, true);
            }
            if (txtErrorUoM7.Text != CRLin.LinearityErrorUOM7.Split(' ')[0] && txtErrorUoM7.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 7", CRLin.LinearityErrorUOM7);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 7", CRLin.LinearityErrorUOM7.Split(' ')[0], txtErrorUoM7.Text, true);
            }
            if (txtErrorUoM8.Text != CRLin.LinearityErrorUOM8.Split(' ')[0] && txtErrorUoM8.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 8", CRLin.LinearityErrorUOM8);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 8", CRLin.LinearityErrorUOM8.Split(' ')[0], txtErrorUoM8.Text, true);
            }
            if (txtErrorUoM9.Text != CRLin.LinearityErrorUOM9.Split(' ')[0] && txtErrorUoM9.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 9", CRLin.LinearityErrorUOM9);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 9", CRLin.LinearityErrorUOM9.Split(' ')[0], txtErrorUoM9.Text, true);
            }
            if (txtErrorUoM10.Text != CRLin.LinearityErrorUOM10.Split(' ')[0] && txtErrorUoM10.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 10", CRLin.LinearityErrorUOM10);
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 10", CRLin.LinearityErrorUOM10.Split(' ')[0], txtErrorUoM10.Text, true);
            }
            if (txtErrorUoM11.Text != CRLin.LinearityErrorUOM11.Split(' ')[0] && txtErrorUoM11.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblDeviation.Text + " 11", CRLin.LinearityErrorUOM11);
                // Point 11 ends the deviation group; allowable errors come next with the same
                // first-token test.
                Utilities.EditRemarks(strDB + strLabel + " " + lblDeviation.Text + " 11", CRLin.LinearityErrorUOM11.Split(' ')[0], txtErrorUoM11.Text, true);
            }
            // Allowable errors for points 1 to 3 are always compared, and points 4 to 11 only
            // while their box is shown.
            if (txtAllow1.Text != CRLin.LinearityAllowableErrorDivision1.Split(' ')[0])
            {
                // Allowable-error rows are labelled with lblAllowable and compared with the
                // LinearityAllowableErrorDivision fields by first token.
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 1", CRLin.LinearityAllowableErrorDivision1);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 1", CRLin.LinearityAllowableErrorDivision1.Split(' ')[0], txtAllow1.Text, false);
            }
            if (txtAllow2.Text != CRLin.LinearityAllowableErrorDivision2.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 2", CRLin.LinearityAllowableErrorDivision2);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 2", CRLin.LinearityAllowableErrorDivision2.Split(' ')[0], txtAllow2.Text, false);
            }
            if (txtAllow3.Text != CRLin.LinearityAllowableErrorDivision3.Split(' ')[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 3", CRLin.LinearityAllowableErrorDivision3);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 3", CRLin.LinearityAllowableErrorDivision3.Split(' ')[0], txtAllow3.Text, false);
            }
            if (txtAllow4.Text != CRLin.LinearityAllowableErrorDivision4.Split(' ')[0] && txtAllow4.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 4", CRLin.LinearityAllowableErrorDivision4);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 4", CRLin.LinearityAllowableErrorDivision4.Split(' ')[0], txtAllow4.Text, false);
            }
            if (txtAllow5.Text != CRLin.LinearityAllowableErrorDivision5.Split(' ')[0] && txtAllow5.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 5", CRLin.LinearityAllowableErrorDivision5);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 5", CRLin.LinearityAllowableErrorDivision5.Split(' ')[0], txtAllow5.Text, false);
            }
            if (txtAllow6.Text != CRLin.LinearityAllowableErrorDivision6.Split(' ')[0] && txtAllow6.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 6", CRLin.LinearityAllowableErrorDivision6);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 6", CRLin.LinearityAllowableErrorDivision6.Split(' ')[0], txtAllow6.Text, false);
            }
            if (txtAllow7.Text != CRLin.LinearityAllowableErrorDivision7.Split(' ')[0] && txtAllow7.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 7", CRLin.LinearityAllowableErrorDivision7);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 7", CRLin.LinearityAllowableErrorDivision7.Split(' ')[0], txtAllow7.Text, false);
            }
            if (txtAllow8.Text != CRLin.LinearityAllowableErrorDivision8.Split(' ')[0] && txtAllow8.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 8", CRLin.LinearityAllowableErrorDivision8);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 8", CRLin.LinearityAllowableErrorDivision8.Split(' ')[0], txtAllow8.Text, false);
            }
            if (txtAllow9.Text != CRLin.LinearityAllowableErrorDivision9.Split(' ')[0] && txtAllow9.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 9", CRLin.LinearityAllowableErrorDivision9);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 9", CRLin.LinearityAllowableErrorDivision9.Split(' ')[0], txtAllow9.Text, false);
            }
            if (txtAllow10.Text != CRLin.LinearityAllowableErrorDivision10.Split(' ')[0] && txtAllow10.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 10", CRLin.LinearityAllowableErrorDivision10);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 10", CRLin.LinearityAllowableErrorDivision10.Split(' ')[0], txtAllow10.Text, false);
            }
            if (txtAllow11.Text != CRLin.LinearityAllowableErrorDivision11.Split(' ')[0] && txtAllow11.Visible)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblAllowable.Text + " 11", CRLin.LinearityAllowableErrorDivision11);
                Utilities.EditRemarks(strDB + strLabel + " " + lblAllowable.Text + " 11", CRLin.LinearityAllowableErrorDivision11.Split(' ')[0], txtAllow11.Text, false);
            }

            // Within-tolerance results compare the label text with the TXT_YES and TXT_NO texts
            // from Utilities.GetGlobalText, against a stored boolean rather than a string. A label
            // showing TXT_YES over a stored false logs TXT_NO as old and TXT_YES as new.
            if (lblWithin1.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance1)
            {
                // These calls use the lblWithin caption with no point number, so every point
                // produces the same label text in both the edit table and the remarks.
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                // The old value comes first and the new value second: the stored false appears as
                // TXT_NO, and the label's TXT_YES is the new value.
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            // This is the reverse case, a label showing TXT_NO over a stored true. A label whose
            // text is neither TXT_YES nor TXT_NO matches neither test, so nothing is logged for
            // that point.
            if (lblWithin1.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance1)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }

            // Points 2 and 3 repeat the same two tests with no visibility check.
            if (lblWithin2.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance2)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblWithin2.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance2)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }

            // Point 3 is the last within-tolerance point checked without a Visible test.
            if (lblWithin3.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance3)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblWithin3.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance3)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }

            // For points 4 to 11, Visible is tested first, so a hidden label is skipped before its
            // text is compared. This is the opposite order from the string groups above, where
            // Visible comes last.
            if (lblWithin4.Visible && lblWithin4.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance4)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblWithin4.Visible && lblWithin4.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance4)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }
            // Example for point 5: lblWithin5 is shown and reads TXT_YES while
            // LinearityWithinTolerance5 is false. This branch logs TXT_NO as old and TXT_YES as
            // new. The next test fails because the text is not TXT_NO, so at most one branch of
            // the pair fires when the two texts differ.
            if (lblWithin5.Visible && lblWithin5.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance5)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblWithin5.Visible && lblWithin5.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance5)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }
            if (lblWithin6.Visible && lblWithin6.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance6)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblWithin6.Visible && lblWithin6.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance6)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }
            if (lblWithin7.Visible && lblWithin7.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance7)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblWithin7.Visible && lblWithin7.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance7)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }
            if (lblWithin8.Visible && lblWithin8.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance8)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblWithin8.Visible && lblWithin8.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance8)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }
            if (lblWithin9.Visible && lblWithin9.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance9)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblWithin9.Visible && lblWithin9.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance9)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }
            if (lblWithin10.Visible && lblWithin10.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance10)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            if (lblWithin10.Visible && lblWithin10.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance10)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }
            if (lblWithin11.Visible && lblWithin11.Text == Utilities.GetGlobalText("TXT_YES") && !CRLin.LinearityWithinTolerance11)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_NO"), Utilities.GetGlobalText("TXT_YES"), true);
            }
            // After this pair, the only step left concerns Utilities.cr.Remarks, not point values.
            if (lblWithin11.Visible && lblWithin11.Text == Utilities.GetGlobalText("TXT_NO") && CRLin.LinearityWithinTolerance11)
            {
                EditTable.AddEditTable(cr.CertificateReportID, strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"));
                Utilities.EditRemarks(strDB + strLabel + " " + lblWithin.Text, Utilities.GetGlobalText("TXT_YES"), Utilities.GetGlobalText("TXT_NO"), true);
            }
            // Runs after every comparison and EditRemarks call for this form. It reads
            // Utilities.cr, not the cr parameter. Its Remarks are cleared only when they equal
            // "None." exactly (ordinal, case-sensitive) and ReportEditRemarks.GetRemarksCount
            // returns more than zero for that report's ID. A count of zero leaves "None." in
            // place.
            if (Utilities.cr.Remarks == "None." && ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
                Utilities.cr.Remarks = "";

        }
    }
}
