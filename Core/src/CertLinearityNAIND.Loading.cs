/*
 * Prepares the non-automatic indicator linearity form for display. The Load handler wires the
 * eleven reading controls, positions the form, fills the header, and sets reading limits and
 * decimal places from the model's capacity and range-1 precision. It then seeds the point count,
 * weights applied and allowable errors from the working device's last linearity test, or from
 * class-based defaults. When the certificate is being resumed as found or edited, it overwrites
 * those values with the saved report rows. LockKeyFields and AddPrecision are the shared helpers:
 * one freezes the test setup, the other reformats weight text to range-1 precision.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    public partial class CertLinearityNAIND : Form
    {
        /// <summary>
        /// Disables the point count, the direction and substitution checkboxes, and all eleven
        /// weight-applied and allowable-error boxes; the reading controls in caFound are left
        /// editable, so a locked test can still take new readings.
        /// </summary>
        private void LockKeyFields()
        {
            txtPoints.Enabled = false;
            chkDecreasing.Enabled = false;
            chkSubsMethod.Enabled = false;
            txtWtsApp1.Enabled = false;
            txtWtsApp2.Enabled = false;
            txtWtsApp3.Enabled = false;
            txtWtsApp4.Enabled = false;
            txtWtsApp5.Enabled = false;
            txtWtsApp6.Enabled = false;
            txtWtsApp7.Enabled = false;
            txtWtsApp8.Enabled = false;
            txtWtsApp9.Enabled = false;
            txtWtsApp10.Enabled = false;
            txtWtsApp11.Enabled = false;
            txtAllow1.Enabled = false;
            txtAllow2.Enabled = false;
            txtAllow3.Enabled = false;
            txtAllow4.Enabled = false;
            txtAllow5.Enabled = false;
            txtAllow6.Enabled = false;
            txtAllow7.Enabled = false;
            txtAllow8.Enabled = false;
            txtAllow9.Enabled = false;
            txtAllow10.Enabled = false;
            txtAllow11.Enabled = false;
        }

        /// <summary>
        /// Steps before the _alreadyLoaded check run on every load (control array, first lock,
        /// position, header); everything after it runs once per form instance.
        /// </summary>
        private void CertLinearityInd_Load(object sender, EventArgs e)
        {
            // caFound is filled before anything else because the limit loop further down walks it;
            // index n holds the reading control for row n+1.
            caFound[0] = txtFound1;
            caFound[1] = txtFound2;
            caFound[2] = txtFound3;
            caFound[3] = txtFound4;
            caFound[4] = txtFound5;
            caFound[5] = txtFound6;
            caFound[6] = txtFound7;
            caFound[7] = txtFound8;
            caFound[8] = txtFound9;
            caFound[9] = txtFound10;
            caFound[10] = txtFound11;

            if ((DataAccess.Utilities.IsAsLeft == false) && (DataAccess.Utilities.LockKeyAsFoundFields == true))
            {
                // This first lock sits before the once-only guard, so it still applies when the
                // handler runs again and returns early.
                LockKeyFields();
            }

            // Places the form at the shared coordinates held in Utilities.
            Top = DataAccess.Utilities.top;
            Left = DataAccess.Utilities.left;

            LoadHeader();

            // 8/19/11 Hit refresh twice during load
            if (_alreadyLoaded)
                return;
            _alreadyLoaded = true;

            // Only the text before the first space is parsed with the current culture, e.g. "0.1
            // g" gives 0.1; text without a leading number throws a FormatException.
            _resolution = Convert.ToDouble(DataAccess.Utilities.cr.ModelResolution1.Split(' ')[0], CultureInfo.CurrentCulture);

            lblCertificate.Text = DataAccess.Utilities.GetCertificateType();

            // Get Precision based on Weight
            _precisionRange1 = Calculations.GetPrecisionD(0);

            // Readings go from minus the capacity up to twice the capacity, at the precision of range 1.
            foreach (NumericUpDown found in caFound)
            {
                // With a capacity of 200 each reading control accepts -200 to 400, shown with the
                // range-1 decimal places.
                found.Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity() * 2);
                found.Minimum = -1 * Convert.ToDecimal(Calculations.GetMaxCapacity());
                found.DecimalPlaces = Convert.ToInt32(_precisionRange1.Substring(1));
            }

            // Only dual-range models get a second precision; for others _precisionRange2 keeps
            // whatever value it already had.
            if (DataAccess.Utilities.cr.ModelRange.Contains("Dual"))
                // Get Precision based on Max Capacity
                _precisionRange2 = Calculations.GetPrecisionD(Calculations.GetMaxCapacity());

            Device d = DataAccess.Utilities._workingDevice;
            // A stored point count of zero means the device has no previous linearity setup, so
            // the weights are not restored and a default count is used instead.
            if (d.LastTimeLinearityPoints != 0)
            {
                txtPoints.Text = d.LastTimeLinearityPoints.ToString(CultureInfo.CurrentCulture);
                txtWtsApp1.Text = d.LastTimeLinearityWeightsApplied1;
                txtWtsApp2.Text = d.LastTimeLinearityWeightsApplied2;
                txtWtsApp3.Text = d.LastTimeLinearityWeightsApplied3;
                txtWtsApp4.Text = d.LastTimeLinearityWeightsApplied4;
                txtWtsApp5.Text = d.LastTimeLinearityWeightsApplied5;
                txtWtsApp6.Text = d.LastTimeLinearityWeightsApplied6;
                txtWtsApp7.Text = d.LastTimeLinearityWeightsApplied7;
                txtWtsApp8.Text = d.LastTimeLinearityWeightsApplied8;
                txtWtsApp9.Text = d.LastTimeLinearityWeightsApplied9;
                txtWtsApp10.Text = d.LastTimeLinearityWeightsApplied10;
                txtWtsApp11.Text = d.LastTimeLinearityWeightsApplied11;
            }
            else
            {
                if (DataAccess.Utilities.cr.ModelClass == "I" || DataAccess.Utilities.cr.ModelClass == "II")
                    txtPoints.Text = "5";
                else
                    txtPoints.Text = "3";
            }
            // Runs after the point count has been set from the device or the default; it is called
            // again once a saved report's count is loaded.
            UpdatePoints();

            // GetUoM is called once per label, and the same unit text goes on all 33 unit labels.
            lblUoM1.Text = DataAccess.Utilities.GetUoM();
            lblUoM2.Text = DataAccess.Utilities.GetUoM();
            lblUoM3.Text = DataAccess.Utilities.GetUoM();
            lblUoM4.Text = DataAccess.Utilities.GetUoM();
            lblUoM5.Text = DataAccess.Utilities.GetUoM();
            lblUoM6.Text = DataAccess.Utilities.GetUoM();
            lblUoM7.Text = DataAccess.Utilities.GetUoM();
            lblUoM8.Text = DataAccess.Utilities.GetUoM();
            lblUoM9.Text = DataAccess.Utilities.GetUoM();
            lblUoM10.Text = DataAccess.Utilities.GetUoM();
            lblUoM11.Text = DataAccess.Utilities.GetUoM();

            lblUoM12.Text = DataAccess.Utilities.GetUoM();
            lblUoM13.Text = DataAccess.Utilities.GetUoM();
            lblUoM14.Text = DataAccess.Utilities.GetUoM();
            lblUoM15.Text = DataAccess.Utilities.GetUoM();
            lblUoM16.Text = DataAccess.Utilities.GetUoM();
            lblUoM17.Text = DataAccess.Utilities.GetUoM();
            lblUoM18.Text = DataAccess.Utilities.GetUoM();
            lblUoM19.Text = DataAccess.Utilities.GetUoM();
            lblUoM20.Text = DataAccess.Utilities.GetUoM();
            lblUoM21.Text = DataAccess.Utilities.GetUoM();
            lblUoM22.Text = DataAccess.Utilities.GetUoM();
            lblUoM23.Text = DataAccess.Utilities.GetUoM();
            lblUoM24.Text = DataAccess.Utilities.GetUoM();
            lblUoM25.Text = DataAccess.Utilities.GetUoM();
            lblUoM26.Text = DataAccess.Utilities.GetUoM();
            lblUoM27.Text = DataAccess.Utilities.GetUoM();

            lblUoM28.Text = DataAccess.Utilities.GetUoM();
            lblUoM29.Text = DataAccess.Utilities.GetUoM();
            lblUoM30.Text = DataAccess.Utilities.GetUoM();
            lblUoM31.Text = DataAccess.Utilities.GetUoM();
            lblUoM32.Text = DataAccess.Utilities.GetUoM();
            lblUoM33.Text = DataAccess.Utilities.GetUoM();

            // The allowable-error boxes are enabled only when specifications come from the
            // Weighing or Customer source; for any other source they keep their designer state.
            if (DataAccess.Utilities.SourceOfSpecifications == DataAccess.Utilities.SourceOfSpecs.Weighing
                || DataAccess.Utilities.SourceOfSpecifications == DataAccess.Utilities.SourceOfSpecs.Customer)
            {
                txtAllow1.Enabled = true;
                txtAllow2.Enabled = true;
                txtAllow3.Enabled = true;
                txtAllow4.Enabled = true;
                txtAllow5.Enabled = true;
                txtAllow6.Enabled = true;
                txtAllow7.Enabled = true;
                txtAllow8.Enabled = true;
                txtAllow9.Enabled = true;
                txtAllow10.Enabled = true;
                txtAllow11.Enabled = true;

                // Only the first stored allowance is tested: if it is non-empty, all eleven stored
                // values are copied, even blank ones; otherwise CalculateAllowable fills them.
                if (d.LastTimeLinearityAllowableError1 != "")
                {
                    txtAllow1.Text = d.LastTimeLinearityAllowableError1;
                    txtAllow2.Text = d.LastTimeLinearityAllowableError2;
                    txtAllow3.Text = d.LastTimeLinearityAllowableError3;
                    txtAllow4.Text = d.LastTimeLinearityAllowableError4;
                    txtAllow5.Text = d.LastTimeLinearityAllowableError5;
                    txtAllow6.Text = d.LastTimeLinearityAllowableError6;
                    txtAllow7.Text = d.LastTimeLinearityAllowableError7;
                    txtAllow8.Text = d.LastTimeLinearityAllowableError8;
                    txtAllow9.Text = d.LastTimeLinearityAllowableError9;
                    txtAllow10.Text = d.LastTimeLinearityAllowableError10;
                    txtAllow11.Text = d.LastTimeLinearityAllowableError11;
                }
                else
                {
                    CalculateAllowable();
                }
            }
            // A locked as-found test keeps its tolerance boxes disabled whatever the source.
            if ((DataAccess.Utilities.IsAsLeft == false) && (DataAccess.Utilities.LockKeyAsFoundFields == true))
            {
                LockKeyFields();
            }
            // Runs after the device's weights are restored, so stored values are shown at range-1
            // precision, e.g. "50" becomes "50.00" with F2.
            AddPrecision(txtWtsApp1);
            AddPrecision(txtWtsApp2);
            AddPrecision(txtWtsApp3);
            AddPrecision(txtWtsApp4);
            AddPrecision(txtWtsApp5);
            AddPrecision(txtWtsApp6);
            AddPrecision(txtWtsApp7);
            AddPrecision(txtWtsApp8);
            AddPrecision(txtWtsApp9);
            AddPrecision(txtWtsApp10);
            AddPrecision(txtWtsApp11);

            // 8/11/11 Prefill values if resuming
            if ((DataAccess.Utilities.GetStatus() == "Resume" && !DataAccess.Utilities.IsAsLeft) || DataAccess.Utilities.GetStatus() == "Edit")
            {
                CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());

                // The last argument selects the as-found record when true and the as-left record
                // otherwise. Saved fields hold a number followed by a space and a unit, so Split('
                // ')[0] keeps the number, e.g. "50.00 g" becomes "50.00"; a value without a space
                // is kept whole.
                CertificateReport.ReportLinearity cl = CertificateReport.GetReportLinearity(StateMachine.GetCertificateReportID(), DataAccess.Utilities.GetRange(), !DataAccess.Utilities.IsAsLeft);
                // Rows 1 to 5 are always restored, whatever the saved point count.
                txtWtsApp1.Text = cl.LinearityWeightApplied1.Split(' ')[0];
                txtWtsApp2.Text = cl.LinearityWeightApplied2.Split(' ')[0];
                txtWtsApp3.Text = cl.LinearityWeightApplied3.Split(' ')[0];
                txtWtsApp4.Text = cl.LinearityWeightApplied4.Split(' ')[0];
                txtWtsApp5.Text = cl.LinearityWeightApplied5.Split(' ')[0];

                txtFound1.Text = cl.LinearityReading1.Split(' ')[0];
                txtFound2.Text = cl.LinearityReading2.Split(' ')[0];
                txtFound3.Text = cl.LinearityReading3.Split(' ')[0];
                txtFound4.Text = cl.LinearityReading4.Split(' ')[0];
                txtFound5.Text = cl.LinearityReading5.Split(' ')[0];

                txtErrorUoM1.Text = cl.LinearityErrorUOM1.Split(' ')[0];
                txtErrorUoM2.Text = cl.LinearityErrorUOM2.Split(' ')[0];
                txtErrorUoM3.Text = cl.LinearityErrorUOM3.Split(' ')[0];
                txtErrorUoM4.Text = cl.LinearityErrorUOM4.Split(' ')[0];
                txtErrorUoM5.Text = cl.LinearityErrorUOM5.Split(' ')[0];

                txtDiv1.Text = cl.LinearityErrorDivision1.Split(' ')[0];
                txtDiv2.Text = cl.LinearityErrorDivision2.Split(' ')[0];
                txtDiv3.Text = cl.LinearityErrorDivision3.Split(' ')[0];
                txtDiv4.Text = cl.LinearityErrorDivision4.Split(' ')[0];
                txtDiv5.Text = cl.LinearityErrorDivision5.Split(' ')[0];

                txtAllow1.Text = cl.LinearityAllowableErrorDivision1.Split(' ')[0];
                txtAllow2.Text = cl.LinearityAllowableErrorDivision2.Split(' ')[0];
                txtAllow3.Text = cl.LinearityAllowableErrorDivision3.Split(' ')[0];
                txtAllow4.Text = cl.LinearityAllowableErrorDivision4.Split(' ')[0];
                txtAllow5.Text = cl.LinearityAllowableErrorDivision5.Split(' ')[0];

                lblWithin1.Text = (cl.LinearityWithinTolerance1) ? "YES" : "NO";
                lblWithin2.Text = (cl.LinearityWithinTolerance2) ? "YES" : "NO";
                lblWithin3.Text = (cl.LinearityWithinTolerance3) ? "YES" : "NO";
                lblWithin4.Text = (cl.LinearityWithinTolerance4) ? "YES" : "NO";
                lblWithin5.Text = (cl.LinearityWithinTolerance5) ? "YES" : "NO";

                // The saved point count replaces the device or default count chosen earlier, and
                // UpdatePoints runs before rows 6 to 11 are filled.
                txtPoints.Text = cl.LinearityNumberOfPoints.ToString();
                UpdatePoints();

                // Rows are filled in pairs by point count: 3 points restore rows 1–5, 4 restore
                // 1–7, 5 restore 1–9, and 6 or more restore all 11. Rows beyond the count keep
                // their earlier contents, such as the device's last weights.
                if (Convert.ToInt32(txtPoints.Text, CultureInfo.CurrentCulture) > 3)
                {
                    txtWtsApp6.Text = cl.LinearityWeightApplied6.Split(' ')[0];
                    txtWtsApp7.Text = cl.LinearityWeightApplied7.Split(' ')[0];

                    txtFound6.Text = cl.LinearityReading6.Split(' ')[0];
                    txtFound7.Text = cl.LinearityReading7.Split(' ')[0];

                    txtErrorUoM6.Text = cl.LinearityErrorUOM6.Split(' ')[0];
                    txtErrorUoM7.Text = cl.LinearityErrorUOM7.Split(' ')[0];

                    txtDiv6.Text = cl.LinearityErrorDivision6.Split(' ')[0];
                    txtDiv7.Text = cl.LinearityErrorDivision7.Split(' ')[0];

                    txtAllow6.Text = cl.LinearityAllowableErrorDivision6.Split(' ')[0];
                    txtAllow7.Text = cl.LinearityAllowableErrorDivision7.Split(' ')[0];

                    lblWithin6.Text = (cl.LinearityWithinTolerance6) ? "YES" : "NO";
                    lblWithin7.Text = (cl.LinearityWithinTolerance7) ? "YES" : "NO";
                }

                if (Convert.ToInt32(txtPoints.Text) > 4)
                {
                    txtWtsApp8.Text = cl.LinearityWeightApplied8.Split(' ')[0];
                    txtWtsApp9.Text = cl.LinearityWeightApplied9.Split(' ')[0];

                    txtFound8.Text = cl.LinearityReading8.Split(' ')[0];
                    txtFound9.Text = cl.LinearityReading9.Split(' ')[0];

                    txtErrorUoM8.Text = cl.LinearityErrorUOM8.Split(' ')[0];
                    txtErrorUoM9.Text = cl.LinearityErrorUOM9.Split(' ')[0];

                    txtDiv8.Text = cl.LinearityErrorDivision8.Split(' ')[0];
                    txtDiv9.Text = cl.LinearityErrorDivision9.Split(' ')[0];

                    txtAllow8.Text = cl.LinearityAllowableErrorDivision8.Split(' ')[0];
                    txtAllow9.Text = cl.LinearityAllowableErrorDivision9.Split(' ')[0];

                    lblWithin8.Text = (cl.LinearityWithinTolerance8) ? "YES" : "NO";
                    lblWithin9.Text = (cl.LinearityWithinTolerance9) ? "YES" : "NO";
                }

                if (Convert.ToInt32(txtPoints.Text) > 5)
                {
                    txtWtsApp10.Text = cl.LinearityWeightApplied10.Split(' ')[0];
                    txtWtsApp11.Text = cl.LinearityWeightApplied11.Split(' ')[0];

                    txtFound10.Text = cl.LinearityReading10.Split(' ')[0];
                    txtFound11.Text = cl.LinearityReading11.Split(' ')[0];

                    txtErrorUoM10.Text = cl.LinearityErrorUOM10.Split(' ')[0];
                    txtErrorUoM11.Text = cl.LinearityErrorUOM11.Split(' ')[0];

                    txtDiv10.Text = cl.LinearityErrorDivision10.Split(' ')[0];
                    txtDiv11.Text = cl.LinearityErrorDivision11.Split(' ')[0];

                    txtAllow10.Text = cl.LinearityAllowableErrorDivision10.Split(' ')[0];
                    txtAllow11.Text = cl.LinearityAllowableErrorDivision11.Split(' ')[0];

                    lblWithin10.Text = (cl.LinearityWithinTolerance10) ? "YES" : "NO";
                    lblWithin11.Text = (cl.LinearityWithinTolerance11) ? "YES" : "NO";
                }

                // The substitution flag and comments are restored last, after all row values.
                chkSubsMethod.Checked = cl.LinearitySubstitutionMethod;
                txtComments.Text = cl.LinearityComments;

                // The save label is shown only in Edit status, not when resuming.
                if (DataAccess.Utilities.GetStatus() == "Edit")
                    lblSave.Visible = true;
            }
        }

        /// <summary>
        /// Leaves text that IsNumeric rejects, such as an empty box, untouched; numeric text is
        /// parsed with the current culture and rewritten with the range-1 format string.
        /// </summary>
        private void AddPrecision(TextBox tb)
        {
            if (DataAccess.Utilities.IsNumeric(tb.Text))
            {
                tb.Text = Convert.ToDouble(tb.Text).ToString(_precisionRange1);
            }
        }

        /// <summary>
        /// Copies the shared header data into the header labels and switches the reading and column
        /// captions between As Left and As Found. Because Load calls it before the once-only guard,
        /// a repeated load refreshes these labels too.
        /// </summary>
        private void LoadHeader()
        {
            HeaderInfo h = DataAccess.Utilities.GetHeaderData();

            lblTechnician.Text = h._technicianNameHeader;
            lblVersion.Text = h._softwareVersionHeader;
            lblSerial.Text = h._serialNumberHeader;
            lblModelName.Text = h._modelNameHeader;
            lblCapacity.Text = h._capacity1Header;
            lblResolution.Text = h._resolution1Header;
            lblSource.Text = h._sourceOfSpecs;
            if (DataAccess.Utilities.IsAsLeft)
            {
                label16.Text = "As Left Reading";
                lblAsFound.Text = "As Left";
            }
            else
            {
                label16.Text = "As Found Reading";
                lblAsFound.Text = "As Found";
            }
        }

        /// <summary>
        /// Selecting all on entry lets a typed count replace the current one rather than append to
        /// it.
        /// </summary>
        private void txtPoints_Enter(object sender, EventArgs e)
        {
            txtPoints.SelectAll();
        }
    }
}
