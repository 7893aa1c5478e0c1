/*
 * Gathers and shows the device, customer and range details that go on a calibration certificate,
 * and fills them either from a serial-number lookup or from an active work order. CertData_Load
 * runs once, localizes the controls through getText, fills the lists and restores saved values in
 * Edit or Resume status. Populate is the central path: it resolves a serial to one device, checks
 * its model, copies device and customer data into the controls, and snapshots the old values. It
 * wraps all of this in the shared _dataLoading and _populatingData flags, then clears them before
 * CalculateClass and CalculateEValues run.
 */
using Core;
using ValvaRix;
using Core.Popups;
using System;
using DataAccess;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DSMUtilities;
using static DSMUtilities.Utilities;


/*
 * Description: 
 *	This form is used to gather general information used to create a calibration 
 *  certificate.  The Contractor can review all information that will be placed 
 *  on a certificate for accuracy and intergrity.
 */

namespace MC2
{
    public partial class CertData : Form
    {

        /// <summary>
        /// Looks up a localized string in _stringHash. A missing key and a key mapped to an empty
        /// value both show a message box naming the key and return "", so callers always get a
        /// non-null string.
        /// </summary>
        private string getText(string key)
        {
            // Starts as "" so that a missing key falls through to the same empty-value warning
            // below.
            string stringHashValue = "";

            //We cannot assume that a value exists in the string hash.
            if (_stringHash.ContainsKey(key))
            {
                stringHashValue = (string)_stringHash[key];
            }

            // This also catches keys that exist but were stored with no text.
            if (stringHashValue == "")
            {
								MessageBox.Show("Missing text value for key: " + key);
            }

            return stringHashValue;
        }

