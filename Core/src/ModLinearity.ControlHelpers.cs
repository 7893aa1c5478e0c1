/*
 * Helpers for the linearity form that fill and check one row per test point. Each row is spread
 * across parallel control arrays (caApplied, caFound, caCMV, caPreload, caTotalWeight, caError,
 * caAllowable, caWithin) that share the same index. The copy methods write test weights or
 * conventional mass values into the caFound spinners, optionally adding the preload in
 * substitution mode. While they write, the event handlers are detached so that recalculation does
 * not run on values that are only half set. LoadStrings must fill _stringHash before getText or
 * DisplayStrings can return any text.
 */
using System;
using System.IO;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using ValvaRix;

namespace Core
{
    public partial class ModLinearity : Form
    {
        /// <summary>
        /// For each row with numeric CMV text, sets the found reading to the CMV, or to CMV plus
        /// preload when substitution is checked, and then rounds it. For example, a CMV of 10.002
        /// with a preload of 5 gives a found value and total weight of 15.002, before rounding. The
        /// error text is reset only in the non-substitution branch.
        /// </summary>
        void CopyCMVsToReading()
        {
            for(int i = 0; i < caCMV.Length; i++)
            {
                if(Utilities.IsNumeric(caCMV[i].Text))
                {
                    // CalculateErrors is removed here and added back after the value is final.
                    // Otherwise each intermediate Value write would recalculate errors. Removing a
                    // new delegate works because delegates compare equal by target and method.
                    caFound[i].ValueChanged -= new EventHandler(this.CalculateErrors);

                    if (chkSubstitution.Checked)
                    {
                        if(Utilities.IsNumeric(caPreload[i].Text))
                        {
                            decimal CMVplusPreload = Convert.ToDecimal(caCMV[i].Text) + Convert.ToDecimal(caPreload[i].Text);
                            caFound[i].Value = CMVplusPreload;
                            caTotalWeight[i].Text = CMVplusPreload.ToString(Calculations.GetPrecisionD(CMVplusPreload));
                        }
                    }
                    else
                    {
                        caFound[i].Value = Convert.ToDecimal(caCMV[i].Text);

                        caError[i].Text = "0";
                    }

                    // Rounding runs in both branches. In substitution mode with a non-numeric
                    // preload, the existing found value is still rounded even though nothing was
                    // copied into it.
                    caFound[i].Value = Calculations.CalculateRoundedCMVValue(caFound[i].Value);

                    caFound[i].ValueChanged += new EventHandler(this.CalculateErrors);
                }
            }// for
        }// CopyCMVsToReading

        /// <summary>
        /// Single-row version of the copy. Unlike the loop overload, it leaves TotalWeightChanged
        /// attached while the total text is written, so that handler runs. It also stores the found
        /// value without rounding it.
        /// </summary>
        void CopyTestWeightsToReading(int position)
        {
            if (Utilities.IsNumeric(caApplied[position].Text))
            {
                caFound[position].ValueChanged -= new EventHandler(this.CalculateErrors);

                if (chkSubstitution.Checked)
                {
                    if(Utilities.IsNumeric(caPreload[position].Text))
                    {
                        decimal total = Convert.ToDecimal(caApplied[position].Text) + Convert.ToDecimal(caPreload[position].Text);
                        caFound[position].Value = total;
                        caTotalWeight[position].Text = total.ToString(Calculations.GetPrecisionD(total));
                    }
                }
                else
                {
                    caFound[position].Value = Convert.ToDecimal(caApplied[position].Text);
                }

                caFound[position].ValueChanged += new EventHandler(this.CalculateErrors);
            }// if
        }// CopyTestWeightsToReading

        /// <summary>
        /// All-rows version. Both CalculateErrors and TotalWeightChanged are detached during the
        /// writes. Only the substitution total is rounded; a plain applied weight is copied into
        /// caFound as entered.
        /// </summary>
        void CopyTestWeightsToReading()
        {
            for (int i = 0; i < caApplied.Length; i++)
            {
                if (Utilities.IsNumeric(caApplied[i].Text))
                {
                    caFound[i].ValueChanged -= new EventHandler(this.CalculateErrors);
                    caTotalWeight[i].TextChanged -= new EventHandler(this.TotalWeightChanged);
                    if (chkSubstitution.Checked)
                    {
                        if(Utilities.IsNumeric(caPreload[i].Text))
                        {
                            decimal total = Convert.ToDecimal(caApplied[i].Text) + Convert.ToDecimal(caPreload[i].Text);
                            caTotalWeight[i].Text = total.ToString(Calculations.GetPrecisionD(total));
                            caFound[i].Value = Calculations.CalculateRoundedCMVValue(total);
                        }
                    }
                    else
                    {
                        caFound[i].Value = Convert.ToDecimal(caApplied[i].Text);
                    }

                    caFound[i].ValueChanged += new EventHandler(this.CalculateErrors);
                    caTotalWeight[i].TextChanged += new EventHandler(this.TotalWeightChanged);
                }
            }// for
        }// CopyTestWeightsToReading

