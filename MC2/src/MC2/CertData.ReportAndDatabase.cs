/*
 * Copies the certificate form's inputs into a CertificateReport and saves the manufacturer,
 * customer and device records. It also builds the prompts that list which device fields differ
 * from what was entered, and checks a minimum capacity for two report types. UpdateReport calls
 * FixDataValues before it copies the d and e values, so the text boxes are normalised first.
 * UpdateDatabase works on the shared _dv and _cs objects and the change-detection flags. It
 * publishes the device through Utilities before saving it. Both update methods report failure by
 * returning false after showing a message, and they do not throw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MC2;
using DataAccess;
using DataAccess.DAO;

namespace MC2
{
    public partial class CertData : System.Windows.Forms.Form
    {
        public bool UpdateReport(CertificateReport cr)
        {
            try
            {
				// The calibration date is stamped with the current time unless the certificate is
				// being edited, so an edited report keeps its original date.
				if (Utilities.GetStatus() != "Edit") cr.CalibrationDate = DateTime.Now;
                // need to reset this again in case customer manually changed add
                cr.CustomerAddress1 = txtAddress1.Text;
                cr.CustomerAddress2 = txtAddress2.Text;
                cr.CustomerCity = txtCity.Text;
                // An empty location becomes "UNKNOWN", the same rule UpdateDatabase applies to the
                // customer record, so the report and the customer agree.
                if (txtLocation.Text != "")
                    cr.CustomerLocationNumber = txtLocation.Text;
                else
                    cr.CustomerLocationNumber = "UNKNOWN";
                cr.CustomerContact = txtContact.Text;
                cr.CustomerName = txtCompany.Text;
                cr.CustomerPhone = txtPhone.Text;
                cr.CustomerStateProvince = txtState.Text;
                cr.CustomerZipPostal = txtZip.Text;
                cr.Email = txtEmail.Text;
                cr.WorkOrderNumber = txtWorkOrder.Text;
                // The model family is written only when the status is the empty string; in the
                // other statuses the report keeps its existing value.
                if (Utilities.GetStatus() == "") 
                    cr.ModelFamily = ddlFamily.Text;
                if (Utilities.GetDivision() == Utilities.Division.Industrial)
                    cr.Division = "IND";
                else
                    cr.Division = "LAB";
                cr.DeviceAssetNumber = txtAsset.Text;
                cr.DeviceDeptRoom = txtDept.Text;
                cr.DeviceManufacturer = txtManufacturer.Text;
                // A non-empty alternate model name replaces the typed model on the report, while
                // ModelType below always keeps txtModel.
                cr.DeviceModel = string.IsNullOrEmpty(txtAlternateModelName.Text) ? txtModel.Text : txtAlternateModelName.Text;
                // A proposed serial takes priority on the report. The device record saved in
                // UpdateDatabase takes its serial from txtSerial only.
                cr.DeviceSerialNumber = string.IsNullOrEmpty(txtProposedSerial.Text) ? txtSerial.Text : txtProposedSerial.Text;
                cr.DeviceSerialNumber2 = txtSerial2.Text;
                cr.ModelClass = cboClass.Text;
                cr.ModelType = txtModel.Text;
                cr.SoftwareVersion = lblVersion.Text;
                cr.ModelName = string.IsNullOrEmpty(txtAlternateModelName.Text) ? txtModel.Text : txtAlternateModelName.Text;
                cr.DeviceUnitOfMeasure = getUoM();
                cr.TerminalType = txtTerminalType.Text;
                cr.ModelRange = ddlRanges.Text;
                cr.ConfigurationName = txtModelConfiguration.Text;
				// The as-found test counts as performed only when neither the malfunctioning box
				// nor the skip box is checked.
				cr.AsFoundPerformed = !chkMalfunctioning.Checked && !chkSkip.Checked;
                string sTmp = "";
                // Divisions per range are capacity divided by d, rounded by Convert.ToInt32 to the
                // nearest integer, with ties going to the even value. For example, 150 / 0.05
                // gives 3000. A second visible range of 60 / 0.02 makes the string "3000 / 3000".
                // A d of zero yields infinity, which Convert.ToInt32 rejects with an
                // OverflowException, and that lands in the general handler.
                Int32 iTmp = Convert.ToInt32((Convert.ToDouble(txtCapacity1.Text) / Convert.ToDouble(txtd1.Text)));
                sTmp = sTmp + iTmp.ToString();
                if (txtCapacity2.Visible)
                {
                    iTmp = Convert.ToInt32((Convert.ToDouble(txtCapacity2.Text) / Convert.ToDouble(txtd2.Text)));
                    sTmp = sTmp + " / " + iTmp.ToString();
                }
                if (txtCapacity3.Visible)
                {
                    iTmp = Convert.ToInt32((Convert.ToDouble(txtCapacity3.Text) / Convert.ToDouble(txtd3.Text)));
                    sTmp = sTmp + " / " + iTmp.ToString();
                }
                if (txtCapacity4.Visible)
                {
                    iTmp = Convert.ToInt32((Convert.ToDouble(txtCapacity4.Text) / Convert.ToDouble(txtd4.Text)));
                    sTmp = sTmp + " / " + iTmp.ToString();
                }
                cr.ModelDivisions = sTmp;
                // The capacity and resolution strings are rebuilt only when not resuming, so a
                // resumed report keeps the ones it already holds.
                if (Utilities.GetStatus() != "Resume")
                {
                    // Each visible range adds "value unit", joined by " / ". For example, with a
                    // kg unit, 150 and 60 give "150 kg / 60 kg".
                    string sCap = txtCapacity1.Text + " " + getUoM();
                    if (txtCapacity2.Visible)
                        sCap = sCap + " / " + txtCapacity2.Text + " " + getUoM();
                    if (txtCapacity3.Visible)
                        sCap = sCap + " / " + txtCapacity3.Text + " " + getUoM();
                    if (txtCapacity4.Visible)
                        sCap = sCap + " / " + txtCapacity4.Text + " " + getUoM();
                    // Cut to 50 characters, so a long multi-range string can end partway through a
                    // value.
                    if (sCap.Length > 50) sCap = sCap.Substring(0, 50);
                    cr.ModelMaxCapacity1 = sCap;

                    string sres = txtd1.Text + " " + getUoM();
                    if (txtd2.Visible)
                        sres = sres + " / " + txtd2.Text + " " + getUoM();
                    if (txtd3.Visible)
                        sres = sres + " / " + txtd3.Text + " " + getUoM();
                    if (txtd4.Visible)
                        sres = sres + " / " + txtd4.Text + " " + getUoM();
                    if (sres.Length > 50) sres = sres.Substring(0, 50);
                    cr.ModelResolution1 = sres;
                }

                // Normalises the d and e text boxes in place before they are copied, so ".5" is
                // stored as "0.5".
                FixDataValues();
                cr.d1 = txtd1.Text;
                // Hidden ranges leave cr.d2 to cr.d4 and e2 to e4 unassigned rather than cleared,
                // so any value already in cr stays.
                if (txtd2.Visible) cr.d2 = txtd2.Text;
                if (txtd3.Visible) cr.d3 = txtd3.Text;
                if (txtd4.Visible) cr.d4 = txtd4.Text;
                cr.e1 = txte1.Text;
                if (txte2.Visible) cr.e2 = txte2.Text;
                if (txte3.Visible) cr.e3 = txte3.Text;
                if (txte4.Visible) cr.e4 = txte4.Text;

				cr.udf_string_4 = txtPrinterSerial.Text;

                if (chkComparable.Checked)
                {
                    cr.DeviceMTComparableModel = txtModelComparable.Text;
                    // This check reads the report type from the shared DataAccess.Utilities.cr,
                    // not from the cr parameter, and changes the template name on that shared
                    // object.
                    if (DataAccess.Utilities.cr.ReportType == "MCC")
                        DataAccess.Utilities.cr.CertificateTemplateUsed = "Comprehensive Calibration Certificate";
                }
                // A malfunctioning or skipped as-found test marks the as-left test as done.
                if (chkMalfunctioning.Checked || chkSkip.Checked)
                {
                    cr.AsLeftTest = true;
                }
                if (DataAccess.Utilities.cr.ReportType == "DAQ3")
                {
                    // The hide-e-value flag is written only for DAQ3 reports; other report types
                    // keep the existing udf_bit_1.
                    cr.udf_bit_1 = chkHideEValue.Checked;
                }
                // The ticket number carries the marker for the chosen case. Malfunctioning wins
                // when both boxes are checked.
                if (chkMalfunctioning.Checked)
                {
                    cr.TicketNumber = "Malfunctioning";
                }
                else if (chkSkip.Checked)
                {
                    cr.TicketNumber = "SkipAsFound";
                }

            }
            catch (System.FormatException)
            {	// leave TextBox as-is; don't do anything
                // but popup a warning
                System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDMAXCAPACITY_TEXT"),
                    getText("MSGBOX_INVALIDMAXCAPACITY_HEADER"));
                return false;
            }
            catch (Exception e)
            {
                string sTmp = "Error 601: " + e.ToString();
                System.Windows.Forms.MessageBox.Show(sTmp, "Error");
                AuditLog auditLog = new AuditLog();
                auditLog.Message = "s";
                auditLog.MessageNumber = 601;
                auditLog.add("Data", true);
                return false;
            }

            return true;
        }

        // Adds a leading zero to values that start with the decimal separator.
        private void FixDataValues()
        {
            // For each d and e box that DataAccess.Utilities.IsNumeric accepts, the text is split
            // on the culture decimal separator taken from ci. An empty first part means the text
            // starts with the separator, so a zero is prefixed. For example, with "." as
            // separator, ".25" splits into "" and "25" and becomes "0.25". "5." splits into "5"
            // and "" and is left unchanged.
            if (DataAccess.Utilities.IsNumeric(txtd1.Text))
            {
                string[] strcval = txtd1.Text.Split(ci.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (strcval.Length > 1 && strcval[0].Length == 0) txtd1.Text = "0" + txtd1.Text;
            }
            if (DataAccess.Utilities.IsNumeric(txtd2.Text))
            {
                string[] strcval = txtd2.Text.Split(ci.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (strcval.Length > 1 && strcval[0].Length == 0) txtd2.Text = "0" + txtd2.Text;
            }
            if (DataAccess.Utilities.IsNumeric(txtd3.Text))
            {
                string[] strcval = txtd3.Text.Split(ci.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (strcval.Length > 1 && strcval[0].Length == 0) txtd3.Text = "0" + txtd3.Text;
            }
            if (DataAccess.Utilities.IsNumeric(txtd4.Text))
            {
                string[] strcval = txtd4.Text.Split(ci.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (strcval.Length > 1 && strcval[0].Length == 0) txtd4.Text = "0" + txtd4.Text;
            }
            if (DataAccess.Utilities.IsNumeric(txte1.Text))
            {
                string[] strcval = txte1.Text.Split(ci.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (strcval.Length > 1 && strcval[0].Length == 0) txte1.Text = "0" + txte1.Text;
            }
            if (DataAccess.Utilities.IsNumeric(txte2.Text))
            {
                string[] strcval = txte2.Text.Split(ci.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (strcval.Length > 1 && strcval[0].Length == 0) txte2.Text = "0" + txte2.Text;
            }
            if (DataAccess.Utilities.IsNumeric(txte3.Text))
            {
                string[] strcval = txte3.Text.Split(ci.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (strcval.Length > 1 && strcval[0].Length == 0) txte3.Text = "0" + txte3.Text;
            }
            if (DataAccess.Utilities.IsNumeric(txte4.Text))
            {
                string[] strcval = txte4.Text.Split(ci.NumberFormat.NumberDecimalSeparator.ToCharArray());
                if (strcval.Length > 1 && strcval[0].Length == 0) txte4.Text = "0" + txte4.Text;
            }
        }


        /// <summary>
        /// Saves the window position before the confirmation box. On Yes, it resets configuration
        /// state, cancels the certificate, shows the main form and hides this one. On No, the form
        /// stays open. epFields is disposed on both answers.
        /// </summary>
        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Cancel);

            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            if (System.Windows.Forms.MessageBox.Show(this, DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"),
                DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), System.Windows.Forms.MessageBoxButtons.YesNo)
                == DialogResult.Yes)
            {
                ResetConfigurationInProgress();
                Form1.CancelCert();
                Form frmMain = Form1.getForm("Main");
                frmMain.Show();
                this.Hide();
            }
            epFields.Dispose();
        }

        /// <summary>
        /// Returns true once the device has been saved. It returns false when the user declines the
        /// device-change prompt, when the model check fails, or when no customer is found for the
        /// location number. Any exception, including Convert.ToDecimal failing on field text, is
        /// logged as error 699. The manufacturer is added first, so it is saved even when a later
        /// step returns false.
        /// </summary>
        public bool UpdateDatabase()
        {
            try
            {
                Manufacturer mf = new Manufacturer();
                mf.ManufacturerName = txtManufacturer.Text;
                mf.AddManufacturer();

                // ask if they want to save the changes to the Device
                if (DataAccess.Utilities.GetStatus() != "Resume" && DataAccess.Utilities.GetStatus() != "Edit" && _dv != null)
                {
                    // A device with zero Capacity1 or an empty report type is replaced by a fresh
                    // Device, with no prompt. Otherwise the entered capacities, d values and unit
                    // are compared with the loaded device. The d comparisons depend on the
                    // capacity boxes' visibility, not the d boxes'. Answering Yes replaces _dv
                    // with a new Device, so the entered values are saved as a new record instead
                    // of overwriting the loaded one.
                    if (_dv.Capacity1 == 0 || _dv.ReportType == "")
                        _dv = new Device();
                    else
                        if (_dv.Capacity1 != Convert.ToDecimal(txtCapacity1.Text) ||
                            txtCapacity2.Visible != _dv.Capacity2.HasValue ||
                            txtCapacity3.Visible != _dv.Capacity3.HasValue ||
                            txtCapacity4.Visible != _dv.Capacity4.HasValue ||
                            (txtCapacity2.Visible && _dv.Capacity2.HasValue && (_dv.Capacity2 != Convert.ToDecimal(txtCapacity2.Text))) ||
                            (txtCapacity3.Visible && _dv.Capacity3.HasValue && (_dv.Capacity3 != Convert.ToDecimal(txtCapacity3.Text))) ||
                            (txtCapacity4.Visible && _dv.Capacity4.HasValue && (_dv.Capacity4 != Convert.ToDecimal(txtCapacity4.Text))) ||
                            _dv.D1 != Convert.ToDecimal(txtd1.Text) ||
                            (txtCapacity2.Visible && _dv.D2.HasValue && (_dv.D2 != Convert.ToDecimal(txtd2.Text))) ||
                            (txtCapacity3.Visible && _dv.D3.HasValue && (_dv.D3 != Convert.ToDecimal(txtd3.Text))) ||
                            (txtCapacity4.Visible && _dv.D4.HasValue && (_dv.D4 != Convert.ToDecimal(txtd4.Text))) ||
                            getUoM() != _dv.UnitOfMeasure)
                        {
                            DialogResult dr = System.Windows.Forms.MessageBox.Show(GetDeviceDifferenceMessage(_dv),
                                getText("MSGBOX_DEVICECHANGED_HEADER"), System.Windows.Forms.MessageBoxButtons.YesNo);
                            if (dr == DialogResult.No)
                            {
                                return false;
                            }
                            else
                                _dv = new Device();
                        }
                }


                // Outside Resume, the form is the source of truth for the customer and device.
                // Either object is created if missing, and all fields are copied onto it.
                if (Utilities.GetStatus() != "Resume")
                {
                    if (_cs == null)
                        _cs = new Customer();
                    if (_dv == null)
                        _dv = new Device();


                    _cs.Address1 = txtAddress1.Text;
                    _cs.Address2 = txtAddress2.Text;
                    _cs.City = txtCity.Text;

                    // Mirrors the "UNKNOWN" default in UpdateReport so the customer lookup below
                    // has a location number to search by.
                    if (txtLocation.Text == "")
                        _cs.LocationNumber = "UNKNOWN";
                    else
                        _cs.LocationNumber = txtLocation.Text;

                    _cs.Name = txtCompany.Text;
                    _cs.Phone = txtPhone.Text;
                    _cs.StateProvince = txtState.Text;
                    _cs.ZipPostal = txtZip.Text;
                    _cs.Email = txtEmail.Text;
                    _cs.Contact = txtContact.Text;
                    _cs.Name = txtCompany.Text;

                    _dv.AlternateModelName = txtAlternateModelName.Text;
                    _dv.AssetNumber = txtAsset.Text;
                    _dv.DeptRoom = txtDept.Text;
                    _dv.SerialNumber = txtSerial.Text;
                    _dv.UnitOfMeasure = getUoM();
                    _dv.SerialNumber = txtSerial.Text;
                    _dv.TerminalType = txtTerminalType.Text;
                    _dv.Serial2 = txtSerial2.Text;
                    _dv.Manufacturer = txtManufacturer.Text;
                    _dv.ModelName = txtModel.Text;
                    _dv.ConfigurationName = txtModelConfiguration.Text;
                    _dv.Class = cboClass.Text;
                    _dv.Range = ddlRanges.Text;
                    _dv.udf_string_4 = txtPrinterSerial.Text;
                    _dv.Memo = txtMemo.Text;
                    // The localised default label is stored as the fixed text "Default", so the
                    // saved name does not depend on the display language.
                    if (txtModelConfiguration.Text == Utilities.GetGlobalText("TEXT_DEFAULT"))
                    {
                        _dv.ConfigurationName = "Default";
                    }
                    else
                    {
                        _dv.ConfigurationName = txtModelConfiguration.Text;
                    }
                    _dv.ReportType = DataAccess.Utilities.cr.ReportType;
                    _dv.Specification = DataAccess.Utilities.cr.SourceOfSpecification;
                    // A newly detected serial marks both device change flags, even when no other
                    // device data changed.
                    _dv.DeviceDataHasChanged = _deviceDataChangeDetected || _newSerialDetected;
                    _dv.DeviceObdaNexDataHasChanged = _deviceObdaNexDataChangeDetected || _newSerialDetected;
                    // The customer change flag is only ever raised here, never cleared, so a
                    // change recorded earlier survives.
                    _cs.CustomerDataChanged = _cs.CustomerDataChanged || 
                                                _customerObdaNexDataChangeDetected || 
                                                _customerDSMDataChangeDetected ||
                                                _newCustomerDetected;

                    // Capacity1 and D1 are assigned only when the capacity text is numeric;
                    // otherwise the device keeps its previous values.
                    if (Utilities.IsNumeric(txtCapacity1.Text))
                    {
                        _dv.Capacity1 = Convert.ToDecimal(txtCapacity1.Text);
                        _dv.D1 = Convert.ToDecimal(txtd1.Text);
                    }
                    // A hidden range clears both its capacity and d to null, so the stored device
                    // has as many ranges as the form shows.
                    if (txtCapacity2.Visible)
                    {
                        _dv.Capacity2 = Convert.ToDecimal(txtCapacity2.Text);
                        _dv.D2 = Convert.ToDecimal(txtd2.Text);
                    }
                    else
                    {
                        _dv.Capacity2 = null;
                        _dv.D2 = null;
                    }
                    if (txtCapacity3.Visible)
                    {
                        _dv.Capacity3 = Convert.ToDecimal(txtCapacity3.Text);
                        _dv.D3 = Convert.ToDecimal(txtd3.Text);
                    }
                    else
                    {
                        _dv.Capacity3 = null;
                        _dv.D3 = null;
                    }
                    if (txtCapacity4.Visible)
                    {
                        _dv.Capacity4 = Convert.ToDecimal(txtCapacity4.Text);
                        _dv.D4 = Convert.ToDecimal(txtd4.Text);
                    }
                    else
                    {
                        _dv.Capacity4 = null;
                        _dv.D4 = null;
                    }
                    // Non-numeric e text, including empty text, stores null rather than failing.
                    if (Utilities.IsNumeric(txte1.Text))
                        _dv.E1 = Convert.ToDecimal(txte1.Text);
                    else
                        _dv.E1 = null;
                    if (Utilities.IsNumeric(txte2.Text))
                        _dv.E2 = Convert.ToDecimal(txte2.Text);
                    else
                        _dv.E2 = null;
                    if (Utilities.IsNumeric(txte3.Text))
                        _dv.E3 = Convert.ToDecimal(txte3.Text);
                    else
                        _dv.E3 = null;
                    if (Utilities.IsNumeric(txte4.Text))
                        _dv.E4 = Convert.ToDecimal(txte4.Text);
                    else
                        _dv.E4 = null;
                    _dv.ModelName = txtModel.Text;
                    // This replaces the unit set earlier from getUoM with the combo text, with the
                    // " (non-Metric)" suffix removed. For example, "lb (non-Metric)" becomes "lb".
                    _dv.UnitOfMeasure = cboUnit.Text.Contains("non-Metric") ? cboUnit.Text.Replace(" (non-Metric)", "") : cboUnit.Text;
                }

                // For this source of specifications, when LABTec is required and there is no
                // comparable model, the device must have eccentricity data. Without it, the
                // invalid-model message is shown and nothing is saved.
                if (Utilities.GetSourceOfSpecs() == "Synerex Alnolor" && Utilities.WorkingCertificate.LABTecRequired && DataAccess.Utilities.cr.DeviceMTComparableModel == "" && Eccentricity.GetEccentricity(_dv) == null)
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDMODEL_TEXT"),
                        getText("MSGBOX_INVALIDMODEL_HEADER"));
                    return false;
                }

                // With no customer stored under the location number, the method stops here without
                // a message.
                if (Customer.getCustomerByLocation(_cs.LocationNumber) == null)
                    return false;

                if (!_customerObdaNexDataChangeDetected)
                {
                    // A customer missing from the ObdaNex store is treated as changed, so the
                    // update below creates that record.
                    _customerObdaNexDataChangeDetected = !CustomerDAO.existsObdaNexCustomerByLocation(_cs.LocationNumber);
                }
                // The customer is written only when a DSM or ObdaNex change was detected. The
                // second argument tells the update whether the ObdaNex record needs writing.
                if (_customerDSMDataChangeDetected || _customerObdaNexDataChangeDetected)
                    _cs.update(true, _customerObdaNexDataChangeDetected);
				
				if (chkComparable.Checked)
				{
					_dv.MTComparableModel = txtModelComparable.Text;
				}

                // The working model and device are published on Utilities before saving, so code
                // reading them sees this device.
                Utilities._workingModel = _ml;
                Utilities._workingDevice = _dv;
                if (_configurationInProgress == true)
                {
                    _configurationInProgress = false;
                }
                // The customer is reloaded by its location number just before saving, so the
                // device links to the stored location number.
                _cs = Customer.getCustomerByLocation(_cs.LocationNumber);
                // Set this values just before saving to make sure we get a legit number.
                _dv.CustomerLocationNumber = _cs.LocationNumber;
				_dv.AddUpdate();
            }
            catch (Exception e)
            {
                string sTmp = "Error 699: " + e.ToString();
                System.Windows.Forms.MessageBox.Show(sTmp, "Error");
                AuditLog auditLog = new AuditLog();
                auditLog.Message = "s";
                auditLog.MessageNumber = 699;
                auditLog.add("Data", true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the prompt by testing the same three groups that trigger the prompt in
        /// UpdateDatabase: capacity, d and unit. At least one group matches whenever this is called
        /// from there. Each match appends its label and ", ". The last two characters are then
        /// trimmed. For example, capacity and unit differences give "&lt;differences&gt;
        /// &lt;capacity&gt;, &lt;unit&gt;. &lt;question&gt;".
        /// </summary>
        private string GetDeviceDifferenceMessage(Device device)
        {
            string mes = getText("TEXT_MODELDIFFERENCES") + " ";

            if (device.Capacity1 != Convert.ToDecimal(txtCapacity1.Text) ||
                          txtCapacity2.Visible != device.Capacity2.HasValue ||
                          txtCapacity3.Visible != device.Capacity3.HasValue ||
                          txtCapacity4.Visible != device.Capacity4.HasValue ||
                          (txtCapacity2.Visible && device.Capacity2.HasValue && (device.Capacity2 != Convert.ToDecimal(txtCapacity2.Text))) ||
                          (txtCapacity3.Visible && device.Capacity3.HasValue && (device.Capacity3 != Convert.ToDecimal(txtCapacity3.Text))) ||
                          (txtCapacity4.Visible && device.Capacity4.HasValue && (device.Capacity4 != Convert.ToDecimal(txtCapacity4.Text))))
                mes += getText("HEADER_CAPACITY") + ", ";

            if (device.D1 != Convert.ToDecimal(txtd1.Text) ||
                     (txtCapacity2.Visible && device.D2.HasValue && (device.D2 != Convert.ToDecimal(txtd2.Text))) ||
                     (txtCapacity3.Visible && device.D3.HasValue && (device.D3 != Convert.ToDecimal(txtd3.Text))) ||
                     (txtCapacity4.Visible && device.D4.HasValue && (device.D4 != Convert.ToDecimal(txtd4.Text))))
                mes += "d, ";

            if (getUoM() != device.UnitOfMeasure)
                mes += getText("LBL_WEIGHTUNIT") + ", ";

            mes = mes.Substring(0, mes.Length - 2); // get rid of the comma and space
            mes = mes + ". " + getText("TEXT_MODELDIFFERENCESQUESTION");
            return mes;
        }

        /// <summary>
        /// An empty list gives an empty string, so the caller can tell there is nothing to ask.
        /// Each listed type adds its label once per occurrence, so duplicates repeat. Types the
        /// switch does not handle add nothing.
        /// </summary>
        private string GetModelDifferenceMessage(List<Model.ModelDataType> dataDifferences)
        {
            if (dataDifferences.Count == 0)
                return "";

            string mes = getText("TEXT_MODELDIFFERENCES") + " ";
            foreach (Model.ModelDataType dt in dataDifferences)
            {
                switch (dt)
                {
                    case Model.ModelDataType.Capacity:
                        {
                            mes += getText("HEADER_CAPACITY") + ", ";
                            break;
                        }
                    case Model.ModelDataType.DValue:
                        {
                            mes += "d, ";
                            break;
                        }
                    case Model.ModelDataType.Range:
                        {
                            mes += getText("HEADER_RANGE") + ", ";
                            break;
                        }
                    case Model.ModelDataType.UnitOfMeasure:
                        {
                            mes += getText("LBL_WEIGHTUNIT") + ", ";
                            break;
                        }
                }
            }
            mes = mes.Substring(0, mes.Length - 2); // get rid of the comma and space
            mes = mes + ". " + getText("TEXT_MODELDIFFERENCESQUESTION");
            return mes;
        }

        /// <summary>
        /// Only ENAC and ENACSub reports are checked; every other report type passes. The maximum
        /// capacity is converted by Core.Calculations.ConvertToGrams with the form's unit. A result
        /// below 0.1 shows the low-capacity message and returns false.
        /// </summary>
        private bool ENACValidation()
        {
            bool validValue = true;
            if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
            {
                if (Core.Calculations.ConvertToGrams(Convert.ToDecimal(Core.Calculations.GetMaxCapacity()), getUoM()) < 0.1m)
                {
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_LOWCAPACITY_TEXT"),
                        getText("MSGBOX_LOWCAPACITY_HEADER"));
                    validValue = false;
                }
            }
            return validValue;
        }
    }
}
