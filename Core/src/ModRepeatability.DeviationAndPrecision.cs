/*
 * Works out the repeatability deviation shown in txtDeviation and checks the entered readings
 * before they are accepted. CalcDeviation reads the per-point caDifference and caLoaded fields for
 * the first ddlPoints points and picks one formula. The report type and _configureDeviationCalc
 * decide which one. It then formats the result with a precision taken from txtReference.
 * IsLegalPrecision walks the caEmpty and caLoaded fields and the allowable-error and reference
 * boxes, and stops at the first bad entry. The key handler maps Alt shortcuts onto the form's
 * click handlers.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataAccess;
namespace Core
{
    public partial class ModRepeatability : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only the first matching branch runs. ENAC and ENACSub reports take precedence over
        /// _configureDeviationCalc. For any mode value other than 1, 2, 4, 5 or 6, dDeviation stays
        /// 0 and a formatted 0 is still written.
        /// </summary>
        private void CalcDeviation()
        {
            if (!Utilities.IsNumeric(txtReference.Text)) return;

            double dDeviation = 0;

            // ENAC takes the largest absolute difference and skips non-numeric entries. For
            // example, 0.2, -0.5 and 0.1 give 0.5. If no entry is numeric, the result stays 0.
            if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
            {
                if (!Utilities.IsNumeric(ddlPoints.Text)) return;

                double maxDeviation = 0;

                for (int i = 0; i < Convert.ToInt16(ddlPoints.Text); i++)
                {
                    if (Utilities.IsNumeric(caDifference[i].Text))
                    {
                        double thisDeviation = System.Math.Abs(Convert.ToDouble(caDifference[i].Text));

                        if (thisDeviation > maxDeviation)
                        {
                            maxDeviation = thisDeviation;
                        }
                    }
                }
                dDeviation = maxDeviation;
            }
            else if (_configureDeviationCalc == 1)
            {
                // dMax starts at Double.MinValue so all-negative differences are measured between
                // themselves. For example, -3 and -1 give -1 - (-3) = 2.
                double dMax = Double.MinValue;
                // dMin starts at Double.MaxValue so the first numeric difference always replaces
                // it. If no difference is numeric both are reset to 0, giving a range of 0 instead of
                // a huge negative number.
                double dMin = Double.MaxValue;

                for (int i = 0; i < Convert.ToInt16(ddlPoints.Text); i++)
                {
                    if (Utilities.IsNumeric(caDifference[i].Text))
                    {
                        double dThisDifference = Convert.ToDouble(caDifference[i].Text);
                        if (dThisDifference > dMax)
                        {
                            dMax = dThisDifference;
                        }
                        if (dThisDifference < dMin)
                        {
                            dMin = dThisDifference;
                        }
                    }
                }
                if (dMin == Double.MaxValue)
                {
                    dMin = 0;
                    dMax = 0;
                }
                // The spread between the highest and lowest signed difference: -0.2, 0.3 and 0.1
                // give 0.3 - (-0.2) = 0.5.
                dDeviation = dMax - dMin;
            }
            else if (_configureDeviationCalc == 2)
            {
                // Largest absolute gap between each loaded reading and the reference, checked over
                // the first ddlPoints loaded fields.
                double dMax = 0;
                double dReference = 0;

                if (Utilities.IsNumeric(txtReference.Text))
                {
                    dReference = Convert.ToDouble(txtReference.Text);
                }

                for (int i = 0; i < Convert.ToInt16(ddlPoints.Text); i++)
                {
                    // Reads the Value of each loaded field rather than its Text. With reference
                    // 100 and loaded readings 99.8 and 100.3, the gaps are 0.2 and 0.3, so the
                    // result is 0.3.
                    double dInst = Convert.ToDouble(caLoaded[i].Value);
                    double dDiff = System.Math.Abs(dInst - dReference);

                    if (dDiff > dMax)
                    {
                        dMax = dDiff;
                    }
                }
                dDeviation = dMax;
            }
            else if (_configureDeviationCalc == 4)
            {
                // Mode 4 keeps the largest signed difference, not the absolute one, so -0.4 and
                // 0.1 give 0.1. Starting at Double.MinValue lets an all-negative set return its
                // least negative value.
                dDeviation = Double.MinValue;                
                for (int i = 0; i < Convert.ToInt16(ddlPoints.Text); i++)
                {
                    if (Utilities.IsNumeric(caDifference[i].Text))
                    {
                        double thisDifference = Convert.ToDouble(caDifference[i].Text);
                        if (thisDifference > dDeviation)
                        {
                            dDeviation = thisDifference;                            
                        }
                    }                    
                }                
            }
            else if (_configureDeviationCalc == 5)
            {
                double dMax = 0;
                double dDiff = 0;
                // Mode 5 takes the largest absolute step between consecutive loaded readings. The
                // bound stops one short so that i + 1 stays within the points. For example, 10.0,
                // 10.2 and 9.9 give steps 0.2 and 0.3, so the result is 0.3. With one point the
                // loop does not run and the result is 0.
                for (int i = 0; i < Convert.ToInt16(ddlPoints.Text) - 1; i++)
                {
                    dDiff = System.Math.Abs(Convert.ToDouble(caLoaded[i + 1].Value - caLoaded[i].Value));

                    if (dDiff > dMax)
                    {
                        dMax = dDiff;
                    }
                }

                dDeviation = dMax;
            }
            else if (_configureDeviationCalc == 6)
            {
                // Mode 6 averages the signed differences. Non-numeric entries add nothing to the
                // sum, but the divisor is still the full point count. For example, 0.2, -0.1 and a
                // blank over 3 points give 0.1 / 3, about 0.0333.
                for (int i = 0; i < Convert.ToInt16(ddlPoints.Text); i++)
                {
                    if (Utilities.IsNumeric(caDifference[i].Text))
                    {
                        double thisDifference = Convert.ToDouble(caDifference[i].Text);
                        dDeviation = dDeviation + thisDifference;
                    }
                }
                dDeviation = dDeviation / (Convert.ToInt16(ddlPoints.Text));
            }

            string sFormat = "";

            // Thermal reports always use seven decimals. Other reports get their format string
            // from GetPrecisionD applied to the reference value.
            if (Utilities.cr.ReportType.ToLower() == "thermal")
            {
                sFormat = "F7";
            }
            else
            {
                sFormat = Calculations.GetPrecisionD(Convert.ToDouble(txtReference.Text));
            }

            // for ENAC reports in control mode, show the deviation with one more decimal

            if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
            {
                if (chkControlMode.Visible)
                {
                    // Takes the last character of sFormat as the decimal count and adds one, so
                    // "F3" becomes "F4".
                    int iFormat = Convert.ToInt32(sFormat.Substring(sFormat.Length - 1, 1)) + 1;
                    sFormat = "F" + iFormat.ToString();
                }
            }

            txtDeviation.Text = dDeviation.ToString(sFormat);
        }

        /// <summary>
        /// The checks run in order and the first match wins. Alt+C cancels, Alt+Right and Alt+Left
        /// go next and back, and F1 forwards to pictureBox1_Click. Alt+S saves only while lblSave
        /// is visible.
        /// </summary>
        private void CertRepeatabilityInd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
                this.lblCancel_Click(sender, e);
            else if (e.KeyCode == Keys.Right && e.Alt)
                lblNext_Click(sender, e);
            else if (e.KeyCode == Keys.Left && e.Alt)
                lblBack_Click(sender, e);
            else if (e.KeyCode == Keys.F1)
                pictureBox1_Click(sender, e);
            else if (lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
                lblSave_Click(sender, e);
        }

        /// <summary>
        /// Returns false at the first failing field, after showing a message, and usually moves
        /// focus to that field. Returns true only when every test row, the allowable error and the
        /// reference all pass.
        /// </summary>
        private bool IsLegalPrecision()
        {
            int iNumberOfTests = GetNumberOfTests();
            for (int i = 0; i < iNumberOfTests; i++)
            {
                try
                {
                    // Only visible empty-reading fields are checked. The resolution they must
                    // match comes from the field's own value. Text that cannot be parsed throws a
                    // FormatException, which the catch below treats the same as a bad precision.
                    if (caEmpty[i].Visible && Utilities.IsLegalPrecision(caEmpty[i].Text, Calculations.GetDoubleResolutionD(Convert.ToDouble(caEmpty[i].Text))) == false)
                    {
                        MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                        caEmpty[i].Focus();
                        return false;
                    }
                }
                catch (FormatException)
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                    caEmpty[i].Focus();
                    return false;
                }

                try
                {
                    // ENAC and ENACSub reports skip the loaded-reading precision check. Otherwise
                    // the check compares the field's Text against a resolution derived from its
                    // Value.
                    if (Utilities.cr.ReportType != "ENAC" &&  Utilities.cr.ReportType != "ENACSub" && Utilities.IsLegalPrecision(caLoaded[i].Text, Calculations.GetDoubleResolutionD(Convert.ToDouble(caLoaded[i].Value))) == false)
                    {
                        MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                        caLoaded[i].Focus();
                        return false;
                    }
                }
                catch (FormatException)
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDRESOLUTION_TEXT"), getText("MSGBOX_INVALIDRESOLUTION_HEADER"));
                    caLoaded[i].Focus();
                    return false;
                }

                // When lblAddedLoad is visible, every difference field must be filled in. Unlike
                // the checks above, this one does not move focus.
                if (lblAddedLoad.Visible && caDifference[i].Text == "")
                {
                    MessageBox.Show(getText("MSGBOX_MISSINGFIELDS_TEXT"), getText("MSGBOX_MISSINGFIELDS_HEADER"));
                    return false;
                }

            }

            try
            {
                // The parse only validates the text and its result is discarded. On failure the
                // text is selected so the user can retype it at once.
                Convert.ToDouble(txtAllowableErrorUoM.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDALLOWABLE_TEXT"), getText("MSGBOX_INVALIDALLOWABLE_HEADER"));
                txtAllowableErrorUoM.Focus();
                txtAllowableErrorUoM.SelectAll();
                return false;
            }

            try
            {
                // The reference must parse here because CalcDeviation converts txtReference
                // directly when it chooses the display format.
                Convert.ToDouble(txtReference.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDREFWT_TEXT"), getText("MSGBOX_INVALIDREFWT_HEADER"));
                txtReference.Focus();
                txtReference.SelectAll();
                return false;
            }

            return true;
        }
    }
}
