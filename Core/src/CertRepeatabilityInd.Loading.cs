/*
 * Loads and lays out a repeatability certificate form. LoadStrings fills _stringHash from
 * translation files, and DisplayStrings reads it through getText to set the font and captions, so
 * LoadStrings has to run first. CertRepeatabilityInd_Load does the full setup only on the first
 * load. That setup maps designer controls into index arrays, chooses a minimum-weigh, USP or
 * general layout from the template's report name, and may call Malfunction, which stores a
 * not-applicable as-found record and closes the form. On later loads it only refreshes the MW or
 * USP values from the current element. In Edit or Resume, InitTxtFields refills the grid from the
 * saved repeatability record, and the shared flags _alreadyLoaded, _cancelled and _testType,
 * together with Utilities.cr, carry state between these steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using System.IO;
using ValvaRix;

namespace Core
{
    public partial class CertRepeatabilityInd : Form
    {
        /// <summary>
        /// Returns the translated text for key. A key missing from _stringHash and a key mapped to
        /// an empty string are treated alike: both show a message box naming the key and return "",
        /// so the caller goes on with a blank caption instead of failing.
        /// </summary>
        String getText(String key)
        {
            String text = "";

            // The value is cast to string, so a non-string entry under this key would throw here
            // rather than fall back to "".
            if (_stringHash.ContainsKey(key))
            {
                text = (string)_stringHash[key];
            }

            if (text == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }

            return text;
        }

        /// <summary>
        /// Fills _stringHash from the two translation files under the local translation root;
        /// getText and DisplayStrings depend on this having run.
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                IObdaNexLocalization hash = ObdaNexLocalization.GetTranslationHash();
                _stringHash = hash.LoadStrings("CertRepeatability.dat", "ENUCertRepeatability.dat", Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch (FileNotFoundException)
            {
                // Only a missing file is caught; the message is shown and the whole process exits
                // with code 0, so no caller gets control back. Any other exception from the load
                // propagates to the caller.
                MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Applies localized text to the form and must run after LoadStrings. Every lookup goes
        /// through getText, so each missing key produces its own message box.
        /// </summary>
        private void DisplayStrings()
        {
            // Only the form's direct child controls get the new font family; each keeps its own
            // size and style.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Font = new Font(getText("FONT"), this.Controls[i].Font.Size, this.Controls[i].Font.Style);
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

            // chkTestNA.Text is assigned again further down from CHK_NOTAPPLICABLE, and that later
            // value is the one that remains.
            chkTestNA.Text = getText("CHK_TEST_NA");

            grpPoints.Text = getText("GRP_POINTS");
            grpRemarks.Text = getText("GRP_REMARKS");
            lblRemarks1.Text = getText("LBL_OBSERVATIONS");
            lblRemarks2.Text = getText("LBL_ACTIONS");
            lblRemarks3.Text = getText("LBL_REMARKS");
            lblFormulaUSP2.Text = getText("LBL_USPDENOM");
            
            chkTestNA.Text = getText("CHK_NOTAPPLICABLE");
            // The Back caption comes from the global text table through Utilities, not from this
            // screen's hash, so getText's missing-key message does not apply to it.
            lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
            lblAbort.Text = getText("BTN_ABORT");

            grpRounding.Text = getText("GRP_ROUNDING");

            lblSave.Text = getText("BTN_SAVEANDCLOSE");

            // The separators " =" and ":" are appended after the lookup, so the translated values
            // themselves hold no punctuation.
            lblUSPFactor.Text = getText("LBL_USPFACTOR") + " =";
            lblMinimumWeight.Text = getText("TEXT_MINIMUMWEIGHT") + " =";
            lblWithinUSP.Text = getText("TEXT_YES");
            lblPassUSP.Text = getText("LBL_PASS") + ":";
            label5.Text = getText("TEXT_NOTVALID");
            lblAllowableRounded.Text = getText("LBL_ALLOWABLEROUNDED");
            rdoRound1.Text = getText("LBL_ROUND1");
            rdoRound10.Text = getText("LBL_ROUND10");
            lblAborted.Text = getText("LBL_TEST_ABORTED");
        }

        /// <summary>
        /// Disables the reference weight, the point-count group, the N/A checkbox and the rounding
        /// group so these key settings cannot be changed. Load calls it only on the as-found pass
        /// and only when Utilities.LockKeyAsFoundFields is set.
        /// </summary>
        private void LockKeyFields()
        {
            txtReference.Enabled = false;
            grpPoints.Enabled = false;
            chkTestNA.Enabled = false;
            grpRounding.Enabled = false;
        }

        /// <summary>
        /// Runs every time the form is shown. The position, the header and the _cancelled reset
        /// apply on each load; everything after the _alreadyLoaded check happens once per form
        /// instance.
        /// </summary>
        private void CertRepeatabilityInd_Load(object sender, EventArgs e)
        {
            Top = Utilities.top;
            Left = Utilities.left;

            LoadHeader();
            _cancelled = false;
            
            if (!Utilities.IsAsLeft && Utilities.LockKeyAsFoundFields)
            {
                LockKeyFields();
            }

            // Re-entry path: strings, control arrays and units were set on the first load, so only
            // the MW or USP values are refreshed here. For any other report type nothing more
            // happens before the return.
            if (_alreadyLoaded)
            {
                if (Utilities.cr.ReportType == "MW")
                {
                    DataAccess.CertificateReport.ReportMinWeigh o = Calculations.GetCurrentMWElement();
                    txtConfidence.Text = o.ConfidenceLevel.ToString();
                    txtAccuracy.Text = o.AccuracyPercent.ToString();
                    // Keeps the text before the first space, so "200 g" becomes "200"; a value
                    // with no space is kept whole.
                    txtReference.Text = o.ReferenceWeight.Split(' ')[0];  // text includes UoM

                    // Remarks are stored as up to three lines separated by '\n', each led by its
                    // label caption and a space. If lblRemarks1.Text is "A:" and the first line is
                    // "A: level", the box gets "level". Missing lines leave the later boxes empty.
                    String[] fields = o.RemarksRepeat.Split('\n');
                    txtRemarks1.Text = fields[0].Replace(this.lblRemarks1.Text + " ", "");
                    txtRemarks2.Text = fields.Length > 1 ? fields[1].Replace(this.lblRemarks2.Text + " ", "") : "";
                    txtRemarks3.Text = fields.Length > 2 ? fields[2].Replace(this.lblRemarks3.Text + " ", "") : "";

                    // The reference weight comes from the stored element, so the field is made
                    // read-only and left out of the tab order.
                    txtReference.ReadOnly = true;
                    txtReference.TabStop = false;

                    // An aborted element switches the screen to its aborted state and skips
                    // filling the grid.
                    if (o.isAborted)
                    {
                        SetScreenAborted();
                    }
                    else if (Utilities.IsNumeric(txtReference.Text))
                    {
                        // Each of the ten rows is enabled, its empty reading is set to 0 and its
                        // loaded reading to the reference weight. FieldValueChanged is called
                        // directly for the empty cell so its dependent values update at once. The
                        // loop runs over caLoaded.Length and indexes caEmpty the same way, so both
                        // arrays must be at least that long.
                        for (int i = 0; i < caLoaded.Length; i++)
                        {
                            caEmpty[i].Enabled = true;
                            caLoaded[i].Enabled = true;

                            caEmpty[i].Value = 0;
                            FieldValueChanged(caEmpty[i], new EventArgs());

                            // IsNumeric is checked first so that this conversion does not throw on
                            // text that is not a number.
                            caLoaded[i].Value = Convert.ToDecimal(txtReference.Text);
                        }
                    }
                }
                else if (Utilities.cr.ReportType == "USP")
                {
                    DataAccess.CertificateReport.ReportUSP o = Calculations.GetCurrentUSPElement();
                    txtReference.Text = o.ReferenceWeight.Split(' ')[0];  // text includes UoM
                    txtReferenceWeightUSP.Text = o.ReferenceWeight.Split(' ')[0];  // text includes UoM

                    String[] fields = o.RemarksRepeat.Split('\n');
                    txtRemarks1.Text = fields[0].Replace(this.lblRemarks1.Text + " ", "");
                    txtRemarks2.Text = fields.Length > 1 ? fields[1].Replace(this.lblRemarks2.Text + " ", "") : "";
                    txtRemarks3.Text = fields.Length > 2 ? fields[2].Replace(this.lblRemarks3.Text + " ", "") : "";
                    // Copies whatever standard deviation text is on screen at this point.
                    txtDeviationUSP.Text = txtStdDev.Text;

                    txtReference.ReadOnly = true;
                    txtReference.TabStop = false;

                    if (o.isAborted)
                    {
                        SetScreenAborted();
                    }
                    else if (Utilities.IsNumeric(txtReference.Text))
                    {
                        for (int i = 0; i < caLoaded.Length; i++)
                        {
                            caEmpty[i].Enabled = true;
                            caLoaded[i].Enabled = true;

                            caEmpty[i].Value = 0;
                            FieldValueChanged(caEmpty[i], new EventArgs());

                            caLoaded[i].Value = Convert.ToDecimal(txtReference.Text);
                        }
                    }
                }

                return;
            }

            // Marks the instance as loaded so that later shows take the short path above, and
            // records when the service task started.
            _alreadyLoaded = true;
            _serviceTaskStart = DateTime.Now;

            // The N/A checkbox is shown only when the specs come from a customer specification and
            // the report is neither MW nor USP.
            if (Utilities.GetSourceOfSpecs().CompareTo("Customer Specification") == 0 && Utilities.cr.ReportType != "MW" && Utilities.cr.ReportType != "USP")
            {
                chkTestNA.Visible = true;
            }

            if (Utilities.GetStatus() == "Edit")
            {
                lblSave.Visible = true;
            }

            // Strings must be loaded before DisplayStrings reads them through getText.
            LoadStrings();
            DisplayStrings();

            // pnlHide is placed at a fixed position and made visible further down when the test is
            // marked not applicable.
            pnlHide.Left = 0;
            pnlHide.Top = 104;

            // _testType comes from the template's report name, and most of the layout choices
            // below branch on it. The re-entry path instead branches on Utilities.cr.ReportType.
            CertificateTemplate oCertificateTemplate = CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());
            _testType = oCertificateTemplate.ReportName;

            
            // Maps the designer controls into index arrays so that index i addresses row i + 1 of
            // the grid. The later loops and InitData rely on these arrays being filled first.
            caLbl[0] = lbl1;
            caLbl[1] = lbl2;
            caLbl[2] = lbl3;
            caLbl[3] = lbl4;
            caLbl[4] = lbl5;
            caLbl[5] = lbl6;
            caLbl[6] = lbl7;
            caLbl[7] = lbl8;
            caLbl[8] = lbl9;
            caLbl[9] = lbl10;

            caEmpty[0] = numEmpty1;
            caEmpty[1] = numEmpty2;
            caEmpty[2] = numEmpty3;
            caEmpty[3] = numEmpty4;
            caEmpty[4] = numEmpty5;
            caEmpty[5] = numEmpty6;
            caEmpty[6] = numEmpty7;
            caEmpty[7] = numEmpty8;
            caEmpty[8] = numEmpty9;
            caEmpty[9] = numEmpty10;

            caLoaded[0] = numLoaded1;
            caLoaded[1] = numLoaded2;
            caLoaded[2] = numLoaded3;
            caLoaded[3] = numLoaded4;
            caLoaded[4] = numLoaded5;
            caLoaded[5] = numLoaded6;
            caLoaded[6] = numLoaded7;
            caLoaded[7] = numLoaded8;
            caLoaded[8] = numLoaded9;
            caLoaded[9] = numLoaded10;

            caDifference[0] = txtDifference1;
            caDifference[1] = txtDifference2;
            caDifference[2] = txtDifference3;
            caDifference[3] = txtDifference4;
            caDifference[4] = txtDifference5;
            caDifference[5] = txtDifference6;
            caDifference[6] = txtDifference7;
            caDifference[7] = txtDifference8;
            caDifference[8] = txtDifference9;
            caDifference[9] = txtDifference10;

            // caU gathers the unit labels in a fixed, non-numeric order, with lblU19 at index 17
            // and lblUoM12, lblU55, lblU18 and lblU32 at the end. The array must hold at least 34
            // entries or the last assignment throws.
            caU[0] = lblU1;
            caU[1] = lblU2;
            caU[2] = lblU3;
            caU[3] = lblU4;
            caU[4] = lblU5;
            caU[5] = lblU6;
            caU[6] = lblU7;
            caU[7] = lblU8;
            caU[8] = lblU9;
            caU[9] = lblU10;
            caU[10] = lblU11;
            caU[11] = lblU12;
            caU[12] = lblU13;
            caU[13] = lblU14;
            caU[14] = lblU15;
            caU[15] = lblU16;
            caU[16] = lblU17;
            caU[17] = lblU19;
            caU[18] = lblU20;
            caU[19] = lblU21;
            caU[20] = lblU22;
            caU[21] = lblU23;
            caU[22] = lblU24;
            caU[23] = lblU25;
            caU[24] = lblU26;
            caU[25] = lblU27;
            caU[26] = lblU28;
            caU[27] = lblU29;
            caU[28] = lblU30;
            caU[29] = lblU31;
            caU[30] = lblUoM12;
            caU[31] = lblU55;
            caU[32] = lblU18;
            caU[33] = lblU32;

            lblCertificate.Text = Utilities.GetCertificateType();

            // Every unit label, including lblU33 and lblU34, which are outside the array, shows
            // the same unit of measure.
            for (int i = 0; i < caU.Length; i++)
            {
                caU[i].Text = Utilities.GetUoM();
            }
            lblU33.Text = Utilities.GetUoM(); 
            lblU34.Text = Utilities.GetUoM(); 

            // The allowable error can be typed in only for "Customer Specification" or "Other"
            // spec sources; otherwise it is read-only and skipped by Tab.
            if (Utilities.GetSourceOfSpecs() == "Customer Specification" || Utilities.GetSourceOfSpecs() == "Other")
            {
                txtAllowableErrorUoM.ReadOnly = false;
                txtAllowableErrorUoM.TabStop = true;
            }
            else
            {
                txtAllowableErrorUoM.ReadOnly = true;
                txtAllowableErrorUoM.TabStop = false;
            }

            // Abort is hidden for MCC, CR and BCCA templates.
            if (_testType == "MCC" || _testType == "CR" || _testType == "BCCA")
            {
                lblAbort.Visible = false;
            }
            if (_testType == "USP" || _testType == "MW")
            {
                grpRemarks.Visible = true;
            }
            // Outside MW and USP, a malfunctioning device or a skipped as-found run sends control
            // to Malfunction. On the as-found pass Load then returns early, skipping InitData and
            // everything after it; on the as-left pass loading continues.
            if (_testType != "USP" && _testType != "MW")
            {
                if (Utilities.IsMalfunctioning() ||  Utilities.SkipAsFound())
                {
                    Malfunction();

                    if (!Utilities.IsAsLeft)
                    {
                        return;
                    }
                }
            }

            InitData();

            // Minimum-weigh layout: the USP pass/within labels are hidden and the min-weigh panel
            // is shown on top. The fields are then filled exactly as in the re-entry path.
            if (_testType == "MW")
            {
                lblWithinUSP.Visible = false;
                lblPassUSP.Visible = false;
                lblUSPBorder.Visible = false;

                pnlMinWeigh.Visible = true;
                pnlMinWeigh.BringToFront();

                lblAllowableRounded.Visible = false;

                DataAccess.CertificateReport.ReportMinWeigh o = Calculations.GetCurrentMWElement();
                txtConfidence.Text = o.ConfidenceLevel.ToString();
                txtAccuracy.Text = o.AccuracyPercent.ToString();
                txtReference.Text = o.ReferenceWeight.Split(' ')[0];  // text includes UoM
          
                String[] fields = o.RemarksRepeat.Split('\n');
                txtRemarks1.Text = fields[0].Replace(this.lblRemarks1.Text + " ", "");
                txtRemarks2.Text = fields.Length > 1 ? fields[1].Replace(this.lblRemarks2.Text + " ", "") : "";
                txtRemarks3.Text = fields.Length > 2 ? fields[2].Replace(this.lblRemarks3.Text + " ", "") : "";

                txtReference.ReadOnly = true;
                txtReference.TabStop = false;

                if (o.isAborted)
                {
                    SetScreenAborted();
                }

                else if (Utilities.IsNumeric(txtReference.Text))
                {
                    for (int i = 0; i < caLoaded.Length; i++)
                    {
                        caEmpty[i].Enabled = true;
                        caLoaded[i].Enabled = true;

                        caEmpty[i].Value = 0;
                        FieldValueChanged(caEmpty[i], new EventArgs());

                        caLoaded[i].Value = Convert.ToDecimal(txtReference.Text);
                    }
                }
            }
            else if (_testType == "USP")
            {
                pnlUSP.Visible = true;
                lblWithinUSP.Visible = true;
                lblPassUSP.Visible = true;
                lblUSPBorder.Visible = true;

                lblAllowableRounded.Visible = false;

                pnlMinWeigh.Visible = false;
                pnlUSP.BringToFront();

                DataAccess.CertificateReport.ReportUSP o = Calculations.GetCurrentUSPElement();
                txtReference.Text = o.ReferenceWeight.Split(' ')[0];  // text includes UoM
                txtReferenceWeightUSP.Text = o.ReferenceWeight.Split(' ')[0];  // text includes UoM
      
                String[] fields = o.RemarksRepeat.Split('\n');
                txtRemarks1.Text = fields[0].Replace(this.lblRemarks1.Text + " ", "");
                txtRemarks2.Text = fields.Length > 1 ? fields[1].Replace(this.lblRemarks2.Text + " ", "") : "";
                txtRemarks3.Text = fields.Length > 2 ? fields[2].Replace(this.lblRemarks3.Text + " ", "") : "";
                txtDeviationUSP.Text = txtStdDev.Text;

                txtReference.ReadOnly = true;
                txtReference.TabStop = false;

                if (o.isAborted)
                {
                    SetScreenAborted();
                }
                else if (Utilities.IsNumeric(txtReference.Text))
                {
                    for (int i = 0; i < caLoaded.Length; i++)
                    {
                        caEmpty[i].Enabled = true;
                        caLoaded[i].Enabled = true;

                        caEmpty[i].Value = 0;
                        FieldValueChanged(caEmpty[i], new EventArgs());

                        caLoaded[i].Value = Convert.ToDecimal(txtReference.Text);
                    }
                }
            }

            // The standard deviation display starts at zero with eight decimals, "0.00000000".
            // This happens after the USP block has already copied txtStdDev into txtDeviationUSP.
            Double calcStdDev = 0.0;
            txtStdDev.Text = calcStdDev.ToString("F8");

            // When editing, or when resuming the as-found pass, the saved readings are reloaded
            // unless the screen is in the aborted state.
            if (Utilities.GetStatus() == "Edit" || (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft))
            {
                if (!_aborted)
                {
                    InitTxtFields();
                }
            }
            DataAccess.Repeatability oRep;
            // The repeatability spec is looked up for the working device unless a comparable model
            // is set, in which case the working model is used.
            if (string.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
            {
                oRep = DataAccess.Repeatability.GetRepeatability(Utilities._workingDevice);
            }
            else
            {
                oRep = DataAccess.Repeatability.GetRepeatability(Utilities._workingModel);
            }

            if (oRep != null)
            {
                // USP template uses the RefWt as the input rather than N/A
                if (_testType != "MW" && _testType != "USP")
                {
                    // A reference weight of -1 in the spec marks the test as not applicable, so
                    // the box is ticked and pnlHide is shown. MW and USP are excluded by the check
                    // above.
                    if (oRep.RefWt == -1)
                    {
                        chkTestNA.Checked = true;
                        pnlHide.Visible = true;
                    }
                }
            }

            if (Utilities.GetStatus() == "Edit" || (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft))
            {
                // Loads the stored record for this report and range, with the last argument true
                // on the as-found pass. A reference weight of "-1" is the same marker Malfunction
                // writes, and it restores the not-applicable view.
                CertificateReport.ReportRepeatability oRepeat = CertificateReport.GetReportRepeatability(StateMachine.GetCertificateReportID(), Utilities.GetRange(), Utilities.IsAsLeft ? false : true);

                if (oRepeat.ReferenceWeight == "-1")
                {
                    pnlHide.Visible = true;
                    chkTestNA.Visible = true;
                    chkTestNA.Checked = true;
                }
            }

            // The point-count choice is hidden when resuming or editing, and for USP and MW
            // reports.
            if (Utilities.GetStatus() == "Resume" || Utilities.GetStatus() == "Edit" || Utilities.cr.ReportType == "USP" || Utilities.cr.ReportType == "MW")
            {
                grpPoints.Visible = false;
            }

            if (oCertificateTemplate.ReportName == "CR")
            {
                lblBack.Visible = true;
            }

            // During recovery, each screen before the last one reached is updated through
            // PerformRecoveredUpdate and closed with OK straight away, without user input. On the
            // last screen reached the form stays open and Back is hidden.
            if (Utilities.GetStatus() == "Recovered")
            {
                if (!Utilities.IsLastRecoveredScreenHit())
                {
                    Utilities.PerformRecoveredUpdate(this.Name, Utilities.IsAsLeft ? false : true);
                    _cancelled = true;
                    DialogResult = DialogResult.OK;
                    this.Hide();
                }
                else
                {
                    lblBack.Visible = false;
                }
            }
            // Resuming the as-found pass closes the form with OK right away, after the saved
            // values above have been loaded.
            if ((Utilities.GetStatus() == "Resume") && (!Utilities.IsAsLeft))
            {
                _cancelled = true;
                DialogResult = DialogResult.OK;
                this.Hide();
            }
        }

        /// <summary>
        /// Acts only on the as-found pass. With an empty status (a first run) it stores a
        /// not-applicable as-found record for the current range and closes the form, unless such a
        /// record already exists. In Edit it just closes the form; any other status leaves it open
        /// and unchanged.
        /// </summary>
        public void Malfunction()
        {
            if (!Utilities.IsAsLeft)
            {
                if (Utilities.GetStatus() == "")
                {
                    /* This is the first run of repeatability and this is the as-found run.  If an as-found
                     * record already exists it is left as it is; otherwise a 'not applicable' as-found record
                     * is stored and the screen is skipped.
                     */
                    for (int i = 0; i < Utilities.cr.RepeatabilityArray.Length; i++)
                    {
                        // The scan stops at the first empty slot, so only records stored before
                        // that slot are checked.
                        if (Utilities.cr.RepeatabilityArray[i] == null)
                        {
                            break;
                        }

                        if (Utilities.cr.RepeatabilityArray[i].AsFound && Utilities.cr.RepeatabilityArray[i].Range == Utilities.GetRange())
                        {
                            // If an as-found record for this range already exists, it is kept, and the form stays
                            // open instead of being closed.
                            return;
                        }
                    }

                    // Builds the not-applicable record: the "-1" reference weight is the marker
                    // that Load later reads to tick the N/A box.
                    CertificateReport.ReportRepeatability oRepeat = new CertificateReport.ReportRepeatability();

                    oRepeat.Range = Utilities.GetRange();
                    oRepeat.AsFound = true;
                    oRepeat.ReferenceWeight = "-1";
                    oRepeat.WithinSpecs = false;

                    /* An existing record for the same range and as-found state is replaced;
                     * otherwise the record is stored in the first free slot.
                     */
                    bool bSaveRow = false;
                    // Only outside MW and USP does a record with the same range and as-found flag
                    // get replaced in place. For MW and USP, and when no record matches, the
                    // record goes into the first empty slot instead.
                    if(_testType != "MW" && _testType != "USP")
                    {
                        for (int i = 0; i < Utilities.cr.RepeatabilityArray.Length; i++)
                        {
                            if (Utilities.cr.RepeatabilityArray[i] != null && Utilities.cr.RepeatabilityArray[i].AsFound == oRepeat.AsFound && Utilities.cr.RepeatabilityArray[i].Range == oRepeat.Range)
                            {
                                Utilities.cr.RepeatabilityArray[i] = oRepeat;
                                bSaveRow = true;
                                break;
                            }
                        }
                    }

                    if (!bSaveRow)
                    {
                        // If the array has no empty slot, the record is not stored anywhere, but
                        // the form still closes below.
                        for (int i = 0; i < Utilities.cr.RepeatabilityArray.Length; i++)
                        {
                            if (Utilities.cr.RepeatabilityArray[i] == null)
                            {
                                Utilities.cr.RepeatabilityArray[i] = new CertificateReport.ReportRepeatability();
                                // The slot ends up referencing oRepeat itself, the instance built
                                // above.
                                Utilities.cr.RepeatabilityArray[i] = oRepeat;
                                break;
                            }
                        }
                    }

                    // Setting _cancelled, returning OK and hiding the form tell the caller to move
                    // past this screen.
                    _cancelled = true;
                    DialogResult = DialogResult.OK;
                    this.Hide();
                }
                else if (Utilities.GetStatus() == "Edit")
                {
                    _cancelled = true;
                    DialogResult = DialogResult.OK;
                    this.Hide();
                }
            }
        }

        /// <summary>
        /// Fills the grid and related fields from a saved repeatability record, then recomputes the
        /// standard deviation. An empty allowable error is made editable here, overriding the
        /// read-only setting chosen from the spec source during Load.
        /// </summary>
        private void InitTxtFields()
        {
            if (txtAllowableErrorUoM.Text == "")
            {
                txtAllowableErrorUoM.ReadOnly = false;
                txtAllowableErrorUoM.TabStop = true;
            }

            try
            {
                CertificateReport oReportTmp = CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());
                CertificateReport.ReportRepeatability oRepeat = new CertificateReport.ReportRepeatability();
                // For MW and USP, the in-memory record for the current test run is used. The
                // database copy for that run is read instead when the record found, or the blank
                // one if nothing matched, has an empty MaxAllowableError.
                if (_testType == "MW" || _testType == "USP")
                {
                    for(int i = 0; i < Utilities.cr.RepeatabilityArray.Length; i++)
                    {
                        if (Utilities.cr.RepeatabilityArray[i] != null && Utilities.cr.RepeatabilityArray[i].TestRun == StateMachine.GetTestRun())
                        {
                            oRepeat = Utilities.cr.RepeatabilityArray[i];
                            break;
                        }
                    }
                    if (oRepeat.MaxAllowableError == "")
                    {
                        oRepeat = DataAccess.CertificateReport.GetReportRepeatability(StateMachine.GetCertificateReportID(), StateMachine.GetTestRun());
                    }
                }
                else
                {
                    // Other report types always read the stored record for the current range,
                    // using the as-found flag when this is not the as-left pass.
                    oRepeat = DataAccess.CertificateReport.GetReportRepeatability(StateMachine.GetCertificateReportID(), Utilities.GetRange(), Utilities.IsAsLeft ? false : true);
                }

                // Stored values carry a unit after a space, so "0.0012 g" becomes "0.0012". Rows
                // one to six are filled every time.
                numEmpty1.Text = oRepeat.RepeatabilityEmpty1.Split(' ')[0];
                numEmpty2.Text = oRepeat.RepeatabilityEmpty2.Split(' ')[0];
                numEmpty3.Text = oRepeat.RepeatabilityEmpty3.Split(' ')[0];
                numLoaded1.Text = oRepeat.RepeatabilityLoaded1.Split(' ')[0];
                numLoaded2.Text = oRepeat.RepeatabilityLoaded2.Split(' ')[0];
                numLoaded3.Text = oRepeat.RepeatabilityLoaded3.Split(' ')[0];
                txtDifference1.Text = oRepeat.RepeatabilityDifference1.Split(' ')[0];
                txtDifference2.Text = oRepeat.RepeatabilityDifference2.Split(' ')[0];
                txtDifference3.Text = oRepeat.RepeatabilityDifference3.Split(' ')[0];

                numEmpty4.Text = oRepeat.RepeatabilityEmpty4.Split(' ')[0];
                numLoaded4.Text = oRepeat.RepeatabilityLoaded4.Split(' ')[0];
                txtDifference4.Text = oRepeat.RepeatabilityDifference4.Split(' ')[0];

                numEmpty5.Text = oRepeat.RepeatabilityEmpty5.Split(' ')[0];
                numLoaded5.Text = oRepeat.RepeatabilityLoaded5.Split(' ')[0];
                txtDifference5.Text = oRepeat.RepeatabilityDifference5.Split(' ')[0];

                numEmpty6.Text = oRepeat.RepeatabilityEmpty6.Split(' ')[0];
                numLoaded6.Text = oRepeat.RepeatabilityLoaded6.Split(' ')[0];
                txtDifference6.Text = oRepeat.RepeatabilityDifference6.Split(' ')[0];

                // Rows seven to ten are filled, and rdoTen is checked, only when the seventh empty
                // reading was stored.
                if (oRepeat.RepeatabilityEmpty7 != "")
                {
                    rdoTen.Checked = true;
                    numEmpty7.Text = oRepeat.RepeatabilityEmpty7.Split(' ')[0];
                    numLoaded7.Text = oRepeat.RepeatabilityLoaded7.Split(' ')[0];
                    txtDifference7.Text = oRepeat.RepeatabilityDifference7.Split(' ')[0];

                    numEmpty8.Text = oRepeat.RepeatabilityEmpty8.Split(' ')[0];
                    numLoaded8.Text = oRepeat.RepeatabilityLoaded8.Split(' ')[0];
                    txtDifference8.Text = oRepeat.RepeatabilityDifference8.Split(' ')[0];

                    numEmpty9.Text = oRepeat.RepeatabilityEmpty9.Split(' ')[0];
                    numLoaded9.Text = oRepeat.RepeatabilityLoaded9.Split(' ')[0];
                    txtDifference9.Text = oRepeat.RepeatabilityDifference9.Split(' ')[0];

                    numEmpty10.Text = oRepeat.RepeatabilityEmpty10.Split(' ')[0];
                    numLoaded10.Text = oRepeat.RepeatabilityLoaded10.Split(' ')[0];
                    txtDifference10.Text = oRepeat.RepeatabilityDifference10.Split(' ')[0];
                }

                // The allowable error and the uncertainty are stripped of their units the same
                // way.
                txtAllowableErrorUoM.Text = oRepeat.MaxAllowableError.Split(' ')[0];
                txtUncertainty.Text = oRepeat.Uncertainty.Split(' ')[0];

                // For MW the confidence level is also reloaded from the stored min-weigh record.
                // Both branches then recompute the standard deviation, passing a placeholder
                // sender and event arguments.
                if (_testType == "MW")
                {
                    CertificateReport.ReportMinWeigh oMinWeigh = CertificateReport.GetReportMinWeigh(StateMachine.GetCertificateReportID(), StateMachine.GetTestRun());
                    txtConfidence.Text = oMinWeigh.ConfidenceLevel.ToString();
                    CalcStdDev(new object(), new EventArgs());
                }
                else
                {
                    CalcStdDev(new object(), new EventArgs());
                }
            }
            catch (Exception except)
            {
                // Any failure while loading, including a null field reached by Split, is reported
                // as error 606 with the full exception text and written to the audit log. The form
                // stays open with whatever fields were filled before the failure.
                string message = "Error 606: " + except.ToString();
                System.Windows.Forms.MessageBox.Show(message, "Error");

                AuditLog oLog = new AuditLog();
                oLog.Message = message;
                oLog.MessageNumber = 606;
                oLog.add("RepIND", true);
            }
        }                           
    }       
}
