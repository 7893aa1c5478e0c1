/*
 * Sets up a multi-point repeatability test form, in which each point has an empty reading, a
 * loaded reading and a difference. On load it reads localized text, places the window, fills
 * uncertainty constants from the unit and model class, and gathers the numbered controls into
 * indexed arrays. It then derives a numeric display format from the model resolution and zeroes
 * the empty and loaded inputs. Last, it either restores a stored report (resume or edit) or
 * prefills from the working device's last repeatability values, falling back to a default point
 * count. getText reads _stringHash, which LoadStrings fills, so LoadStrings must run before
 * DisplayStrings.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace Core
{
    public partial class CertRepeatabilityNAIND : Form
    {
        /// <summary>
        /// Looks up a form-specific caption in _stringHash. A missing key and a key stored with an
        /// empty value are treated the same way: the user sees a message box naming the key, and an
        /// empty string is returned, so a caller never gets an exception for missing text.
        /// </summary>
        string getText(string key)
        {
            // Starting from the empty string is what makes the single check below cover both the
            // absent-key and empty-value cases.
            string value = "";
            if (_stringHash.ContainsKey(key))
                value = (string)_stringHash[key];

            if (value == "")
                MessageBox.Show("Missing text value for key: " + key);

            return value;
        }

        /// <summary>
        /// Fills _stringHash by loading two .dat translation files from the local translation root.
        /// Only FileNotFoundException is caught; it shows a notice and ends the whole process with
        /// exit code 0, so the form never opens with an empty table. Any other exception from the
        /// loader propagates to the caller.
        /// </summary>
        void LoadStrings()
        {
            try
            {
                ValvaRix.IObdaNexLocalization translation = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                _stringHash = translation.LoadStrings("CertRepeatability.dat", "ENUCertRepeatability.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Applies the loaded captions and must run after LoadStrings. Field-column captions come
        /// from this form's table through getText. The four navigation captions come from the
        /// global text table instead, so they do not depend on this form's translation files.
        /// </summary>
        void DisplayStrings()
        {
            // Swaps only the font family, taken from the "FONT" key, on each direct child of the
            // form; size and style are kept. Controls nested inside containers are not reached by
            // this loop because Controls lists direct children only.
            for (int i = 0; i < this.Controls.Count; i++)
                this.Controls[i].Font = new Font(getText("FONT"), this.Controls[i].Font.Size, this.Controls[i].Font.Style);

            label8.Text = getText("LBL_WEIGHTSAPPLIED");
            label79.Text = getText("GRP_POINTS");
            lblInfoSelectCMV.Text = getText("LBL_F2WEIGHTSELECT");
            // The empty, loaded and difference captions are set twice, on two label groups, so
            // both column sets of the grid show the same headings.
            label10.Text = getText("LBL_EMPTYNAIND");
            lblLoaded.Text = getText("LBL_LOADEDNAIND");
            label31.Text = getText("LBL_DIFFERENCE");
            label78.Text = getText("LBL_EMPTYNAIND");
            label71.Text = getText("LBL_LOADEDNAIND");
            label70.Text = getText("LBL_DIFFERENCE");
            label54.Text = getText("LBL_MAX_ERROR");
            label53.Text = getText("TEXT_ALLOWABLEERROR");
            label59.Text = getText("LBL_UNCERTAINTY");
            lblSave.Text = DataAccess.Utilities.GetGlobalText("BTN_SAVE");
            lblNext.Text = DataAccess.Utilities.GetGlobalText("BTN_NEXT");
            lblCancel.Text = DataAccess.Utilities.GetGlobalText("BTN_CANCEL");
            lblBack.Text = DataAccess.Utilities.GetGlobalText("BTN_BACK");
        }

        /// <summary>
        /// Asks for confirmation whenever the form closes without _cancelled set. Answering Yes
        /// cancels the certificate through DataAccess.Utilities.CancelCert and then terminates the
        /// process. Answering No sets e.Cancel, so the form stays open. When _cancelled is true the
        /// close goes ahead with no prompt.
        /// </summary>
        private void CertEccentricityInd_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!_cancelled)
            {
                DialogResult result = MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    DataAccess.Utilities.CancelCert();
                    System.Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Load handler. LoadStrings runs on every load, but everything after the _alreadyLoaded
        /// check runs only the first time for this instance. As a result, a second load reloads the
        /// string table without re-applying captions or re-reading any data.
        /// </summary>
        private void CertRepeatabilityInd_Load(object sender, EventArgs e)
        {
            // Clearing the flag here makes the closing prompt active again each time the form is
            // shown.
            _cancelled = false;
            LoadStrings();
            if (_alreadyLoaded)
                return;

            _alreadyLoaded = true;
            // Records when this test step began, captured once per form instance.
            _serviceTaskStart = DateTime.Now;

            //Display form in the upper left corner supplied by the calling class.
            this.Top = DataAccess.Utilities.top;
            this.Left = DataAccess.Utilities.left;

            // An "oz" unit uses the parameterless constant set. Any other unit passes a model
            // class, and every value other than exactly "I" or "II" collapses to "Other"; for
            // example "III" or an empty class both become "Other".
            if (DataAccess.Utilities.cr.DeviceUnitOfMeasure == "oz")
                Utils.FillUncertaintyConstants();
            else {
                string modelClass = DataAccess.Utilities.cr.ModelClass;
                if(modelClass != "I" && modelClass != "II")
                    modelClass = "Other";
                Utils.FillUncertaintyConstants(modelClass);
            }

            // Index i of each array holds the control numbered i+1, which lets later code walk the
            // 18 test rows by index. caEmpty, caLoaded and caDifference share the same row order,
            // so the same index always refers to the same point across the three columns.
            caLbl[0] = lbl1; caLbl[1] = lbl2; caLbl[2] = lbl3; caLbl[3] = lbl4; caLbl[4] = lbl5; caLbl[5] = lbl6;
            caLbl[6] = lbl7; caLbl[7] = lbl8; caLbl[8] = lbl9; caLbl[9] = lbl10; caLbl[10] = lbl11; caLbl[11] = lbl12;
            caLbl[12] = lbl13; caLbl[13] = lbl14; caLbl[14] = lbl15; caLbl[15] = lbl16; caLbl[16] = lbl17; caLbl[17] = lbl18;

            caEmpty[0] = txtEmpty1; caEmpty[1] = txtEmpty2; caEmpty[2] = txtEmpty3; caEmpty[3] = txtEmpty4; caEmpty[4] = txtEmpty5; caEmpty[5] = txtEmpty6;
            caEmpty[6] = txtEmpty7; caEmpty[7] = txtEmpty8; caEmpty[8] = txtEmpty9; caEmpty[9] = txtEmpty10; caEmpty[10] = txtEmpty11; caEmpty[11] = txtEmpty12;
            caEmpty[12] = txtEmpty13; caEmpty[13] = txtEmpty14; caEmpty[14] = txtEmpty15; caEmpty[15] = txtEmpty16; caEmpty[16] = txtEmpty17; caEmpty[17] = txtEmpty18;

            caLoaded[0] = txtLoaded1; caLoaded[1] = txtLoaded2; caLoaded[2] = txtLoaded3; caLoaded[3] = txtLoaded4; caLoaded[4] = txtLoaded5; caLoaded[5] = txtLoaded6;
            caLoaded[6] = txtLoaded7; caLoaded[7] = txtLoaded8; caLoaded[8] = txtLoaded9; caLoaded[9] = txtLoaded10; caLoaded[10] = txtLoaded11; caLoaded[11] = txtLoaded12;
            caLoaded[12] = txtLoaded13; caLoaded[13] = txtLoaded14; caLoaded[14] = txtLoaded15; caLoaded[15] = txtLoaded16; caLoaded[16] = txtLoaded17; caLoaded[17] = txtLoaded18;

            caDifference[0] = txtDifference1; caDifference[1] = txtDifference2; caDifference[2] = txtDifference3; caDifference[3] = txtDifference4; caDifference[4] = txtDifference5; caDifference[5] = txtDifference6;
            caDifference[6] = txtDifference7; caDifference[7] = txtDifference8; caDifference[8] = txtDifference9; caDifference[9] = txtDifference10; caDifference[10] = txtDifference11; caDifference[11] = txtDifference12;
            caDifference[12] = txtDifference13; caDifference[13] = txtDifference14; caDifference[14] = txtDifference15; caDifference[15] = txtDifference16; caDifference[16] = txtDifference17; caDifference[17] = txtDifference18;

            // caU gathers 54 unit labels in numbered order.
            caU[0] = lblU1; caU[1] = lblU2; caU[2] = lblU3; caU[3] = lblU4; caU[4] = lblU5; caU[5] = lblU6;
            caU[6] = lblU7; caU[7] = lblU8; caU[8] = lblU9; caU[9] = lblU10; caU[10] = lblU11; caU[11] = lblU12;
            caU[12] = lblU13; caU[13] = lblU14; caU[14] = lblU15; caU[15] = lblU16; caU[16] = lblU17; caU[17] = lblU18;
            caU[18] = lblU19; caU[19] = lblU20; caU[20] = lblU21; caU[21] = lblU22; caU[22] = lblU23; caU[23] = lblU24;
            caU[24] = lblU25; caU[25] = lblU26; caU[26] = lblU27; caU[27] = lblU28; caU[28] = lblU29; caU[29] = lblU30;
            caU[30] = lblU31; caU[31] = lblU32; caU[32] = lblU33; caU[33] = lblU34; caU[34] = lblU35; caU[35] = lblU36;
            caU[36] = lblU37; caU[37] = lblU38; caU[38] = lblU39; caU[39] = lblU40; caU[40] = lblU41; caU[41] = lblU42;
            caU[42] = lblU43; caU[43] = lblU44; caU[44] = lblU45; caU[45] = lblU46; caU[46] = lblU47; caU[47] = lblU48;
            caU[48] = lblU49; caU[49] = lblU50; caU[50] = lblU51; caU[51] = lblU52; caU[52] = lblU53; caU[53] = lblU54;

            LoadHeader();
            DisplayStrings();
            lblCertificate.Text = DataAccess.Utilities.GetCertificateType();

            //Temporary reference is converted to a string, split into pound and UoM values,
            //and split again depending on what the set decimal symbol is.
            string temp = DataAccess.Utilities.cr.ModelResolution1;
            string[] val = temp.Split(' ');
            string[] val2 = val[0].Split(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());

            // Worked example: a resolution of "0.05 lb" in a culture whose decimal separator is
            // "." splits to "0.05", then to {"0","05"}, giving "F2". "1 lb" has no separator and
            // gives "F0". The split follows the current culture, so "0,5" under a comma culture
            // gives "F1".
            if (val2.Length > 1) //If the resolution has decimal places the result has decimals
                _precision = "F" + Convert.ToString(val2[1].Length, System.Globalization.CultureInfo.CurrentCulture);
            else
                _precision = "F0";

            // Every unit label shows the same unit text returned by DataAccess.Utilities.GetUoM.
            lblUoM1.Text = DataAccess.Utilities.GetUoM();
            lblUoM12.Text = DataAccess.Utilities.GetUoM();
            lblU1.Text = DataAccess.Utilities.GetUoM();
            lblU2.Text = DataAccess.Utilities.GetUoM();
            lblU3.Text = DataAccess.Utilities.GetUoM();
            lblU4.Text = DataAccess.Utilities.GetUoM();
            lblU5.Text = DataAccess.Utilities.GetUoM();
            lblU6.Text = DataAccess.Utilities.GetUoM();
            lblU7.Text = DataAccess.Utilities.GetUoM();
            lblU8.Text = DataAccess.Utilities.GetUoM();
            lblU9.Text = DataAccess.Utilities.GetUoM();
            lblU10.Text = DataAccess.Utilities.GetUoM();
            lblU11.Text = DataAccess.Utilities.GetUoM();
            lblU12.Text = DataAccess.Utilities.GetUoM();
            lblU13.Text = DataAccess.Utilities.GetUoM();
            lblU14.Text = DataAccess.Utilities.GetUoM();
            lblU15.Text = DataAccess.Utilities.GetUoM();
            lblU16.Text = DataAccess.Utilities.GetUoM();
            lblU17.Text = DataAccess.Utilities.GetUoM();
            lblU18.Text = DataAccess.Utilities.GetUoM();
            lblU19.Text = DataAccess.Utilities.GetUoM();
            lblU20.Text = DataAccess.Utilities.GetUoM();
            lblU21.Text = DataAccess.Utilities.GetUoM();
            lblU22.Text = DataAccess.Utilities.GetUoM();
            lblU23.Text = DataAccess.Utilities.GetUoM();
            lblU24.Text = DataAccess.Utilities.GetUoM();
            lblU25.Text = DataAccess.Utilities.GetUoM();
            lblU26.Text = DataAccess.Utilities.GetUoM();
            lblU27.Text = DataAccess.Utilities.GetUoM();
            lblU28.Text = DataAccess.Utilities.GetUoM();
            lblU29.Text = DataAccess.Utilities.GetUoM();
            lblU30.Text = DataAccess.Utilities.GetUoM();
            lblU31.Text = DataAccess.Utilities.GetUoM();
            lblU32.Text = DataAccess.Utilities.GetUoM();
            lblU33.Text = DataAccess.Utilities.GetUoM();
            lblU34.Text = DataAccess.Utilities.GetUoM();
            lblU35.Text = DataAccess.Utilities.GetUoM();
            lblU36.Text = DataAccess.Utilities.GetUoM();
            lblU37.Text = DataAccess.Utilities.GetUoM();
            lblU38.Text = DataAccess.Utilities.GetUoM();
            lblU39.Text = DataAccess.Utilities.GetUoM();
            lblU40.Text = DataAccess.Utilities.GetUoM();
            lblU41.Text = DataAccess.Utilities.GetUoM();
            lblU42.Text = DataAccess.Utilities.GetUoM();
            lblU43.Text = DataAccess.Utilities.GetUoM();
            lblU44.Text = DataAccess.Utilities.GetUoM();
            lblU45.Text = DataAccess.Utilities.GetUoM();
            lblU46.Text = DataAccess.Utilities.GetUoM();
            lblU47.Text = DataAccess.Utilities.GetUoM();
            lblU48.Text = DataAccess.Utilities.GetUoM();
            lblU49.Text = DataAccess.Utilities.GetUoM();
            lblU50.Text = DataAccess.Utilities.GetUoM();
            lblU51.Text = DataAccess.Utilities.GetUoM();
            lblU52.Text = DataAccess.Utilities.GetUoM();
            lblU53.Text = DataAccess.Utilities.GetUoM();
            lblU54.Text = DataAccess.Utilities.GetUoM();
            lblU55.Text = DataAccess.Utilities.GetUoM();
            lblU56.Text = DataAccess.Utilities.GetUoM();

            // The allowable-error fields become editable only for these two specification sources;
            // for any other source they keep their designer setting.
            if (DataAccess.Utilities.SourceOfSpecifications == DataAccess.Utilities.SourceOfSpecs.SPEC1 || DataAccess.Utilities.SourceOfSpecifications == DataAccess.Utilities.SourceOfSpecs.SPECALTIL2) {
                txtAllowableErrorD.ReadOnly = false;
                txtAllowableErrorUoM.ReadOnly = false;
            }

            // The ValueChanged handler is detached before zeroing so that the reset does not run
            // NumericValueChanged for every control. It is re-attached afterwards. Removing a
            // delegate built from the same target and method removes the attached one, and does
            // nothing if it was not attached.
            foreach (NumericUpDown tmt in caEmpty) {
                tmt.ValueChanged -= new System.EventHandler(this.NumericValueChanged);
                tmt.Value = 0;
                UpdateNumericControlProperties(tmt);
                tmt.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            }

            // Same reset for the loaded column, so every row starts at 0 before any restore or
            // prefill below.
            foreach (NumericUpDown tmt in caLoaded) {
                tmt.ValueChanged -= new System.EventHandler(this.NumericValueChanged);
                tmt.Value = 0;
                UpdateNumericControlProperties(tmt);
                tmt.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            }

            // Resume without the as-left flag, or Edit, restores the stored report. The reference
            // weight is then marked with a colour and its KeyDown handler is removed. The point
            // count and both allowable-error fields are disabled, so the restored layout cannot be
            // changed.
            if ((DataAccess.Utilities.GetStatus() == "Resume" && !DataAccess.Utilities.IsAsLeft) || DataAccess.Utilities.GetStatus() == "Edit") {
                FillInResumeData();

                txtRefWeight.BackColor = Color.Chartreuse;
                txtRefWeight.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.txtReference_KeyDown);
                ddlNumTests.Enabled = false;
                txtAllowableErrorD.Enabled = false;
                txtAllowableErrorUoM.Enabled = false;
            } else {
                // For a new test, any previous repeatability weight recorded on the working device
                // drives the prefill.
                DataAccess.Device d = DataAccess.Utilities._workingDevice;

                if (d.LastTimeRepeatabilityWeightsApplied != null && d.LastTimeRepeatabilityWeightsApplied != "") {
                    ddlNumTests.Text = d.LastTimeRepeatabilityPoints.ToString();
                    txtRefWeight.Text = d.LastTimeRepeatabilityWeightsApplied;
                    // All 18 loaded controls receive the rounded last weight, not just those
                    // within the chosen point count. Handlers are detached around the assignment
                    // for the same reason as the reset above.
                    for (int i = 0; i < caLoaded.Length; i++) {
                        caLoaded[i].ValueChanged -= new System.EventHandler(NumericValueChanged);
                        caLoaded[i].Value = Calculations.CalculateRoundedCMVValue(Convert.ToDecimal(d.LastTimeRepeatabilityWeightsApplied));
                        UpdateNumericControlProperties(caLoaded[i]);
                        caLoaded[i].ValueChanged += new System.EventHandler(NumericValueChanged);
                    }

                    // For the editable specification sources, the last allowable error is
                    // restored, and ConvertAllowableError is called directly with fresh EventArgs
                    // to fill the paired field.
                    if (DataAccess.Utilities.SourceOfSpecifications == DataAccess.Utilities.SourceOfSpecs.SPEC1 || DataAccess.Utilities.SourceOfSpecifications == DataAccess.Utilities.SourceOfSpecs.SPECALTIL2) {
                        txtAllowableErrorUoM.Text = d.LastTimeRepeatabilityAllowable;
                        ConvertAllowableError(txtAllowableErrorUoM, new EventArgs());
                    }
                }
                //Default to minimum test points (without a known error)
                else if (DataAccess.Utilities.cr.ModelClass == "I")
                    ddlNumTests.Text = "10";
                else if (DataAccess.Utilities.cr.ModelClass == "II")
                    ddlNumTests.Text = "6";
                else
                    ddlNumTests.Text = "3";
            }
        }

        /// <summary>
        /// Restores a saved repeatability test into the form, reading both the report and its
        /// repeatability section by the current certificate report ID, with section index 0.
        /// </summary>
        void FillInResumeData()
        {
            DataAccess.CertificateReport report = DataAccess.CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());
            DataAccess.CertificateReport.ReportRepeatability rrep = DataAccess.CertificateReport.GetReportRepeatability(StateMachine.GetCertificateReportID(), 0);

            // Find the number of test points there were
            int numTests = 0;
            // The point count is the highest-numbered non-empty empty reading, searched from 18
            // down to 4. For example, if Empty7 is set and 8 through 18 are empty, the count is 7.
            // If 4 through 18 are all empty, the count is 3. Gaps below the highest filled point
            // are not checked.
            if (rrep.RepeatabilityEmpty18 != "")
                numTests = 18;
            else if (rrep.RepeatabilityEmpty17 != "")
                numTests = 17;
            else if (rrep.RepeatabilityEmpty16 != "")
                numTests = 16;
            else if (rrep.RepeatabilityEmpty15 != "")
                numTests = 15;
            else if (rrep.RepeatabilityEmpty14 != "")
                numTests = 14;
            else if (rrep.RepeatabilityEmpty13 != "")
                numTests = 13;
            else if (rrep.RepeatabilityEmpty12 != "")
                numTests = 12;
            else if (rrep.RepeatabilityEmpty11 != "")
                numTests = 11;
            else if (rrep.RepeatabilityEmpty10 != "")
                numTests = 10;
            else if (rrep.RepeatabilityEmpty9 != "")
                numTests = 9;
            else if (rrep.RepeatabilityEmpty8 != "")
                numTests = 8;
            else if (rrep.RepeatabilityEmpty7 != "")
                numTests = 7;
            else if (rrep.RepeatabilityEmpty6 != "")
                numTests = 6;
            else if (rrep.RepeatabilityEmpty5 != "")
                numTests = 5;
            else if (rrep.RepeatabilityEmpty4 != "")
                numTests = 4;
            else
                numTests = 3;

            ddlNumTests.SelectedItem = numTests.ToString();

            //For the amount of tests they had completed, assign the values from the text box
            //(must remove "lb" from the end).
            txtEmpty1.Text = rrep.RepeatabilityEmpty1.Split(' ')[0];
            txtEmpty2.Text = rrep.RepeatabilityEmpty2.Split(' ')[0];
            txtEmpty3.Text = rrep.RepeatabilityEmpty3.Split(' ')[0];
            txtLoaded1.Text = rrep.RepeatabilityLoaded1.Split(' ')[0];
            txtLoaded2.Text = rrep.RepeatabilityLoaded2.Split(' ')[0];
            txtLoaded3.Text = rrep.RepeatabilityLoaded3.Split(' ')[0];
            txtDifference1.Text = rrep.RepeatabilityDifference1.Split(' ')[0];
            txtDifference2.Text = rrep.RepeatabilityDifference2.Split(' ')[0];
            txtDifference3.Text = rrep.RepeatabilityDifference3.Split(' ')[0];

            // Each further row is restored only when the point count reaches that row's number.
            // Rows above the count keep the zero set during load.
            if (numTests > 3) {
                txtEmpty4.Text = rrep.RepeatabilityEmpty4.Split(' ')[0];
                txtLoaded4.Text = rrep.RepeatabilityLoaded4.Split(' ')[0];
                txtDifference4.Text = rrep.RepeatabilityDifference4.Split(' ')[0];
            }
            if (numTests > 4) {
                txtEmpty5.Text = rrep.RepeatabilityEmpty5.Split(' ')[0];
                txtLoaded5.Text = rrep.RepeatabilityLoaded5.Split(' ')[0];
                txtDifference5.Text = rrep.RepeatabilityDifference5.Split(' ')[0];
            }
            if (numTests > 5) {
                txtEmpty6.Text = rrep.RepeatabilityEmpty6.Split(' ')[0];
                txtLoaded6.Text = rrep.RepeatabilityLoaded6.Split(' ')[0];
                txtDifference6.Text = rrep.RepeatabilityDifference6.Split(' ')[0];
            }
            if (numTests > 6) {
                txtEmpty7.Text = rrep.RepeatabilityEmpty7.Split(' ')[0];
                txtLoaded7.Text = rrep.RepeatabilityLoaded7.Split(' ')[0];
                txtDifference7.Text = rrep.RepeatabilityDifference7.Split(' ')[0];
            }
            if (numTests > 7) {
                txtEmpty8.Text = rrep.RepeatabilityEmpty8.Split(' ')[0];
                txtLoaded8.Text = rrep.RepeatabilityLoaded8.Split(' ')[0];
                txtDifference8.Text = rrep.RepeatabilityDifference8.Split(' ')[0];
            }
            if (numTests > 8) {
                txtEmpty9.Text = rrep.RepeatabilityEmpty9.Split(' ')[0];
                txtLoaded9.Text = rrep.RepeatabilityLoaded9.Split(' ')[0];
                txtDifference9.Text = rrep.RepeatabilityDifference9.Split(' ')[0];
            }
            if (numTests > 9) {
                txtEmpty10.Text = rrep.RepeatabilityEmpty10.Split(' ')[0];
                txtLoaded10.Text = rrep.RepeatabilityLoaded10.Split(' ')[0];
                txtDifference10.Text = rrep.RepeatabilityDifference10.Split(' ')[0];
            }
            if (numTests > 10) {
                txtEmpty11.Text = rrep.RepeatabilityEmpty11.Split(' ')[0];
                txtLoaded11.Text = rrep.RepeatabilityLoaded11.Split(' ')[0];
                txtDifference11.Text = rrep.RepeatabilityDifference11.Split(' ')[0];
            }
            if (numTests > 11) {
                txtEmpty12.Text = rrep.RepeatabilityEmpty12.Split(' ')[0];
                txtLoaded12.Text = rrep.RepeatabilityLoaded12.Split(' ')[0];
                txtDifference12.Text = rrep.RepeatabilityDifference12.Split(' ')[0];
            }
            if (numTests > 12) {
                txtEmpty13.Text = rrep.RepeatabilityEmpty13.Split(' ')[0];
                txtLoaded13.Text = rrep.RepeatabilityLoaded13.Split(' ')[0];
                txtDifference13.Text = rrep.RepeatabilityDifference13.Split(' ')[0];
            }
            if (numTests > 13) {
                txtEmpty14.Text = rrep.RepeatabilityEmpty14.Split(' ')[0];
                txtLoaded14.Text = rrep.RepeatabilityLoaded14.Split(' ')[0];
                txtDifference14.Text = rrep.RepeatabilityDifference14.Split(' ')[0];
            }
            if (numTests > 14) {
                txtEmpty15.Text = rrep.RepeatabilityEmpty15.Split(' ')[0];
                txtLoaded15.Text = rrep.RepeatabilityLoaded15.Split(' ')[0];
                txtDifference15.Text = rrep.RepeatabilityDifference15.Split(' ')[0];
            }
            if (numTests > 15) {
                txtEmpty16.Text = rrep.RepeatabilityEmpty16.Split(' ')[0];
                txtLoaded16.Text = rrep.RepeatabilityLoaded16.Split(' ')[0];
                txtDifference16.Text = rrep.RepeatabilityDifference16.Split(' ')[0];
            }
            if (numTests > 16) {
                txtEmpty17.Text = rrep.RepeatabilityEmpty17.Split(' ')[0];
                txtLoaded17.Text = rrep.RepeatabilityLoaded17.Split(' ')[0];
                txtDifference17.Text = rrep.RepeatabilityDifference17.Split(' ')[0];
            }
            if (numTests > 17) {
                txtEmpty18.Text = rrep.RepeatabilityEmpty18.Split(' ')[0];
                txtLoaded18.Text = rrep.RepeatabilityLoaded18.Split(' ')[0];
                txtDifference18.Text = rrep.RepeatabilityDifference18.Split(' ')[0];
            }
            _uncertainty = Convert.ToDouble(rrep.Uncertainty);
            // Report-level values are stripped of their unit suffix the same way as the row
            // readings, so only the leading number lands in each text box.
            txtAllowableErrorUoM.Text = report.RepeatabilityMaxAllowableError.Split(' ')[0];
            txtAllowableErrorD.Text = report.RepeatabilityMaxAllowableErrorDivision.Split(' ')[0];
            txtMaxErrorUoM.Text = report.RepeatabilityMaxError.Split(' ')[0];
            txtMaxErrorD.Text = report.RepeatabilityMaxErrorDivision.Split(' ')[0];
            txtUncertainty.Text = report.RepeatabilityUncertainty.Split(' ')[0];
            txtRefWeight.Text = report.RepeatabilityWeightsApplied.Split(' ')[0];

            // The save button label is revealed only when editing, not when resuming.
            if (DataAccess.Utilities.GetStatus() == "Edit")
                lblSave.Visible = true;
        }
    }
}
