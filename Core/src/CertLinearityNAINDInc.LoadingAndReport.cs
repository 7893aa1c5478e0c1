/*
 * Part of a Windows Forms linearity certificate step: it loads localized text, fills per-point
 * rows of controls from the working device or a saved certificate report, checks the entries, and
 * writes them back into a CertificateReport. CertLinearityInd_Load must run first, because it
 * fills the per-row control arrays (caApplied, caFound, caAllow and the rest) and _stringHash that
 * every other method reads. Load then loads the header, the strings and the row values, and calls
 * UpdatePoints to show only the chosen number of rows. UpdateReport is public and turns the
 * visible rows into as-found rows (Order 0 upward) or as-left rows (Order 100 upward). Overload
 * readings travel from Load to UpdateReport through _overloadReading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace Core
{
    public partial class CertLinearityNAINDInc : Form
    {
        /// <summary>
        /// Looks a key up in _stringHash, which must already be loaded. A missing key, or one
        /// mapped to an empty string, pops a message box naming the key and returns "". Each such
        /// key raises its own box, so one pass of DisplayStrings can show several.
        /// </summary>
        private string getText(string key)
        {
            string retVal = "";
            if (_stringHash.ContainsKey(key))
                retVal = (string)_stringHash[key];
            if (retVal == "")
                MessageBox.Show("Missing text value for key: " + key);
            return retVal;
        }

        private void LoadStrings()
        {
            try
            {
                // Takes the translation source from the localization library and loads this form's
                // string table from the local translation root.
                ValvaRix.IObdaNexLocalization iml = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                _stringHash = iml.LoadStrings("CertLinOIML.dat", "ENUCertLinOIML.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Needs _stringHash loaded. It changes the font family of every direct child control to
        /// the FONT value and keeps each control's size and style. Controls nested inside
        /// containers are not in this Controls collection, so they keep their fonts.
        /// </summary>
        private void DisplayStrings()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Font = new Font(getText("FONT"), Controls[i].Font.Size, Controls[i].Font.Style);
            }

            label42.Text = getText("LBL_NUMOFPOINTS");
            label15.Text = getText("LBL_WEIGHTSAPPLIED");
            label16.Text = getText("LBL_ASFOUNDREADING");
            // UpdatePoints writes this same "ZERO 1" text again after renumbering the rows.
            lbl1.Text = getText("TXT_ZERO") + " 1";
            label18.Text = getText("LBL_ERROR");
            label53.Text = getText("LBL_ERRORUOM");
            label54.Text = getText("LBL_ERRORDIVISIONS");
            label43.Text = getText("LBL_ALLOWABLE");
            label52.Text = getText("LBL_WITHIN");
            lblInfoOverload.Text = getText("LBL_OVERLOAD");
            // Every within-tolerance label starts as the global "No" text until results are
            // calculated.
            foreach (Label lbl in lblWithin)
            {
                lbl.Text = DataAccess.Utilities.GetGlobalText("TXT_NO");
            }
            lblComments.Text = getText("LBL_COMMENTS");

            chkDecreasing.Text = getText("CHK_NODECREASINGLOADS");
            chkSubsMethod.Text = getText("CHK_SUBSTITUTIONMETHOD");

            lblCancel.Text = DataAccess.Utilities.GetGlobalText("BTN_CANCEL");
            lblNext.Text = DataAccess.Utilities.GetGlobalText("BTN_NEXT");
            lblSave.Text = DataAccess.Utilities.GetGlobalText("BTN_SAVE");
            lblBack.Text = DataAccess.Utilities.GetGlobalText("BTN_BACK");
        }

        /// <summary>
        /// Runs when the form is closing. It does not prompt when lblCancel_Click has already set
        /// _cancelled. Otherwise a Yes cancels the certificate and exits the whole process, and a
        /// No sets e.Cancel so the form stays open.
        /// </summary>
        private void CertEccentricityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!_cancelled)
            {
                DialogResult dlrExit = MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (dlrExit == DialogResult.Yes)
                {
                    DataAccess.Utilities.CancelCert();
                    Environment.Exit(0);
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// The comment label and box are shown only while the substitution method is checked.
        /// Unchecking hides them but does not clear txtComments, and UpdateReport still saves its
        /// text.
        /// </summary>
        private void chkSubsMethod_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSubsMethod.Checked)
            {
                lblComments.Visible = true;
                txtComments.Visible = true;
            }
            else
            {
                lblComments.Visible = false;
                txtComments.Visible = false;
            }
        }

        /// <summary>
        /// Checks the allowable-error boxes of the visible rows only, in two passes, and shows one
        /// shared message if either pass fails. Convert.ToInt32 expects ddlPoints to hold a whole
        /// number.
        /// </summary>
        private bool IsAllowableErrorValidated()
        {
            bool validated = true;
            int numberOfPoints = Convert.ToInt32(ddlPoints.Text, CultureInfo.CurrentCulture);
            for (int i = 0; i < numberOfPoints; i++)
            {
                TextBox txtbox = caAllow[i];
                // First pass: each box must be non-blank and either numeric or exactly "N/A". The
                // numeric and "N/A" tests use the untrimmed text, so " N/A" is rejected.
                if ((txtbox.Text.Trim() != null && txtbox.Text.Trim().Length == 0) || (!DataAccess.Utilities.IsNumeric(txtbox.Text) && txtbox.Text != "N/A"))
                {
                    validated = false;
                    break;
                }
            }

            if (validated)
            {
                // The range pass runs only when specifications come from the scale (Scale or
                // Both). "N/A" rows are skipped.
                if (DataAccess.Utilities.SourceOfSpecifications == DataAccess.Utilities.SourceOfSpecs.Both || DataAccess.Utilities.SourceOfSpecifications == DataAccess.Utilities.SourceOfSpecs.Scale)
                {
                    for (int i = 0; i < numberOfPoints; i++)
                    {
                        TextBox txtbox = caAllow[i];
                        if (txtbox.Text == "N/A")
                            continue;
                        double tolerance = Convert.ToDouble(txtbox.Text, CultureInfo.CurrentCulture);
                        if (tolerance < 0)
                        {
                            validated = false;
                            break;
                        }

                        // The upper limit is max capacity divided by the resolution value for max
                        // capacity, which is the number of divisions. For example, a capacity of
                        // 100 and a resolution of 0.02 give 5000, so 5000 passes and 5000.5 fails.
                        // A negative value also fails.
                        if (tolerance > Calculations.GetMaxCapacity() / Calculations.GetDoubleResolutionD(Calculations.GetMaxCapacity()))
                        {
                            validated = false;
                            break;
                        }
                    }
                }
            }

            if (!validated)
                MessageBox.Show(getText("MSGBOX_INVALIDALLOWABLE_TEXT"), getText("MSGBOX_INVALIDALLOWABLE_HEADER"));

            return validated;
        }

        private bool IsWeightsAppliedValid()
        {
            double maxCapacity = Calculations.GetMaxCapacity();
            bool validated = true;
            foreach (TextBox txtbox in caApplied)
            {
                if (DataAccess.Utilities.IsNumeric(txtbox.Text))
                    if (Convert.ToDouble(txtbox.Text) > maxCapacity)
                    {
                        validated = false;
                        break;
                    }
            }

            if (!validated)
                MessageBox.Show(getText("MSGBOX_WEIGHTSAPPLIEDTOOLARGE_TEXT"), getText("MSGBOX_INVALIDAPPLIED_HEADER"));

            return validated;
        }

        /// <summary>
        /// Returns the text of every allowable box, hidden rows included, in row order. The array
        /// has the same length as caAllow, so callers must use the point count to know how many
        /// entries matter.
        /// </summary>
        public string[] GetAllowableErrors()
        {
            string[] allowableErrors = new string[caAllow.Length];
            for (int k = 0; k < caAllow.Length; k++)
            {
                allowableErrors[k] = caAllow[k].Text;
            }
            return allowableErrors;
        }

        /// <summary>
        /// Data counts as complete when each visible row has both an applied weight and a found
        /// reading that are non-blank after trimming. Whether the text is numeric is not checked
        /// here.
        /// </summary>
        private bool IsDataComplete()
        {
            int numOfPoints = Convert.ToInt32(ddlPoints.Text);
            for (int i = 0; i < numOfPoints; i++)
            {
                if (caApplied[i].Text.Trim().Length == 0 || caFound[i].Text.Trim().Length == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the first ddlPoints rows and hides the rest, across all twelve parallel control
        /// arrays. ddlPoints must hold a count from 1 to the number of rows, because the count is
        /// used to index lblPoints.
        /// </summary>
        private void UpdatePoints()
        {
            int pts = Convert.ToInt32(ddlPoints.Text);

            for (int k = 0; k < caFound.Length; k++)
            {
                bool visible = false;
                if (k < pts)
                    visible = true;
                // The number is rewritten on every call, so calling this again does not stack the
                // MAX or ZERO prefixes.
                lblPoints[k].Text = (k + 1).ToString();
                lblPoints[k].Visible = visible;
                caApplied[k].Visible = visible;
                lblArrayUoM1[k].Visible = visible;
                lblArrayUoM2[k].Visible = visible;
                lblArrayUoM3[k].Visible = visible;
                caFound[k].Visible = visible;
                caErrorUoM[k].Visible = visible;
                caDiv[k].Visible = visible;
                lblD1[k].Visible = visible;
                caAllow[k].Visible = visible;
                lblD2[k].Visible = visible;
                lblWithin[k].Visible = visible;
            }

            // With 5 points the labels read "ZERO 1", "2", "3", "4", "MAX 5". With 1 point, the
            // MAX label set here is overwritten by the ZERO text on the next line.
            lblPoints[pts - 1].Text = getText("TXT_MAX") + " " + lblPoints[pts - 1].Text;

            lblPoints[0].Text = getText("TXT_ZERO") + " 1";
        }

        /// <summary>
        /// Disables the point count, both checkboxes, and the applied and allowable boxes of every
        /// row, hidden ones included, so the test layout cannot change. The loop uses caApplied's
        /// length for caAllow too, so the two arrays must be the same length.
        /// </summary>
        private void LockKeyFields()
        {
            ddlPoints.Enabled = false;
            chkDecreasing.Enabled = false;
            chkSubsMethod.Enabled = false;
            for (int i = 0; i < caApplied.Length; i++)
            {
                caApplied[i].Enabled = false;
                caAllow[i].Enabled = false;
            }
        }

        /// <summary>
        /// Loads the form. It fills the parallel control arrays (index k is row k+1), loads
        /// strings, and positions the form. The rest runs only once per form instance, guarded by
        /// _alreadyLoaded. That part sets the point count and values from the device or from a
        /// saved report, then locks fields as the mode requires.
        /// </summary>
        private void CertLinearityInd_Load(object sender, EventArgs e)
        {
            caFound[0] = txtFound1;
            caFound[1] = txtFound2;
            caFound[2] = txtFound3;
            caFound[3] = txtFound4;
            caFound[4] = txtFound5;
            caFound[5] = txtFound6;
            caFound[6] = txtFound7;
            caFound[7] = txtFound8;
            caFound[8] = txtFound9;
            caFound[9] = txtFound10;
            caFound[10] = txtFound11;
            caFound[11] = txtFound12;

            lblPoints[0] = lbl1;
            lblPoints[1] = lbl2;
            lblPoints[2] = lbl3;
            lblPoints[3] = lbl4;
            lblPoints[4] = lbl5;
            lblPoints[5] = lbl6;
            lblPoints[6] = lbl7;
            lblPoints[7] = lbl8;
            lblPoints[8] = lbl9;
            lblPoints[9] = lbl10;
            lblPoints[10] = lbl11;
            lblPoints[11] = lbl12;

            caApplied[0] = txtWtsApp1;
            caApplied[1] = txtWtsApp2;
            caApplied[2] = txtWtsApp3;
            caApplied[3] = txtWtsApp4;
            caApplied[4] = txtWtsApp5;
            caApplied[5] = txtWtsApp6;
            caApplied[6] = txtWtsApp7;
            caApplied[7] = txtWtsApp8;
            caApplied[8] = txtWtsApp9;
            caApplied[9] = txtWtsApp10;
            caApplied[10] = txtWtsApp11;
            caApplied[11] = txtWtsApp12;

            lblArrayUoM1[0] = lblUoM1;
            lblArrayUoM1[1] = lblUoM2;
            lblArrayUoM1[2] = lblUoM3;
            lblArrayUoM1[3] = lblUoM4;
            lblArrayUoM1[4] = lblUoM5;
            lblArrayUoM1[5] = lblUoM6;
            lblArrayUoM1[6] = lblUoM7;
            lblArrayUoM1[7] = lblUoM8;
            lblArrayUoM1[8] = lblUoM9;
            // Rows 10 to 12 use controls with different numbering. Index k in every array still
            // means the same row, which UpdatePoints and UpdateReport rely on.
            lblArrayUoM1[9] = lblUoM28;
            lblArrayUoM1[10] = lblUoM29;
            lblArrayUoM1[11] = lblUoM34;

            lblArrayUoM2[0] = lblUoM10;
            lblArrayUoM2[1] = lblUoM11;
            lblArrayUoM2[2] = lblUoM12;
            lblArrayUoM2[3] = lblUoM13;
            lblArrayUoM2[4] = lblUoM14;
            lblArrayUoM2[5] = lblUoM15;
            lblArrayUoM2[6] = lblUoM16;
            lblArrayUoM2[7] = lblUoM17;
            lblArrayUoM2[8] = lblUoM18;
            lblArrayUoM2[9] = lblUoM30;
            lblArrayUoM2[10] = lblUoM31;
            lblArrayUoM2[11] = lblUoM35;

            lblArrayUoM3[0] = lblUoM19;
            lblArrayUoM3[1] = lblUoM20;
            lblArrayUoM3[2] = lblUoM21;
            lblArrayUoM3[3] = lblUoM22;
            lblArrayUoM3[4] = lblUoM23;
            lblArrayUoM3[5] = lblUoM24;
            lblArrayUoM3[6] = lblUoM25;
            lblArrayUoM3[7] = lblUoM26;
            lblArrayUoM3[8] = lblUoM27;
            lblArrayUoM3[9] = lblUoM32;
            lblArrayUoM3[10] = lblUoM33;
            lblArrayUoM3[11] = lblUoM36;



            caErrorUoM[0] = txtErrorUoM1;
            caErrorUoM[1] = txtErrorUoM2;
            caErrorUoM[2] = txtErrorUoM3;
            caErrorUoM[3] = txtErrorUoM4;
            caErrorUoM[4] = txtErrorUoM5;
            caErrorUoM[5] = txtErrorUoM6;
            caErrorUoM[6] = txtErrorUoM7;
            caErrorUoM[7] = txtErrorUoM8;
            caErrorUoM[8] = txtErrorUoM9;
            caErrorUoM[9] = txtErrorUoM10;
            caErrorUoM[10] = txtErrorUoM11;
            caErrorUoM[11] = txtErrorUoM12;

            caDiv[0] = txtDiv1;
            caDiv[1] = txtDiv2;
            caDiv[2] = txtDiv3;
            caDiv[3] = txtDiv4;
            caDiv[4] = txtDiv5;
            caDiv[5] = txtDiv6;
            caDiv[6] = txtDiv7;
            caDiv[7] = txtDiv8;
            caDiv[8] = txtDiv9;
            caDiv[9] = txtDiv10;
            caDiv[10] = txtDiv11;
            caDiv[11] = txtDiv12;

            lblD1[0] = lbl41;
            lblD1[1] = lbl42;
            lblD1[2] = lbl43;
            lblD1[3] = lbl44;
            lblD1[4] = lbl45;
            lblD1[5] = lbl46;
            lblD1[6] = lbl47;
            lblD1[7] = lbl48;
            lblD1[8] = lbl49;
            lblD1[9] = label12;
            lblD1[10] = label25;
            lblD1[11] = lblD12Div;

            lblD2[0] = lbl51;
            lblD2[1] = lbl52;
            lblD2[2] = lbl53;
            lblD2[3] = lbl54;
            lblD2[4] = lbl55;
            lblD2[5] = lbl56;
            lblD2[6] = lbl57;
            lblD2[7] = lbl58;
            lblD2[8] = lbl59;
            lblD2[9] = label11;
            lblD2[10] = label24;
            lblD2[11] = lblD12Allow;

            caAllow[0] = txtAllow1;
            caAllow[1] = txtAllow2;
            caAllow[2] = txtAllow3;
            caAllow[3] = txtAllow4;
            caAllow[4] = txtAllow5;
            caAllow[5] = txtAllow6;
            caAllow[6] = txtAllow7;
            caAllow[7] = txtAllow8;
            caAllow[8] = txtAllow9;
            caAllow[9] = txtAllow10;
            caAllow[10] = txtAllow11;
            caAllow[11] = txtAllow12;

            lblWithin[0] = lblWithin1;
            lblWithin[1] = lblWithin2;
            lblWithin[2] = lblWithin3;
            lblWithin[3] = lblWithin4;
            lblWithin[4] = lblWithin5;
            lblWithin[5] = lblWithin6;
            lblWithin[6] = lblWithin7;
            lblWithin[7] = lblWithin8;
            lblWithin[8] = lblWithin9;
            lblWithin[9] = lblWithin10;
            lblWithin[10] = lblWithin11;
            lblWithin[11] = lblWithin12;

            // The strings must be loaded before LoadHeader and DisplayStrings, because both call
            // getText.
            ValvaRix.IObdaNexLocalization iml = ValvaRix.ObdaNexLocalization.GetTranslationHash();
            _stringHash = iml.LoadStrings("CertLinOIML.dat", "ENUCertLinOIML.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());

            // The form opens at the screen position shared through Utilities. lblCancel_Click
            // passes the current position to UpdateScreenPosition.
            this.Top = DataAccess.Utilities.top;
            this.Left = DataAccess.Utilities.left;

            LoadHeader();

            // This runs before the _alreadyLoaded guard, so the as-found lock still applies if
            // Load fires again.
            if (!DataAccess.Utilities.IsAsLeft && DataAccess.Utilities.LockKeyAsFoundFields)
                LockKeyFields();

            if (_alreadyLoaded)
                return;

            _alreadyLoaded = true;

            // Marks the start of the step. UpdateReport uses it to compute the service task's
            // duration.
            _serviceTaskStart = DateTime.Now;

            DisplayStrings();

            lblCertificate.Text = DataAccess.Utilities.GetCertificateType();

            // _precisionRange1 is the format AddPrecision applies to applied weights. A
            // second-range precision is computed only for Dual-range models.
            _precisionRange1 = Calculations.GetPrecisionD(0);
            if (DataAccess.Utilities.cr.ModelRange == "Dual")
                _precisionRange2 = Calculations.GetPrecisionD(Calculations.GetMaxCapacity());

            foreach (NumericUpDown nupFound in caFound)
            {
                UpdateNumericControlProperties(nupFound);
            }

            DataAccess.Device device = DataAccess.Utilities._workingDevice;

            // Default values come from the working device. The point count is read from its first
            // linearity row, and the checkboxes from its udf bits.
            if (device.LinearityRowsArray != null && device.LinearityRowsArray.Count > 0)
            {
                int pts = device.LinearityRowsArray[0].Points;
                ddlPoints.Text = pts.ToString();

                chkDecreasing.Checked = device.udf_bit_1;
                chkSubsMethod.Checked = device.udf_bit_2;

                for (int x = 0; x < pts; x++)
                {
                    DataAccess.Device.LinearityRows linRow = null;
                    foreach (DataAccess.Device.LinearityRows lr in device.LinearityRowsArray)
                    {
                        // Each point uses the device's as-found row whose Order equals the point
                        // index. A point with no matching row keeps its empty boxes.
                        if (lr.IsAsFound && lr.Order == x)
                        {
                            linRow = lr;
                            break;
                        }
                    }

                    if (linRow != null)
                    {
                        caApplied[x].Text = linRow.Load;
                        caAllow[x].Text = linRow.CMV;
                        // The handler is detached while the found value is copied from the applied
                        // load, so the assignment does not fire NumericValueChanged. It is
                        // reattached afterwards.
                        caFound[x].ValueChanged -= NumericValueChanged;
                        caFound[x].Text = caApplied[x].Text;
                        UpdateNumericControlProperties(caFound[x]);
                        caFound[x].ValueChanged += NumericValueChanged;
                    }
                }
            }
            else
            {
                if (DataAccess.Utilities.cr.ModelClass == "I" || DataAccess.Utilities.cr.ModelClass == "II")
                {
                    ddlPoints.Text = "5";
                }
                else
                {
                    ddlPoints.Text = "3";
                }
            }

            if (DataAccess.Utilities.IsAsLeft)
            {
                // In as-left mode the checkbox is the inverse of the report's udf_bit_1 and cannot
                // be changed.
                chkDecreasing.Checked = !DataAccess.Utilities.cr.udf_bit_1;
                chkDecreasing.Enabled = false;
            }

            UpdatePoints();

            for (int k = 0; k < lblArrayUoM1.Length; k++)
            {
                lblArrayUoM1[k].Text = DataAccess.Utilities.GetUoM();
                lblArrayUoM2[k].Text = DataAccess.Utilities.GetUoM();
                lblArrayUoM3[k].Text = DataAccess.Utilities.GetUoM();
            }

            // When specifications come from the scale, the allowable boxes become editable. Their
            // values are reloaded from device rows, or computed by CalculateAllowable when there
            // are none.
            if (DataAccess.Utilities.SourceOfSpecifications == DataAccess.Utilities.SourceOfSpecs.Both || DataAccess.Utilities.SourceOfSpecifications == DataAccess.Utilities.SourceOfSpecs.Scale)
            {
                foreach (TextBox ctl in caAllow)
                    ctl.Enabled = true;

                if (device.LinearityRowsArray != null && device.LinearityRowsArray.Count > 0)
                {
                    int pts = device.LinearityRowsArray[0].Points;
                    for (int x = 0; x < pts; x++)
                    {
                        // This loop takes device rows by array position, not by the IsAsFound and
                        // Order match used above, and overwrites the values set there.
                        caAllow[x].Text = device.LinearityRowsArray[x].CMV;
                    }
                }
                else
                    CalculateAllowable();
            }

            // This condition reduces to IsAsLeft or LockKeyAsFoundFields, so as-left runs always
            // lock the key fields.
            if ((!DataAccess.Utilities.IsAsLeft && DataAccess.Utilities.LockKeyAsFoundFields) || DataAccess.Utilities.IsAsLeft)
            {
                LockKeyFields();
            }

            foreach (TextBox txtbox in caApplied)
            {
                AddPrecision(txtbox);
            }

            // When resuming or editing, the saved report replaces everything loaded so far. It
            // sets the point count, row values and flags, then disables all inputs. Only in Edit
            // mode does the Save label appear.
            if (DataAccess.Utilities.GetStatus() == "Resume" || DataAccess.Utilities.GetStatus() == "Edit")
            {
                DataAccess.CertificateReport cr = DataAccess.CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());
                DataAccess.CertificateReport.ReportLinearityRows[] lrArray = cr.LinearityArrayRows;
                DataAccess.CertificateReport.ReportLinearity linRprt = DataAccess.CertificateReport.GetReportLinearity(StateMachine.GetCertificateReportID(), DataAccess.Utilities.GetRange(), (!DataAccess.Utilities.IsAsLeft));
                int pts = linRprt.LinearityNumberOfPoints;
                ddlPoints.Text = pts.ToString();
                UpdatePoints();

                // Only the first pts*4 entries of the report's row array are searched for each
                // point.
                int linRowsLength = pts * 4;

                for (int j = 0; j < pts; j++)
                {
                    DataAccess.CertificateReport.ReportLinearityRows repLinRow = null;
                    for (int i = 0; i < linRowsLength; i++)
                    {
                        DataAccess.CertificateReport.ReportLinearityRows linRows = lrArray[i];
                        int offset = j;
                        if (DataAccess.Utilities.IsAsLeft)
                        {
                            // As-left rows are stored at Order 100+j and as-found rows at j,
                            // matching what UpdateReport writes.
                            offset = 100 + j;
                        }
                        if (linRows.AsFound == !DataAccess.Utilities.IsAsLeft && linRows.Order == offset)
                        {
                            repLinRow = linRows;
                            break;
                        }
                    }

                    // Saved fields carry a unit suffix after a space. UpdateReport appends the
                    // unit label or " d", so the first token is the bare value; "12.50 kg" loads
                    // as "12.50".
                    caApplied[j].Text = repLinRow.Load.Split(' ')[0];
                    caFound[j].ValueChanged -= NumericValueChanged;
                    caFound[j].Text = repLinRow.Reading.Split(' ')[0];
                    UpdateNumericControlProperties(caFound[j]);
                    caFound[j].ValueChanged += NumericValueChanged;
                    caErrorUoM[j].Text = repLinRow.Error.Split(' ')[0];
                    caDiv[j].Text = repLinRow.Average.Split(' ')[0];
                    caAllow[j].Text = repLinRow.CMV.Split(' ')[0];

                    lblWithin[j].Text = repLinRow.TotalWeight;

                    // A saved row whose error, division error and within-tolerance values are all
                    // "N/A" is treated as an overload. Its reading is locked and shown in salmon,
                    // the parsed value is kept in _overloadReading, and the old result texts are
                    // cached.
                    if (repLinRow.Error.Split(' ')[0] == "N/A" && repLinRow.Average.Split(' ')[0] == "N/A" && repLinRow.TotalWeight == "N/A")
                    {
                        caFound[j].BackColor = Color.Salmon;
                        caFound[j].ReadOnly = true;

                        decimal value;
                        // TryParse uses the current culture. An unparseable reading leaves
                        // _overloadReading[j] unchanged.
                        if (Decimal.TryParse(repLinRow.Reading.Split(' ')[0], out value))
                        {
                            _overloadReading[j] = value;
                        }

                        _oldWithinTolerance[j] = lblWithin[j].Text;
                        _oldErrorUoM[j] = caErrorUoM[j].Text;
                        _oldErrorDiv[j] = caDiv[j].Text;
                    }
                }

                chkDecreasing.Checked = !DataAccess.Utilities.cr.udf_bit_1;
                chkSubsMethod.Checked = linRprt.LinearitySubstitutionMethod;
                txtComments.Text = linRprt.LinearityComments;

                if (DataAccess.Utilities.GetStatus() == "Edit")
                    lblSave.Visible = true;

                ddlPoints.Enabled = false;
                foreach (TextBox txtbox in caApplied)
                {
                    txtbox.Enabled = false;
                }

                txtComments.Enabled = false;
                chkSubsMethod.Enabled = false;
                chkDecreasing.Enabled = false;

                for (int i = 0; i < caAllow.Length; i++)
                {
                    caAllow[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reformats numeric text with the first-range format string. A format of "0.00" turns "5"
        /// into "5.00". Non-numeric text is left as it is.
        /// </summary>
        private void AddPrecision(TextBox tb)
        {
            if (DataAccess.Utilities.IsNumeric(tb.Text))
                tb.Text = Convert.ToDouble(tb.Text).ToString(_precisionRange1);
        }

        /// <summary>
        /// Fills the header labels from the shared header data. It switches the title and the
        /// reading column label between as-left and as-found text, and relies on _stringHash being
        /// loaded.
        /// </summary>
        private void LoadHeader()
        {
            DataAccess.HeaderInfo hi = DataAccess.Utilities.GetHeaderData();
            lblTechnician.Text = hi._technicianNameHeader;
            lblVersion.Text = hi._softwareVersionHeader;
            lblSerial.Text = hi._serialNumberHeader;
            lblModelName.Text = hi._modelNameHeader;
            lblCapacity.Text = hi._capacity1Header;
            lblResolution.Text = hi._resolution1Header;
            lblSource.Text = hi._sourceOfSpecs;

            label1.Text = getText("TXT_LINEARITY");

            if (DataAccess.Utilities.IsAsLeft)
            {
                label16.Text = getText("LBL_ASLEFTREADING");
                lblAsFound.Text = DataAccess.Utilities.GetGlobalText("TXT_ASLEFT");
            }
            else
            {
                label16.Text = getText("LBL_ASFOUNDREADING");
                lblAsFound.Text = DataAccess.Utilities.GetGlobalText("TXT_ASFOUND");
            }
        }

        /// <summary>
        /// Writes the visible rows and a linearity summary into cr, and may add or update a service
        /// task. Returns true on success. Any exception is shown to the user, logged to the audit
        /// log as message 605, and returned as false.
        /// </summary>
        public bool UpdateReport(DataAccess.CertificateReport cr)
        {
            try
            {
                int pts = Convert.ToInt32(ddlPoints.Text);

                // A fresh as-found pass, outside Edit, clears slots 0 to 29 and 100 to 129. This
                // discards earlier as-found and as-left rows, so LinearityArrayRows must have at
                // least 130 slots.
                if (!DataAccess.Utilities.IsAsLeft && DataAccess.Utilities.GetStatus() != "Edit")
                {
                    for (int k = 0; k < 30; k++)
                    {
                        cr.LinearityArrayRows[k] = null;
                        cr.LinearityArrayRows[100 + k] = null;

                    }
                }

                bool decreasingLoadsNotChecked = chkDecreasing.Checked;

                DataAccess.CertificateReport.ReportLinearity linRow = new DataAccess.CertificateReport.ReportLinearity();

                for (int i = 0; i < pts; i++)
                {
                    DataAccess.CertificateReport.ReportLinearityRows linRows = new DataAccess.CertificateReport.ReportLinearityRows();
                    // Values are stored with unit suffixes (the unit label, or " d" for division
                    // values). Load later strips these by splitting on the space.
                    linRows.Load = caApplied[i].Text + " " + lblUoM1.Text;
                    linRows.Reading = caFound[i].Text + " " + lblUoM1.Text;
                    linRows.Error = caErrorUoM[i].Text + " " + lblUoM1.Text;
                    linRows.Average = caDiv[i].Text + " d";
                    linRows.CMV = caAllow[i].Text + " d";
                    linRows.AsFound = (!DataAccess.Utilities.IsAsLeft);

                    int offset = i;
                    if (DataAccess.Utilities.IsAsLeft)
                    {
                        offset += 100;
                    }
                    linRows.Order = offset;
                    linRows.Page = 0;
                    linRows.TotalWeight = lblWithin[i].Text;

                    // Any entry other than -1 marks an overload. Its error fields are saved as
                    // "N/A". Load recognizes the overload again only if TotalWeight, from
                    // lblWithin, is also "N/A".
                    if (_overloadReading[i] != -1) // overload
                    {
                        linRows.Error = "N/A";
                        linRows.Average = "N/A";
                    }

                    // The first row is tagged Zero and the last Max. With a single point only Zero
                    // is set.
                    if (i == 0)
                        linRows.PreLoad = "Zero";
                    else if (i == pts - 1)
                        linRows.PreLoad = "Max";

                    bool alreadyExists = false;

                    // An existing row with the same AsFound flag and Order is replaced wherever it
                    // sits in the array. Otherwise the row goes to slot i, or 100+i for as-left.
                    for (int k = 0; k < cr.LinearityArrayRows.Length; k++)
                    {
                        DataAccess.CertificateReport.ReportLinearityRows doesLinRowExist = cr.LinearityArrayRows[k];
                        if (doesLinRowExist != null && doesLinRowExist.AsFound == linRows.AsFound && doesLinRowExist.Order == linRows.Order)
                        {
                            cr.LinearityArrayRows[k] = linRows;
                            alreadyExists = true;
                            break;
                        }
                    }

                    if (!alreadyExists)
                    {

                        if (!DataAccess.Utilities.IsAsLeft)
                        {
                            cr.LinearityArrayRows[i] = linRows;
                        }
                        else
                        {
                            cr.LinearityArrayRows[100 + i] = linRows;
                        }
                    }
                }

                if (chkSubsMethod.Checked)
                {
                    linRow.LinearitySubstitutionMethod = true;
                }
                else
                {
                    linRow.LinearitySubstitutionMethod = false;
                }

                linRow.SubstitutionUsed = chkSubsMethod.Checked;
                cr.SubstitutionUsed = chkSubsMethod.Checked;
                linRow.LinearityComments = txtComments.Text;
                linRow.LinearityNumberOfPoints = pts;
                linRow.Range = DataAccess.Utilities.GetRange();

                if (DataAccess.Utilities.IsAsLeft)
                    linRow.AsFound = false;
                else
                    linRow.AsFound = true;

                // A service task is recorded only when the decreasing-loads checkbox is checked
                // and the report has a service event. The first call adds the task and stores its
                // index. Later calls only refresh its result, so the timestamp and duration stay
                // as first written.
                if (decreasingLoadsNotChecked && cr.ServiceEventReport != null)
                {
                    if (_serviceTaskIndex == -1)
                    {
                        DSMInterface.ServiceTask st = new DSMInterface.ServiceTask();

                        if (!DataAccess.Utilities.IsAsLeft)
                            st.TaskName = "Test Step: Linearity As Found";
                        else
                            st.TaskName = "Test Step: Linearity As Left";

                        st.Result = IsTestPassed();
                        st.TimeStamp = DateTime.Now;
                        TimeSpan span = DateTime.Now - _serviceTaskStart;
                        // The elapsed time since Load is stored as a DateTime at tick 0 plus the
                        // span. A 3 min 12 s step shows a time of day of 00:03:12.
                        st.TimeSpan = new DateTime(0).Add(span);

                        if (cr.ServiceEventReport.ServiceTasks == null)
                            cr.ServiceEventReport.ServiceTasks = new List<DSMInterface.ServiceTask>();
                        cr.ServiceEventReport.ServiceTasks.Add(st);
                        _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                    }
                    else
                    {
                        cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
                    }
                }

                // The scan stops at whichever comes first: an empty slot, which receives the new
                // summary, or a summary with the same AsFound and Range, which is replaced. If
                // neither exists, the summary is not stored.
                for (int i = 0; i < cr.LinearityArray.Length; i++)
                {
                    if (cr.LinearityArray[i] == null)
                    {
                        cr.LinearityArray[i] = new DataAccess.CertificateReport.ReportLinearity();
                        cr.LinearityArray[i] = linRow;
                        break;
                    }

                    if (cr.LinearityArray[i].AsFound == linRow.AsFound && cr.LinearityArray[i].Range == linRow.Range)
                    {
                        cr.LinearityArray[i] = linRow;
                        break;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                string message = "Error 605: " + ex.ToString();
                MessageBox.Show(message, "Error");
                DataAccess.AuditLog al = new DataAccess.AuditLog();
                al.Message = message;
                al.MessageNumber = 605;
                al.add("Ecc", true);
                return false;
            }

        }

        /// <summary>
        /// Flashes the label as a button and records the form position. On Yes it sets _cancelled,
        /// so the Closing handler will not prompt or exit the process, then returns Cancel and
        /// hides the form.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.BUTTON_CANCEL);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            if (MessageBox.Show(this, DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }

        /// <summary>
        /// Lets the parameterless CalculateErrors run as an event handler. The sender and arguments
        /// are ignored.
        /// </summary>
        private void CalculateErrors(object sender, EventArgs e)
        {
            CalculateErrors();
            return;
        }
    }
}
