/*
 * Prepares the repeatability entry form when it is shown, reading everything from the shared
 * report object `cr` and its `ReportType` string. `LoadStrings` fills `_stringHash`, which
 * `getText` and `DisplayStrings` then read, so strings must be loaded before any text lookup. The
 * `Load` handler does the full setup only once, guarded by `_firstLoad`. That setup branches on
 * report type, status (Edit, Resume, Recovered) and as-found versus as-left to set visibility,
 * read-only state, point counts and the not-applicable state. `SetupNumericControls` and
 * `IPRControlSetup` set the precision of the loaded, empty and added-load spinners from the
 * resolution at the typed reference weight. `IPRControlSetup` also moves the difference column and
 * unit labels between two layouts, using the `_oldLeft...` fields to restore them.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;
using ValvaRix;
using System.Linq;
using static DataAccess.Utilities;

namespace Core
{
    public partial class ModRepeatability : Form
    {
        /// <summary>
        /// Returns the localized string for a key, or "" with a message box when the key is absent
        /// or its stored value is empty.
        /// </summary>
        private string getText(string key)
        {
            string text = "";
            if (_stringHash.ContainsKey(key))
            {
                text = (string)_stringHash[key];
            }
            // The check is on the resulting text rather than on key presence, so a key present
            // with an empty value also raises the message.
            if (text == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }
            return text;
        }

        private void LoadStrings()
        {
            try
            {
                IObdaNexLocalization localization = ObdaNexLocalization.GetTranslationHash();
                // Replaces `_stringHash` with the table loaded from the primary and fallback
                // translation files under the local translation root.
                _stringHash = localization.LoadStrings("CertRepeatability.dat", "ENUCertRepeatability.dat", GetObdaNexLocalRootTranslationPath());
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                // The process ends with exit code 0 right after the notice, because no screen text
                // can be resolved without the strings file.
                Environment.Exit(0);
            }
        }

        private void DisplayStrings()
        {
            // Only the form's direct child controls are given the localized font family; each
            // keeps its own size and style.
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Font = new Font(getText("FONT"), Controls[i].Font.Size, Controls[i].Font.Style);
            }

            lblAllowableErr.Text = getText("LBL_ALLOWABLE_ERROR");
            lblCancel.Text = getText("LBL_CANCEL");
            lblDifference.Text = getText("LBL_DIFFERENCE");
            lblEmpty.Text = getText("LBL_EMPTY");
            lblLoaded.Text = getText("LBL_LOADED");
            lblNext.Text = getText("LBL_NEXT");
            lblPass.Text = getText("LBL_WITHIN");
            lblRefWeight.Text = getText("LBL_REFWEIGHT");
            lblStandDev.Text = getText("LBL_STANDARD_DEVIATION");
            chkTestNA.Text = getText("CHK_TEST_NA");
            lblNumPoints.Text = getText("GRP_POINTS");
            chkTestNA.Text = getText("CHK_NOTAPPLICABLE");
            lblBack.Text = GetGlobalText("BTN_BACK");
            lblSave.Text = getText("BTN_SAVEANDCLOSE");
            label5.Text = getText("TEXT_NOTVALID");
            chk2ndRepeatability.Text = getText("CHK_2NDREPEATABILITY");
            lblDeviation.Text = getText("LBL_DEVIATION");
            lblPassed.Text = getText("TEXT_YES");
            lblIPR.Text = getText("LBL_IPR");
            lblAddedLoad.Text = getText("LBL_ADDEDLOAD");
            chkTare.Text = getText("CHK_TARE");
            chkControlMode.Text = getText("CHK_CONTROLMODE");
            grpMode.Text = getText("GRP_MODE");
            lblEDeviation.Text = getText("LBL_DEVIATION");
            lblAvgRepeatability.Text = getText("LBL_AVGREPEATABILITY");
            lblCMV.Text = getText("LBL_CMV");
            chkCMV.Text = getText("LBL_USECMV");
            lblInfoSelectCMV.Text = getText("LBL_F2CMV");

            // The report-type overrides below must run after the default assignments above,
            // because they overwrite the same labels.
            if (cr.ReportType == "ENACSub" || cr.ReportType == "ENAC")
            {
                lblDeviation.Text = getText("LBL_MAXERROR");
                lblDifference.Text = getText("LBL_ERROR");
            }
            if (cr.ReportType == "SCC" || cr.ReportType == "SEA")
            {
                lblDifference.Text = getText("LBL_ACTUALVALUE");
            }
            if (cr.ReportType.ToLower() == "thermal")
            {
                lblDeviation.Text = getText("TEXT_MEAN");
            }
        }

        private void SetupNumericControls()
        {
            // A non-numeric reference leaves every spinner's settings unchanged, since the
            // resolution cannot be derived.
            if (!IsNumeric(txtReference.Text))
            {
                return;
            }

            double reference = Convert.ToDouble(txtReference.Text);
            _resolution = Convert.ToDouble(Calculations.GetResolutionD(reference));

            // Decimal places are counted from the text after the culture's decimal separator.
            // Example: a resolution rendered as "0.01" splits into "0" and "01", giving 2 places
            // and an increment of 0.01.
            int decimalPlaces = 0;
            string[] resolutionParts = ConvertScientific(_resolution).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
            if (resolutionParts.Length > 1)
            {
                decimalPlaces = resolutionParts[1].Length;
            }

            decimal increment = Convert.ToDecimal(_resolution);
            // In control mode for the ENAC types, one more digit is shown and the step is one unit
            // in that digit. Example: 2 places become 3, and the increment becomes 10^-3 = 0.001.
            if (cr.ReportType == "ENAC" || cr.ReportType == "ENACSub")
            {
                if (chkControlMode.Visible && chkControlMode.Checked)
                {
                    decimalPlaces++;
                    increment = Convert.ToDecimal(Math.Pow(10d, -decimalPlaces));
                }
            }

            for (int i = 0; i < caLoaded.Length; i++)
            {
                // Thermal reports use a fixed 7-decimal step of 0.0000001 and a minimum that
                // mirrors the spinner's current maximum.
                if (cr.ReportType.ToLower() == "thermal")
                {
                    caLoaded[i].Increment = 0.0000001m;
                    caLoaded[i].DecimalPlaces = 7;
                    caLoaded[i].Minimum = caLoaded[i].Maximum * -1m;
                }
                else
                {
                    caLoaded[i].Increment = increment;
                    caLoaded[i].DecimalPlaces = decimalPlaces;
                    caLoaded[i].Minimum = -1m * Convert.ToDecimal(Calculations.GetMaxCapacity());
                }

                int emptyDecimalPlaces = 0;
                // The empty-reading precision comes from the resolution at zero load, not at the
                // reference weight.
                string[] emptyParts = ConvertScientific(Calculations.GetDoubleResolutionD(0d)).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (emptyParts.Length > 1)
                {
                    emptyDecimalPlaces = emptyParts[1].Length;
                }

                if (cr.ReportType.ToLower() == "thermal")
                {
                    // For thermal reports the empty range is fixed at ±200000000, and the maximum
                    // must be set first because the minimum is derived from it.
                    caEmpty[i].Maximum = 200000000m;
                    caEmpty[i].Minimum = caEmpty[i].Maximum * -1m;
                    caEmpty[i].Increment = 0.0000001m;
                    caEmpty[i].DecimalPlaces = 7;
                }
                else
                {
                    caEmpty[i].Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity().ToString());
                    caEmpty[i].Minimum = -1m * Convert.ToDecimal(Calculations.GetMaxCapacity());
                    caEmpty[i].Increment = Convert.ToDecimal(Calculations.GetDoubleResolutionD(0d));
                    caEmpty[i].DecimalPlaces = emptyDecimalPlaces;
                }

                // The added load may range over ±2 times maximum capacity, with a step one tenth
                // of the loaded step and one more decimal place. Example: an increment of 0.01
                // with 2 places gives 0.001 with 3 places.
                caAddedLoad[i].Minimum = -2m * Convert.ToDecimal(Calculations.GetMaxCapacity());
                caAddedLoad[i].Maximum = 2m * Convert.ToDecimal(Calculations.GetMaxCapacity());
                caAddedLoad[i].Increment = increment / 10m;
                caAddedLoad[i].DecimalPlaces = decimalPlaces + 1;
            }
        }

        private void CertRepeatabilityInd_Load(object sender, EventArgs e)
        {
            _isValidClosing = false;

            // Later Load events (for example when a hidden form is shown again) skip
            // initialization and only re-lock key fields for a DAQ3 as-found test when locking is
            // required.
            if (!_firstLoad)
            {
                if (cr.ReportType == "DAQ3" && !IsAsLeft && LockKeyAsFoundFields)
                {
                    LockKeyFields();
                }
                return;
            }

            LoadHeader();

            if (cr.ReportType == "NATA")
            {
                lblAsFound.Visible = false;
                // The header counter is advanced after it is read. When `udf_bit_1` is set, the
                // next header is taken instead and the counter is advanced a second time.
                lblSource.Text = Utils.NATA._NATARepeatabilityHeader;
                Utils.NATA.IncrementNATARepeatabilityHeader();
                if (cr.udf_bit_1)
                {
                    lblSource.Text = Utils.NATA._NATARepeatabilityHeader;
                    Utils.NATA.IncrementNATARepeatabilityHeader();
                }

                // Maps the header text to a range number from 1 to 8. Any text not listed,
                // including "Range 4 - Full Cap", falls to 8.
                switch (lblSource.Text)
                {
                    case "Range 1 - 1/2 Cap":
                        _range = 1;
                        break;
                    case "Range 1 - Full Cap":
                        _range = 2;
                        break;
                    case "Range 2 - 1/2 Cap":
                        _range = 3;
                        break;
                    case "Range 2 - Full Cap":
                        _range = 4;
                        break;
                    case "Range 3 - 1/2 Cap":
                        _range = 5;
                        break;
                    case "Range 3 - Full Cap":
                        _range = 6;
                        break;
                    case "Range 4 - 1/2 Cap":
                        _range = 7;
                        break;
                    default:
                        _range = 8;
                        break;
                }

                // Each capacity range has a half-capacity and a full-capacity entry, so it equals
                // ceil(_range / 2). Example: _range 3 gives ceil(1.5) = 2, and _range 8 gives 4.
                int capacityRange = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(_range) / 2d));
                // The first 7 characters ("Range n") are removed and the rest is appended.
                // Example: "Range 2 - 1/2 Cap" becomes "<capacity> <unit> Capacity Range - 1/2
                // Cap".
                lblSource.Text = string.Concat(new object[]
                {
                    Calculations.GetCapacityForRangeReverseBaseOne(capacityRange),
                    " ",
                    cr.DeviceUnitOfMeasure,
                    " Capacity Range",
                    lblSource.Text.Remove(0, 7)
                });
                lblDeviation.Text = "Max Diff";
                txtDeviation.Text = "0";
            }

            // The designer positions are captured before `IPRControlSetup` runs, because its
            // display branch restores these saved positions.
            _oldLeftDeviationUoM = lblU3.Left;
            _oldLeftDeviation = txtDifference1.Left;
            if (chkControlMode.Visible)
            {
                IPRControlSetup(!chkControlMode.Checked);
            }

            _firstLoad = false;
            // Marks when work on this screen began.
            _serviceTaskStart = DateTime.Now;

            if (_isSecondRepeatability)
            {
                chk2ndRepeatability.Visible = false;
                if (cr.ReportType == "SEA")
                {
                    chkTestNA.Checked = TestNAChecked;
                    Device device = Utilities._workingDevice;
                    // A second SEA repeatability reuses the device's previous point count when it
                    // is above 2, and locks the selection.
                    if (device.LastTimeRepeatabilityPoints > 2)
                    {
                        ddlPoints.SelectedItem = device.LastTimeRepeatabilityPoints.ToString();
                        ddlPoints.Enabled = false;
                    }
                }
            }
            else if (cr.ReportType == "SEA" || cr.ReportType == "SCC")
            {
                chkTestNA.Visible = true;
            }

            if (cr.ReportType == "MTKalIND" || cr.ReportType == "MTKalLAB")
            {
                if (_range != Calculations.GetRangeByOrder(1))
                {
                    chkTestNA.Visible = true;
                }
            }

            if (GetStatus() == "Edit")
            {
                lblSave.Visible = true;
            }

            Top = Utilities.top;
            Left = Utilities.left;
            pnlHide.Left = 0;
            pnlHide.Top = 100;
            pnlHide2.Left = 6;
            pnlHide2.Top = 469;

            CertificateTemplate template = CertificateTemplate.getCertificateTemplate(GetTemplateID());
            _testType = template.ReportName;

            // Unless this is a locked DAQ3 as-found test, the allowable error is editable only
            // when the specs come from a customer or another source. The DAQ3 check further below
            // can reopen it.
            if (cr.ReportType != "DAQ3" || IsAsLeft || !LockKeyAsFoundFields)
            {
                if (GetSourceOfSpecs() == "Customer Specification" || GetSourceOfSpecs() == "Other")
                {
                    txtAllowableErrorUoM.ReadOnly = false;
                    txtAllowableErrorUoM.TabStop = true;
                }
                else
                {
                    txtAllowableErrorUoM.ReadOnly = true;
                    txtAllowableErrorUoM.TabStop = false;
                }
            }

            ConfigureCMV();

            // A malfunctioning or skipped as-found test stops setup here. As-left setup continues.
            if (IsMalfunctioning() || SkipAsFound())
            {
                Malfunction();
                if (!IsAsLeft)
                {
                    return;
                }
            }

            if (cr.ReportType == "SEA")
            {
                ddlPoints.Items.Remove("2");
                // Called directly so the row controls match the point list after "2" is removed.
                ddlPoints_SelectedIndexChanged(sender, e);
            }

            txtStdDev.Text = 0d.ToString("F8");
            InitData();

            if (_isSecondRepeatability && cr.ReportType == "ENACSub")
            {
                // Finds the last filled linearity entry: the index before the first null, or the
                // final index if none is null. A null first entry, or an empty array, gives -1.
                int lastIndex = cr.LinearityArray.Length - 1;
                for (int i = 0; i < cr.LinearityArray.Length; i++)
                {
                    if (cr.LinearityArray[i] == null)
                    {
                        lastIndex = i - 1;
                        break;
                    }
                }

                // With no usable entry, or when the sixth reading is "----", the reference falls
                // back to maximum capacity. Otherwise the numeric part before the first space of
                // the sixth total weight is used. `txtReference_Leave` is called so the rest of
                // the form reacts as if the user had typed the value.
                if (lastIndex < 0 || cr.LinearityArray[lastIndex].LinearityReading6 == "----")
                {
                    txtReference.Text = Calculations.GetMaxCapacity().ToString();
                    txtReference_Leave(txtReference, new EventArgs());
                }
                else
                {
                    txtReference.Text = cr.LinearityArray[lastIndex].TotalWeight6.Split(' ')[0];
                    txtReference_Leave(txtReference, new EventArgs());
                }
            }

            // `&&` binds tighter than `||`: fields are filled for every Edit, but for Resume only
            // when this is not as-left.
            if (GetStatus() == "Edit" || GetStatus() == "Resume" && !IsAsLeft)
            {
                InitTxtFields();
            }

            if (cr.ReportType == "ENACSub")
            {
                lblUoM13.Visible = false;
                lblDeviation.Visible = false;
                txtDeviation.Visible = false;
                lblAvgRepeatability.Visible = !_isSecondRepeatability;
                txtAvgRepeatability.Visible = !_isSecondRepeatability;
            }

            Repeatability repeatability = null;
            if (string.IsNullOrEmpty(cr.DeviceMTComparableModel))
            {
                repeatability = Repeatability.GetRepeatability(Utilities._workingDevice);
            }
            else
            {
                repeatability = Repeatability.GetRepeatability(Utilities._workingModel);
            }

            // A stored reference weight of -1 marks the test as not applicable, so the entry area
            // is covered and tare is hidden. DAQ3 is excluded.
            if (repeatability != null && repeatability.RefWt == -1m && cr.ReportType != "DAQ3")
            {
                chkTestNA.Checked = true;
                pnlHide.Visible = true;
                chkTare.Visible = false;
            }

            // A recovered session replays this screen's data and closes it with OK until the last
            // screen reached before recovery.
            if (GetStatus() == "Recovered" && !IsLastRecoveredScreenHit())
            {
                PerformRecoveredUpdate(Name, !IsAsLeft);
                _isValidClosing = true;
                DialogResult = DialogResult.OK;
                Hide();
            }

            if (ControlModeUsed)
            {
                if (cr.ReportType == "ENACSub" || cr.ReportType == "ENAC")
                {
                    if (IsAsLeft)
                    {
                        chkControlMode.Checked = true;
                    }
                }
                else
                {
                    chkControlMode.Checked = true;
                }
            }

            // For as-found DAQ3 tests on devices other than the two named manufacturers, outside
            // Resume, a country setting makes the allowable error editable.
            if (cr.ReportType == "DAQ3"
                && _workingDevice.Manufacturer != "Synerex Toledo"
                && _workingDevice.Manufacturer != "Testut"
                && !IsAsLeft
                && GetStatus() != "Resume"
                && GetCountrySetting("NonSynerexNoData").ToUpper() == "YES")
            {
                txtAllowableErrorUoM.ReadOnly = false;
                txtAllowableErrorUoM.TabStop = true;
            }

            if (cr.ReportType == "ENAC" || cr.ReportType == "ENACSub")
            {
                if (_isSecondRepeatability)
                {
                    chkControlMode.Enabled = false;
                }
            }

            if (cr.ReportType == "ENAC")
            {
                // Control mode counts as on when its checkbox is checked or not shown at all. The
                // spinner precision is then recomputed.
                _controlMode = chkControlMode.Checked || !chkControlMode.Visible;
                SetupNumericControls();
            }

            if (cr.ReportType == "ENAC" || cr.ReportType == "ENACSub")
            {
                lblEDeviation.Visible = true;
                txtEDeviation.Visible = true;
                txtEDeviation.Text = 0d.ToString(Calculations.GetPrecisionD(0));
                if (_controlMode)
                {
                    grpMode.Visible = false;
                }
            }

            if (GetStatus() == "Edit")
            {
                CertificateReport.ReportRepeatability savedRepeatability = CertificateReport.GetReportRepeatability(StateMachine.GetCertificateReportID(), GetRange(), !IsAsLeft);
                // In edit mode a saved reference weight of "-1" restores the not-applicable state.
                if (savedRepeatability.ReferenceWeight == "-1")
                {
                    pnlHide.Visible = true;
                    chkTestNA.Visible = true;
                    chkTestNA.Checked = true;
                    chkTare.Visible = false;
                }
                if (txtEDeviation.Visible)
                {
                    CalculateEDeviation();
                }
            }

            if (cr.ReportType == "SCC" || cr.ReportType == "ENAC")
            {
                if (GetSourceOfSpecs() != "Synerex Toledo")
                {
                    lblNumPoints.Visible = true;
                    ddlPoints.Visible = true;
                }
            }

            if (cr.ReportType == "ENAC")
            {
                // ENAC keeps only the point counts not removed here. The change handler is called
                // so the rows follow the pruned list.
                ddlPoints.Items.Remove("2");
                ddlPoints.Items.Remove("3");
                ddlPoints.Items.Remove("4");
                ddlPoints.Items.Remove("6");
                ddlPoints.Items.Remove("7");
                ddlPoints.Items.Remove("8");
                ddlPoints.Items.Remove("9");
                ddlPoints_SelectedIndexChanged(sender, e);
            }

            if (cr.ReportType == "ENACSub")
            {
                grpMode.Visible = !chkControlMode.Checked;
            }

            if (cr.ReportType == "SCC")
            {
                ddlPoints.Items.Remove("2");
                ddlPoints_SelectedIndexChanged(sender, e);
                // For a later SCC run with multi-run repeatability enabled, the first run (TestRun
                // 0) decides: if its reference weight was "-1", this run is also marked not
                // applicable and advances at once through `lblNext_Click`.
                if (StateMachine.GetTestRun() != 0 && GetCountrySetting("SCC_Multi_Rep").ToUpper() == "YES")
                {
                    string firstRunReference = "";
                    for (int i = 0; i < cr.RepeatabilityArray.Length; i++)
                    {
                        if (cr.RepeatabilityArray[i] != null && cr.RepeatabilityArray[i].TestRun == 0)
                        {
                            firstRunReference = cr.RepeatabilityArray[i].ReferenceWeight;
                            break;
                        }
                    }
                    if (firstRunReference == "-1")
                    {
                        chkTestNA.Checked = true;
                        lblNext_Click(new object(), new EventArgs());
                    }
                }
                // Hides the not-applicable checkbox on those later runs, so the first run's choice
                // stands.
                if (cr.ReportType == "SCC" && StateMachine.GetTestRun() != 0 && GetCountrySetting("SCC_Multi_Rep").ToUpper() == "YES")
                {
                    chkTestNA.Visible = false;
                }
            }

            // Tracking is switched on only after every setup assignment above has run, so those
            // assignments happen while it is still false.
            _allowModificationTracking = true;

            // A resumed as-found test closes with OK once it is fully initialized, moving straight
            // on to the next screen.
            if (GetStatus() == "Resume" && !IsAsLeft)
            {
                _isValidClosing = true;
                DialogResult = DialogResult.OK;
                Hide();
            }
        }

        private void LockKeyFields()
        {
            txtReference.ReadOnly = true;
            txtAllowableErrorUoM.ReadOnly = true;
        }

        /// <summary>
        /// Switches between two layouts. With IPR shown, the added-load column is visible and the
        /// difference column sits at its saved position. With IPR hidden, the difference column and
        /// unit labels move into the added-load column's place.
        /// </summary>
        private void IPRControlSetup(bool displayIPR)
        {
            lblAddedLoad.Visible = displayIPR;
            lblIPR.Visible = displayIPR;
            grpMode.Visible = displayIPR;

            if (displayIPR)
            {
                lblDifference.Left = _oldLeftDeviation - 14;

                // -1 marks that the reference is not numeric; in that case the existing added-load
                // values are left unchanged.
                decimal halfResolution = -1m;
                if (IsNumeric(txtReference.Text))
                {
                    // The added load defaults to half the resolution at the reference. Example: a
                    // resolution of 0.01 gives 0.005.
                    halfResolution = Convert.ToDecimal(Calculations.GetDoubleResolutionD(Convert.ToDouble(txtReference.Text)) / 2d);
                }

                for (int i = 0; i < caDifference.Length; i++)
                {
                    caDifference[i].Left = _oldLeftDeviation;
                    if (halfResolution != -1m)
                    {
                        caAddedLoad[i].Value = halfResolution;
                    }
                }

                lblU3.Left = _oldLeftDeviationUoM;
                lblU6.Left = _oldLeftDeviationUoM;
                lblU9.Left = _oldLeftDeviationUoM;
                lblU12.Left = _oldLeftDeviationUoM;
                lblU15.Left = _oldLeftDeviationUoM;
                lblU18.Left = _oldLeftDeviationUoM;
                lblU21.Left = _oldLeftDeviationUoM;
                lblU24.Left = _oldLeftDeviationUoM;
                lblU27.Left = _oldLeftDeviationUoM;
                lblU30.Left = _oldLeftDeviationUoM;
            }
            else
            {
                // Positions are saved before the controls are moved, so a later call with
                // `displayIPR` true can put them back.
                _oldLeftDeviation = txtDifference1.Left;
                _oldLeftDeviationUoM = lblU3.Left;
                lblDifference.Left = lblAddedLoad.Left;

                for (int i = 0; i < caDifference.Length; i++)
                {
                    caDifference[i].Left = caAddedLoad[i].Left;
                }

                lblU3.Left = lblUAddedLoad1.Left;
                lblU6.Left = lblUAddedLoad1.Left;
                lblU9.Left = lblUAddedLoad1.Left;
                lblU12.Left = lblUAddedLoad1.Left;
                lblU15.Left = lblUAddedLoad1.Left;
                lblU18.Left = lblUAddedLoad1.Left;
                lblU21.Left = lblUAddedLoad1.Left;
                lblU24.Left = lblUAddedLoad1.Left;
                lblU27.Left = lblUAddedLoad1.Left;
                lblU30.Left = lblUAddedLoad1.Left;
            }

            if (IsNumeric(txtReference.Text))
            {
                double reference = Convert.ToDouble(txtReference.Text);
                double resolution = Convert.ToDouble(Calculations.GetResolutionD(reference));

                int decimalPlaces = 0;
                string[] resolutionParts = ConvertScientific(resolution).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (resolutionParts.Length > 1)
                {
                    decimalPlaces = resolutionParts[1].Length;
                }

                if (cr.ReportType == "ENAC" || cr.ReportType == "ENACSub")
                {
                    // Without IPR, the ENAC types show one more decimal place on loaded readings
                    // and step by a tenth. Example: a resolution of 0.01 (2 places) becomes 0.001
                    // with 3 places.
                    if (!displayIPR)
                    {
                        decimalPlaces++;
                        resolution /= 10d;
                    }
                }

                for (int i = 0; i < caLoaded.Length; i++)
                {
                    caLoaded[i].DecimalPlaces = decimalPlaces;
                    caLoaded[i].Increment = Convert.ToDecimal(resolution);
                }
            }

            // Row controls are refreshed for the point count currently selected in the points
            // list.
            UpdateControls(Convert.ToInt16(ddlPoints.Text));
        }
    }
}