        void UpdateCMV()
        {
            // Visibility is updated before the report-type check, so SCC and SEA reports still get
            // the column shown or hidden.
            lblCMV.Visible = _cmv;

            for (int i = 0; i < caCMV.Length; i++)
            {
                // A CMV box is shown only when its applied box is visible and CMV mode is on.
                // Hidden rows therefore never show a CMV.
                if(caApplied[i].Visible == false)
                {
                    caCMV[i].Visible = false;
                }
                else
                {
                    caCMV[i].Visible = _cmv;
                }
            }// for

            // For SCC and SEA reports the CMV text is left as it is; no lookup is done.
            if (Utilities.cr.ReportType == "SCC" ||
                Utilities.cr.ReportType == "SEA")
            {
                return;
            }

            // Determine CMVs
            if (_cmv == true)
            {
                for (int i = 0; i < caApplied.Length; i++)
                {
                    if (Utilities.IsNumeric(caApplied[i].Text))
                    {
                        // The applied weight is converted to grams from the device unit so the
                        // weight-set lookup works in one unit. The result is later converted back
                        // to the device unit for display.
                        double testWeight = Utilities.ConvertToGrams(Convert.ToDouble(caApplied[i].Text),
                                                                _workingDevice.UnitOfMeasure);

                        string nominals = Utilities.GetWeightListWithUsedWeights(Utilities.GetE2WeightSetName(), testWeight);

                        // The nominal list comes back comma-separated and is split into the
                        // individual weights whose conventional masses are looked up and combined.
                        // A result of -1 is treated below as a failed lookup.
                        double cmv = ConventionalMassLookup.GetWeightValue(Utilities.GetE2WeightSetName(), nominals.Split(','));
                        decimal cmvConverted = Utilities.ConvertFromGrams(Convert.ToDecimal(cmv), _workingDevice.UnitOfMeasure);

                        // A zero applied weight always shows 0 in the device precision, whatever
                        // the lookup returned. A failed lookup, or non-numeric applied text,
                        // blanks the CMV box.
                        if (Convert.ToDouble(caApplied[i].Text) == 0)
                        {
                            cmvConverted = 0;
                            caCMV[i].Text = cmvConverted.ToString(Calculations.GetPrecisionD(Convert.ToDouble(cmvConverted)));
                        }
                        else if (cmv != -1)
                        {
                            caCMV[i].Text = cmvConverted.ToString(Calculations.GetPrecisionD(Convert.ToDouble(cmvConverted)));
                        }
                        else
                        {
                            caCMV[i].Text = "";
                        }
                    }
                    else
                    {
                        caCMV[i].Text = "";
                    }
                }// for                
            } //if                        
        }// UpdateCMV

        /// <summary>
        /// Resolution is derived from the value of the passed control, and then the same step,
        /// decimal places and range are applied to every found spinner. Decimal places come from
        /// the non-scientific text of the resolution, split on the culture's decimal separator. For
        /// example, "0.01" splits into "0" and "01", giving 2, while "1" has no separator and gives
        /// 0.
        /// </summary>
        void UpdateNumericControlProperties(NumericUpDown control)
        {
            double resolution = Calculations.GetDoubleResolutionD(Convert.ToDouble(control.Value));

            // Determine number of decimal points
            int decimalPlaces = 0;
            string[] workArray = Utilities.ConvertScientific(resolution).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
            if (workArray.Length > 1)
            {
                decimalPlaces = workArray[1].Length;
            }

            for (int i = 0; i < caFound.Length; i++)
            {
                // The range allows readings up to twice the maximum capacity and down to minus the
                // maximum capacity.
                caFound[i].Maximum = Convert.ToDecimal((Calculations.GetMaxCapacity() * 2));
                caFound[i].Increment = Convert.ToDecimal(resolution);
                caFound[i].DecimalPlaces = decimalPlaces;
                caFound[i].Minimum = -1 * Convert.ToDecimal(Calculations.GetMaxCapacity().ToString());
            }
        }

