/*
 * Sets up the linearity-test form and records a malfunction entry. Malfunction appends one
 * as-found ReportLinearity, with "N/A" in every slot, to the shared report DataAccess.Utilities.cr
 * and then closes the form. SetUpCustSpec and SetUpManuSpec pick a Linearity record for the
 * working device or model and write its reference weight into txtTestWeight. They then hand the
 * record to SetUpAccumulative or SetUpDifferential, which fill the first eight test-point rows
 * until the maximum capacity is reached and write the row count to txtPoints. UpdateControls,
 * InitDisplayedWeight, AddPrecision and LoadHeader adjust the visible rows, the number formatting
 * and the header labels.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace Core
{
    public partial class CertLinearityInd : Form
    {
        /// <summary>
        /// Acts only in As Found mode; when IsAsLeft is true the method does nothing and the form
        /// stays open. In Edit status it closes the form with OK and adds no entry.
        /// </summary>
        public void Malfunction()
        {
            if (!DataAccess.Utilities.IsAsLeft)
            {
                if (DataAccess.Utilities.GetStatus() == "Edit")
                {
                    _cancelled = true;
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                    return;
                }
                // return if already a linearity test
                for (int i = 0; i < DataAccess.Utilities.cr.LinearityArray.Length; i++)
                {
                    // LinearityArray is filled from the front, so the first null slot ends the
                    // occupied part. If any earlier entry is already an as-found record, the
                    // method returns without adding a second one, and the form is not hidden on
                    // that path.
                    if (DataAccess.Utilities.cr.LinearityArray[i] == null)
                        break;
                    else
                    {
                        if (DataAccess.Utilities.cr.LinearityArray[i].AsFound == true)
                            return;
                    }
                }
                // Builds a placeholder record for an instrument that could not be tested. Each of
                // the 11 per-point slots for reading, weight, error, allowable error and unit of
                // measure is set to "N/A", so the report shows no measured values.
                DataAccess.CertificateReport.ReportLinearity aCR = new DataAccess.CertificateReport.ReportLinearity();
                // Only the method choice, point count and range carry real data. They come from
                // the current radio button, txtPoints and GetRange.
                aCR.Accumulative = this.rdoAccumulative.Checked;
                aCR.AsFound = true;
                aCR.LinearityAllowableErrorDivision1 = "N/A";
                aCR.LinearityAllowableErrorDivision2 = "N/A";
                aCR.LinearityAllowableErrorDivision3 = "N/A";
                aCR.LinearityAllowableErrorDivision4 = "N/A";
                aCR.LinearityAllowableErrorDivision5 = "N/A";
                aCR.LinearityAllowableErrorDivision6 = "N/A";
                aCR.LinearityAllowableErrorDivision7 = "N/A";
                aCR.LinearityAllowableErrorDivision8 = "N/A";
                aCR.LinearityAllowableErrorDivision9 = "N/A";
                aCR.LinearityAllowableErrorDivision10 = "N/A";
                aCR.LinearityAllowableErrorDivision11 = "N/A";
                aCR.LinearityErrorDivision1 = "N/A";
                aCR.LinearityErrorDivision2 = "N/A";
                aCR.LinearityErrorDivision3 = "N/A";
                aCR.LinearityErrorDivision4 = "N/A";
                aCR.LinearityErrorDivision5 = "N/A";
                aCR.LinearityErrorDivision6 = "N/A";
                aCR.LinearityErrorDivision7 = "N/A";
                aCR.LinearityErrorDivision8 = "N/A";
                aCR.LinearityErrorDivision9 = "N/A";
                aCR.LinearityErrorDivision10 = "N/A";
                aCR.LinearityErrorDivision11 = "N/A";
                aCR.LinearityErrorUOM1 = "N/A";
                aCR.LinearityErrorUOM2 = "N/A";
                aCR.LinearityErrorUOM3 = "N/A";
                aCR.LinearityErrorUOM4 = "N/A";
                aCR.LinearityErrorUOM5 = "N/A";
                aCR.LinearityErrorUOM6 = "N/A";
                aCR.LinearityErrorUOM7 = "N/A";
                aCR.LinearityErrorUOM8 = "N/A";
                aCR.LinearityErrorUOM9 = "N/A";
                aCR.LinearityErrorUOM10 = "N/A";
                aCR.LinearityErrorUOM11 = "N/A";
                // Convert.ToInt16 throws FormatException on empty or non-numeric text, which falls
                // back to 6 points. Only that exception is caught, so text outside the Int16 range
                // throws OverflowException out of this method.
                try
                {
                    aCR.LinearityNumberOfPoints = Convert.ToInt16(this.txtPoints.Text);
                }
                catch (FormatException)
                {
                    aCR.LinearityNumberOfPoints = 6;
                }
                aCR.LinearityReading1 = "N/A";
                aCR.LinearityReading2 = "N/A";
                aCR.LinearityReading3 = "N/A";
                aCR.LinearityReading4 = "N/A";
                aCR.LinearityReading5 = "N/A";
                aCR.LinearityReading6 = "N/A";
                aCR.LinearityReading7 = "N/A";
                aCR.LinearityReading8 = "N/A";
                aCR.LinearityReading9 = "N/A";
                aCR.LinearityReading10 = "N/A";
                aCR.LinearityReading11 = "N/A";
                aCR.LinearityWeightApplied1 = "N/A";
                aCR.LinearityWeightApplied2 = "N/A";
                aCR.LinearityWeightApplied3 = "N/A";
                aCR.LinearityWeightApplied4 = "N/A";
                aCR.LinearityWeightApplied5 = "N/A";
                aCR.LinearityWeightApplied6 = "N/A";
                aCR.LinearityWeightApplied7 = "N/A";
                aCR.LinearityWeightApplied8 = "N/A";
                aCR.LinearityWeightApplied9 = "N/A";
                aCR.LinearityWeightApplied10 = "N/A";
                aCR.LinearityWeightApplied11 = "N/A";
                // Only the first within-tolerance flag is set here; the other point slots keep
                // whatever default the new object has.
                aCR.LinearityWithinTolerance1 = false;
                aCR.MaxAllowableError = "N/A";
                aCR.MaxError = "N/A";
                aCR.Range = DataAccess.Utilities.GetRange();
                aCR.ReferenceWeight = "N/A";

                // Stores the record in the first free slot. If every slot is already occupied the
                // record is not stored, but the form still closes below with OK.
                for (int i = 0; i < DataAccess.Utilities.cr.LinearityArray.Length; i++)
                {
                    if (DataAccess.Utilities.cr.LinearityArray[i] == null)
                    {
                        DataAccess.Utilities.cr.LinearityArray[i] = new DataAccess.CertificateReport.ReportLinearity();
                        DataAccess.Utilities.cr.LinearityArray[i] = aCR;
                        break;
                    }
                }

                // _cancelled is set together with DialogResult.OK, the same pair used by the Edit
                // branch above.
                _cancelled = true;
                this.DialogResult = DialogResult.OK;
                this.Hide();
            }

        }

        #region Used for Reference Weights
        /// <summary>
        /// Parses each found value with the form's culture ci and rewrites its Text at a precision
        /// chosen from the value itself. When parsing raises FormatException, the applied value is
        /// copied into the found control instead. Errors are recalculated once, after every row has
        /// been handled.
        /// </summary>
        private void InitDisplayedWeight()
        {
            double testWeight = 0;
            for (int c = 0; c < this.caFound.Length; c++)
            {
                try
                {
                    testWeight = System.Convert.ToDouble(this.caFound[c].Value, ci);
                    this.caFound[c].Text = testWeight.ToString(Calculations.GetPrecisionD(testWeight),ci);
                }
                catch (FormatException)
                {
                    this.caFound[c].Value = caApplied[c].Value;
                }
            }
            CalculateErrors();
        }
        #endregion


        /// <summary>
        /// Shows or hides rows so that exactly the first points entries of the control arrays stay
        /// visible. Every row is made visible first, then rows from index points onward are hidden
        /// and their text cleared. For example, points = 5 keeps indices 0 to 4 and hides index 5
        /// and above. points must not be negative, because it is used directly as an array index.
        /// </summary>
        private void UpdateControls(int points)
        {
            for (int uIndex = 0; uIndex < this.caApplied.Length; uIndex++)
            {
                caApplied[uIndex].Visible = true;
                caError[uIndex].Visible = true;
                caFound[uIndex].Visible = true;
                caTestPoint[uIndex].Visible = true;
            }
            // If points is at or above the array length, this loop does not run and every row
            // stays visible.
            for (int vIndex = points; vIndex < this.caApplied.Length; vIndex++)
            {
                caApplied[vIndex].Visible = false;
                caError[vIndex].Visible = false;
                caFound[vIndex].Visible = false;
                caTestPoint[vIndex].Visible = false;
                caApplied[vIndex].Text = "";
                caError[vIndex].Text = "";
                caFound[vIndex].Text = "";
                caTestPoint[vIndex].Text = "";
            }

            // The caption and unit labels are separate controls for rows 4 to 8 and are toggled
            // one threshold at a time. With points = 6, rows 4, 5 and 6 keep their labels while
            // rows 7 and 8 lose them. The labels for rows 1 to 3 are not changed here.
            if (points < 8)
            {
                lbl8.Visible = false;
                lblUoM8.Visible = false;
                lblUoM17.Visible = false;
                lblUoM26.Visible = false;
                lblUoM44.Visible = false;
            }
            else
            {
                lbl8.Visible = true;
                lblUoM8.Visible = true;
                lblUoM17.Visible = true;
                lblUoM26.Visible = true;
                lblUoM44.Visible = true;
            }
            if (points < 7)
            {
                lbl7.Visible = false;
                lblUoM7.Visible = false;
                lblUoM16.Visible = false;
                lblUoM25.Visible = false;
                lblUoM43.Visible = false;
            }
            else
            {
                lbl7.Visible = true;
                lblUoM7.Visible = true;
                lblUoM16.Visible = true;
                lblUoM25.Visible = true;
                lblUoM43.Visible = true;
            }
            if (points < 6)
            {
                lbl6.Visible = false;
                lblUoM6.Visible = false;
                lblUoM15.Visible = false;
                lblUoM24.Visible = false;
                lblUoM42.Visible = false;
            }
            else
            {
                lbl6.Visible = true;
                lblUoM6.Visible = true;
                lblUoM15.Visible = true;
                lblUoM24.Visible = true;
                lblUoM42.Visible = true;
            }
            if (points < 5)
            {
                lbl5.Visible = false;
                lblUoM5.Visible = false;
                lblUoM14.Visible = false;
                lblUoM23.Visible = false;
                lblUoM41.Visible = false;
            }
            else
            {
                lbl5.Visible = true;
                lblUoM5.Visible = true;
                lblUoM14.Visible = true;
                lblUoM23.Visible = true;
                lblUoM41.Visible = true;
            }
            if (points < 4)
            {
                lbl4.Visible = false;
                lblUoM4.Visible = false;
                lblUoM13.Visible = false;
                lblUoM22.Visible = false;
                lblUoM40.Visible = false;
            }
            else
            {
                lbl4.Visible = true;
                lblUoM4.Visible = true;
                lblUoM13.Visible = true;
                lblUoM22.Visible = true;
                lblUoM40.Visible = true;
            }
        }
      

        /// <summary>
        /// Sets the form up from a customer specification and treats a missing Linearity record as
        /// all zeros, so reference weight, capacity and tolerance fall back to 0. The test-point
        /// and allowable fields stay editable here.
        /// </summary>
        private void SetUpCustSpec()
        {
            DataAccess.Model model = DataAccess.Utilities._workingModel;
            DataAccess.Linearity ln;
            // An empty DeviceMTComparableModel means the record is looked up by the working
            // device; otherwise it is looked up by the working model.
            if (String.IsNullOrEmpty(DataAccess.Utilities.cr.DeviceMTComparableModel))
            {
                ln = DataAccess.Linearity.GetLinearity(DataAccess.Utilities._workingDevice);//technical demand to 
                                                                                             //have linearity specific to devices used in multiple instruments
            }
            else
            {
                ln = DataAccess.Linearity.GetLinearity(DataAccess.Utilities._workingModel);//Check if OIML model is empty. If so then use device
            }

            // _referenceWeight is formatted with ci. txtTestWeight uses the current culture, which
            // matches the culture Convert.ToDecimal uses when SetUpDifferential reads it back.
            // txtTestWeight must be written before SetUpDifferential runs, because that method
            // adds its value to each found reading.
            this._referenceWeight = (ln == null ? 0.ToString(ci) : ln.RefWt.ToString(ci));
            this.txtTestWeight.Text = System.Convert.ToDouble((ln == null ? 0 : ln.RefWt)).ToString(Calculations.GetPrecisionD((ln == null ? 0 : ln.RefWt)));
            if ((ln != null && ln.Accumulative))
            {
                SetUpAccumulative(ln);
            }
            else
            {
                SetUpDifferential(ln);
            }
            // Setting Checked alone raises CheckedChanged only when the value actually changes.
            // Calling the handler directly makes its work run even when that radio button was
            // already checked.
            if (ln != null && ln.Accumulative)
            {
                this.rdoAccumulative.Checked = true;
                this.rdoAccumulative_CheckedChanged(new Object(), new EventArgs());
            }
            else
            {
                this.rdoSubstitution.Checked = true;
                this.rdoSubstitution_CheckedChanged(new Object(), new EventArgs());
            }
            string resolPrecision = Calculations.GetResolutionPrecisionForRange(DataAccess.Utilities.GetRange());
            // Rewrites txtAllowable from TolWt in the same form the row setup methods use, so the
            // field ends with that value whichever branch ran.
            this.txtAllowable.Text = DataAccess.Utilities.ConvertScientific(ln == null ? Convert.ToDecimal(0) : ln.TolWt);
        }

        /// <summary>
        /// Sets the form up from a manufacturer specification. Test points and the allowable error
        /// become read-only and leave the tab order, and the method choice is hidden so the user
        /// cannot switch between accumulative and substitution.
        /// </summary>
        private void SetUpManuSpec()
        {
            for (int j = 0; j < this.caTestPoint.Length; j++)
            {
                this.caTestPoint[j].ReadOnly = true;
                this.caTestPoint[j].TabStop = false;
            }
            this.txtAllowable.ReadOnly = true;
            this.txtAllowable.TabStop = false;
            DataAccess.Model model = DataAccess.Utilities._workingModel;
            DataAccess.Device device = DataAccess.Utilities._workingDevice;
            DataAccess.Linearity ln;
            if (String.IsNullOrEmpty(DataAccess.Utilities.cr.DeviceMTComparableModel))
            {
                ln = DataAccess.Linearity.GetLinearity(DataAccess.Utilities._workingDevice);//technical demand to 
                                                                                             //have linearity specific to devices used in multiple instruments
            }
            else
            {
                ln = DataAccess.Linearity.GetLinearity(DataAccess.Utilities._workingModel);//Check if OIML model is empty. If so then use device
            }
            // GetLinearity must return a record here. Unlike SetUpCustSpec, ln is dereferenced
            // from this point on with no null check, so a missing record raises
            // NullReferenceException.
            this.grpTestMethod.Visible = false;
            this._referenceWeight = ln.RefWt.ToString(ci);
            this.txtTestWeight.Text = Convert.ToDouble(ln.RefWt).ToString(Calculations.GetPrecisionD(ln.RefWt));
            if (ln.Accumulative)
            {
                SetUpAccumulative(ln);
            }
            else
            {
                SetUpDifferential(ln);
            }
            // The handler is invoked explicitly for the same reason as in SetUpCustSpec:
            // CheckedChanged does not fire when Checked is already true.
            if (ln.Accumulative)
            {
                this.rdoAccumulative.Checked = true;
                this.rdoAccumulative_CheckedChanged(new Object(), new EventArgs());
            }
            else
            {
                this.rdoSubstitution.Checked = true;
                this.rdoSubstitution_CheckedChanged(new Object(), new EventArgs());
            }
        }


        /// <summary>
        /// Lays out rows for the substitution method. Row 1 starts at 0 applied, each later row
        /// adds refWt, and each found value is the applied value plus the test weight read from
        /// txtTestWeight. i counts the rows shown and ends up in txtPoints.
        /// </summary>
        private void SetUpDifferential(DataAccess.Linearity ln)
        {
            decimal refWt = ln == null ? 0 : ln.RefWt;

            decimal maxCap = ln == null ? 0 : ln.MaxCap;
            // A record without a capacity, or no record at all, falls back to the converted
            // maximum capacity from Calculations.
            if (maxCap == 0)
            {
                maxCap = Calculations.GetMaxCapacityConverted();
            }
            decimal testPoint = 0;
            double i = 0;
            decimal tolerance = 0;
            decimal testWeigth = 0;
            bool accum = ln != null && ln.Accumulative;
            // Non-numeric test-weight text leaves testWeigth at 0, so found values equal applied
            // values.
            if (DataAccess.Utilities.IsNumeric(this.txtTestWeight.Text))
                testWeigth = Convert.ToDecimal(this.txtTestWeight.Text);

            // On FormatException the method returns before touching any row, leaving the rows as
            // they were.
            try
            {
                tolerance = ln == null ? 0 : ln.TolWt;
            }
            catch (FormatException)
            {
                return;
            }

            // Row 1 is always filled and counted, with 0 applied and the test weight alone as its
            // found value.
            txtTestPoint1.Text = testPoint.ToString();
            this.numWtsApp1.Value = Convert.ToDecimal(testPoint);
            this.numFound1.Value = this.numWtsApp1.Value + testWeigth;
            txtAllowable.Text = DataAccess.Utilities.ConvertScientific(tolerance);
            testPoint += refWt;
            i++;
            // Row 2 needs only its applied value to fit within maxCap. The rows after it use a
            // stricter check.
            if (testPoint <= maxCap)
            {
                txtTestPoint2.Text = testPoint.ToString();
                this.numWtsApp2.Value = Convert.ToDecimal(testPoint);
                this.numFound2.Value = this.numWtsApp2.Value + testWeigth;
                this.txtErrorUoM2.Text = "";
                i++;
                this.lbl2.Visible = true;
                this.numWtsApp2.Visible = true;
                this.lblUoM2.Visible = true;
                this.txtErrorUoM2.Visible = true;
                this.numFound2.Visible = true;
                this.txtTestPoint2.Visible = true;
                this.lblUoM11.Visible = true;
                this.lblUoM20.Visible = true;
                this.lblUoM38.Visible = true;
            }
            else
            {
                this.lbl2.Visible = false;
                this.numWtsApp2.Visible = false;
                this.lblUoM2.Visible = false;
                this.txtErrorUoM2.Visible = false;
                this.numFound2.Visible = false;
                this.txtTestPoint2.Visible = false;
                this.lblUoM11.Visible = false;
                this.lblUoM20.Visible = false;
                this.lblUoM38.Visible = false;
            }
            testPoint += refWt;
            // For the non-accumulative case, a row is shown only when one more step of refWt still
            // fits within maxCap. Both setup methods call this only when the record is not
            // accumulative, so they take that branch. Example: refWt = 10, maxCap = 50 and test
            // weight 10 give applied values 0, 10, 20, 30 and 40 with found values 10 to 50. Row 6
            // at 50 fails because 60 > 50, and txtPoints becomes "5".
            if ((testPoint <= maxCap && accum != false) ||
                (testPoint + refWt <= maxCap && !accum))
            {
                txtTestPoint3.Text = testPoint.ToString();
                this.numWtsApp3.Value = Convert.ToDecimal(testPoint);
                this.numFound3.Value = this.numWtsApp3.Value + testWeigth;
                this.txtErrorUoM3.Text = "";
                i++;
                this.lbl3.Visible = true;
                this.numWtsApp3.Visible = true;
                this.lblUoM3.Visible = true;
                this.txtErrorUoM3.Visible = true;
                this.numFound3.Visible = true;
                this.txtTestPoint3.Visible = true;
                this.lblUoM12.Visible = true;
                this.lblUoM21.Visible = true;
                this.lblUoM39.Visible = true;
            }
            else
            {
                this.lbl3.Visible = false;
                this.numWtsApp3.Visible = false;
                this.lblUoM3.Visible = false;
                this.txtErrorUoM3.Visible = false;
                this.numFound3.Visible = false;
                this.txtTestPoint3.Visible = false;
                this.lblUoM12.Visible = false;
                this.lblUoM21.Visible = false;
                this.lblUoM39.Visible = false;
            }
            testPoint += refWt;
            // Because testPoint only grows when refWt is positive, once a row fails this check
            // every later row fails too.
            if ((testPoint <= maxCap && accum != false) ||
                (testPoint + refWt <= maxCap && !accum))
            {
                txtTestPoint4.Text = testPoint.ToString();
                this.numWtsApp4.Value = Convert.ToDecimal(testPoint);
                this.numFound4.Value = this.numWtsApp4.Value + testWeigth;
                this.txtErrorUoM4.Text = "";
                i++;
                this.lbl4.Visible = true;
                this.numWtsApp4.Visible = true;
                this.lblUoM4.Visible = true;
                this.txtErrorUoM4.Visible = true;
                this.numFound4.Visible = true;
                this.txtTestPoint4.Visible = true;
                this.lblUoM13.Visible = true;
                this.lblUoM22.Visible = true;
                this.lblUoM40.Visible = true;
            }
            else
            {
                this.lbl4.Visible = false;
                this.numWtsApp4.Visible = false;
                this.lblUoM4.Visible = false;
                this.txtErrorUoM4.Visible = false;
                this.numFound4.Visible = false;
                this.txtTestPoint4.Visible = false;
                this.lblUoM13.Visible = false;
                this.lblUoM22.Visible = false;
                this.lblUoM40.Visible = false;
            }
            testPoint += refWt;
            if ((testPoint <= maxCap && accum != false) ||
                (testPoint + refWt <= maxCap && !accum))
            {
                txtTestPoint5.Text = testPoint.ToString();
                this.numWtsApp5.Value = Convert.ToDecimal(testPoint);
                this.numFound5.Value = this.numWtsApp5.Value + testWeigth;
                this.txtErrorUoM5.Text = "";
                i++;
                this.lbl5.Visible = true;
                this.numWtsApp5.Visible = true;
                this.lblUoM5.Visible = true;
                this.txtErrorUoM5.Visible = true;
                this.numFound5.Visible = true;
                this.txtTestPoint5.Visible = true;
                this.lblUoM14.Visible = true;
                this.lblUoM23.Visible = true;
                this.lblUoM41.Visible = true;
            }
            else
            {
                this.lbl5.Visible = false;
                this.numWtsApp5.Visible = false;
                this.lblUoM5.Visible = false;
                this.txtErrorUoM5.Visible = false;
                this.numFound5.Visible = false;
                this.txtTestPoint5.Visible = false;
                this.lblUoM14.Visible = false;
                this.lblUoM23.Visible = false;
                this.lblUoM41.Visible = false;
            }
            testPoint += refWt;
            if ((testPoint <= maxCap && accum != false) ||
                (testPoint + refWt <= maxCap && !accum))
            {
                txtTestPoint6.Text = testPoint.ToString();
                this.numWtsApp6.Value = Convert.ToDecimal(testPoint);
                this.numFound6.Value = this.numWtsApp6.Value + testWeigth;
                this.txtErrorUoM6.Text = "";
                i++;
                this.lbl6.Visible = true;
                this.numWtsApp6.Visible = true;
                this.lblUoM6.Visible = true;
                this.txtErrorUoM6.Visible = true;
                this.numFound6.Visible = true;
                this.txtTestPoint6.Visible = true;
                this.lblUoM15.Visible = true;
                this.lblUoM24.Visible = true;
                this.lblUoM42.Visible = true;
            }
            else
            {
                this.lbl6.Visible = false;
                this.numWtsApp6.Visible = false;
                this.lblUoM6.Visible = false;
                this.txtErrorUoM6.Visible = false;
                this.numFound6.Visible = false;
                this.txtTestPoint6.Visible = false;
                this.lblUoM15.Visible = false;
                this.lblUoM24.Visible = false;
                this.lblUoM42.Visible = false;
            }
            testPoint += refWt;
            if ((testPoint <= maxCap && accum != false) ||
                (testPoint + refWt <= maxCap && !accum))
            {
                txtTestPoint7.Text = testPoint.ToString();
                this.numWtsApp7.Value = Convert.ToDecimal(testPoint);
                this.numFound7.Value = this.numWtsApp7.Value + testWeigth;
                this.txtErrorUoM7.Text = "";
                i++;
                this.lbl7.Visible = true;
                this.numWtsApp7.Visible = true;
                this.lblUoM7.Visible = true;
                this.txtErrorUoM7.Visible = true;
                this.numFound7.Visible = true;
                this.txtTestPoint7.Visible = true;
                this.lblUoM16.Visible = true;
                this.lblUoM25.Visible = true;
                this.lblUoM43.Visible = true;
            }
            else
            {
                this.lbl7.Visible = false;
                this.numWtsApp7.Visible = false;
                this.lblUoM7.Visible = false;
                this.txtErrorUoM7.Visible = false;
                this.numFound7.Visible = false;
                this.txtTestPoint7.Visible = false;
                this.lblUoM16.Visible = false;
                this.lblUoM25.Visible = false;
                this.lblUoM43.Visible = false;
            }
            testPoint += refWt;
            if ((testPoint <= maxCap && accum != false) ||
                (testPoint + refWt <= maxCap && !accum))
            {
                txtTestPoint8.Text = testPoint.ToString();
                this.numWtsApp8.Value = Convert.ToDecimal(testPoint);
                this.numFound8.Value = this.numWtsApp8.Value + testWeigth;
                this.txtErrorUoM8.Text = "";
                i++;
                this.lbl8.Visible = true;
                this.numWtsApp8.Visible = true;
                this.lblUoM8.Visible = true;
                this.txtErrorUoM8.Visible = true;
                this.numFound8.Visible = true;
                this.txtTestPoint8.Visible = true;
                this.lblUoM17.Visible = true;
                this.lblUoM26.Visible = true;
                this.lblUoM44.Visible = true;
            }
            else
            {
                this.lbl8.Visible = false;
                this.numWtsApp8.Visible = false;
                this.lblUoM8.Visible = false;
                this.txtErrorUoM8.Visible = false;
                this.numFound8.Visible = false;
                this.txtTestPoint8.Visible = false;
                this.lblUoM17.Visible = false;
                this.lblUoM26.Visible = false;
                this.lblUoM44.Visible = false;
            }
            testPoint += refWt;
            // i is a double, so an integral count formats without decimals, for example "5". A
            // refWt of 0 keeps every test point at 0, which shows all eight rows.
            txtPoints.Text = i.ToString();
        }

        /// <summary>
        /// Lays out rows for the accumulative method. Row 1's test point is refWt, every applied
        /// value is 0, and each found value is the running total k × refWt. Example: refWt = 20 and
        /// maxCap = 100 give found values 20, 40, 60, 80 and 100; row 6 at 120 is hidden and
        /// txtPoints becomes "5".
        /// </summary>
        private void SetUpAccumulative(DataAccess.Linearity ln)
        {
            decimal refWt = ln == null ? 0 : ln.RefWt;

            decimal maxCap = ln == null ? 0 : ln.MaxCap;
            if (maxCap == 0)
            {
                maxCap = Calculations.GetMaxCapacityConverted();
            }
            // Unlike SetUpDifferential, row 1 starts at refWt rather than 0, and the test weight
            // in txtTestWeight plays no part in the found values.
            decimal testPoint = refWt;
            double i = 0;
            decimal tolerance = 0;
            try
            {
                tolerance = ln == null ? 0 : ln.TolWt;
            }
            catch (FormatException)
            {
                return;
            }

            txtTestPoint1.Text = testPoint.ToString();
            this.numFound1.Value = Convert.ToDecimal(testPoint);
            this.numWtsApp1.Value = 0;
            txtAllowable.Text = DataAccess.Utilities.ConvertScientific(tolerance);
            testPoint += refWt;
            i++;

            // This method only hides rows that exceed maxCap and never sets a row visible again. A
            // row hidden by an earlier setup stays hidden until something else shows it.
            if (testPoint <= maxCap)
            {
                txtTestPoint2.Text = testPoint.ToString();
                this.numFound2.Value = Convert.ToDecimal(testPoint);
                this.numWtsApp2.Value = 0;
                this.txtErrorUoM2.Text = "";
                i++;
            }
            else
            {
                this.lbl2.Visible = false;
                this.numWtsApp2.Visible = false;
                this.lblUoM2.Visible = false;
                this.txtErrorUoM2.Visible = false;
                this.numFound2.Visible = false;
                this.txtTestPoint2.Visible = false;
                this.lblUoM11.Visible = false;
                this.lblUoM20.Visible = false;
                this.lblUoM38.Visible = false;
            }

            testPoint += refWt;
            if (testPoint <= maxCap)
            {
                txtTestPoint3.Text = testPoint.ToString();
                this.numFound3.Value = Convert.ToDecimal(testPoint);
                this.numWtsApp3.Value = 0;
                this.txtErrorUoM3.Text = "";
                i++;
            }
            else
            {
                this.lbl3.Visible = false;
                this.numWtsApp3.Visible = false;
                this.lblUoM3.Visible = false;
                this.txtErrorUoM3.Visible = false;
                this.numFound3.Visible = false;
                this.txtTestPoint3.Visible = false;
                this.lblUoM12.Visible = false;
                this.lblUoM21.Visible = false;
                this.lblUoM39.Visible = false;
            }

            testPoint += refWt;
            if (testPoint <= maxCap)
            {
                txtTestPoint4.Text = testPoint.ToString();
                this.numFound4.Value = Convert.ToDecimal(testPoint);
                this.numWtsApp4.Value = 0;
                this.txtErrorUoM4.Text = "";
                i++;
            }
            else
            {
                this.lbl4.Visible = false;
                this.numWtsApp4.Visible = false;
                this.lblUoM4.Visible = false;
                this.txtErrorUoM4.Visible = false;
                this.numFound4.Visible = false;
                this.txtTestPoint4.Visible = false;
                this.lblUoM13.Visible = false;
                this.lblUoM22.Visible = false;
                this.lblUoM40.Visible = false;
            }

            testPoint += refWt;
            if (testPoint <= maxCap)
            {
                txtTestPoint5.Text = testPoint.ToString();
                this.numFound5.Value = Convert.ToDecimal(testPoint);
                this.numWtsApp5.Value = 0;
                this.txtErrorUoM5.Text = "";
                i++;
            }
            else
            {
                this.lbl5.Visible = false;
                this.numWtsApp5.Visible = false;
                this.lblUoM5.Visible = false;
                this.txtErrorUoM5.Visible = false;
                this.numFound5.Visible = false;
                this.txtTestPoint5.Visible = false;
                this.lblUoM14.Visible = false;
                this.lblUoM23.Visible = false;
                this.lblUoM41.Visible = false;
            }

            testPoint += refWt;
            if (testPoint <= maxCap)
            {
                txtTestPoint6.Text = testPoint.ToString();
                this.numFound6.Value = Convert.ToDecimal(testPoint);
                this.numWtsApp6.Value = 0;
                this.txtErrorUoM6.Text = "";
                i++;
            }
            else
            {
                this.lbl6.Visible = false;
                this.numWtsApp6.Visible = false;
                this.lblUoM6.Visible = false;
                this.txtErrorUoM6.Visible = false;
                this.numFound6.Visible = false;
                this.txtTestPoint6.Visible = false;
                this.lblUoM15.Visible = false;
                this.lblUoM24.Visible = false;
                this.lblUoM42.Visible = false;
            }
            testPoint += refWt;
            if (testPoint <= maxCap)
            {
                txtTestPoint7.Text = testPoint.ToString();
                this.numFound7.Value = Convert.ToDecimal(testPoint);
                this.numWtsApp7.Value = 0;
                this.txtErrorUoM7.Text = "";
                i++;
            }
            else
            {
                this.lbl7.Visible = false;
                this.numWtsApp7.Visible = false;
                this.lblUoM7.Visible = false;
                this.txtErrorUoM7.Visible = false;
                this.numFound7.Visible = false;
                this.txtTestPoint7.Visible = false;
                this.lblUoM16.Visible = false;
                this.lblUoM25.Visible = false;
                this.lblUoM43.Visible = false;
            }

            testPoint += refWt;
            if (testPoint <= maxCap)
            {
                txtTestPoint8.Text = testPoint.ToString();
                this.numFound8.Value = Convert.ToDecimal(testPoint);
                this.numWtsApp8.Value = 0;
                this.txtErrorUoM8.Text = "";
                i++;
            }
            else
            {
                this.lbl8.Visible = false;
                this.numWtsApp8.Visible = false;
                this.lblUoM8.Visible = false;
                this.txtErrorUoM8.Visible = false;
                this.numFound8.Visible = false;
                this.txtTestPoint8.Visible = false;
                this.lblUoM17.Visible = false;
                this.lblUoM26.Visible = false;
                this.lblUoM44.Visible = false;
            }

            testPoint += refWt;
            txtPoints.Text = i.ToString();
        }

        /// <summary>
        /// Reformats a text box in place only when its text passes IsNumeric_Regex. The text is
        /// parsed with ci and rewritten at the precision GetPrecisionD chooses for that value. Any
        /// other text is left unchanged.
        /// </summary>
        private void AddPrecision(TextBox tb)
        {
            if (DataAccess.Utilities.IsNumeric_Regex(tb.Text))
            {
                tb.Text = System.Convert.ToDouble(tb.Text,ci).ToString(Calculations.GetPrecisionD(System.Convert.ToDouble(tb.Text,ci)),ci);
            }
        }

        /// <summary>
        /// Copies header data from GetHeaderData into the header labels. The mode label reads "As
        /// Left" or "As Found" from the same IsAsLeft flag that Malfunction checks.
        /// </summary>
        private void LoadHeader()
        {
            DataAccess.HeaderInfo hi = DataAccess.Utilities.GetHeaderData();
            this.lblCertificate.Text = DataAccess.Utilities.GetCertificateType();
            this.lblTechnician.Text = hi._technicianNameHeader;
            this.lblVersion.Text = hi._softwareVersionHeader;
            this.lblSerial.Text = hi._serialNumberHeader;
            this.lblModelName.Text = hi._modelNameHeader;
            this.lblCapacity.Text = hi._capacity1Header;
            this.lblResolution.Text = hi._resolution1Header;
            this.lblSource.Text = hi._sourceOfSpecs;
            if (DataAccess.Utilities.IsAsLeft)
                this.lblAsFound.Text = "As Left";
            else
                this.lblAsFound.Text = "As Found";
        }

    }
}
