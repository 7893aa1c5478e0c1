/*
 * Drives the linearity test screen: the save, back and close paths and the handlers that keep each
 * test point's applied, preload, CMV, total-weight and found controls in step. Row controls live
 * in parallel arrays (caApplied, caPreload, caCMV, caTotalWeight, caFound, caError, caWithin), so
 * one index names the same test point in each array, and most handlers first find the sender's
 * index by reference search. Shared state such as _cmv, the snapshot in _initialTestWeights,
 * _workingPreloadWeights and _ENACUw is read and written across handlers. Edits usually end by
 * copying weights or CMVs into the readings and calling CalculateErrors.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DataAccess;
using ValvaRix;

#endregion

namespace Core
{
    public partial class ModLinearity : Form
    {
        /// <summary>
        /// Runs whenever the form closes unless _cancelled is set. Back and Save set _cancelled
        /// before setting DialogResult, because a DialogResult on a form shown with ShowDialog
        /// closes it and would otherwise raise this prompt.
        /// </summary>
        private void CertLinearityInd_Closing(object sender, CancelEventArgs e)
        {
            if (!_cancelled)
            {
                var dialogResult = MessageBox.Show(
                    Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"),
                    Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"),
                    MessageBoxButtons.YesNo);

                if (dialogResult == DialogResult.Yes)
                {
                    // Yes abandons the certificate through Utilities.CancelCert and then ends the
                    // whole process with exit code 0, not just this form.
                    Utilities.CancelCert();
                    Environment.Exit(0);
                }
                else
                {
                    // No keeps the form open by cancelling the close.
                    e.Cancel = true;
                }
            }
        }


        /// <summary>
        /// Leaves without saving. It logs a "Back" step on the certificate timestamp and returns
        /// DialogResult.No to the caller.
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(
                lblBack,
                Utilities.ButtonType.BACK);
            Utilities.cr.timeStamp.AddStep("Linearity",
                "Back");
            Utilities.SetBack(true);
            _cancelled = true;
            DialogResult = DialogResult.No; //  return to main certificate screen
            Hide();
        }


        /// <summary>
        /// For regulated work, the form is hidden while the Password dialog runs modally and is
        /// shown again afterwards. The dialog's result is not read here.
        /// </summary>
        private void PerformRegulatedCheck()
        {
            if (Utilities.IsRegulated())
            {
                Password ePassword = new Password();
                Hide();
                ePassword.ShowDialog();
                Show();
            }
        }


        /// <summary>
        /// Save path, in order: password check, store the screen position, validate, recompute
        /// errors, then write edits and the report only if the data is complete. An invalid or
        /// incomplete form returns here and stays open.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(
                lblSave,
                Utilities.ButtonType.SAVE);

            PerformRegulatedCheck();

            Utilities.UpdateScreenPosition(Top,
                Left);

            //  load up data objects here
            Utilities.SetBack(false);
            if (!IsDataValid()) return;
            // Errors are recomputed from the current entries before IsDataComplete is asked.
            CalculateErrors();
            if (IsDataComplete())
            {
                PerformEdits(Utilities.cr);

                // For ENAC and ENACSub reports only, the Uw values are stored before UpdateReport
                // writes the report.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    StoreENACUwValues();

                UpdateReport(Utilities.cr);
            }
            else return;

            // If the save produced new edit remarks for this report, the PickList dialog runs
            // modally. This form is disabled meanwhile, so it cannot be used until the list
            // closes.
            if (ReportEditRemarks.GetNewRemarksCount(
                Utilities.cr.CertificateReportID) > 0)
            {
                PickList ePickList = new PickList();
                Enabled = false;
                ePickList.ShowDialog();
                Enabled = true;
            }
            _cancelled = true;
            DialogResult = DialogResult.Yes; //  return to main certificate screen   
            Hide();
        }


        /// <summary>
        /// Switches between CMV and plain test-weight entry. _cmv follows the checkbox. For ENAC,
        /// SEA, and SCC when _alwaysF2 is off, the applied-weight boxes become read-only and coral
        /// while CMV is on, and white and editable when it is off.
        /// </summary>
        private void chkCMV_CheckedChanged(object sender, EventArgs e)
        {
            _cmv = chkCMV.Checked;

            if (Utilities.cr.ReportType == "ENAC" ||
                (Utilities.cr.ReportType == "SCC" && !_alwaysF2) ||
                Utilities.cr.ReportType == "SEA")
            {
                lblTestLoadInfo.Visible = _cmv;

                txtWtsApp1.ReadOnly = _cmv;
                txtWtsApp2.ReadOnly = _cmv;
                txtWtsApp3.ReadOnly = _cmv;
                txtWtsApp4.ReadOnly = _cmv;
                txtWtsApp5.ReadOnly = _cmv;
                txtWtsApp6.ReadOnly = _cmv;
                // SCC and SEA use five more rows (7 to 11) than ENAC, so those boxes only follow
                // CMV for these two types.
                if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                {
                    txtWtsApp7.ReadOnly = _cmv;
                    txtWtsApp8.ReadOnly = _cmv;
                    txtWtsApp9.ReadOnly = _cmv;
                    txtWtsApp10.ReadOnly = _cmv;
                    txtWtsApp11.ReadOnly = _cmv;
                }

                txtWtsApp1.BackColor =
                    _cmv ? Color.LightCoral : Color.White;
                txtWtsApp2.BackColor =
                    _cmv ? Color.LightCoral : Color.White;
                txtWtsApp3.BackColor =
                    _cmv ? Color.LightCoral : Color.White;
                txtWtsApp4.BackColor =
                    _cmv ? Color.LightCoral : Color.White;
                txtWtsApp5.BackColor =
                    _cmv ? Color.LightCoral : Color.White;
                txtWtsApp6.BackColor =
                    _cmv ? Color.LightCoral : Color.White;
                if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                {
                    txtWtsApp7.BackColor =
                        _cmv ? Color.LightCoral : Color.White;
                    txtWtsApp8.BackColor =
                        _cmv ? Color.LightCoral : Color.White;
                    txtWtsApp9.BackColor =
                        _cmv ? Color.LightCoral : Color.White;
                    txtWtsApp10.BackColor =
                        _cmv ? Color.LightCoral : Color.White;
                    txtWtsApp11.BackColor =
                        _cmv ? Color.LightCoral : Color.White;
                }
                
                // Large ENAC scales override the CMV state. If max capacity in grams is 150000 or
                // more (for example 150 kg), the report is not being edited, and this is not a
                // normal as-left pass, boxes 1 to 6 are forced read-only and coral and the
                // test-load info label is shown. That label being visible is what lets F2 open
                // weight selection.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    if (Utilities.ConvertToGrams(Calculations.GetMaxCapacity(), lblUoM1.Text) >= 150000 && 
                        Utilities.GetStatus() != "Edit")
                        if (!Utilities.IsAsLeft || Utilities.SkipAsFound() || Utilities.IsMalfunctioning())
                        {
                            lblTestLoadInfo.Visible = true;
                            txtWtsApp1.ReadOnly = true;
                            txtWtsApp2.ReadOnly = true;
                            txtWtsApp3.ReadOnly = true;
                            txtWtsApp4.ReadOnly = true;
                            txtWtsApp5.ReadOnly = true;
                            txtWtsApp6.ReadOnly = true;
                            txtWtsApp1.BackColor = Color.LightCoral;
                            txtWtsApp2.BackColor = Color.LightCoral;
                            txtWtsApp3.BackColor = Color.LightCoral;
                            txtWtsApp4.BackColor = Color.LightCoral;
                            txtWtsApp5.BackColor = Color.LightCoral;
                            txtWtsApp6.BackColor = Color.LightCoral;
                        }
            }

            // SCC with minimum weighing in plain-weight mode disables the first applied box.
            if (Utilities.cr.ReportType == "SCC" && Utilities._includeMinWeigh && !_cmv)
                txtWtsApp1.Enabled = false;

            if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                UpdateSCCAlwaysUseF2();

            UpdateCMV();

            // The readings are refilled from whichever source is now active, and only then are the
            // errors recomputed.
            if (_cmv)
                CopyCMVsToReading();
            else
                CopyTestWeightsToReading();

            CalculateErrors();
        }


        /// <summary>
        /// Records that the user entered an applied-weight box. If the sender is not found in
        /// caApplied, the flag for index 0 is set.
        /// </summary>
        private void EnterLoaded(object sender, EventArgs e)
        {
            var txt = (TextBox) sender;
            var index = 0;
            for (var i = 0; i < caApplied.Length; ++i)
                if (caApplied[i] == txt)
                {
                    index = i;
                    break;
                }

            _hitTestLoad[index] = true;
        }


        /// <summary>
        /// Total weight for each row is its applied weight plus its CMV, and a blank or non-numeric
        /// CMV counts as 0. For example, applied 500 with CMV 20 gives 520, formatted at the
        /// precision for 520. A non-numeric applied weight shows "0". caApplied and caCMV are
        /// indexed with caTotalWeight's indices.
        /// </summary>
        private void UpdateTotalWeight()
        {
            for (var i = 0; i < caTotalWeight.Length; ++i)
                if (Utilities.IsNumeric(caApplied[i].Text))
                {
                    var cmvLoad = 0.0;
                    if (Utilities.IsNumeric(caCMV[i].Text))
                        cmvLoad = Convert.ToDouble(caCMV[i].Text);
                    var value = Convert.ToDouble(caApplied[i].Text) + cmvLoad;
                    caTotalWeight[i].Text = value.ToString(Calculations.GetPrecisionD(value));
                }
                else caTotalWeight[i].Text = "0";
        }


        /// <summary>
        /// Computes the substitution load and puts it into the last one or two rows. Nothing is
        /// done while editing a report or when the first applied box is disabled.
        /// </summary>
        private void UpdateSubstitutionLoad()
        {
            if (Utilities.GetStatus() == "Edit")
                return;

            if (!caApplied[0].Enabled)
                return;

            // On a normal as-left pass, rows 5 and 6 are filled only once, while txtCMV6 is still
            // blank. They take their CMVs from the first linearity record (the text before the
            // first space) and their found values from the preloads. The method then stops.
            if (Utilities.IsAsLeft && !Utilities.SkipAsFound() && !Utilities.IsMalfunctioning())
            {
                if (txtCMV6.Text == "")
                {
                    txtCMV5.Text = Utilities.cr.LinearityArray[0].LinearityCMV5.Split(' ')[0];
                    txtCMV6.Text = Utilities.cr.LinearityArray[0].LinearityCMV6.Split(' ')[0];
                    caFound[4].Value = Convert.ToDecimal(caPreload[4].Text);
                    caFound[5].Value = Convert.ToDecimal(caPreload[5].Text);
                }

                return;
            }

            // A non-numeric point count zeroes applied boxes 5 and 6.
            if (!Utilities.IsNumeric(
                cbPoints.Text))
            {
                txtWtsApp5.Text = "0";
                txtWtsApp6.Text = "0";
            }
            else
            {
                var substitutionValue = 0.0;
                var numPoints = Convert.ToInt16(cbPoints.Text);

                // The two reference rows are numPoints-4+adj and numPoints-3+adj, with adj 1 for
                // one substitution. With 7 points and two substitutions, rows 3 and 4 are the
                // references and rows 5 and 6 are substituted. With one substitution, rows 4 and 5
                // are the references and only row 6 is substituted.
                var substitutedControlAdjustment = 0;
                if (chkOneSubstitution.Checked)
                    substitutedControlAdjustment = 1;

                if (!Utilities.IsNumeric(caError[numPoints - 4 + substitutedControlAdjustment].Text))
                    caError[numPoints - 4 + substitutedControlAdjustment].Text = "0";
                if (!Utilities.IsNumeric(caError[numPoints - 3 + substitutedControlAdjustment].Text))
                    caError[numPoints - 3 + substitutedControlAdjustment].Text = "0";

                //  Clear out any cmv weights from non-key points
                for (var index = 0;
                    index < numPoints - 4 + substitutedControlAdjustment;
                    ++index)
                    caCMV[index].Text = "";

                // The load comes from the found values and errors of the two reference rows.
                substitutionValue = Calculations.GetSubstitutionLoad(
                    Convert.ToDouble(caFound[numPoints - 3 + substitutedControlAdjustment].Text),
                    Convert.ToDouble(caFound[numPoints - 4 + substitutedControlAdjustment].Text),
                    Convert.ToDouble(caError[numPoints - 3 + substitutedControlAdjustment].Text),
                    Convert.ToDouble(caError[numPoints - 4 + substitutedControlAdjustment].Text));
                // Equal readings at the two reference points (none entered yet) give no load.
                if (double.IsNaN(substitutionValue) || double.IsInfinity(substitutionValue))
                    return;

                // The CMV of the last row gets the load, formatted at that row's found-value
                // precision. The second-to-last row gets it too, or is blanked under one
                // substitution.
                caCMV[numPoints - 1].Text =
                    substitutionValue.ToString(Calculations.GetPrecisionD(Convert.ToDouble(caFound[numPoints - 1].Text)));
                if (!chkOneSubstitution.Checked)
                    caCMV[numPoints - 2].Text =
                        substitutionValue.ToString(
                            Calculations.GetPrecisionD(Convert.ToDouble(caFound[numPoints - 2].Text)));
                else
                    caCMV[numPoints - 2].Text = "";

                // Applied weight is preload minus substitution load, formatted with "F0", so it
                // has no decimals. Preload 1000 and load 400.4 give "600". The found value is only
                // reset when that text actually changes. It is then taken from the total weight as
                // currently displayed, rounded to its resolution.
                var dblTemp = 0.0;
                if (Utilities.IsNumeric(caPreload[numPoints - 1].Text))
                {
                    dblTemp = Convert.ToDouble(caPreload[numPoints - 1].Text) - substitutionValue;
                    var oldValue = caApplied[numPoints - 1].Text;
                    caApplied[numPoints - 1].Text = dblTemp.ToString("F0");
                    if (oldValue != caApplied[numPoints - 1].Text)
                        if (Utilities.IsNumeric(caTotalWeight[numPoints - 1].Text))
                        {
                            double doubleLoad = Convert.ToDouble(caTotalWeight[numPoints - 1].Text);
                            double doubleResolution = Calculations.GetDoubleResolutionD(doubleLoad);
                            if (!double.IsNaN(doubleLoad))
                                caFound[numPoints - 1].Value = Convert.ToDecimal(
                                    Calculations.RoundValueToResolution(doubleLoad, doubleResolution));
                        }
                    // If the applied weight changed while test-load selection is active, the row
                    // turns coral and its _ENACUw entry is reset to -1.
                    if (lblTestLoadInfo.Visible && oldValue != caApplied[numPoints - 1].Text)
                    {
                        caApplied[numPoints - 1].BackColor = Color.LightCoral;
                        _ENACUw[numPoints - 1] = -1;
                    }
                }

                if (!chkOneSubstitution.Checked)
                {
                    if (Utilities.IsNumeric(caPreload[numPoints - 2].Text))
                    {
                        dblTemp =
                            Convert.ToDouble(caPreload[numPoints - 2].Text) - substitutionValue;
                        var oldValue = caApplied[numPoints - 2].Text;
                        caApplied[numPoints - 2].Text = dblTemp.ToString("F0");
                        if (oldValue != caApplied[numPoints - 2].Text)
                            if (Utilities.IsNumeric(caTotalWeight[numPoints - 2].Text))
                            {
                                double doubleLoad = Convert.ToDouble(caTotalWeight[numPoints - 2].Text);
                                double doubleResolution = Calculations.GetDoubleResolutionD(doubleLoad);
                                if (!double.IsNaN(doubleLoad))
                                    caFound[numPoints - 2].Value = Convert.ToDecimal(
                                        Calculations.RoundValueToResolution(doubleLoad, doubleResolution));
                            }
                        if (lblTestLoadInfo.Visible && oldValue != caApplied[numPoints - 2].Text)
                        {
                            caApplied[numPoints - 2].BackColor = Color.LightCoral;
                            _ENACUw[numPoints - 2] = -1;
                        }
                    }
                }
                else
                {
                    // When the style has just been switched to one substitution, the
                    // second-to-last row gets its preload back as its applied weight once. Then
                    // the flag is cleared.
                    if (_substitutionStyleChanging)
                    {
                        caApplied[numPoints - 2].Text = caPreload[numPoints - 2].Text;
                        _substitutionStyleChanging = false;
                    }
                }

                // Runs once per form. It snapshots the two substituted applied weights into
                // _initialTestWeights, which ReloadInitialTestWeights and F2 modification tracking
                // use later. It also zeroes their errors and marks them within tolerance, unless
                // their found box is salmon.
                if (!_initialTestWeightsLoaded)
                {
                    _initialTestWeights[numPoints - 2] = caApplied[numPoints - 2].Text;
                    _initialTestWeights[numPoints - 1] = caApplied[numPoints - 1].Text;

                    dblTemp = 0.0;
                    caError[numPoints - 2].Text =
                        dblTemp.ToString(Calculations.GetPrecisionD(Convert.ToDouble(caApplied[numPoints - 2].Text)));
                    caError[numPoints - 1].Text =
                        dblTemp.ToString(Calculations.GetPrecisionD(Convert.ToDouble(caApplied[numPoints - 1].Text)));

                    if (caFound[numPoints - 2].BackColor != Color.Salmon)
                    {
                        caWithin[numPoints - 2].Text = Utilities.GetGlobalText("TXT_YES");
                        caWithin[numPoints - 2].ForeColor = Color.Green;
                    }
                    if (caFound[numPoints - 1].BackColor != Color.Salmon)
                    {
                        caWithin[numPoints - 1].Text = Utilities.GetGlobalText("TXT_YES");
                        caWithin[numPoints - 1].ForeColor = Color.Green;
                    }

                    if (Utilities.IsAsLeft && !Utilities.SkipAsFound() && !Utilities.IsMalfunctioning())
                    {
                        caApplied[5].BackColor = Color.Chartreuse;
                        caApplied[4].BackColor = Color.Chartreuse;
                    }

                    _initialTestWeightsLoaded = true;
                }
            }
        }


        /// <summary>
        /// Fires as an applied weight changes. It is skipped for SCC and while TotalWeightChanged
        /// holds _loadValuesBlocked during a found-value write.
        /// </summary>
        private void Load_TextChanged(object sender, EventArgs e)
        {
            if (_loadValuesBlocked)
                return;

            if (Utilities.cr.ReportType == "SCC")
                return;

            var txt = (TextBox) sender;

            var index = 0;
            if (Utilities.IsNumeric(txt.Text))
            {
                var value = 0.0;
                try
                {
                    value = Convert.ToDouble(txt.Text);

                    if (value > Calculations.GetMaxCapacity())
                        txt.Text = Calculations.GetMaxCapacity().ToString();
                }
                catch (FormatException)
                {
                    return;
                }

                for (index = 0;
                    index < caApplied.Length;
                    ++index)
                    if (caApplied[index] == txt)
                        break;

                // In ENAC edit mode the row is flagged in _LoadChanged.
                if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    if (Utilities.GetStatus() == "Edit")
                        _LoadChanged[index] = true;

                if (Utilities.cr.ReportType == "MTKalIND")
                    TransferLoadValue(txt);

                // The found box's step is taken from the total weight when that box is visible and
                // filled, and otherwise from the applied weight. A non-numeric total uses the
                // resolution at 0, and a non-numeric applied weight uses 0.
                double totalWeightResolution;
                if (caTotalWeight[index].Visible && caTotalWeight[index].Text != "")
                    totalWeightResolution = Utilities.IsNumeric(caTotalWeight[index].Text)
                        ? Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(caTotalWeight[index].Text)))
                        : Convert.ToDouble(Calculations.GetResolutionD(0.0));
                else
                    totalWeightResolution = Utilities.IsNumeric(caApplied[index].Text)
                        ? Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(caApplied[index].Text)))
                        : 0.0;

                // Decimal places are the digits after the culture's decimal separator in the
                // resolution's non-scientific form. For example, 0.01 gives 2 and 5 gives 0.
                var decimalPlaces = 0;
                var convertedStrings = Utilities.ConvertScientific(totalWeightResolution).Split(
                    CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (convertedStrings.Length > 1)
                    decimalPlaces = convertedStrings[1].Length;
                
                caFound[index].Increment = Convert.ToDecimal(totalWeightResolution);
                caFound[index].DecimalPlaces = decimalPlaces;
            }
        }


        /// <summary>
        /// Applies only when the found value sits on a boundary reported by
        /// Calculations.IsBoundary. Up takes the resolution at value plus the current resolution,
        /// and Down at value minus it. The spin box therefore steps with the resolution of the
        /// range it is moving into. Other keys change nothing.
        /// </summary>
        private void CaptureNumericKeys(object sender, KeyEventArgs e)
        {
            var nud = (NumericUpDown) sender;
            if (Calculations.IsBoundary(Convert.ToDouble(nud.Value)))
            {
                if (e.KeyValue == (int) Keys.Up)
                {
                    var resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value)));
                    resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value) + resolution));
                    var decimalPlaces = 0;
                    var convertedStrings = Utilities.ConvertScientific(resolution).Split(
                        CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (convertedStrings.Length > 1)
                        decimalPlaces = convertedStrings[1].Length;
                    nud.Increment = Convert.ToDecimal(resolution);
                    nud.DecimalPlaces = decimalPlaces;
                }
                else if (e.KeyValue == (int) Keys.Down)
                {
                    var resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value)));
                    resolution = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(nud.Value) - resolution));
                    var decimalPlaces = 0;
                    var convertedStrings = Utilities.ConvertScientific(resolution).Split(
                        CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (convertedStrings.Length > 1)
                        decimalPlaces = convertedStrings[1].Length;
                    nud.Increment = Convert.ToDecimal(resolution);
                    nud.DecimalPlaces = decimalPlaces;
                }
            }
        }


        /// <summary>
        /// Rebuilds the rows for a new point count. An unparsable selection shows a message and
        /// refocuses the list without changing anything.
        /// </summary>
        private void cbPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            var numberPoints = 0;
            try
            {
                numberPoints = Convert.ToInt32(cbPoints.SelectedItem);
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDPOINTS_TEXT"),
                    getText("MSGBOX_INVALIDPOINTS_HEADER"));
                cbPoints.Focus();
                return;
            }

            if (Utilities.WorkingCertificate.CertificateName == "SEA")
            {
                // For this spec source, 7 points restores the snapshot weights when substitution
                // is off, and 11 points leaves row 0 at "0" with the rest blank. The readings are
                // then refilled from CMVs or weights.
                if (Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
                {
                    if (numberPoints == 7)
                    {
                        if (!chkSubstitution.Checked)
                            ReloadInitialTestWeights();
                    }
                    else if (numberPoints == 11)
                    {
                        caApplied[0].Text = "0";

                        for (var index = 1; index < caApplied.Length; ++index)
                            caApplied[index].Text = "";
                    }

                    if (_cmv)
                    {
                        UpdateCMV();
                        CopyCMVsToReading();
                    }
                    else
                    {
                        CopyTestWeightsToReading();
                    }
                }
                else if (Utilities.WorkingCertificate.CertificateName != "SEA" || chkSubstitution.Checked)
                {
                    caApplied[0].Text = "0";
                    for (var index = 1; index < caApplied.Length; ++index)
                        caApplied[index].Text = "";
                }
            }
            else if (Utilities.WorkingCertificate.CertificateName == "MTKalIND")
            {
                // MTKalIND adds a fixed zero row at each end. Selecting 5 gives 7 rows, with rows
                // 0 and 6 forced to 0 and every row between cleared.
                numberPoints = numberPoints + 2;

                caApplied[0].Text = "0";
                caPreload[0].Text = "0";
                caTotalWeight[0].Text = "0";
                caFound[0].Value = 0;
                caFound[0].Text = "0";

                for (var index = 1; index < caApplied.Length; ++index)
                {
                    caPreload[index].Text = "";
                    caApplied[index].Text = "";
                    caTotalWeight[index].Text = "";
                    caFound[index].Text = "";
                }

                caPreload[numberPoints - 1].Text = "0";
                caApplied[numberPoints - 1].Text = "0";
                caTotalWeight[numberPoints - 1].Text = "0";
                caFound[numberPoints - 1].Value = 0;
                caFound[numberPoints - 1].Text = "0";

                // Outside a normal as-left pass, every applied box turns coral. The two end rows
                // get zero tolerance and turn chartreuse.
                if (!Utilities.IsAsLeft || Utilities.SkipAsFound() || Utilities.IsMalfunctioning())
                {
                    for (var index = 0; index < caApplied.Length; ++index)
                        caApplied[index].BackColor = Color.LightCoral;

                    _toleranceArray[0] = 0.0;
                    _toleranceArray[numberPoints - 1] = 0.0;

                    caApplied[0].BackColor = Color.Chartreuse;
                    caApplied[numberPoints - 1].BackColor = Color.Chartreuse;
                }
            }

            // UpdateControls gets the adjusted count, which includes the two extra MTKalIND rows.
            UpdateControls(numberPoints);
        }


        /// <summary>
        /// Shows preload boxes and their unit labels only for rows whose applied box is visible.
        /// The unit labels sit in caUoM at the row index plus 48. The row labels are shifted left
        /// when the preload column is shown.
        /// </summary>
        private void chkSubstitution_CheckedChanged(object sender, EventArgs e)
        {
            lblPreloadWeight.Visible = chkSubstitution.Checked;

            for (var index = 0; index < caPreload.Length; ++index)
            {
                if (!caApplied[index].Visible)
                {
                    caPreload[index].Visible = false;
                    caUoM[index + 48].Visible = false;
                }
                else
                {
                    caPreload[index].Visible = chkSubstitution.Checked;
                    caUoM[index + 48].Visible = chkSubstitution.Checked;
                }

                if (chkSubstitution.Checked)
                    caLabel[index].Left = 22;
                else
                    caLabel[index].Left = lblUoM45.Left;
            }

            if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA" ||
                Utilities.cr.ReportType == "MTKalIND")
                ToggleTotalWeightVisibility(chkSubstitution.Checked);

            // Turning substitution on for SEA clears every editable applied weight and its working
            // copy. Every other case restores the snapshot weights.
            if (chkSubstitution.Checked && Utilities.cr.ReportType == "SEA")
            {
                for (var index = 0; index < caApplied.Length; ++index)
                    if (!caApplied[index].ReadOnly)
                    {
                        caApplied[index].Text = "";
                        _workingTestWeights[index] = "";
                    }
            }
            else
            {
                ReloadInitialTestWeights();
            }

            if (Utilities.cr.ReportType == "MTKalIND")
            {
                if (!Utilities.IsAsLeft || Utilities.SkipAsFound() || Utilities.IsMalfunctioning())
                {
                    for (var index = 0; index < caApplied.Length; ++index)
                        caApplied[index].BackColor = Color.LightCoral;

                    // Rerunning the point-count handler restores MTKalIND's zero end rows and
                    // their colours. That handler ignores its sender.
                    cbPoints_SelectedIndexChanged(new object(), new EventArgs());
                }
            }

            if (_cmv)
            {
                UpdateCMV();
                CopyCMVsToReading();
            }
            else
            {
                CopyTestWeightsToReading();
            }

            CalculateErrors();
        }


        /// <summary>
        /// Shows or hides the total-weight column for the active rows, plus two for MTKalIND, and
        /// always hides rows from there up to MAXIMUMPOINTS. cbPoints must hold a number.
        /// </summary>
        private void ToggleTotalWeightVisibility(bool visible)
        {
            var numberPoints = Convert.ToInt16(cbPoints.Text);
            if (Utilities.cr.ReportType == "MTKalIND")
                numberPoints = (short) (numberPoints + 2);

            lblTotalWeight.Visible = visible;
            for (var index = 0;
                index < numberPoints;
                ++index)
                caTotalWeight[index].Visible = visible;
            //  Hide the rest of them
            for (var index = numberPoints;
                index < MAXIMUMPOINTS;
                ++index)
                caTotalWeight[index].Visible = false;
        }


        /// <summary>
        /// Warns and refocuses when the first found value exceeds 5% of max capacity while
        /// _check1stDW is set. For example, capacity 3000 allows up to 150.
        /// </summary>
        private void numFound1_Leave(object sender, EventArgs e)
        {
            if (Convert.ToDouble(numFound1.Value) > Calculations.GetMaxCapacity() * 0.05 && _check1stDW)
            {
                MessageBox.Show(getText("MSGBOX_INVALID5PERCENT_TEXT"),
                    getText("MSGBOX_INVALID5PERCENT_HEADER"));
                numFound1.Focus();
            }
        }


        /// <summary>
        /// Restores every applied weight from the snapshot taken in UpdateSubstitutionLoad.
        /// </summary>
        private void ReloadInitialTestWeights()
        {
            for (var index = 0; index < caApplied.Length; ++index)
                caApplied[index].Text = _initialTestWeights[index];
        }



        /// <summary>
        /// Acts only when the preload differs from the last value recorded for that row in
        /// _workingPreloadWeights. Recording the new value last makes the next leave compare
        /// against it.
        /// </summary>
        private void PreloadLeave(object sender, EventArgs e)
        {
            var txt = (TextBox) sender;
            var index = 0;

            for (index = 0; index < caPreload.Length; ++index)
                if (caPreload[index] == txt)
                    break;

            if (caPreload[index].Text == _workingPreloadWeights[index])
                return;

            // For ENACSub the preload also becomes the target applied weight. A chartreuse row
            // drops back to coral with _ENACUw reset to -1.
            if (Utilities.cr.ReportType == "ENACSub")
            {
                if (_workingPreloadWeights[index] != caPreload[index].Text)
                    TransferTargetLoad((TextBox) sender);

                if (caApplied[index].BackColor == Color.Chartreuse)
                {
                    caApplied[index].BackColor = Color.LightCoral;
                    _ENACUw[index] = -1;
                }
            }

            CalculateErrors();
            // After the errors are recomputed, a leading zero is added where needed and the value
            // is passed on to the load.
            txt.Text = Utilities.AddLeadingZero(txt.Text);
            TransferLoadValue(txt);
            _workingPreloadWeights[index] = caPreload[index].Text;
        }


        /// <summary>
        /// Copies a row's preload into its applied box. If the box is not found in caPreload, row 0
        /// is used.
        /// </summary>
        private void TransferTargetLoad(TextBox txt)
        {
            var index = 0;

            for (var i = 0; i < caPreload.Length; ++i)
                if (caPreload[i] == txt)
                {
                    index = i;
                    break;
                }

            caApplied[index].Text = caPreload[index].Text;
        }


        /// <summary>
        /// Records that the user entered a preload box. If the box is not found, the flag for row 0
        /// is set.
        /// </summary>
        private void EnterPreload(object sender, EventArgs e)
        {
            var txt = (TextBox) sender;
            var index = 0;
            for (var i = 0; i < caPreload.Length; ++i)
                if (caPreload[i] == txt)
                {
                    index = i;
                    break;
                }

            _hitTestPreLoad[index] = true;
        }


        /// <summary>
        /// Only ENACSub, SCC and SEA react. The allowable error is recomputed for every change.
        /// </summary>
        private void TotalWeightChanged(object sender, EventArgs e)
        {
            if (Utilities.cr.ReportType != "ENACSub" && Utilities.cr.ReportType != "SCC" &&
                Utilities.cr.ReportType != "SEA")
                return;

            var index = 0;
            for (var i = 0; i < caTotalWeight.Length; ++i)
                if (caTotalWeight[i] == (TextBox) sender)
                {
                    index = i;
                    break;
                }

            if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA" ||
                Utilities.cr.ReportType == "ENACSub")
                CalculateAllowable();

            // ENACSub rows with a CMV set their found value to the total weight, capped at max
            // capacity and rounded to its resolution. _loadValuesBlocked is held during that
            // write, and only that row's error is recomputed. Other rows copy the total text into
            // the found box as it is.
            if (Utilities.cr.ReportType == "ENACSub" && caCMV[index].Text != "")
            {
                var ld = Convert.ToDecimal(caTotalWeight[index].Text);
                if (ld > Convert.ToDecimal(Calculations.GetMaxCapacity()))
                    ld = Convert.ToDecimal(Calculations.GetMaxCapacity());

                var dblResolution = Convert.ToDecimal(Calculations.GetDoubleResolutionD(Convert.ToDouble(ld)));
                _loadValuesBlocked = true;
                caFound[index].Value = Calculations.RoundValueToResolution(ld, dblResolution);
                _loadValuesBlocked = false;
                CalculateError(index);
            }
            else
            {
                caFound[index].Text = caTotalWeight[index].Text;
            }
        }


        /// <summary>
        /// Sets the style-changing flag before recomputing, so UpdateSubstitutionLoad restores the
        /// second-to-last row's applied weight. Totals are updated after the new loads.
        /// </summary>
        private void chkOneSubstitution_CheckedChanged(object sender, EventArgs e)
        {
            _substitutionStyleChanging = true;
            UpdateSubstitutionLoad();
            UpdateTotalWeight();
        }


        /// <summary>
        /// F2 opens test-weight selection only while the test-load info label is shown and this is
        /// not a normal as-left pass.
        /// </summary>
        private void LaunchTestWeightSelection(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && lblTestLoadInfo.Visible)
                if (!Utilities.IsAsLeft || Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
                {
                    var index = 0;

                    for (index = 0; index < caApplied.Length; ++index)
                        if ((TextBox) sender == caApplied[index])
                            break;

                    // MTKalIND's fixed zero rows, 0 and the point count plus one, cannot be
                    // selected.
                    if (Utilities.cr.ReportType == "MTKalIND")
                        if (index == 0 || index == Convert.ToInt32(cbPoints.Text) + 1)
                            return;

                    LaunchTestWeightSelection(sender);

                    // After selection, ENACSub refreshes totals. ENAC, DAQ3, SCC and SEA pass the
                    // value on as a load in CMV mode and otherwise copy that row's weight into the
                    // reading, as every other type does.
                    if (Utilities.cr.ReportType == "ENACSub")
                    {
                        UpdateTotalWeight();
                    }
                    else
                    {
                        if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "DAQ3" ||
                            Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                            if (_cmv)
                                TransferLoadValue((TextBox) sender);
                            else
                                CopyTestWeightsToReading(index);
                        else
                            CopyTestWeightsToReading(index);
                    }

                    if (Utilities.cr.ReportType == "ENACSub" || Utilities.cr.ReportType == "ENAC")
                        CalculateAllowable();

                    // A row is flagged as modified when it had no snapshot weight or the new value
                    // differs from it by more than 5%. With a snapshot of 1000, 1060 is flagged
                    // and 1040 clears the flag. A non-numeric box ends the handler first.
                    if (_allowModificationTracking)
                    {
                        if (!Utilities.IsNumeric(((TextBox) sender).Text)) return;
                        var priorValue = Convert.ToDouble(((TextBox) sender).Text);
                        if (_initialTestWeights[index] == "" ||
                            Math.Abs(Convert.ToDouble(_initialTestWeights[index]) - priorValue) >
                            Convert.ToDouble(_initialTestWeights[index])*0.05)
                        {
                            Utilities.cr.ModificationDetected.SetControlValue(
                                _initialTestWeightsModificationNames[index], true);
                        }
                        else
                        {
                            Utilities.cr.ModificationDetected.SetControlValue(
                                _initialTestWeightsModificationNames[index], false);
                        }
                    }
                }
        }
    }
}
