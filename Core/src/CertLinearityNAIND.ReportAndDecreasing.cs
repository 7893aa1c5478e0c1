/*
 * Copies the linearity test rows shown on this form into a certificate report row, and manages
 * what the unused rows show when the decreasing option is toggled. UpdateReport reads the text
 * boxes and YES/NO labels for as many rows as the point count in txtPoints calls for. It builds a
 * ReportLinearity and stores it in the certificate's LinearityArray, keyed by the pair of AsFound
 * and Range taken from Utilities. chkDecreasing_CheckedChanged fills the rows past the point count
 * with "N/A" when checked, and blanks them with "NO" tolerance labels when unchecked. The cancel
 * label asks for confirmation before marking the form cancelled and hiding it.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using DataAccess;
using ValvaRix;
namespace Core
{
    public partial class CertLinearityNAIND : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true once the form's values are gathered and the slot search has run, and false
        /// if any step throws. The only change to cr is one element of cr.LinearityArray being set
        /// or replaced. The rows it reads depend on txtPoints, so that box must hold an integer
        /// before this is called.
        /// </summary>
        public bool UpdateReport(CertificateReport cr)
        {
            try
            {
                // A fresh row is built on every call, so fields for rows this call does not copy
                // keep the defaults of a new ReportLinearity and do not carry over from an earlier
                // save.
                CertificateReport.ReportLinearity GotIt = new CertificateReport.ReportLinearity();

                // Every weight, reading and error-in-units value gets a space and the single unit
                // from lblUoM1 appended to its raw text. For example, "100.00" with a unit label
                // of "g" becomes "100.00 g". An empty box still gets the suffix and becomes " g".
                GotIt.LinearityWeightApplied1 = txtWtsApp1.Text + " " + lblUoM1.Text;
                GotIt.LinearityWeightApplied2 = txtWtsApp2.Text + " " + lblUoM1.Text;
                GotIt.LinearityWeightApplied3 = txtWtsApp3.Text + " " + lblUoM1.Text;
                GotIt.LinearityWeightApplied4 = txtWtsApp4.Text + " " + lblUoM1.Text;
                GotIt.LinearityWeightApplied5 = txtWtsApp5.Text + " " + lblUoM1.Text;

                GotIt.LinearityReading1 = txtFound1.Text + " " + lblUoM1.Text;
                GotIt.LinearityReading2 = txtFound2.Text + " " + lblUoM1.Text;
                GotIt.LinearityReading3 = txtFound3.Text + " " + lblUoM1.Text;
                GotIt.LinearityReading4 = txtFound4.Text + " " + lblUoM1.Text;
                GotIt.LinearityReading5 = txtFound5.Text + " " + lblUoM1.Text;

                GotIt.LinearityErrorUOM1 = txtErrorUoM1.Text + " " + lblUoM1.Text;
                GotIt.LinearityErrorUOM2 = txtErrorUoM2.Text + " " + lblUoM1.Text;
                GotIt.LinearityErrorUOM3 = txtErrorUoM3.Text + " " + lblUoM1.Text;
                GotIt.LinearityErrorUOM4 = txtErrorUoM4.Text + " " + lblUoM1.Text;
                GotIt.LinearityErrorUOM5 = txtErrorUoM5.Text + " " + lblUoM1.Text;

                // Both division-error columns are stored with a " d" suffix instead of the unit
                // label, so "0.5" becomes "0.5 d". The text is not parsed, so a box holding "N/A"
                // is stored as "N/A d".
                GotIt.LinearityErrorDivision1 = txtDiv1.Text + " d";
                GotIt.LinearityErrorDivision2 = txtDiv2.Text + " d";
                GotIt.LinearityErrorDivision3 = txtDiv3.Text + " d";
                GotIt.LinearityErrorDivision4 = txtDiv4.Text + " d";
                GotIt.LinearityErrorDivision5 = txtDiv5.Text + " d";

                GotIt.LinearityAllowableErrorDivision1 = txtAllow1.Text + " d";
                GotIt.LinearityAllowableErrorDivision2 = txtAllow2.Text + " d";
                GotIt.LinearityAllowableErrorDivision3 = txtAllow3.Text + " d";
                GotIt.LinearityAllowableErrorDivision4 = txtAllow4.Text + " d";
                GotIt.LinearityAllowableErrorDivision5 = txtAllow5.Text + " d";

                // Only the exact, case-sensitive text "YES" counts as within tolerance. "NO",
                // "N/A", an empty label or any other text stores false. The same test is repeated
                // for every row below.
                if (lblWithin1.Text == "YES")
                {
                    GotIt.LinearityWithinTolerance1 = true;

                }
                else
                {
                    GotIt.LinearityWithinTolerance1 = false;
                }
                if (lblWithin2.Text == "YES")
                {
                    GotIt.LinearityWithinTolerance2 = true;

                }
                else
                {
                    GotIt.LinearityWithinTolerance2 = false;
                }
                if (lblWithin3.Text == "YES")
                {
                    GotIt.LinearityWithinTolerance3 = true;

                }
                else
                {
                    GotIt.LinearityWithinTolerance3 = false;
                }
                if (lblWithin4.Text == "YES")
                {
                    GotIt.LinearityWithinTolerance4 = true;

                }
                else
                {
                    GotIt.LinearityWithinTolerance4 = false;
                }
                if (lblWithin5.Text == "YES")
                {
                    GotIt.LinearityWithinTolerance5 = true;

                }
                else
                {
                    GotIt.LinearityWithinTolerance5 = false;
                }

                // Rows 1 to 5 are always copied, and each extra point adds two more rows: more
                // than 3 points adds rows 6 and 7, more than 4 adds rows 8 and 9, and more than 5
                // adds rows 10 and 11. The tests are independent and cumulative, so 5 points
                // copies rows 1 to 9. Any value of 3 or less copies only rows 1 to 5.
                if (System.Convert.ToInt32(txtPoints.Text, CultureInfo.CurrentCulture) > 3)
                {
                    GotIt.LinearityWeightApplied6 = txtWtsApp6.Text + " " + lblUoM1.Text;
                    GotIt.LinearityWeightApplied7 = txtWtsApp7.Text + " " + lblUoM1.Text;

                    GotIt.LinearityReading6 = txtFound6.Text + " " + lblUoM1.Text;
                    GotIt.LinearityReading7 = txtFound7.Text + " " + lblUoM1.Text;

                    GotIt.LinearityErrorUOM6 = txtErrorUoM6.Text + " " + lblUoM1.Text;
                    GotIt.LinearityErrorUOM7 = txtErrorUoM7.Text + " " + lblUoM1.Text;

                    GotIt.LinearityErrorDivision6 = txtDiv6.Text + " d";
                    GotIt.LinearityErrorDivision7 = txtDiv7.Text + " d";

                    GotIt.LinearityAllowableErrorDivision6 = txtAllow6.Text + " d";
                    GotIt.LinearityAllowableErrorDivision7 = txtAllow7.Text + " d";
                    if (lblWithin6.Text == "YES")
                    {
                        GotIt.LinearityWithinTolerance6 = true;

                    }
                    else
                    {
                        GotIt.LinearityWithinTolerance6 = false;
                    }
                    if (lblWithin7.Text == "YES")
                    {
                        GotIt.LinearityWithinTolerance7 = true;

                    }
                    else
                    {
                        GotIt.LinearityWithinTolerance7 = false;
                    }
                }
                // This parse has no format provider, but Convert.ToInt32(string) also uses the
                // current culture, so it agrees with the check above. Text that is not an integer
                // throws FormatException, and the catch below turns that into error 605.
                if (System.Convert.ToInt32(txtPoints.Text) > 4)
                {
                    GotIt.LinearityWeightApplied8 = txtWtsApp8.Text + " " + lblUoM1.Text;
                    GotIt.LinearityWeightApplied9 = txtWtsApp9.Text + " " + lblUoM1.Text;

                    GotIt.LinearityReading8 = txtFound8.Text + " " + lblUoM1.Text;
                    GotIt.LinearityReading9 = txtFound9.Text + " " + lblUoM1.Text;

                    GotIt.LinearityErrorUOM8 = txtErrorUoM8.Text + " " + lblUoM1.Text;
                    GotIt.LinearityErrorUOM9 = txtErrorUoM9.Text + " " + lblUoM1.Text;

                    GotIt.LinearityErrorDivision8 = txtDiv8.Text + " d";
                    GotIt.LinearityErrorDivision9 = txtDiv9.Text + " d";


                    GotIt.LinearityAllowableErrorDivision8 = txtAllow8.Text + " d";
                    GotIt.LinearityAllowableErrorDivision9 = txtAllow9.Text + " d";

                    if (lblWithin8.Text == "YES")
                    {
                        GotIt.LinearityWithinTolerance8 = true;

                    }
                    else
                    {
                        GotIt.LinearityWithinTolerance8 = false;
                    }
                    if (lblWithin9.Text == "YES")
                    {
                        GotIt.LinearityWithinTolerance9 = true;

                    }
                    else
                    {
                        GotIt.LinearityWithinTolerance9 = false;
                    }
                }
                // This third tier is reached only for more than 5 points, and then all eleven rows
                // are filled. For example, 6 points gives 2 × 6 − 1 = 11 rows.
                if (System.Convert.ToInt32(txtPoints.Text) > 5)
                {
                    GotIt.LinearityWeightApplied10 = txtWtsApp10.Text + " " + lblUoM1.Text;
                    GotIt.LinearityWeightApplied11 = txtWtsApp11.Text + " " + lblUoM1.Text;

                    GotIt.LinearityReading10 = txtFound10.Text + " " + lblUoM1.Text;
                    GotIt.LinearityReading11 = txtFound11.Text + " " + lblUoM1.Text;

                    GotIt.LinearityErrorUOM10 = txtErrorUoM10.Text + " " + lblUoM1.Text;
                    GotIt.LinearityErrorUOM11 = txtErrorUoM11.Text + " " + lblUoM1.Text;

                    GotIt.LinearityErrorDivision10 = txtDiv10.Text + " d";
                    GotIt.LinearityErrorDivision11 = txtDiv11.Text + " d";

                    GotIt.LinearityAllowableErrorDivision10 = txtAllow10.Text + " d";
                    GotIt.LinearityAllowableErrorDivision11 = txtAllow11.Text + " d";


                    if (lblWithin10.Text == "YES")
                    {
                        GotIt.LinearityWithinTolerance10 = true;

                    }
                    else
                    {
                        GotIt.LinearityWithinTolerance10 = false;
                    }
                    if (lblWithin11.Text == "YES")
                    {
                        GotIt.LinearityWithinTolerance11 = true;

                    }
                    else
                    {
                        GotIt.LinearityWithinTolerance11 = false;
                    }
                }
                // The substitution flag mirrors the checkbox state directly.
                if (chkSubsMethod.Checked)
                {
                    GotIt.LinearitySubstitutionMethod = true;
                }
                else
                {
                    GotIt.LinearitySubstitutionMethod = false;
                }


                GotIt.LinearityComments = txtComments.Text;
                // The point count is parsed from the same txtPoints text that chose how many rows
                // to copy, so the stored count matches the rows that were filled.
                GotIt.LinearityNumberOfPoints = System.Convert.ToInt32(txtPoints.Text);
                // Range and AsFound together form the key used below to decide which array slot
                // this row replaces.
                GotIt.Range = Utilities.GetRange();

                // AsFound is the inverse of Utilities.IsAsLeft. An as-left reading is stored with
                // AsFound false, and every other reading with AsFound true.
                if (Utilities.IsAsLeft)
                {
                    GotIt.AsFound = false;
                }
                else
                {
                    GotIt.AsFound = true;
                }
                // Enumerate the array to locate the correct row to update
                for (int i = 0; i < cr.LinearityArray.Length; i++)
                {
                    // The slots are scanned in index order, and the first one that is either empty
                    // or already holds a row with the same AsFound and Range takes the new row.
                    // For example, if slot 0 holds an as-found row for range 1 and this is an
                    // as-left row for range 1, slot 0 is skipped and the next empty slot is used.
                    if (cr.LinearityArray[i] == null)
                    {
                        cr.LinearityArray[i] = new CertificateReport.ReportLinearity();
                        cr.LinearityArray[i] = GotIt;
                        break;
                    }
                    else if (cr.LinearityArray[i].AsFound == GotIt.AsFound && cr.LinearityArray[i].Range == GotIt.Range)
                    {
                        // A match replaces the whole earlier row for this AsFound and Range pair,
                        // so each pair keeps a single entry as long as it is found before an empty
                        // slot.
                        cr.LinearityArray[i] = GotIt;
                        break;
                    }
                }
                // This is reached even when the array has no empty slot and no matching slot. In
                // that case nothing is stored, yet the result is still true.
                return true;

            }
            catch (Exception ex)
            {
                // Any exception in the method lands here, including a bad txtPoints value or a
                // null LinearityArray. The full exception text, stack trace included, is shown to
                // the user and kept in the log message.
                string gotIt = "Error 605: " + ex.ToString();
                System.Windows.Forms.MessageBox.Show(gotIt, "Error");
                AuditLog GotIt3 = new AuditLog();
                GotIt3.Message = gotIt;
                GotIt3.MessageNumber = 605;
                // The audit entry is filed under the source "LinNAIND" with message number 605,
                // which matches the prefix of the text shown to the user.
                GotIt3.add("LinNAIND", true);
                return false;
            }
        }

        #region Interface Events
        /// <summary>
        /// When checked, this fills the rows past the point count with "N/A" and returns. When
        /// unchecked, it blanks those same rows and resets their tolerance labels to "NO". Rows 1
        /// up to the point count are never touched in either branch.
        /// </summary>
        private void chkDecreasing_CheckedChanged(object sender, System.EventArgs e)
        {
            #region N/A

            if (chkDecreasing.Checked)
            {
                // This parse is not guarded, so a non-integer txtPoints throws straight out of the
                // event handler. Point counts other than 3 to 6 match no case, and nothing is
                // changed.
                switch (System.Convert.ToInt32(txtPoints.Text, CultureInfo.CurrentCulture))
                {
                    // With 3 points, rows 1 to 3 stay editable and rows 4 to 11 in all six columns
                    // are set to "N/A". UpdateReport still copies rows 1 to 5 for this count, so
                    // rows 4 and 5 reach the report as "N/A" followed by the unit or " d". Their
                    // tolerance is stored as false, because "N/A" is not "YES".
                    case 3:

                        #region DID

                        txtWtsApp4.Text = "N/A";
                        txtWtsApp5.Text = "N/A";
                        txtWtsApp6.Text = "N/A";
                        txtWtsApp7.Text = "N/A";
                        txtWtsApp8.Text = "N/A";
                        txtWtsApp9.Text = "N/A";
                        txtWtsApp10.Text = "N/A";
                        txtWtsApp11.Text = "N/A";

                        txtFound4.Text = "N/A";
                        txtFound5.Text = "N/A";
                        txtFound6.Text = "N/A";
                        txtFound7.Text = "N/A";
                        txtFound8.Text = "N/A";
                        txtFound9.Text = "N/A";
                        txtFound10.Text = "N/A";
                        txtFound11.Text = "N/A";

                        txtErrorUoM4.Text = "N/A";
                        txtErrorUoM5.Text = "N/A";
                        txtErrorUoM6.Text = "N/A";
                        txtErrorUoM7.Text = "N/A";
                        txtErrorUoM8.Text = "N/A";
                        txtErrorUoM9.Text = "N/A";
                        txtErrorUoM10.Text = "N/A";
                        txtErrorUoM11.Text = "N/A";

                        txtDiv4.Text = "N/A";
                        txtDiv5.Text = "N/A";
                        txtDiv6.Text = "N/A";
                        txtDiv7.Text = "N/A";
                        txtDiv8.Text = "N/A";
                        txtDiv9.Text = "N/A";
                        txtDiv10.Text = "N/A";
                        txtDiv11.Text = "N/A";

                        txtAllow4.Text = "N/A";
                        txtAllow5.Text = "N/A";
                        txtAllow6.Text = "N/A";
                        txtAllow7.Text = "N/A";
                        txtAllow8.Text = "N/A";
                        txtAllow9.Text = "N/A";
                        txtAllow10.Text = "N/A";
                        txtAllow11.Text = "N/A";

                        lblWithin4.Text = "N/A";
                        lblWithin5.Text = "N/A";
                        lblWithin6.Text = "N/A";
                        lblWithin7.Text = "N/A";
                        lblWithin8.Text = "N/A";
                        lblWithin9.Text = "N/A";
                        lblWithin10.Text = "N/A";
                        lblWithin11.Text = "N/A";
                        break;

                        #endregion

                    // With 4 points, rows 5 to 11 are set to "N/A", and rows 1 to 4 are kept.
                    case 4:

                        #region DID

                        txtWtsApp5.Text = "N/A";
                        txtWtsApp6.Text = "N/A";
                        txtWtsApp7.Text = "N/A";
                        txtWtsApp8.Text = "N/A";
                        txtWtsApp9.Text = "N/A";
                        txtWtsApp10.Text = "N/A";
                        txtWtsApp11.Text = "N/A";

                        txtFound5.Text = "N/A";
                        txtFound6.Text = "N/A";
                        txtFound7.Text = "N/A";
                        txtFound8.Text = "N/A";
                        txtFound9.Text = "N/A";
                        txtFound10.Text = "N/A";
                        txtFound11.Text = "N/A";

                        txtErrorUoM5.Text = "N/A";
                        txtErrorUoM6.Text = "N/A";
                        txtErrorUoM7.Text = "N/A";
                        txtErrorUoM8.Text = "N/A";
                        txtErrorUoM9.Text = "N/A";
                        txtErrorUoM10.Text = "N/A";
                        txtErrorUoM11.Text = "N/A";

                        txtDiv5.Text = "N/A";
                        txtDiv6.Text = "N/A";
                        txtDiv7.Text = "N/A";
                        txtDiv8.Text = "N/A";
                        txtDiv9.Text = "N/A";
                        txtDiv10.Text = "N/A";
                        txtDiv11.Text = "N/A";

                        txtAllow5.Text = "N/A";
                        txtAllow6.Text = "N/A";
                        txtAllow7.Text = "N/A";
                        txtAllow8.Text = "N/A";
                        txtAllow9.Text = "N/A";
                        txtAllow10.Text = "N/A";
                        txtAllow11.Text = "N/A";

                        lblWithin5.Text = "N/A";
                        lblWithin6.Text = "N/A";
                        lblWithin7.Text = "N/A";
                        lblWithin8.Text = "N/A";
                        lblWithin9.Text = "N/A";
                        lblWithin10.Text = "N/A";
                        lblWithin11.Text = "N/A";
                        break;

                        #endregion

                    // With 5 points, rows 6 to 11 are set to "N/A".
                    case 5:

                        #region DID

                        txtWtsApp6.Text = "N/A";
                        txtWtsApp7.Text = "N/A";
                        txtWtsApp8.Text = "N/A";
                        txtWtsApp9.Text = "N/A";
                        txtWtsApp10.Text = "N/A";
                        txtWtsApp11.Text = "N/A";

                        txtFound6.Text = "N/A";
                        txtFound7.Text = "N/A";
                        txtFound8.Text = "N/A";
                        txtFound9.Text = "N/A";
                        txtFound10.Text = "N/A";
                        txtFound11.Text = "N/A";

                        txtErrorUoM6.Text = "N/A";
                        txtErrorUoM7.Text = "N/A";
                        txtErrorUoM8.Text = "N/A";
                        txtErrorUoM9.Text = "N/A";
                        txtErrorUoM10.Text = "N/A";
                        txtErrorUoM11.Text = "N/A";

                        txtDiv6.Text = "N/A";
                        txtDiv7.Text = "N/A";
                        txtDiv8.Text = "N/A";
                        txtDiv9.Text = "N/A";
                        txtDiv10.Text = "N/A";
                        txtDiv11.Text = "N/A";

                        txtAllow6.Text = "N/A";
                        txtAllow7.Text = "N/A";
                        txtAllow8.Text = "N/A";
                        txtAllow9.Text = "N/A";
                        txtAllow10.Text = "N/A";
                        txtAllow11.Text = "N/A";

                        lblWithin6.Text = "N/A";
                        lblWithin7.Text = "N/A";
                        lblWithin8.Text = "N/A";
                        lblWithin9.Text = "N/A";
                        lblWithin10.Text = "N/A";
                        lblWithin11.Text = "N/A";
                        break;

                        #endregion

                    // With 6 points, rows 7 to 11 are set to "N/A".
                    case 6:

                        #region DID

                        txtWtsApp7.Text = "N/A";
                        txtWtsApp8.Text = "N/A";
                        txtWtsApp9.Text = "N/A";
                        txtWtsApp10.Text = "N/A";
                        txtWtsApp11.Text = "N/A";

                        txtFound7.Text = "N/A";
                        txtFound8.Text = "N/A";
                        txtFound9.Text = "N/A";
                        txtFound10.Text = "N/A";
                        txtFound11.Text = "N/A";

                        txtErrorUoM7.Text = "N/A";
                        txtErrorUoM8.Text = "N/A";
                        txtErrorUoM9.Text = "N/A";
                        txtErrorUoM10.Text = "N/A";
                        txtErrorUoM11.Text = "N/A";

                        txtDiv7.Text = "N/A";
                        txtDiv8.Text = "N/A";
                        txtDiv9.Text = "N/A";
                        txtDiv10.Text = "N/A";
                        txtDiv11.Text = "N/A";


                        txtAllow7.Text = "N/A";
                        txtAllow8.Text = "N/A";
                        txtAllow9.Text = "N/A";
                        txtAllow10.Text = "N/A";
                        txtAllow11.Text = "N/A";

                        lblWithin7.Text = "N/A";
                        lblWithin8.Text = "N/A";
                        lblWithin9.Text = "N/A";
                        lblWithin10.Text = "N/A";
                        lblWithin11.Text = "N/A";
                        break;

                        #endregion
                }
                // This early return keeps the clearing branch below from wiping the "N/A" text
                // that was just written.
                return;
            }

            #endregion

            #region No N/A

            // The unchecked path parses the count again with the same culture behaviour. It clears
            // exactly the row ranges that the checked path marked "N/A", so the two branches
            // reverse each other.
            int Pts = System.Convert.ToInt32(txtPoints.Text);

            // For 3 points, rows 4 to 11 are emptied. The ifs are mutually exclusive on Pts, so
            // only one block runs, and values outside 3 to 6 leave every row as it was.
            if (Pts == 3)
            {
                txtWtsApp4.Text = "";
                txtWtsApp5.Text = "";
                txtFound4.Text = "";
                txtFound5.Text = "";
                txtErrorUoM4.Text = "";
                txtErrorUoM5.Text = "";
                txtDiv4.Text = "";
                txtDiv5.Text = "";
                txtAllow4.Text = "";
                txtAllow5.Text = "";

                txtWtsApp6.Text = "";
                txtWtsApp7.Text = "";
                txtFound6.Text = "";
                txtFound7.Text = "";
                txtErrorUoM6.Text = "";
                txtErrorUoM7.Text = "";
                txtDiv6.Text = "";
                txtDiv7.Text = "";
                txtAllow6.Text = "";
                txtAllow7.Text = "";

                txtWtsApp8.Text = "";
                txtWtsApp9.Text = "";
                txtFound8.Text = "";
                txtFound9.Text = "";
                txtErrorUoM8.Text = "";
                txtErrorUoM9.Text = "";
                txtDiv8.Text = "";
                txtDiv9.Text = "";
                txtAllow8.Text = "";
                txtAllow9.Text = "";

                txtWtsApp10.Text = "";
                txtWtsApp11.Text = "";
                txtFound10.Text = "";
                txtFound11.Text = "";
                txtErrorUoM10.Text = "";
                txtErrorUoM11.Text = "";
                txtDiv10.Text = "";
                txtDiv11.Text = "";
                txtAllow10.Text = "";
                txtAllow11.Text = "";

                // The tolerance labels are set to "NO" rather than emptied. UpdateReport then
                // stores false for these rows, the same result as "N/A".
                lblWithin4.Text = "NO";
                lblWithin5.Text = "NO";
                lblWithin6.Text = "NO";
                lblWithin7.Text = "NO";
                lblWithin8.Text = "NO";
                lblWithin9.Text = "NO";
                lblWithin10.Text = "NO";
                lblWithin11.Text = "NO";
            }
            // For 4 points, rows 5 to 11 are emptied, and rows 5 to 11 of the tolerance column are
            // set to "NO".
            if (Pts == 4)
            {
                txtWtsApp5.Text = "";
                txtFound5.Text = "";
                txtErrorUoM5.Text = "";
                txtDiv5.Text = "";
                txtAllow5.Text = "";

                txtWtsApp6.Text = "";
                txtWtsApp7.Text = "";
                txtFound6.Text = "";
                txtFound7.Text = "";
                txtErrorUoM6.Text = "";
                txtErrorUoM7.Text = "";
                txtDiv6.Text = "";
                txtDiv7.Text = "";
                txtAllow6.Text = "";
                txtAllow7.Text = "";

                txtWtsApp8.Text = "";
                txtWtsApp9.Text = "";
                txtFound8.Text = "";
                txtFound9.Text = "";
                txtErrorUoM8.Text = "";
                txtErrorUoM9.Text = "";
                txtDiv8.Text = "";
                txtDiv9.Text = "";
                txtAllow8.Text = "";
                txtAllow9.Text = "";

                txtWtsApp10.Text = "";
                txtWtsApp11.Text = "";
                txtFound10.Text = "";
                txtFound11.Text = "";
                txtErrorUoM10.Text = "";
                txtErrorUoM11.Text = "";
                txtDiv10.Text = "";
                txtDiv11.Text = "";
                txtAllow10.Text = "";
                txtAllow11.Text = "";

                lblWithin5.Text = "NO";
                lblWithin6.Text = "NO";
                lblWithin7.Text = "NO";
                lblWithin8.Text = "NO";
                lblWithin9.Text = "NO";
                lblWithin10.Text = "NO";
                lblWithin11.Text = "NO";

            }
            // For 5 points, rows 6 to 11 are emptied and their tolerance labels are set to "NO".
            if (Pts == 5)
            {
                txtWtsApp6.Text = "";
                txtWtsApp7.Text = "";
                txtFound6.Text = "";
                txtFound7.Text = "";
                txtErrorUoM6.Text = "";
                txtErrorUoM7.Text = "";
                txtDiv6.Text = "";
                txtDiv7.Text = "";
                txtAllow6.Text = "";
                txtAllow7.Text = "";

                txtWtsApp8.Text = "";
                txtWtsApp9.Text = "";
                txtFound8.Text = "";
                txtFound9.Text = "";
                txtErrorUoM8.Text = "";
                txtErrorUoM9.Text = "";
                txtDiv8.Text = "";
                txtDiv9.Text = "";
                txtAllow8.Text = "";
                txtAllow9.Text = "";

                txtWtsApp10.Text = "";
                txtWtsApp11.Text = "";
                txtFound10.Text = "";
                txtFound11.Text = "";
                txtErrorUoM10.Text = "";
                txtErrorUoM11.Text = "";
                txtDiv10.Text = "";
                txtDiv11.Text = "";
                txtAllow10.Text = "";
                txtAllow11.Text = "";

                lblWithin6.Text = "NO";
                lblWithin7.Text = "NO";
                lblWithin8.Text = "NO";
                lblWithin9.Text = "NO";
                lblWithin10.Text = "NO";
                lblWithin11.Text = "NO";

            }

            // For 6 points, rows 7 to 11 are emptied and their tolerance labels are set to "NO".
            if (Pts == 6)
            {
                txtWtsApp7.Text = "";
                txtFound7.Text = "";
                txtErrorUoM7.Text = "";
                txtDiv7.Text = "";
                txtAllow7.Text = "";

                txtWtsApp8.Text = "";
                txtWtsApp9.Text = "";
                txtFound8.Text = "";
                txtFound9.Text = "";
                txtErrorUoM8.Text = "";
                txtErrorUoM9.Text = "";
                txtDiv8.Text = "";
                txtDiv9.Text = "";
                txtAllow8.Text = "";
                txtAllow9.Text = "";

                txtWtsApp10.Text = "";
                txtWtsApp11.Text = "";
                txtFound10.Text = "";
                txtFound11.Text = "";
                txtErrorUoM10.Text = "";
                txtErrorUoM11.Text = "";
                txtDiv10.Text = "";
                txtDiv11.Text = "";
                txtAllow10.Text = "";
                txtAllow11.Text = "";

                lblWithin7.Text = "NO";
                lblWithin8.Text = "NO";
                lblWithin9.Text = "NO";
                lblWithin10.Text = "NO";
                lblWithin11.Text = "NO";


            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Flashes the cancel label and passes the form's current Top and Left to Utilities before
        /// the confirmation prompt. This happens whether or not the user goes on to confirm.
        /// </summary>
        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
            Utilities.UpdateScreenPosition(Top, Left);
            // Answering No leaves the form open and _cancelled unchanged.
            if (System.Windows.Forms.MessageBox.Show(this, "Are you sure you wish to cancel this certificate?", "Cancel", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // _cancelled is set before the form is hidden, so the flag is already true by the
                // time the form stops showing.
                _cancelled = true;
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                // Hide, rather than Close, leaves the form instance undisposed after DialogResult
                // is set to Cancel.
                Hide();
            }
        }
        /// <summary>
        /// Has the (sender, EventArgs) signature, so the parameterless CalculateErrors overload can
        /// be attached to control events. It ignores both arguments and simply forwards the call.
        /// </summary>
        private void CalculateErrors(object sender, System.EventArgs e)
        {
            CalculateErrors();
        }
    }
}
