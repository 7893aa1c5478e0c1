/*
 * Compares each value on the repeatability form with the repeatability record stored for the
 * current report, range and run, and logs each field whose text differs. For each changed field
 * PerformEdits makes two calls in a fixed order. First it calls DataAccess.EditTable.AddEditTable
 * with the report ID, a field key and the full stored string. Then it calls
 * DataAccess.Utilities.EditRemarks with a prefixed key, the first space-separated token of the
 * stored value and the new text. Fields are visited in groups: header values, differences, empty,
 * loaded and added-load readings, then standard deviation and uncertainty. A final step clears the
 * shared report's remarks when they read "None." and edit remarks exist.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace Core
{
    public partial class ModRepeatability : Form
    {
        #region Private Methods

        /// <summary>
        /// Takes the report whose ID tags each edit-table row. The stored values are looked up
        /// through StateMachine.GetCertificateReportID, not through cr, and the closing remarks
        /// step works on DataAccess.Utilities.cr, so cr is read only for its CertificateReportID.
        /// Every comparison reads the controls' Text when the method runs, so the form must still
        /// hold the user's values when this is called.
        /// </summary>
        private void PerformEdits(DataAccess.CertificateReport cr)
        {
            // Picks the TXT_AL or TXT_AF resource by DataAccess.Utilities.IsAsLeft and appends a
            // space. The prefix goes only into the EditRemarks key, so the edit-table key is the
            // same in both states while the remark key differs.
            string prefix = (DataAccess.Utilities.IsAsLeft ? getText("TXT_AL") : getText("TXT_AF")) + " ";
            // Postfix is the TXT_RP resource text. It begins every key built below, followed by a
            // space, the matching label's text and, for numbered rows, a space and the row number.
            // So a key reads as postfix, space, the difference label, space, 3. Because a label's
            // caption is part of the key, changing that caption changes the keys that get written.
            string postfix = getText("TXT_RP");

            DataAccess.CertificateReport.ReportRepeatability orginalRepeatability = new DataAccess.CertificateReport.ReportRepeatability();
            DataAccess.CertificateTemplate ct = DataAccess.CertificateTemplate.getCertificateTemplate(DataAccess.Utilities.GetTemplateID());

            // Fetches the stored values to compare against. The lookup uses the current report ID,
            // the current range, the negation of IsAsLeft, and a run number of 2 when
            // _isSecondRepeatability is set, otherwise 1. Every string property that is split
            // below must be non-null, or Split throws a NullReferenceException.
            orginalRepeatability = DataAccess.CertificateReport.GetReportRepeatability(StateMachine.GetCertificateReportID(),
                                                                                       DataAccess.Utilities.GetRange(),
                                                                                       !DataAccess.Utilities.IsAsLeft,
                                                                                       _isSecondRepeatability ? 2 : 1);

            // Split(' ')[0] keeps only the text before the first space, so a stored 20.000 g
            // compares as 20.000. The test is an ordinal string match, so a typed 20.00 against a
            // stored 20.000 counts as a change. An empty stored string yields an empty token,
            // which matches an empty text box.
            if (txtReference.Text != orginalRepeatability.ReferenceWeight.Split(' ')[0])
            {
                // The edit table receives the whole stored string, first token and trailing text
                // alike, under the key without the prefix.
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblRefWeight.Text, orginalRepeatability.ReferenceWeight);
                // EditRemarks receives the prefixed key, the stored first token as the old value
                // and the text box contents as the new value. The last argument is false here and
                // for the allowable error, empty, loaded and added-load rows. It is true for
                // deviation, the differences, standard deviation and uncertainty.
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblRefWeight.Text, orginalRepeatability.ReferenceWeight.Split(' ')[0], txtReference.Text, false);
            }

            // Deviation follows the same compare-then-record pattern as the reference weight, with
            // the same two calls in the same order.
            if (txtDeviation.Text != orginalRepeatability.Deviation.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDeviation.Text, orginalRepeatability.Deviation);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDeviation.Text, orginalRepeatability.Deviation.Split(' ')[0], txtDeviation.Text, true);
            }

            // The allowable error is read from txtAllowableErrorUoM and compared with the first
            // token of MaxAllowableError.
            if (txtAllowableErrorUoM.Text != orginalRepeatability.MaxAllowableError.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAllowableErr.Text, orginalRepeatability.MaxAllowableError);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAllowableErr.Text, orginalRepeatability.MaxAllowableError.Split(' ')[0], txtAllowableErrorUoM.Text, false);
            }

            //Difference
            if (txtDifference1.Text != orginalRepeatability.RepeatabilityDifference1.Split(' ')[0])
            {
                // Differences 1 to 5 are checked with no visibility test. Each row appends its
                // number to the lblDifference key, so rows that share one label still get distinct
                // keys: the label followed by 1, 2, 3, 4 or 5.
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDifference.Text + " 1", orginalRepeatability.RepeatabilityDifference1);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDifference.Text + " 1", orginalRepeatability.RepeatabilityDifference1.Split(' ')[0], txtDifference1.Text, true);
            }

            // Each row uses the stored property with its own number twice: in full as the
            // edit-table original, and as a first token for the remark's old value. If a control
            // and property number did not match, one row's value would be recorded under another
            // row's key.
            if (txtDifference2.Text != orginalRepeatability.RepeatabilityDifference2.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDifference.Text + " 2", orginalRepeatability.RepeatabilityDifference2);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDifference.Text + " 2", orginalRepeatability.RepeatabilityDifference2.Split(' ')[0], txtDifference2.Text, true);
            }

            if (txtDifference3.Text != orginalRepeatability.RepeatabilityDifference3.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDifference.Text + " 3", orginalRepeatability.RepeatabilityDifference3);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDifference.Text + " 3", orginalRepeatability.RepeatabilityDifference3.Split(' ')[0], txtDifference3.Text, true);
            }

            if (txtDifference4.Text != orginalRepeatability.RepeatabilityDifference4.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDifference.Text + " 4", orginalRepeatability.RepeatabilityDifference4);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDifference.Text + " 4", orginalRepeatability.RepeatabilityDifference4.Split(' ')[0], txtDifference4.Text, true);
            }

            if (txtDifference5.Text != orginalRepeatability.RepeatabilityDifference5.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDifference.Text + " 5", orginalRepeatability.RepeatabilityDifference5);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDifference.Text + " 5", orginalRepeatability.RepeatabilityDifference5.Split(' ')[0], txtDifference5.Text, true);
            }

            // From row 6 on, a difference is logged only while its text box is visible. The
            // visibility test comes after the comparison in the &&, so Split still runs on
            // RepeatabilityDifference6 even for a hidden row. A hidden row never produces an edit,
            // whatever its text holds.
            if (txtDifference6.Text != orginalRepeatability.RepeatabilityDifference6.Split(' ')[0] && txtDifference6.Visible)
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDifference.Text + " 6", orginalRepeatability.RepeatabilityDifference6);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDifference.Text + " 6", orginalRepeatability.RepeatabilityDifference6.Split(' ')[0], txtDifference6.Text, true);
            }

            if (txtDifference7.Text != orginalRepeatability.RepeatabilityDifference7.Split(' ')[0] && txtDifference7.Visible)
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDifference.Text + " 7", orginalRepeatability.RepeatabilityDifference7);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDifference.Text + " 7", orginalRepeatability.RepeatabilityDifference7.Split(' ')[0], txtDifference7.Text, true);
            }

            if (txtDifference8.Text != orginalRepeatability.RepeatabilityDifference8.Split(' ')[0] && txtDifference8.Visible)
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDifference.Text + " 8", orginalRepeatability.RepeatabilityDifference8);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDifference.Text + " 8", orginalRepeatability.RepeatabilityDifference8.Split(' ')[0], txtDifference8.Text, true);
            }

            if (txtDifference9.Text != orginalRepeatability.RepeatabilityDifference9.Split(' ')[0] && txtDifference9.Visible)
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDifference.Text + " 9", orginalRepeatability.RepeatabilityDifference9);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDifference.Text + " 9", orginalRepeatability.RepeatabilityDifference9.Split(' ')[0], txtDifference9.Text, true);
            }

            // Row 10 is the last difference row compared, under the same visibility rule as rows 6
            // to 9.
            if (txtDifference10.Text != orginalRepeatability.RepeatabilityDifference10.Split(' ')[0] && txtDifference10.Visible)
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblDifference.Text + " 10", orginalRepeatability.RepeatabilityDifference10);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblDifference.Text + " 10", orginalRepeatability.RepeatabilityDifference10.Split(' ')[0], txtDifference10.Text, true);
            }

            // Empty readings 1 to 3 are compared with no visibility check, each keyed by lblEmpty
            // and its row number.
            if (numEmpty1.Text != orginalRepeatability.RepeatabilityEmpty1.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblEmpty.Text + " 1", orginalRepeatability.RepeatabilityEmpty1);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblEmpty.Text + " 1", orginalRepeatability.RepeatabilityEmpty1.Split(' ')[0], numEmpty1.Text, false);
            }

            if (numEmpty2.Text != orginalRepeatability.RepeatabilityEmpty2.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblEmpty.Text + " 2", orginalRepeatability.RepeatabilityEmpty2);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblEmpty.Text + " 2", orginalRepeatability.RepeatabilityEmpty2.Split(' ')[0], numEmpty2.Text, false);
            }

            if (numEmpty3.Text != orginalRepeatability.RepeatabilityEmpty3.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblEmpty.Text + " 3", orginalRepeatability.RepeatabilityEmpty3);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblEmpty.Text + " 3", orginalRepeatability.RepeatabilityEmpty3.Split(' ')[0], numEmpty3.Text, false);
            }

            // Empty rows 4 to 10 test visibility first, in an outer if. So for a hidden row Split
            // is never called on its stored string. The difference rows work the other way,
            // running the comparison before the visibility test.
            if (numEmpty4.Visible)
            {
                // A visible row whose text equals the stored first token writes nothing; both
                // calls happen only when the text differs.
                if (numEmpty4.Text != orginalRepeatability.RepeatabilityEmpty4.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblEmpty.Text + " 4", orginalRepeatability.RepeatabilityEmpty4);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblEmpty.Text + " 4", orginalRepeatability.RepeatabilityEmpty4.Split(' ')[0], numEmpty4.Text, false);
                }
            }

            if (numEmpty5.Visible)
            {
                if (numEmpty5.Text != orginalRepeatability.RepeatabilityEmpty5.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblEmpty.Text + " 5", orginalRepeatability.RepeatabilityEmpty5);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblEmpty.Text + " 5", orginalRepeatability.RepeatabilityEmpty5.Split(' ')[0], numEmpty5.Text, false);
                }
            }

            if (numEmpty6.Visible)
            {
                if (numEmpty6.Text != orginalRepeatability.RepeatabilityEmpty6.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblEmpty.Text + " 6", orginalRepeatability.RepeatabilityEmpty6);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblEmpty.Text + " 6", orginalRepeatability.RepeatabilityEmpty6.Split(' ')[0], numEmpty6.Text, false);
                }
            }

            if (numEmpty7.Visible)
            {
                if (numEmpty7.Text != orginalRepeatability.RepeatabilityEmpty7.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblEmpty.Text + " 7", orginalRepeatability.RepeatabilityEmpty7);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblEmpty.Text + " 7", orginalRepeatability.RepeatabilityEmpty7.Split(' ')[0], numEmpty7.Text, false);
                }
            }

            if (numEmpty8.Visible)
            {
                if (numEmpty8.Text != orginalRepeatability.RepeatabilityEmpty8.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblEmpty.Text + " 8", orginalRepeatability.RepeatabilityEmpty8);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblEmpty.Text + " 8", orginalRepeatability.RepeatabilityEmpty8.Split(' ')[0], numEmpty8.Text, false);
                }
            }

            if (numEmpty9.Visible)
            {
                if (numEmpty9.Text != orginalRepeatability.RepeatabilityEmpty9.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblEmpty.Text + " 9", orginalRepeatability.RepeatabilityEmpty9);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblEmpty.Text + " 9", orginalRepeatability.RepeatabilityEmpty9.Split(' ')[0], numEmpty9.Text, false);
                }
            }

            // Row 10 is the highest empty row compared, so any further empty row on the form would
            // not be logged.
            if (numEmpty10.Visible)
            {
                if (numEmpty10.Text != orginalRepeatability.RepeatabilityEmpty10.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblEmpty.Text + " 10", orginalRepeatability.RepeatabilityEmpty10);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblEmpty.Text + " 10", orginalRepeatability.RepeatabilityEmpty10.Split(' ')[0], numEmpty10.Text, false);
                }
            }

            // Loaded readings follow the empty readings' pattern, but only rows 1 and 2 are
            // checked unconditionally.
            if (numLoaded1.Text != orginalRepeatability.RepeatabilityLoaded1.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblLoaded.Text + " 1", orginalRepeatability.RepeatabilityLoaded1);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblLoaded.Text + " 1", orginalRepeatability.RepeatabilityLoaded1.Split(' ')[0], numLoaded1.Text, false);
            }

            if (numLoaded2.Text != orginalRepeatability.RepeatabilityLoaded2.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblLoaded.Text + " 2", orginalRepeatability.RepeatabilityLoaded2);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblLoaded.Text + " 2", orginalRepeatability.RepeatabilityLoaded2.Split(' ')[0], numLoaded2.Text, false);
            }

            // Loaded rows 3 to 10 are checked only while visible. A hidden row is skipped
            // entirely, so its stored value is not read and nothing is written for it.
            if (numLoaded3.Visible)
            {
                if (numLoaded3.Text != orginalRepeatability.RepeatabilityLoaded3.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblLoaded.Text + " 3", orginalRepeatability.RepeatabilityLoaded3);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblLoaded.Text + " 3", orginalRepeatability.RepeatabilityLoaded3.Split(' ')[0], numLoaded3.Text, false);
                }
            }

            if (numLoaded4.Visible)
            {
                if (numLoaded4.Text != orginalRepeatability.RepeatabilityLoaded4.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblLoaded.Text + " 4", orginalRepeatability.RepeatabilityLoaded4);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblLoaded.Text + " 4", orginalRepeatability.RepeatabilityLoaded4.Split(' ')[0], numLoaded4.Text, false);
                }
            }

            if (numLoaded5.Visible)
            {
                if (numLoaded5.Text != orginalRepeatability.RepeatabilityLoaded5.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblLoaded.Text + " 5", orginalRepeatability.RepeatabilityLoaded5);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblLoaded.Text + " 5", orginalRepeatability.RepeatabilityLoaded5.Split(' ')[0], numLoaded5.Text, false);
                }
            }

            if (numLoaded6.Visible)
            {
                if (numLoaded6.Text != orginalRepeatability.RepeatabilityLoaded6.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblLoaded.Text + " 6", orginalRepeatability.RepeatabilityLoaded6);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblLoaded.Text + " 6", orginalRepeatability.RepeatabilityLoaded6.Split(' ')[0], numLoaded6.Text, false);
                }
            }

            if (numLoaded7.Visible)
            {
                if (numLoaded7.Text != orginalRepeatability.RepeatabilityLoaded7.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblLoaded.Text + " 7", orginalRepeatability.RepeatabilityLoaded7);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblLoaded.Text + " 7", orginalRepeatability.RepeatabilityLoaded7.Split(' ')[0], numLoaded7.Text, false);
                }
            }

            if (numLoaded8.Visible)
            {
                if (numLoaded8.Text != orginalRepeatability.RepeatabilityLoaded8.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblLoaded.Text + " 8", orginalRepeatability.RepeatabilityLoaded8);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblLoaded.Text + " 8", orginalRepeatability.RepeatabilityLoaded8.Split(' ')[0], numLoaded8.Text, false);
                }
            }

            if (numLoaded9.Visible)
            {
                if (numLoaded9.Text != orginalRepeatability.RepeatabilityLoaded9.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblLoaded.Text + " 9", orginalRepeatability.RepeatabilityLoaded9);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblLoaded.Text + " 9", orginalRepeatability.RepeatabilityLoaded9.Split(' ')[0], numLoaded9.Text, false);
                }
            }

            if (numLoaded10.Visible)
            {
                if (numLoaded10.Text != orginalRepeatability.RepeatabilityLoaded10.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblLoaded.Text + " 10", orginalRepeatability.RepeatabilityLoaded10);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblLoaded.Text + " 10", orginalRepeatability.RepeatabilityLoaded10.Split(' ')[0], numLoaded10.Text, false);
                }
            }

            // Added loads mirror the loaded readings. Rows 1 and 2 are always compared, rows 3 to
            // 10 sit behind a visibility check, and all pass false as the last argument to
            // EditRemarks.
            if (numAdditionalLoad1.Text != orginalRepeatability.AddedLoad1.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAddedLoad.Text + " 1", orginalRepeatability.AddedLoad1);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAddedLoad.Text + " 1", orginalRepeatability.AddedLoad1.Split(' ')[0], numAdditionalLoad1.Text, false);
            }

            if (numAdditionalLoad2.Text != orginalRepeatability.AddedLoad2.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAddedLoad.Text + " 2", orginalRepeatability.AddedLoad2);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAddedLoad.Text + " 2", orginalRepeatability.AddedLoad2.Split(' ')[0], numAdditionalLoad2.Text, false);
            }

            // As with the loaded rows, visibility is tested before the stored AddedLoad value is
            // split.
            if (numAdditionalLoad3.Visible)
            {
                if (numAdditionalLoad3.Text != orginalRepeatability.AddedLoad3.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAddedLoad.Text + " 3", orginalRepeatability.AddedLoad3);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAddedLoad.Text + " 3", orginalRepeatability.AddedLoad3.Split(' ')[0], numAdditionalLoad3.Text, false);
                }
            }

            if (numAdditionalLoad4.Visible)
            {
                if (numAdditionalLoad4.Text != orginalRepeatability.AddedLoad4.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAddedLoad.Text + " 4", orginalRepeatability.AddedLoad4);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAddedLoad.Text + " 4", orginalRepeatability.AddedLoad4.Split(' ')[0], numAdditionalLoad4.Text, false);
                }
            }

            if (numAdditionalLoad5.Visible)
            {
                if (numAdditionalLoad5.Text != orginalRepeatability.AddedLoad5.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAddedLoad.Text + " 5", orginalRepeatability.AddedLoad5);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAddedLoad.Text + " 5", orginalRepeatability.AddedLoad5.Split(' ')[0], numAdditionalLoad5.Text, false);
                }
            }

            if (numAdditionalLoad6.Visible)
            {
                if (numAdditionalLoad6.Text != orginalRepeatability.AddedLoad6.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAddedLoad.Text + " 6", orginalRepeatability.AddedLoad6);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAddedLoad.Text + " 6", orginalRepeatability.AddedLoad6.Split(' ')[0], numAdditionalLoad6.Text, false);
                }
            }

            if (numAdditionalLoad7.Visible)
            {
                if (numAdditionalLoad7.Text != orginalRepeatability.AddedLoad7.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAddedLoad.Text + " 7", orginalRepeatability.AddedLoad7);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAddedLoad.Text + " 7", orginalRepeatability.AddedLoad7.Split(' ')[0], numAdditionalLoad7.Text, false);
                }
            }

            if (numAdditionalLoad8.Visible)
            {
                if (numAdditionalLoad8.Text != orginalRepeatability.AddedLoad8.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAddedLoad.Text + " 8", orginalRepeatability.AddedLoad8);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAddedLoad.Text + " 8", orginalRepeatability.AddedLoad8.Split(' ')[0], numAdditionalLoad8.Text, false);
                }
            }

            if (numAdditionalLoad9.Visible)
            {
                if (numAdditionalLoad9.Text != orginalRepeatability.AddedLoad9.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAddedLoad.Text + " 9", orginalRepeatability.AddedLoad9);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAddedLoad.Text + " 9", orginalRepeatability.AddedLoad9.Split(' ')[0], numAdditionalLoad9.Text, false);
                }
            }

            // Row 10 is the last added-load row compared.
            if (numAdditionalLoad10.Visible)
            {
                if (numAdditionalLoad10.Text != orginalRepeatability.AddedLoad10.Split(' ')[0])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblAddedLoad.Text + " 10", orginalRepeatability.AddedLoad10);
                    DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblAddedLoad.Text + " 10", orginalRepeatability.AddedLoad10.Split(' ')[0], numAdditionalLoad10.Text, false);
                }
            }

            // Standard deviation and uncertainty come after all the readings, so their edit rows
            // and remarks are recorded last. Like the differences, both pass true to EditRemarks.
            if (txtStdDev.Text != orginalRepeatability.StandardDeviation.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblStandDev.Text, orginalRepeatability.StandardDeviation);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblStandDev.Text, orginalRepeatability.StandardDeviation.Split(' ')[0], txtStdDev.Text, true);
            }

            // Uncertainty uses the same first-token rule, so a stored and a typed value that
            // differ only after the first space count as equal and produce no edit.
            if (txtUncertainty.Text != orginalRepeatability.Uncertainty.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, postfix + " " + lblUncertainty.Text, orginalRepeatability.Uncertainty);
                DataAccess.Utilities.EditRemarks(prefix + postfix + " " + lblUncertainty.Text, orginalRepeatability.Uncertainty.Split(' ')[0], txtUncertainty.Text, true);
            }

            // This runs after every EditRemarks call above, so remarks written during this call
            // are included in GetRemarksCount. It reads and writes DataAccess.Utilities.cr, the
            // shared report object, not the cr parameter. The test is an exact, case-sensitive
            // match on None. with its full stop, so any other text, including None without the
            // stop, is left alone.
            if (DataAccess.Utilities.cr.Remarks == "None." && DataAccess.ReportEditRemarks.GetRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
            {
                // The placeholder is replaced with an empty string rather than null; this
                // assignment changes only the Remarks property of the shared object.
                DataAccess.Utilities.cr.Remarks = "";
            }

        }

        #endregion
    }
}
