/*
 * Handles the abort button, the help icon and the numeric-entry events of a repeatability
 * certificate form. Aborting asks the user to confirm, marks the current MW or USP report element
 * as aborted through Calculations, writes the report with UpdateReport and hides the form, leaving
 * a DialogResult for the caller to read. Each change to a numeric control resets its range, step
 * and decimal places from the Calculations precision and resolution helpers, then runs CalcStdDev.
 * Entering a control records its slot in _hitTestEmpty or _hitTestFound, and _cancelled and
 * _aborted carry the abort outcome.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DataAccess;
using DSMUtilities;
using Device = DataAccess.Device;
using Screen = System.Windows.Forms.Screen;
using ThreadClass = System.Threading.Thread;
using Utilities = DataAccess.Utilities;

namespace Core
{
    public partial class CertRepeatabilityInd : Form
    {
        #region Fields

        private static Hashtable _stringHash = new Hashtable();

        #endregion

        #region Event Handlers

        /// <summary>
        /// Picks one of three confirmation flows. In Edit status it asks a Yes/No question.
        /// Otherwise, when the test run count exceeds one, it asks Yes/No/Cancel. In every other
        /// case it asks the same Yes/No question.
        /// </summary>
        private void lblAbort_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblAbort, Utilities.ButtonType.Left);

            if (Utilities.GetStatus() == "Edit")
            {
                if (MessageBox.Show(getText("MSGBOX_CONFIRMABORT_TEXT"), getText("MSGBOX_CONFIRMABORT_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _cancelled = true;
                    _aborted = true;

                    // Only the MW and USP report types have an element that is flagged. For any
                    // other type the abort only updates the report.
                    if (Utilities.cr.ReportType == "MW")
                    {
                        CertificateReport.ReportMinWeigh currMW = Calculations.GetCurrentMWElement();
                        currMW.isAborted = true;
                    }
                    if (Utilities.cr.ReportType == "USP")
                    {
                        CertificateReport.ReportUSP currMW = Calculations.GetCurrentUSPElement();
                        currMW.isAborted = true;
                    }

                    UpdateReport(Utilities.cr);
                    // OK is the outcome the caller reads after an abort confirmed in Edit status.
                    DialogResult = DialogResult.OK;
                    Hide();
                }
            }
            else
            {
                if (StateMachine.GetTestRun() > 1) // show option to perform this test another time
                {
                    DialogResult dr = MessageBox.Show(getText("MSGBOX_PERFORMANOTHER_TEXT"), getText("MSGBOX_PERFORMANOTHER_HEADER"), MessageBoxButtons.YesNoCancel);

                    // Yes gives DialogResult.Yes, which the inline comment above ties to running
                    // the test again. No gives DialogResult.Abort. Both set the cancel and abort
                    // flags.
                    if (dr == DialogResult.Yes)
                    {
                        _cancelled = true;
                        _aborted = true;
                        DialogResult = DialogResult.Yes;
                    }
                    else if (dr == DialogResult.No)
                    {
                        _cancelled = true;
                        _aborted = true;
                        DialogResult = DialogResult.Abort;
                    }
                    else
                    {
                        // Cancel leaves the flags, the report and the form exactly as they were.
                        return;
                    }

                    if (_aborted)
                    {
                        if (Utilities.cr.ReportType == "MW")
                        {
                            CertificateReport.ReportMinWeigh currMW = Calculations.GetCurrentMWElement();
                            currMW.isAborted = true;
                        }
                        if (Utilities.cr.ReportType == "USP")
                        {
                            CertificateReport.ReportUSP currMW = Calculations.GetCurrentUSPElement();
                            currMW.isAborted = true;
                        }
                    }

                    // The report is written for both Yes and No, after the current element has
                    // been flagged.
                    UpdateReport(Utilities.cr);
                    _cancelled = true;
                    Hide();
                }
                else
                {
                    if (MessageBox.Show(getText("MSGBOX_CONFIRMABORT_TEXT"), getText("MSGBOX_CONFIRMABORT_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _cancelled = true;
                        _aborted = true;

                        if (Utilities.cr.ReportType == "MW")
                        {
                            CertificateReport.ReportMinWeigh currMW = Calculations.GetCurrentMWElement();
                            currMW.isAborted = true;
                        }
                        if (Utilities.cr.ReportType == "USP")
                        {
                            CertificateReport.ReportUSP currMW = Calculations.GetCurrentUSPElement();
                            currMW.isAborted = true;
                        }

                        UpdateReport(Utilities.cr);
                        DialogResult = DialogResult.OK;
                        Hide();
                    }
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            string filename = Utilities.GetHelpFile(Utilities.cr.ReportType, "CertRepeatability");

            // Opens the help file for the current report type by passing its path to Internet
            // Explorer at a fixed install path.
            Process.Start(@"C:\Program Files\Internet Explorer\iexplore.exe", filename);            
        }

        private void FieldValueChanged(object sender, EventArgs e)
        {
            NumericUpDown ctrl = (NumericUpDown)sender;
            double ReferenceValue = 0.0;
            Model _workingModel = Utilities._workingModel;
            Device _workingDevice = Utilities._workingDevice;

            // A dual-range device without automatic range switching takes precision and resolution
            // from the reference text box, not from the edited control. A non-numeric reference
            // leaves the value at 0.0.
            if (_workingDevice.Range.Contains("Dual") && !_workingModel.AutomaticDualRange)
            {
                if (Utilities.IsNumeric(txtReference.Text))
                    ReferenceValue = Convert.ToDouble(txtReference.Text);
            }
            else
                ReferenceValue = Convert.ToDouble(ctrl.Value);

            string sTemp = Calculations.GetPrecisionD(ReferenceValue);
            int precision = 0;
            // The digits after 'F' in the precision format string become the decimal places, so
            // "F3" gives 3.
            precision = Convert.ToInt16(sTemp.Split('F')[1]);

            decimal resolution = Convert.ToDecimal(Calculations.GetResolutionD(ReferenceValue));

            // The allowed range is symmetric at twice the maximum capacity. A capacity of 200
            // gives limits of -400 to 400.
            ctrl.Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity()) * 2;
            ctrl.Minimum = -1 * ctrl.Maximum;
            ctrl.Increment = resolution;
            ctrl.DecimalPlaces = precision;

            CalcStdDev(sender, e);
        }

        private void txtAllowableErrorUoM_TextChanged(object sender, EventArgs e)
        {
            if (Utilities.IsNumeric(txtAllowableErrorUoM.Text))
            {
                double value = Convert.ToDouble(txtAllowableErrorUoM.Text);
                int precision = 0;

                // Counts the fractional digits of the resolution at maximum capacity, splitting on
                // the current culture's decimal separator. One extra digit is then added for
                // display.
                string[] temp = Calculations.GetResolutionD(Calculations.GetMaxCapacity()).Split(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());

                if (temp.Length > 1)
                    precision = temp[1].Length;

                // A resolution of "0.01" has 2 fractional digits, which gives F3, so 1.23456 shows
                // as "1.235". A resolution with no separator, such as "1", gives F1.
                precision++;

                string sTemp = "F" + precision;

                txtAllowableRounded.Text = value.ToString(sTemp);
            }
            else
                txtAllowableRounded.Text = "";
        }
        /// <summary>
        /// Finds the entered control in caEmpty by reference and marks that index as visited.
        /// </summary>
        private void EnterEmpty(object sender, EventArgs e)
        {
            NumericUpDown ctrl = (NumericUpDown)sender;
            int i = 0;
            for (i = 0; i < caEmpty.Length; i++)
            {
                if (caEmpty[i] == ctrl)
                    break;
            }

            _hitTestEmpty[i] = true;
        }

        /// <summary>
        /// Works like EnterEmpty, but records visits to the loaded controls in _hitTestFound.
        /// </summary>
        private void EnterLoaded(object sender, EventArgs e)
        {
            NumericUpDown ctrl = (NumericUpDown)sender;

            int i = 0;
            for (i = 0; i < caLoaded.Length; i++)
            {
                if (caLoaded[i] == ctrl)
                    break;
            }

            _hitTestFound[i] = true;
        }
        #endregion

        #region Private Methods
        private void ValKeyDown(object sender, KeyEventArgs e)
        {
            NumericUpDown ctrl = (NumericUpDown)sender;

            bool incrementControl = false;

            // Key values 38 and 40 are the Up and Down arrow keys. Any other key leaves the
            // control unchanged.
            if (e.KeyValue == 38)
            {
                // increment
                incrementControl = true;
            }
            else if (e.KeyValue == 40)
            {
                // decrement
                incrementControl = false;
            }
            else
                return;

            // update the increment, if necessary
            if (Convert.ToDouble(ctrl.Value) == 0)
                return;

            // At a boundary reported by Calculations, the step size and decimal places come from
            // the changed value, not the current one. An arrow press then uses the resolution of
            // the value being moved into. A value of zero skips this.
            if (Calculations.IsBoundary(Convert.ToDouble(ctrl.Value)))
            {
                // calculate the new value:
                string result = Calculations.GetFormattedChangedValue(Convert.ToDouble(ctrl.Value), incrementControl);

                double value = Convert.ToDouble(result);

                string sTemp = Calculations.GetPrecisionD(value);
                int precision = 0;
                precision = Convert.ToInt16(sTemp.Split('F')[1]);

                decimal resolution = Convert.ToDecimal(Calculations.GetResolutionD(value));

                ctrl.Increment = resolution;
                ctrl.DecimalPlaces = precision;
            }
        }

        /// <summary>
        /// Returns null when the test is marked not applicable or when neither result label is
        /// visible. Otherwise it compares the visible label with the localized yes text, and
        /// lblPassed takes priority over lblWithinUSP.
        /// </summary>
        private bool? IsTestPassed()
        {
            if (chkTestNA.Checked) return null;

            if (lblPassed.Visible)
                return lblPassed.Text == Utilities.GetGlobalText("TXT_YES");

            if (lblWithinUSP.Visible)
                return lblWithinUSP.Text == Utilities.GetGlobalText("TXT_YES");

            return null;
        }

        private void SetScreenAborted()
        {
            _aborted = true;

            // The loop length comes from caLoaded but also indexes caEmpty, so caEmpty needs at
            // least as many entries. Each pair of controls is zeroed and disabled.
            for (int i = 0; i < caLoaded.Length; i++)
            {
                caEmpty[i].Value = 0;
                caLoaded[i].Value = 0;
                caEmpty[i].Enabled = false;
                caLoaded[i].Enabled = false;
            }
            txtRemarks1.Enabled = false;
            txtRemarks2.Enabled = false;
            txtRemarks3.Enabled = false;

            lblAbort.Visible = false;

            // The abort panel is shown and brought to the front, in place of the abort button
            // hidden just above.
            pnlAbort.Visible = true;
            pnlAbort.BringToFront();
        }
        #endregion




    }
}
