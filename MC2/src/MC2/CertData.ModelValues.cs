/*
 * Checks and fills the model, device and value fields of the certificate data form.
 * FieldValidation marks each blank required control through the error provider, then checks
 * numeric capacities, d and e values for every range in use, the class, model test loads against
 * maximum capacity and the units each report type allows. DisplayDeviceValues copies a stored
 * device into the text boxes and records which e values came from data; DisplayModelValues,
 * CalculateClass and CalculateEValues then derive class and e values for SCC and SEA reports. The
 * _e1Loaded to _e4Loaded, _classLoaded and _populatingData flags are shared state that decides
 * whether a calculated value may overwrite the one shown. Key handlers add combo box
 * auto-completion and Alt shortcuts.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DataAccess;
using System.Globalization;
using Calculations = Core.Calculations;

namespace MC2
{
	public partial class CertData : System.Windows.Forms.Form
	{ 
        /// <summary>
        /// Returns true only when every check passes. Most checks keep running after a failure, so
        /// all blank fields are flagged in one pass and more than one message box can appear; the
        /// one early exit returns false once range, unit or class text is empty, after the
        /// blank-field errors are already set.
        /// </summary>
        bool FieldValidation()
        {
            bool blnIsValid = true;

            // Removes errors left from an earlier call, so a control that is now filled in loses
            // its marker.
            epFields.Clear();

            // Each blank check trims the text, so input made only of spaces counts as empty and
            // gets the localized error for that control.
            if (txtSerial.Text.Trim() != null && txtSerial.Text.Trim().Length == 0)
            {
                epFields.SetError(txtSerial, getText("TEXT_SERIAL"));
                blnIsValid = false; 
            }
            if (txtModel.Text.Trim() != null && txtModel.Text.Trim().Length == 0 )
            {
                epFields.SetError(txtModel, getText("TEXT_MODELNAME"));
                blnIsValid = false; 
            }

            if (txtManufacturer.Text.Trim() != null && txtManufacturer.Text.Trim().Length == 0)
            {
                epFields.SetError(txtManufacturer, getText("TEXT_MANUFACTURER"));
                blnIsValid = false;

            }
            if (txtCapacity1.Text.Trim() != null && txtCapacity1.Text.Trim().Length == 0)
            {

                epFields.SetError(txtCapacity1, getText("TEXT_CAPACITY"));
                blnIsValid = false; 
            }

            if( txtd1.Text.Trim() != null && txtd1.Text.Trim().Length == 0)
            {
                epFields.SetError(txtd1, getText("TEXT_RESOLUTION"));
                blnIsValid = false;
            }

            if (ddlRanges.Text.Trim() != null && ddlRanges.Text.Trim().Length == 0)
            {
                epFields.SetError(ddlRanges, getText("TEXT_RANGE"));
                blnIsValid = false;
            }

            if (cboClass.Text.Trim() != null && cboClass.Text.Trim().Length == 0)
            {
                epFields.SetError(cboClass, getText("TEXT_CLASS"));
                blnIsValid = false; 
            }


            if (cboUnit.Text.Trim() != null && cboUnit.Text.Trim().Length == 0)
            {
                epFields.SetError(cboUnit, getText("TEXT_UOM"));
                blnIsValid = false; 
            }
                       
            if (txtCompany.Text.Trim() != null && txtCompany.Text.Trim().Length == 0)
            {
                epFields.SetError(txtCompany, getText("TEXT_COMPANY"));
                blnIsValid = false; 
            }

            if (txtAddress1.Text.Trim() != null && txtAddress1.Text.Trim().Length == 0)
            {
                epFields.SetError(txtAddress1, getText("TEXT_ADDRESS"));
                blnIsValid = false; 
            }

            // City is required only while its box is visible, so layouts that hide it can pass
            // without a city.
            if (txtCity.Text.Trim() != null && txtCity.Text.Trim().Length == 0 && txtCity.Visible )
            {
                epFields.SetError(txtCity, getText("TEXT_CITY"));
                blnIsValid = false; 
            }

            if (txtZip.Text.Trim() != null && txtZip.Text.Trim().Length == 0)
            {
                epFields.SetError(txtZip, getText("TEXT_ZIP"));
                blnIsValid = false; 
            }

            if (txtLocation.Text.Trim() != null && txtLocation.Text.Trim().Length == 0)
            {
                epFields.SetError(txtLocation, getText("LBL_LOCATION"));
                blnIsValid = false; 
            }

            // The range count below is parsed from the range text, so validation stops here
            // without it; errors already set stay on screen.
            if (ddlRanges.Text == "" || cboUnit.Text == "" || cboClass.Text == "")
                return false;

            // The number of ranges is the second-to-last character of the range text, and that
            // character must be a digit. For example, a text ending in "3x" gives 3, so capacities
            // and d values for ranges 1 to 3 must be numeric.
            int intLastCharacterPos = Convert.ToInt32(ddlRanges.Text.Substring(ddlRanges.Text.Length - 2, 1), ci);

            bool blnHasNumbers = true;
            // Range 1 is always checked; ranges 2 to 4 are checked only when the count reaches
            // them, so hidden or unused range boxes may hold anything.
            if (!Utilities.IsNumeric(txtd1.Text) || !Utilities.IsNumeric(txtCapacity1.Text))
                blnHasNumbers = false;
            if (intLastCharacterPos > 1)
                if (!Utilities.IsNumeric(txtd2.Text) || !Utilities.IsNumeric(txtCapacity2.Text))
                    blnHasNumbers = false;
            if (intLastCharacterPos > 2)
                if (!Utilities.IsNumeric(txtd3.Text) || !Utilities.IsNumeric(txtCapacity3.Text))
                    blnHasNumbers = false;
            if (intLastCharacterPos > 3)
                if (!Utilities.IsNumeric(txtd4.Text) || !Utilities.IsNumeric(txtCapacity4.Text))
                    blnHasNumbers = false;
            // All numeric failures share one message box, shown once however many ranges failed.
            if (!blnHasNumbers)
            {
                blnIsValid = false;
                MessageBox.Show(getText("MSGBOX_INVALIDNUMBERS_TEXT"), getText("MSGBOX_INVALIDNUMBERS_HEADER"));
            }

            // When the working certificate requires a class, "N/A" is rejected as if the class
            // were missing.
            if (Utilities.WorkingCertificate.Class && cboClass.Text == "N/A")
            {
                epFields.SetError(cboClass, getText("MSGBOX_CLASSREQUIRED_TEXT"));
                blnIsValid = false;
            }

            if (Utilities.WorkingCertificate.EValues)
            {
                bool blnEValueIsNull = false;

                try
                {
                    if (ddlRanges.Text.Trim() != "")
                    {

                        int intNumBalances = Convert.ToInt32(ddlRanges.Text.Substring(ddlRanges.Text.Length - 2, 1), ci);


                        if (Convert.ToDouble(txte1.Text, ci) == 0)
                        {
                            blnEValueIsNull = true;
                        }

                        if (intNumBalances > 1 && Convert.ToDouble(txte2.Text, ci) == 0)
                        {
                            blnEValueIsNull = true;
                        }

                        if (intNumBalances > 2 && Convert.ToDouble(txte3.Text, ci) == 0)
                        {
                            blnEValueIsNull = true;
                        }

                        if (intNumBalances > 3 && Convert.ToDouble(txte4.Text, ci) == 0)
                        {
                            blnEValueIsNull = true;
                        }

                        if (blnEValueIsNull)
                        {
                            MessageBox.Show(getText("MSGBOX_INVALIDEVALUE_TEXT"), getText("MSGBOX_INVALIDEVALUE_HEADER"));
                            blnIsValid = false;
                        }
                    }
                }
                catch (System.FormatException)
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDEVALUE_TEXT"), getText("MSGBOX_INVALIDEVALUE_HEADER"));
                    blnIsValid = false;
                }
            }

            // Model test data is checked against capacity only for DAQ3 certificates whose specs
            // are not customer supplied, and only for the manufacturers named below unless the
            // NonSynerexNoData setting is YES.
            if (Utilities.cr.ReportType == "DAQ3" && Utilities.GetSourceOfSpecs() != "Customer Specification")
            {
                if (txtManufacturer.Text == "Synerex Toledo" || txtManufacturer.Text == "Testut" || Utilities.GetCountrySetting("NonSynerexNoData").ToUpper() != "YES")
                {
                    // Capacity 1 and d 1 are parsed as plain decimals; ranges 2 to 4 are parsed as
                    // nullable values, and all of them go to the three model lookups below.
                    decimal capacity1 = DataAccess.Extensions.ToDecimal(txtCapacity1.Text, NumberStyles.Any, ci);
                    decimal? capacity2 = DataAccess.Extensions.ToNullableDecimal(txtCapacity2.Text, NumberStyles.Any, ci);
                    decimal? capacity3 = DataAccess.Extensions.ToNullableDecimal(txtCapacity3.Text, NumberStyles.Any, ci);
                    decimal? capacity4 = DataAccess.Extensions.ToNullableDecimal(txtCapacity4.Text, NumberStyles.Any, ci);

                    decimal d1 = DataAccess.Extensions.ToDecimal(txtd1.Text, NumberStyles.Any, ci);
                    decimal? d2 = DataAccess.Extensions.ToNullableDecimal(txtd2.Text, NumberStyles.Any, ci);
                    decimal? d3 = DataAccess.Extensions.ToNullableDecimal(txtd3.Text, NumberStyles.Any, ci);
                    decimal? d4 = DataAccess.Extensions.ToNullableDecimal(txtd4.Text, NumberStyles.Any, ci);

                    // Each lookup falls back to a new empty object when it returns null, so the
                    // tolerance and load checks below run on default values instead of failing on
                    // null.
                    DataAccess.Eccentricity eccent = Eccentricity.GetEccentricity(txtModel.Text, txtManufacturer.Text, getUoM(), capacity1, capacity2, capacity3, capacity4, d1, d2, d3, d4) ?? new DataAccess.Eccentricity();

                    DataAccess.Linearity lin = Linearity.GetLinearity(txtModel.Text, txtManufacturer.Text, getUoM(), capacity1, capacity2, capacity3, capacity4, d1, d2, d3, d4) ?? new DataAccess.Linearity();

                    DataAccess.Repeatability rep = Repeatability.GetRepeatability(txtModel.Text, txtManufacturer.Text, getUoM(), capacity1, capacity2, capacity3, capacity4, d1, d2, d3, d4) ?? new DataAccess.Repeatability();

                    // The FR fields are filled from the model's data (loads in grams, as compared below);
                    // a model without data keeps them 0.
                    eccent.FRLoad = Utilities.ConvertToGrams((double)eccent.RefWt, getUoM());
                    eccent.FRTol = (double)eccent.TolWt;
                    lin.FRLoad1 = Utilities.ConvertToGrams((double)lin.RefWt, getUoM());
                    rep.FRLoad1 = Utilities.ConvertToGrams((double)rep.RefWt, getUoM());

                    // Both 0 and -1 count as no tolerance from the model data, and either one
                    // blocks validation.
                    if (eccent.FRTol == 0 || eccent.FRTol == -1)
                    {
                        MessageBox.Show(getText("MSGBOX_FRTOLSREQ_TEXT"), getText("MSGBOX_FRTOLSREQ_HEADER"));
                        blnIsValid = false;
                    }

                    //Has it violated the max capacity rule?
                    int blnNumBalances = Convert.ToInt32(ddlRanges.Text.Substring(ddlRanges.Text.Length - 2, 1), ci);

                    // MaxCapacity becomes the largest capacity among the ranges in use. For
                    // example, three ranges of 600, 3000 and 1500 give 3000, which is converted to
                    // grams so it can be compared with the FR loads.
                    double MaxCapacity = Convert.ToDouble(txtCapacity1.Text, ci);

                    if (blnNumBalances > 1)
                        if (Convert.ToDouble(txtCapacity2.Text, ci) > MaxCapacity)
                            MaxCapacity = Convert.ToDouble(txtCapacity2.Text, ci);

                    if (blnNumBalances > 2)
                        if (Convert.ToDouble(txtCapacity3.Text, ci) > MaxCapacity)
                            MaxCapacity = Convert.ToDouble(txtCapacity3.Text, ci);

                    if (blnNumBalances > 3)
                        if (Convert.ToDouble(txtCapacity4.Text, ci) > MaxCapacity)
                            MaxCapacity = Convert.ToDouble(txtCapacity4.Text, ci);

                    MaxCapacity = Utilities.ConvertToGrams(MaxCapacity, getUoM());
                    // Only FRLoad and the two FRLoad1 values are converted above; linearity loads
                    // 2 to 5 and repeatability loads 2 and 3 are compared as the lookups returned
                    // them. Any single load above the gram capacity fails the check.
                    if (eccent.FRLoad > MaxCapacity ||
                        lin.FRLoad1 > MaxCapacity ||
                        lin.FRLoad2 > MaxCapacity ||
                        lin.FRLoad3 > MaxCapacity ||
                        lin.FRLoad4 > MaxCapacity ||
                        lin.FRLoad5 > MaxCapacity ||
                        rep.FRLoad1 > MaxCapacity ||
                        rep.FRLoad2 > MaxCapacity ||
                        rep.FRLoad3 > MaxCapacity)
                    {
                        MessageBox.Show(getText("MSGBOX_INVALIDMODELDATA_TEXT"), getText("MSGBOX_INVALIDMODELDATA_HEADER"));
                        blnIsValid = false;
                    }
                }
            }

            //Validate values based on report type
            if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub" ||
                Utilities.cr.ReportType == "DAQ3" || Utilities.cr.ReportType == "MTKalLAB" || Utilities.cr.ReportType == "MTKalIND" ||
                Utilities.cr.ReportType == "SEA" || Utilities.cr.ReportType == "CR" || Utilities.cr.ReportType == "BCCA" || Utilities.cr.ReportType == "NATA"
                )
            {
                // Tonnes, carats, pounds and ounces are rejected for these report types; this
                // message box is shown without a header text.
                if (getUoM() == "t" || getUoM() == "ct" || getUoM() == "lb" || getUoM() == "oz")
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDUNIT_TEXT"));
                    blnIsValid = false;
                }
            }

            return blnIsValid;
        }

        /// <summary>
        /// Empties every capacity, d and e box and selects the first range entry. It also resets
        /// the loaded flags, so the next CalculateEValues and CalculateClass run may overwrite
        /// these fields instead of keeping stored values.
        /// </summary>
        private void ClearValueFields()
        {
            txtd1.Text = "";
            txtd2.Text = "";
            txtd3.Text = "";
            txtd4.Text = "";
            txte1.Text = "";
            txte2.Text = "";
            txte3.Text = "";
            txte4.Text = "";
            txtCapacity1.Text = "";
            txtCapacity2.Text = "";
            txtCapacity3.Text = "";
            txtCapacity4.Text = "";            
            txtAlternateModelName.Text = "";
            cboClass.Text = "";
            ddlRanges.SelectedIndex = 0;
            _e1Loaded = false;
            _e2Loaded = false;
            _e3Loaded = false;
            _e4Loaded = false;
            _classLoaded = false;
        }

        /// <summary>
        /// Shows the first configuration of the model. A stored "Default" name is shown as its
        /// localized text, the box is disabled when exactly one configuration exists, and with no
        /// configurations it stays blank and enabled.
        /// </summary>
        private void PopulateModelConfiguration(string modelName, string manufacturer)
        {
            string[] configNames = Model.GetConfigurationNames(modelName, manufacturer);
            for (int i = 0; i < configNames.Length; i++)
            {
                if (configNames[i] == "Default")
                {
                    configNames[i] = Utilities.GetGlobalText("TEXT_DEFAULT");
                }
            }

            txtModelConfiguration.Text = "";
            txtModelConfiguration.Enabled = !(configNames.Length == 1);
            if (configNames.Length > 0)
                txtModelConfiguration.Text = configNames[0];
        }

        /// <summary>
        /// Trims every item and keeps only the first copy of each trimmed value, in input order
        /// unless sort is set; for example " a", "b", "a " gives "a", "b". Matching is exact and
        /// case-sensitive, and sorting uses ArrayList.Sort with its default comparer.
        /// </summary>
        public String[] RemoveDups(String[] items, Boolean sort)
        {
            ArrayList list = new ArrayList();
            for (int i = 0; i < items.Length; i++)
            {

                if (!list.Contains(items[i].Trim()))
                {
                    list.Add(items[i].Trim());

                }
            }
            if (sort)
                list.Sort();
            String[] result = new String[list.Count];
            list.CopyTo(result);
            return result;
        }

        private void cboUnit_KeyUp(object sender, KeyEventArgs e)
        {
            AutoSelect(cboUnit, e);
        }

        private void cboIndustry_KeyUp(object sender, KeyEventArgs e)
        {
            AutoSelect(cboUnit, e);
        }

        /// <summary>
        /// Auto-completes a combo box from the typed prefix. It returns -2 for navigation and
        /// delete keys, so backspacing does not complete the text again, and -3 for empty text.
        /// Otherwise it returns the FindString index, or -1 when nothing matches.
        /// </summary>
        private static int AutoSelect(ComboBox cb, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back ||
                e.KeyCode == Keys.Left ||
                e.KeyCode == Keys.Right ||
                e.KeyCode == Keys.Up ||
                e.KeyCode == Keys.Delete ||
                e.KeyCode == Keys.Down ||
                e.KeyCode == Keys.Prior ||
                e.KeyCode == Keys.Next ||
                e.KeyCode == Keys.Home ||
                e.KeyCode == Keys.ShiftKey ||
                e.KeyCode == Keys.End)
                return (-2);

            string s = cb.Text;
            if (s.Length == 0)
                return -3;

            int n = cb.FindString(s);
            try
            {
                // On a match the item is selected and the caret is put after the typed prefix, so
                // the completed rest is highlighted; typing "k" with an item "kg" selects "kg"
                // with "g" highlighted and ready to be typed over.
                if (n > -1)
                {
                    string found = cb.Items[n].ToString();
                    cb.SelectedIndex = n;
                    cb.SelectionStart = s.Length;
                    cb.SelectionLength = found.Length;
                }
            }
            catch (ArgumentException)
            {
            }
            return n;
        }
        #region ComboBoxSelectedItemChanges
        /// <summary>
        /// Ignored while the model box is blank. _modelChanged is set only for changes made outside
        /// _populatingData, so loading a saved record does not count as a user change.
        /// </summary>
        private void cboModel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (txtModel.Text == "")
                return;

            // _dataLoading stays set while the configuration box is refilled, and is cleared
            // before DetermineEValues and UpdateDataChangedFlags run.
            _dataLoading = true;
            if (!_populatingData)
                _modelChanged = true;
            ResetConfigurationInProgress();

            PopulateModelConfiguration(txtModel.Text, txtManufacturer.Text);

            _dataLoading = false;

            DetermineEValues(new object(), new EventArgs());
            UpdateDataChangedFlags();
        }

        /// <summary>
        /// Only the model's Family is read from ml. Class and e values are recalculated from what
        /// the form already shows.
        /// </summary>
        private void DisplayModelValues(DataAccess.Model ml)
        {
            // DAQ3 certificates for other manufacturers show no model values when NonSynerexNoData
            // is YES.
            if(txtManufacturer.Text != "Synerex Toledo" && txtManufacturer.Text != "Testut" && Utilities.GetCountrySetting("NonSynerexNoData").ToUpper() == "YES")
                if (Utilities.cr.ReportType == "DAQ3")
                    return;

            // Any e value already in a box is marked as loaded, so CalculateEValues keeps it
            // unless one of its override conditions holds.
            _e1Loaded = txte1.Text != "";
            _e2Loaded = txte2.Text != "";
            _e3Loaded = txte3.Text != "";
            _e4Loaded = txte4.Text != "";
            
            // E values are recalculated only for SCC and SEA; CalculateClass is called for every
            // report type but returns early itself outside SCC and SEA.
            if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
            {
                CalculateEValues();
            }

            CalculateClass();

            ddlFamily.Text = ml.Family;
        }

        /// <summary>
        /// A null device clears the value fields. A value of 0, or null for ranges 2 to 4, is shown
        /// as a blank box, so zero means not set; for example, a Capacity1 of 0 leaves txtCapacity1
        /// empty.
        /// </summary>
        private void DisplayDeviceValues(DataAccess.Device dv)
        {
            if (dv == null)
            {
                ClearValueFields();
                return;
            }

            // Values go through double and then decimal before ToString, so the text uses the
            // current culture's decimal format.
            if (dv.Capacity1 != 0)
                txtCapacity1.Text = Convert.ToDecimal(Convert.ToDouble(dv.Capacity1)).ToString();
            else
                txtCapacity1.Text = "";

            if (dv.Capacity2 != null && dv.Capacity2 != 0)
                txtCapacity2.Text = Convert.ToDecimal(Convert.ToDouble(dv.Capacity2)).ToString();
            else
                txtCapacity2.Text = "";


            if (dv.Capacity3 != null && dv.Capacity3 != 0)
                txtCapacity3.Text = Convert.ToDecimal(Convert.ToDouble(dv.Capacity3)).ToString();
            else
                txtCapacity3.Text = "";


            if (dv.Capacity4 != null && dv.Capacity4 != 0)
                txtCapacity4.Text = Convert.ToDecimal(Convert.ToDouble(dv.Capacity4)).ToString();
            else
                txtCapacity4.Text = "";

            if (dv.D1 != 0)
                txtd1.Text = Convert.ToDecimal(Convert.ToDouble(dv.D1)).ToString();
            else
                txtd1.Text = "";


            if (dv.D2 != null && dv.D2 != 0)
                txtd2.Text = Convert.ToDecimal(Convert.ToDouble(dv.D2)).ToString();
            else
                txtd2.Text = "";

            if (dv.D3 != null && dv.D3 != 0)
                txtd3.Text = Convert.ToDecimal(Convert.ToDouble(dv.D3)).ToString();
            else
                txtd3.Text = "";

            if (dv.D4 != null && dv.D4 != 0)
                txtd4.Text = Convert.ToDecimal(Convert.ToDouble(dv.D4)).ToString();
            else
                txtd4.Text = "";

            // A nonzero stored e value marks that range as loaded, which protects it from
            // CalculateEValues; a zero clears the flag so that e value can be calculated later.
            if (dv.E1 != 0)
            {
                txte1.Text = Convert.ToDecimal(Convert.ToDouble(dv.E1)).ToString();
                _e1Loaded = true;
            }
            else
            {
                txte1.Text = "";
                _e1Loaded = false;
            }
            if (dv.E2 != 0)
            {
                txte2.Text = Convert.ToDecimal(Convert.ToDouble(dv.E2)).ToString();
                _e2Loaded = true;
            }
            else
            {
                txte2.Text = "";
                _e2Loaded = false;
            }
            if (dv.E3 != 0)
            {
                txte3.Text = Convert.ToDecimal(Convert.ToDouble(dv.E3)).ToString();
                _e3Loaded = true;
            }
            else
            {
                txte3.Text = "";
                _e3Loaded = false;
            }
            if (dv.E4 != 0)
            {
                txte4.Text = Convert.ToDecimal(Convert.ToDouble(dv.E4)).ToString();
                _e4Loaded = true;
            }
            else
            {
                txte4.Text = "";
                _e4Loaded = false;
            }
        }
       

        #endregion

        #region CalculatingIndividualValues

        /// <summary>
        /// Sets the class for SCC and SEA reports from the fine-range d value in grams. It does
        /// nothing while data is being populated, keeps a class loaded from data unless it is
        /// "N/A", and waits until d is numeric for every visible range.
        /// </summary>
        private void CalculateClass()
        {
            if (Utilities.cr.ReportType != "SCC" && Utilities.cr.ReportType != "SEA") return;
            if (_populatingData) return;
            if (cboClass.Text != "N/A" && _classLoaded) return;
            if (!Utilities.IsNumeric(txtd1.Text)) return;
            if ((txtd2.Visible && !Utilities.IsNumeric(txtd2.Text)) ||
                (txtd3.Visible && !Utilities.IsNumeric(txtd3.Text)) ||
                (txtd4.Visible && !Utilities.IsNumeric(txtd4.Text))) return;

            // Outside a resumed session, the class box can be edited only when the source of specs
            // is not the single manufacturer name tested here.
            if (Utilities.GetStatus() != "Resume")
            {
                if (Utilities.cr.ReportType == "SCC" || Utilities.cr.ReportType == "SEA")
                {
                    cboClass.Enabled = (Utilities.GetSourceOfSpecs() != "Synerex Toledo");
                }
            }

            cboClass.Text = Calculations.CalculateClass(
                Utilities.ConvertToGrams(GetDValueFineRange(),
                getUoM()));
        }

        /// <summary>
        /// Fills the e value of each visible range for SCC and SEA reports. Every capacity and d
        /// value in use must be numeric and the class must not be "N/A"; e boxes for hidden ranges
        /// are cleared.
        /// </summary>
        private void CalculateEValues()
        {
            if (Utilities.cr.ReportType != "SCC" && Utilities.cr.ReportType != "SEA") return;
            if (_populatingData) return;
            if (cboClass.Text == "N/A") return;
            if (!Utilities.IsNumeric(txtCapacity1.Text)) return;
            if (!Utilities.IsNumeric(txtd1.Text)) return;
            if ((txtCapacity2.Visible && !Utilities.IsNumeric(txtCapacity2.Text)) ||
                (txtCapacity3.Visible && !Utilities.IsNumeric(txtCapacity3.Text)) ||
                (txtCapacity4.Visible && !Utilities.IsNumeric(txtCapacity4.Text)))
                return;
            if ((txtd2.Visible && !Utilities.IsNumeric(txtd2.Text)) ||
                (txtd3.Visible && !Utilities.IsNumeric(txtd3.Text)) ||
                (txtd4.Visible && !Utilities.IsNumeric(txtd4.Text)))
                return;

            string currentClass = cboClass.Text;
            // Classes IIIL and IIII are passed to the calculation as class III.
            if (currentClass == "IIIL" || currentClass == "IIII")
                currentClass = "III";
            // A range text containing "Dual" or "Delta" counts as dual. Any "3" or "4" in the text
            // marks it as graduated, wherever that digit appears.
            bool dual = ddlRanges.Text.Contains("Dual") || ddlRanges.Text.Contains("Delta");
            bool isGraduatedRange = ddlRanges.Text.Contains("3") || ddlRanges.Text.Contains("4");
            // An e value is recalculated when it was not loaded, when its d is at most 0.0001 g in
            // the current unit, or when the SCC_Exp_MPE country setting is YES. For example, with
            // unit g and d1 = 0.0001, e1 is recalculated even if stored. Only the fine range gets
            // true for the fine-range flag.
            if (!_e1Loaded || GetDValueByRange(1) <= Utilities.ConvertUnits(.0001, "g", getUoM()) || Utilities.GetCountrySetting("SCC_Exp_MPE").ToUpper() == "YES")
            {
                txte1.Text = Utilities.ConvertScientific(Calculations.CalculateEValue(GetMaxCapacity(), GetDValueByRange(1), currentClass, dual, GetFineRangeNumber() == 1, isGraduatedRange, getUoM()));
            }
            if (txte2.Visible)
            {
                if (!_e2Loaded || GetDValueByRange(2) <= Utilities.ConvertUnits(.0001, "g", getUoM()) || Utilities.GetCountrySetting("SCC_Exp_MPE").ToUpper() == "YES")
                {
                    txte2.Text =
                        Utilities.ConvertScientific(Calculations.CalculateEValue(GetMaxCapacity(), GetDValueByRange(2),
                                                                                 currentClass, dual, GetFineRangeNumber() == 2, isGraduatedRange, getUoM()));
                }
            }
            else
                txte2.Text = "";
            if (txte3.Visible)
            {
                if (!_e3Loaded || GetDValueByRange(3) <= Utilities.ConvertUnits(.0001, "g", getUoM()) || Utilities.GetCountrySetting("SCC_Exp_MPE").ToUpper() == "YES")
                {
                    txte3.Text =
                        Utilities.ConvertScientific(Calculations.CalculateEValue(GetMaxCapacity(), GetDValueByRange(3),
                                                                                 currentClass, dual, GetFineRangeNumber() == 3, isGraduatedRange, getUoM()));
                }
            }
            else
                txte3.Text = "";

            if (txte4.Visible)
            {
                if (!_e4Loaded || GetDValueByRange(4) <= Utilities.ConvertUnits(.0001, "g", getUoM()) || Utilities.GetCountrySetting("SCC_Exp_MPE").ToUpper() == "YES")
                {
                    txte4.Text =
                        Utilities.ConvertScientific(Calculations.CalculateEValue(GetMaxCapacity(), GetDValueByRange(4),
                                                                                 currentClass, dual, GetFineRangeNumber() == 4, isGraduatedRange, getUoM()));
                }
            }
            else
                txte4.Text = "";
        }
        #endregion
        #region UserInputHandling
        /// <summary>
        /// Alt+C always cancels; Alt+Left, Alt+Right and Alt+S act only while the Back, Next or
        /// Save label is visible. The branches are tested in order and run at most one action per
        /// key press.
        /// </summary>
        private void CertData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt == true)
            {
                lblCancel_Click(sender, e);
            }
            else if (lblBack.Visible == true && e.KeyCode == Keys.Left && e.Alt == true)
            {
                lblBack_Click(sender, e);
            }
            else if (lblNext.Visible == true && e.KeyCode == Keys.Right && e.Alt == true)
            {
                lblNext_Click(sender, e);
            }
            else if (e.KeyCode == Keys.S && e.Alt == true && lblSave.Visible)
            {
                lblSave_Click(sender, e);
            }
        } 

        #endregion
    }
}
