/*
 * Handles two events of the linearity form: saving the entered readings, and keeping each reading
 * spinner's step and shown decimals in line with the resolution at its value. Save runs three
 * checks in turn and stops at the first failure. It then computes errors, writes edits and the
 * report for the shared Utilities.cr record, and may open a remarks picker before hiding the form
 * with a Yes result. The spinner handler compares the new Value with Text, which it treats as the
 * reading before the change, and uses Calculations.IsBoundary and GetResolutionD to choose the
 * step and to decide where the value should land. Whenever it sets Value or Text itself, it
 * detaches the handler first so that change does not re-enter it.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using DataAccess;


namespace Core
{
    public partial class CertLinearityNAIND : Form
    {
        #region Events
        private void lblSave_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblSave, Utilities.ButtonType.Save);
            Utilities.UpdateScreenPosition(Top, Left);
            Utilities.SetBack(false);
            // If any check fails, the method returns before errors are computed or anything is
            // written, and the form stays shown.
            if (!IsWeightsAppliedValid())
                return;

            if (!IsAllowableErrorValidated())
                return;

            if (!IsLegalPrecision())
                return;

            // The order is fixed: errors are computed first, then edits, then the report, all on
            // Utilities.cr.
            CalculateErrors();

            PerformEdits(Utilities.cr);
            UpdateReport(Utilities.cr);

            // The picker appears only when the report has at least one new edit remark. The form
            // is disabled while it is shown modally and re-enabled afterwards.
            if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                PickList editRemarks = new PickList();

                this.Enabled = false;
                editRemarks.ShowDialog();
                this.Enabled = true;
            }
            _cancelled = true;          // prevent cancel from deleting temp tables and cert reports
            DialogResult = DialogResult.Yes;
            this.Hide();
        }

        //derived from section 1.5.1 of NAIND user guide
        private void NumericValueChanged(object sender, EventArgs e)
        {
            NumericUpDown sbox = (NumericUpDown)sender;
            
            if (!Utilities.IsNumeric (sbox.Text))
                return;             //not supposed to happen, but just in case

            // First case: the previous reading sits exactly on a boundary, so the step is
            // recomputed for the side of the boundary the value has moved to.
            if (Calculations.IsBoundary(Convert.ToDouble(sbox.Text)))
            {
                decimal boundaryValue = Convert.ToDecimal(sbox.Text);
                if (sbox.Value > Convert.ToDecimal (sbox.Text))
                {
                    // The step is found in two passes: first the resolution at the new value, then
                    // the resolution one such step further up, so the increment fits the range
                    // above the boundary.
                    double resdPlus1 = Convert.ToDouble (Calculations.GetResolutionD(Convert.ToDouble(sbox.Value)));
                    resdPlus1 = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(sbox.Value) + resdPlus1));
                    int decimalPlacesPlus1 = 0;
                    // Decimal places are the digits after the culture's decimal separator in the
                    // step's plain text. A step written as 0.005 splits into 0 and 005, giving 3
                    // places; a whole-number step gives 0.
                    string[] parts = Utilities.ConvertScientific(resdPlus1).Split(
                        CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (parts.Length > 1)
                        decimalPlacesPlus1 = parts[1].Length;
                    sbox.Increment = Convert.ToDecimal(resdPlus1);
                    sbox.DecimalPlaces = decimalPlacesPlus1;
                    // At a zero boundary the value stays where the spinner put it. Otherwise it is
                    // moved to exactly one new step above the boundary.
                    if (boundaryValue != 0)
                    {
                        // Detaching the handler stops this assignment from raising ValueChanged
                        // and running the adjustment again.
                        sbox.ValueChanged -= new System.EventHandler(NumericValueChanged);
                        sbox.Value = boundaryValue + sbox.Increment;
                        sbox.ValueChanged += new System.EventHandler(NumericValueChanged);
                    }
                }
                else if (sbox.Value < Convert.ToDecimal(sbox.Text))
                {
                    // This mirrors the upward case, with the step taken from the resolution one
                    // step below the new value. The value is placed one such step below the
                    // boundary, with no zero exception here.
                    double resdMinus1 = Convert.ToDouble (Calculations.GetResolutionD(Convert.ToDouble(sbox.Value)));
                    resdMinus1 = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(sbox.Value) - resdMinus1));
                    int decimalPlacesMinus1 = 0;
                    string[] parts = Utilities.ConvertScientific(resdMinus1).Split(
                        CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (parts.Length > 1)
                        decimalPlacesMinus1 = parts[1].Length;
                    sbox.Increment = Convert.ToDecimal(resdMinus1);
                    sbox.DecimalPlaces = decimalPlacesMinus1;
                    sbox.ValueChanged -= new System.EventHandler(NumericValueChanged);
                    sbox.Value = boundaryValue - sbox.Increment;
                    sbox.ValueChanged += new System.EventHandler(NumericValueChanged);
                }
                else        //not supposed to happen, but just in case
                {
                    // When the value has not moved, only the step and decimal places are
                    // refreshed; the value is not reassigned.
                    double resd = Convert.ToDouble (Calculations.GetResolutionD(Convert.ToDouble(sbox.Value)));
                    resd = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(sbox.Value) - resd));
                    int decimalPlaces = 0;
                    string[] parts = Utilities.ConvertScientific(resd).Split(
                        CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (parts.Length > 1)
                        decimalPlaces = parts[1].Length;
                    sbox.Increment = Convert.ToDecimal(resd);
                    sbox.DecimalPlaces = decimalPlaces;
                }
            }
            else
            {
                // Second case: the previous reading is not a boundary. movingRight is true only
                // when the value increased.
                bool movingRight = false;
                if (Convert.ToDecimal(sbox.Text) < sbox.Value)
                    movingRight = true;
                // If one step down from the old reading is a boundary, a downward move is set to
                // exactly old reading minus step, which is that boundary.
                if (!movingRight && Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(sbox.Text) - sbox.Increment)))
                {
                    if (sbox.Value < Convert.ToDecimal(sbox.Text))
                    {
                        sbox.ValueChanged -= new System.EventHandler(NumericValueChanged);
                        sbox.Value = Convert.ToDecimal(sbox.Text) - sbox.Increment;
                        // Text is set to the new value while the handler is still detached.
                        sbox.Text = sbox.Value.ToString ();
                        sbox.ValueChanged += new System.EventHandler(NumericValueChanged);
                    }
                }
                else if (movingRight && Calculations.IsBoundary(Convert.ToDouble(Convert.ToDecimal(sbox.Text) + sbox.Increment)))
                {
                    // Upward mirror: when one step up from the old reading is a boundary and the
                    // value rose, it is set to exactly that boundary.
                    if (sbox.Value > Convert.ToDecimal(sbox.Text))
                    {
                        sbox.ValueChanged -= new System.EventHandler(NumericValueChanged);
                        sbox.Value = Convert.ToDecimal(sbox.Text) + sbox.Increment;
                        sbox.Text = sbox.Value.ToString ();
                        sbox.ValueChanged += new System.EventHandler(NumericValueChanged);
                    }
                }
                else        //not supposed to happen, but just in case
                {
                    // Otherwise the step is recomputed from the current resolution and Text is
                    // updated to the new reading without raising the event.
                    double resd = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(sbox.Value)));
                    int decimalPlaces = 0;
                    string[] parts = Utilities.ConvertScientific(resd).Split(
                        CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (parts.Length > 1)
                        decimalPlaces = parts[1].Length;
                    // Unlike the boundary cases, the step here comes from a single GetResolutionD
                    // pass at the current value.
                    sbox.Increment = Convert.ToDecimal(resd);
                    sbox.DecimalPlaces = decimalPlaces;
                    sbox.ValueChanged -= new System.EventHandler(NumericValueChanged);
                    sbox.Text = sbox.Value.ToString ();
                    sbox.ValueChanged += new System.EventHandler(NumericValueChanged);
                }
            }

        }
        #endregion
    }
}
