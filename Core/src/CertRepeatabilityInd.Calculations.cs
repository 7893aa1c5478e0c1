/*
 * Computes and shows the results of a repeatability test on a certificate form: the
 * loaded-minus-empty difference for each row, their standard deviation, a pass or fail verdict,
 * the expanded uncertainty, and for MW or USP tests a minimum weight or USP factor. CalcStdDev
 * drives the chain. Each step writes formatted text into a text box, and the next step parses that
 * text back, so the displayed rounding carries forward and the call order matters. StoreChartData
 * appends five chart points per range to the shared report in DataAccess.Utilities.cr.
 * IsLegalPrecision checks the entries, and the key handler maps shortcuts to the form's buttons.
 */
#region using

using DataAccess;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

#endregion using

namespace Core
{
    public partial class CertRepeatabilityInd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds five chart points (1, 25, 50, 75 and 95 % of the current range's capacity) to the
        /// shared 20-slot ChartArray, continuing the Order sequence. The uncertainty is read from
        /// txtUncertainty, so CalcUncertainty must have filled it first.
        /// </summary>
        private void StoreChartData()
        {
            // if we are at point 1 for asleft then we need to clear the array as we could go back
            if (DataAccess.Utilities.GetRange() == 1 && DataAccess.Utilities.IsAsLeft)
            {
                // Starting over at range 1 drops points left from an earlier pass, so going back
                // and forward does not append a duplicate set.
                DataAccess.Utilities.cr.ChartArray = new DataAccess.CertificateReport.ReportChart[20];
            }
            if (DataAccess.Utilities.GetStatus() == "Edit" && DataAccess.Utilities.GetRange() == 1)
            {
                DataAccess.Utilities.cr.ChartArray = new DataAccess.CertificateReport.ReportChart[20];
            }
            double rangeCapacity = Calculations.GetCapacityForRange(Utilities.GetRange());
            double uncertainty = Convert.ToDouble(txtUncertainty.Text);

            DataAccess.CertificateReport.ReportChart[] tempArray = new DataAccess.CertificateReport.ReportChart[5];
            int order = 0;

            // Scans only the leading run of filled slots, since the array is filled front to back
            // with no gaps.
            for (int i = 0; i < Utilities.cr.ChartArray.Length; i++)
            {
                if (Utilities.cr.ChartArray[i] == null)
                    break;

                if (Utilities.cr.ChartArray[i].Order > order)
                    order = Utilities.cr.ChartArray[i].Order;
            }

            // An empty array leaves order at 0, so the first batch gets orders 0 to 4. A second
            // batch finds a maximum of 4, bumps it to 5 and gets 5 to 9.
            if (order != 0)
                order++;
            //1%
            tempArray[0] = new DataAccess.CertificateReport.ReportChart();
            tempArray[0].Order = order;
            tempArray[0].WeighingRange = 0.01 * rangeCapacity;
            // Uncertainty as a percentage of the load: U / (load × 0.01). Example: capacity 200
            // gives a 1 % load of 2, and U = 0.0004 gives 0.0004 / 0.02 = 0.02.
            tempArray[0].Uncertainty = uncertainty / (tempArray[0].WeighingRange * 0.01);
            order++;
            //25%
            tempArray[1] = new DataAccess.CertificateReport.ReportChart();
            tempArray[1].Order = order;
            tempArray[1].WeighingRange = 0.25 * rangeCapacity;
            tempArray[1].Uncertainty = uncertainty / (tempArray[1].WeighingRange * 0.01);
            order++;
            //50%
            tempArray[2] = new DataAccess.CertificateReport.ReportChart();
            tempArray[2].Order = order;
            tempArray[2].WeighingRange = 0.5 * rangeCapacity;
            tempArray[2].Uncertainty = uncertainty / (tempArray[2].WeighingRange * 0.01);
            order++;
            //75%
            tempArray[3] = new DataAccess.CertificateReport.ReportChart();
            tempArray[3].Order = order;
            tempArray[3].WeighingRange = 0.75 * rangeCapacity;
            tempArray[3].Uncertainty = uncertainty / (tempArray[3].WeighingRange * 0.01);
            order++;
            //95%
            tempArray[4] = new DataAccess.CertificateReport.ReportChart();
            tempArray[4].Order = order;
            tempArray[4].WeighingRange = 0.95 * rangeCapacity;
            tempArray[4].Uncertainty = uncertainty / (tempArray[4].WeighingRange * 0.01);

            int arrayIndex = 0;

            // Places the five new points in the first five empty slots. If fewer slots are free,
            // the rest of tempArray is dropped.
            for (int i = 0; i < Utilities.cr.ChartArray.Length; i++)
            {
                if (Utilities.cr.ChartArray[i] == null)
                {
                    Utilities.cr.ChartArray[i] = tempArray[arrayIndex];
                    arrayIndex++;

                    if (arrayIndex > 4)
                    {
                        break;
                    }
                }
            }

            // check if we are switching from ascending to descending here and set chart array order appropiately
            if (Utilities.cr.ChartArray.Length > 9 && Utilities.cr.ChartArray[9] != null &&
                Utilities.cr.ChartArray[9].WeighingRange > Utilities.cr.ChartArray[4].WeighingRange)
            {
                // Swaps the first two blocks of five whole, so the block whose 95 % point is
                // larger ends up in slots 0 to 4. Order values move with their entries and are not
                // renumbered.
                DataAccess.CertificateReport.ReportChart tempChart = new DataAccess.CertificateReport.ReportChart();
                tempChart = Utilities.cr.ChartArray[0];
                Utilities.cr.ChartArray[0] = Utilities.cr.ChartArray[5];
                Utilities.cr.ChartArray[5] = tempChart;

                tempChart = Utilities.cr.ChartArray[1];
                Utilities.cr.ChartArray[1] = Utilities.cr.ChartArray[6];
                Utilities.cr.ChartArray[6] = tempChart;

                tempChart = Utilities.cr.ChartArray[2];
                Utilities.cr.ChartArray[2] = Utilities.cr.ChartArray[7];
                Utilities.cr.ChartArray[7] = tempChart;

                tempChart = Utilities.cr.ChartArray[3];
                Utilities.cr.ChartArray[3] = Utilities.cr.ChartArray[8];
                Utilities.cr.ChartArray[8] = tempChart;

                tempChart = Utilities.cr.ChartArray[4];
                Utilities.cr.ChartArray[4] = Utilities.cr.ChartArray[9];
                Utilities.cr.ChartArray[9] = tempChart;
            }
        }

        /// <summary>
        /// Builds the three remark lines, each as "label text", joined by "\n" with no trailing
        /// newline.
        /// </summary>
        private string GetRemarks()
        {
            string remarks1 = txtRemarks1.Text.Trim();
            // Trim first, so a remark made only of spaces also shows the localized TEXT_NONE.
            if (remarks1 == "")
                remarks1 = getText("TEXT_NONE");
            string remarks2 = txtRemarks2.Text.Trim();
            if (remarks2 == "")
                remarks2 = getText("TEXT_NONE");
            string remarks3 = txtRemarks3.Text.Trim();
            if (remarks3 == "")
                remarks3 = getText("TEXT_NONE");
            string szReturn = lblRemarks1.Text + " " + remarks1 + "\n" + 
                              lblRemarks2.Text + " " + remarks2 + "\n" + 
                              lblRemarks3.Text + " " + remarks3;  

            return szReturn;
        }

        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.CancelType);

