/*
 * Validates and commits the linearity step of a certificate, where n test points (3 to 6) are run
 * up and back down across up to 11 rows of applied-weight, found, error and allowable-error
 * controls. Leaving the point-count box clamps the count and shows 2n - 1 rows through
 * UpdatePoints. Next runs the capacity, allowable-error and precision checks, then the per-field
 * confirmation flags in _hitTest outside edit mode. Only then does it copy the entries to the
 * working device and the current report. The _cancelled flag is set by Next and Back before
 * hiding, so the Closing handler prompts only when the form is closed by any other route.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    /// <summary>
    /// This form restricts the use of the next button if the fields have not been confirmed - and alerts the user that they must be confirmed.
    /// </summary>
    public partial class CertLinearityNAIND : Form
    {
        /// <summary>
        /// This method checks for legal precision (how many numbers display after the decimal place)
        /// It will message if any of the values are incorrect
        /// </summary>
        private bool IsLegalPrecision()
        {
            // Rows 1 to 5 always exist, since the minimum of 3 points gives 2 * 3 - 1 = 5 rows, so
            // they are checked unconditionally against the device resolution. The first failing
            // box gets the message, focus and selection, and checking stops there.
            if (!Utilities.IsLegalPrecision(txtWtsApp1.Text, _resolution))
            {
                MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                txtWtsApp1.Focus();
                txtWtsApp1.SelectAll();
                return false;
            }
            if (!Utilities.IsLegalPrecision(txtWtsApp2.Text, _resolution))
            {
                MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                txtWtsApp2.Focus();
                txtWtsApp2.SelectAll();
                return false;
            }
            if (!Utilities.IsLegalPrecision(txtWtsApp3.Text, _resolution))
            {
                MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                txtWtsApp3.Focus();
                txtWtsApp3.SelectAll();
                return false;
            }
            if (!Utilities.IsLegalPrecision(txtWtsApp4.Text, _resolution))
            {
                MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                txtWtsApp4.Focus();
                txtWtsApp4.SelectAll();
                return false;
            }
            if (!Utilities.IsLegalPrecision(txtWtsApp5.Text, _resolution))
            {
                MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                txtWtsApp5.Focus();
                txtWtsApp5.SelectAll();
                return false;
            }
            // Rows 6 and 7 only exist from 4 points up (2 * 4 - 1 = 7). The exact string match
            // relies on txtPoints_Leave having rewritten the count as a plain digit.
            if (txtPoints.Text == "4" || txtPoints.Text == "5" || txtPoints.Text == "6")
            {
                if (!Utilities.IsLegalPrecision(txtWtsApp6.Text, _resolution))
                {
                    MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                    txtWtsApp6.Focus();
                    txtWtsApp6.SelectAll();
                    return false;
                }
                if (!Utilities.IsLegalPrecision(txtWtsApp7.Text, _resolution))
                {
                    MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                    txtWtsApp7.Focus();
                    txtWtsApp7.SelectAll();
                    return false;
                }
            }
            // Rows 8 and 9 are added at 5 points (2 * 5 - 1 = 9).
            if (txtPoints.Text == "5" || txtPoints.Text == "6")
            {
                if (!Utilities.IsLegalPrecision(txtWtsApp8.Text, _resolution))
                {
                    MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                    txtWtsApp8.Focus();
                    txtWtsApp8.SelectAll();
                    return false;
                }
                if (!Utilities.IsLegalPrecision(txtWtsApp9.Text, _resolution))
                {
                    MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                    txtWtsApp9.Focus();
                    txtWtsApp9.SelectAll();
                    return false;
                }
            }
            // Rows 10 and 11 are only shown at the full 6 points (2 * 6 - 1 = 11).
            if (txtPoints.Text == "6")
            {
                if (!Utilities.IsLegalPrecision(txtWtsApp10.Text, _resolution))
                {
                    MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                    txtWtsApp10.Focus();
                    txtWtsApp10.SelectAll();
                    return false;
                }
                if (!Utilities.IsLegalPrecision(txtWtsApp11.Text, _resolution))
                {
                    MessageBox.Show("Please enter a valid number within the resolution of the device", "Invalid Resolution");
                    txtWtsApp11.Focus();
                    txtWtsApp11.SelectAll();
                    return false;
                }
            }
            // Every row shown for the current point count passed the resolution check. Rows hidden
            // for a smaller count are never looked at.
            return true;

        }

        /// <summary>
        /// This method validates the information being entered and, if the user is editing, applies the edits to the report.
        /// If a user is not editing the information, it will run a check as to whether or not the fields have been confirmed. 
        /// If not confirmed, the message will display and they will not be able to proceed.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order, and each one shows its own message and returns
            // early. A later check is never reached while an earlier one fails.
            Utilities.LblFlash(lblNext, Utilities.ButtonType.NEXT);

            // Capacity is checked first, while the text is still unchecked for precision.
            // Non-numeric boxes are skipped here and are caught by the later checks.
            if (!IsWeightsAppliedValid())
            {
                return;
            }
            if (!IsAllowableErrorValidated())
            {
                return;
            }
            Utilities.UpdateScreenPosition(Top, Left);
            if (!IsLegalPrecision())
            {
                return;   //IsLegalPrecision does its own messaging in the methods themselves
            }
            // Outside edit mode, every shown row must have been confirmed, tracked by the _hitTest
            // flags. In edit mode this confirmation step is skipped entirely.
            if (Utilities.GetStatus() != "Edit")
            {
                int numHits;
                // This maps the point count to the same 2n - 1 row count used elsewhere: 3 gives
                // 5, 4 gives 7, 5 gives 9. Any other text, including "6", falls through to 11.
                if (txtPoints.Text == "3")
                {
                    numHits = 5;
                }
                else if (txtPoints.Text == "4")
                {
                    numHits = 7;
                }
                else if (txtPoints.Text == "5")
                {
                    numHits = 9;
                }
                else
                {
                    numHits = 11;
                }
                // Only the first numHits flags are read, so a flag for a hidden row does not block
                // Next. With 4 points, indexes 0 to 6 must all be true.
                for (int x = 0; x < numHits; x++)
                {
                    if (!_hitTest[x])
                    {
                        MessageBox.Show("Please make sure you have confirmed all fields.", "Confirmation Missing");
                        return;
                    }
                }
            }
            // Errors are recalculated before the completeness check and before anything is copied
            // to the device or the report.
            CalculateErrors(sender, e);
            // A row missing its applied or found value stops the save here, even when every
            // confirmation flag was set.
            if (IsDataComplete())
            {
                Device dev = Utilities._workingDevice;
                // The count is parsed with the current culture, the same culture txtPoints_Leave
                // used when it wrote the clamped value back.
                dev.LastTimeLinearityPoints = Convert.ToInt32(txtPoints.Text, System.Globalization.CultureInfo.CurrentCulture);
                // All 11 applied weights are stored whatever the point count, so rows hidden for a
                // smaller count are saved with whatever text they hold.
                dev.LastTimeLinearityWeightsApplied1 = txtWtsApp1.Text;
                dev.LastTimeLinearityWeightsApplied2 = txtWtsApp2.Text;
                dev.LastTimeLinearityWeightsApplied3 = txtWtsApp3.Text;
                dev.LastTimeLinearityWeightsApplied4 = txtWtsApp4.Text;
                dev.LastTimeLinearityWeightsApplied5 = txtWtsApp5.Text;
                dev.LastTimeLinearityWeightsApplied6 = txtWtsApp6.Text;
                dev.LastTimeLinearityWeightsApplied7 = txtWtsApp7.Text;
                dev.LastTimeLinearityWeightsApplied8 = txtWtsApp8.Text;
                dev.LastTimeLinearityWeightsApplied9 = txtWtsApp9.Text;
                dev.LastTimeLinearityWeightsApplied10 = txtWtsApp10.Text;
                dev.LastTimeLinearityWeightsApplied11 = txtWtsApp11.Text;
                // The allowable errors are likewise stored for all 11 rows, visible or not.
                dev.LastTimeLinearityAllowableError1 = txtAllow1.Text;
                dev.LastTimeLinearityAllowableError2 = txtAllow2.Text;
                dev.LastTimeLinearityAllowableError3 = txtAllow3.Text;
                dev.LastTimeLinearityAllowableError4 = txtAllow4.Text;
                dev.LastTimeLinearityAllowableError5 = txtAllow5.Text;
                dev.LastTimeLinearityAllowableError6 = txtAllow6.Text;
                dev.LastTimeLinearityAllowableError7 = txtAllow7.Text;
                dev.LastTimeLinearityAllowableError8 = txtAllow8.Text;
                dev.LastTimeLinearityAllowableError9 = txtAllow9.Text;
                dev.LastTimeLinearityAllowableError10 = txtAllow10.Text;
                dev.LastTimeLinearityAllowableError11 = txtAllow11.Text;
                // The device is saved before the report is touched, so its last-used linearity
                // values persist even on the edit path.
                dev.AddUpdate();
                // Only in edit mode are the edits applied to the report, before the normal
                // UpdateReport pass.
                if (Utilities.GetStatus() == "Edit")
                {
                    PerformEdits(Utilities.cr);
                }
                UpdateReport(Utilities.cr);
                Utilities.cr.timeStamp.AddStep("Linearity", "Next");
                // Setting _cancelled before Hide lets the Closing handler skip its exit prompt if
                // the form is closed afterwards.
                _cancelled = true;
                DialogResult = DialogResult.OK;
                Hide();
            }
            else
            {
                // Reached when CalculateErrors has run but IsDataComplete found a shown row with a
                // blank applied or found box. Nothing is saved to the device or the report.
                MessageBox.Show("Please ensure all of the fields are confirmed", "Confirmation Needed");
            }
        }

        /// <summary>
        /// Move back to the previous step - allowing the user to change values.
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.BACK);
            Utilities.cr.timeStamp.AddStep("Linearity", "Back");
            // This marks the move as backwards in the shared utilities, and DialogResult.No tells
            // the caller that this step was left by Back, not completed.
            Utilities.SetBack(true);
            // As in Next, this suppresses the exit prompt in the Closing handler.
            _cancelled = true;
            DialogResult = DialogResult.No;
            Hide();
        }
    

        /// <summary>
        /// Closing by any route other than Next, Back or Save asks first. Yes cancels the
        /// certificate and ends the whole process.
        /// </summary>
        private void CertEccentricityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // _cancelled is only set by Next or Back, so the title-bar close or any other route
            // reaches this prompt.
            if (!_cancelled)
            {
                DialogResult dlrExit = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (dlrExit == DialogResult.Yes)
                {
                    // Yes cancels the certificate and then terminates the whole process with exit
                    // code 0. No sets e.Cancel, so the form simply stays open.
                    Utilities.CancelCert();
                    Environment.Exit(0);
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// The comments label and box are shown only while the substitution-method box is checked,
        /// and are hidden again when it is unchecked.
        /// </summary>
        private void chkSubsMethod_CheckedChanged(object sender, EventArgs e)
        {
            lblComments.Visible = chkSubsMethod.Checked;
            txtComments.Visible = chkSubsMethod.Checked;
        }

        /// <summary>
        /// Each visible allowable-error box must hold a number or the literal "N/A".
        /// </summary>
        private bool IsAllowableErrorValidated()
        {
            bool validated = true;
            // The array order matches row order, so index i is row i + 1 in UpdatePoints.
            TextBox[] allow = { txtAllow1, txtAllow2, txtAllow3, txtAllow4, txtAllow5, txtAllow6, txtAllow7, txtAllow8, txtAllow9, txtAllow10, txtAllow11 };
            for (int i = 0; i < allow.Length; i++)
            {
                // Hidden rows are skipped, so a blank allowable error in an unused row does not
                // block Next.
                if (!allow[i].Visible)
                    continue;
                // Blank or whitespace text fails. Non-numeric text fails unless it is exactly
                // "N/A", an untrimmed comparison that is case-sensitive.
                if (allow[i].Text.Trim().Length == 0 || (!Utilities.IsNumeric(allow[i].Text) && allow[i].Text != "N/A"))
                {
                    validated = false;
                    break;
                }
            }

            // The loop stops at the first bad box, and one general message covers every row
            // without focusing any box.
            if (!validated)
                MessageBox.Show("Please enter a valid allowable error for every point", "Invalid Allowable Error");

            return validated;
        }

        /// <summary>
        /// Fails if any applied weight is above max capacity. Text that isn't a number is skipped.
        /// </summary>
        private bool IsWeightsAppliedValid()
        {
            // Visibility is not checked here, so a number over capacity left in a hidden row also
            // fails this check.
            double maxCapacity = Calculations.GetMaxCapacity();
            TextBox[] applied = { txtWtsApp1, txtWtsApp2, txtWtsApp3, txtWtsApp4, txtWtsApp5, txtWtsApp6, txtWtsApp7, txtWtsApp8, txtWtsApp9, txtWtsApp10, txtWtsApp11 };
            foreach (TextBox txtbox in applied)
            {
                // The comparison is strictly greater than capacity, so a weight equal to capacity
                // passes. With a capacity of 500, "500" passes and "500.5" fails.
                if (Utilities.IsNumeric(txtbox.Text) && Convert.ToDouble(txtbox.Text) > maxCapacity)
                {
                    MessageBox.Show("A weight applied is larger than the capacity of the device", "Invalid Weight Applied");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only the visible rows count. A row is incomplete if its applied or found box is blank.
        /// </summary>
        private bool IsDataComplete()
        {
            // Index i pairs the applied box with the found control of the same row.
            TextBox[] applied = { txtWtsApp1, txtWtsApp2, txtWtsApp3, txtWtsApp4, txtWtsApp5, txtWtsApp6, txtWtsApp7, txtWtsApp8, txtWtsApp9, txtWtsApp10, txtWtsApp11 };
            NumericUpDown[] found = { txtFound1, txtFound2, txtFound3, txtFound4, txtFound5, txtFound6, txtFound7, txtFound8, txtFound9, txtFound10, txtFound11 };
            for (int i = 0; i < applied.Length; i++)
            {
                // The found values are NumericUpDown controls, but their displayed text is
                // checked, so one cleared by the user counts as blank.
                if (applied[i].Visible && (applied[i].Text.Trim().Length == 0 || found[i].Text.Trim().Length == 0))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// n points are tested up and down again, so 2n - 1 rows are shown: 3 points show rows 1
        /// to 5, 6 points all 11.
        /// </summary>
        private void UpdatePoints()
        {
            // With n = 4 this gives rows = 7, so array indexes 0 to 6 are shown and 7 to 10 are
            // hidden.
            int rows = 2 * Convert.ToInt32(txtPoints.Text, CultureInfo.CurrentCulture) - 1;
            Control[][] row = {
                new Control[] { lbl1, txtWtsApp1, txtFound1, txtErrorUoM1, txtDiv1, txtAllow1, lblWithin1, lblUoM1, lblUoM10, lblUoM19, lbl41, lbl51 },
                new Control[] { lbl2, txtWtsApp2, txtFound2, txtErrorUoM2, txtDiv2, txtAllow2, lblWithin2, lblUoM2, lblUoM11, lblUoM20, lbl42, lbl52 },
                new Control[] { lbl3, txtWtsApp3, txtFound3, txtErrorUoM3, txtDiv3, txtAllow3, lblWithin3, lblUoM3, lblUoM12, lblUoM21, lbl43, lbl53 },
                new Control[] { lbl4, txtWtsApp4, txtFound4, txtErrorUoM4, txtDiv4, txtAllow4, lblWithin4, lblUoM4, lblUoM13, lblUoM22, lbl44, lbl54 },
                new Control[] { lbl5, txtWtsApp5, txtFound5, txtErrorUoM5, txtDiv5, txtAllow5, lblWithin5, lblUoM5, lblUoM14, lblUoM23, lbl45, lbl55 },
                new Control[] { lbl6, txtWtsApp6, txtFound6, txtErrorUoM6, txtDiv6, txtAllow6, lblWithin6, lblUoM6, lblUoM15, lblUoM24, lbl46, lbl56 },
                new Control[] { lbl7, txtWtsApp7, txtFound7, txtErrorUoM7, txtDiv7, txtAllow7, lblWithin7, lblUoM7, lblUoM16, lblUoM25, lbl47, lbl57 },
                new Control[] { lbl8, txtWtsApp8, txtFound8, txtErrorUoM8, txtDiv8, txtAllow8, lblWithin8, lblUoM8, lblUoM17, lblUoM26, lbl48, lbl58 },
                new Control[] { lbl9, txtWtsApp9, txtFound9, txtErrorUoM9, txtDiv9, txtAllow9, lblWithin9, lblUoM9, lblUoM18, lblUoM27, lbl49, lbl59 },
                new Control[] { lbl10, txtWtsApp10, txtFound10, txtErrorUoM10, txtDiv10, txtAllow10, lblWithin10, lblUoM28, lblUoM30, lblUoM32 },
                new Control[] { lbl11, txtWtsApp11, txtFound11, txtErrorUoM11, txtDiv11, txtAllow11, lblWithin11, lblUoM29, lblUoM31, lblUoM33 } };
            // Each inner array holds every control of one row. Rows 10 and 11 have fewer unit
            // labels than the others.
            for (int k = 0; k < row.Length; k++)
            {
                // The same visibility test is applied to every control in the row, so a row is
                // shown or hidden as a whole.
                foreach (Control c in row[k])
                    c.Visible = k < rows;
            }
        }

        /// <summary>
        /// Clamps the point count to the range 3 to 6 and shows the rows for it.
        /// </summary>
        private void txtPoints_Leave(object sender, EventArgs e)
        {
            int num;
            try
            {
                // Text that is not a whole number raises FormatException, which is caught next.
                // The box is left as typed and UpdatePoints is not run.
                num = Convert.ToInt32(txtPoints.Text, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number of points", "Invalid Number");
                txtPoints.Focus();
                txtPoints.SelectAll();
                return;
            }

            // Out-of-range counts are clamped rather than rejected: "9" becomes 6 and "1" becomes
            // 3.
            if (num > 6) num = 6;
            else if (num < 3) num = 3;
            // The value is written back in canonical form, so "04" becomes "4". This keeps the
            // exact "3" to "6" string comparisons in IsLegalPrecision and lblNext_Click matching.
            txtPoints.Text = num.ToString(CultureInfo.CurrentCulture);

            // UpdatePoints only runs once the text holds a clamped integer, which its own
            // Convert.ToInt32 call depends on.
            UpdatePoints();
        }
    }
}
