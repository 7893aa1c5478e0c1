/*
 * Collects up to five target and displayed temperature pairs and computes each deviation, the
 * largest error and a pass/fail against a two-sided tolerance. It stores the result as a
 * ReportTemperature row in the certificate report held by DataAccess.Utilities. On the first Load
 * it pulls translated labels and, for edited, resumed or recovered certificates, refills the boxes
 * from the stored row; later Loads only refresh the header. The Leave event of each input box and
 * each unit switch reruns CalculateDeviations. Next and Save validate, write edit remarks against
 * the stored row when editing, and only then let UpdateReport overwrite that row, because the
 * comparison needs the old values.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    /// <summary>
    /// Temperature test of a moisture analyzer (the "Temperature" and "MoistureAnalyzer" steps):
    /// for up to five time intervals the technician types the target temperature and the
    /// temperature the reference probe shows; the deviations, the largest error and the pass/fail
    /// against the tolerance band go into one ReportTemperature row of MoistureAnalyzerArray per
    /// range and as-found/as-left pass. The DialogResult tells the workflow where to go: OK next,
    /// No back, Yes saved edit, Cancel cancelled.
    /// </summary>
    public class CertTemperature : Form
    {
        /// <summary>
        /// Static, so the loaded text table is shared by every instance of this form; LoadStrings
        /// replaces it and getText reads it.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();
        /// <summary>
        /// Set to true by Next, Back, Save and a confirmed Cancel before the form hides; the
        /// Closing handler asks to abandon the certificate only while it is false, and each Load
        /// resets it.
        /// </summary>
        private bool _cancelled;
        /// <summary>
        /// Set on the first Load so that strings and stored data are loaded once; later Loads, for
        /// example after Back from a following screen, keep whatever the boxes hold.
        /// </summary>
        private bool _visited;
        /// <summary>
        /// These four arrays hold the five grid rows column by column, with index 0 as row 1 and
        /// index 4 as row 5; CalculateDeviations, FillPastData, PerformEdits and UpdateReport all
        /// walk them by the same index.
        /// </summary>
        private TextBox[] caInterval;
        private TextBox[] caTarget;
        private TextBox[] caDisplayed;
        private TextBox[] caDeviation;
        private Container components = null;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label lblTest;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox grpUoM;
        private System.Windows.Forms.RadioButton rdoCelsius;
        private System.Windows.Forms.RadioButton rdoFahrenheit;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.Label lblDisplayed;
        private System.Windows.Forms.Label lblDeviation;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.TextBox txtInterval1;
        private System.Windows.Forms.TextBox txtTarget1;
        private System.Windows.Forms.TextBox txtDisplayed1;
        private System.Windows.Forms.TextBox txtDeviation1;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.TextBox txtInterval2;
        private System.Windows.Forms.TextBox txtTarget2;
        private System.Windows.Forms.TextBox txtDisplayed2;
        private System.Windows.Forms.TextBox txtDeviation2;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.TextBox txtInterval3;
        private System.Windows.Forms.TextBox txtTarget3;
        private System.Windows.Forms.TextBox txtDisplayed3;
        private System.Windows.Forms.TextBox txtDeviation3;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.TextBox txtInterval4;
        private System.Windows.Forms.TextBox txtTarget4;
        private System.Windows.Forms.TextBox txtDisplayed4;
        private System.Windows.Forms.TextBox txtDeviation4;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.TextBox txtInterval5;
        private System.Windows.Forms.TextBox txtTarget5;
        private System.Windows.Forms.TextBox txtDisplayed5;
        private System.Windows.Forms.TextBox txtDeviation5;
        private System.Windows.Forms.Label lblToleranceAbove;
        private System.Windows.Forms.TextBox txtToleranceAbove;
        private System.Windows.Forms.Label lblToleranceBelow;
        private System.Windows.Forms.TextBox txtToleranceBelow;
        private System.Windows.Forms.Label lblMaxError;
        private System.Windows.Forms.TextBox txtMaxError;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblMalfunctioning;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;

        public CertTemperature()
        {
            this.InitializeComponent();
            // The arrays are filled only after InitializeComponent, because the text box fields
            // are null until it has created them.
            caInterval = new TextBox[] { txtInterval1, txtInterval2, txtInterval3, txtInterval4, txtInterval5 };
            caTarget = new TextBox[] { txtTarget1, txtTarget2, txtTarget3, txtTarget4, txtTarget5 };
            caDisplayed = new TextBox[] { txtDisplayed1, txtDisplayed2, txtDisplayed3, txtDisplayed4, txtDisplayed5 };
            caDeviation = new TextBox[] { txtDeviation1, txtDeviation2, txtDeviation3, txtDeviation4, txtDeviation5 };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region STRINGS

        /// <summary>
        /// Returns "" for a missing key, and callers treat "" as "keep the designer text".
        /// </summary>
        private string getText(string key)
        {
            if (_stringHash.ContainsKey(key))
            {
                return (string)_stringHash[key];
            }
            return "";
        }

        private void LoadStrings()
        {
            try
            {
                ValvaRix.IObdaNexLocalization loc = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                _stringHash = loc.LoadStrings("CertTemperature.dat", "ENUCertTemperature.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                // Without the text file the designer texts stay.
                _stringHash = new Hashtable();
            }
        }

        /// <summary>
        /// A key missing from the text file leaves the designer text.
        /// </summary>
        private void DisplayText(Control control, string key)
        {
            if (getText(key) != "")
            {
                control.Text = getText(key);
            }
        }

        private void DisplayStrings()
        {
            DisplayText(lblInterval, "LBL_INTERVAL");
            DisplayText(lblTarget, "LBL_TARGET");
            DisplayText(lblDisplayed, "LBL_DISPLAYED");
            DisplayText(lblDeviation, "LBL_DEVIATION");
            DisplayText(lblToleranceAbove, "LBL_TOLERANCEABOVE");
            DisplayText(lblToleranceBelow, "LBL_TOLERANCEBELOW");
            DisplayText(lblMaxError, "LBL_MAXERROR");
            DisplayText(grpUoM, "GRP_UOM");
            // The four navigation labels take global texts and are assigned unconditionally,
            // without the empty-text check that DisplayText applies.
            lblNext.Text = DataAccess.Utilities.GetGlobalText("BTN_NEXT");
            lblBack.Text = DataAccess.Utilities.GetGlobalText("BTN_BACK");
            lblCancel.Text = DataAccess.Utilities.GetGlobalText("BTN_CANCEL");
            lblSave.Text = DataAccess.Utilities.GetGlobalText("BTN_SAVE");
        }

        #endregion

        private void LoadHeader()
        {
            // The header is refreshed on every Load, unlike the strings and stored data, so it
            // reflects the current header data even when the form is shown again.
            DataAccess.HeaderInfo ht = DataAccess.Utilities.GetHeaderData();
            lblCertificate.Text = DataAccess.Utilities.GetCertificateType();
            lblTechnician.Text = ht._technicianNameHeader;
            lblVersion.Text = ht._softwareVersionHeader;
            lblSerial.Text = ht._serialNumberHeader;
            lblModelName.Text = ht._modelNameHeader;
            lblCapacity.Text = ht._capacity1Header;
            lblResolution.Text = ht._resolution1Header;
            lblSource.Text = ht._sourceOfSpecs;
            // IsAsLeft also decides which stored row, as-found or as-left, this screen reads and
            // writes.
            lblTest.Text = DataAccess.Utilities.IsAsLeft ? "As Left" : "As Found";
        }

        private void CertTemperature_Load(object sender, EventArgs e)
        {
            // The form is placed where the previous screen stood; each button handler saves its
            // position back through UpdateScreenPosition.
            this.Top = DataAccess.Utilities.top;
            this.Left = DataAccess.Utilities.left;
            LoadHeader();
            // Reset on each showing so that closing the window after the form is shown again asks
            // again.
            _cancelled = false;

            // Everything below runs only on the first Load of this instance.
            if (_visited)
            {
                return;
            }
            _visited = true;
            LoadStrings();
            DisplayStrings();

            // Save is offered only when editing, and the Save shortcut in the key handler checks
            // this same visibility.
            if (DataAccess.Utilities.GetStatus() == "Edit")
            {
                lblSave.Visible = true;
            }
            // Only these three statuses refill from the stored row; any other status starts with
            // empty boxes.
            if (DataAccess.Utilities.GetStatus() == "Edit" || DataAccess.Utilities.GetStatus() == "Resume" || DataAccess.Utilities.GetStatus() == "Recovered")
            {
                FillPastData();
            }
            // Only the as-found pass locks the band; on the as-left pass the tolerance boxes stay
            // editable.
            if (!DataAccess.Utilities.IsAsLeft && DataAccess.Utilities.LockKeyAsFoundFields)
            {
                // The tolerance band is fixed once the as-found test has been done.
                txtToleranceAbove.Enabled = false;
                txtToleranceBelow.Enabled = false;
            }
        }

        /// <summary>
        /// The stored row for this range and pass, or null.
        /// </summary>
        private static int FindRow(DataAccess.CertificateReport cr, bool asFound, int range)
        {
            // Scans the array in order and skips null slots; the first slot whose AsFound and
            // Range both match wins, so a later duplicate is never reached. Returns -1 when
            // nothing matches, and callers test for that with < 0 or >= 0.
            for (int i = 0; i < cr.MoistureAnalyzerArray.Length; i++)
            {
                if (cr.MoistureAnalyzerArray[i] != null && cr.MoistureAnalyzerArray[i].AsFound == asFound && cr.MoistureAnalyzerArray[i].Range == range)
                {
                    return i;
                }
            }
            return -1;
        }

        private static string[] Values(DataAccess.CertificateReport.ReportTemperature rt, int field)
        {
            // The field index 0 to 3 selects interval, target, displayed or deviation. This order
            // must match the boxes arrays in FillPastData and PerformEdits and the item names in
            // PerformEdits. Any other index falls through to the deviations.
            switch (field)
            {
                case 0: return new string[] { rt.TimeInterval1, rt.TimeInterval2, rt.TimeInterval3, rt.TimeInterval4, rt.TimeInterval5 };
                case 1: return new string[] { rt.TargetTemp1, rt.TargetTemp2, rt.TargetTemp3, rt.TargetTemp4, rt.TargetTemp5 };
                case 2: return new string[] { rt.DisplayedValue1, rt.DisplayedValue2, rt.DisplayedValue3, rt.DisplayedValue4, rt.DisplayedValue5 };
                default: return new string[] { rt.Deviation1, rt.Deviation2, rt.Deviation3, rt.Deviation4, rt.Deviation5 };
            }
        }

        /// <summary>
        /// Stored values hold the number and the unit separated by a space, e.g. "105.2 °C"; only
        /// the number goes back into the boxes.
        /// </summary>
        private void FillPastData()
        {
            // Reads the row of the current pass, which is as-found unless IsAsLeft; when no stored
            // row exists the boxes are left as they are.
            int row = FindRow(DataAccess.Utilities.cr, !DataAccess.Utilities.IsAsLeft, DataAccess.Utilities.GetRange());
            if (row < 0)
            {
                return;
            }
            DataAccess.CertificateReport.ReportTemperature rt = DataAccess.Utilities.cr.MoistureAnalyzerArray[row];
            TextBox[][] boxes = new TextBox[][] { caInterval, caTarget, caDisplayed, caDeviation };
            for (int f = 0; f < boxes.Length; f++)
            {
                string[] values = Values(rt, f);
                for (int i = 0; i < values.Length; i++)
                {
                    // Split(' ')[0] keeps the text before the first space: "105.2 °C" gives
                    // "105.2" and "" gives "". Intervals are stored without a unit and come back
                    // whole.
                    boxes[f][i].Text = values[i].Split(' ')[0];
                }
            }
            txtToleranceAbove.Text = rt.ToleranceAbove.Split(' ')[0];
            txtToleranceBelow.Text = rt.ToleranceBelow.Split(' ')[0];
            txtMaxError.Text = rt.MaxError.Split(' ')[0];
            // The unit is read from the first target only, so a row whose first target is blank or
            // "N/A" keeps Celsius. Checking Fahrenheit raises CheckedChanged, which also
            // recalculates.
            if (rt.TargetTemp1.EndsWith("°F"))
            {
                rdoFahrenheit.Checked = true;
            }
            // Recomputes instead of keeping the stored deviations, so the deviation boxes, max
            // error and result label match the refilled inputs.
            CalculateDeviations();
        }

        private string UoM()
        {
            // Only the suffix that UpdateReport writes depends on this; no value is converted
            // between scales when the unit changes.
            return rdoFahrenheit.Checked ? "°F" : "°C";
        }

        private void rdoUoM_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons are wired to this handler, so one switch raises two events and
            // recalculates twice with the same result.
            CalculateDeviations();
        }

        /// <summary>
        /// Overload with the event-handler signature, hooked to the Leave event of every input box,
        /// including the intervals and tolerances.
        /// </summary>
        private void CalculateDeviations(object sender, EventArgs e)
        {
            CalculateDeviations();
        }

        /// <summary>
        /// Deviation = displayed − target for each row with both values; the maximum error is the
        /// deviation of largest size, sign kept. The test passes when every deviation lies within
        /// −ToleranceBelow … +ToleranceAbove. Returns false when no row is complete.
        /// </summary>
        public bool CalculateDeviations()
        {
            // any records whether some row had both numbers; while it is false, the first complete
            // row seeds maxError whatever its size.
            bool any = false;
            bool pass = true;
            double maxError = 0;
            // Tolerances are taken as magnitudes, so "-0.5" and "0.5" give the same band. A
            // non-numeric box counts as 0, which fails any non-zero deviation on that side.
            double above = DataAccess.Utilities.IsNumeric(txtToleranceAbove.Text) ? Math.Abs(Convert.ToDouble(txtToleranceAbove.Text)) : 0;
            double below = DataAccess.Utilities.IsNumeric(txtToleranceBelow.Text) ? Math.Abs(Convert.ToDouble(txtToleranceBelow.Text)) : 0;

            for (int i = 0; i < caTarget.Length; i++)
            {
                // Each deviation box is cleared first, so a row that has become incomplete loses
                // its old deviation; the interval column plays no part in the calculation.
                caDeviation[i].Text = "";
                if (!DataAccess.Utilities.IsNumeric(caTarget[i].Text) || !DataAccess.Utilities.IsNumeric(caDisplayed[i].Text))
                {
                    continue;
                }
                double deviation = Convert.ToDouble(caDisplayed[i].Text) - Convert.ToDouble(caTarget[i].Text);
                // Worked example: target "105.0" and displayed "104.75" give 104.75 − 105.0 =
                // −0.25, rounded to max(2, 1) = 2 decimals and shown with F2 as "-0.25".
                string format = "F" + Math.Max(Decimals(caDisplayed[i].Text), Decimals(caTarget[i].Text));
                deviation = Math.Round(deviation, Math.Max(Decimals(caDisplayed[i].Text), Decimals(caTarget[i].Text)));
                caDeviation[i].Text = deviation.ToString(format);
                // The strict > keeps the earlier row on a tie in size: deviations "0.3" and then
                // "-0.3" leave max error "0.3". The max error box copies the deviation text, so it
                // carries the same decimals.
                if (!any || Math.Abs(deviation) > Math.Abs(maxError))
                {
                    maxError = deviation;
                    txtMaxError.Text = caDeviation[i].Text;
                }
                any = true;
                // With a band of +0.5 and −0.3, −0.25 passes and −0.35 fails; a rounded deviation
                // exactly on a bound passes.
                if (deviation > above || deviation < -below)
                {
                    pass = false;
                }
            }
            // With no complete row the result label is blanked and false is returned, the same
            // value as a failure, so UpdateReport then stores WithinSpecs as false.
            if (!any)
            {
                txtMaxError.Text = "";
                lblResult.Text = "";
                return false;
            }
            lblResult.ForeColor = pass ? Color.Green : Color.Red;
            lblResult.Text = pass ? "PASS" : "FAIL";
            return pass;
        }

        private static int Decimals(string value)
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            int pos = value.Trim().IndexOf(separator);
            return pos < 0 ? 0 : value.Trim().Length - pos - separator.Length;
        }

        private bool IsDataValid()
        {
            // Both tolerances must be numeric here, even though CalculateDeviations would read a
            // blank one as 0.
            TextBox[] required = new TextBox[] { txtToleranceAbove, txtToleranceBelow };
            foreach (TextBox txt in required)
            {
                if (!DataAccess.Utilities.IsNumeric(txt.Text))
                {
                    MessageBox.Show(this, "Please enter a valid number.", "Invalid Data");
                    txt.Focus();
                    return false;
                }
            }
            bool any = false;
            for (int i = 0; i < caTarget.Length; i++)
            {
                TextBox[] row = new TextBox[] { caInterval[i], caTarget[i], caDisplayed[i] };
                // A row counts as started when any of its three input boxes holds non-blank text,
                // and whitespace alone counts as blank. A started row needs all three numeric, the
                // interval included, although the calculation ignores the interval.
                bool rowStarted = caInterval[i].Text.Trim() != "" || caTarget[i].Text.Trim() != "" || caDisplayed[i].Text.Trim() != "";
                if (!rowStarted)
                {
                    continue;
                }
                foreach (TextBox txt in row)
                {
                    if (!DataAccess.Utilities.IsNumeric(txt.Text))
                    {
                        MessageBox.Show(this, "Please enter a valid number.", "Invalid Data");
                        txt.Focus();
                        return false;
                    }
                }
                any = true;
            }
            // Rows may be skipped: filling only row 3 passes, but leaving every row blank does
            // not.
            if (!any)
            {
                MessageBox.Show(this, "Please enter at least one temperature reading.", "Invalid Data");
                txtInterval1.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes this pass into the row of MoistureAnalyzerArray kept for the range and pass,
        /// or into the first free row.
        /// </summary>
        public void UpdateReport(DataAccess.CertificateReport cr)
        {
            // Recalculated here so the stored deviations, max error and WithinSpecs match the
            // boxes at the moment of saving, whichever Leave events have run.
            bool pass = CalculateDeviations();
            bool asFound = !DataAccess.Utilities.IsAsLeft;
            int range = DataAccess.Utilities.GetRange();
            // An existing row for this pass and range is overwritten in place; otherwise the first
            // null slot is taken.
            int row = FindRow(cr, asFound, range);
            if (row < 0)
            {
                row = Array.IndexOf(cr.MoistureAnalyzerArray, null);
            }
            // A new object replaces the whole row, so nothing that is not set below is carried
            // over from the old row.
            DataAccess.CertificateReport.ReportTemperature rt = new DataAccess.CertificateReport.ReportTemperature();
            // The leading space is what lets FillPastData and PerformEdits split the number back
            // off.
            string uom = " " + UoM();
            rt.AsFound = asFound;
            rt.Range = range;
            // Intervals are stored bare, without the unit.
            rt.TimeInterval1 = caInterval[0].Text;
            rt.TimeInterval2 = caInterval[1].Text;
            rt.TimeInterval3 = caInterval[2].Text;
            rt.TimeInterval4 = caInterval[3].Text;
            rt.TimeInterval5 = caInterval[4].Text;
            rt.TargetTemp1 = WithUoM(caTarget[0].Text, uom);
            rt.TargetTemp2 = WithUoM(caTarget[1].Text, uom);
            rt.TargetTemp3 = WithUoM(caTarget[2].Text, uom);
            rt.TargetTemp4 = WithUoM(caTarget[3].Text, uom);
            rt.TargetTemp5 = WithUoM(caTarget[4].Text, uom);
            rt.DisplayedValue1 = WithUoM(caDisplayed[0].Text, uom);
            rt.DisplayedValue2 = WithUoM(caDisplayed[1].Text, uom);
            rt.DisplayedValue3 = WithUoM(caDisplayed[2].Text, uom);
            rt.DisplayedValue4 = WithUoM(caDisplayed[3].Text, uom);
            rt.DisplayedValue5 = WithUoM(caDisplayed[4].Text, uom);
            rt.Deviation1 = WithUoM(caDeviation[0].Text, uom);
            rt.Deviation2 = WithUoM(caDeviation[1].Text, uom);
            rt.Deviation3 = WithUoM(caDeviation[2].Text, uom);
            rt.Deviation4 = WithUoM(caDeviation[3].Text, uom);
            rt.Deviation5 = WithUoM(caDeviation[4].Text, uom);
            rt.ToleranceAbove = WithUoM(txtToleranceAbove.Text, uom);
            rt.ToleranceBelow = WithUoM(txtToleranceBelow.Text, uom);
            rt.MaxError = WithUoM(txtMaxError.Text, uom);
            rt.WithinSpecs = pass;
            cr.MoistureAnalyzerArray[row] = rt;
        }

        private static string WithUoM(string value, string uom)
        {
            // Blank values stay "" instead of becoming " °C". Others are trimmed, so " 104.75 "
            // with " °C" gives "104.75 °C".
            return value.Trim() == "" ? "" : value.Trim() + uom;
        }

        private void PerformEdits(DataAccess.CertificateReport cr)
        {
            // Compares against the stored row before UpdateReport overwrites it; with no stored
            // row there is nothing to compare and no remark is written.
            int row = FindRow(cr, !DataAccess.Utilities.IsAsLeft, DataAccess.Utilities.GetRange());
            if (row < 0)
            {
                return;
            }
            string prefix = DataAccess.Utilities.IsAsLeft ? "AL " : "AF ";
            string[] items = new string[] { "Temp Interval", "Temp Target", "Temp Displayed", "Temp Deviation" };
            TextBox[][] boxes = new TextBox[][] { caInterval, caTarget, caDisplayed, caDeviation };
            for (int f = 0; f < boxes.Length; f++)
            {
                string[] values = Values(cr.MoistureAnalyzerArray[row], f);
                for (int i = 0; i < values.Length; i++)
                {
                    // The box text and the stored number are compared as strings, so "105" against
                    // a stored "105.0 °C" counts as an edit.
                    if (boxes[f][i].Text != values[i].Split(' ')[0])
                    {
                        // The edit table receives the old stored value with its unit. EditRemarks
                        // receives the prefixed item name, the old number, the new text, and true
                        // only for the deviation column.
                        DataAccess.EditTable.AddEditTable(cr.CertificateReportID, items[f], values[i]);
                        DataAccess.Utilities.EditRemarks(prefix + items[f], values[i].Split(' ')[0], boxes[f][i].Text, f == 3);
                    }
                }
            }
            // The max error is checked separately and passes true, like the deviations.
            if (txtMaxError.Text != cr.MoistureAnalyzerArray[row].MaxError.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "Temp Max Error", cr.MoistureAnalyzerArray[row].MaxError);
                DataAccess.Utilities.EditRemarks(prefix + "Temp Max Error", cr.MoistureAnalyzerArray[row].MaxError.Split(' ')[0], txtMaxError.Text, true);
            }
        }

        /// <summary>
        /// Called by the workflow when the as-found tests are passed over: an as-found row of
        /// "N/A" values, unless one is there already.
        /// </summary>
        public void Malfunction()
        {
            // The as-left pass adds nothing here.
            if (DataAccess.Utilities.IsAsLeft)
            {
                return;
            }
            // The banner is shown even when an as-found row already exists for this range.
            lblMalfunctioning.Visible = true;
            DataAccess.CertificateReport cr = DataAccess.Utilities.cr;
            if (FindRow(cr, true, DataAccess.Utilities.GetRange()) >= 0)
            {
                return;
            }
            // If the array has no free slot, nothing is stored.
            int row = Array.IndexOf(cr.MoistureAnalyzerArray, null);
            if (row < 0)
            {
                return;
            }
            DataAccess.CertificateReport.ReportTemperature rt = new DataAccess.CertificateReport.ReportTemperature();
            rt.AsFound = true;
            rt.Range = DataAccess.Utilities.GetRange();
            // Only the first reading and the max error are set to "N/A", and WithinSpecs is false.
            rt.TargetTemp1 = "N/A";
            rt.DisplayedValue1 = "N/A";
            rt.Deviation1 = "N/A";
            rt.MaxError = "N/A";
            rt.WithinSpecs = false;
            cr.MoistureAnalyzerArray[row] = rt;
        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            // Next runs in this order: validation, then edit remarks in Edit status while the old
            // row still exists, then UpdateReport overwrites the row, then temp data and the
            // timestamp step.
            if (!IsDataValid())
            {
                return;
            }
            // SetBack(false) runs only after validation passes.
            DataAccess.Utilities.SetBack(false);
            if (DataAccess.Utilities.GetStatus() == "Edit")
            {
                PerformEdits(DataAccess.Utilities.cr);
            }
            UpdateReport(DataAccess.Utilities.cr);
            DataAccess.Utilities.cr.AddTempData(DataAccess.Utilities.GetFormattedScreenName(this.Name));
            DataAccess.Utilities.cr.timeStamp.AddStep("Temperature", "Next");
            // Set before Hide so that the Closing handler does not ask to abandon the certificate.
            _cancelled = true;
            DialogResult = DialogResult.OK;
            Hide();
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.Back);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            // Back stores nothing; the typed values stay in the boxes because later Loads skip the
            // refill.
            DataAccess.Utilities.cr.timeStamp.AddStep("Temperature", "Back");
            DataAccess.Utilities.SetBack(true);
            _cancelled = true;
            DialogResult = DialogResult.No;
            Hide();
        }

        private void lblCancel_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Cancel);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            // A No answer leaves the form open and _cancelled unchanged.
            if (MessageBox.Show(this, DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                DialogResult = DialogResult.Cancel;
                Hide();
            }
        }

        private void PerformRegulatedCheck()
        {
            // For regulated certificates the form hides and the password dialog runs modally
            // before any edit is recorded.
            if (DataAccess.Utilities.IsRegulated())
            {
                Password psd = new Password();
                this.Hide();
                psd.ShowDialog();
            }
        }

        private void lblSave_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblSave, DataAccess.Utilities.ButtonType.Save);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            // Unlike Next, Save clears the back flag before validating.
            DataAccess.Utilities.SetBack(false);
            if (!IsDataValid())
            {
                return;
            }
            PerformRegulatedCheck();
            // Save calls PerformEdits without checking the status; its button is made visible only
            // in Edit status.
            PerformEdits(DataAccess.Utilities.cr);
            UpdateReport(DataAccess.Utilities.cr);
            // When the certificate has new remarks, the pick list runs modally while this form is
            // disabled, and the form is enabled again afterwards.
            if (DataAccess.ReportEditRemarks.GetNewRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
            {
                PickList frmPick = new PickList();
                this.Enabled = false;
                frmPick.ShowDialog();
                this.Enabled = true;
            }
            _cancelled = true;
            DialogResult = DialogResult.Yes;
            Hide();
        }

        private void CertTemperature_Closing(object sender, CancelEventArgs e)
        {
            // The four exits set _cancelled first, so this prompt appears only for other closes,
            // such as the window's close box.
            if (_cancelled == false)
            {
                if (MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Yes cancels the certificate and ends the process with exit code 0; No
                    // cancels the close and keeps the form open.
                    DataAccess.Utilities.CancelCert();
                    Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// ALT + LEFT back, ALT + RIGHT next, ALT + S save, ALT + C cancel.
        /// </summary>
        private void CertTemperature_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these keys reach the form even while a
            // text box has focus. Cancel and Next respond at any time; Save and Back respond only
            // while their labels are visible.
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
            {
                lblSave_Click(sender, e);
            }
            else if (lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
            {
                lblBack_Click(sender, e);
            }
        }

        /// <summary>
        /// Designer layout: the Leave event of each input box is wired to CalculateDeviations, and
        /// both unit radios to rdoUoM_CheckedChanged. The deviation and max error boxes are
        /// read-only and outside the tab order. Celsius starts checked, and Save and the
        /// malfunction banner start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertTemperature));
            this.lblCertificate = new System.Windows.Forms.Label();
            this.lblTest = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.grpUoM = new System.Windows.Forms.GroupBox();
            this.rdoCelsius = new System.Windows.Forms.RadioButton();
            this.rdoFahrenheit = new System.Windows.Forms.RadioButton();
            this.lblInterval = new System.Windows.Forms.Label();
            this.lblTarget = new System.Windows.Forms.Label();
            this.lblDisplayed = new System.Windows.Forms.Label();
            this.lblDeviation = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.txtInterval1 = new System.Windows.Forms.TextBox();
            this.txtTarget1 = new System.Windows.Forms.TextBox();
            this.txtDisplayed1 = new System.Windows.Forms.TextBox();
            this.txtDeviation1 = new System.Windows.Forms.TextBox();
            this.lbl2 = new System.Windows.Forms.Label();
            this.txtInterval2 = new System.Windows.Forms.TextBox();
            this.txtTarget2 = new System.Windows.Forms.TextBox();
            this.txtDisplayed2 = new System.Windows.Forms.TextBox();
            this.txtDeviation2 = new System.Windows.Forms.TextBox();
            this.lbl3 = new System.Windows.Forms.Label();
            this.txtInterval3 = new System.Windows.Forms.TextBox();
            this.txtTarget3 = new System.Windows.Forms.TextBox();
            this.txtDisplayed3 = new System.Windows.Forms.TextBox();
            this.txtDeviation3 = new System.Windows.Forms.TextBox();
            this.lbl4 = new System.Windows.Forms.Label();
            this.txtInterval4 = new System.Windows.Forms.TextBox();
            this.txtTarget4 = new System.Windows.Forms.TextBox();
            this.txtDisplayed4 = new System.Windows.Forms.TextBox();
            this.txtDeviation4 = new System.Windows.Forms.TextBox();
            this.lbl5 = new System.Windows.Forms.Label();
            this.txtInterval5 = new System.Windows.Forms.TextBox();
            this.txtTarget5 = new System.Windows.Forms.TextBox();
            this.txtDisplayed5 = new System.Windows.Forms.TextBox();
            this.txtDeviation5 = new System.Windows.Forms.TextBox();
            this.lblToleranceAbove = new System.Windows.Forms.Label();
            this.txtToleranceAbove = new System.Windows.Forms.TextBox();
            this.lblToleranceBelow = new System.Windows.Forms.Label();
            this.txtToleranceBelow = new System.Windows.Forms.TextBox();
            this.lblMaxError = new System.Windows.Forms.Label();
            this.txtMaxError = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblMalfunctioning = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Size = new System.Drawing.Size(528, 23);
            this.lblCertificate.Text = "Certificate:";
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.TabIndex = 0;
            // 
            // lblTest
            // 
            this.lblTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTest.ForeColor = System.Drawing.Color.Lime;
            this.lblTest.Location = new System.Drawing.Point(520, 0);
            this.lblTest.Size = new System.Drawing.Size(264, 23);
            this.lblTest.Text = "As Found";
            this.lblTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTest.Name = "lblTest";
            this.lblTest.TabIndex = 1;
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(445, 32);
            this.lblSource.Size = new System.Drawing.Size(339, 23);
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSource.Name = "lblSource";
            this.lblSource.TabIndex = 2;
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(8, 40);
            this.lblSerial.Size = new System.Drawing.Size(282, 24);
            this.lblSerial.Text = "Serial #:";
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.TabIndex = 3;
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(288, 40);
            this.lblModelName.Size = new System.Drawing.Size(293, 24);
            this.lblModelName.Text = "Model:";
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.TabIndex = 4;
            // 
            // lblCapacity
            // 
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCapacity.Location = new System.Drawing.Point(8, 64);
            this.lblCapacity.Size = new System.Drawing.Size(282, 24);
            this.lblCapacity.Text = "Capacity:";
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.TabIndex = 5;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblResolution.Location = new System.Drawing.Point(288, 64);
            this.lblResolution.Size = new System.Drawing.Size(295, 24);
            this.lblResolution.Text = "Resolution:";
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.TabIndex = 6;
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.Name = "label55";
            this.label55.TabIndex = 7;
            // 
            // grpUoM
            // 
            this.grpUoM.Location = new System.Drawing.Point(24, 96);
            this.grpUoM.Size = new System.Drawing.Size(200, 48);
            this.grpUoM.Text = "Unit";
            this.grpUoM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpUoM.Name = "grpUoM";
            this.grpUoM.TabIndex = 8;
            // 
            // rdoCelsius
            // 
            this.rdoCelsius.Location = new System.Drawing.Point(40, 114);
            this.rdoCelsius.Size = new System.Drawing.Size(70, 24);
            this.rdoCelsius.Text = "°C";
            this.rdoCelsius.Checked = true;
            this.rdoCelsius.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCelsius.CheckedChanged += new System.EventHandler(this.rdoUoM_CheckedChanged);
            this.rdoCelsius.Name = "rdoCelsius";
            this.rdoCelsius.TabIndex = 9;
            // 
            // rdoFahrenheit
            // 
            this.rdoFahrenheit.Location = new System.Drawing.Point(130, 114);
            this.rdoFahrenheit.Size = new System.Drawing.Size(70, 24);
            this.rdoFahrenheit.Text = "°F";
            this.rdoFahrenheit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFahrenheit.CheckedChanged += new System.EventHandler(this.rdoUoM_CheckedChanged);
            this.rdoFahrenheit.Name = "rdoFahrenheit";
            this.rdoFahrenheit.TabIndex = 10;
            // 
            // lblInterval
            // 
            this.lblInterval.Location = new System.Drawing.Point(120, 152);
            this.lblInterval.Size = new System.Drawing.Size(150, 40);
            this.lblInterval.Text = "Time (min)";
            this.lblInterval.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterval.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.TabIndex = 11;
            // 
            // lblTarget
            // 
            this.lblTarget.Location = new System.Drawing.Point(280, 152);
            this.lblTarget.Size = new System.Drawing.Size(150, 40);
            this.lblTarget.Text = "Target Temperature";
            this.lblTarget.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTarget.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.TabIndex = 12;
            // 
            // lblDisplayed
            // 
            this.lblDisplayed.Location = new System.Drawing.Point(440, 152);
            this.lblDisplayed.Size = new System.Drawing.Size(150, 40);
            this.lblDisplayed.Text = "Displayed Temperature";
            this.lblDisplayed.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplayed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblDisplayed.Name = "lblDisplayed";
            this.lblDisplayed.TabIndex = 13;
            // 
            // lblDeviation
            // 
            this.lblDeviation.Location = new System.Drawing.Point(600, 152);
            this.lblDeviation.Size = new System.Drawing.Size(150, 40);
            this.lblDeviation.Text = "Deviation";
            this.lblDeviation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviation.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblDeviation.Name = "lblDeviation";
            this.lblDeviation.TabIndex = 14;
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(48, 196);
            this.lbl1.Size = new System.Drawing.Size(60, 24);
            this.lbl1.Text = "1";
            this.lbl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl1.Name = "lbl1";
            this.lbl1.TabIndex = 15;
            // 
            // txtInterval1
            // 
            this.txtInterval1.Location = new System.Drawing.Point(140, 196);
            this.txtInterval1.Size = new System.Drawing.Size(110, 26);
            this.txtInterval1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterval1.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtInterval1.Name = "txtInterval1";
            this.txtInterval1.TabIndex = 16;
            // 
            // txtTarget1
            // 
            this.txtTarget1.Location = new System.Drawing.Point(300, 196);
            this.txtTarget1.Size = new System.Drawing.Size(110, 26);
            this.txtTarget1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarget1.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtTarget1.Name = "txtTarget1";
            this.txtTarget1.TabIndex = 17;
            // 
            // txtDisplayed1
            // 
            this.txtDisplayed1.Location = new System.Drawing.Point(460, 196);
            this.txtDisplayed1.Size = new System.Drawing.Size(110, 26);
            this.txtDisplayed1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplayed1.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtDisplayed1.Name = "txtDisplayed1";
            this.txtDisplayed1.TabIndex = 18;
            // 
            // txtDeviation1
            // 
            this.txtDeviation1.Location = new System.Drawing.Point(620, 196);
            this.txtDeviation1.Size = new System.Drawing.Size(110, 26);
            this.txtDeviation1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviation1.ReadOnly = true;
            this.txtDeviation1.TabStop = false;
            this.txtDeviation1.BackColor = System.Drawing.Color.White;
            this.txtDeviation1.Name = "txtDeviation1";
            this.txtDeviation1.TabIndex = 19;
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(48, 232);
            this.lbl2.Size = new System.Drawing.Size(60, 24);
            this.lbl2.Text = "2";
            this.lbl2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl2.Name = "lbl2";
            this.lbl2.TabIndex = 20;
            // 
            // txtInterval2
            // 
            this.txtInterval2.Location = new System.Drawing.Point(140, 232);
            this.txtInterval2.Size = new System.Drawing.Size(110, 26);
            this.txtInterval2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterval2.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtInterval2.Name = "txtInterval2";
            this.txtInterval2.TabIndex = 21;
            // 
            // txtTarget2
            // 
            this.txtTarget2.Location = new System.Drawing.Point(300, 232);
            this.txtTarget2.Size = new System.Drawing.Size(110, 26);
            this.txtTarget2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarget2.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtTarget2.Name = "txtTarget2";
            this.txtTarget2.TabIndex = 22;
            // 
            // txtDisplayed2
            // 
            this.txtDisplayed2.Location = new System.Drawing.Point(460, 232);
            this.txtDisplayed2.Size = new System.Drawing.Size(110, 26);
            this.txtDisplayed2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplayed2.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtDisplayed2.Name = "txtDisplayed2";
            this.txtDisplayed2.TabIndex = 23;
            // 
            // txtDeviation2
            // 
            this.txtDeviation2.Location = new System.Drawing.Point(620, 232);
            this.txtDeviation2.Size = new System.Drawing.Size(110, 26);
            this.txtDeviation2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviation2.ReadOnly = true;
            this.txtDeviation2.TabStop = false;
            this.txtDeviation2.BackColor = System.Drawing.Color.White;
            this.txtDeviation2.Name = "txtDeviation2";
            this.txtDeviation2.TabIndex = 24;
            // 
            // lbl3
            // 
            this.lbl3.Location = new System.Drawing.Point(48, 268);
            this.lbl3.Size = new System.Drawing.Size(60, 24);
            this.lbl3.Text = "3";
            this.lbl3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl3.Name = "lbl3";
            this.lbl3.TabIndex = 25;
            // 
            // txtInterval3
            // 
            this.txtInterval3.Location = new System.Drawing.Point(140, 268);
            this.txtInterval3.Size = new System.Drawing.Size(110, 26);
            this.txtInterval3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterval3.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtInterval3.Name = "txtInterval3";
            this.txtInterval3.TabIndex = 26;
            // 
            // txtTarget3
            // 
            this.txtTarget3.Location = new System.Drawing.Point(300, 268);
            this.txtTarget3.Size = new System.Drawing.Size(110, 26);
            this.txtTarget3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarget3.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtTarget3.Name = "txtTarget3";
            this.txtTarget3.TabIndex = 27;
            // 
            // txtDisplayed3
            // 
            this.txtDisplayed3.Location = new System.Drawing.Point(460, 268);
            this.txtDisplayed3.Size = new System.Drawing.Size(110, 26);
            this.txtDisplayed3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplayed3.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtDisplayed3.Name = "txtDisplayed3";
            this.txtDisplayed3.TabIndex = 28;
            // 
            // txtDeviation3
            // 
            this.txtDeviation3.Location = new System.Drawing.Point(620, 268);
            this.txtDeviation3.Size = new System.Drawing.Size(110, 26);
            this.txtDeviation3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviation3.ReadOnly = true;
            this.txtDeviation3.TabStop = false;
            this.txtDeviation3.BackColor = System.Drawing.Color.White;
            this.txtDeviation3.Name = "txtDeviation3";
            this.txtDeviation3.TabIndex = 29;
            // 
            // lbl4
            // 
            this.lbl4.Location = new System.Drawing.Point(48, 304);
            this.lbl4.Size = new System.Drawing.Size(60, 24);
            this.lbl4.Text = "4";
            this.lbl4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl4.Name = "lbl4";
            this.lbl4.TabIndex = 30;
            // 
            // txtInterval4
            // 
            this.txtInterval4.Location = new System.Drawing.Point(140, 304);
            this.txtInterval4.Size = new System.Drawing.Size(110, 26);
            this.txtInterval4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterval4.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtInterval4.Name = "txtInterval4";
            this.txtInterval4.TabIndex = 31;
            // 
            // txtTarget4
            // 
            this.txtTarget4.Location = new System.Drawing.Point(300, 304);
            this.txtTarget4.Size = new System.Drawing.Size(110, 26);
            this.txtTarget4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarget4.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtTarget4.Name = "txtTarget4";
            this.txtTarget4.TabIndex = 32;
            // 
            // txtDisplayed4
            // 
            this.txtDisplayed4.Location = new System.Drawing.Point(460, 304);
            this.txtDisplayed4.Size = new System.Drawing.Size(110, 26);
            this.txtDisplayed4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplayed4.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtDisplayed4.Name = "txtDisplayed4";
            this.txtDisplayed4.TabIndex = 33;
            // 
            // txtDeviation4
            // 
            this.txtDeviation4.Location = new System.Drawing.Point(620, 304);
            this.txtDeviation4.Size = new System.Drawing.Size(110, 26);
            this.txtDeviation4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviation4.ReadOnly = true;
            this.txtDeviation4.TabStop = false;
            this.txtDeviation4.BackColor = System.Drawing.Color.White;
            this.txtDeviation4.Name = "txtDeviation4";
            this.txtDeviation4.TabIndex = 34;
            // 
            // lbl5
            // 
            this.lbl5.Location = new System.Drawing.Point(48, 340);
            this.lbl5.Size = new System.Drawing.Size(60, 24);
            this.lbl5.Text = "5";
            this.lbl5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl5.Name = "lbl5";
            this.lbl5.TabIndex = 35;
            // 
            // txtInterval5
            // 
            this.txtInterval5.Location = new System.Drawing.Point(140, 340);
            this.txtInterval5.Size = new System.Drawing.Size(110, 26);
            this.txtInterval5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterval5.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtInterval5.Name = "txtInterval5";
            this.txtInterval5.TabIndex = 36;
            // 
            // txtTarget5
            // 
            this.txtTarget5.Location = new System.Drawing.Point(300, 340);
            this.txtTarget5.Size = new System.Drawing.Size(110, 26);
            this.txtTarget5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarget5.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtTarget5.Name = "txtTarget5";
            this.txtTarget5.TabIndex = 37;
            // 
            // txtDisplayed5
            // 
            this.txtDisplayed5.Location = new System.Drawing.Point(460, 340);
            this.txtDisplayed5.Size = new System.Drawing.Size(110, 26);
            this.txtDisplayed5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplayed5.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtDisplayed5.Name = "txtDisplayed5";
            this.txtDisplayed5.TabIndex = 38;
            // 
            // txtDeviation5
            // 
            this.txtDeviation5.Location = new System.Drawing.Point(620, 340);
            this.txtDeviation5.Size = new System.Drawing.Size(110, 26);
            this.txtDeviation5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviation5.ReadOnly = true;
            this.txtDeviation5.TabStop = false;
            this.txtDeviation5.BackColor = System.Drawing.Color.White;
            this.txtDeviation5.Name = "txtDeviation5";
            this.txtDeviation5.TabIndex = 39;
            // 
            // lblToleranceAbove
            // 
            this.lblToleranceAbove.Location = new System.Drawing.Point(24, 392);
            this.lblToleranceAbove.Size = new System.Drawing.Size(180, 24);
            this.lblToleranceAbove.Text = "Tolerance (+)";
            this.lblToleranceAbove.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToleranceAbove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToleranceAbove.Name = "lblToleranceAbove";
            this.lblToleranceAbove.TabIndex = 40;
            // 
            // txtToleranceAbove
            // 
            this.txtToleranceAbove.Location = new System.Drawing.Point(212, 392);
            this.txtToleranceAbove.Size = new System.Drawing.Size(90, 26);
            this.txtToleranceAbove.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToleranceAbove.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtToleranceAbove.Name = "txtToleranceAbove";
            this.txtToleranceAbove.TabIndex = 41;
            // 
            // lblToleranceBelow
            // 
            this.lblToleranceBelow.Location = new System.Drawing.Point(24, 428);
            this.lblToleranceBelow.Size = new System.Drawing.Size(180, 24);
            this.lblToleranceBelow.Text = "Tolerance (-)";
            this.lblToleranceBelow.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToleranceBelow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToleranceBelow.Name = "lblToleranceBelow";
            this.lblToleranceBelow.TabIndex = 42;
            // 
            // txtToleranceBelow
            // 
            this.txtToleranceBelow.Location = new System.Drawing.Point(212, 428);
            this.txtToleranceBelow.Size = new System.Drawing.Size(90, 26);
            this.txtToleranceBelow.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToleranceBelow.Leave += new System.EventHandler(this.CalculateDeviations);
            this.txtToleranceBelow.Name = "txtToleranceBelow";
            this.txtToleranceBelow.TabIndex = 43;
            // 
            // lblMaxError
            // 
            this.lblMaxError.Location = new System.Drawing.Point(400, 392);
            this.lblMaxError.Size = new System.Drawing.Size(180, 24);
            this.lblMaxError.Text = "Max. Error";
            this.lblMaxError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMaxError.Name = "lblMaxError";
            this.lblMaxError.TabIndex = 44;
            // 
            // txtMaxError
            // 
            this.txtMaxError.Location = new System.Drawing.Point(588, 392);
            this.txtMaxError.Size = new System.Drawing.Size(110, 26);
            this.txtMaxError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxError.ReadOnly = true;
            this.txtMaxError.TabStop = false;
            this.txtMaxError.BackColor = System.Drawing.Color.White;
            this.txtMaxError.Name = "txtMaxError";
            this.txtMaxError.TabIndex = 45;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(400, 428);
            this.lblResult.Size = new System.Drawing.Size(330, 24);
            this.lblResult.Text = "";
            this.lblResult.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblResult.Name = "lblResult";
            this.lblResult.TabIndex = 46;
            // 
            // lblMalfunctioning
            // 
            this.lblMalfunctioning.Location = new System.Drawing.Point(0, 458);
            this.lblMalfunctioning.Size = new System.Drawing.Size(792, 24);
            this.lblMalfunctioning.Text = "AS FOUND NOT PERFORMED DUE TO MALFUNCTIONING DEVICE";
            this.lblMalfunctioning.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMalfunctioning.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMalfunctioning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMalfunctioning.Visible = false;
            this.lblMalfunctioning.Name = "lblMalfunctioning";
            this.lblMalfunctioning.TabIndex = 47;
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.Location = new System.Drawing.Point(280, 488);
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.Text = "&Save";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            this.lblSave.Visible = false;
            this.lblSave.Name = "lblSave";
            this.lblSave.TabIndex = 48;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.Text = "&Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            this.lblBack.Name = "lblBack";
            this.lblBack.TabIndex = 49;
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.TabIndex = 50;
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.Text = "&Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            this.lblNext.Name = "lblNext";
            this.lblNext.TabIndex = 51;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabIndex = 52;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabIndex = 53;
            // 
            // lblTechnician
            // 
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.Text = "Technician";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.TabIndex = 54;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.Text = "1.0.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 55;
            // 
            // CertTemperature
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblMalfunctioning);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtMaxError);
            this.Controls.Add(this.lblMaxError);
            this.Controls.Add(this.txtToleranceBelow);
            this.Controls.Add(this.lblToleranceBelow);
            this.Controls.Add(this.txtToleranceAbove);
            this.Controls.Add(this.lblToleranceAbove);
            this.Controls.Add(this.txtDeviation5);
            this.Controls.Add(this.txtDisplayed5);
            this.Controls.Add(this.txtTarget5);
            this.Controls.Add(this.txtInterval5);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.txtDeviation4);
            this.Controls.Add(this.txtDisplayed4);
            this.Controls.Add(this.txtTarget4);
            this.Controls.Add(this.txtInterval4);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.txtDeviation3);
            this.Controls.Add(this.txtDisplayed3);
            this.Controls.Add(this.txtTarget3);
            this.Controls.Add(this.txtInterval3);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.txtDeviation2);
            this.Controls.Add(this.txtDisplayed2);
            this.Controls.Add(this.txtTarget2);
            this.Controls.Add(this.txtInterval2);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.txtDeviation1);
            this.Controls.Add(this.txtDisplayed1);
            this.Controls.Add(this.txtTarget1);
            this.Controls.Add(this.txtInterval1);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lblDeviation);
            this.Controls.Add(this.lblDisplayed);
            this.Controls.Add(this.lblTarget);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.rdoFahrenheit);
            this.Controls.Add(this.rdoCelsius);
            this.Controls.Add(this.grpUoM);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertTemperature";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertTemperature_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertTemperature_KeyDown);
            this.Load += new System.EventHandler(this.CertTemperature_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
