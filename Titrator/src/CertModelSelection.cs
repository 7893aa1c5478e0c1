/*
 * Runs the first step of a titrator certificate: the technician enters a device serial number,
 * picks a model and ticks one reference-equipment record for each equipment type that model needs.
 * Leaving the serial box looks the serial up, possibly through a chooser popup, selects the
 * device's model in the dropdown and stores the device in Utilities._workingTDevice. Each model
 * change rebuilds the grid from the type list GetEquipment returns, and IsValidated and
 * AddEquipment walk that same list, so all three depend on the same model names. Next checks the
 * ticks, copies each chosen record into the shared report Utilities.tr and closes with
 * DialogResult.OK, exposing _model and _serial; Cancel asks first and then cancels that report.
 * Grid cells are read by column index: 0 tick, 1 type label, 2 serial, 3 certificate number, 4
 * cert case, 5 date.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;

#endregion

namespace Titrator {
    /// <summary>
    /// Modal form whose outcome the caller reads from DialogResult plus the public _model, _serial
    /// and _isNewSerial fields after the form hides itself.
    /// </summary>
    public class CertModelSelection : Form {
        /// <summary>
        /// True when the serial lookup found no device, or when the user changed the model by hand
        /// outside a lookup; a model chosen that way is treated the same as an unknown serial.
        /// </summary>
        public bool _isNewSerial;
        /// <summary>
        /// Copied from the dropdown text only on a successful Next, so after a cancel it keeps its
        /// initial empty value.
        /// </summary>
        public string _model = "";
        /// <summary>
        /// Copied from the serial box only on a successful Next, at the same moment as _model.
        /// </summary>
        public string _serial = "";
        /// <summary>
        /// Raised only while txtSerial_Leave runs the lookup, so the model change that the lookup
        /// itself makes does not set _isNewSerial.
        /// </summary>
        private bool _performingLookup;
        private IContainer components;
        private ComboBox ddlModel;
        private Label lblModel;
        private TextBox txtSerial;
        private Label lblSerial;
        private Label lblCertificate;
        private Label label55;
        private Label lblCancel;
        private Label lblNext;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Label lblTechnician;
        private Label lblVersion;
        /// <summary>
        /// Header captions are replaced by index in DisplayStrings, and every reader of this grid
        /// goes by column index rather than by the designer column names.
        /// </summary>
        private DataGridView dtgEquipment;
        private DataGridViewCheckBoxColumn clmSelected;
        private DataGridViewTextBoxColumn clmSerial;
        private DataGridViewTextBoxColumn clmCertNo;
        private DataGridViewTextBoxColumn clmClass;
        private DataGridViewTextBoxColumn CertCase;
        private DataGridViewTextBoxColumn clmIssueDate;

        /// <summary>
        /// InitializeComponent must come first because DisplayStrings writes to the labels and grid
        /// columns it creates.
        /// </summary>
        public CertModelSelection() {
            InitializeComponent();

            DisplayStrings();
        }

        /// <summary>
        /// Replaces the designer captions with localized text looked up by key; grid headers are
        /// set by position, so the column order in InitializeComponent must stay as it is.
        /// </summary>
        private void DisplayStrings() {
            lblCertificate.Text = Utils.getText("H_CCT");
            lblCancel.Text = Utils.getText("BTN_CC");
            lblNext.Text = Utils.getText("BTN_NEXT");
            lblSerial.Text = Utils.getText("CD_SN") + ":";
            lblModel.Text = Utils.getText("CMS_SM") + ":";
            // Column 0 holds the tick box that GetNumberSelected and the AddEquip methods test.
            dtgEquipment.Columns[0].HeaderText = Utils.getText("CMS_EQUIP_SEL");
            // Column 1 holds the equipment type label that every lookup compares against
            // GetEquipmentString.
            dtgEquipment.Columns[1].HeaderText = Utils.getText("CMS_EQUIP_TYPE");
            dtgEquipment.Columns[2].HeaderText = Utils.getText("CD_SN");
            dtgEquipment.Columns[3].HeaderText = Utils.getText("CD_CN");
            dtgEquipment.Columns[4].HeaderText = Utils.getText("CMS_EQUIP_CASE");
            dtgEquipment.Columns[5].HeaderText = Utils.getText("CMS_EQUIP_DATE");
        }

        /// <summary>
        /// Restores the screen position shared between the workflow's forms, then fills the
        /// technician, version and model list.
        /// </summary>
        private void CertModelSelection_Load(object sender, EventArgs e) {
            Top = Utilities.top;
            Left = Utilities.left;

            InitData();
        }

        /// <summary>
        /// Fills the footer labels and builds the model dropdown from the certificate families
        /// enabled in Utilities.AvailableCertificatesTitrators.
        /// </summary>
        private void InitData() {
            Technician technician = Technician.getTechnician(Utilities.GetTechnicianID());
            lblTechnician.Text = technician.FirstName + " " + technician.LastName;
            lblVersion.Text = Utilities.GetSoftwareVersion();

            // The leading empty entry lets the dropdown show no model; PerformSerialLookup selects
            // it for an unknown serial, and IsValidated rejects it.
            ddlModel.Items.Add("");
            List<string> availableCerts = Utilities.AvailableCertificatesTitrators;
            // One family name can add several models, e.g. "DL5x" adds DL50, DL53, DL55 and DL58;
            // names with no case here add nothing, and a family listed twice adds its models
            // twice.
            for(int i = 0; i < availableCerts.Count; i++) {
                switch(availableCerts[i]) {
                    case "DL15":
                        ddlModel.Items.Add("DL15");
                        ddlModel.Items.Add("DL22F&B");
                        ddlModel.Items.Add("DL28");
                        break;
                    case "Stromboli":
                        ddlModel.Items.Add("Stromboli");
                        break;
                    case "DL37":
                        ddlModel.Items.Add("DL37");
                        break;
                    case "DL36":
                        ddlModel.Items.Add("DL36");
                        break;
                    case "DL18":
                        ddlModel.Items.Add("DL18");
                        ddlModel.Items.Add("DL35");
                        break;
                    case "DL32":
                        ddlModel.Items.Add("DL32");
                        ddlModel.Items.Add("DL39");
                        ddlModel.Items.Add("AQC34");
                        break;
                    case "DL31":
                        ddlModel.Items.Add("DL31");
                        ddlModel.Items.Add("DL38");
                        ddlModel.Items.Add("AQV33");
                        break;
                    case "DL5x":
                        ddlModel.Items.Add("DL50");
                        ddlModel.Items.Add("DL53");
                        ddlModel.Items.Add("DL55");
                        ddlModel.Items.Add("DL58");
                        break;
                    case "DL12":
                        ddlModel.Items.Add("DL12");
                        break;
                    case "DL2x":
                        ddlModel.Items.Add("DL21");
                        ddlModel.Items.Add("DL25");
                        break;
                    case "DL7x":
                        ddlModel.Items.Add("DL67");
                        ddlModel.Items.Add("DL70ES");
                        ddlModel.Items.Add("DL77");
                        ddlModel.Items.Add("DL70");
                        break;
                    case "DLTx":
                        ddlModel.Items.Add("T50");
                        ddlModel.Items.Add("T70");
                        ddlModel.Items.Add("T90");
                        break;
                    case "Burette":
                        ddlModel.Items.Add("Burette");
                        break;
                    case "KF Option":
                        ddlModel.Items.Add("KF Option");
                        break;
                    case "Burette Drive":
                        ddlModel.Items.Add("Burette Drive");
                        break;
                    case "C20":
                        ddlModel.Items.Add("C20");
                        ddlModel.Items.Add("C30");
                        break;
                    case "V20":
                        ddlModel.Items.Add("V20");
                        ddlModel.Items.Add("V30");
                        break;
                    case "G20":
                        ddlModel.Items.Add("G20");
                        break;
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys even while a child
        /// control has focus: Alt+Right acts as Next and Alt+C as Cancel.
        /// </summary>
        private void CertModelSelection_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Right && e.Alt) {
                // Passes the KeyEventArgs on as the EventArgs the click handler expects; the
                // handler does not use either argument.
                lblNext_Click(sender, e);
            } else if(e.KeyCode == Keys.C && e.Alt) {
                lblCancel_Click(sender, e);
            }
        }

        /// <summary>
        /// The lookup runs each time focus leaves the serial box, including when the user clicks
        /// Next or Cancel, so it can show its message boxes before either handler runs.
        /// </summary>
        private void txtSerial_Leave(object sender, EventArgs e) {
            // Set before the lookup so that ddlModel_SelectedIndexChanged, raised when the lookup
            // picks a model, leaves _isNewSerial to the lookup.
            _performingLookup = true;
            PerformSerialLookup(txtSerial.Text);
            // Reset afterwards so a later manual model change again marks the serial as new.
            _performingLookup = false;
        }

        /// <summary>
        /// Resolves a serial number to at most one device, checks that its model belongs to the
        /// titrator type, selects that model, and records whether the serial is new; the device, or
        /// null, ends up in Utilities._workingTDevice.
        /// </summary>
        private void PerformSerialLookup(string deviceSerialNumber) {
            TDevice selectedDevice = null;

            // Several devices can share one serial number, which is why the count is tested next.
            IList<TDevice> devices = TDevice.GetDevices(deviceSerialNumber);

            // With more than one match the technician chooses in a modal popup, and its selected
            // device, possibly null, is used as the lookup result.
            if (devices.Count > 1) {
                var deviceSelectionForm = new Core.Popups.frmDeviceSelection(devices, txtSerial.Text);
                deviceSelectionForm.ShowDialog();
                selectedDevice = deviceSelectionForm._titratorDeviceSeelcted;
            } else {
                // Zero matches give null and a single match is taken directly, with no popup.
                selectedDevice = devices.Count == 0 ? null : devices[0];
            }


            var skip = false;
            // skip is assigned false just above, so this block runs whenever a device was found.
            if (selectedDevice != null && skip == false) {
                // Fetches the model records for the device's model name under the literal passed
                // as the first argument; only the first record returned is inspected below.
                IList<Model> selectedModel = Model.GetModels("Synerex Alnolor", selectedDevice.ModelName);

                // A device whose model is not of type "Titrator" is rejected: the serial box is
                // cleared and focused, and the early return leaves the dropdown, _isNewSerial and
                // Utilities._workingTDevice as they were.
                if (((selectedModel == null) || (selectedModel[0].ModelType != "Titrator"))) {
                    MessageBox.Show("This serial number is assigned to another device type and cannot be used on this certificate. You may cancel this certificate or enter a different serial number for the device.");
                    txtSerial.Text = "";
                    txtSerial.Focus();
                    return;
                }
                // A generic model stops the flow by hiding Next until a later lookup finds a
                // non-generic titrator; the return again skips selecting the model and storing the
                // device.
                if (selectedModel[0].IsGeneric) {
                    MessageBox.Show(Utils.getText("MSGBOX_MODELISGENERIC_TEXT"), Utils.getText("MSGBOX_MODELISGENERIC_HEADER"));
                    lblNext.Visible = false;
                    return;
                }
                // Shows Next again in case an earlier lookup hid it for a generic model.
                lblNext.Visible = true;
            }

            // Selecting the item raises SelectedIndexChanged when the selection changes, which
            // rebuilds the equipment grid for that model; an unknown serial selects the empty
            // entry and so empties the grid.
            ddlModel.SelectedItem = selectedDevice == null ? "" : selectedDevice.ModelName;

            // Set after the model selection so this value replaces anything the change handler
            // did, although with _performingLookup raised it leaves the field alone during a
            // lookup anyway.
            _isNewSerial = selectedDevice == null;
            if(_isNewSerial) {
                // An unknown serial is accepted but flagged: the user is told and returned to the
                // serial box, and _isNewSerial stays true for the caller.
                MessageBox.Show(Utils.getText("MSGBOX_MISSINGSERIALNUMBER_TEXT"));
                txtSerial.Focus();
            }
            // Shared with the rest of the certificate workflow; null when the serial matched
            // nothing.
            Utilities._workingTDevice = selectedDevice;

        }

        /// <summary>
        /// Rebuilds the grid with every stored record of each equipment type the model needs,
        /// grouped in the order GetEquipment lists the types, so any ticks the user set earlier are
        /// discarded.
        /// </summary>
        private void PopulateAvailableEquipmentByModel(string modelName) {
            // Clearing first keeps rows from a previously chosen model from being counted by
            // GetNumberSelected.
            dtgEquipment.Rows.Clear();
            ArrayList equipList = GetEquipment(modelName);
            // An empty or unknown model gives an empty type list, leaving the grid empty.
            for(int i = 0; i < equipList.Count; i++) {
                switch((TitratorEquipment.EquipmentTypes) equipList[i]) {
                    // KF Resistor
                    case TitratorEquipment.EquipmentTypes.KF_RESISTOR:
                        TitratorEquipment.KFResistor[] kfResistors = TitratorEquipment.GetAllKFResistor();
                        for(int j = 0; j < kfResistors.Length; j++) {
                            // Each row holds the tick from the record's Default flag, the
                            // localized type label, serial, certificate number, cert-case serial
                            // and localized last certification date, in the six-column order the
                            // readers expect.
                            string dateTime = Utilities.GetLocalizedDateTime(kfResistors[j].LastCertDate);
                            dtgEquipment.Rows.Add(kfResistors[j].Default, Utils.getText("TEXT_KFRESISTOR"),
                                                  kfResistors[j].SerialNumber, kfResistors[j].CertificateNumber,
                                                  kfResistors[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // mV Sensor Resistor
                    case TitratorEquipment.EquipmentTypes.MV_SENSOR_RESISTOR:
                        TitratorEquipment.mVSensorResistor[] mvResistors = TitratorEquipment.GetAllmVSensorResistor();
                        for(int j = 0; j < mvResistors.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(mvResistors[j].LastCertDate);
                            dtgEquipment.Rows.Add(mvResistors[j].Default, Utils.getText("TEXT_MVSENSORRESISTOR"),
                                                  mvResistors[j].SerialNumber, mvResistors[j].CertificateNumber,
                                                  mvResistors[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // Voltmeter
                    case TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER:
                        TitratorEquipment.Voltmeter[] voltmeter = TitratorEquipment.GetAllVoltmeter();
                        for(int j = 0; j < voltmeter.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(voltmeter[j].LastCertDate);
                            dtgEquipment.Rows.Add(voltmeter[j].Default, Utils.getText("TEXT_DIGVOLTMETER"),
                                                  voltmeter[j].SerialNumber, voltmeter[j].CertificateNumber,
                                                  voltmeter[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // Balance
                    case TitratorEquipment.EquipmentTypes.BALANCE:
                        TitratorEquipment.Balance[] balance = TitratorEquipment.GetAllBalance();
                        for(int j = 0; j < balance.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(balance[j].LastCertDate);
                            dtgEquipment.Rows.Add(balance[j].Default, Utils.getText("TEXT_BALANCE"), balance[j].SerialNumber,
                                                  balance[j].CertificateNumber, balance[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // Burette
                    case TitratorEquipment.EquipmentTypes.REFERENCE_BURETTE:
                        TitratorEquipment.Burette[] burette = TitratorEquipment.GetAllBurettes();
                        for(int j = 0; j < burette.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(burette[j].LastCertDate);
                            // Burette rows start ticked regardless of any default, and their label
                            // carries the volume after a colon, e.g. "<label>: 10 mL"; that suffix
                            // is why GetNumberSelected and AddEquipRefBurette compare only the
                            // text before the first ':'.
                            dtgEquipment.Rows.Add(true,
                                                  Utils.getText("TEXT_BURETTE") + ": " + burette[j].Volume + " mL",
                                                  burette[j].SerialNumber, burette[j].CertificateNumber,
                                                  burette[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // Refrence Resistor
                    case TitratorEquipment.EquipmentTypes.REFERENCE_RESISTOR:
                        TitratorEquipment.RefResistor[] resistor = TitratorEquipment.GetAllRefResistor();
                        for(int j = 0; j < resistor.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(resistor[j].LastCertDate);
                            dtgEquipment.Rows.Add(resistor[j].Default, Utils.getText("TEXT_REFRESISTOR"),
                                                  resistor[j].SerialNumber, resistor[j].CertificateNumber,
                                                  resistor[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // Digital Temperature Measuring System
                    case TitratorEquipment.EquipmentTypes.DIG_TEMP_MEASURING:
                        TitratorEquipment.DigTempMeas[] dmeas = TitratorEquipment.GetAllDigTempMeas();
                        for(int j = 0; j < dmeas.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(dmeas[j].LastCertDate);
                            // Temperature-measuring rows leave the serial column empty, so
                            // AddEquipDigTempMeas finds its record by certificate number.
                            dtgEquipment.Rows.Add(dmeas[j].Default, Utils.getText("TEXT_DIGTEMPMEASURING"), "",
                                                  dmeas[j].CertificateNumber, dmeas[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // Trim Resistor
                    case TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR:
                        TitratorEquipment.TrimResistor[] tr = TitratorEquipment.GetAllTrimResistor();
                        for(int j = 0; j < tr.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(tr[j].LastCertDate);
                            dtgEquipment.Rows.Add(tr[j].Default, Utils.getText("TEXT_TRIMRESISTOR"),
                                                  tr[j].SerialNumber, tr[j].CertificateNumber,
                                                  tr[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // IV Calibrator
                    case TitratorEquipment.EquipmentTypes.IV_CALIBRATOR:
                        TitratorEquipment.IVCalibrator[] ivc = TitratorEquipment.GetAllIVCalibrator();
                        for(int j = 0; j < ivc.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(ivc[j].LastCertDate);
                            dtgEquipment.Rows.Add(ivc[j].Default, Utils.getText("TEXT_IVCALIBRATOR"),
                                                  ivc[j].SerialNumber, ivc[j].CertificateNumber,
                                                  ivc[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // Micrometer
                    case TitratorEquipment.EquipmentTypes.MICROMETER:
                        TitratorEquipment.Micrometer[] micrometer = TitratorEquipment.GetAllMicrometer();
                        for(int j = 0; j < micrometer.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(micrometer[j].LastCertDate);
                            dtgEquipment.Rows.Add(micrometer[j].Default, Utils.getText("TEXT_MICROMETER"),
                                                  micrometer[j].SerialNumber, micrometer[j].CertificateNumber,
                                                  micrometer[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // Electrode Resistance Tester
                    case TitratorEquipment.EquipmentTypes.ELECTRODE_TESTER:
                        TitratorEquipment.Electrode[] eletester = TitratorEquipment.GetAllElectrode();
                        for(int j = 0; j < eletester.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(eletester[j].LastCertDate);
                            dtgEquipment.Rows.Add(eletester[j].Default, Utils.getText("TEXT_ELECTRODETESTER"),
                                                  eletester[j].SerialNumber, eletester[j].CertificateNumber,
                                                  eletester[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // Tx Console
                    case TitratorEquipment.EquipmentTypes.TX:
                        TitratorEquipment.Tx[] tx = TitratorEquipment.GetAllTx();
                        for(int j = 0; j < tx.Length; j++) {
                            string dateTime = Utilities.GetLocalizedDateTime(tx[j].LastCertDate);
                            dtgEquipment.Rows.Add(tx[j].Default, Utils.getText("TEXT_TXCOND"),
                                                  tx[j].SerialNumber, tx[j].CertificateNumber,
                                                  tx[j].CertCaseSerialNumber, dateTime);
                        }
                        break;
                    // Test Unit
                    case TitratorEquipment.EquipmentTypes.TEST_UNIT:
                        TitratorEquipment.TestUnit[] testunit = TitratorEquipment.GetAllTestUnit();
                        for(int j = 0; j < testunit.Length; j++) {
                            // Test-unit rows carry no certificate number or date; AddEquipTestUnit
                            // finds its record by serial instead.
                            dtgEquipment.Rows.Add(testunit[j].Default, Utils.getText("TEXT_TESTUNIT"),
                                                  testunit[j].SerialNumber, "", testunit[j].CertCaseSerialNumber, "");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The Next action: it needs a serial, valid ticks and successful copying of every chosen
        /// record into Utilities.tr before it ends the dialog with OK; each failed check returns
        /// and leaves the form open.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e) {
            // Gives visual feedback on the label used as a button before any checks run.
            Utilities.LblFlash(lblNext, Utilities.ButtonType.NAV);

            // Only whitespace counts as empty here; the serial's existence was already dealt with
            // by the lookup on leaving the box.
            if(txtSerial.Text.Trim() == "") {
                MessageBox.Show(Utils.getText("MSG_SERIAL_BODY"), Utils.getText("MSG_SERIAL_HEAD"));
                return;
            }

            // Commits a tick the user is still editing so the cell values reflect it before
            // IsValidated and AddEquipment read column 0.
            dtgEquipment.CommitEdit(DataGridViewDataErrorContexts.Commit);

            if(!IsValidated()) {
                return;
            }

            // A false result means at least one chosen record had an empty cert-case serial or,
            // for the electrode tester, a non-numeric certified resistance; records copied before
            // or after that failure stay in the report.
            if(!AddEquipment(Utilities.tr)) {
                return;
            }

            // Stores this form's position so the next form in the workflow opens at the same
            // place.
            Utilities.UpdateScreenPosition(Top, Left);

            // Read by the caller once the dialog returns; the dropdown text is used, so the model
            // is the selected item's text.
            _model = ddlModel.Text;
            _serial = txtSerial.Text;
            // Setting DialogResult on a form shown with ShowDialog ends the modal loop, and Hide
            // makes the form disappear if it was shown another way.
            DialogResult = DialogResult.OK;
            Hide();

        }

        /// <summary>
        /// Saves the screen position even if the user then answers No and stays on the form.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e) {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.CANCEL);
            Utilities.UpdateScreenPosition(Top, Left);

            if(MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"),
                               MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // Only a Yes cancels the shared report and ends the dialog with
                // DialogResult.Cancel; a No leaves everything as it was.
                Utilities.tr.Cancel();
                DialogResult = DialogResult.Cancel;
                Hide();
            }
        }

        /// <summary>
        /// Maps a model name to the equipment types its certificate needs, in order, and gives an
        /// empty list for "" or any name not handled here; the grid, the validation and the report
        /// copy all walk this list, so a model added to InitData needs a branch here as well.
        /// </summary>
        private ArrayList GetEquipment(string modelName) {
            ArrayList al = new ArrayList();
            // The T-series list includes TX and the mV sensor resistor, which IsValidated allows
            // to be left unticked, and the trimming and KF resistors, only one of which may be
            // ticked.
            if(modelName == "T50" || modelName == "T70" || modelName == "T90") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
                al.Add(TitratorEquipment.EquipmentTypes.REFERENCE_RESISTOR);
                al.Add(TitratorEquipment.EquipmentTypes.TEST_UNIT);
                al.Add(TitratorEquipment.EquipmentTypes.TX);
                al.Add(TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR);
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
                al.Add(TitratorEquipment.EquipmentTypes.MV_SENSOR_RESISTOR);
            } else if(modelName == "DL67" || modelName == "DL70ES" || modelName == "DL77" || modelName == "DL70") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
                al.Add(TitratorEquipment.EquipmentTypes.REFERENCE_RESISTOR);
                // The current sensor screen of this workflow divides by the KF resistor's Tx value.
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
            } else if(modelName == "Burette") {
                // "Burette" always matches this branch, so a burette certificate needs a reference
                // burette and a balance.
                al.Add(TitratorEquipment.EquipmentTypes.REFERENCE_BURETTE);
                al.Add(TitratorEquipment.EquipmentTypes.BALANCE);
            } else if(modelName == "DL50" || modelName == "DL53" || modelName == "DL55" || modelName == "DL58") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
                al.Add(TitratorEquipment.EquipmentTypes.REFERENCE_RESISTOR);
            } else if(modelName == "DL31" || modelName == "AQV33") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR);
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
            } else if(modelName == "DL32" || modelName == "AQC34") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.IV_CALIBRATOR);
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
            } else if(modelName == "DL35" || modelName == "DL21" || modelName == "DL25" || modelName == "DL12") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
            } else if(modelName == "DL18") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
            } else if(modelName == "DL36" || modelName == "DL37") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.ELECTRODE_TESTER);
            } else if(modelName == "DL38") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
                al.Add(TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR);
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
            } else if(modelName == "DL39") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.IV_CALIBRATOR);
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
            } else if(modelName == "DL22F&B" || modelName == "DL28" || modelName == "DL15") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.IV_CALIBRATOR);
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
                al.Add(TitratorEquipment.EquipmentTypes.REFERENCE_RESISTOR);
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
            } else if(modelName == "Stromboli") {
                al.Add(TitratorEquipment.EquipmentTypes.DIG_TEMP_MEASURING);
            } else if(modelName == "Burette") {
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
            } else if(modelName == "KF Option") {
                al.Add(TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR);
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
            } else if(modelName == "Burette Drive") {
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
            } else if(modelName == "C20" || modelName == "C30") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.TEST_UNIT);
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
            } else if(modelName == "V20" || modelName == "V30") {
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.TEST_UNIT);
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
            } else if(modelName == "G20") {
                al.Add(TitratorEquipment.EquipmentTypes.TEST_UNIT);
                al.Add(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
                al.Add(TitratorEquipment.EquipmentTypes.MV_SENSOR_RESISTOR);
                al.Add(TitratorEquipment.EquipmentTypes.MICROMETER);
                al.Add(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
                al.Add(TitratorEquipment.EquipmentTypes.REFERENCE_RESISTOR);
            }
            return al;
        }

        /// <summary>
        /// Rebuilds the grid for the chosen model; during a serial lookup the guard leaves
        /// _isNewSerial for PerformSerialLookup to set.
        /// </summary>
        private void ddlModel_SelectedIndexChanged(object sender, EventArgs e) {
            PopulateAvailableEquipmentByModel(ddlModel.Text);

            //If user changes model name in dropdown list, treat it as new serial
            if (_performingLookup == false) {
                _isNewSerial = true;
            }
        }

        /// <summary>
        /// Gives the localized label for an equipment type, the same text
        /// PopulateAvailableEquipmentByModel writes into column 1, so grid rows can be matched by
        /// label; types not listed give "".
        /// </summary>
        private string GetEquipmentString(TitratorEquipment.EquipmentTypes equipmentType) {
            switch(equipmentType) {
                case TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER:
                    return Utils.getText("TEXT_DIGVOLTMETER");
                case TitratorEquipment.EquipmentTypes.BALANCE:
                    return Utils.getText("TEXT_BALANCE");
                case TitratorEquipment.EquipmentTypes.CERT_CASE:
                    return Utils.getText("TEXT_CERTCASE");
                case TitratorEquipment.EquipmentTypes.REFERENCE_BURETTE:
                    return Utils.getText("TEXT_BURETTE");
                case TitratorEquipment.EquipmentTypes.REFERENCE_RESISTOR:
                    return Utils.getText("TEXT_REFRESISTOR");
                case TitratorEquipment.EquipmentTypes.DIG_TEMP_MEASURING:
                    return Utils.getText("TEXT_DIGTEMPMEASURING");
                case TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR:
                    return Utils.getText("TEXT_TRIMRESISTOR");
                case TitratorEquipment.EquipmentTypes.IV_CALIBRATOR:
                    return Utils.getText("TEXT_IVCALIBRATOR");
                case TitratorEquipment.EquipmentTypes.MICROMETER:
                    return Utils.getText("TEXT_MICROMETER");
                case TitratorEquipment.EquipmentTypes.ELECTRODE_TESTER:
                    return Utils.getText("TEXT_ELECTRODETESTER");
                case TitratorEquipment.EquipmentTypes.TX:
                    return Utils.getText("TEXT_TXCOND");
                case TitratorEquipment.EquipmentTypes.TEST_UNIT:
                    return Utils.getText("TEXT_TESTUNIT");
                case TitratorEquipment.EquipmentTypes.KF_RESISTOR:
                    return Utils.getText("TEXT_KFRESISTOR");
                case TitratorEquipment.EquipmentTypes.MV_SENSOR_RESISTOR:
                    return Utils.getText("TEXT_MVSENSORRESISTOR");
            }
            return "";
        }

        /// <summary>
        /// Counts ticked grid rows whose label, up to the first ':', equals the type's localized
        /// label, e.g. a burette row "&lt;label&gt;: 25 mL" counts as a burette; IsValidated wants
        /// this count to be exactly one per required type.
        /// </summary>
        private int GetNumberSelected(TitratorEquipment.EquipmentTypes equipmentType) {
            string eqString = GetEquipmentString(equipmentType);
            int counter = 0;
            for(int i = 0; i < dtgEquipment.Rows.Count; i++) {
                // Column 0 is unboxed straight to bool, which relies on every row having been
                // added with a bool in that cell.
                if(((string) dtgEquipment.Rows[i].Cells[1].Value).Split(new char[] {':'})[0] == eqString &&
                   (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    counter++;
                }
            }
            return counter;
        }

        /// <summary>
        /// Checks that each type the model needs has exactly one ticked row, allowing the optional
        /// and either-or types described below, then shows one error message built from everything
        /// missing and returns whether the selection can proceed.
        /// </summary>
        private bool IsValidated() {
            // loops through all necessary equipment. If the equipment is not found, return false
            bool tf = true;

            // The message starts with the localized lead-in, and each missing type's label is
            // appended followed by ", ".
            string messageStr = Utils.getText("MSG_EQUIP_BODY");
            ArrayList eqList = new ArrayList();
            eqList = GetEquipment(ddlModel.Text);
            for(int i = 0; i < eqList.Count; i++) {
                // Only types whose tick count is not 1 reach the exception checks; each exception
                // skips adding the type to the message.
                if(GetNumberSelected((TitratorEquipment.EquipmentTypes) eqList[i]) != 1) {
                    bool kfTrimException = false;
                    // On T50, T70 and T90 the TX and mV sensor resistor may be left out
                    // altogether, but ticking two of either still counts as missing.
                    if(ddlModel.Text == "T50" || ddlModel.Text == "T70" || ddlModel.Text == "T90") {
                        if((TitratorEquipment.EquipmentTypes) eqList[i] == TitratorEquipment.EquipmentTypes.TX ||
                           (TitratorEquipment.EquipmentTypes) eqList[i] == TitratorEquipment.EquipmentTypes.MV_SENSOR_RESISTOR) {
                            if(GetNumberSelected((TitratorEquipment.EquipmentTypes) eqList[i]) == 0) {
                                kfTrimException = true;
                            }
                        }
                    }
                    if(kfTrimException) continue;
                    // For these models a missing or doubled KF resistor is excused when any IV
                    // calibrator is ticked, e.g. on DL32 with one IV calibrator and no KF resistor
                    // only the KF entry is skipped.
                    if(ddlModel.Text == "DL32" || ddlModel.Text == "DL39" || ddlModel.Text == "DL15" ||
                       ddlModel.Text == "DL28" || ddlModel.Text == "DL22F&B" || ddlModel.Text == "AQC34") {
                        if((TitratorEquipment.EquipmentTypes) eqList[i] == TitratorEquipment.EquipmentTypes.KF_RESISTOR &&
                           GetNumberSelected(TitratorEquipment.EquipmentTypes.IV_CALIBRATOR) > 0) {
                            kfTrimException = true;
                            continue;
                        }
                    }
                    // The same rule the other way round: an IV calibrator count other than one is
                    // excused when any KF resistor is ticked.
                    if(ddlModel.Text == "DL32" || ddlModel.Text == "DL39" || ddlModel.Text == "DL15" ||
                       ddlModel.Text == "DL28" || ddlModel.Text == "DL22F&B" || ddlModel.Text == "AQC34") {
                        if((TitratorEquipment.EquipmentTypes) eqList[i] == TitratorEquipment.EquipmentTypes.IV_CALIBRATOR &&
                           GetNumberSelected(TitratorEquipment.EquipmentTypes.KF_RESISTOR) > 0) {
                            kfTrimException = true;
                            continue;
                        }
                    }
                    // For the T-series, DL31, DL38, KF Option and AQV33 a trimming resistor count
                    // other than one is excused when any KF resistor is ticked.
                    if(ddlModel.Text == "T50" || ddlModel.Text == "T70" || ddlModel.Text == "T90" ||
                       ddlModel.Text == "DL31" || ddlModel.Text == "DL38" || ddlModel.Text == "KF Option" ||
                       ddlModel.Text == "AQV33") {
                        if((TitratorEquipment.EquipmentTypes) eqList[i] == TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR &&
                           GetNumberSelected(TitratorEquipment.EquipmentTypes.KF_RESISTOR) > 0) {
                            kfTrimException = true;
                            continue;
                        }
                    }
                    // And a KF resistor count other than one is excused when any trimming resistor
                    // is ticked; with neither ticked, both labels are reported missing.
                    if(ddlModel.Text == "T50" || ddlModel.Text == "T70" || ddlModel.Text == "T90" ||
                       ddlModel.Text == "DL31" || ddlModel.Text == "DL38" || ddlModel.Text == "KF Option" ||
                       ddlModel.Text == "AQV33") {
                        if((TitratorEquipment.EquipmentTypes) eqList[i] == TitratorEquipment.EquipmentTypes.KF_RESISTOR &&
                           GetNumberSelected(TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR) > 0) {
                            kfTrimException = true;
                        }
                    }
                    if(kfTrimException) continue;
                    messageStr += GetEquipmentString((TitratorEquipment.EquipmentTypes) eqList[i]) + ", ";
                    tf = false;
                }
            }
            // An empty model replaces any partial message, although with no model GetEquipment
            // returns nothing and the loop above adds no labels anyway.
            if(ddlModel.Text == "") {
                messageStr = Utils.getText("MSG_FILLED");
                tf = false;
            }
            // Ticking both alternatives passes the per-type counts, e.g. one trimming and one KF
            // resistor each count 1, so this check rejects the pair and replaces the whole message
            // with the KF-trim text.
            if(ddlModel.Text == "T50" || ddlModel.Text == "T70" || ddlModel.Text == "T90" || ddlModel.Text == "DL31" ||
               ddlModel.Text == "DL38" || ddlModel.Text == "KF Option" || ddlModel.Text == "AQV33") {
                if(GetNumberSelected(TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR) > 0 &&
                   GetNumberSelected(TitratorEquipment.EquipmentTypes.KF_RESISTOR) > 0) {
                    messageStr = Utils.getText("TEXT_KFTRIM");
                    tf = false;
                }
            }
            // The same exclusive-pair rule for the IV calibrator and KF resistor, replacing the
            // message with the KF-IV text; being last, it wins over every earlier message.
            if(ddlModel.Text == "DL32" || ddlModel.Text == "DL39" || ddlModel.Text == "DL15" || ddlModel.Text == "DL28" ||
               ddlModel.Text == "DL22F&B" || ddlModel.Text == "AQC34") {
                if(GetNumberSelected(TitratorEquipment.EquipmentTypes.IV_CALIBRATOR) > 0 &&
                   GetNumberSelected(TitratorEquipment.EquipmentTypes.KF_RESISTOR) > 0) {
                    messageStr = Utils.getText("TEXT_KFIV");
                    tf = false;
                }
            }
            if(!tf) {
                // The trailing ", " is cut only from the built list of missing labels, recognized
                // by not being equal to one of the three replacement texts.
                if(messageStr != Utils.getText("MSG_FILLED") && messageStr != Utils.getText("TEXT_KFIV") &&
                   messageStr != Utils.getText("TEXT_KFTRIM"))
                    messageStr = messageStr.Substring(0, messageStr.Length - 2);
                MessageBox.Show(messageStr, "Error");
            }
            return tf;
        }

        /// <summary>
        /// Copies the ticked record of each required type into the report in GetEquipment order;
        /// the either-or and optional types are copied only when at least one row of that type is
        /// ticked, so the unticked alternative leaves its report section untouched.
        /// </summary>
        private bool AddEquipment(TitratorReport tr) {
            bool tf = true;
            ArrayList eqList = new ArrayList();
            eqList = GetEquipment(ddlModel.Text);
            for(int i = 0; i < eqList.Count; i++) {
                switch((TitratorEquipment.EquipmentTypes) eqList[i]) {
                    case TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER:
                        // The non-short-circuit &= runs every remaining copy even after one has
                        // failed, so the result is true only when all of them succeed.
                        tf &= AddEquipVoltmeter(tr);
                        break;
                    case TitratorEquipment.EquipmentTypes.BALANCE:
                        tf &= AddEquipRefBalance(tr);
                        break;
                    case TitratorEquipment.EquipmentTypes.REFERENCE_BURETTE:
                        tf &= AddEquipRefBurette(tr);
                        break;
                    case TitratorEquipment.EquipmentTypes.REFERENCE_RESISTOR:
                        tf &= AddEquipRefResistor(tr);
                        break;
                    case TitratorEquipment.EquipmentTypes.DIG_TEMP_MEASURING:
                        tf &= AddEquipDigTempMeas(tr);
                        break;
                    case TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR:
                        if(GetNumberSelected(TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR) > 0) {
                            tf &= AddEquipTrimResistor(tr);
                        }
                        break;
                    case TitratorEquipment.EquipmentTypes.IV_CALIBRATOR:
                        if(GetNumberSelected(TitratorEquipment.EquipmentTypes.IV_CALIBRATOR) > 0) {
                            tf &= AddEquipIVCalibrator(tr);
                        }
                        break;
                    case TitratorEquipment.EquipmentTypes.MICROMETER:
                        tf &= AddEquipMicrometer(tr);
                        break;
                    case TitratorEquipment.EquipmentTypes.ELECTRODE_TESTER:
                        tf &= AddEquipElectrodeTester(tr);
                        break;
                    case TitratorEquipment.EquipmentTypes.TX:
                        if(GetNumberSelected(TitratorEquipment.EquipmentTypes.TX) > 0) {
                            tf &= AddEquipTx(tr);
                        }
                        break;
                    case TitratorEquipment.EquipmentTypes.TEST_UNIT:
                        tf &= AddEquipTestUnit(tr);
                        break;
                    case TitratorEquipment.EquipmentTypes.KF_RESISTOR:
                        if(GetNumberSelected(TitratorEquipment.EquipmentTypes.KF_RESISTOR) > 0) {
                            tf &= AddEquipKFResistor(tr);
                        }
                        break;
                    case TitratorEquipment.EquipmentTypes.MV_SENSOR_RESISTOR:
                        if(GetNumberSelected(TitratorEquipment.EquipmentTypes.MV_SENSOR_RESISTOR) > 0) {
                            tf &= AddEquipMVSensorResistor(tr);
                        }
                        break;
                }
            }
            return tf;
        }

        /// <summary>
        /// Takes the certificate number from the first ticked row whose label equals the voltmeter
        /// label exactly, fetches that record and copies its fields into the report; with no
        /// matching row the lookup is made with an empty key.
        /// </summary>
        private bool AddEquipVoltmeter(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.DIGITAL_VOLTMETER);
            string certNo = "";
            int i;
            for(i = 0;
                i < dtgEquipment.Rows.Count;
                i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    certNo = (string) dtgEquipment.Rows[i].Cells[3].Value;
                    break;
                }
            }
            TitratorEquipment.Voltmeter v = TitratorEquipment.GetVoltmeter(certNo);
            // An empty cert-case serial on the fetched record is taken as failure, and the
            // report's voltmeter is left unchanged.
            if(v.CertCaseSerialNumber == "") {
                return false;
            }
            tr.Voltmeter.CertCaseSerialNumber = v.CertCaseSerialNumber;
            tr.Voltmeter.CertificateNumber = v.CertificateNumber;
            tr.Voltmeter.LastCertDate = v.LastCertDate;
            tr.Voltmeter.Manufacturer = v.Manufacturer;
            tr.Voltmeter.ModelType = v.ModelType;
            tr.Voltmeter.SerialNumber = v.SerialNumber;
            return true;
        }

        /// <summary>
        /// Finds the KF resistor by the serial number in column 2 rather than the certificate
        /// number, then copies its generator value and both sensor values along with its
        /// certificate details.
        /// </summary>
        private bool AddEquipKFResistor(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.KF_RESISTOR);
            string serial = "";
            int i;
            for(i = 0; i < dtgEquipment.Rows.Count; i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    serial = (string) dtgEquipment.Rows[i].Cells[2].Value;
                    break;
                }
            }
            TitratorEquipment.KFResistor k = TitratorEquipment.GetKFResistor(serial);
            if(k.CertCaseSerialNumber == "") {
                return false;
            }
            tr.KFResistor.CertCaseSerialNumber = k.CertCaseSerialNumber;
            tr.KFResistor.CertificateNumber = k.CertificateNumber;
            tr.KFResistor.LastCertDate = k.LastCertDate;
            tr.KFResistor.Supplier = k.Supplier;
            tr.KFResistor.GeneratorValue = k.GeneratorValue;
            tr.KFResistor.SensorDL32Value = k.SensorDL32Value;
            tr.KFResistor.SensorTxValue = k.SensorTxValue;
            tr.KFResistor.SerialNumber = k.SerialNumber;
            return true;
        }

        /// <summary>
        /// Finds the mV sensor resistor by serial number, like the KF resistor, and copies only its
        /// certificate details, supplier and serial.
        /// </summary>
        private bool AddEquipMVSensorResistor(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.MV_SENSOR_RESISTOR);
            string serial = "";
            int i;
            for(i = 0; i < dtgEquipment.Rows.Count; i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    serial = (string) dtgEquipment.Rows[i].Cells[2].Value;
                    break;
                }
            }
            TitratorEquipment.mVSensorResistor m = TitratorEquipment.GetmVSensorResistor(serial);
            if(m.CertCaseSerialNumber == "") {
                return false;
            }
            tr.mVSensorResistor.CertCaseSerialNumber = m.CertCaseSerialNumber;
            tr.mVSensorResistor.CertificateNumber = m.CertificateNumber;
            tr.mVSensorResistor.LastCertDate = m.LastCertDate;
            tr.mVSensorResistor.Supplier = m.Supplier;
            tr.mVSensorResistor.SerialNumber = m.SerialNumber;
            return true;
        }

        /// <summary>
        /// Finds the record by certificate number because these rows have no serial, then copies
        /// both the meter and the sensor details.
        /// </summary>
        private bool AddEquipDigTempMeas(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.DIG_TEMP_MEASURING);
            string certNo = "";
            int i;
            for(i = 0; i < dtgEquipment.Rows.Count; i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    certNo = (string) dtgEquipment.Rows[i].Cells[3].Value;
                    break;
                }
            }
            TitratorEquipment.DigTempMeas d = TitratorEquipment.GetDigTempMeas(certNo);
            if(d.CertCaseSerialNumber == "") {
                return false;
            }
            tr.DigTempMeas.CertCaseSerialNumber = d.CertCaseSerialNumber;
            tr.DigTempMeas.CertificateNumber = d.CertificateNumber;
            tr.DigTempMeas.LastCertDate = d.LastCertDate;
            tr.DigTempMeas.SerialNumberMeter = d.SerialNumberMeter;
            tr.DigTempMeas.SerialNumberSensor = d.SerialNumberSensor;
            tr.DigTempMeas.TempMeter = d.TempMeter;
            tr.DigTempMeas.TempSensor = d.TempSensor;
            return true;
        }

        /// <summary>
        /// Besides a cert-case serial, the electrode tester needs a certified resistance that
        /// Utilities.IsNumeric accepts, and either failure leaves the report's tester unchanged.
        /// </summary>
        private bool AddEquipElectrodeTester(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.ELECTRODE_TESTER);
            string certNo = "";
            int i;
            for(i = 0; i < dtgEquipment.Rows.Count; i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    certNo = (string) dtgEquipment.Rows[i].Cells[3].Value;
                    break;
                }
            }
            TitratorEquipment.Electrode e = TitratorEquipment.GetElectrode(certNo);
            if(e.CertCaseSerialNumber == "" || !Utilities.IsNumeric(e.CertifiedResistance)) {
                return false;
            }
            tr.Electrode.CertifiedResistance = e.CertifiedResistance;
            tr.Electrode.CertCaseSerialNumber = e.CertCaseSerialNumber;
            tr.Electrode.CertificateNumber = e.CertificateNumber;
            tr.Electrode.LastCertDate = e.LastCertDate;
            tr.Electrode.Manufacturer = e.Manufacturer;
            tr.Electrode.ModelType = e.ModelType;
            tr.Electrode.SerialNumber = e.SerialNumber;
            return true;
        }

        /// <summary>
        /// Finds the micrometer by certificate number and copies its certificate, maker, model and
        /// serial fields.
        /// </summary>
        private bool AddEquipMicrometer(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.MICROMETER);
            string certNo = "";
            int i;
            for(i = 0; i < dtgEquipment.Rows.Count; i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    certNo = (string) dtgEquipment.Rows[i].Cells[3].Value;
                    break;
                }
            }
            TitratorEquipment.Micrometer m = TitratorEquipment.GetMicrometer(certNo);
            if(m.CertCaseSerialNumber == "") {
                return false;
            }
            tr.Micrometer.CertCaseSerialNumber = m.CertCaseSerialNumber;
            tr.Micrometer.CertificateNumber = m.CertificateNumber;
            tr.Micrometer.LastCertDate = m.LastCertDate;
            tr.Micrometer.Manufacturer = m.Manufacturer;
            tr.Micrometer.ModelType = m.ModelType;
            tr.Micrometer.SerialNumber = m.SerialNumber;
            return true;
        }

        /// <summary>
        /// Finds the balance by certificate number; its report fields hold no manufacturer, unlike
        /// the voltmeter's.
        /// </summary>
        private bool AddEquipRefBalance(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.BALANCE);
            string certNo = "";
            int i;
            for(i = 0; i < dtgEquipment.Rows.Count; i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    certNo = (string) dtgEquipment.Rows[i].Cells[3].Value;
                    break;
                }
            }
            TitratorEquipment.Balance b = TitratorEquipment.GetBalance(certNo);
            if(b.CertCaseSerialNumber == "") {
                return false;
            }
            tr.Balance.CertCaseSerialNumber = b.CertCaseSerialNumber;
            tr.Balance.CertificateNumber = b.CertificateNumber;
            tr.Balance.LastCertDate = b.LastCertDate;
            tr.Balance.ModelType = b.ModelType;
            tr.Balance.SerialNumber = b.SerialNumber;
            return true;
        }

        /// <summary>
        /// Matches only the label text before the ':' because burette rows carry a volume suffix,
        /// then finds the burette by serial number.
        /// </summary>
        private bool AddEquipRefBurette(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.REFERENCE_BURETTE);
            string serial = "";
            int i;
            for(i = 0;
                i < dtgEquipment.Rows.Count;
                i++) {
                if(((string) dtgEquipment.Rows[i].Cells[1].Value).Split(new char[] { ':' })[0] == name &&
                   (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    serial = (string) dtgEquipment.Rows[i].Cells[2].Value;
                    break;
                }
            }
            TitratorEquipment.Burette b = TitratorEquipment.GetBurette(serial);
            if(b.CertCaseSerialNumber == "") {
                return false;
            }
            // Appends the fetched burette object to the report's list rather than copying fields
            // into an existing one as the other methods do.
            tr.Burette.Add(b);
            return true;
        }

        /// <summary>
        /// Finds the reference resistor by certificate number and copies its four platinum
        /// resistance values along with its certificate details.
        /// </summary>
        private bool AddEquipRefResistor(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.REFERENCE_RESISTOR);
            string certNo = "";
            int i;
            for(i = 0;
                i < dtgEquipment.Rows.Count;
                i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    certNo = (string) dtgEquipment.Rows[i].Cells[3].Value;
                    break;
                }
            }
            TitratorEquipment.RefResistor r = TitratorEquipment.GetRefResistor(certNo);
            if(r.CertCaseSerialNumber == "") {
                return false;
            }
            tr.RefResistor.CertCaseSerialNumber = r.CertCaseSerialNumber;
            tr.RefResistor.CertificateNumber = r.CertificateNumber;
            tr.RefResistor.LastCertDate = r.LastCertDate;
            tr.RefResistor.Pt100_0 = r.Pt100_0;
            tr.RefResistor.Pt100_130 = r.Pt100_130;
            tr.RefResistor.Pt1000_0 = r.Pt1000_0;
            tr.RefResistor.Pt1000_130 = r.Pt1000_130;
            tr.RefResistor.SerialNumber = r.SerialNumber;
            tr.RefResistor.Manufacturer = r.Manufacturer;
            return true;
        }

        /// <summary>
        /// Finds the IV calibrator by certificate number and copies both nominal and certified
        /// value pairs.
        /// </summary>
        private bool AddEquipIVCalibrator(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.IV_CALIBRATOR);
            string certNo = "";
            int i;
            for(i = 0;
                i < dtgEquipment.Rows.Count;
                i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    certNo = (string) dtgEquipment.Rows[i].Cells[3].Value;
                    break;
                }
            }
            TitratorEquipment.IVCalibrator iv = TitratorEquipment.GetIVCalibrator(certNo);
            if(iv.CertCaseSerialNumber == "") {
                return false;
            }
            tr.IVCalibrator.CertCaseSerialNumber = iv.CertCaseSerialNumber;
            tr.IVCalibrator.CertificateNumber = iv.CertificateNumber;
            tr.IVCalibrator.CertifiedValue1 = iv.CertifiedValue1;
            tr.IVCalibrator.CertifiedValue2 = iv.CertifiedValue2;
            tr.IVCalibrator.LastCertDate = iv.LastCertDate;
            tr.IVCalibrator.Manufacturer = iv.Manufacturer;
            tr.IVCalibrator.NominalValue1 = iv.NominalValue1;
            tr.IVCalibrator.NominalValue2 = iv.NominalValue2;
            tr.IVCalibrator.SerialNumber = iv.SerialNumber;
            return true;
        }

        /// <summary>
        /// Finds the trimming resistor by certificate number and copies its single certified value.
        /// </summary>
        private bool AddEquipTrimResistor(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.TRIMMING_RESISTOR);
            string certNo = "";
            int i;
            for(i = 0;
                i < dtgEquipment.Rows.Count;
                i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    certNo = (string) dtgEquipment.Rows[i].Cells[3].Value;
                    break;
                }
            }
            TitratorEquipment.TrimResistor t = TitratorEquipment.GetTrimResistor(certNo);
            if(t.CertCaseSerialNumber == "") {
                return false;
            }
            tr.TrimResistor.CertCaseSerialNumber = t.CertCaseSerialNumber;
            tr.TrimResistor.CertificateNumber = t.CertificateNumber;
            tr.TrimResistor.CertifiedValue = t.CertifiedValue;
            tr.TrimResistor.LastCertDate = t.LastCertDate;
            tr.TrimResistor.Manufacturer = t.Manufacturer;
            tr.TrimResistor.SerialNumber = t.SerialNumber;
            return true;
        }

        /// <summary>
        /// Finds the test unit by serial number, since its rows carry no certificate number, and
        /// copies its chip ID and firmware version.
        /// </summary>
        private bool AddEquipTestUnit(TitratorReport tr) {
            string titrationUnits = GetEquipmentString(TitratorEquipment.EquipmentTypes.TEST_UNIT);
            string serial = "";
            int i;
            for(i = 0;
                i < dtgEquipment.Rows.Count;
                i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == titrationUnits && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    serial = (string) dtgEquipment.Rows[i].Cells[2].Value;
                    break;
                }
            }
            TitratorEquipment.TestUnit t = TitratorEquipment.GetTestUnit(serial);
            if(t.CertCaseSerialNumber == "") {
                return false;
            }
            tr.TestUnit.CertCaseSerialNumber = t.CertCaseSerialNumber;
            tr.TestUnit.ChipID = t.ChipID;
            tr.TestUnit.FirmwareVersion = t.FirmwareVersion;
            tr.TestUnit.Manufacturer = t.Manufacturer;
            tr.TestUnit.SerialNumber = t.SerialNumber;
            return true;
        }

        /// <summary>
        /// The local named serial actually receives column 3, the certificate number, and that is
        /// the key passed to the TX lookup.
        /// </summary>
        private bool AddEquipTx(TitratorReport tr) {
            string name = GetEquipmentString(TitratorEquipment.EquipmentTypes.TX);
            string serial = "";
            int i;
            for(i = 0;
                i < dtgEquipment.Rows.Count;
                i++) {
                if((string) dtgEquipment.Rows[i].Cells[1].Value == name && (bool) dtgEquipment.Rows[i].Cells[0].Value) {
                    serial = (string) dtgEquipment.Rows[i].Cells[3].Value;
                    break;
                }
            }
            TitratorEquipment.Tx m = TitratorEquipment.GetTx(serial);
            if(m.CertCaseSerialNumber == "") {
                return false;
            }
            tr.Tx.Cert10_25 = m.Cert10_25;
            tr.Tx.Cert150k_25 = m.Cert150k_25;
            tr.Tx.Cert3_25 = m.Cert3_25;
            tr.Tx.Cert50_25 = m.Cert50_25;
            tr.Tx.Cert500_25 = m.Cert500_25;
            tr.Tx.Cert50k_25 = m.Cert50k_25;
            tr.Tx.Cert5k_25 = m.Cert5k_25;
            tr.Tx.CertCaseSerialNumber = m.CertCaseSerialNumber;
            tr.Tx.CertificateNumber = m.CertificateNumber;
            tr.Tx.LastCertDate = m.LastCertDate;
            tr.Tx.ModelType = m.ModelType;
            tr.Tx.NTC0 = m.NTC0;
            tr.Tx.NTC25 = m.NTC25;
            tr.Tx.SerialNumber = m.SerialNumber;
            tr.Tx.Manufacturer = m.Manufacturer;
            return true;
        }

        /// <summary>
        /// Releases the designer's component container along with the form when disposing
        /// explicitly.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertModelSelection));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ddlModel = new System.Windows.Forms.ComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.dtgEquipment = new System.Windows.Forms.DataGridView();
            this.clmSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCertNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CertCase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIssueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEquipment)).BeginInit();
            this.SuspendLayout();
            // 
            // ddlModel
            // 
            this.ddlModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlModel.FormattingEnabled = true;
            this.ddlModel.Location = new System.Drawing.Point(12, 117);
            this.ddlModel.Name = "ddlModel";
            this.ddlModel.Size = new System.Drawing.Size(221, 24);
            this.ddlModel.TabIndex = 5;
            this.ddlModel.SelectedIndexChanged += new System.EventHandler(this.ddlModel_SelectedIndexChanged);
            this.ddlModel.Enabled = true;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.Location = new System.Drawing.Point(9, 98);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(88, 16);
            this.lblModel.TabIndex = 1;
            this.lblModel.Text = "Select Model:";
            // 
            // txtSerial
            // 
            this.txtSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerial.Location = new System.Drawing.Point(12, 73);
            this.txtSerial.MaxLength = 50;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(221, 22);
            this.txtSerial.TabIndex = 0;
            this.txtSerial.Leave += new System.EventHandler(this.txtSerial_Leave);
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.Location = new System.Drawing.Point(9, 54);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(94, 16);
            this.lblSerial.TabIndex = 3;
            this.lblSerial.Text = "Serial Number:";
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(-1, 9);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(346, 23);
            this.lblCertificate.TabIndex = 802;
            this.lblCertificate.Text = "Calibration Certificate for Titrators";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 49);
            this.label55.TabIndex = 801;
            // 
            // lblCancel
            // 
            this.lblCancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(517, 463);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 829;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // lblNext
            // 
            this.lblNext.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(651, 463);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 828;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(62, 536);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(199, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 827;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(38, 518);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(740, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 826;
            this.pictureBox1.TabStop = false;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(558, 486);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 825;
            this.lblTechnician.Text = "Alex Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(430, 542);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(328, 16);
            this.lblVersion.TabIndex = 824;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtgEquipment
            // 
            this.dtgEquipment.AllowUserToAddRows = false;
            this.dtgEquipment.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtgEquipment.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgEquipment.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgEquipment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgEquipment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSelected,
            this.clmSerial,
            this.clmCertNo,
            this.clmClass,
            this.CertCase,
            this.clmIssueDate});
            this.dtgEquipment.Location = new System.Drawing.Point(12, 147);
            this.dtgEquipment.Name = "dtgEquipment";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dtgEquipment.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgEquipment.Size = new System.Drawing.Size(746, 313);
            this.dtgEquipment.TabIndex = 10;
            // 
            // clmSelected
            // 
            this.clmSelected.HeaderText = "Selected";
            this.clmSelected.Name = "clmSelected";
            this.clmSelected.Width = 55;
            // 
            // clmSerial
            // 
            this.clmSerial.HeaderText = "Equipment Type";
            this.clmSerial.Name = "clmSerial";
            this.clmSerial.ReadOnly = true;
            this.clmSerial.Width = 108;
            // 
            // clmCertNo
            // 
            this.clmCertNo.HeaderText = "Serial Number";
            this.clmCertNo.Name = "clmCertNo";
            this.clmCertNo.ReadOnly = true;
            this.clmCertNo.Width = 99;
            // 
            // clmClass
            // 
            this.clmClass.HeaderText = "Certificate Number";
            this.clmClass.Name = "clmClass";
            this.clmClass.ReadOnly = true;
            this.clmClass.Width = 121;
            // 
            // CertCase
            // 
            this.CertCase.HeaderText = "Cert Case";
            this.CertCase.Name = "CertCase";
            this.CertCase.ReadOnly = true;
            this.CertCase.Width = 80;
            // 
            // clmIssueDate
            // 
            this.clmIssueDate.HeaderText = "Last Certification Date";
            this.clmIssueDate.Name = "clmIssueDate";
            this.clmIssueDate.ReadOnly = true;
            this.clmIssueDate.Width = 138;
            // 
            // CertModelSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.dtgEquipment);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.ddlModel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CertModelSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Load += new System.EventHandler(this.CertModelSelection_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertModelSelection_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEquipment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