        /// <summary>
        /// Fills _stringHash from the certificate-data translation files under the local
        /// translation root. It must run before DisplayStrings or any other getText call, or every
        /// lookup warns and returns "".
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                // The localization object comes from a static factory. LoadStrings is given a
                // primary file name, an alternate file name and the root folder to search.
                IObdaNexLocalization obdaNexLocalization = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                _stringHash = obdaNexLocalization.LoadStrings("CertData.dat", "ENUCertData.dat",
                    DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                // Any failure while loading strings is treated as fatal. The user sees the message
                // and the process ends with exit code 0.
                MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Applies the translated font and the translated text to the form's labels, check boxes
        /// and buttons. Most values come from this form's own string table; the back, next, E-value
        /// and data-changed captions use the global text table instead.
        /// </summary>
        private void DisplayStrings()
        {
            /* Correct Fonts */
            for (int i = 0; i < Controls.Count; i++)
            {
                // Only the form's direct child controls are visited. Each one keeps its current
                // size and style but takes the font family named by the FONT key.
                Controls[i].Font = new Font(getText("FONT"), Controls[i].Font.Size, Controls[i].Font.Style);
            }

            // The technician's division decides whether the city, state and zip captions are
            // translated. For division 4 or 5 those labels keep the text they already had.
            int divisionId = Technician.getTechnician(DataAccess.Utilities.GetTechnicianID()).MODivID;
            if (divisionId != 4 && divisionId != 5)
            {
                lblCity.Text = getText("LBL_CITY");
                lblState.Text = getText("LBL_STATE");
                lblZip.Text = getText("LBL_ZIP");
            }

            lblSerial.Text = getText("LBL_SERIALNUM");
            lblProposedSerial.Text = getText("LBL_PROPOSEDSERIALNUM");
            lblManufacturer.Text = getText("LBL_MANUFACTURER");
            lblModel.Text = getText("LBL_MODEL");
            lblRanges.Text = getText("LBL_RANGES");
            lblIdent.Text = getText("LBL_IDENTNO");
            lblLocation.Text = getText("LBL_LOCATION");
            lblClass.Text = getText("LBL_SCALECLASS");
            lblUnit.Text = getText("LBL_WEIGHTUNIT");
            lblCompany.Text = getText("LBL_COMPANY");
            lblContact.Text = getText("LBL_CONTACT");
            lblAddress1.Text = getText("LBL_ADDRESS1");
            lblAddress2.Text = getText("LBL_ADDRESS2");
            lblLocationNo.Text = getText("LBL_MTCUSTID");
            lblPhone.Text = getText("LBL_PHONE");
            lblBack.Text = DataAccess.Utilities.GetGlobalText("BTN_BACK");
            lblCancel.Text = getText("BTN_CANCELCERTIFICATE");
            lblNext.Text = DataAccess.Utilities.GetGlobalText("BTN_NEXT");
            lblAlternateModelName.Text = getText("LBL_ALTERNATEMODELNAME");
            chkSkip.Text = getText("CHK_SKIPASFOUND");
            chkMalfunctioning.Text = getText("CHK_MALFUNCTIONING");
            // The same capacity caption is reused with a suffix. For example, a caption of
            // "Capacity" becomes "Capacity 1" through "Capacity 4".
            lblCapacity1.Text = getText("LBL_CAPACITY") + " 1";
            lblCapacity2.Text = getText("LBL_CAPACITY") + " 2";
            lblCapacity3.Text = getText("LBL_CAPACITY") + " 3";
            lblCapacity4.Text = getText("LBL_CAPACITY") + " 4";
            lblEmail.Text = getText("LBL_EMAIL");
            lblWorkOrder.Text = getText("LBL_WORKORDER");
            lblSerial2.Text = getText("LBL_SERIAL2");
            lblTerminalType.Text = getText("LBL_TERMINALTYPE");
            lblSave.Text = getText("BTN_SAVEANDCLOSE");
            lblPrinterSerial.Text = getText("LBL_PRINTERSERIAL");
            chkComparable.Text = getText("CHK_MTCOMPARABLE");
            lblModelComparable.Text = getText("TXT_MTCOMPARABLE");
            lblMemo.Text = getText("LBL_MEMO");
            chkHideEValue.Text = DataAccess.Utilities.GetGlobalText("LBL_DISPLAYEVALUE");
            lblDataHasChanged.Text = DataAccess.Utilities.GetGlobalText("LBL_DATACHANGED");


            // For these report types the skip check box is relabelled. The assignment must stay
            // after the CHK_SKIPASFOUND assignment above, because it overwrites it.
            if (DataAccess.Utilities.cr.ReportType == "SCC" ||
                DataAccess.Utilities.cr.ReportType == "ENAC" ||
                DataAccess.Utilities.cr.ReportType == "ENACSub" ||
                DataAccess.Utilities.cr.ReportType == "SEA")
            {
                chkSkip.Text = getText("LBL_SINGLECALIBRATION");
            }
        }

        /// <summary>
        /// Maps the twelve unit-of-measure labels into caUnit so CertData_Load can set them all in
        /// one loop. caUnit needs at least 12 slots, and this must run before that loop.
        /// </summary>
        private void FillControlArrays()
        {
            caUnit[0] = lblUoM1;
            caUnit[1] = lblUoM2;
            caUnit[2] = lblUoM3;
            caUnit[3] = lblUoM4;
            caUnit[4] = lblUoM5;
            caUnit[5] = lblUoM6;
            caUnit[6] = lblUoM7;
            caUnit[7] = lblUoM8;
            caUnit[8] = lblUoM9;
            caUnit[9] = lblUoM10;
            caUnit[10] = lblUoM11;
            caUnit[11] = lblUoM12;
        }

        /// <summary>
        /// Runs the one-time setup when the form first loads. Order matters: strings are set before
        /// data is loaded, the control arrays are filled before the unit labels are written, and
        /// saved values are restored after the lists are filled.
        /// </summary>
        private void CertData_Load(object sender, EventArgs e)
        {
            //Verify whether this event has loaded since the main window opened.
            //We do not want to check validation's every time we come back from the background page.
            if (_alreadyLoaded)
                return;
            else
            {
                // Once set, later Load events return at once, so coming back to this form does not
                // reset what the user entered.
                _alreadyLoaded = true;
            }

            // The save-and-close button is offered only when an existing certificate is being
            // edited.
            if (DataAccess.Utilities.GetStatus() == "Edit")
                lblSave.Visible = true;

            // DisplayStrings sets the city, state and zip captions before the country settings
            // below may hide them.
            DisplayStrings();

            Top = DataAccess.Utilities.top;
            Left = DataAccess.Utilities.left;

            // InitData fills the unit and class lists for a new certificate, so the SelectedIndex
            // assignments below depend on it running first.
            FillControlArrays();
            InitData();

            // The panel is placed at a fixed spot and stays hidden unless one of the technician's
            // service providers has the ID "SE0001D". One match is enough to show it.
            pnlHideEValues.Left = 9;
            pnlHideEValues.Top = 379;
            // Each provider is checked, and any one match makes the panel visible.
            List<ServiceProvider> providers = DataAccess.Utilities.GetTechnicianServiceProviders();
            for (int i = 0; i < providers.Count; i++)
            {
                if (providers[i].ServiceProviderID == "SE0001D")
                {
                    pnlHideEValues.Visible = true;
                }
            }


            lblCertificate.Text = DataAccess.Utilities.GetCertificateType();

            // The country setting is compared without regard to case, so "no", "No" and "NO" all
            // hide the field and its label.
            if (DataAccess.Utilities.GetCountrySetting("CityFieldShown").ToUpper() == "NO")
            {
                lblCity.Visible = false;
                txtCity.Visible = false;
            }

            if (DataAccess.Utilities.GetCountrySetting("StateFieldShown").ToUpper() == "NO")
            {
                lblState.Visible = false;
                txtState.Visible = false;
            }

            // The class selector and its label are hidden for the two MTKal report types and shown
            // for every other type.
            cboClass.Visible = (DataAccess.Utilities.cr.ReportType != "MTKalIND" && DataAccess.Utilities.cr.ReportType != "MTKalLAB");
            lblClass.Visible = (DataAccess.Utilities.cr.ReportType != "MTKalIND" && DataAccess.Utilities.cr.ReportType != "MTKalLAB");
            // The E-value check box appears only for DAQ3 reports. The comparable check box
            // appears only when the working certificate allows comparable models.
            chkHideEValue.Visible = (DataAccess.Utilities.cr.ReportType == "DAQ3");
            chkComparable.Visible = DataAccess.Utilities.WorkingCertificate.MTComparable;

            // _dataLoading is raised around this assignment so the unit handler can tell a
            // programmatic change from a user change. Index 0 is the blank entry that
            // LoadDropDownLists adds first.
            _dataLoading = true;
            cboUnit.SelectedIndex = 0;
            _dataLoading = false;

            // The last class entry is selected here. For a new certificate that is the last class
            // name added after the leading blank.
            cboClass.SelectedIndex = cboClass.Items.Count - 1;
            //we need to set the selected index to the last one to force CalculateClass to fire.
            //some logic in CalculateClass will reset the combobox to this index if certain criteria is met.

            if (DataAccess.Utilities.GetStatus() == "Edit" || DataAccess.Utilities.GetStatus() == "Resume")
            {
                // The stored unit is translated for display, so a saved "t" selects "t
                // (non-Metric)".
                _dataLoading = true;
                cboUnit.Text = TranslateUnitOfMeasureValue(DataAccess.Utilities.cr.DeviceUnitOfMeasure);
                _dataLoading = false;

                cboClass.Text = DataAccess.Utilities.cr.ModelClass;

                // The E values are restored as stored text, without the scientific-notation
                // conversion that Populate applies.
                txte1.Text = DataAccess.Utilities.cr.e1;
                txte2.Text = DataAccess.Utilities.cr.e2;
                txte3.Text = DataAccess.Utilities.cr.e3;
                txte4.Text = DataAccess.Utilities.cr.e4;

                txtModel.Select(0, 0);
                // Marking every E value and the class as loaded records that these fields came
                // from saved data.
                _e1Loaded = true;
                _e2Loaded = true;
                _e3Loaded = true;
                _e4Loaded = true;
                _classLoaded = true;
            }
            // Every unit label shows the storage form of the unit, so "t (non-Metric)" appears as
            // "t". The loop runs after the unit restore above, so the labels match the restored
            // unit.
            for (int c = 0; c < caUnit.Length; c++)
            {
                caUnit[c].Text = getUoM();
            }

            // This runs after the restore, so the lock settings apply to the restored E values
            // too.
            ToggleWorkingCertificateSettings();

            // A work order fills the serial and customer fields last, which means its values win
            // over anything set above.
            if (DataAccess.Utilities.IsWorkOrderActive())
            {
                LoadWorkOrder();
            }
        }

        /// <summary>
        /// Shows or hides the certificate-specific check boxes and locks or unlocks the four
        /// E-value boxes, using the working certificate's flags.
        /// </summary>
        private void ToggleWorkingCertificateSettings()
        {
            chkMalfunctioning.Visible = DataAccess.Utilities.WorkingCertificate.MalfunctioningBalance;
            chkSkip.Visible = DataAccess.Utilities.WorkingCertificate.SkipAsFound;

            // All four E boxes follow the same lock flag.
            txte1.ReadOnly = DataAccess.Utilities.WorkingCertificate.LockEValues;
            txte2.ReadOnly = DataAccess.Utilities.WorkingCertificate.LockEValues;
            txte3.ReadOnly = DataAccess.Utilities.WorkingCertificate.LockEValues;
            txte4.ReadOnly = DataAccess.Utilities.WorkingCertificate.LockEValues;

            // SCC and SEA certificates using a customer specification always get editable E
            // values, even when the certificate locks them. This override must come after the lock
            // assignments.
            if (DataAccess.Utilities.cr.ReportType == "SCC" || DataAccess.Utilities.cr.ReportType == "SEA")
            {
                if (DataAccess.Utilities.GetSourceOfSpecs() == "Customer Specification")
                {
                    txte1.ReadOnly = false;
                    txte2.ReadOnly = false;
                    txte3.ReadOnly = false;
                    txte4.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Copies the active work order into the form. It first sets the serial and runs Populate
        /// on it, then writes the work order's customer fields.
        /// </summary>
        private void LoadWorkOrder()
        {
            WorkOrder workOrder = DataAccess.Utilities.GetWorkOrder();

            // _oldSerial is set to the work order serial before the lookup runs, so the form
            // records this serial as the one already entered.
            txtSerial.Text = workOrder.SerialNumber;
            _oldSerial = workOrder.SerialNumber;
            // txtSerial is passed as the sender because Populate casts its sender to TextBox and
            // compares it against txtSerial.
            Populate(txtSerial, new EventArgs());
            // These customer assignments come after Populate, so the work order's customer data
            // replaces anything the device lookup filled in. Populate itself skips its customer
            // fill while a work order is active.
            txtCompany.Text = workOrder.CustomerName;
            txtContact.Text = workOrder.Contact;
            txtAddress1.Text = workOrder.Address1;
            txtAddress2.Text = workOrder.Address2;
            txtCity.Text = workOrder.City;
            txtState.Text = workOrder.StateProvince;
            txtZip.Text = workOrder.ZipPostal;

            // The order ID cannot be edited, and it is removed from the tab order so keyboard
            // focus passes over it.
            txtWorkOrder.Text = workOrder.AsteaOrderID;
            txtWorkOrder.ReadOnly = true;
            txtWorkOrder.TabStop = false;

            txtLocation.Text = workOrder.CustomerLocationNumber;

            txtPhone.Text = workOrder.Phone;

            // When a serial was supplied, focus moves on to the manufacturer field.
            if (txtSerial.Text != "")
                txtManufacturer.Focus();
        }

        /// <summary>
        /// Shows the technician name and software version. For a new certificate it also seeds the
        /// manufacturer and fills the lists; in Edit or Resume status the lists are not filled
        /// here.
        /// </summary>
        private void InitData()
        {
            lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
            lblVersion.Text = Form1._version;

            // LoadDropDownLists clears txtManufacturer at its end, so the manufacturer seeded on
            // the line before it is blanked again.
            if ((DataAccess.Utilities.GetStatus() != "Resume") && (DataAccess.Utilities.GetStatus() != "Edit"))
            {
                txtManufacturer.Text = DataAccess.Utilities.cr.DeviceManufacturer;
                LoadDropDownLists();
            }
        }

        /// <summary>
        /// Copies a customer record into the customer fields.
        /// </summary>
        private void DisplayCustomer(Customer cs)
        {
            txtCompany.Text = cs.Name;
            txtContact.Text = cs.Contact;
            txtAddress1.Text = cs.Address1;
            txtAddress2.Text = cs.Address2;
            txtCity.Text = cs.City;
            txtState.Text = cs.StateProvince;
            txtZip.Text = cs.ZipPostal;
            txtEmail.Text = cs.Email;
            txtPhone.Text = cs.Phone;
            // The placeholder location "UNKNOWN" is shown as an empty box instead of the literal
            // text.
            if (cs.LocationNumber == "UNKNOWN")
                txtLocation.Text = "";
            else
                txtLocation.Text = cs.LocationNumber;
        }

        /// <summary>
        /// Fills the unit, class and family lists and clears the model and manufacturer boxes. It
        /// adds to the existing items without clearing them first, so it relies on being called
        /// only once per form.
        /// </summary>
        private void LoadDropDownLists()
        {
            txtModel.Text = "";

            // Each unit list and the class list start with a blank entry at index 0. This is why
            // SelectedIndex 0 means "no unit" and the class index is shifted by one.
            UoM[] uoms = UoM.getAllUoM();
            cboUnit.Items.Add("");

            for (int i = 0; i < uoms.Length; i++)
            {
                // The unit named exactly "t" is renamed in the fetched array before it is shown.
                // getUoM and TranslateUnitOfMeasureValue convert between the two names.
                if (uoms[i].UoMName == "t")
                {
                    uoms[i].UoMName = "t (non-Metric)";    // t is a reserved word for Progress and is an illegal variable name to contain. Assign the t("ton") uom variable to 't' when comparing.
                }

                cboUnit.Items.Add(uoms[i].UoMName);
            }

            ScaleClass[] scaleClasses = ScaleClass.getAllScaleClass();
            cboClass.Items.Add("");
            for (int i = 0; i < scaleClasses.Length; i++)
            {
                cboClass.Items.Add(scaleClasses[i].ClassName);
            }

            // Family names are added with no blank entry, and the text then defaults to "N/A".
            string[] famNames = Families.GetAllFamilyNames();
            for (int i = 0; i < famNames.Length; i++)
                ddlFamily.Items.Add(famNames[i]);
            ddlFamily.Text = "N/A";

            txtManufacturer.Text = "";
        }

        /// <summary>
        /// Returns the selected unit in the form it is stored in. "t (non-Metric)" maps back to
        /// "t", and any other text, including "", is returned unchanged.
        /// </summary>
        public string getUoM()
        {
            if (cboUnit.Text == "t (non-Metric)")
            {
                return "t";    // t is a reserved word for Progress and is an illegal variable name to contain. Assign the t("ton") uom variable to 't' when comparing.
            }

            return cboUnit.Text;
        }

        /// <summary>
        /// A small method that helps refresh the UoM combobox name. 
        /// Some units need to display as a difference value within the form code.
        /// </summary>
        /// <param name="unitOfMeasure">DataAccess.Utilities.cr.DeviceUnitOfMeasure</param>
        /// <returns>unitOfMeasure to display the combobox.</returns>
        public string TranslateUnitOfMeasureValue(string unitOfMeasure)
        {
            // This is the inverse of getUoM. For example, "t" becomes "t (non-Metric)" and "kg"
            // comes back as "kg".
            if (unitOfMeasure == "t")  // t is a reserved word for Progress and is an illegal variable name to contain. Assign the t("ton") uom variable to 't' when comparing.
            {
                return "t (non-Metric)";      
            }

            return unitOfMeasure;
        }

        /// <summary>
        /// Returns the model text box exactly as typed, with no trimming or validation.
        /// </summary>
        public string getModel()
        {
            return txtModel.Text;
        }

        /// <summary>
        /// Builds the capacity and readability strings shown on the certificate header and passes
        /// them to SetHeaderData with the localized header captions. The capacity and readability
        /// come from the form's text boxes, while the model, range, serial and unit come from the
        /// current report record.
        /// </summary>
        private void UpdateHeader()
        {
            HeaderInfo header = new HeaderInfo();

            // The number of ranges is read from the second-to-last character of the range text.
            // For example, text ending in "(2)" yields 2. Any other character there makes the
            // conversion throw.
            int rCount = Convert.ToInt32(ddlRanges.Text.Substring(ddlRanges.Text.Length - 2, 1), ci);

            // The first capacity always gets the unit. For example, "100" with kg gives "100 kg".
            string c = txtCapacity1.Text + " " + getUoM();

            string r;
            //If d1 is less than 1 and does not contain 0, we need to add one to the beginning of it.
            //This is required for the certificate text.
            if ((Convert.ToDouble(txtd1.Text, ci) < 1) && (!txtd1.Text.StartsWith("0")))
                r = "0";
            else
                r = "";
            // A readability below 1 without a leading zero gets one. For example, d1 ".5" gives
            // "0.5 kg", while "0.5" and "2" are used unchanged.
            r = r + txtd1.Text + " " + getUoM();

            // Each extra range appends "/value unit" to both strings. With two ranges of 100 and
            // 200 kg, the capacity becomes "100 kg/200 kg". The d2 to d4 boxes must hold numbers
            // whenever their range is counted.
            if (rCount > 1)
            {
                c = c + "/" + txtCapacity2.Text + " " + getUoM();
                r += "/";
                if ((Convert.ToDouble(txtd2.Text, ci) < 1) && (!txtd2.Text.StartsWith("0")))
                    r += "0";
                r = r + txtd2.Text + " " + getUoM();
            }
            if (rCount > 2)
            {
                c = c + "/" + txtCapacity3.Text + " " + getUoM();
                r += "/";
                if ((Convert.ToDouble(txtd3.Text, ci) < 1) && (!txtd3.Text.StartsWith("0")))
                    r += "0";
                r = r + txtd3.Text + " " + getUoM();
            }
            if (rCount > 3)
            {
                c = c + "/" + txtCapacity4.Text + " " + getUoM();
                r += "/";
                if ((Convert.ToDouble(txtd4.Text, ci) < 1) && (!txtd4.Text.StartsWith("0")))
                    r += "0";
                r = r + txtd4.Text + " " + getUoM();
            }

            header._capacity1Header = c;
            // The range header is copied from the report record as stored, not from the range
            // count derived above.
            header._modelNameHeader = DataAccess.Utilities.cr.DeviceModel;
            header._rangeHeader = DataAccess.Utilities.cr.ModelRange;
            header._resolution1Header = r;
            header._serialNumberHeader = DataAccess.Utilities.cr.DeviceSerialNumber;
            header._softwareVersionHeader = Form1._version;
            header._technicianNameHeader = Form1._technician.FirstName + " " + Form1._technician.LastName;
            header._unitOfMeasureHeader = DataAccess.Utilities.cr.DeviceUnitOfMeasure;
            // The internal marker "Customer Specification" is swapped for its localized wording
            // before it reaches the header.
            header._sourceOfSpecs = DataAccess.Utilities.GetSourceOfSpecs();
            if (header._sourceOfSpecs == "Customer Specification")
                header._sourceOfSpecs = DataAccess.Utilities.GetGlobalText("TEXT_CUSTOMERSPECS");
            // When a comparable model is set, it is appended to the model name. For example, "A"
            // and "B" give "A/B".
            if (DataAccess.Utilities.cr.DeviceMTComparableModel != "")
                header._modelNameHeader = DataAccess.Utilities.cr.DeviceModel + "/" + DataAccess.Utilities.cr.DeviceMTComparableModel;

            // The last caption argument is passed as an empty string.
            DataAccess.Utilities.SetHeaderData(header, getText("HEADER_SERIAL"),
                getText("HEADER_MODEL"), getText("HEADER_READABILITY"), getText("HEADER_CAPACITY"),
                getText("HEADER_RANGE"), "");
        }

        /// <summary>
        /// Resolves the serial in txtSerial to a single device and loads its model, customer,
        /// range, class, unit and numeric values into the form. It also records snapshots of the
        /// old values for later change checks. The sender must be a TextBox. Passing txtSerial
        /// itself enables the comparable-model early exit below.
        /// </summary>
        private void Populate(object sender, EventArgs e)
        {
            // Both flags stay raised while the fields are filled, so handlers fired by these
            // changes can tell the work comes from loading and not from the user.
            _dataLoading = true;
            _populatingData = true;

            TextBox txtBox = (TextBox)sender;

            // The lookup is limited to weighing devices. It uses the report's source of
            // specification and report type.
            IList<DataAccess.Device> devices = DataAccess.Device.GetDevicesBySerialNumber(txtSerial.Text,
                DataAccess.Utilities.cr.SourceOfSpecification, DataAccess.Utilities.cr.ReportType, true, "Weighing");

            // When more than one device matches, the user picks one in a dialog, and the dialog is
            // disposed once the choice is read. Zero matches give a null device, and one match is
            // used directly.
            if (devices.Count > 1)
            {
                frmDeviceSelection fds = new frmDeviceSelection(devices, txtSerial.Text);
                fds.ShowDialog();
                _dv = fds._deviceSelected;
                fds.Dispose();
            }
            else
                _dv = devices.Count == 0 ? null : devices[0];
            // A null _dv covers both no match and a selection dialog closed without a choice. This
            // return clears _dataLoading and _populatingData.
            if (_dv == null)
            {
								MessageBox.Show(getText("MSGBOX_MISSINGSERIALNUMBER_TEXT"));
                txtSerial.Focus();
                _dataLoading = false;
                _populatingData = false;
                return;
            }

            // _oldDevice holds the device last loaded by this method. It is used to skip reloading
            // the same device.
            Device lastdev = _oldDevice;

            txtSerial.Text = _dv.SerialNumber;
            txtProposedSerial.Text = _dv.ProposedSerialNumber;

            // When the serial and customer location match the last device and no refresh is
            // requested, the method stops after updating only the serial boxes.
            if ((lastdev != null) && (lastdev.SerialNumber == _dv.SerialNumber) &&
                (lastdev.CustomerLocationNumber == _dv.CustomerLocationNumber) &&
                !DataAccess.Utilities.RefreshDevice)
            {
                _dataLoading = false;
                _populatingData = false;
                return;
            }

            // The chosen device becomes the shared working device before model validation. A
            // device rejected below stays set here.
            DataAccess.Utilities._workingDevice = _dv;
            _oldDevice = _dv;

            try
            {
                // When the lookup came from the serial box and a comparable model is checked,
                // loading stops before the model lookup. The device is still recorded as the
                // working device.
                if (txtBox == txtSerial && (this.chkComparable.Visible && this.chkComparable.Checked == true))
                    return;
            }
            catch { }

            // Models are matched on manufacturer and model name, and only the first match is
            // checked and used.
            List<DataAccess.Model> ms = DataAccess.Model.GetModels(_dv.Manufacturer, _dv.ModelName);
            // The device is rejected when no model matches or when the first match is not a
            // weighing model. Both cases clear the form and _oldSerial so the next serial is
            // looked up fresh. These returns also clear the loading flags.
            if (ms == null || ms.Count <= 0)
            {
								MessageBox.Show(getText("MSGBOX_INVALIDSERIALTYPE_TEXT"));
                ClearFields();
                txtSerial.Text = "";
                txtProposedSerial.Text = "";
                _oldSerial = "";
                txtSerial.Focus();
                _dataLoading = false;
                _populatingData = false;
                return;
            }
            else
            {
                if (ms[0].ModelType != "Weighing")
                {
                    //Provide a message to the user that the device selected is not a weighing related device.
									MessageBox.Show(getText("MSGBOX_INVALIDSERIALTYPE_TEXT"));
                    ClearFields();
                    txtSerial.Text = "";
                    txtProposedSerial.Text = "";
                    _oldSerial = "";
                    txtSerial.Focus();
                    _dataLoading = false;
                    _populatingData = false;
                    return;
                }
            }

            // The customer is found by the device's location number. The old-customer snapshot is
            // taken only when that location differs from what the location box already shows.
            _cs = Customer.getCustomerByLocation(_dv.CustomerLocationNumber);
            if (_cs != null && this.txtLocation.Text != _cs.LocationNumber)
            {
                this._newCustomerDetected = false;
                SetOldCustomerFields(this._cs);
            }

            // Change flags are cleared before the customer fields are written, and again at the
            // end once all fields are loaded.
            _customerDSMDataChangeDetected = false;
            _customerObdaNexDataChangeDetected = false;

            // With no active work order, the device's customer fills the fields. This is the same
            // mapping as DisplayCustomer, including the "UNKNOWN" location shown as blank.
            if (DataAccess.Utilities.IsWorkOrderActive() == false && _cs != null)
            {
                txtCompany.Text = _cs.Name;
                txtContact.Text = _cs.Contact;
                txtAddress1.Text = _cs.Address1;
                txtAddress2.Text = _cs.Address2;
                txtCity.Text = _cs.City;
                txtState.Text = _cs.StateProvince;
                txtZip.Text = _cs.ZipPostal;
                txtEmail.Text = _cs.Email;
                txtPhone.Text = _cs.Phone;
                if (_cs.LocationNumber == "UNKNOWN")
                    txtLocation.Text = "";
                else
                    txtLocation.Text = _cs.LocationNumber;
            }

            // A generic model hides Next and ends loading at this point. The remaining device
            // fields stay unloaded and the loading flags stay raised.
            _ml = ms[0];
            if (_ml.IsGeneric)
            {
								MessageBox.Show(getText("MSGBOX_MODELISGENERIC_TEXT"), getText("MSGBOX_MODELISGENERIC_HEADER"));
                lblNext.Visible = false;
                return;
            }
            // Next is shown again, since an earlier generic device may have hidden it.
            lblNext.Visible = true;
            DataAccess.Utilities._workingModel = _ml;
            txtModel.Text = _dv.ModelName;
            txtSerial.Text = _dv.SerialNumber;
            txtProposedSerial.Text = _dv.ProposedSerialNumber;
            // The model-change handler runs once after the configuration reset, and again below
            // once the manufacturer and model boxes hold the device's values.
            ResetConfigurationInProgress();
            cboModel_SelectedIndexChanged(new object(), new EventArgs());

            // The device's stored unit is saved as the previous unit before the unit box is
            // changed below.
            DataAccess.Utilities.PreviousUoM = _dv.UnitOfMeasure;
            txtAlternateModelName.Text = _dv.AlternateModelName;
            txtManufacturer.Text = _dv.Manufacturer;
            txtModel.Text = _dv.ModelName;
            cboModel_SelectedIndexChanged(new object(), new EventArgs());
            txtModelConfiguration.Text = _dv.ConfigurationName;
            txtAsset.Text = _dv.AssetNumber;
            txtSerial2.Text = _dv.Serial2;
            txtTerminalType.Text = _dv.TerminalType;
            txtMemo.Text = _dv.Memo;
            txtDept.Text = _dv.DeptRoom;


            // The range is trimmed before mapping, so " Dual " selects the same entry as "Dual".
            UpdateRange(_dv.Range.Trim());

            // this is set to prevent our combo box from trying to populate e values from the database
            _dataLoading = true;

            DisplayDeviceValues(_dv);


            // An E value counts as loaded only when it is present and non-zero. For example, E1 =
            // 0 or a missing E1 leaves _e1Loaded false.
            _e1Loaded = _dv.E1 == null || _dv.E1 == 0 ? false : true;
            _e2Loaded = _dv.E2 == null || _dv.E2 == 0 ? false : true;
            _e3Loaded = _dv.E3 == null || _dv.E3 == 0 ? false : true;
            _e4Loaded = _dv.E4 == null || _dv.E4 == 0 ? false : true;

            // A class of "N/A" counts as not loaded, while any other text, including "", counts as
            // loaded.
            cboClass.Text = _dv.Class;
            if (cboClass.Text == "N/A")
                _classLoaded = false;
            else
                _classLoaded = true;
            ddlFamily.Text = _ml.Family;

            txtPrinterSerial.Text = _dv.udf_string_4;
            // The unit is translated for display, so a stored "t" selects "t (non-Metric)".
            cboUnit.Text = TranslateUnitOfMeasureValue(_dv.UnitOfMeasure);

            // Once a unit is set, every numeric readability, E and capacity box is reformatted
            // with ConvertScientific. Boxes that are not numeric are left as they are. These
            // conversions use the default culture, unlike UpdateHeader, which passes ci.
            if (_dv.UnitOfMeasure != "")              
            {
                if (DataAccess.Utilities.IsNumeric(txtd1.Text)) txtd1.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txtd1.Text));
                if (DataAccess.Utilities.IsNumeric(txtd2.Text)) txtd2.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txtd2.Text));
                if (DataAccess.Utilities.IsNumeric(txtd3.Text)) txtd3.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txtd3.Text));
                if (DataAccess.Utilities.IsNumeric(txtd4.Text)) txtd4.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txtd4.Text));

                if (DataAccess.Utilities.IsNumeric(txte1.Text)) txte1.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txte1.Text));
                if (DataAccess.Utilities.IsNumeric(txte2.Text)) txte2.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txte2.Text));
                if (DataAccess.Utilities.IsNumeric(txte3.Text)) txte3.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txte3.Text));
                if (DataAccess.Utilities.IsNumeric(txte4.Text)) txte4.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txte4.Text));

                if (DataAccess.Utilities.IsNumeric(txtCapacity1.Text)) txtCapacity1.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txtCapacity1.Text));
                if (DataAccess.Utilities.IsNumeric(txtCapacity2.Text)) txtCapacity2.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txtCapacity2.Text));
                if (DataAccess.Utilities.IsNumeric(txtCapacity3.Text)) txtCapacity3.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txtCapacity3.Text));
                if (DataAccess.Utilities.IsNumeric(txtCapacity4.Text)) txtCapacity4.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(txtCapacity4.Text));
            }

            // A device with an empty model name is flagged as a new serial.
            _newSerialDetected = _dv.ModelName == "";

            if (_dv != null)
            {
                // These snapshots hold the device values as loaded, to compare against later
                // edits.
                this._oldDeviceAsset = this._dv.AssetNumber;
                this._oldDeviceConfiguration = this._dv.ConfigurationName;
                this._oldDeviceLocation = this._dv.DeptRoom;
                this._oldDeviceManufacturer = this._dv.Manufacturer;
                this._oldDeviceModel = this._dv.ModelName;
                this._oldDeviceSerial = this._dv.SerialNumber;
                this._oldDeviceTerminalSerial = this._dv.Serial2;
                this._oldDeviceTerminalModel = this._dv.TerminalType;
            }
            else
            {
                this._oldDeviceAsset = "";
                this._oldDeviceConfiguration = "";
                this._oldDeviceLocation = "";
                this._oldDeviceManufacturer = "";
                this._oldDeviceModel = "";
                this._oldDeviceSerial = "";
                this._oldDeviceTerminalSerial = "";
                this._oldDeviceTerminalModel = "";
            }

            // _currentModel records the model text as loaded.
            _currentModel = txtModel.Text;

            if (_ml == null)
                SetIndControls();

            // The flags are lowered before the calculations, so CalculateClass and
            // CalculateEValues run as if the change came from the user.
            _dataLoading = false;
            _populatingData = false;
            CalculateClass();
            CalculateEValues();

            //Force Reset of those flags.
            _customerDSMDataChangeDetected = false;
            // The change flags are reset after the calculations, so the freshly loaded state
            // counts as unchanged and the data-changed label is hidden.
            _customerObdaNexDataChangeDetected = false;
            _deviceDataChangeDetected = false;
            _deviceObdaNexDataChangeDetected = false;

            lblDataHasChanged.Visible = false;
        }

        /// <summary>
        /// Stores the customer values used as the baseline for change checks. A null customer
        /// resets every baseline to "".
        /// </summary>
        private void SetOldCustomerFields(DataAccess.Customer cs)
        {
            if (cs == null)
            {
                this._oldCustomerAddress1 = "";
                this._oldCustomerAddress2 = "";
                this._oldCustomerCity = "";
                this._oldCustomerContact = "";
                this._oldCustomerEmail = "";
                this._oldCustomerName = "";
                this._oldCustomerPhone = "";
                this._oldCustomerState = "";
                this._oldCustomerZip = "";
                this._oldCustomerLocation = "";
                return;
            }

            // Each baseline is copied field by field from the customer record.
            this._oldCustomerAddress1 = cs.Address1;
            this._oldCustomerAddress2 = cs.Address2;
            this._oldCustomerCity = cs.City;
            this._oldCustomerContact = cs.Contact;
            this._oldCustomerEmail = cs.Email;
            this._oldCustomerName = cs.Name;
            this._oldCustomerPhone = cs.Phone;
            this._oldCustomerState = cs.StateProvince;
            this._oldCustomerZip = cs.ZipPostal;
            this._oldCustomerLocation = cs.LocationNumber;
        }

        /// <summary>
        /// Selects the range entry that matches a device's range text and then runs the range
        /// handler. Exact codes are tried first, then substrings, and unknown text falls back to
        /// index 0.
        /// </summary>
        private void UpdateRange(string range)
        {
            // Matching ignores case. For example, "dual" and "DUAL" both select index 2, and "3"
            // selects the same entry as "MR3".
            switch (range.ToUpper())
            {
                case "1":
                    ddlRanges.SelectedIndex = 1;
                    break;
                case "DUAL":
                    ddlRanges.SelectedIndex = 2;
                    break;
                case "DELTA":
                    ddlRanges.SelectedIndex = 3;
                    break;
                case "MI2":
                    ddlRanges.SelectedIndex = 4;
                    break;
                case "MI3":
                    ddlRanges.SelectedIndex = 5;
                    break;
                case "MR2":
                    ddlRanges.SelectedIndex = 6;
                    break;
                case "MR3":
                    ddlRanges.SelectedIndex = 7;
                    break;
                case "3":
                    ddlRanges.SelectedIndex = 7;
                    break;
                case "4":
                    ddlRanges.SelectedIndex = 8;
                    break;
                default:
                    // Any text containing "1" selects index 1 before the longer names are tried.
                    // For example, "Multi-Range - 2" has no "1" and reaches the index 6 test
                    // below.
                    if (range.ToUpper().Contains("1"))
                    {
                        ddlRanges.SelectedIndex = 1;
                        break;
                    }
                    else
                    {
                        // The substring checks are tried in a fixed order, so text that matches
                        // more than one pattern takes the first match listed.
                        if (range.ToUpper().Contains("MULTI-INTERVAL - 2"))
                            ddlRanges.SelectedIndex = 4;
                        else if (range.ToUpper().Contains("MULTI-INTERVAL - 3"))
                            ddlRanges.SelectedIndex = 5;
                        else if (range.ToUpper().Contains("MULTI-RANGE - 2"))
                            ddlRanges.SelectedIndex = 6;
                        else if (range.ToUpper().Contains("MULTI-RANGE - 3"))
                            ddlRanges.SelectedIndex = 7;
                        else if (range.ToUpper().Contains("DUAL"))
                            ddlRanges.SelectedIndex = 2;
                        else if (range.ToUpper().Contains("DELTA"))
                            ddlRanges.SelectedIndex = 3;
                        else if (range.ToUpper().Contains("4"))
                            ddlRanges.SelectedIndex = 8;
                        else
                            ddlRanges.SelectedIndex = 0;
                        break;
                    }
            }

            // The handler is called directly because SelectedIndexChanged does not fire when the
            // index is already selected. This way the dependent controls update either way.
            ddlRanges_SelectedIndexChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Clears the customer and device fields, the old-value snapshots, the change flags and the
        /// loaded flags, so the next lookup starts fresh. The serial boxes are left to the caller,
        /// which clears them after this call.
        /// </summary>
        private void ClearFields()
        {
            // The family field is reset to its "N/A" default, not to blank.
            txtCompany.Text = "";
            txtContact.Text = "";
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            txtCity.Text = "";
            txtState.Text = "";
            txtZip.Text = "";
            txtEmail.Text = "";
            txtPhone.Text = "";
            txtLocation.Text = "";

            txtModel.Text = "";
            txtModelConfiguration.Text = "";
            txtAsset.Text = "";
            ddlRanges.SelectedIndex = 0;
            txtManufacturer.Text = "";
            txtDept.Text = "";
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
            cboClass.Text = "";
            ddlFamily.Text = "N/A";
            txtAlternateModelName.Text = "";
            cboUnit.Text = "";
            txtSerial2.Text = "";
            txtTerminalType.Text = "";
            ddlRanges.SelectedIndex = 0;

            // The snapshots are emptied, so the next lookup's values become the new baseline.
            _oldDeviceAsset = "";
            _oldDeviceConfiguration = "";
            _oldDeviceLocation = "";
            _oldDeviceManufacturer = "";
            _oldDeviceModel = "";
            _oldDeviceSerial = "";
            _oldDeviceTerminalModel = "";
            _oldDeviceTerminalSerial = "";

            _oldCustomerAddress1 = "";
            _oldCustomerAddress2 = "";
            _oldCustomerCity = "";
            _oldCustomerContact = "";
            _oldCustomerEmail = "";
            _oldCustomerName = "";
            _oldCustomerPhone = "";
            _oldCustomerState = "";
            _oldCustomerZip = "";
            _oldCustomerLocation = "";

            // The change flags and the visible data-changed notice are cleared together so the two
            // stay in step.
            lblDataHasChanged.Visible = false;
            _deviceDataChangeDetected = false;
            _deviceObdaNexDataChangeDetected = false;
            _customerDSMDataChangeDetected = false;
            _customerObdaNexDataChangeDetected = false;

            // Clearing the loaded flags marks the E values and the class as not coming from stored
            // data.
            _classLoaded = false;
            _e1Loaded = false;
            _e2Loaded = false;
            _e3Loaded = false;
            _e4Loaded = false;
        }
    }
}
