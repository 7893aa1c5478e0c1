/*
 * Drives one step of a calibration-certificate workflow: the operator enters four balance readings
 * against a test mass, and the form derives two means, their difference and a correction. Whether
 * ddlCalibrationCycle is visible decides the mode. When it is visible this is the Before pass, and
 * the mass is picked through an F2 popup. When it is hidden this is the After pass, and the mass
 * comes from the values the Before pass left in Uncertainty.NATA. Every reading change reruns the
 * calculation chain. Next validates the input, writes one report slot, saves the mass to the
 * working device and hides the form with OK. Because the form is hidden rather than closed, it can
 * be shown again with its entries kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using Uncertainty = Core.Calculations.Uncertainty;
using DataAccess;
using Utilities = DataAccess.Utilities;

namespace Core.NATA
{
    public partial class PreTest : Form
    {
        #region Global Variables

        /// <summary>
        /// Set to true before every deliberate exit, so ClosingEvent lets the form go without
        /// asking. PreTest_Load clears it each time the form is shown.
        /// </summary>
        private bool _cancelled;
        private bool _alreadyLoaded;
        /// <summary>
        /// Holds one flag per reading box, set when that box gets focus. Next refuses to continue
        /// until all four are set. Nothing here clears them, so a box stays confirmed across later
        /// showings.
        /// </summary>
        private readonly bool[] _hitTest = new bool[4];

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves both questions visible as the designer made them, so the form runs in Before mode
        /// and asks both.
        /// </summary>
        public PreTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing 1 shows the matching question and any other value hides it. The visibility of
        /// the calibration-cycle question then selects Before or After mode for the rest of the
        /// class.
        /// </summary>
        public PreTest(int displayCalibrationCycle, int displayInternalCalibration)
        {
            InitializeComponent();
            ConfigureDisplayCalibrationCycle(displayCalibrationCycle);
            ConfigureRecallInternalCalibration(displayInternalCalibration);
        }

        #endregion

        #region Form Details

        private void ConfigureDisplayCalibrationCycle(int displayCalibrationCycle)
        {
            lblCalibrationCycle.Visible = displayCalibrationCycle == 1;
            ddlCalibrationCycle.Visible = displayCalibrationCycle == 1;
        }

        private void ConfigureRecallInternalCalibration(int displayInternalCalibration)
        {
            lblInternalCalibration.Visible = displayInternalCalibration == 1;
            ddlInternalCalibration.Visible = displayInternalCalibration == 1;
        }

        /// <summary>
        /// The position and close flag are reset on every Load, but the rest runs only once, so readings entered
        /// earlier survive a second showing.
        /// </summary>
        private void PreTest_Load(object sender, EventArgs e)
        {
            Top = Utilities.top;
            Left = Utilities.left;
            _cancelled = false;

            // Returning here keeps a second showing from reloading the header and data, which
            // would overwrite the readings already entered.
            if (_alreadyLoaded)
                return;

            _alreadyLoaded = true;
            LoadHeader();
            lblUoM1.Text = Utilities.GetUoM();
            lblUoM2.Text = Utilities.GetUoM();
            lblUoM3.Text = Utilities.GetUoM();
            lblUoM4.Text = Utilities.GetUoM();

            InitData();
            // Runs each box through the sender overload once, so each gets
            // Utils.UpdateSpinBoxProperties applied. This also fills the mean, difference and
            // correction boxes from the starting values.
            PerformCalculations(numReading1, new EventArgs());
            PerformCalculations(numReading2, new EventArgs());
            PerformCalculations(numReading3, new EventArgs());
            PerformCalculations(numReading4, new EventArgs());
        }

        private void InitData()
        {
            // A hidden calibration-cycle question means the After pass, which reuses the mass and
            // value that the Before pass's F2 selection stored in Uncertainty.NATA.
            if (!ddlCalibrationCycle.Visible)
            {
                // After Calibration, test weight has already been selected and sent through previously
                txtNominalMass.BackColor = Color.Chartreuse;
                txtNominalMass.Text = Uncertainty.NATA.PreTestLoad.ToString();
                txtActual.Text = Uncertainty.NATA.PreTestCMV.ToString();

                var zeroReadingD = Convert.ToDecimal(txtActual.Text);
                var cmvD = Convert.ToDecimal(txtActual.Text);
                var increment = Calculations.GetResolutionD(cmvD);
                // Rounds the value half-up to a whole multiple of the increment using exact
                // decimal arithmetic. For example, 200.0037 with increment 0.001 has remainder
                // 0.0007, which is at least 0.0005, so it becomes 200.003 + 0.001 = 200.004. A
                // value that is already a multiple is left unchanged.
                if (cmvD != cmvD - (cmvD % increment))
                {
                    if (cmvD % increment >= (increment / 2))
                    {
                        cmvD -= (cmvD % increment);
                        cmvD += increment;
                    }
                    else
                    {
                        cmvD -= (cmvD % increment);
                    }

                    zeroReadingD = cmvD;
                }

                // Prefills the two boxes labelled M with the rounded value and puts the cursor on
                // the first Zero box. Readings 1 and 4 are left for the operator.
                numReading2.Value = zeroReadingD;
                numReading3.Value = zeroReadingD;
                numReading1.Focus();
            }
            else
            {
                // Get test weight from work order / use previous after calibration screen
                var activeDevice = Utilities._workingDevice;
                // In the Before pass the mass text is taken from the device record, but the box
                // keeps its LightCoral colour. FieldsValidated rejects that colour, so an F2
                // selection is still needed even when text is present.
                txtNominalMass.Text = activeDevice.udf_string_1;
            }

            // Init spin box properties (increment and decimal places)
            var temp = Calculations.GetFinestResolution();
            var incrementD = Convert.ToDecimal(temp);
            // The precision string has its "F" removed and the rest is parsed as the decimal
            // places, so "F3" gives 3 and the spin boxes step and display at that resolution.
            var decimalPlaces = Convert.ToInt32(Calculations.GetPrecision(temp).Replace("F", ""));
            numReading1.Increment = incrementD;
            numReading1.DecimalPlaces = decimalPlaces;
            numReading2.Increment = incrementD;
            numReading2.DecimalPlaces = decimalPlaces;
            numReading3.Increment = incrementD;
            numReading3.DecimalPlaces = decimalPlaces;
            numReading4.Increment = incrementD;
            numReading4.DecimalPlaces = decimalPlaces;
        }

        private void LoadHeader()
        {
            lblCertificate.Text = Utilities.GetCertificateType();

            var header = Utilities.GetHeaderData();

            lblTechnician.Text = header._technicianNameHeader;
            lblVersion.Text = header._softwareVersionHeader;
            lblSerial.Text = header._serialNumberHeader;
            lblModelName.Text = header._modelNameHeader;
            lblCapacity.Text = header._capacity1Header;
            lblResolution.Text = header._resolution1Header;
            lblSource.Text = (ddlCalibrationCycle.Visible ? "Before" : "After") + " Calibration";
        }

        /// <summary>
        /// KeyPreview is set on the form, so these Alt shortcuts reach it even while a reading box
        /// has focus. Alt+Left works only while the Back button is visible.
        /// </summary>
        private void PreTest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
            {
                lblBack_Click(sender, e);
            }
        }

        #endregion

        #region Touchscreen Buttons

        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.Back);
            Utilities.cr.timeStamp.AddStep("PreTest", "Back");
            Utilities.SetBack(true);
            // _cancelled must be set before DialogResult. On a form shown with ShowDialog, setting
            // DialogResult starts a close, which raises Closing, and ClosingEvent would otherwise
            // ask whether to quit.
            _cancelled = true;
            DialogResult = DialogResult.No;
            Hide();
        }

        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
            Utilities.UpdateScreenPosition(Top, Left);

            // Any answer other than Yes leaves the form open with nothing changed.
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"),
                    Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            _cancelled = true;
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblNext, Utilities.ButtonType.Next);
            Utilities.UpdateScreenPosition(Top, Left);

            // The back flag is cleared before validation, so it is reset even when Next then stops
            // on a validation message.
            Utilities.SetBack(false);

            if (!FieldsValidated())
                return;

            UpdateReport(Utilities.cr);
            UpdateDevice();

            if (ddlCalibrationCycle.Visible)
            {
                // Removing the key before adding it lets a repeated Next replace the stored YES/NO
                // answer instead of adding a second entry.
                Utilities._stateMachineConditionHash.Remove((int)States.state.VERIFICATION4);
                Utilities._stateMachineConditionHash.Add((int)States.state.VERIFICATION4, 
                    ddlCalibrationCycle.Text == "YES");
            }

            if (ddlInternalCalibration.Visible)
            {
                Uncertainty.NATA.PerformPreTestUncertainty = ddlInternalCalibration.Text == "YES";
            }

            // Disabling the calibration-cycle question also turns off F2 selection, because
            // txtNominalMass_KeyDown checks that the question is Enabled.
            LockKeyControls();
            Utilities.cr.timeStamp.AddStep("PreTest", "Next");
            _cancelled = true;
            DialogResult = DialogResult.OK;
            Hide();
        }

        private void UpdateDevice()
        {
            var device = Utilities._workingDevice;
            device.udf_string_1 = txtNominalMass.Text;
            device.AddUpdate();
        }

        private void UpdateUncertaintyComponents(double load, double uncertainty, List<double> toleranceArray)
        {
            Uncertainty.NATA.PreTestLoad = load;
            Uncertainty.NATA.PreTestMassTolerance = toleranceArray;
            Uncertainty.NATA.PreTestMassUncertainty = uncertainty;
        }

        private void UpdateReport(CertificateReport cr)
        {
            // Slot 0 holds the Before pass and slot 1 the After pass. Each pass replaces its whole
            // slot with a new entry.
            var index = 0;
            if (!ddlCalibrationCycle.Visible)
                index = 1;

            cr.ReportPreTestNATAArray[index] = new CertificateReport.ReportPreTestNATA();
            cr.ReportPreTestNATAArray[index].AsFound = ddlCalibrationCycle.Visible;
            cr.ReportPreTestNATAArray[index].Actual = txtActual.Text + " " + lblUoM1.Text;
            cr.ReportPreTestNATAArray[index].Difference = txtDifference.Text + " " + lblUoM1.Text;
            cr.ReportPreTestNATAArray[index].Correction = txtCorrection.Text + " " + lblUoM1.Text;
            if (ddlInternalCalibration.Visible)
            {
                cr.ReportPreTestNATAArray[index].InternalCalibration = ddlInternalCalibration.Text == "YES";
            }
            else
            {
                // Reuse the Before Calibration answer
                cr.ReportPreTestNATAArray[index].InternalCalibration = cr.ReportPreTestNATAArray[0].InternalCalibration;
            }

            cr.ReportPreTestNATAArray[index].Mean1 = txtMean1.Text + " " + lblUoM1.Text;
            cr.ReportPreTestNATAArray[index].Mean2 = txtMean2.Text + " " + lblUoM1.Text;
            cr.ReportPreTestNATAArray[index].NominalMass = txtNominalMass.Text + " " + lblUoM1.Text;
            cr.ReportPreTestNATAArray[index].Reading1 = numReading1.Text + " " + lblUoM1.Text;
            cr.ReportPreTestNATAArray[index].Reading2 = numReading2.Text + " " + lblUoM1.Text;
            cr.ReportPreTestNATAArray[index].Reading3 = numReading3.Text + " " + lblUoM1.Text;
            cr.ReportPreTestNATAArray[index].Reading4 = numReading4.Text + " " + lblUoM1.Text;
            // Reports nominal mass plus correction. For example, a nominal mass of 200 with a
            // correction of -0.0003 is reported as 199.9997 in the current unit. If either box is
            // not numeric, 0 is reported.
            var voc = CalculateValueOfCalibration();
            cr.ReportPreTestNATAArray[index].ValueOfCalibrationMass = voc.ToString(Calculations.GetPrecisionD(voc)) + " "
                                                                      + lblUoM1.Text;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Unless a button has set _cancelled, closing asks the user. Yes cancels the certificate
        /// and ends the process with exit code 0. No cancels the close and keeps the form open.
        /// </summary>
        private void ClosingEvent(object sender, CancelEventArgs e)
        {
            if (_cancelled)
                return;

            var result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), 
                Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                Utilities.CancelCert();
                // ReSharper disable once RedundantNameQualifier
                System.Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private bool FieldsValidated()
        {
            // With DropDownList style, empty text means no item has been chosen yet. The checks
            // run in order, and the first one that fails shows its message and stops.
            if (ddlCalibrationCycle.Visible && ddlCalibrationCycle.Text == "")
            {
                MessageBox.Show("Please fill out the external calibration cycle answer.");
                return false;
            }
            if (ddlInternalCalibration.Visible && ddlInternalCalibration.Text == "")
            {
                MessageBox.Show("Please fill out the internal calibration answer.");
                return false;
            }
            // LightCoral marks a mass that has not been chosen through the popup. Only
            // LaunchTestWeightSelection and the After path in InitData change the colour.
            if (txtNominalMass.Text == "" || txtNominalMass.BackColor == Color.LightCoral)
            {
                MessageBox.Show("Please enter a nominal mass.");
                txtNominalMass.Focus();
                return false;
            }
            if (numReading1.Text == "" || numReading2.Text == "" || numReading3.Text == "" || numReading4.Text == "")
            {
                MessageBox.Show("Ensure all readings are filled in.");
                return false;
            }
            for (var i = 0; i < _hitTest.Length; i++)
            {
                if (!_hitTest[i])
                {
                    MessageBox.Show("Please ensure all readings have been confirmed.");
                    return false;
                }
            }
            return true;
        }

        #endregion

        # region Interaction With Keys
        private void LockKeyControls()
        {
            ddlCalibrationCycle.Enabled = false;
            ddlInternalCalibration.Enabled = false;
        }

         private void txtNominalMass_KeyDown(object sender, KeyEventArgs e)
        {
             // F2 opens the mass popup only in the Before pass and only until Next has locked the
             // controls.
             if (e.KeyCode == Keys.F2 && ddlCalibrationCycle.Visible && ddlCalibrationCycle.Enabled)
             {
                 LaunchTestWeightSelection(sender);
             }
        }
         #endregion

        #region Calculations 

        private void LaunchTestWeightSelection(object sender)
        {
            // Any sender that is not exactly a TextBox is ignored, because the popup's nominal
            // value is written into the sender.
            if (sender.GetType() != typeof(TextBox))
            {
                return;
            }
            
            var textbox = (TextBox)sender;            // Go to Popup to select test weights
            Popups.CertCMVSelection cmv = new Popups.CertCMVSelection();
            var result = DialogResult.None;
            result = cmv.ShowDialog();

            if (result == DialogResult.OK)
            {
                // set default values to interpolate
                txtActual.Text = cmv._CMV.ToString();
                textbox.Text = cmv._nominal.ToString();

                // set uncertainty
                UpdateUncertaintyComponents(cmv._nominal, cmv._uncertainty, cmv._toleranceArray);
                Uncertainty.NATA.PreTestCMV = cmv._CMV;
                
                if (Utilities.IsNumeric(txtActual.Text))
                {
                    var zeroReadingD = Convert.ToDecimal(txtActual.Text);
                    var zeroReading = Convert.ToDouble(zeroReadingD);
                    // Here the step size comes from the resolution for the chosen value and
                    // replaces the finest-resolution step that InitData set.
                    var increment = Calculations.GetDoubleResolutionD(zeroReading);
                    var incrementD = Convert.ToDecimal(Calculations.GetDoubleResolutionD(zeroReading));
                    var decimalPlaces = Convert.ToInt32(Calculations.GetPrecision(Calculations.GetDoubleResolutionD(zeroReading)).Replace("F", ""));
                    numReading1.Increment = incrementD;
                    numReading1.DecimalPlaces = decimalPlaces;
                    numReading2.Increment = incrementD;
                    numReading2.DecimalPlaces = decimalPlaces;
                    numReading3.Increment = incrementD;
                    numReading3.DecimalPlaces = decimalPlaces;
                    numReading4.Increment = incrementD;
                    numReading4.DecimalPlaces = decimalPlaces;
                    if (zeroReading != zeroReading - (zeroReading % increment))
                    {
                        // Works in double, so the remainder is rounded to 9 places before the
                        // half-step test. For example, 100.0125 with increment 0.005 has a
                        // remainder that should be 0.0025. Rounding keeps it counting as half even
                        // if the double result is slightly below, so the value rounds up to
                        // 100.015.
                        if (Math.Round(zeroReading % increment, 9) >= (increment / 2))
                        {
                            zeroReading -= (zeroReading % increment);
                            zeroReading += increment;
                        }
                        else
                        {
                            zeroReading -= (zeroReading % increment);
                        }

                        zeroReadingD = Convert.ToDecimal(zeroReading);
                    }
                    numReading2.Value = zeroReadingD;
                    numReading3.Value = zeroReadingD;
                }

                // Chartreuse marks the mass as chosen, which lets FieldsValidated pass the
                // nominal-mass check.
                textbox.BackColor = Color.Chartreuse;
            }
        }

        /// <summary>
        /// Wired to every reading box's ValueChanged and called from Load. The sender must be a
        /// NumericUpDown or the cast throws.
        /// </summary>
        private void PerformCalculations(object sender, EventArgs e)
        {
            var current = (NumericUpDown)sender;
            Utils.UpdateSpinBoxProperties(ref current);
            PerformCalculations();
        }

        private void UpdateHitTest(object sender, EventArgs e)
        {
            // Any sender other than readings 1 to 3 is counted as reading 4.
            if ((NumericUpDown)sender == numReading1)
                _hitTest[0] = true;
            else if ((NumericUpDown)sender == numReading2)
                _hitTest[1] = true;
            else if ((NumericUpDown)sender == numReading3)
                _hitTest[2] = true;
            else
                _hitTest[3] = true;
        }

        private void CalculateMean()
        {
            // Mean1 combines readings 1 and 4, labelled Zero in the designer. Mean2 combines
            // readings 2 and 3, labelled M. Each mean is formatted with its own precision.
            var readings = new List<decimal>();
            readings.Add(numReading1.Value);
            readings.Add(numReading4.Value);
            var mean1 = Convert.ToDouble(Calculations.CalculateMean(readings));
            txtMean1.Text = mean1.ToString(Calculations.GetPrecisionD(mean1));
            readings.Clear();
            readings.Add(numReading2.Value);
            readings.Add(numReading3.Value);
            mean1 = Convert.ToDouble(Calculations.CalculateMean(readings));
            txtMean2.Text = mean1.ToString(Calculations.GetPrecisionD(mean1));
        }

        private void CalculateDifference()
        {
            if (Utilities.IsNumeric(txtMean1.Text))
            {
                // Subtracts Mean1 from Mean2. For example, means of 0.001 and 200.005 give a
                // difference of 200.004.
                var difference = Convert.ToDouble(txtMean2.Text) - Convert.ToDouble(txtMean1.Text);
                txtDifference.Text = difference.ToString(Calculations.GetPrecisionD(difference));
            }
        }

        private void CalculateCorrection()
        {
            // Until a mass is chosen, Actual is empty, so the correction is not recomputed and
            // keeps its previous text. With Actual 200.0037 and difference 200.004, the correction
            // is -0.0003.
            if (Utilities.IsNumeric(txtDifference.Text) && Utilities.IsNumeric(txtActual.Text))
            {
                var correction = Convert.ToDouble(txtActual.Text) - Convert.ToDouble(txtDifference.Text);
                txtCorrection.Text = correction.ToString(Calculations.GetPrecisionD(correction));
            }
        }

        private double CalculateValueOfCalibration()
        {
            double answer = 0;
            if (Utilities.IsNumeric(txtNominalMass.Text) && Utilities.IsNumeric(txtCorrection.Text))
            {
                answer = Convert.ToDouble(txtNominalMass.Text) + Convert.ToDouble(txtCorrection.Text);
            }

            return answer;
        }

        private void PerformCalculations()
        {
            // The order matters because each step parses the text the previous step wrote.
            CalculateMean();
            CalculateDifference();
            CalculateCorrection();
        }

        #endregion
    }
}