        /// <summary>
        /// Differs from UpdateNumericControlProperties in that each spinner takes the resolution of
        /// its own current value. It also stores the range resolution in _resolution for other code
        /// to use.
        /// </summary>
        void SetupNumericControls()
        {
            _resolution = Convert.ToDouble(Calculations.GetResolutionForRange(Utilities.GetRange()));

            for (int i = 0; i < caFound.Length; i++)
            {
                double resolution = Calculations.GetDoubleResolutionD(Convert.ToDouble(caFound[i].Value));

                // Determine number of decimal points
                int decimalPlaces = 0;
                string[] workArray = Utilities.ConvertScientific(resolution).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (workArray.Length > 1)
                {
                    decimalPlaces = workArray[1].Length;
                }

                caFound[i].Maximum = Convert.ToDecimal((Calculations.GetMaxCapacity() * 2));
                caFound[i].Increment = Convert.ToDecimal(resolution);
                caFound[i].DecimalPlaces = decimalPlaces;
                caFound[i].Minimum = -1 * Convert.ToDecimal(Calculations.GetMaxCapacity().ToString());
            }// for
        }
        /// <summary>
        /// Returns the twelve allowable-error texts in point order. The fixed assignments need
        /// MAXIMUMPOINTS to be at least 12.
        /// </summary>
        public string[] GetAllowableErrors()
        {
            string[] temp = new string[MAXIMUMPOINTS];

            temp[0] = this.txtAllow1.Text;
            temp[1] = this.txtAllow2.Text;
            temp[2] = this.txtAllow3.Text;
            temp[3] = this.txtAllow4.Text;
            temp[4] = this.txtAllow5.Text;
            temp[5] = this.txtAllow6.Text;
            temp[6] = this.txtAllow7.Text;
            temp[7] = this.txtAllow8.Text;
            temp[8] = this.txtAllow9.Text;
            temp[9] = this.txtAllow10.Text;
            temp[10] = txtAllow11.Text;
            temp[11] = txtAllow12.Text;

            return temp;
        }

        #region Localization
        /// <summary>
        /// Returns an empty string for a key that is missing or has an empty value, and shows a
        /// message box naming the key instead of throwing. _stringHash must already be loaded by
        /// LoadStrings.
        /// </summary>
        private string getText(string key)
        {
            string retValue = "";
            if (_stringHash.ContainsKey(key))
                retValue = (string)_stringHash[key];
            if(retValue == "")
                MessageBox.Show("Missing text value for key: " + key);
            return retValue;
        }