            // Saves the form position before the message box opens.
            DataAccess.Utilities.UpdateScreenPosition(Top, Left);
            if (System.Windows.Forms.MessageBox.Show(this, DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The form is only hidden, not disposed, so the caller can still read _cancelled
                // and DialogResult afterwards.
                _cancelled = true;
                DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }

        /// <summary>
        /// Zeroes the loaded field of each row in use (6 or 10, from GetNumberOfTests).
        /// </summary>
        private void PreloadLoadedText()
        {
            for (int j = 0; j < GetNumberOfTests(); j++)
                caLoaded[j].Value = 0;
        }

        private int GetNumberOfTests()
        {
            int nNumberOfTests = 0;

            // The visibility of the tenth empty-reading field decides the layout: 10 rows when
            // shown, otherwise 6.
            if (numEmpty10.Visible)
                nNumberOfTests = 10;
            else
                nNumberOfTests = 6;

            return nNumberOfTests;
        }

        private void CalculateAllowableError()
        {
            double dValue = 0.0;

            // Always writes zero, formatted with the precision GetPrecisionD picks for 0.
            txtAllowableErrorUoM.Text = dValue.ToString(Calculations.GetPrecisionD(dValue));
        }

        /// <summary>
        /// Sets lblPassed by comparing the displayed standard deviation with the displayed
        /// allowable value. The points argument is not read.
        /// </summary>
        private void CalcMaxDifference(double[] points)
        {
            double dResult = 0;
            double stdDev = 0.0;

            try
            {
                stdDev = Convert.ToDouble(txtStdDev.Text);
                // Both values come from text, so the comparison uses the rounded figures the user
                // sees. If either text fails to parse, the method returns and lblPassed keeps its
                // previous text.
                dResult = Convert.ToDouble(txtAllowableRounded.Text);
            }
            catch (FormatException) { return; }

            // Equality passes: 0.0002 against an allowable 0.0002 shows yes in green.
            if (stdDev > dResult)
            {
                lblPassed.Text = getText("TEXT_NO");
                lblPassed.ForeColor = Color.Red;
            }
            else
            {
                lblPassed.Text = getText("TEXT_YES");
                lblPassed.ForeColor = Color.Green;
            }
        }

        private void CalcStandardDeviation(double[] points)
        {
            // MW and USP report types recompute with the flag set to true. Other types keep the
            // false result.
            double d = Calculations.StandardDeviation(points, false);
            if (DataAccess.Utilities.cr.ReportType == "MW" || DataAccess.Utilities.cr.ReportType == "USP")
            {
                d = Calculations.StandardDeviation(points, true);
            }
            // Keeps the unrounded value; the text boxes below get a rounded copy.
            _standardDeviation = d;

            // figure out decimal length of StdDev and append 1 to decimal portion of string
            int length = 0;
            // Shows one more decimal than the difference fields. Example: "0.0003" splits into "0"
            // and "0003", so length 4 becomes format F5. Text with no decimal separator gives F1.
            string[] split = txtDifference1.Text.Split(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
            if (split.Length > 1)
                length = split[1].Length;
            length++;
            string format = "F" + length.ToString();
            // end appending
            txtStdDev.Text = d.ToString(format);
            // The MW and USP panels show the same figure, and CalculateMinWeighUSP reads
            // txtDeviationMW.
            txtDeviationMW.Text = txtStdDev.Text;
            txtDeviationUSP.Text = txtStdDev.Text;
        }

        /// <summary>
        /// Event handler that recomputes everything from the readings. The differences are
        /// refreshed first, because the rows used are chosen by their difference text.
        /// </summary>
        private void CalcStdDev(object sender, System.EventArgs e)
        {
            int RowsToCalculateNumber = 0;

            CalcDifference();

            for (int i = 0; i < caDifference.Length; i++)
            {
                // A row counts only if its difference and loaded texts are numeric and the row is
                // visible. The same test is repeated in the second loop, so the counts match the
                // array size exactly.
                if (DataAccess.Utilities.IsNumeric_Regex(caDifference[i].Text) && DataAccess.Utilities.IsNumeric_Regex(caLoaded[i].Text) && caDifference[i].Visible)
                {
                    RowsToCalculateNumber++;
                }
            }

            double[] diff = new double[RowsToCalculateNumber];
            int count = 0;
            for (int i = 0; i < caDifference.Length; i++)
            {
                if (DataAccess.Utilities.IsNumeric_Regex(caDifference[i].Text) && DataAccess.Utilities.IsNumeric_Regex(caLoaded[i].Text) && caDifference[i].Visible)
                {
                    double tempdiff = Convert.ToDouble(caDifference[i].Text);
                    double temploaded = Convert.ToDouble(caLoaded[i].Text);
                    diff[count] = tempdiff;
                    count++;
                }
            }

            // A deviation needs at least two values. The order matters: txtStdDev must be written
            // before CalcMaxDifference and CalcUncertainty parse it.
            if (diff.Length > 1)
            {
                CalcStandardDeviation(diff);
                CalcMaxDifference(diff);

                CalcUncertainty();
            }
            else
            {
                //data does not meet the criteria for calculation
                double dResult = 0;
                int length = 0;
                string[] split = txtDifference1.Text.Split(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (split.Length > 1)
                    length = split[1].Length;
                length++;
                // With fewer than two rows, zero is shown using the same decimals-plus-one rule as
                // CalcStandardDeviation.
                txtStdDev.Text = dResult.ToString("F" + length.ToString());
                txtDeviationMW.Text = txtStdDev.Text;
                txtDeviationUSP.Text = txtStdDev.Text;
            }

            // Runs in both branches, so the MW or USP result always reflects the current deviation
            // text.
            CalculateMinWeighUSP();
        }

        /// <summary>
        /// Sets lblWithinUSP from a USP factor, or for other test types from a fraction compared
        /// with the accuracy percentage.
        /// </summary>
        private void DeterminePassFail(double result)
        {
            if (_testType == "USP")
            {
                // The rounding radio button picks which rounding mode Calculations.IsUSPPassed
                // applies.
                if (rdoRound1.Checked)
                {
                    if (Calculations.IsUSPPassed(result, Calculations.USPRounding.Round_1))
                    {
                        lblWithinUSP.Text = getText("TEXT_YES");
                        lblWithinUSP.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblWithinUSP.Text = getText("TEXT_NO");
                        lblWithinUSP.ForeColor = Color.Red;
                    }
                }
                else
                {
                    if (Calculations.IsUSPPassed(result, Calculations.USPRounding.Round_10))
                    {
                        lblWithinUSP.Text = getText("TEXT_YES");
                        lblWithinUSP.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblWithinUSP.Text = getText("TEXT_NO");
                        lblWithinUSP.ForeColor = Color.Red;
                    }
                }
            }
            else
            {
                // The result is scaled by 100 before comparing. Example: 0.0009 becomes 0.09,
                // which passes against an accuracy of 0.1. Equal values pass.
                if ((result * 100) > Convert.ToDouble(txtAccuracy.Text))
                {
                    lblWithinUSP.Text = getText("TEXT_NO");
                    lblWithinUSP.ForeColor = Color.Red;
                }
                else
                {
                    lblWithinUSP.Text = getText("TEXT_YES");
                    lblWithinUSP.ForeColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// MW computes a minimum weight from confidence, deviation and accuracy. USP computes the
        /// factor 3s / reference and then the pass or fail verdict.
        /// </summary>
        private void CalculateMinWeighUSP()
        {
            if (_testType == "MW")
            {
                try
                {
                    Double result = 0.0;
                    DataAccess.CertificateReport.ReportMinWeigh temp = Calculations.GetCurrentMWElement();
                    double resolution = Calculations.GetCorrectMWUSPResolution(temp.numericReferenceWeight, temp.numericTareWeight);
                    string precision = Calculations.GetPrecision(resolution);
                    // When point4dRule is set, the deviation term is replaced by 0.4 × resolution.
                    if (temp.point4dRule)
                    {
                        result = Convert.ToDouble(txtConfidence.Text) * 0.4 * resolution * 100 / Convert.ToDouble(txtAccuracy.Text);
                    }
                    else
                    {
                        // Example: confidence 2, deviation 0.0001 and accuracy 0.1 give 2 × 0.0001
                        // × 100 / 0.1 = 0.2, formatted to the precision of the MW resolution.
                        result = Convert.ToDouble(txtConfidence.Text) * Convert.ToDouble(txtDeviationMW.Text) * 100 / Convert.ToDouble(txtAccuracy.Text);
                    }
                    // The comparison is done in decimal. A result larger than the maximum capacity
                    // cannot be weighed, so "N/A" is shown. Convert.ToDecimal throws
                    // OverflowException for Infinity or very large values, for example when
                    // accuracy is zero, and that case also shows "N/A".
                    if (Convert.ToDecimal(result) > Convert.ToDecimal(Calculations.GetMaxCapacity()))
                    {
                        txtMinWeight.Text = "N/A";
                    }
                    else
                    {
                        txtMinWeight.Text = result.ToString(precision);
                    }
                }
                catch (FormatException) { }
                catch (OverflowException)
                {
                    txtMinWeight.Text = "N/A";
                }
            }
            else if (_testType == "USP")
            {
                try
                {
                    double prec = (double)Math.Pow(10, 7);
                    double result = 0.0;
                    // A zero reference weight gives a factor of 0 instead of dividing by zero.
                    if (Convert.ToDouble(txtReference.Text) == 0)
                        result = 0;
                    else
                    {
                        string szStdDev = txtStdDev.Text;
                        result = ((3 * Convert.ToDouble(szStdDev)) / Convert.ToDouble(txtReference.Text));
                    }
                    // Truncates rather than rounds to seven decimals: 0.123456789 × 10^7 truncates
                    // to 1234567, giving "0.1234567".
                    txtUSPFactor.Text = ((Math.Truncate(result * prec)) / prec).ToString("F7");
                    // The verdict parses the displayed factor, so it judges the truncated value.
                    DeterminePassFail(Convert.ToDouble(txtUSPFactor.Text));
                }
                catch (FormatException) { }
            }
        }
        /// <summary>
        /// Writes the expanded uncertainty U = 2·√(s² + (e/√3)²) to two significant figures.
        /// Nothing changes if txtStdDev is not numeric.
        /// </summary>
        private void CalcUncertainty()
        {

            if (DataAccess.Utilities.IsNumeric_Regex(txtStdDev.Text))
            {
                double stdDev = Convert.ToDouble(txtStdDev.Text);
                double UNumber = 0;
                double resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(txtReference.Text)));
                // The deviation has a floor of 0.4 × the resolution of the reference weight. With
                // resolution 0.0001, s = 0.00002 is raised to 0.00004.
                if (stdDev <= 0.4 * resolution)
                    stdDev = 0.4 * resolution;

                double maxerror = 0;
                // Matches linearity rows with the opposite as-found status from cr.AsLeftTest.
                bool asfound = !DataAccess.Utilities.cr.AsLeftTest;
                for (int i = 0; i < DataAccess.Utilities.cr.LinearityArray.Length; i++)
                {
                    if (DataAccess.Utilities.cr.LinearityArray[i] != null)
                    {
                        //find max error at range of test and as left of found status
                        if ((DataAccess.Utilities.cr.LinearityArray[i].AsFound == asfound) && (DataAccess.Utilities.cr.LinearityArray[i].Range == DataAccess.Utilities.GetRange()))
                        {
                            // MaxError holds a number followed by a space and more text; only the
                            // part before the first space is parsed. When several rows match, the
                            // last one read wins.
                            if (DataAccess.Utilities.cr.LinearityArray[i].MaxError.Split(' ')[0] != "")
                            {
                                maxerror = Convert.ToDouble(DataAccess.Utilities.cr.LinearityArray[i].MaxError.Split(' ')[0]);
                            }
                        }
                    }
                }
                
                // Example: s = 0.0003 and e = 0 give 2 × 0.0003 = 0.0006.
                UNumber = 2 * Math.Sqrt(Math.Pow(stdDev, 2) + Math.Pow(maxerror / Math.Sqrt(3), 2));

                txtUncertainty.Text = Calculations.FormatToSignificantFigures(UNumber, 2, "F");
            }
        }
        
        /// <summary>
        /// Fills each row's difference as loaded minus empty, formatted like the reference weight.
        /// A row with any non-numeric input is cleared, and CalcStdDev then leaves it out.
        /// </summary>
        private void CalcDifference()
        {
            for (int i = 0; i < caDifference.Length; i++)
            {
                if (DataAccess.Utilities.IsNumeric(caLoaded[i].Text) && DataAccess.Utilities.IsNumeric(caEmpty[i].Text) && DataAccess.Utilities.IsNumeric(txtReference.Text))
                {
                    // The texts, not Value: a restored reading is put in as text (InitTxtFields).
                    double loaded = Convert.ToDouble(caLoaded[i].Text);
                    double empty = Convert.ToDouble(caEmpty[i].Text);
                    double finestCapacity = Calculations.GetFinestCapacity();
                    // Only readings above the finest capacity have the empty reading rounded to
                    // the precision of the maximum capacity. Under format F3, an empty reading of
                    // 0.0004 becomes 0.000.
                    if (loaded > finestCapacity)
                    {
                        // This is in support of the deviation of the unloaded reading
                        // needing to match the capacity of the instrument.  For example, if the
                        // loaded reading was 200.0002 and the capacity of the instrument was
                        // 200.0000, an unloaded reading of 0.0002 does not make sense when 
                        // immediately after, the loaded reading was an adjustment of zero.
                        empty = Convert.ToDouble(empty.ToString(Calculations.GetPrecisionD(Calculations.GetMaxCapacity())));
                    }
                    double difference = loaded - empty;

                    // format number like reference weight
                    caDifference[i].Text = difference.ToString(Calculations.GetPrecisionD(Convert.ToDouble(txtReference.Text)));
                }
                else
                    caDifference[i].Text = "";
            }
        }

        #region KeyEvent(s)

        private void CertRepeatabilityInd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Each shortcut is checked separately. Alt+Right always calls Next, while Back and
            // Save fire only when their labels are visible.
            if (e.KeyCode == Keys.C && e.Alt)
            {
                // simulate the cancel button
                lblCancel_Click(sender, e);
            }
            if (e.KeyCode == Keys.Right && e.Alt)
            {
                // simulate the next button
                lblNext_Click(sender, e);
            }
            if (e.KeyCode == Keys.Left && e.Alt)
            {
                // simulate the back button
                if (lblBack.Visible) lblBack_Click(sender, e);
            }
            if (e.KeyCode == Keys.F1)
            {
                //Help
                pictureBox1_Click(sender, e);
            }
            if (lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
            {
                //Save only if visible
                lblSave_Click(sender, e);
            }
        }
        #endregion KeyEvent(s)

        #region Validation
        /// <summary>
        /// Validates the entries in order: the precision of each row, then that every field was
        /// entered, then the allowable error, then the reference weight. The first failure shows a
        /// message, focuses the field where one applies, and returns false.
        /// </summary>
        private bool IsLegalPrecision()
        {
            int number = GetNumberOfTests();
            for (int i = 0; i < number; i++)
            {
                try
                {
                    // The resolution used for the check is derived from the typed value itself.
                    // Text that does not parse gets the same message through the catch.
                    if (!DataAccess.Utilities.IsLegalPrecision(caEmpty[i].Text, Calculations.GetDoubleResolutionD(Convert.ToDouble(caEmpty[i].Text))))
                    {
                        System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                        caEmpty[i].Focus();
                        return false;
                    }
                }
                catch (FormatException)
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                    caEmpty[i].Focus();
                    return false;
                }
                try
                {
                    if (!DataAccess.Utilities.IsLegalPrecision(caLoaded[i].Text, Calculations.GetDoubleResolutionD(Convert.ToDouble(caLoaded[i].Text))))
                    {
                        System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                        caLoaded[i].Focus();
                        return false;
                    }
                }
                catch (FormatException)
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                    caLoaded[i].Focus();
                    return false;
                }
            }

            if (Utilities.GetStatus() != "Edit")
            {
                // Resuming an as-found test skips the field-count check, and so does Edit status.
                if (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft)
                { }
                else
                {
                    // Each row has an empty and a loaded field, so 6 rows need 12 hits.
                    if (GetNumberOfHitFields() != GetNumberOfTests() * 2)
                    {
                        System.Windows.Forms.MessageBox.Show(this.getText("MSGBOX_CONFIRMFIELDS_TEXT"), getText("MSGBOX_CONFIRMFIELDS_HEADER"));
                        return false;
                    }
                }
            }
            // Make sure the Allowable Error is indeed a double
            try
            {
                // The allowable error is checked only on the plain repeatability layout, with
                // neither the MinWeigh nor the USP panel showing.
                if (!pnlMinWeigh.Visible && !pnlUSP.Visible)
                {
                    double temp = Convert.ToDouble(txtAllowableErrorUoM.Text);
                }
            }
            catch (FormatException)
            {
                System.Windows.Forms.MessageBox.Show(this.getText("MSGBOX_INVALIDALLOWABLE_TEXT"), getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
                txtAllowableErrorUoM.Focus();
                txtAllowableErrorUoM.SelectAll();
                return false;
            }
            try
            {
                // The parsed value is discarded; only whether it parses matters.
                Convert.ToDouble(txtReference.Text);
            }
            catch (FormatException)
            {
                System.Windows.Forms.MessageBox.Show(this.getText("MSGBOX_INVALIDREFWT_TEXT"), getText("MSGBOX_INVALIDREFWT_HEADER"));
                txtReference.Focus();
                txtReference.SelectAll();
                return false;
            }
            return true;
        }
        #endregion Validation
    }
}
