/*
 * Runs the linearity step's Next handling: HitTestValidation gates the click, then lblNext_Click
 * validates and calculates. Once the data is complete, it saves the grid's weights, allowable
 * errors and preloads to the working device and updates the report. It then fills static
 * calculation state that differs by report type: SCC/SEA weights, errors and weight tolerances,
 * ENAC uncertainty arrays through StoreENACUwValues, and MTKal nominals, intervals and tolerances.
 * MTKal also opens a modal interval dialog. The form ends hidden with DialogResult OK. Later steps
 * read the static fields in Core.Calculations and DataAccess.Calculations, so the order of these
 * writes matters.
 */
namespace Core
{
    using Core.Popups;
    using DataAccess;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class ModLinearity : Form
    {
        /// <summary>
        /// Returns false when a visible, editable cell has not been confirmed. A cell counts as
        /// confirmed when its _hitTest flag for that row is set. It also returns false when an ENAC
        /// point of a heavy device has no weights chosen.
        /// </summary>
        private bool HitTestValidation()
        {
            // Starts true and becomes false at the first failing cell. Later checks in the same
            // row test it, so only one cell per row gets focus.
            bool valid = true;
            // In Edit status every check is skipped and the method returns true.
            if (DataAccess.Utilities.GetStatus() != "Edit")
            {
                // Checks run unless the status is Resume without As Left, so a resumed As Found
                // pass goes through unchecked.
                if ((DataAccess.Utilities.GetStatus() != "Resume") || DataAccess.Utilities.IsAsLeft)
                {
                    // The loop walks _hitTestLoad, so caApplied, caFound and caPreload must have
                    // at least as many entries.
                    for (int i = 0; i < this._hitTestLoad.Length; i++)
                    {
                        // An applied cell needs confirming only when it is editable and shown. A
                        // read-only, disabled or hidden applied cell passes even if its flag is
                        // false.
                        if (!(this._hitTestLoad[i] || this.caApplied[i].ReadOnly || !this.caApplied[i].Enabled || !this.caApplied[i].Visible))
                        {
                            this.caApplied[i].Focus();
                            valid = false;
                        }
                        // The found cell is checked only while the row is still valid and only
                        // when it is visible, even if it is read-only.
                        if (((valid && !this._hitTestFound[i]) && this.caFound[i].Visible))
                        {
                            this.caFound[i].Focus();
                            valid = false;
                        }
                        // A preload cell must be both visible and editable before its missing
                        // confirmation fails the row.
                        if ((((valid && !this._hitTestPreLoad[i])) && (this.caPreload[i].Visible && !this.caPreload[i].ReadOnly)))
                        {
                            this.caPreload[i].Focus();
                            valid = false;
                        }
                        // One message is shown and the loop stops at the first failing row,
                        // leaving focus on that row's first unconfirmed cell.
                        if (!valid)
                        {
                            MessageBox.Show(getText("MSGBOX_CONFIRMFIELDS_TEXT"), getText("MSGBOX_CONFIRMFIELDS_HEADER"));
                            break;
                        }
                    }
                    // This block runs whatever the loop found, so an ENAC report can follow the
                    // confirm-fields message with a second message.
                    if (((DataAccess.Utilities.cr.ReportType == "ENAC") || (DataAccess.Utilities.cr.ReportType == "ENACSub")))
                    {
                        // Capacity is converted to grams before the comparison. For example, a 200
                        // kg capacity gives 200000 g, which is at least 150000, so the weight
                        // check runs; As Left passes skip it.
                        if (!DataAccess.Utilities.IsAsLeft && (DataAccess.Utilities.ConvertToGrams(Core.Calculations.GetMaxCapacity(), this.lblUoM1.Text) >= 150000.0))
                        {
                            for (int j = 0; j < 6; j++)
                            {
                                // -1 in _ENACUw marks a point with no weights chosen. Only the
                                // first six points are checked, whatever cbPoints holds.
                                if (this._ENACUw[j] == -1M)
                                {
                                    // The message shows the point number counted from 1, so index
                                    // 0 reads as point 1.
                                    int pointNumber = j + 1;
                                    MessageBox.Show(getText("MSGBOX_SELECTWEIGHTS_TEXT") + " " + pointNumber.ToString());
                                    this.caApplied[j].Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            // True here means no field failed, or the checks were skipped for Edit or a resumed As
            // Found pass.
            return valid;
        }

        /// <summary>
        /// Next button handler. Each gate (hit-test, IsDataValid, IsDataComplete) must pass before
        /// anything is saved. A failed gate leaves the form open with nothing written.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(this.lblNext, DataAccess.Utilities.ButtonType.Next);
            // Validation runs first, so its focus and message win over any later checks.
            if (this.HitTestValidation())
            {
                // Focus moves to the label, off any grid cell, before IsDataValid reads the grid.
                this.lblNext.Focus();
                if (this.IsDataValid())
                {
                    // Clears the back flag and saves the form's position before any calculation
                    // runs.
                    DataAccess.Utilities.SetBack(false);
                    DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
                    // ENACSub skips CalculateErrors, so its caError texts stay as they were when
                    // the form reached this point.
                    if (DataAccess.Utilities.cr.ReportType != "ENACSub")
                    {
                        this.CalculateErrors();
                    }
                    // Only complete data is saved. Otherwise the click ends here and the form
                    // stays shown.
                    if (this.IsDataComplete())
                    {
                        // The twelve weight, allowable-error and preload texts go to the working
                        // device through AddLeadingZero. All twelve rows are copied whatever the
                        // number of points.
                        Device workingDevice = DataAccess.Utilities._workingDevice;
                        workingDevice.LastTimeLinearityWeightsApplied1 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp1.Text);
                        workingDevice.LastTimeLinearityWeightsApplied2 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp2.Text);
                        workingDevice.LastTimeLinearityWeightsApplied3 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp3.Text);
                        workingDevice.LastTimeLinearityWeightsApplied4 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp4.Text);
                        workingDevice.LastTimeLinearityWeightsApplied5 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp5.Text);
                        workingDevice.LastTimeLinearityWeightsApplied6 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp6.Text);
                        workingDevice.LastTimeLinearityWeightsApplied7 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp7.Text);
                        workingDevice.LastTimeLinearityWeightsApplied8 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp8.Text);
                        workingDevice.LastTimeLinearityWeightsApplied9 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp9.Text);
                        workingDevice.LastTimeLinearityWeightsApplied10 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp10.Text);
                        workingDevice.LastTimeLinearityWeightsApplied11 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp11.Text);
                        workingDevice.LastTimeLinearityWeightsApplied12 = DataAccess.Utilities.AddLeadingZero(this.txtWtsApp12.Text);
                        workingDevice.LastTimeLinearityAllowableError1 = DataAccess.Utilities.AddLeadingZero(this.txtAllow1.Text);
                        workingDevice.LastTimeLinearityAllowableError2 = DataAccess.Utilities.AddLeadingZero(this.txtAllow2.Text);
                        workingDevice.LastTimeLinearityAllowableError3 = DataAccess.Utilities.AddLeadingZero(this.txtAllow3.Text);
                        workingDevice.LastTimeLinearityAllowableError4 = DataAccess.Utilities.AddLeadingZero(this.txtAllow4.Text);
                        workingDevice.LastTimeLinearityAllowableError5 = DataAccess.Utilities.AddLeadingZero(this.txtAllow5.Text);
                        workingDevice.LastTimeLinearityAllowableError6 = DataAccess.Utilities.AddLeadingZero(this.txtAllow6.Text);
                        workingDevice.LastTimeLinearityAllowableError7 = DataAccess.Utilities.AddLeadingZero(this.txtAllow7.Text);
                        workingDevice.LastTimeLinearityAllowableError8 = DataAccess.Utilities.AddLeadingZero(this.txtAllow8.Text);
                        workingDevice.LastTimeLinearityAllowableError9 = DataAccess.Utilities.AddLeadingZero(this.txtAllow9.Text);
                        workingDevice.LastTimeLinearityAllowableError10 = DataAccess.Utilities.AddLeadingZero(this.txtAllow10.Text);
                        workingDevice.LastTimeLinearityAllowableError11 = DataAccess.Utilities.AddLeadingZero(this.txtAllow11.Text);
                        workingDevice.LastTimeLinearityAllowableError12 = DataAccess.Utilities.AddLeadingZero(this.txtAllow12.Text);
                        workingDevice.LinearityPreloadWeight1 = DataAccess.Utilities.AddLeadingZero(this.txtPreload1.Text);
                        workingDevice.LinearityPreloadWeight2 = DataAccess.Utilities.AddLeadingZero(this.txtPreload2.Text);
                        workingDevice.LinearityPreloadWeight3 = DataAccess.Utilities.AddLeadingZero(this.txtPreload3.Text);
                        workingDevice.LinearityPreloadWeight4 = DataAccess.Utilities.AddLeadingZero(this.txtPreload4.Text);
                        workingDevice.LinearityPreloadWeight5 = DataAccess.Utilities.AddLeadingZero(this.txtPreload5.Text);
                        workingDevice.LinearityPreloadWeight6 = DataAccess.Utilities.AddLeadingZero(this.txtPreload6.Text);
                        workingDevice.LinearityPreloadWeight7 = DataAccess.Utilities.AddLeadingZero(this.txtPreload7.Text);
                        workingDevice.LinearityPreloadWeight8 = DataAccess.Utilities.AddLeadingZero(this.txtPreload8.Text);
                        workingDevice.LinearityPreloadWeight9 = DataAccess.Utilities.AddLeadingZero(this.txtPreload9.Text);
                        workingDevice.LinearityPreloadWeight10 = DataAccess.Utilities.AddLeadingZero(this.txtPreload10.Text);
                        workingDevice.LinearityPreloadWeight11 = DataAccess.Utilities.AddLeadingZero(this.txtPreload11.Text);
                        workingDevice.LinearityPreloadWeight12 = DataAccess.Utilities.AddLeadingZero(this.txtPreload12.Text);
                        workingDevice.SubstitutionUsed = this.chkSubstitution.Checked;
                        // cbPoints.SelectedItem is converted to int, so the combo must hold an
                        // item that converts to a whole number.
                        workingDevice.LastTimeLinearityPoints = Convert.ToInt32(this.cbPoints.SelectedItem);
                        // AddUpdate runs after every device field is set, so the stored device
                        // gets all values of this step together.
                        workingDevice.AddUpdate();
                        // PerformEdits runs only in Edit status, after the device save and before
                        // the report update.
                        if (DataAccess.Utilities.GetStatus() == "Edit")
                        {
                            this.PerformEdits(DataAccess.Utilities.cr);
                        }
                        // ENAC uncertainty arrays must be filled before UpdateReport reads the
                        // report. The repeatability flag is then cleared.
                        if ((DataAccess.Utilities.cr.ReportType == "ENAC") || (DataAccess.Utilities.cr.ReportType == "ENACSub"))
                        {
                            this.StoreENACUwValues();
                            Utils._averageRepeatabilityChanged = false;
                        }
                        // UpdateReport runs once for every report type. The type-specific blocks
                        // below only feed static calculation state.
                        this.UpdateReport(DataAccess.Utilities.cr);
                        Utils._linearityCMVUsed = this.chkCMV.Checked;
                        DataAccess.Utilities.SingleSubstitutionUsed = this.chkOneSubstitution.Checked;
                        // Copies per-point data for SCC and SEA uncertainty. Array lengths come
                        // from cbPoints, not from the grid size.
                        if ((DataAccess.Utilities.cr.ReportType == "SCC") || (DataAccess.Utilities.cr.ReportType == "SEA"))
                        {
                            Core.Calculations.SCCUncCMVUsed = this.chkCMV.Checked;
                            Core.Calculations._SCCUncSubstitutionUsed = this.chkSubstitution.Checked;
                            // A reading counts as overloaded when its found cell is visible and
                            // coloured Salmon.
                            for (int i = 0; i < this.caFound.Length; i++)
                            {
                                Core.Calculations._SCCReadingOverloaded[i] = ((this.caFound[i].Visible && (this.caFound[i].BackColor == Color.Salmon)));
                            }
                            int length = 0;
                            // The three arrays below get one entry per selected point. A 5-point
                            // test gives arrays of length 5 that read rows 0 to 4.
                            length = Convert.ToInt32(this.cbPoints.SelectedItem);
                            decimal[] weightsUsed = new decimal[Convert.ToInt16(length)];
                            decimal[] maxPermissibleErrors = new decimal[Convert.ToInt16(length)];
                            decimal[] errors = new decimal[Convert.ToInt16(length)];
                            decimal[] totalWeights = new decimal[Convert.ToInt16(length)];
                            for (int j = 0; j < weightsUsed.Length; j++)
                            {
                                // The total-weight column is used whenever it is shown, and the
                                // applied column otherwise.
                                totalWeights[j] = this.caTotalWeight[j].Visible ? Convert.ToDecimal(this.caTotalWeight[j].Text) : Convert.ToDecimal(this.caApplied[j].Text);
                                // Same rule as the total weights, except SEA always takes the
                                // applied column. So SEA can end up with different totalWeights
                                // and weightsUsed.
                                weightsUsed[j] = (this.caTotalWeight[j].Visible && (DataAccess.Utilities.cr.ReportType != "SEA")) ? Convert.ToDecimal(this.caTotalWeight[j].Text) : Convert.ToDecimal(this.caApplied[j].Text);
                                maxPermissibleErrors[j] = Convert.ToDecimal(this.caAllowable[j].Text);
                                // An error shown as N/A is stored as 0 instead of being parsed.
                                errors[j] = (this.caError[j].Text == "N/A") ? 0M : Convert.ToDecimal(this.caError[j].Text);
                            }
                            Core.Calculations.SEATotalWeightsUsed = totalWeights;
                            Core.Calculations.SCCWeightsUsed = weightsUsed;
                            Core.Calculations.SCCMPE = maxPermissibleErrors;
                            Core.Calculations.SCCError = errors;
                            // Weight tolerances are worked out only when the first applied cell is
                            // neither Salmon nor Chartreuse. Otherwise _SCCWeightUncertainty keeps
                            // its earlier values.
                            if ((this.caApplied[0].BackColor != Color.Salmon) && (this.caApplied[0].BackColor != Color.Chartreuse))
                            {
                                // One weight class, taken from the report's least precise weight
                                // set, applies to every point.
                                string weightSetUsed = DataAccess.Utilities.cr.GetLeastPreciseWeightSetUsed();
                                string weightClassType = DataAccess.WeightSet.getWeightSetByWeightSetNumber(weightSetUsed).WeightClassType;
                                decimal weightTolerance = 0M;
                                // Each point's tolerance is the sum of the tolerances of the
                                // nominals in its weight list, computed in grams and then
                                // converted back.
                                for (int k = 0; k < Core.Calculations.SCCWeightsUsed.Length; k++)
                                {
                                    // The tolerance is reset to 0 for each point, so sums never
                                    // carry over between points.
                                    weightTolerance = 0M;
                                    // The weight is converted to grams because the weight list,
                                    // the nominal thresholds and the class formulas all work in
                                    // grams.
                                    double weight = DataAccess.Utilities.ConvertToGrams(Convert.ToDouble(Core.Calculations.SCCWeightsUsed[k]), DataAccess.Utilities.cr.DeviceUnitOfMeasure);
                                    string weightList = DataAccess.Utilities.GetWeightList(weight);
                                    // An empty weight list becomes "0", so a single zero nominal
                                    // is summed instead of the parse failing.
                                    if (weightList == "")
                                    {
                                        weightList = "0";
                                    }
                                    // The weight list is comma separated, which is why the decimal
                                    // point inside each nominal is handled separately.
                                    string[] nominals = weightList.Split(new char[] { ',' });
                                    for (int m = 0; m < nominals.Length; m++)
                                    {
                                        nominals[m] = nominals[m].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                                    }
                                    for (int n = 0; n < nominals.Length; n++)
                                    {
                                        double nominal = Convert.ToDouble(nominals[n]);
                                        // Nominals under 100 g, and every ASTM, NIST F and
                                        // Inspector class, use the GetTolerance lookup. Only
                                        // nominals of 100 g or more in other classes reach the
                                        // formulas below.
                                        if (((nominal < 100.0) || (weightClassType == "ASTM 0")) || (weightClassType == "ASTM 1") || (weightClassType == "ASTM 2") || (weightClassType == "ASTM 3") || (weightClassType == "ASTM 4") || (weightClassType == "ASTM 5") || (weightClassType == "ASTM 6") || (weightClassType == "ASTM 7") || (weightClassType == "NIST F") || (weightClassType == "Inspector Class 3") || (weightClassType == "Inspector Class 2") || (weightClassType == "Inspector Class 1"))
                                        {
                                            weightTolerance += Convert.ToDecimal(DataAccess.Uncertainty.GetTolerance(nominal, weightClassType));
                                        }
                                        else
                                        {
                                            // Each case adds a fixed fraction of the nominal. A
                                            // class not listed adds nothing, so its point keeps a
                                            // tolerance of 0 for nominals of 100 g or more.
                                            switch (weightClassType)
                                            {
                                                case "E1":
                                                    // For example, a 1000 g E1 nominal adds 1000 × 5 ×
                                                    // 10^-7 = 0.0005 g.
                                                    weightTolerance += Convert.ToDecimal((nominal * 5.0) * Math.Pow(10.0, -7.0));
                                                    break;

                                                case "E2":
                                                    weightTolerance += Convert.ToDecimal((nominal * 1.5) * Math.Pow(10.0, -6.0));
                                                    break;

                                                case "F1":
                                                    // For example, a 1000 g F1 nominal adds 1000 × 5 ×
                                                    // 10^-6 = 0.005 g.
                                                    weightTolerance += Convert.ToDecimal((nominal * 5.0) * Math.Pow(10.0, -6.0));
                                                    break;

                                                case "F2":
                                                    weightTolerance += Convert.ToDecimal((nominal * 1.5) * Math.Pow(10.0, -5.0));
                                                    break;

                                                case "M1":
                                                    weightTolerance += Convert.ToDecimal((nominal * 5.0) * Math.Pow(10.0, -5.0));
                                                    break;

                                                case "M2":
                                                    weightTolerance += Convert.ToDecimal((nominal * 1.5) * Math.Pow(10.0, -4.0));
                                                    break;

                                                case "M3":
                                                    weightTolerance += Convert.ToDecimal((nominal * 5.0) * Math.Pow(10.0, -4.0));
                                                    break;

                                                case "M1-2":
                                                    // The mixed classes use 1 × 10^-5 for M1-2 and 1 ×
                                                    // 10^-4 for M2-3 of the nominal.
                                                    weightTolerance += Convert.ToDecimal((nominal * 1.0) * Math.Pow(10.0, -5.0));
                                                    break;

                                                case "M2-3":
                                                    weightTolerance += Convert.ToDecimal((nominal * 1.0) * Math.Pow(10.0, -4.0));
                                                    break;
                                            }
                                        }
                                    }
                                    // The gram total is converted back to the report's unit before
                                    // it is stored as the point's weight uncertainty.
                                    weightTolerance = DataAccess.Utilities.ConvertFromGrams(weightTolerance, DataAccess.Utilities.cr.DeviceUnitOfMeasure);
                                    Core.Calculations._SCCWeightUncertainty[k] = Convert.ToDouble(weightTolerance);
                                }
                            }
                            // The maximum is reset before the scan. If every error is N/A,
                            // loadAtMaxError keeps whatever value it had before.
                            Core.Calculations.UncertaintyComponents.SEA.maxLinearityError = 0.0;
                            for (int i = 0; i < weightsUsed.Length; i++)
                            {
                                // Uses >=, so when two points tie on absolute error, the later
                                // point's load is kept. For example, errors 0.2 and -0.2 record
                                // the second load.
                                if ((((this.caError[i].Text != "N/A") && (Math.Abs(Convert.ToDouble(this.caError[i].Text)) >= Core.Calculations.UncertaintyComponents.SEA.maxLinearityError))))
                                {
                                    Core.Calculations.UncertaintyComponents.SEA.maxLinearityError = Math.Abs(Convert.ToDouble(this.caError[i].Text));
                                    Core.Calculations.UncertaintyComponents.SEA.loadAtMaxError = Convert.ToDouble(Core.Calculations.SCCWeightsUsed[i]);
                                }
                            }
                        }
                        // Builds the MTKal interval and nominal data and, when shown, the
                        // per-point tolerances. All of it goes into Sweden's static lists.
                        if ((DataAccess.Utilities.cr.ReportType == "MTKalIND") || (DataAccess.Utilities.cr.ReportType == "MTKalLAB"))
                        {
                            // Holds each distinct non-zero nominal once, in grid order, leaving
                            // out rows whose found cell is Salmon.
                            List<double> linearityNominals = new List<double>();
                            // Only the first zero total weight is skipped outright. A later zero
                            // row still updates the last reading but is never added.
                            bool zeroSkipped = false;
                            for (int i = 0; i < this.caApplied.Length; i++)
                            {
                                // Nominals come from the total-weight column when its label is
                                // shown, and from the applied column otherwise.
                                if (this.lblTotalWeight.Visible)
                                {
                                    if ((((this.caTotalWeight[i].Visible && DataAccess.Utilities.IsNumeric(this.caTotalWeight[i].Text)) && !linearityNominals.Contains(Convert.ToDouble(this.caTotalWeight[i].Text)))))
                                    {
                                        if ((!zeroSkipped && (Convert.ToDouble(this.caTotalWeight[i].Text) == 0.0)))
                                        {
                                            zeroSkipped = true;
                                        }
                                        else
                                        {
                                            // Zero values and rows with a Salmon found cell are
                                            // left out of the nominals but still update the last
                                            // reading below.
                                            if ((!linearityNominals.Contains(Convert.ToDouble(this.caTotalWeight[i].Text)) && (Convert.ToDouble(this.caTotalWeight[i].Text) != 0.0)) && (this.caFound[i].BackColor != Color.Salmon))
                                            {
                                                linearityNominals.Add(Convert.ToDouble(this.caTotalWeight[i].Text));
                                            }
                                            // Ends up holding the found value of the last row that
                                            // got this far. It becomes a difference after the
                                            // loop.
                                            Core.Calculations.Uncertainty.Sweden._lastLinearityReading = Convert.ToDouble(this.caFound[i].Value);
                                        }
                                    }

                                }
                                else if (((this.caApplied[i].Visible && DataAccess.Utilities.IsNumeric(this.caApplied[i].Text))))
                                {
                                    // Same selection rule for the applied column, without the
                                    // zero-skip step.
                                    if (((!linearityNominals.Contains(Convert.ToDouble(this.caApplied[i].Text)) && (Convert.ToDouble(this.caApplied[i].Text) != 0.0)) && (this.caFound[i].BackColor != Color.Salmon)))
                                    {
                                        linearityNominals.Add(Convert.ToDouble(this.caApplied[i].Text));
                                    }
                                    Core.Calculations.Uncertainty.Sweden._lastLinearityReading = Convert.ToDouble(this.caFound[i].Value);
                                }
                            }
                            // The last reading becomes its distance from the first found value.
                            // For example, a first reading of 0.001 and a last of 10.003 give
                            // 10.002.
                            Core.Calculations.Uncertainty.Sweden._lastLinearityReading = Math.Abs(Core.Calculations.Uncertainty.Sweden._lastLinearityReading - Convert.ToDouble(this.caFound[0].Value));
                            // The selection dialog is modal and gets the collected nominals. Its
                            // _intervals are read only after the user closes it.
                            LinearityPointsSelection selection = new LinearityPointsSelection(linearityNominals, 0);
                            selection.ShowDialog();
                            List<string> intervals = selection._intervals;
                            Core.Calculations.Uncertainty.Sweden._intervals1 = intervals;
                            Core.Calculations.Uncertainty.Sweden._nominals1 = linearityNominals;
                            // Nominal lists are copied only when row 1 has a list. Otherwise the
                            // Sweden nominal lists keep their earlier contents.
                            if (this._listNominalNominals[1] != null)
                            {
                                // With substitution, each row that has a preload takes the
                                // tolerance and nominals of an earlier row that covers that
                                // preload.
                                if (this.chkSubstitution.Checked && this.chkSubstitution.Enabled)
                                {
                                    for (int i = 0; i < this.caApplied.Length; i++)
                                    {
                                        // Converts the preload text without an IsNumeric check, so
                                        // every visible row here needs a numeric preload.
                                        if (this.caApplied[i].Visible && (Convert.ToDouble(this.caPreload[i].Text) > 0.0))
                                        {
                                            int current = i;
                                            bool toleranceAdded = false;
                                            // Tracks the earlier row whose applied weight is
                                            // closest above the preload. Index stays 0 when no row
                                            // qualifies.
                                            double smallestDifference = double.MaxValue;
                                            int index = 0;
                                            // Searches backwards down to row 1, never row 0, and
                                            // stops at the first hidden or non-numeric row. For
                                            // example, for preload 20 with rows 2 and 1 applied at
                                            // 25 and 20, row 1 wins with a difference of 0.
                                            for (int previous = current - 1; previous > 0; previous--)
                                            {
                                                if (!this.caApplied[previous].Visible || !DataAccess.Utilities.IsNumeric(this.caPreload[previous].Text) || !DataAccess.Utilities.IsNumeric(this.caApplied[previous].Text))
                                                {
                                                    break;
                                                }
                                                if (((Convert.ToDouble(this.caApplied[previous].Text) >= Convert.ToDouble(this.caPreload[current].Text)) && ((Convert.ToDouble(this.caApplied[previous].Text) - Convert.ToDouble(this.caPreload[current].Text)) < smallestDifference)))
                                                {
                                                    smallestDifference = Convert.ToDouble(this.caApplied[previous].Text) - Convert.ToDouble(this.caPreload[current].Text);
                                                    index = previous;
                                                }
                                            }
                                            // A non-negative tolerance on the chosen row is added
                                            // to this row. Because index defaults to 0, row 0's
                                            // tolerance is used when no row matched.
                                            if (this._toleranceArray[index] >= 0.0)
                                            {
                                                this._toleranceArray[current] += this._toleranceArray[index];
                                                toleranceAdded = true;
                                            }
                                            // The total tolerance of the preload itself, at the
                                            // report's worst weight class, is added only when the
                                            // chosen row's tolerance is negative.
                                            if ((!toleranceAdded && DataAccess.Utilities.IsNumeric(this.caPreload[current].Text)))
                                            {
                                                this._toleranceArray[current] += DataAccess.Uncertainty.GetTotalTolerance(Convert.ToDouble(this.caPreload[current].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass());
                                            }
                                            // The chosen row's substitution nominals and weight
                                            // classes are appended to this row's lists in place,
                                            // so the form's lists keep the added entries.
                                            for (int k = 0; k < this._listNominalsSubstitution[index].Count; k++)
                                            {
                                                this._listNominalNominals[current].Add(this._listNominalsSubstitution[index][k]);
                                                this._listNominalWeightClasses[current].Add(this._listNominalWeightClasses[index][k]);
                                            }
                                        }
                                    }
                                }
                                // Sweden's lists are rebuilt from copies, so later changes to the
                                // form's lists do not reach them. Null rows are skipped, so
                                // positions can shift.
                                Core.Calculations.Uncertainty.Sweden._nominalNominals1 = new List<List<double>>();
                                Core.Calculations.Uncertainty.Sweden._nominalWeightClasses1 = new List<List<string>>();
                                Core.Calculations.Uncertainty.Sweden._nominalBuoyancy1.Clear();
                                for (int i = 0; i < this._listNominalNominals.Length; i++)
                                {
                                    if (this._listNominalNominals[i] != null)
                                    {
                                        List<double> nominalsCopy = new List<double>();
                                        nominalsCopy.AddRange(this._listNominalNominals[i]);
                                        Core.Calculations.Uncertainty.Sweden._nominalNominals1.Add(nominalsCopy);
                                        List<string> weightClassesCopy = new List<string>();
                                        weightClassesCopy.AddRange(this._listNominalWeightClasses[i]);
                                        Core.Calculations.Uncertainty.Sweden._nominalWeightClasses1.Add(weightClassesCopy);
                                        // With substitution, a row's buoyancy value is the sum of
                                        // its nominals. Without it, the row's single value from
                                        // _listNominals is used.
                                        if (this.chkSubstitution.Checked)
                                        {
                                            double nominalSum = 0.0;
                                            for (int k = 0; k < this._listNominalNominals[i].Count; k++)
                                            {
                                                nominalSum += this._listNominalNominals[i][k];
                                            }
                                            Core.Calculations.Uncertainty.Sweden._nominalBuoyancy1.Add(nominalSum);
                                        }
                                        else
                                        {
                                            Core.Calculations.Uncertainty.Sweden._nominalBuoyancy1.Add(this._listNominals[i]);
                                        }
                                    }
                                }
                            }
                            // The preload list is replaced on every pass, so it never holds values
                            // from an earlier click.
                            Core.Calculations.Uncertainty.Sweden._preloadWeight = new List<double>();
                            Core.Calculations.Uncertainty.Sweden._preloadWeight.Clear();
                            if (this.chkSubstitution.Checked)
                            {
                                // Starts at row 1, so row 0's preload is never collected. The last
                                // collected value is then removed.
                                for (int i = 1; i < this.caPreload.Length; i++)
                                {
                                    if (this.caPreload[i].Visible)
                                    {
                                        Core.Calculations.Uncertainty.Sweden._preloadWeight.Add(Convert.ToDouble(this.caPreload[i].Text));
                                    }
                                }
                                // For example, visible preloads in rows 1 to 5 give five values,
                                // and removing the last leaves four.
                                Core.Calculations.Uncertainty.Sweden._preloadWeight.RemoveAt(Core.Calculations.Uncertainty.Sweden._preloadWeight.Count - 1);
                            }
                            // Tolerances are passed on only when the test-load info label is
                            // shown. They cover the leading rows up to the first hidden applied
                            // cell.
                            if (this.lblTestLoadInfo.Visible)
                            {
                                Core.Calculations.Uncertainty.Sweden._tolerance = new List<double>();
                                for (int i = 0; i < this._toleranceArray.Length; i++)
                                {
                                    if (!this.caApplied[i].Visible)
                                    {
                                        break;
                                    }
                                    Core.Calculations.Uncertainty.Sweden._tolerance.Add(this._toleranceArray[i]);
                                }
                            }
                        }
                        // Records the Next step, marks the form with _cancelled = true, sets
                        // DialogResult OK and hides the form instead of closing it.
                        DataAccess.Utilities.cr.timeStamp.AddStep("Linearity", "Next");
                        this._cancelled = true;
                        base.DialogResult = DialogResult.OK;
                        base.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// Copies ENAC weights, errors and the six _ENACUw entries into static calculation state.
        /// It marks points that must not be rewritten with -2. When the test-load info label is
        /// hidden, it also computes the per-point weight uncertainties.
        /// </summary>
        private void StoreENACUwValues()
        {
            int points = 0;
            // The ENAC weight and error arrays get one entry per selected point. The Uw copies
            // below always have six entries.
            points = Convert.ToInt32(this.cbPoints.SelectedItem);
            DataAccess.Calculations._ENACWeightsUsed = new double[points];
            DataAccess.Calculations._ENACErrors = new double[points];
            for (int i = 0; i < points; i++)
            {
                // ENAC takes the applied column and ENACSub takes the total-weight column.
                DataAccess.Calculations._ENACWeightsUsed[i] = (DataAccess.Utilities.cr.ReportType == "ENAC") ? Convert.ToDouble(this.caApplied[i].Text) : Convert.ToDouble(this.caTotalWeight[i].Text);
                // An overloaded (Salmon) reading is stored with error 0 instead of its caError
                // text.
                DataAccess.Calculations._ENACErrors[i] = (this.caFound[i].BackColor == Color.Salmon) ? 0.0 : Convert.ToDouble(this.caError[i].Text);
            }
            // Copies all six _ENACUw entries first. Some are then overwritten with -2 below, which
            // is separate from the -1 that HitTestValidation checks for.
            Core.Calculations.ENACUw = new decimal[6];
            Core.Calculations.ENACUw[0] = this._ENACUw[0];
            Core.Calculations.ENACUw[1] = this._ENACUw[1];
            Core.Calculations.ENACUw[2] = this._ENACUw[2];
            Core.Calculations.ENACUw[3] = this._ENACUw[3];
            Core.Calculations.ENACUw[4] = this._ENACUw[4];
            Core.Calculations.ENACUw[5] = this._ENACUw[5];
            Core.Calculations.ENACUwInputs = new decimal[6];
            Core.Calculations.ENACUwInputs[0] = this._ENACUwInputs[0];
            Core.Calculations.ENACUwInputs[1] = this._ENACUwInputs[1];
            Core.Calculations.ENACUwInputs[2] = this._ENACUwInputs[2];
            Core.Calculations.ENACUwInputs[3] = this._ENACUwInputs[3];
            Core.Calculations.ENACUwInputs[4] = this._ENACUwInputs[4];
            Core.Calculations.ENACUwInputs[5] = this._ENACUwInputs[5];
            // Sets the CMV flag and the overload flags of the first six found cells, the same way
            // the SCC/SEA path does in the Next handler.
            Core.Calculations._SCCUncCMVUsed = this.chkCMV.Checked;
            Core.Calculations._SCCReadingOverloaded[0] = this.caFound[0].BackColor == Color.Salmon;
            Core.Calculations._SCCReadingOverloaded[1] = this.caFound[1].BackColor == Color.Salmon;
            Core.Calculations._SCCReadingOverloaded[2] = this.caFound[2].BackColor == Color.Salmon;
            Core.Calculations._SCCReadingOverloaded[3] = this.caFound[3].BackColor == Color.Salmon;
            Core.Calculations._SCCReadingOverloaded[4] = this.caFound[4].BackColor == Color.Salmon;
            Core.Calculations._SCCReadingOverloaded[5] = this.caFound[5].BackColor == Color.Salmon;
            // In Edit status, each point whose load was not changed gets -2.
            if (DataAccess.Utilities.GetStatus() == "Edit")
            {
                if (!this._LoadChanged[0])
                {
                    Core.Calculations.ENACUw[0] = -2M;
                }
                if (!this._LoadChanged[1])
                {
                    Core.Calculations.ENACUw[1] = -2M;
                }
                if (!this._LoadChanged[2])
                {
                    Core.Calculations.ENACUw[2] = -2M;
                }
                if (!this._LoadChanged[3])
                {
                    Core.Calculations.ENACUw[3] = -2M;
                }
                if (!this._LoadChanged[4])
                {
                    Core.Calculations.ENACUw[4] = -2M;
                }
                if (!this._LoadChanged[5])
                {
                    Core.Calculations.ENACUw[5] = -2M;
                }
            }
            // A point past the selected number of points (the sixth of a 5-point linearity) has
            // no weight and is not written either.
            for (int i = points; i < 6; i++)
            {
                Core.Calculations.ENACUw[i] = -2M;
            }
            // Per-point weight uncertainties are computed only when the test-load info label is
            // hidden. Every one of the six applied cells must then hold a number.
            if (!this.lblTestLoadInfo.Visible)
            {
                // Each point uses its applied value, the report's worst used weight class, the CMV
                // checkbox and the device unit.
                Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[0] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyOfWeights(Convert.ToDouble(this.caApplied[0].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass(), this.chkCMV.Checked, DataAccess.Utilities.cr.DeviceUnitOfMeasure);
                Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[1] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyOfWeights(Convert.ToDouble(this.caApplied[1].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass(), this.chkCMV.Checked, DataAccess.Utilities.cr.DeviceUnitOfMeasure);
                Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[2] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyOfWeights(Convert.ToDouble(this.caApplied[2].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass(), this.chkCMV.Checked, DataAccess.Utilities.cr.DeviceUnitOfMeasure);
                Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[3] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyOfWeights(Convert.ToDouble(this.caApplied[3].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass(), this.chkCMV.Checked, DataAccess.Utilities.cr.DeviceUnitOfMeasure);
                Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[4] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyOfWeights(Convert.ToDouble(this.caApplied[4].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass(), this.chkCMV.Checked, DataAccess.Utilities.cr.DeviceUnitOfMeasure);
                Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[5] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyOfWeights(Convert.ToDouble(this.caApplied[5].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass(), this.chkCMV.Checked, DataAccess.Utilities.cr.DeviceUnitOfMeasure);
                // Upesload uses the same applied values and weight class without CMV or unit.
                Core.Calculations.Uncertainty.ENAC.Upesload[0] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyUpesload(Convert.ToDouble(this.caApplied[0].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass());
                Core.Calculations.Uncertainty.ENAC.Upesload[1] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyUpesload(Convert.ToDouble(this.caApplied[1].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass());
                Core.Calculations.Uncertainty.ENAC.Upesload[2] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyUpesload(Convert.ToDouble(this.caApplied[2].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass());
                Core.Calculations.Uncertainty.ENAC.Upesload[3] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyUpesload(Convert.ToDouble(this.caApplied[3].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass());
                Core.Calculations.Uncertainty.ENAC.Upesload[4] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyUpesload(Convert.ToDouble(this.caApplied[4].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass());
                Core.Calculations.Uncertainty.ENAC.Upesload[5] = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyUpesload(Convert.ToDouble(this.caApplied[5].Text), DataAccess.Utilities.cr.GetWorstUsedWeightClass());
                // The correction component takes the fourth point's Upesload.
                Core.Calculations.Uncertainty.ENAC.UcorrectionCclassComponent = Core.Calculations.Uncertainty.ENAC.Upesload[3];
                // Each numerator is the uncertainty times √3. For example, 0.01 becomes about
                // 0.01732.
                if (DataAccess.Utilities.cr.ReportType == "ENAC")
                {
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[0] = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[0] * Math.Sqrt(3.0);
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[1] = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[1] * Math.Sqrt(3.0);
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[2] = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[2] * Math.Sqrt(3.0);
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[3] = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[3] * Math.Sqrt(3.0);
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[4] = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[4] * Math.Sqrt(3.0);
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[5] = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[5] * Math.Sqrt(3.0);
                }
                else
                {
                    // ENACSub uses the weight uncertainties for the first four points only.
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[0] = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[0] * Math.Sqrt(3.0);
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[1] = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[1] * Math.Sqrt(3.0);
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[2] = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[2] * Math.Sqrt(3.0);
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[3] = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[3] * Math.Sqrt(3.0);
                    // The fifth point uses the weight uncertainty when single substitution is
                    // checked, and its Upesload otherwise.
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[4] = this.chkOneSubstitution.Checked ? (Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[4] * Math.Sqrt(3.0)) : (Core.Calculations.Uncertainty.ENAC.Upesload[4] * Math.Sqrt(3.0));
                    // The sixth point always uses Upesload.
                    Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[5] = Core.Calculations.Uncertainty.ENAC.Upesload[5] * Math.Sqrt(3.0);
                }
            }
        }
    }
}
