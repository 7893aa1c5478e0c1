/*
 * Sets up a linearity test form with nine rows: applied test weight, conventional mass value
 * (CMV), reading found, error, allowable error and a within-tolerance label. On its first load the
 * form fills its row arrays and chooses each row's starting values in turn: saved values from the
 * device's last linearity, weights derived from the linearity specification, then values saved on
 * the certificate. The source of specifications and the device type decide whether the allowable
 * errors are calculated, restored or locked. UpdateControls and SetUpCMV decide which rows and
 * which CMV boxes are visible, using the shared _CMV flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Core
{
    public partial class CertUKLinearityInd : Form
    {
        /// <summary>
        /// Reads the nine allowable boxes by name rather than through caAllowable, so it works even
        /// before the first load has filled that array. Hidden rows are included, in row order.
        /// </summary>
        public string[] GetAllowableErrors()
        {
            string[] allowed = new string[9];
            allowed[0] = txtAllow1.Text;
            allowed[1] = txtAllow2.Text;
            allowed[2] = txtAllow3.Text;
            allowed[3] = txtAllow4.Text;
            allowed[4] = txtAllow5.Text;
            allowed[5] = txtAllow6.Text;
            allowed[6] = txtAllow7.Text;
            allowed[7] = txtAllow8.Text;
            allowed[8] = txtAllow9.Text;
            return allowed;
        }

        /// <summary>
        /// Returns the largest combined E2 uncertainty over all applied test weights, in the unit
        /// shown in lblUoM1. It needs caApplied, which is filled on the first load. Each weight is
        /// split into weight combinations and their total uncertainty is computed. For example, if
        /// rows give 0.05 and 0.08 for 100 and 200, the result is 0.08. The result is 0.0 when no
        /// box parses.
        /// </summary>
        public double GetLargestTestWeightUncertainty()
        {
            double largest = 0.0;
            for (int i = 0; i < caApplied.Length; i++)
            {
                try
                {
                    // Blank or non-numeric boxes throw FormatException here and are skipped.
                    // Hidden rows that still hold text are counted.
                    double testWt = Convert.ToDouble(caApplied[i].Text);
                    double[] liWeightCombos = Utils.GetWeightCombinations(testWt);
                    double combinedUn = Calculations.CalculateTotalUncertainty(liWeightCombos, lblUoM1.Text, "E2");
                    if (combinedUn > largest)
                    {
                        largest = combinedUn;
                    }
                }
                catch (FormatException)
                {
                    // ignore
                }
            }
            return largest;
        }

        /// <summary>
        /// A row counts only while its control is visible, so rows hidden by UpdateControls never
        /// block completion. Text made only of spaces is treated as blank. The CMV and error boxes
        /// are not checked.
        /// </summary>
        private bool IsDataComplete()
        {
            //check test weights
            for (int pt = 0; pt < caApplied.Length; pt++)
            {
                // Returns at the first gap found. Rows are checked in order, and within a row the
                // order is applied, found, allowable.
                if (caApplied[pt].Text.Trim() == "" && caApplied[pt].Visible)
                {
                    return false;
                }
                if (caFound[pt].Text.Trim() == "" && caFound[pt].Visible)
                {
                    return false;
                }
                if (caAllowable[pt].Text.Trim() == "" && caAllowable[pt].Visible)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The position and header are refreshed on every load. Everything under _firstLoad runs
        /// once only, so values the technician typed are kept when the form is shown again.
        /// </summary>
        private void CertLinearityInd_Load(object sender, EventArgs e)
        {
            // The form opens at the shared screen position kept in DataAccess.Utilities.
            this.Top = DataAccess.Utilities.top;
            this.Left = DataAccess.Utilities.left;
            _cancelled = false;
            LoadHeader();
            // _firstLoad is cleared before any setup runs. If a step below returns early, later
            // loads will not retry the setup.
            if (_firstLoad)
            {
                _firstLoad = false;
                _serviceTaskStart = DateTime.Now;
                //put textboxes into an array so they can be filled easier
                caApplied[0] = txtWtsApp1;
                caApplied[1] = txtWtsApp2;
                caApplied[2] = txtWtsApp3;
                caApplied[3] = txtWtsApp4;
                caApplied[4] = txtWtsApp5;
                caApplied[5] = txtWtsApp6;
                caApplied[6] = txtWtsApp7;
                caApplied[7] = txtWtsApp8;
                caApplied[8] = txtWtsApp9;
                caFound[0] = txtFound1;
                caFound[1] = txtFound2;
                caFound[2] = txtFound3;
                caFound[3] = txtFound4;
                caFound[4] = txtFound5;
                caFound[5] = txtFound6;
                caFound[6] = txtFound7;
                caFound[7] = txtFound8;
                caFound[8] = txtFound9;
                caCMV[0] = txtCMV1;
                caCMV[1] = txtCMV2;
                caCMV[2] = txtCMV3;
                caCMV[3] = txtCMV4;
                caCMV[4] = txtCMV5;
                caCMV[5] = txtCMV6;
                caCMV[6] = txtCMV7;
                caCMV[7] = txtCMV8;
                caCMV[8] = txtCMV9;
                caError[0] = txtErrorUoM1;
                caError[1] = txtErrorUoM2;
                caError[2] = txtErrorUoM3;
                caError[3] = txtErrorUoM4;
                caError[4] = txtErrorUoM5;
                caError[5] = txtErrorUoM6;
                caError[6] = txtErrorUoM7;
                caError[7] = txtErrorUoM8;
                caError[8] = txtErrorUoM9;
                caAllowable[0] = txtAllow1;
                caAllowable[1] = txtAllow2;
                caAllowable[2] = txtAllow3;
                caAllowable[3] = txtAllow4;
                caAllowable[4] = txtAllow5;
                caAllowable[5] = txtAllow6;
                caAllowable[6] = txtAllow7;
                caAllowable[7] = txtAllow8;
                caAllowable[8] = txtAllow9;
                caWithin[0] = lblWithin1;
                caWithin[1] = lblWithin2;
                caWithin[2] = lblWithin3;
                caWithin[3] = lblWithin4;
                caWithin[4] = lblWithin5;
                caWithin[5] = lblWithin6;
                caWithin[6] = lblWithin7;
                caWithin[7] = lblWithin8;
                caWithin[8] = lblWithin9;

                // The certificate type was already written by LoadHeader; this sets the same value
                // again.
                lblCertificate.Text = DataAccess.Utilities.GetCertificateType();

                DataAccess.Device dev = DataAccess.Utilities._workingDevice;

                // The save label is shown only when the certificate is being edited.
                if (DataAccess.Utilities.GetStatus() == "Edit")
                {
                    lblSave.Visible = true;
                }

                //get units of measure from linearity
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
                // Labels 34 to 42 are the allowable column's units and 43 to 51 the CMV column's
                // units; both groups are used by UpdateControls and SetUpCMV below.
                lblUoM34.Text = DataAccess.Utilities.GetUoM();
                lblUoM35.Text = DataAccess.Utilities.GetUoM();
                lblUoM36.Text = DataAccess.Utilities.GetUoM();
                lblUoM37.Text = DataAccess.Utilities.GetUoM();
                lblUoM38.Text = DataAccess.Utilities.GetUoM();
                lblUoM39.Text = DataAccess.Utilities.GetUoM();
                lblUoM40.Text = DataAccess.Utilities.GetUoM();
                lblUoM41.Text = DataAccess.Utilities.GetUoM();
                lblUoM42.Text = DataAccess.Utilities.GetUoM();
                lblUoM43.Text = DataAccess.Utilities.GetUoM();
                lblUoM44.Text = DataAccess.Utilities.GetUoM();
                lblUoM45.Text = DataAccess.Utilities.GetUoM();
                lblUoM46.Text = DataAccess.Utilities.GetUoM();
                lblUoM47.Text = DataAccess.Utilities.GetUoM();
                lblUoM48.Text = DataAccess.Utilities.GetUoM();
                lblUoM49.Text = DataAccess.Utilities.GetUoM();
                lblUoM50.Text = DataAccess.Utilities.GetUoM();
                lblUoM51.Text = DataAccess.Utilities.GetUoM();

                // This must run before any call to SetUpCMV or UpdateControls, because both read
                // _CMV to decide whether the CMV column is shown.
                _CMV = DetermineCMV();

                // The Mettler Toledo branch reuses the last linearity if one was recorded.
                // Otherwise it derives fixed points from the specification.
                if (DataAccess.Utilities.GetSourceOfSpecs() == "Mettler Toledo")
                {
                    // A point count of zero means no earlier linearity was recorded for this
                    // device.
                    if (dev.LastTimeLinearityPoints != 0)
                    {
                        txtPoints.Text = dev.LastTimeLinearityPoints.ToString();
                        //load the points
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied1))
                        {
                            // Saved weights are converted from the previous unit to the current
                            // one. A saved value that is not numeric leaves its box as it was.
                            // Unlike SetUpManuSpec, this path does not make the applied boxes
                            // read-only.
                            txtWtsApp1.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied1), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied2))
                        {
                            txtWtsApp2.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied2), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied3))
                        {
                            txtWtsApp3.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied3), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied4))
                        {
                            txtWtsApp4.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied4), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied5))
                        {
                            txtWtsApp5.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied5), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied6))
                        {
                            txtWtsApp6.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied6), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied7))
                        {
                            txtWtsApp7.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied7), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied8))
                        {
                            txtWtsApp8.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied8), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied9))
                        {
                            txtWtsApp9.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied9), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        // SetUpCMV runs before UpdateControls here, so CMV visibility briefly
                        // follows the rows' earlier visibility. UpdateControls then sets it again
                        // from the point count.
                        SetUpCMV();
                        // txtPoints was just set from a nonzero saved count, so the conversion has
                        // a numeric string to work on.
                        UpdateControls(Convert.ToInt32(txtPoints.Text));
                    }
                    else
                    {
                        // With no earlier linearity, the test points and allowables come from the
                        // specification and are locked.
                        SetUpManuSpec();
                    }
                    // For Mettler Toledo specs, allowables are recalculated only on industrial
                    // devices. Other devices keep the allowables that SetUpManuSpec or the saved
                    // values provide.
                    if (DataAccess.Utilities.GetDeviceType() == "Industrial")
                    {
                        _calculateAllowable = true;
                    }
                    else
                    {
                        _calculateAllowable = false;
                    }
                }
                else
                {
                    _calculateAllowable = true; //always calculate custom spec allowables
                    // The default point count is 9 for industrial devices and 5 for others. For
                    // example, a non-industrial device with no history shows five rows, even if
                    // the specification yields more weights.
                    if (dev.LastTimeLinearityPoints == 0)
                    {
                        if (DataAccess.Utilities.GetDeviceType() == "Industrial")
                        {
                            txtPoints.Text = "9";
                        }
                        else
                        {
                            txtPoints.Text = "5";
                        }
                    }
                    else
                    {
                        txtPoints.Text = dev.LastTimeLinearityPoints.ToString();
                    }
                    // An empty first saved weight is taken to mean no weights were saved, so the
                    // specification's weights are used as a starting point instead.
                    if (dev.LastTimeLinearityWeightsApplied1 == "")
                    {
                        // SetUpCustSpec does not change txtPoints, so the default or saved count
                        // chosen above still decides how many rows are shown.
                        SetUpCustSpec();
                    }
                    else
                    {
                        //load the points
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied1))
                        {
                            txtWtsApp1.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied1), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied2))
                        {
                            txtWtsApp2.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied2), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied3))
                        {
                            txtWtsApp3.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied3), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied4))
                        {
                            txtWtsApp4.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied4), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied5))
                        {
                            txtWtsApp5.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied5), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied6))
                        {
                            txtWtsApp6.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied6), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied7))
                        {
                            txtWtsApp7.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied7), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied8))
                        {
                            txtWtsApp8.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied8), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityWeightsApplied9))
                        {
                            txtWtsApp9.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityWeightsApplied9), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        SetUpCMV();
                    }
                    // UpdateControls runs after either path, so the row count always comes from
                    // txtPoints.
                    UpdateControls(Convert.ToInt32(txtPoints.Text));
                }

                //load the allowable errors
                if (dev.LastTimeLinearityAllowableError1 != "")
                {
                    //a customer specification takes precedence, so keep its saved allowables
                    if (DataAccess.Utilities.GetSourceOfSpecs() == "Customer Specification")
                    {
                        // This clears the flag that the customer branch set to true. As a result,
                        // neither CalculateAllowable call below runs, and the saved values stay.
                        _calculateAllowable = false;
                    }
                    // For non-industrial devices whose approved status changed, every allowable is
                    // reset to the specification's tolerance weight. The tolerance weight is
                    // stored in grams and is converted to the form's unit.
                    if (DataAccess.Utilities.GetDeviceType() != "Industrial" && Utils._ApprovedStatusChanged)
                    {
                        DataAccess.Linearity linearity;
                        // The linearity comes from the device itself unless a comparable model is
                        // named, in which case it comes from the working model. SetUpManuSpec and
                        // SetUpCustSpec use the same rule.
                        if (string.IsNullOrEmpty(DataAccess.Utilities.cr.DeviceMTComparableModel))
                        {
                            linearity = DataAccess.Linearity.GetLinearity(dev);
                        }
                        else
                        {
                            linearity = DataAccess.Linearity.GetLinearity(DataAccess.Utilities._workingModel);
                        }
                        decimal tw = new decimal(0);
                        try
                        {
                            tw = Convert.ToDecimal(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(linearity.TolWt), "g", lblUoM1.Text));
                        }
                        catch (FormatException)
                        {
                            // A tolerance that does not parse ends the whole load here.
                            // LoadEditFields, the CMV hiding, the read-only lock and the final
                            // calculation are then all skipped. Because _firstLoad is already
                            // false, none of them run on a later load either.
                            return;
                        }
                        // Every one of the nine rows gets the same allowable, including hidden
                        // ones.
                        SetAllowables(tw);
                    }
                    else //if the test weights change when the certificate status changes then don't use the saved values
                    {
                        // Each saved allowable is converted from the previous unit to the current
                        // one, as the saved weights are. Non-numeric entries leave their box
                        // unchanged.
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityAllowableError1))
                        {
                            txtAllow1.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityAllowableError1), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityAllowableError2))
                        {
                            txtAllow2.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityAllowableError2), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityAllowableError3))
                        {
                            txtAllow3.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityAllowableError3), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityAllowableError4))
                        {
                            txtAllow4.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityAllowableError4), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityAllowableError5))
                        {
                            txtAllow5.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityAllowableError5), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityAllowableError6))
                        {
                            txtAllow6.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityAllowableError6), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityAllowableError7))
                        {
                            txtAllow7.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityAllowableError7), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityAllowableError8))
                        {
                            txtAllow8.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityAllowableError8), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                        if (DataAccess.Utilities.IsNumeric(dev.LastTimeLinearityAllowableError9))
                        {
                            txtAllow9.Text = DataAccess.Utilities.ConvertScientific(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(dev.LastTimeLinearityAllowableError9), DataAccess.Utilities.PreviousUoM, lblUoM1.Text));
                        }
                    }
                }
                else if (!(DataAccess.Utilities.GetSourceOfSpecs() == "Customer Specification" && DataAccess.Utilities.GetDeviceType() == "Industrial"))
                {
                    //fill in the allowable errors if we always calculate them
                    if (_calculateAllowable)
                    {
                        // This branch runs only when no allowables were saved and the setup is not
                        // a custom industrial one. With the flag set, the boxes are filled from
                        // the current weights.
                        CalculateAllowable();
                    }
                }

                // Any nonempty status means the certificate already holds linearity data. That
                // data replaces the row values chosen above.
                if (DataAccess.Utilities.GetStatus() != "")
                {
                    LoadEditFields();
                }

                // Only the boxes and unit labels are hidden for industrial devices. _CMV keeps its
                // value, so a later UpdateControls call would show the boxes again.
                if (DataAccess.Utilities.GetDeviceType() == "Industrial")
                {
                    //hide the CMV column for industrial certs
                    for (int i = 0; i < caCMV.Length; i++)
                    {
                        caCMV[i].Visible = false;
                        lblCMV.Visible = false;
                        lblUoM43.Visible = false;
                        lblUoM44.Visible = false;
                        lblUoM45.Visible = false;
                        lblUoM46.Visible = false;
                        lblUoM47.Visible = false;
                        lblUoM48.Visible = false;
                        lblUoM49.Visible = false;
                        lblUoM50.Visible = false;
                        lblUoM51.Visible = false;
                    }
                }

                //prevent MT allowables from being edited
                if (DataAccess.Utilities.GetDeviceType() == "Industrial" && DataAccess.Utilities.GetSourceOfSpecs() == "Mettler Toledo")
                {
                    // On industrial devices with Mettler Toledo specs, the allowables can't be
                    // typed over or reached with Tab.
                    for (int x = 0; x < caAllowable.Length; x++)
                    {
                        caAllowable[x].ReadOnly = true;
                        caAllowable[x].TabStop = false;
                    }
                }

                //allowables are not recalculated for custom industrial specs
                if (DataAccess.Utilities.GetSourceOfSpecs() == "Customer Specification" && DataAccess.Utilities.GetDeviceType() == "Industrial")
                {
                    // Custom industrial specs keep whatever allowables were restored or loaded
                    // from the certificate.
                    return;
                }
                else
                {
                    // Because this runs after LoadEditFields, when the flag is set it replaces any
                    // allowables restored from the certificate with freshly calculated ones. On
                    // the no-saved-allowables path, this means the calculation runs a second time.
                    if (_calculateAllowable)
                    {
                        CalculateAllowable();
                    }
                }
            }
        }
    

        /// <summary>
        /// Copies the technician, software version, serial number, model, first capacity, first
        /// resolution and source of specs from the shared header data into the header labels. It
        /// runs on every load.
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
        }

        /// <summary>
        /// Conventional mass values are used when an E2 weight set was selected for the
        /// certificate.
        /// </summary>
        private bool DetermineCMV()
        {
            // Besides returning the flag, this stores the E2 weight set's name in _CMVWeightSet as
            // a side effect.
            _CMVWeightSet = DataAccess.Utilities.GetE2WeightSetName();
            return DataAccess.Utilities.IsE2Selected();
        }

        /// <summary>
        /// Shows the CMV column when CMVs are used and fills it for every applied weight.
        /// </summary>
        private void SetUpCMV()
        {
            // The column header follows _CMV alone; each row's box also needs its applied weight
            // to be visible.
            lblCMV.Visible = _CMV;
            Label[] uom = { lblUoM43, lblUoM44, lblUoM45, lblUoM46, lblUoM47, lblUoM48, lblUoM49, lblUoM50, lblUoM51 };
            for (int i = 0; i < caCMV.Length; i++)
            {
                // This reads caApplied visibility, so the result depends on whether UpdateControls
                // has already run. The uom array is indexed in step with caCMV, one label per row.
                caCMV[i].Visible = _CMV && caApplied[i].Visible;
                uom[i].Visible = caCMV[i].Visible;
                // A CMV is filled only when CMVs are used and the applied text is numeric. Blank
                // rows keep their CMV text.
                if (_CMV && DataAccess.Utilities.IsNumeric(caApplied[i].Text))
                    SetCMV(caApplied[i]);
            }
        }

        /// <summary>
        /// Shows the first points rows of nine and hides the rest.
        /// </summary>
        private void UpdateControls(int points)
        {
            // Each inner array is one visible row of the grid: its number label, then the applied,
            // found, error and allowable boxes with their unit labels, then the within label. The
            // nine arrays must stay in the same row order as the ca arrays.
            Control[][] row = {
                new Control[] { lbl1, txtWtsApp1, lblUoM1, txtFound1, lblUoM10, txtErrorUoM1, lblUoM19, txtAllow1, lblUoM34, lblWithin1 },
                new Control[] { lbl2, txtWtsApp2, lblUoM2, txtFound2, lblUoM11, txtErrorUoM2, lblUoM20, txtAllow2, lblUoM35, lblWithin2 },
                new Control[] { lbl3, txtWtsApp3, lblUoM3, txtFound3, lblUoM12, txtErrorUoM3, lblUoM21, txtAllow3, lblUoM36, lblWithin3 },
                new Control[] { lbl4, txtWtsApp4, lblUoM4, txtFound4, lblUoM13, txtErrorUoM4, lblUoM22, txtAllow4, lblUoM37, lblWithin4 },
                new Control[] { lbl5, txtWtsApp5, lblUoM5, txtFound5, lblUoM14, txtErrorUoM5, lblUoM23, txtAllow5, lblUoM38, lblWithin5 },
                new Control[] { lbl6, txtWtsApp6, lblUoM6, txtFound6, lblUoM15, txtErrorUoM6, lblUoM24, txtAllow6, lblUoM39, lblWithin6 },
                new Control[] { lbl7, txtWtsApp7, lblUoM7, txtFound7, lblUoM16, txtErrorUoM7, lblUoM25, txtAllow7, lblUoM40, lblWithin7 },
                new Control[] { lbl8, txtWtsApp8, lblUoM8, txtFound8, lblUoM17, txtErrorUoM8, lblUoM26, txtAllow8, lblUoM41, lblWithin8 },
                new Control[] { lbl9, txtWtsApp9, lblUoM9, txtFound9, lblUoM18, txtErrorUoM9, lblUoM27, txtAllow9, lblUoM42, lblWithin9 } };
            Label[] cmvUoM = { lblUoM43, lblUoM44, lblUoM45, lblUoM46, lblUoM47, lblUoM48, lblUoM49, lblUoM50, lblUoM51 };
            // Row k is shown when k < points. For example, points = 5 shows rows 0 to 4 and hides
            // rows 5 to 8. A value of 9 or more shows all rows; 0 or less hides them all.
            for (int k = 0; k < row.Length; k++)
            {
                foreach (Control c in row[k])
                    c.Visible = k < points;
                // A CMV box is shown only for visible rows, and only when CMVs are used. Its unit
                // label follows the box. The lblCMV header is not changed here.
                caCMV[k].Visible = _CMV && k < points;
                cmvUoM[k].Visible = caCMV[k].Visible;
            }
        }

        /// <summary>
        /// The test points of the linearity specification: multiples of its increment up to its
        /// capacity, with the allowable error of the specification. They cannot be changed.
        /// </summary>
        private void SetUpManuSpec()
        {
            // The linearity is chosen by the same device-or-model rule as in the load.
            DataAccess.Linearity ln;
            if (string.IsNullOrEmpty(DataAccess.Utilities.cr.DeviceMTComparableModel))
                ln = DataAccess.Linearity.GetLinearity(DataAccess.Utilities._workingDevice);
            else
                ln = DataAccess.Linearity.GetLinearity(DataAccess.Utilities._workingModel);
            // Without a linearity record, the form is left exactly as it was: no weights,
            // allowables or point count are set.
            if (ln == null)
                return;

            // The returned count is at least 3, even when the specification yields fewer weights.
            int points = SetSpecWeights(ln);
            for (int i = 0; i < caApplied.Length; i++)
            {
                // All nine applied boxes are locked, including hidden ones, because the
                // specification's points cannot be changed.
                caApplied[i].ReadOnly = true;
                caApplied[i].TabStop = false;
            }
            // TolWt is stored in grams and is converted to the unit in lblUoM1 before it is
            // written to all nine allowables.
            SetAllowables(Convert.ToDecimal(DataAccess.Utilities.ConvertUnits(Convert.ToDouble(ln.TolWt), "g", lblUoM1.Text)));
            txtPoints.Text = points.ToString();
            SetUpCMV();
            // SetUpCMV runs before UpdateControls, so the CMVs are filled first. UpdateControls
            // then fixes their visibility from the point count.
            UpdateControls(points);
        }

        /// <summary>
        /// A customer specification starts from the test points of the linearity specification,
        /// which the technician may change.
        /// </summary>
        private void SetUpCustSpec()
        {
            DataAccess.Linearity ln;
            if (string.IsNullOrEmpty(DataAccess.Utilities.cr.DeviceMTComparableModel))
                ln = DataAccess.Linearity.GetLinearity(DataAccess.Utilities._workingDevice);
            else
                ln = DataAccess.Linearity.GetLinearity(DataAccess.Utilities._workingModel);
            // With no linearity record, the applied boxes keep their current text. The point count
            // returned by SetSpecWeights is not used, so txtPoints keeps its value.
            if (ln != null)
                SetSpecWeights(ln);
            SetUpCMV();
        }

        /// <summary>
        /// Writes cumulative multiples of the increment into the nine applied boxes and blanks the
        /// boxes beyond the capacity. It returns the number of weights written, but never less than
        /// 3.
        /// </summary>
        private int SetSpecWeights(DataAccess.Linearity ln)
        {
            int points = 0;
            decimal weight = 0;
            for (int i = 0; i < caApplied.Length; i++)
            {
                // The running total keeps growing even after it passes the capacity, so every
                // later box also stays blank. Using decimal keeps sums such as 0.1 + 0.2 exact.
                weight += ln.Increment;
                // For example, Increment 50 and MaxCap 200 give 50, 100, 150 and 200, then five
                // blanks, and points is 4. An Increment of 0 or less blanks every box.
                if (ln.Increment > 0 && weight <= ln.MaxCap)
                {
                    // The format string comes from Calculations.GetPrecisionD, so the displayed
                    // precision depends on the size of each weight.
                    caApplied[i].Text = weight.ToString(Calculations.GetPrecisionD(Convert.ToDouble(weight)));
                    points++;
                }
                else
                    caApplied[i].Text = "";
            }
            // For example, Increment 100 and MaxCap 150 write only 100, so points is 1 and 3 is
            // returned. The other two rows shown will then be blank.
            return points < 3 ? 3 : points;
        }

        /// <summary>
        /// Puts one tolerance value into every allowable box. The value must already be in the
        /// form's unit.
        /// </summary>
        private void SetAllowables(decimal tw)
        {
            for (int i = 0; i < caAllowable.Length; i++)
            {
                // The value is formatted through ConvertScientific, the same formatting used for
                // values restored from the device.
                caAllowable[i].Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(tw));
            }
        }

        /// <summary>
        /// Fills the screen from the linearity saved on the certificate (edit and resume).
        /// </summary>
        private void LoadEditFields()
        {
            // The saved linearity is looked up by the current report ID and range, together with
            // the negation of IsAsLeft.
            DataAccess.CertificateReport.ReportLinearity rl = DataAccess.CertificateReport.GetReportLinearity(StateMachine.GetCertificateReportID(), DataAccess.Utilities.GetRange(), !DataAccess.Utilities.IsAsLeft);
            // If the certificate has no saved linearity, the values chosen during load are left
            // unchanged.
            if (rl == null)
                return;
            string[] applied = { rl.LinearityWeightApplied1, rl.LinearityWeightApplied2, rl.LinearityWeightApplied3, rl.LinearityWeightApplied4, rl.LinearityWeightApplied5, rl.LinearityWeightApplied6, rl.LinearityWeightApplied7, rl.LinearityWeightApplied8, rl.LinearityWeightApplied9 };
            string[] cmv = { rl.LinearityCMV1, rl.LinearityCMV2, rl.LinearityCMV3, rl.LinearityCMV4, rl.LinearityCMV5, rl.LinearityCMV6, rl.LinearityCMV7, rl.LinearityCMV8, rl.LinearityCMV9 };
            string[] found = { rl.LinearityReading1, rl.LinearityReading2, rl.LinearityReading3, rl.LinearityReading4, rl.LinearityReading5, rl.LinearityReading6, rl.LinearityReading7, rl.LinearityReading8, rl.LinearityReading9 };
            string[] error = { rl.LinearityErrorUOM1, rl.LinearityErrorUOM2, rl.LinearityErrorUOM3, rl.LinearityErrorUOM4, rl.LinearityErrorUOM5, rl.LinearityErrorUOM6, rl.LinearityErrorUOM7, rl.LinearityErrorUOM8, rl.LinearityErrorUOM9 };
            string[] allow = { rl.LinearityAllowableErrorDivision1, rl.LinearityAllowableErrorDivision2, rl.LinearityAllowableErrorDivision3, rl.LinearityAllowableErrorDivision4, rl.LinearityAllowableErrorDivision5, rl.LinearityAllowableErrorDivision6, rl.LinearityAllowableErrorDivision7, rl.LinearityAllowableErrorDivision8, rl.LinearityAllowableErrorDivision9 };
            bool[] within = { rl.LinearityWithinTolerance1, rl.LinearityWithinTolerance2, rl.LinearityWithinTolerance3, rl.LinearityWithinTolerance4, rl.LinearityWithinTolerance5, rl.LinearityWithinTolerance6, rl.LinearityWithinTolerance7, rl.LinearityWithinTolerance8, rl.LinearityWithinTolerance9 };

            // The point count is raised to at least 3, the same floor used by SetSpecWeights, so
            // the grid always shows three rows or more.
            int points = rl.LinearityNumberOfPoints;
            if (points < 3) points = 3;
            txtPoints.Text = points.ToString();
            UpdateControls(points);
            // The loop also stops at nine, so a saved count above nine fills only nine rows,
            // though txtPoints still shows the larger number. Rows beyond the count keep their
            // earlier text.
            for (int i = 0; i < points && i < caApplied.Length; i++)
            {
                // Only the text before the first space is kept. For example, "100.000 g" becomes
                // "100.000", and a null value becomes an empty box.
                caApplied[i].Text = (applied[i] ?? "").Split(' ')[0];
                caCMV[i].Text = (cmv[i] ?? "").Split(' ')[0];
                caFound[i].Text = (found[i] ?? "").Split(' ')[0];
                caError[i].Text = (error[i] ?? "").Split(' ')[0];
                caAllowable[i].Text = (allow[i] ?? "").Split(' ')[0];
                // The saved within-tolerance flag is shown as YES or NO; it is not recalculated
                // here.
                caWithin[i].Text = within[i] ? "YES" : "NO";
            }
        }
    }
}