        private void LoadStrings()
        {
            try
            {
                IObdaNexLocalization translationHash = ObdaNexLocalization.GetTranslationHash();
                // Both data file names and the local translation root are passed to the loader,
                // which builds the key-to-text table used by getText.
                _stringHash = translationHash.LoadStrings("CertLinOIML.dat",
                                                            "ENUCertLinOIML.dat",
                                                            Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch (FileNotFoundException)
            {
                // A missing file shows a message and ends the process with exit code 0, so the
                // form never opens without text.
                MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                Environment.Exit(0);
            }
        }

        private void DisplayStrings()
        {
            // The FONT family is applied only to the form's direct child controls, keeping each
            // one's size and style. Controls nested inside containers are not changed.
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Font = new System.Drawing.Font(getText("FONT"),
                    Controls[i].Font.Size, Controls[i].Font.Style);
            }
            this.lblPoints.Text = this.getText("LBL_NUMOFPOINTS");
            this.lblTestWeight.Text = this.getText("LBL_TESTWEIGHT");
            this.lblDisplayed.Text = this.getText("LBL_DISPLAYED");
            this.lblDeviation.Text = this.getText("LBL_ERROR");
            this.lblAllowable.Text = this.getText("LBL_ALLOWABLE");
            this.lblWithin.Text = this.getText("LBL_WITHIN");
            this.lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
            this.lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            this.lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
            this.lblSave.Text = Utilities.GetGlobalText("BTN_SAVE");
            this.chkCMV.Text = this.getText("CHK_CMV");
            this.lblCMV.Text = getText("LBL_CMV");
            this.chkOneSubstitution.Text = this.getText("CHK_ONESUBSTITUTION");
            this.chkSubstitution.Text = getText("CHK_SUBSTITUTION");
            this.lblPreloadWeight.Text = getText("LBL_PRELOADWEIGHT");
            this.lblTotalWeight.Text = getText("LBL_TOTALWEIGHT");
            this.lblTestLoadInfo.Text = getText("TEXT_SELECTWEIGHTS");
            lblInfoOverload.Text = getText("LBL_OVERLOAD");
            // Every Within box starts as a red "No" until the error calculation sets it.
            for (int i = 0; i < caWithin.Length; i++)
            {
                this.caWithin[i].Text = Utilities.GetGlobalText("TXT_NO");
                this.caWithin[i].ForeColor = System.Drawing.Color.Red;
            }
            // For ENACSub the two labels are overwritten after the defaults are set, so this block
            // must stay after the general assignments.
            if(Utilities.cr.ReportType == "ENACSub")
            {
                lblPreloadWeight.Text = getText("LBL_TARGETLOAD");
                lblCMV.Text = getText("LBL_SUBSTITUTIONLOAD");
            }
        }
        #endregion Localization
        #region Control Access
        /// <summary>
        /// Returns the largest applied value that parses as a double. Blank or non-numeric boxes
        /// throw FormatException and are skipped. With "5", "" and "20" the result is 20; if no
        /// value parses or all are negative, the result is 0.
        /// </summary>
        public double GetLargestTestWeight()
        {
            double result = 0;
            for (int i = 0; i < caApplied.Length; i++)
            {
                try
                {
                    double data = Convert.ToDouble(caApplied[i].Text);
                    if (data > result)
                    {
                        result = data;
                    }
                }
                catch (FormatException) { };
            }
            return result;
        }
        #endregion
        #region Miscellaneous
        /// <summary>
        /// Checks each row in turn and stops at the first visible applied, found or allowable box
        /// that is blank. It shows one message and returns false. Hidden rows are ignored.
        /// </summary>
        bool IsDataComplete()
        {
            for (int i = 0; i < caApplied.Length; i++)
            {
                if ((caApplied[i].Text.Trim() == "") && caApplied[i].Visible)
                {
                    MessageBox.Show(this.getText("MSGBOX_VALIDATION_TEXT"), this.getText("MSGBOX_VALIDATION_HEADER"));
                    return false;
                }

                if ((caFound[i].Text.Trim() == "") && caFound[i].Visible)
                {
                    MessageBox.Show(this.getText("MSGBOX_VALIDATION_TEXT"), this.getText("MSGBOX_VALIDATION_HEADER"));
                    return false;
                }

                if ((caAllowable[i].Text.Trim() == "") && caAllowable[i].Visible)
                {
                    MessageBox.Show(this.getText("MSGBOX_VALIDATION_TEXT"), this.getText("MSGBOX_VALIDATION_HEADER"));
                    return false;
                }
            }

            for (int i = 0; i < caCMV.Length; i++)
            {
                // Blank visible CMV boxes are accepted for ENACSub reports and rejected with a
                // separate message for all others.
                if ((Utilities.cr.ReportType != "ENACSub") &&
                    (caCMV[i].Text.Trim() == "") && caCMV[i].Visible)
                {
                    MessageBox.Show(this.getText("MSGBOX_INVALIDCMV_TEXT"), this.getText("MSGBOX_INVALIDCMV_HEADER"));
                    return false;
                }
            }


            return true;
        }

        #endregion
        #region Allowable Error      
        /// <summary>
        /// ReadOnly and TabStop change together so that read-only boxes are also skipped when
        /// tabbing.
        /// </summary>
        void DisableAllowable()
        {
            for (int i = 0; i < caAllowable.Length; i++)
            {
                caAllowable[i].ReadOnly = true;
                caAllowable[i].TabStop = false;
            }
        }

        void EnableAllowable()
        {
            for (int i = 0; i < caAllowable.Length; i++)
            {
                caAllowable[i].ReadOnly = false;
                caAllowable[i].TabStop = true;
            }
        }

        #endregion
        #region Event Ordering
        /// <summary>
        /// Freezes the point count, each row's allowable, applied and preload boxes, and the three
        /// checkboxes. The loop length comes from caAllowable, so caApplied and caPreload must be
        /// at least as long. Nothing in this file enables these controls again.
        /// </summary>
        void LockKeyFields()
        {
            this.cbPoints.Enabled = false;
            for (int i = 0; i < caAllowable.Length; i++)
            {
                caAllowable[i].Enabled = false;
                caApplied[i].Enabled = false;
                caPreload[i].Enabled = false;
            }
            this.chkCMV.Enabled = false;
            this.chkOneSubstitution.Enabled = false;
            this.chkSubstitution.Enabled = false;
        }
        #endregion

    }
}
