/*
 * Handles one capacity range of a balance correction screen. The technician picks up to ten test
 * weights and enters 31 balance readings in the pattern zero, loaded, loaded, zero, and so on,
 * where each zero is shared by the two weights on either side of it. Any change to a reading
 * recalculates the correction and expanded uncertainty of the one or two weights that reading
 * belongs to. Next validates the screen, writes the nominal loads back into the working device's
 * linearity rows, and copies readings, corrections, uncertainties, limit of performance and
 * pre-test uncertainty into the certificate report. The range constructor must be used, because it
 * fills the control arrays that the handlers index.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Sql;
using System.Collections.Generic;
using DataAccess;

namespace Core.NATA
{
    public partial class CorrectionToReading : Form
    {
        /// <summary>
        /// Set to true just before the form hides for Back, Next or Cancel, so ClosingEvent does
        /// not show its close prompt. It is reset to false on every Load.
        /// </summary>
        private bool _cancelled;
        /// <summary>
        /// Capacity range, numbered from 1. It selects the resolution, the capacity text, the
        /// report rows and the standard deviation pair.
        /// </summary>
        private int _range;
        /// <summary>
        /// Limits header loading and InitData to the first Load of this instance, so the prefilled
        /// nominals and moved controls are not set up twice.
        /// </summary>
        private bool _alreadyLoaded;

        /// <summary>
        /// One flag per reading, set when that reading box gains focus. Next refuses to continue
        /// while any visible reading has never been entered.
        /// </summary>
        private bool[] _hitTest = new bool[31];
        /// <summary>
        /// These three arrays hold per-weight values copied from the weight selection popup,
        /// indexed like the nominal boxes (0 to 9). Until F2 selection for a weight they keep their
        /// defaults, which are 0 or null.
        /// </summary>
        private double[] _toleranceOfWeights = new double[10];
        private double[] _uncertaintyOfWeights = new double[10];
        private List<double>[] _toleranceOfWeightsIndividual= new List<double>[10];

        /// <summary>
        /// Weight k uses element k of the four ten-element arrays. Its readings are caReading[3k]
        /// (zero before), [3k+1] and [3k+2] (loaded), and [3k+3] (zero after). Ten weights
        /// therefore need 3 × 10 + 1 = 31 readings.
        /// </summary>
        private TextBox[] caNominalMass = new TextBox[10];
        private TextBox[] caCertifiedMass = new TextBox[10];
        private TextBox[] caCorrection = new TextBox[10];
        private TextBox[] caUncertainty = new TextBox[10];
        /// <summary>
        /// caRow holds the labels beside each reading and is hidden together with caReading.
        /// </summary>
        private NumericUpDown[] caReading = new NumericUpDown[31];
        private Label[] caRow = new Label[31];

        /// <summary>
        /// This constructor runs only InitializeComponent. It leaves _range at 0 and every control
        /// array filled with nulls.
        /// </summary>
        public CorrectionToReading()
        {
            InitializeComponent();
        }

        private void ClosingEvent(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs only when the window is closed some other way than the three buttons. Yes
            // cancels the certificate and ends the whole process with Environment.Exit; No sets
            // e.Cancel so the form stays open.
            if (!_cancelled)
            {
                DialogResult dr = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"),
                    Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    Utilities.CancelCert();
                    Environment.Exit(0);
                }
                else
                    e.Cancel = true;
            }
        }

        public CorrectionToReading(int range)
        {
            InitializeComponent();
            // The arrays are filled in numeric order, so index i maps to control i+1. All the
            // index arithmetic in the calculations depends on this mapping.
            _range = range;

            caNominalMass[0] = txtNominalMass1;
            caNominalMass[1] = txtNominalMass2;
            caNominalMass[2] = txtNominalMass3;
            caNominalMass[3] = txtNominalMass4;
            caNominalMass[4] = txtNominalMass5;
            caNominalMass[5] = txtNominalMass6;
            caNominalMass[6] = txtNominalMass7;
            caNominalMass[7] = txtNominalMass8;
            caNominalMass[8] = txtNominalMass9;
            caNominalMass[9] = txtNominalMass10;
            caCertifiedMass[0] = txtCertifiedMass1;
            caCertifiedMass[1] = txtCertifiedMass2;
            caCertifiedMass[2] = txtCertifiedMass3;
            caCertifiedMass[3] = txtCertifiedMass4;
            caCertifiedMass[4] = txtCertifiedMass5;
            caCertifiedMass[5] = txtCertifiedMass6;
            caCertifiedMass[6] = txtCertifiedMass7;
            caCertifiedMass[7] = txtCertifiedMass8;
            caCertifiedMass[8] = txtCertifiedMass9;
            caCertifiedMass[9] = txtCertifiedMass10;
            caCorrection[0] = txtCorrection1;
            caCorrection[1] = txtCorrection2;
            caCorrection[2] = txtCorrection3;
            caCorrection[3] = txtCorrection4;
            caCorrection[4] = txtCorrection5;
            caCorrection[5] = txtCorrection6;
            caCorrection[6] = txtCorrection7;
            caCorrection[7] = txtCorrection8;
            caCorrection[8] = txtCorrection9;
            caCorrection[9] = txtCorrection10;
            caUncertainty[0] = txtUncertainty1;
            caUncertainty[1] = txtUncertainty2;
            caUncertainty[2] = txtUncertainty3;
            caUncertainty[3] = txtUncertainty4;
            caUncertainty[4] = txtUncertainty5;
            caUncertainty[5] = txtUncertainty6;
            caUncertainty[6] = txtUncertainty7;
            caUncertainty[7] = txtUncertainty8;
            caUncertainty[8] = txtUncertainty9;
            caUncertainty[9] = txtUncertainty10;
            caReading[0] = numReading1;
            caReading[1] = numReading2;
            caReading[2] = numReading3;
            caReading[3] = numReading4;
            caReading[4] = numReading5;
            caReading[5] = numReading6;
            caReading[6] = numReading7;
            caReading[7] = numReading8;
            caReading[8] = numReading9;
            caReading[9] = numReading10;
            caReading[10] = numReading11;
            caReading[11] = numReading12;
            caReading[12] = numReading13;
            caReading[13] = numReading14;
            caReading[14] = numReading15;
            caReading[15] = numReading16;
            caReading[16] = numReading17;
            caReading[17] = numReading18;
            caReading[18] = numReading19;
            caReading[19] = numReading20;
            caReading[20] = numReading21;
            caReading[21] = numReading22;
            caReading[22] = numReading23;
            caReading[23] = numReading24;
            caReading[24] = numReading25;
            caReading[25] = numReading26;
            caReading[26] = numReading27;
            caReading[27] = numReading28;
            caReading[28] = numReading29;
            caReading[29] = numReading30;
            caReading[30] = numReading31;
            caRow[0] = lblRow1;
            caRow[1] = lblRow2;
            caRow[2] = lblRow3;
            caRow[3] = lblRow4;
            caRow[4] = lblRow5;
            caRow[5] = lblRow6;
            caRow[6] = lblRow7;
            caRow[7] = lblRow8;
            caRow[8] = lblRow9;
            caRow[9] = lblRow10;
            caRow[10] = lblRow11;
            caRow[11] = lblRow12;
            caRow[12] = lblRow13;
            caRow[13] = lblRow14;
            caRow[14] = lblRow15;
            caRow[15] = lblRow16;
            caRow[16] = lblRow17;
            caRow[17] = lblRow18;
            caRow[18] = lblRow19;
            caRow[19] = lblRow20; 
            caRow[20] = lblRow21;
            caRow[21] = lblRow22;
            caRow[22] = lblRow23;
            caRow[23] = lblRow24;
            caRow[24] = lblRow25;
            caRow[25] = lblRow26;
            caRow[26] = lblRow27;
            caRow[27] = lblRow28;
            caRow[28] = lblRow29;
            caRow[29] = lblRow30;
            caRow[30] = lblRow31;
        }

        private void CorrectionToReading_Load(object sender, EventArgs e)
        {
            // The form opens at the screen position shared through Utilities, which Cancel and
            // Next update before leaving.
            Top = Utilities.top;
            Left = Utilities.left;
            _cancelled = false;

            if (_alreadyLoaded)
                return;
            _alreadyLoaded = true;

            LoadHeader();
            InitData();
        }

        private void InitData()
        {
            // Reading boxes step by one resolution unit. GetPrecision returns a format string such
            // as "F3", and its digits become DecimalPlaces.
            double res = Calculations.GetResolutionForRangeReverseBaseOne(_range);
            decimal increment = Convert.ToDecimal(res);
            int decimalPlaces = Convert.ToInt32(Calculations.GetPrecision(res).Replace("F", ""));
            for (int i = 0; i < caReading.Length; i++)
            {
                caReading[i].Increment = increment;
                caReading[i].DecimalPlaces = decimalPlaces;
            }
            Device dev = Utilities._workingDevice;
            // Prefills the nominal boxes from the device's linearity rows for this range, placing
            // each row's Load at index Order. Each Order must lie within 0 to 9 to index
            // caNominalMass.
            for (int i = 0; i < dev.LinearityRowsArray.Count; i++)
            {
                if (dev.LinearityRowsArray[i].Range == _range)
                    caNominalMass[dev.LinearityRowsArray[i].Order].Text = dev.LinearityRowsArray[i].Load;
            }
            // In this mode only weights 0 to 4 and readings 0 to 15 are used, and the right-hand
            // column with its headings is hidden.
            if (Utilities.cr.udf_bit_1)
            {
                label36.Visible = false;
                lblNominalMass2.Visible = false;
                lblCertifiedMass2.Visible = false;
                lblReadingHeader2.Visible = false;
                lblCorrection2.Visible = false;
                lblUncertainty2.Visible = false;
                for (int i = 5; i < caNominalMass.Length; i++)
                {
                    caNominalMass[i].Visible = false;
                    caCertifiedMass[i].Visible = false;
                    caCorrection[i].Visible = false;
                    caUncertainty[i].Visible = false;
                }

                for (int i = 16; i < caReading.Length; i++)
                {
                    caReading[i].Visible = false;
                    caRow[i].Visible = false;
                }
                // Reading 16 is the zero after the fifth weight. It moves into the left column 22
                // pixels below reading 15, matching that column's row spacing.
                lblRow16.Left = lblRow15.Left;
                lblRow16.Top = lblRow15.Top + 22;
                numReading16.Left = numReading15.Left;
                numReading16.Top = numReading15.Top + 22;
            }
        }

        private void LoadHeader()
        {
            lblCertificate.Text = Utilities.GetCertificateType();
            HeaderInfo hi = Utilities.GetHeaderData();
            lblTechnician.Text = hi._technicianNameHeader;
            lblVersion.Text = hi._softwareVersionHeader;
            lblSerial.Text = hi._serialNumberHeader;
            lblModelName.Text = hi._modelNameHeader;
            lblCapacity.Text = hi._capacity1Header;
            lblResolution.Text = hi._resolution1Header;
            // Produces text of the form "<capacity> <unit> Capacity Range".
            lblSource.Text = Calculations.GetCapacityForRangeReverseBaseOne(_range) + " " + Utilities.cr.DeviceUnitOfMeasure + " Capacity Range";
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.Back);
            Utilities.cr.timeStamp.AddStep("Corrections", "Back");

            // Back up in the order.
            Utilities.SetBack(true);
            _cancelled = true;
            DialogResult = DialogResult.No;
            Hide();
        }

        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);

            // Saves the position first, so the dialog and any later screen can open where this one
            // stands.
            Utilities.UpdateScreenPosition(Top, Left);
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // No further processing required since DialogResult is cancel.
                _cancelled = true;
                DialogResult = DialogResult.Cancel;
                Hide();
            }

        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblNext, Utilities.ButtonType.Next);

            Utilities.UpdateScreenPosition(Top, Left);
            // The back flag is cleared before validation, so it stays false even when validation
            // fails.
            Utilities.SetBack(false);
            if (!FieldsValidated())
                return;

            // The device is updated before the report, and only after validation has passed.
            UpdateDevice();
            UpdateReport(Utilities.cr);
            Utilities.cr.timeStamp.AddStep("Corrections", "Next");
            _cancelled = true;
            DialogResult = DialogResult.OK;
            Hide();
        }

        /// <summary>
        /// Upserts one linearity row for each of the ten weights in this range, keyed by Range and
        /// Order. Hidden weights are included and may carry empty Load text. AddUpdate then runs
        /// once for the whole device.
        /// </summary>
        private void UpdateDevice()
        {
            Device dev = Utilities._workingDevice;
            for (int i = 0; i < caCertifiedMass.Length; i++)
            {
                Device.LinearityRows lr = new Device.LinearityRows();
                lr.Range = _range;
                lr.Order = i;
                lr.Load = caNominalMass[i].Text;

                bool updated = false;
                for (int j = 0; j < dev.LinearityRowsArray.Count; j++)
                {
                    if (dev.LinearityRowsArray[j].Range == _range && dev.LinearityRowsArray[j].Order == i)
                    {
                        // The matching entry is replaced by the new object rather than edited in
                        // place.
                        dev.LinearityRowsArray[j] = lr;
                        updated = true;
                        break;
                    }
                }

                if (!updated)
                    dev.LinearityRowsArray.Add(lr);
            }

            dev.AddUpdate();
        }

        #region Screen Input
        /// <summary>
        /// Runs three passes and stops at the first failure, showing a message and, in the first
        /// two passes, focusing the offending box.
        /// </summary>
        private bool FieldsValidated()
        {
            // Make sure all the Nominal Masses are specified.
            for (int i = 0; i < caNominalMass.Length; i++)
            {
                if (caNominalMass[i].Visible)
                {
                    // Nominal boxes start LightCoral in the designer and turn Chartreuse only
                    // after an F2 pick. A nominal prefilled from the device therefore still needs
                    // a pick before Next.
                    if (caNominalMass[i].Text == "" || caNominalMass[i].BackColor == Color.LightCoral)
                    {
                        MessageBox.Show("All nominals must be entered before continuing.");
                        caNominalMass[i].Focus();
                        return false;
                    }
                }
            }

            for (int i = 0; i < caReading.Length; i++)
            {
                // This pass checks all 31 boxes, hidden ones included.
                if (caReading[i].Text == "")
                {
                    MessageBox.Show("Ensure all readings are filled in.");
                    caReading[i].Focus();
                    return false;
                }
            }

            for (int i = 0; i < _hitTest.Length; i++)
            {
                if (!_hitTest[i] && caReading[i].Visible)
                {
                    MessageBox.Show("Please ensure all readings have been confirmed.");
                    return false;
                }
            }

            return true;
        }

        #region Update Report
        /// <summary>
        /// Writes one correction row for each visible reading, in order, and stops at the first
        /// hidden reading. It then stores the limit of performance and the pre-test uncertainty
        /// text.
        /// </summary>
        private void UpdateReport(CertificateReport cr)
        {
            int index = 0;
            int endpos;
            for (endpos = 0; endpos < caReading.Length; endpos++)
            {
                if (!caReading[endpos].Visible)
                    break;

                // Finds a slot: either the first empty entry or the entry already holding this
                // reading order and range. Pressing Next again therefore overwrites earlier rows
                // instead of adding duplicates.
                for (index = 0; index < cr.ReportCorrectionsNATAArray.Length; index++)
                {
                    if (cr.ReportCorrectionsNATAArray[index] == null || (cr.ReportCorrectionsNATAArray[index].Order == endpos && cr.ReportCorrectionsNATAArray[index].Range == _range))
                        break;
                }
                // A new object replaces the slot, so no field from an earlier entry survives.
                cr.ReportCorrectionsNATAArray[index] = new CertificateReport.ReportCorrectionsNATA();
                cr.ReportCorrectionsNATAArray[index].Order = endpos;
                cr.ReportCorrectionsNATAArray[index].Range = _range;

                // Weight columns are written only on the first loaded reading of each weight. For
                // example, endpos 4 gives pos 4 / 3 = 1, the second weight. Zero rows and second
                // loaded rows carry only the reading.
                if (endpos % 3 == 1 && endpos != 30)
                {
                    int pos = Convert.ToInt32(Math.Floor(Convert.ToDouble(endpos / 3)));
                    cr.ReportCorrectionsNATAArray[index].CertifiedMass = caCertifiedMass[pos].Text + " " + Utilities.cr.DeviceUnitOfMeasure;
                    cr.ReportCorrectionsNATAArray[index].NominalMass = caNominalMass[pos].Text + " " + Utilities.cr.DeviceUnitOfMeasure;
                    cr.ReportCorrectionsNATAArray[index].Correction = caCorrection[pos].Text + " " + Utilities.cr.DeviceUnitOfMeasure;
                    cr.ReportCorrectionsNATAArray[index].Uncertainty = caUncertainty[pos].Text + " " + Utilities.cr.DeviceUnitOfMeasure;
                }
                cr.ReportCorrectionsNATAArray[index].Reading = caReading[endpos].Text + " " + Utilities.cr.DeviceUnitOfMeasure;
            }

            // WO:0000000 - adding limit of performance for NATA
            double biggestCorrection = 0;
            // Picks the largest absolute correction among numeric corrections, keeping the larger
            // uncertainty on a tie. For example, corrections 0.002, -0.003 and 0.003 with
            // uncertainties 0.001, 0.002 and 0.004 give 0.003 and 0.004.
            double correspondingUncertainty = 0;
            for (int i = 0; i < caCorrection.Length; i++)
            {
                if(Utilities.IsNumeric(caCorrection[i].Text))
                {
                    double value = Math.Abs(Convert.ToDouble(caCorrection[i].Text));
                    if(value > biggestCorrection)
                    {
                        biggestCorrection = value;
                        correspondingUncertainty = Convert.ToDouble(caUncertainty[i].Text);
                    }
                    else if(value == biggestCorrection)
                    {
                        if(Convert.ToDouble(caUncertainty[i].Text) > correspondingUncertainty)
                            correspondingUncertainty = Convert.ToDouble(caUncertainty[i].Text);
                    }
                }
            }
            double limitOfPerformance = Calculations.Uncertainty.NATA.CalculateLimitOfPerformance(GetRepeatabilityStandardDeviation(), biggestCorrection, correspondingUncertainty);
            string precision = "";
            int newRoundingValue = 0;
            // Stores the result in udf_string_7 to udf_string_10 for ranges 1 to 4, with one more
            // decimal than the range resolution, so "F2" becomes "F3". Any other range value
            // stores nothing.
            switch (_range)
            {
                case 1:
                    precision = Calculations.GetPrecision(Calculations.GetResolutionForRangeReverseBaseOne(1));
                    newRoundingValue = Convert.ToInt32(precision.Split('F')[1]) + 1;
                    precision = "F" + newRoundingValue.ToString();
                    cr.udf_string_7 = limitOfPerformance.ToString(precision); 
                    break;
                case 2:
                    precision = Calculations.GetPrecision(Calculations.GetResolutionForRangeReverseBaseOne(2));
                    newRoundingValue = Convert.ToInt32(precision.Split('F')[1]) + 1;
                    precision = "F" + newRoundingValue.ToString();
                    cr.udf_string_8 = limitOfPerformance.ToString(precision); 
                    break;
                case 3:
                    precision = Calculations.GetPrecision(Calculations.GetResolutionForRangeReverseBaseOne(3));
                    newRoundingValue = Convert.ToInt32(precision.Split('F')[1]) + 1;
                    precision = "F" + newRoundingValue.ToString();
                    cr.udf_string_9 = limitOfPerformance.ToString(precision); 
                    break;
                case 4:
                    precision = Calculations.GetPrecision(Calculations.GetResolutionForRangeReverseBaseOne(4));
                    newRoundingValue = Convert.ToInt32(precision.Split('F')[1]) + 1;
                    precision = "F" + newRoundingValue.ToString();
                    cr.udf_string_10 = limitOfPerformance.ToString(precision); 
                    break;
            }

            // WO:0000134 - NATA pretest uncertainty
            if (Calculations.Uncertainty.NATA.PerformPreTestUncertainty)
            {
                // The pre-test value gets the same floor as CalculateUncertainty. A 200 g load,
                // for example, gives 200 × 0.000001 = 0.0002 g from the 1 ppm term.
                double uncertainty = Calculations.Uncertainty.NATA.CalculatePreTestUncertainty();
                double preTestLoad = Calculations.Uncertainty.NATA.PreTestLoad;

                if (Utilities.ConvertToGrams(preTestLoad, Utilities.cr.DeviceUnitOfMeasure) < 6000)
                {
                    double adjustedValue = preTestLoad * .000001;
                    if (adjustedValue > uncertainty)
                        uncertainty = adjustedValue;
                    adjustedValue = Utilities.ConvertUnits(6, "µg", Utilities.cr.DeviceUnitOfMeasure);
                    if (adjustedValue > uncertainty)
                        uncertainty = adjustedValue;
                }
                else
                {
                    double adjustedValue = preTestLoad * .00001;
                    if (adjustedValue > uncertainty)
                        uncertainty = adjustedValue;
                }

                // Here the precision comes from the uncertainty value itself through
                // GetPrecisionD, not from the range resolution, and one decimal is added.
                precision = Calculations.GetPrecisionD(uncertainty);
                newRoundingValue = Convert.ToInt32(precision.Split('F')[1]) + 1;
                precision = "F" + newRoundingValue.ToString();

                cr.ReportPreTestNATAArray[0].Uncertainty = uncertainty.ToString(precision) + " " + Utilities.cr.DeviceUnitOfMeasure;

                // The second pre-test row is optional (a resumed certificate holds only the rows
                // stored). When present, it gets the same text as the first.
                if (cr.ReportPreTestNATAArray.Length > 1 && cr.ReportPreTestNATAArray[1] != null)
                    cr.ReportPreTestNATAArray[1].Uncertainty = uncertainty.ToString(precision) + " " + Utilities.cr.DeviceUnitOfMeasure;
            }
            else
            {
                // Clearing the text stops a value from an earlier pass remaining in the report
                // once the pre-test is off.
                if (cr.ReportPreTestNATAArray.Length > 0)
                {
                    if (cr.ReportPreTestNATAArray[0] != null)
                        cr.ReportPreTestNATAArray[0].Uncertainty = "";
                    if (cr.ReportPreTestNATAArray.Length > 1 && cr.ReportPreTestNATAArray[1] != null)
                        cr.ReportPreTestNATAArray[1].Uncertainty = "";
                }
            }
        }
        #endregion

        private void CorrectionToReading_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees these keys before the focused
            // control. Alt+C cancels and Alt+Right goes next; Alt+Left goes back only while Back
            // is visible.
            if (e.KeyCode == Keys.C && e.Alt)
                lblCancel_Click(sender, e);

            if (e.KeyCode == Keys.Right && e.Alt)
                lblNext_Click(sender, e);

            if (lblBack.Visible)
            {
                if (e.KeyCode == Keys.Left && e.Alt)
                    lblBack_Click(sender, e);
            }
        }

        private void NominalMass_KeyDown(object sender, KeyEventArgs e)
        {
            // The nominal boxes are read-only, so F2 selection is how this form changes them.
            if (e.KeyCode == Keys.F2)
                LaunchTestWeightSelection(sender);
        }

        #endregion

        #region Launch Test Weight Selection
        /// <summary>
        /// Opened with F2 on a nominal box. The weight data and certified mass are stored before
        /// the load readings are set. That weight is then recalculated from these stored values,
        /// also when the readings keep their value and raise no ValueChanged.
        /// </summary>
        private void LaunchTestWeightSelection(object sender)
        {
            int inc = 0;

            // This is an exact type check, so a TextBox subclass would also return here.
            if (sender.GetType() != typeof(TextBox))
                return;

            TextBox senderTextBox = (TextBox)sender;

            Popups.CertCMVSelection cmv = new Popups.CertCMVSelection();
            DialogResult choice = DialogResult.None;

            choice = cmv.ShowDialog();
            if (choice == DialogResult.OK)
            {
                // Determine the order of the weight textbox
                for (inc = 0; inc < caNominalMass.Length; inc++)
                {
                    if (senderTextBox == caNominalMass[inc])
                        break;
                }

                // Pass values over into module-level arrays
                _uncertaintyOfWeights[inc] = cmv._uncertainty;
                _toleranceOfWeights[inc] = cmv._tolerance;
                _toleranceOfWeightsIndividual[inc] = cmv._toleranceArray;

                // Update the relevant output readings
                caCertifiedMass[inc].Text = cmv._CMV.ToString();
                senderTextBox.Text = cmv._nominal.ToString();
                // The certified mass is read back from its text box and rounded by
                // CalculateRoundedCMVValue before it seeds both loaded readings. The value must
                // lie within the reading boxes' Minimum and Maximum, or NumericUpDown throws.
                decimal tempCMV = Convert.ToDecimal(caCertifiedMass[inc].Text);
                tempCMV = Calculations.CalculateRoundedCMVValue(tempCMV);
                caReading[(3 * inc) + 1].Value = tempCMV;
                caReading[(3 * inc) + 2].Value = tempCMV;
                // Index 3·inc+1 maps to weight inc alone. For inc 2 the index is 7, and both
                // ceil(7/3)−1 and floor(7/3) give 2.
                PerformCalculations((3 * inc) + 1);
                // Chartreuse is the colour FieldsValidated accepts as selected.
                senderTextBox.BackColor = Color.Chartreuse;



                // Move to next nominal load input
                bool focussed = false;
                // Focus moves to the next visible nominal box, or to the first reading when none
                // follows.
                if (caNominalMass.Length >= inc + 1)
                {
                    for (int i = inc + 1; i < caNominalMass.Length; i++)
                    {
                        if (caNominalMass[i].Visible)
                        {
                            caNominalMass[i].Focus();
                            focussed = true;
                            break;
                        }
                    }
                }

                if (!focussed)
                    numReading1.Focus();
            }
        }
        #endregion

        #region Perform Calculations
        private void PerformCalculations(object sender, EventArgs e)
        {
            NumericUpDown senderReading = (NumericUpDown)sender;
            int inc = 0;

            // Determine the order of the sender object
            for (inc = 0; inc < caReading.Length; inc++)
            {
                if (senderReading == caReading[inc])
                    break;
            }

            PerformCalculations(inc);
        }

        private void PerformCalculations(int readingIndex)
        {
            // Need to calculate 2 corrections and uncertainty if available
            int posBefore = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(readingIndex) / 3)) - 1;
            int posAfter = Convert.ToInt32(Math.Floor(Convert.ToDouble(readingIndex) / 3));
            if (posBefore >= 0)
            {
                CalculateCorrection(posBefore);
                CalculateUncertainty(posBefore);
            }
            if (posAfter < 10)
            {
                // In the five-weight mode index 15 still updates weight 4 through posBefore, but
                // weight 5 does not exist and is skipped.
                if (Utilities.cr.udf_bit_1 && posAfter >= 5)
                    return;

                CalculateCorrection(posAfter);
                CalculateUncertainty(posAfter);
            }
        }

        private void CalculateCorrection(int correctionIndex)
        {
            double certMass = 0;
            double nominal1 = 0;
            double nominal2 = 0;
            double zero1 = 0;
            double zero2 = 0;
            double correction = 0;
            // Nothing is recalculated until the weight has a numeric certified mass, so the
            // correction box keeps its previous text.
            if (Utilities.IsNumeric(caCertifiedMass[correctionIndex].Text))
            {
                certMass = Convert.ToDouble(caCertifiedMass[correctionIndex].Text);
                nominal1 = Convert.ToDouble(caReading[(3 * correctionIndex) + 1].Value);
                nominal2 = Convert.ToDouble(caReading[(3 * correctionIndex) + 2].Value);
                zero1 = Convert.ToDouble(caReading[(3 * correctionIndex)].Value);
                zero2 = Convert.ToDouble(caReading[(3 * correctionIndex) + 3].Value);
                correction = CalculateCorrection(certMass, nominal1, nominal2, zero1, zero2);
                double resolution = Calculations.GetResolutionForRangeReverseBaseOne(_range);
                string precision = Calculations.GetPrecision(resolution);
                // One more decimal than the resolution, so "F3" becomes "F4".
                int newRoundingValue = Convert.ToInt32(precision.Split('F')[1]) + 1;
                precision = "F" + newRoundingValue.ToString(); 

                caCorrection[correctionIndex].Text = correction.ToString(precision);    
            }
        }

        /// <returns>Returns the calculated correction factor</returns>
        private double CalculateCorrection(double certifiedMass, double nominal1, double nominal2, double zero1, double zero2)
        {
            // Certified mass minus the mean loaded reading plus the mean zero. For example,
            // 100.002 − (100.000 + 100.002)/2 + (0.000 + 0.002)/2 = 100.002 − 100.001 + 0.001 =
            // 0.002.
            return (certifiedMass - ((nominal1 + nominal2) / 2) + ((zero1 + zero2) / 2));
        }

        private double GetRepeatabilityStandardDeviation()
        {
            double repeatabilityStdDev = 0;

            // Each range owns two consecutive entries: range 1 uses 0 and 1, and range 3 uses 4
            // and 5. The larger of the two is returned.
            repeatabilityStdDev = (Calculations.Uncertainty.NATA.StandardDeviations[(2 * _range) - 2]);
            if ((Calculations.Uncertainty.NATA.StandardDeviations[(2 * _range) - 1]) > repeatabilityStdDev)
                repeatabilityStdDev = (Calculations.Uncertainty.NATA.StandardDeviations[(2 * _range) - 1]);

            return repeatabilityStdDev;
        }

        private void CalculateUncertainty(int calculationIndex)
        {
            // Without a numeric nominal the uncertainty box keeps its previous text.
            if (!Utilities.IsNumeric(caNominalMass[calculationIndex].Text))
                return;

            double repeatabilityStdDev = GetRepeatabilityStandardDeviation();
            double res = Calculations.GetResolutionForRangeReverseBaseOne(_range);

            double uncertainty = Calculations.Uncertainty.NATA.CalculateExpandedUncertainty(_uncertaintyOfWeights[calculationIndex],
                _toleranceOfWeightsIndividual[calculationIndex], repeatabilityStdDev, res);

            // Check if largest uncertainty based on weight
            double weightMass = Convert.ToDouble(caNominalMass[calculationIndex].Text);
            // The floor is 1 ppm of the nominal and at least 6 µg below 6000 g, and 10 ppm of the
            // nominal from 6000 g up. Both are in the device unit. For example, a 10 kg weight
            // gives 10 × 0.00001 = 0.0001 kg.
            if (Utilities.ConvertToGrams(weightMass, Utilities.cr.DeviceUnitOfMeasure) < 6000)
            {
                // +- 1 ppm tolerance uncertainty < 6 kg
                double adjustedValue = weightMass * .000001;
                if (adjustedValue > uncertainty)
                    uncertainty = adjustedValue;
                adjustedValue = Utilities.ConvertUnits(6, "µg", Utilities.cr.DeviceUnitOfMeasure);
                if (adjustedValue > uncertainty)
                    uncertainty = adjustedValue;
            }
            else
            {
                // +- 10 ppm tolerance uncertainty >= 6 kg
                double adjustedValue = weightMass * .00001;
                if (adjustedValue > uncertainty)
                    uncertainty = adjustedValue;
            }

            string precision = Calculations.GetPrecision(res);
            int newRoundingValue = Convert.ToInt32(precision.Split('F')[1]) + 1;
            precision = "F" + newRoundingValue.ToString(); 

            // Written with one more decimal than the range resolution, the same as the correction.
            caUncertainty[calculationIndex].Text = uncertainty.ToString(precision);
        }
        #endregion

        private void UpdateHitTest(object sender, EventArgs e)
        {
            // Handles the Enter event of every reading box and marks the focused reading as seen
            // for FieldsValidated.
            for (int i = 0; i < caReading.Length; i++)
            {
                if ((NumericUpDown)sender == caReading[i])
                {
                    _hitTest[i] = true;
                    break;
                }
            }
        }
    }
}
