/*
 * Drives the first data-entry screen of a thermal instrument certificate. It gathers device
 * details and customer details, plus reference material and weight set data when uncertainty is
 * included, then hands the certificate to the modular state machine. A new certificate starts
 * empty: leaving the serial box runs Populate, which looks the device up, fills the screen and
 * records a baseline of the loaded values. The report-ID constructor instead fills the screen from
 * a stored report for editing. Changes in the wired customer boxes are compared with that baseline
 * in UpdateDataChangedFlags, and the resulting flags decide in UpdateDatabase whether the customer
 * and device records are marked changed. Next and Save both run FieldValidation, then PerformEdits
 * in edit mode, then UpdateReport and UpdateDatabase, each stopping on failure; Next then launches
 * the state machine, while Save writes the report directly and shares state through static members
 * of Utilities and Form1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using DataAccess;
using Core;
using Core.Popups;
using ValvaRix;
using Modular;
using static DSMUtilities.Utilities;
namespace MC2.Thermal
{
    public class CertData : System.Windows.Forms.Form
    {
        #region labels, text boxes, etc..

        /// <summary>
        /// The thermal string file name passed to the localization loader in LoadStrings. Every
        /// caption and message that getText returns comes from the table built from this file.
        /// </summary>
        private const string THERMAL_CERT_TEXT = "ThermalCertData.dat";
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblCancel;
        /// <summary>
        /// Marks invalid boxes with an icon and message. FieldValidation clears it and then sets
        /// one message per failing box. Both lblCancel_Click and lblNext_Click dispose it as their
        /// last step.
        /// </summary>
        private System.Windows.Forms.ErrorProvider epFields;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label lblLocationNo;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtWorkOrderNumber;
        private System.Windows.Forms.Label lblWorkOrder;
        /// <summary>
        /// Static, so every instance shares the strings from the last LoadStrings call.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable(); //hash of the localization strings
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shared by every CertData instance. Each constructor replaces it with a new StateMachine,
        /// so the most recently constructed form decides which instance is stored.
        /// </summary>
        private static Modular.StateMachine _stateMachineModular;
        public static Modular.StateMachine stateMachineModular
        {
            get { return _stateMachineModular; }
            set { _stateMachineModular = value; }
        }
        /// <summary>
        /// The current device. Populate or the edit constructor sets it, and UpdateDatabase creates
        /// an empty Device when it is still null so the screen values can be written into it.
        /// </summary>
        private Device _dv;
        /// <summary>
        /// Last device loaded by Populate, used to skip reloading the same device.
        /// </summary>
        private Device _oldDevice = null;
        /// <summary>
        /// The current customer. It can be null after a lookup finds nothing; Populate and
        /// UpdateDatabase replace a null with an empty Customer before reading its fields.
        /// </summary>
        private Customer _cs;
        /// <summary>
        /// Table from model name to report type, filled by PopulateModelList. Every
        /// GetReportTypeFromModel call reads it, so both constructors fill it before anything calls
        /// SetModel.
        /// </summary>
        private NameValueCollection _modelList;
        /// <summary>
        /// Set only by the edit constructor; for a new certificate it stays null.
        /// </summary>
        private string _certificateReportID;

        /// <summary>
        /// Set on the first CertData_Load so the remaining load steps (captions, position, hiding
        /// city and state) run once per form instance.
        /// </summary>
        private bool _alreadyLoaded = false;
        /// <summary>
        /// Customer ID used in the last GetCustID lookup. It starts empty, so leaving an empty
        /// customer ID box performs no lookup at all.
        /// </summary>
        private string _oldCustID = "";
        CultureInfo ci = CultureInfo.CurrentCulture;
        /// <summary>
        /// True when the loaded device has no model name.
        /// </summary>
        private bool _newSerialDetected = false;
        /// <summary>
        /// True after GetCustID finds no customer for the typed ID. UpdateDataChangedFlags then
        /// reports no customer change, and UpdateDatabase marks the customer record as changed.
        /// </summary>
        private bool _newCustomerDetected = false;
        private Label lblDataHasChanged;
        /// <summary>
        /// Set by UpdateDataChangedFlags when model or asset number differ from the baseline,
        /// ignoring case; UpdateDatabase ORs it into the device record's changed flag.
        /// </summary>
        private bool _deviceDataChangeDetected = false;
        /// <summary>
        /// Set when address, city, customer ID, company, state or zip differ from the baseline.
        /// Together with the flag below it decides whether UpdateDatabase updates the customer
        /// record.
        /// </summary>
        private bool _customerDSMDataChangeDetected = false;
        /// <summary>
        /// Set when email, phone or contact differ from the baseline. UpdateDatabase passes it as
        /// the second argument of the customer update.
        /// </summary>
        private bool _customerObdaNexDataChangeDetected = false;
        /// <summary>
        /// Baseline values from the loaded device and customer. Populate, SetOldCustomerFields,
        /// ClearFields and the edit constructor reset them, and UpdateDataChangedFlags compares
        /// them with the boxes.
        /// </summary>
        private string _oldDeviceSerial = "";
        private string _oldDeviceModel = "";
        private string _oldDeviceAsset = "";
        private string _oldCustomerName = "";
        private string _oldCustomerAddress1 = "";
        private string _oldCustomerAddress2 = "";
        private string _oldCustomerState = "";
        private string _oldCustomerCity = "";
        private string _oldCustomerZip = "";
        private string _oldCustomerEmail = "";
        private string _oldCustomerPhone = "";
        private string _oldCustomerLocation = "";
        private string _oldCustomerContact = "";
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtInternalIdentificationNumber;
        private System.Windows.Forms.Label lblInternalID;
        private System.Windows.Forms.TextBox txtSTAReSoftwareVersion;
        private System.Windows.Forms.Label lblSTARe;
        private System.Windows.Forms.TextBox txtHardlockNumber;
        private System.Windows.Forms.Label lblHardlockNumber;
        private System.Windows.Forms.TextBox txtModuleID;
        private System.Windows.Forms.Label lblModuleID;
        private System.Windows.Forms.TextBox txtModuleFirmwareVersion;
        private System.Windows.Forms.Label lblModuleFirmVer;
        private bool escapeKey = false;
        private System.Windows.Forms.CheckBox chkIncludeUncertainty;
        private Label lblContact;
        private TextBox txtContact;
        private GroupBox grpReferenceMaterial;
        private TextBox txtAssetNumber;
        private Label lblAssetNumber;
        private Label lblMaterial;
        private TextBox txtExpirationDate;
        private TextBox txtMeltingPoint;
        private Label lblExpirationDate;
        private TextBox txtLotNumber;
        private Label lblMeltingPoint;
        private Label lblLotNumber;
        private TextBox txtHeatFlow;
        private Label lblHeatFlow;
        private Label lblUoM2;
        private Label lblUoM1;
        private ComboBox ddlMaterial;
        private TextBox txtHeatFlowTolerance;
        private Label lblHeatFlowTolerance;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblHeatFlowToleranceUOM;
        private Label lblFurnaceTolerance;
        private TextBox txtFurnaceTolerance;
        private Label lblFurnaceToleranceUOM;
        private Label lblSampleTolerance;
        private TextBox txtSampleTolerance;
        private Label lblSampleToleranceUOM;
        private TextBox txtModel;
        private TextBox txtProposedSerialNumber;
        private Label lblProposedSerialNumber;
        private GroupBox grpWeightSet;
        private TextBox txtWSClass;
        private TextBox txtWSTraceNum;
        private TextBox txtWeightSetNum;
        private Label lblWSCalibrationDueDate;
        private Label lblWSIssueDate;
        private Label lblWSClass;
        private Label lblWSTraceNum;
        private Label lblWeightSetNum;
        private DateTimePicker dtWSCalibrationDueDate;
        private DateTimePicker dtWSIssueDate;
        #endregion

        #region Constructors
        /// <summary>
        /// Starts a new certificate; device and customer stay empty until a serial number is
        /// entered.
        /// </summary>
        public CertData()
        {

            // InitializeComponent must come first because every later step touches the controls it
            // creates. LoadStrings must come before anything that calls getText, or each caption
            // lookup would show a missing-key message box.
            InitializeComponent();
            LoadStrings();
            // Replaces the shared static state machine with a fresh one for this certificate.
            stateMachineModular = new Modular.StateMachine();
            // Fills the model table. This constructor has no model yet, so the model rules first
            // run when Populate finds a device and calls SetModel.
            PopulateModelList();
            LoadModelDropDownList();
            // Both stay hidden until txtModel_SelectedIndexChanged finds a qualifying model for a
            // qualifying technician.
            this.chkIncludeUncertainty.Visible = false;
            this.grpReferenceMaterial.Visible = false;

        }
        private void PopulateModelList()
        {
            // Maps model name to report type, e.g. "DSC821e" to "DSC82x". The report type selects
            // the certificate definition and the uncertainty fields, and is stored as the device
            // module type. Adding a model here is enough for it to map.
            _modelList = new NameValueCollection();
            _modelList.Add("DSC820", "DSC82x");
            _modelList.Add("DSC1", "DSC");
            _modelList.Add("DSC821e", "DSC82x");
            _modelList.Add("DSC822e", "DSC82x");
            _modelList.Add("DSC823e", "DSC82x");
            _modelList.Add("HP DSC827", "DSC82x");
            _modelList.Add("TGA850", "TGA85x");
            _modelList.Add("TGA/SDTA851e", "TGA85x");
            _modelList.Add("TGA/DSC1", "TGA");
            _modelList.Add("TMA/SDTA840", "TMA");
            _modelList.Add("TMA/SDTA841e", "TMA");
            _modelList.Add("DMA/SDTA861e", "DMA");
        }
        /// <summary>
        /// Opens an existing certificate report. Screen fields come from the report, not the device
        /// record, so they show what the certificate recorded. Serial and model are locked.
        /// </summary>
        public CertData(string certificateReportID)
        {

            InitializeComponent();
            LoadStrings();
            // The model list must be filled before SetModel below, which looks up the report type.
            PopulateModelList();
            LoadModelDropDownList();
            this.chkIncludeUncertainty.Visible = false;
            this.grpReferenceMaterial.Visible = false;
            // This constructor sets the version label itself; CertData_Load sets the same value
            // again through InitData.
            lblVersion.Text = Form1._version;

            stateMachineModular = new Modular.StateMachine();
            _certificateReportID = certificateReportID;
            // The report ID is handed to the state machine class as well as kept in
            // _certificateReportID, before the report itself is loaded.
            Modular.StateMachine.SetCertificateReportID(certificateReportID);
            CertificateReport cr = new CertificateReport();
            cr = CertificateReport.getCertificateReport(certificateReportID);
            // The loaded report becomes the shared working report. PerformEdits, UpdateReport,
            // UpdateHeader and both button handlers read or write it through Utilities.cr.
            Utilities.cr = cr;

            // Customer and device are looked up by the location and serial stored on the report,
            // so _cs and _dv hold the current records while the boxes below show the report's own
            // copies.
            _cs = Customer.getCustomerByLocation(cr.CustomerLocationNumber);
            _dv = Device.GetDeviceBySerialNumberAndCustomer(cr.DeviceSerialNumber, cr.CustomerLocationNumber, "","", false);
            Utilities._workingDevice = _dv;
            // Same udf_string mapping that Populate uses for slots 5 to 9. Slots 1 and 10 are not
            // mapped here; the work order box is filled from the report instead.
            _dv.STAReSoftwareVersion = _dv.udf_string_5;
            _dv.InternalIdentificationNumber = _dv.udf_string_6;
            _dv.ModuleFirmwareVersion = _dv.udf_string_7;
            _dv.ModuleID = _dv.udf_string_8;
            _dv.HardlockNumber = _dv.udf_string_9;

            string model = cr.DeviceModel;
            
            // The report type is forced before the certificate definition is looked up.
            cr.ReportType = "Thermal";
            NewCertificate NC = new NewCertificate();
            // The working certificate definition is chosen by the forced "Thermal" report type.
            // lblNext_Click may later replace it with the definition named after the model's
            // report type.
            Utilities.WorkingCertificate = NC.GetCertificate(cr.ReportType);


            txtSerial.Text = _dv.SerialNumber;
            // A disabled serial box cannot take focus, so its Leave handler cannot run Populate
            // and swap the device of an existing report.
            txtSerial.Enabled = false;
            txtProposedSerialNumber.Text = _dv.ProposedSerialNumber;
            // SetModel sets the model text and runs the visibility rules for the uncertainty
            // controls. The reference material block below runs afterwards and can show the group
            // even when those rules hid it.
            this.SetModel(cr.DeviceModel);
            txtModel.Enabled = false;
            txtWorkOrderNumber.Text = cr.WorkOrderNumber;


            Utilities.SetToleranceType(Utilities.ToleranceType.tolerance);

            // Customer boxes take the report's stored copy, not _cs, so the screen shows what the
            // certificate recorded even when the customer record has changed since.
            txtCompany.Text = cr.CustomerName;
            txtAddress1.Text = cr.CustomerAddress1;
            txtAddress2.Text = cr.CustomerAddress2;
            txtCity.Text = cr.CustomerCity;
            txtZip.Text = cr.CustomerZipPostal;
            txtEmail.Text = cr.Email;
            txtState.Text = cr.CustomerStateProvince;
            txtPhone.Text = cr.CustomerPhone;
            txtLocation.Text = cr.CustomerLocationNumber;
            txtContact.Text = cr.CustomerContact;
            
            txtWorkOrderNumber.Text = cr.WorkOrderNumber;
            txtSTAReSoftwareVersion.Text = cr.ReportThermalFields.STAReSoftwareVersion;
            txtInternalIdentificationNumber.Text = cr.ReportThermalFields.InternalIdentificationNumber;
            txtModuleFirmwareVersion.Text = cr.ReportThermalFields.ModuleFirmwareVersion;
            txtModuleID.Text = cr.ReportThermalFields.ModuleID;
            txtHardlockNumber.Text = cr.ReportThermalFields.HardlockNumber;
            txtAssetNumber.Text = cr.DeviceAssetNumber;
            // Stored values carry a space and a unit; only the number is shown, e.g. "156.60 °C"
            // becomes "156.60". An empty stored value gives an empty box.
            this.txtHeatFlow.Text = cr.ReportThermalFields.MaterialHeatFlow.Split(' ')[0];
            this.txtHeatFlowTolerance.Text = cr.ReportThermalFields.HeatFlowTolerance.Split(' ')[0];
            this.txtFurnaceTolerance.Text = cr.ReportThermalFields.FurnaceTolerance.Split(' ')[0];
            this.txtSampleTolerance.Text = cr.ReportThermalFields.SampleTolerance.Split(' ')[0];
            // A stored melting point means reference material was recorded. The group is then
            // shown with its values locked.
            if (cr.ReportThermalFields.MaterialMeltingPoint != "")
            {
                this.ddlMaterial.SelectedItem = cr.ReportThermalFields.Material;
                this.txtLotNumber.Text = cr.ReportThermalFields.MaterialLotNumber;
                this.txtMeltingPoint.Text = cr.ReportThermalFields.MaterialMeltingPoint.Split(' ')[0]; //remove 'C'
                this.txtExpirationDate.Text = cr.ReportThermalFields.MaterialExpirationDate;
                // The values that produced the stored certificate are locked. Lot number and
                // expiration date stay editable, and PerformEdits compares them with the report.
                this.ddlMaterial.Enabled = false;
                this.txtMeltingPoint.Enabled = false;
                this.txtHeatFlow.Enabled = false;
                this.txtHeatFlowTolerance.Enabled = false;
                this.txtFurnaceTolerance.Enabled = false;
                this.txtSampleTolerance.Enabled = false;
                this.grpReferenceMaterial.Visible = true;
            }

            // In edit mode Save takes the place of Next, so the changes are stored without running
            // the state machine again.
            if (Utilities.GetStatus() == "Edit")
            {
                this.lblSave.Visible = true;
                this.lblNext.Visible = false;
                // SetModel above may have shown the checkbox; hiding it again means the technician
                // cannot change whether uncertainty is included while editing.
                this.chkIncludeUncertainty.Visible = false;
            }

            // In edit mode the stored device and customer values become the baseline for change
            // detection.
            if (Utilities.GetStatus() == "Edit")
            {
                //Set safeties on what data has changed from what is in the database
                _oldDeviceModel = _dv.ModelName;
                _oldDeviceSerial = _dv.SerialNumber;
                _oldDeviceAsset = _dv.AssetNumber;
                _oldCustomerAddress1 = _cs.Address1;
                _oldCustomerAddress2 = _cs.Address2;
                _oldCustomerCity = _cs.City;
                _oldCustomerEmail = _cs.Email;
                _oldCustomerName = _cs.Name;
                _oldCustomerPhone = _cs.Phone;
                _oldCustomerState = _cs.StateProvince;
                _oldCustomerZip = _cs.ZipPostal;
                _oldCustomerLocation = _cs.LocationNumber;
                // Filling the boxes above raised TextChanged against empty baselines, so the flags
                // and label are reset here. The baseline comes from the database customer while
                // the boxes hold the report's copy, so later comparisons are against the database
                // values.
                _customerDSMDataChangeDetected = false;
                _customerObdaNexDataChangeDetected = false;
                _deviceDataChangeDetected = false;
                lblDataHasChanged.Visible = false;
            }
        }
        /// <summary>
        /// Returns null for a model not in the list.
        /// </summary>
        private string GetReportTypeFromModel(string model)
        {
            // NameValueCollection compares keys without regard to case, so "dsc821e" also gives
            // "DSC82x". A name not in the table, such as "DSC825", gives null, which every caller
            // treats as no report type.
            return _modelList[model];
        }
        /// <summary>
        /// txtModel has no change event wired, so the handler is called directly to update the
        /// uncertainty controls.
        /// </summary>
        private void SetModel(string p)
        {

            this.txtModel.Text = p;
            // The null sender and arguments are enough because the handler reads only
            // txtModel.Text and the technician's service providers.
            this.txtModel_SelectedIndexChanged(null, null);

            
        }

        private void LoadModelDropDownList()
        {

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created ErrorProvider. It is disposed only on an
            // explicit Dispose with disposing true, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertData));
            this.lblCertificate = new System.Windows.Forms.Label();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblLocationNo = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.epFields = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblNext = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtWorkOrderNumber = new System.Windows.Forms.TextBox();
            this.lblWorkOrder = new System.Windows.Forms.Label();
            this.lblDataHasChanged = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.txtSTAReSoftwareVersion = new System.Windows.Forms.TextBox();
            this.lblSTARe = new System.Windows.Forms.Label();
            this.txtInternalIdentificationNumber = new System.Windows.Forms.TextBox();
            this.lblInternalID = new System.Windows.Forms.Label();
            this.txtModuleFirmwareVersion = new System.Windows.Forms.TextBox();
            this.lblModuleFirmVer = new System.Windows.Forms.Label();
            this.txtModuleID = new System.Windows.Forms.TextBox();
            this.lblModuleID = new System.Windows.Forms.Label();
            this.txtHardlockNumber = new System.Windows.Forms.TextBox();
            this.lblHardlockNumber = new System.Windows.Forms.Label();
            this.chkIncludeUncertainty = new System.Windows.Forms.CheckBox();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.lblContact = new System.Windows.Forms.Label();
            this.txtAssetNumber = new System.Windows.Forms.TextBox();
            this.lblAssetNumber = new System.Windows.Forms.Label();
            this.grpReferenceMaterial = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.ddlMaterial = new System.Windows.Forms.ComboBox();
            this.lblLotNumber = new System.Windows.Forms.Label();
            this.txtLotNumber = new System.Windows.Forms.TextBox();
            this.lblExpirationDate = new System.Windows.Forms.Label();
            this.txtExpirationDate = new System.Windows.Forms.TextBox();
            this.lblMeltingPoint = new System.Windows.Forms.Label();
            this.txtMeltingPoint = new System.Windows.Forms.TextBox();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.lblHeatFlow = new System.Windows.Forms.Label();
            this.txtHeatFlow = new System.Windows.Forms.TextBox();
            this.lblUoM2 = new System.Windows.Forms.Label();
            this.lblHeatFlowTolerance = new System.Windows.Forms.Label();
            this.txtHeatFlowTolerance = new System.Windows.Forms.TextBox();
            this.lblHeatFlowToleranceUOM = new System.Windows.Forms.Label();
            this.lblFurnaceTolerance = new System.Windows.Forms.Label();
            this.txtFurnaceTolerance = new System.Windows.Forms.TextBox();
            this.lblFurnaceToleranceUOM = new System.Windows.Forms.Label();
            this.lblSampleTolerance = new System.Windows.Forms.Label();
            this.txtSampleTolerance = new System.Windows.Forms.TextBox();
            this.lblSampleToleranceUOM = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.txtProposedSerialNumber = new System.Windows.Forms.TextBox();
            this.lblProposedSerialNumber = new System.Windows.Forms.Label();
            this.grpWeightSet = new System.Windows.Forms.GroupBox();
            this.dtWSCalibrationDueDate = new System.Windows.Forms.DateTimePicker();
            this.dtWSIssueDate = new System.Windows.Forms.DateTimePicker();
            this.txtWSClass = new System.Windows.Forms.TextBox();
            this.txtWSTraceNum = new System.Windows.Forms.TextBox();
            this.txtWeightSetNum = new System.Windows.Forms.TextBox();
            this.lblWSCalibrationDueDate = new System.Windows.Forms.Label();
            this.lblWSIssueDate = new System.Windows.Forms.Label();
            this.lblWSClass = new System.Windows.Forms.Label();
            this.lblWSTraceNum = new System.Windows.Forms.Label();
            this.lblWeightSetNum = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.epFields)).BeginInit();
            this.grpReferenceMaterial.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.grpWeightSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(520, 23);
            this.lblCertificate.TabIndex = 53;
            this.lblCertificate.Text = "PM Checklist";
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblTechnician.Location = new System.Drawing.Point(393, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 49;
            this.lblTechnician.Text = "Jordan Example";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblVersion.Location = new System.Drawing.Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 48;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSerial
            // 
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblSerial.Location = new System.Drawing.Point(9, 49);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(160, 16);
            this.lblSerial.TabIndex = 54;
            this.lblSerial.Text = "Serial Number";
            //
            // txtSerial
            //
            this.txtSerial.Location = new System.Drawing.Point(9, 73);
            this.txtSerial.MaxLength = 50;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(160, 20);
            this.txtSerial.TabIndex = 0;
            this.txtSerial.Leave += new System.EventHandler(this.Populate);

            // 
            // lblModel
            // 
            this.lblModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblModel.Location = new System.Drawing.Point(176, 98);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(160, 16);
            this.lblModel.TabIndex = 56;
            this.lblModel.Text = "Model";

            // 
            // lblCompany
            // 
            this.lblCompany.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblCompany.Location = new System.Drawing.Point(420, 96);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(336, 16);
            this.lblCompany.TabIndex = 75;
            this.lblCompany.Text = "Company";

            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(420, 202);
            this.txtAddress1.MaxLength = 50;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.ReadOnly = true;
            this.txtAddress1.Size = new System.Drawing.Size(336, 20);
            this.txtAddress1.TabIndex = 16;
            this.txtAddress1.TabStop = false;
            this.txtAddress1.TextChanged += new System.EventHandler(this.UpdateDataChangedFlags);
            // 
            // lblAddress1
            // 
            this.lblAddress1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress1.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblAddress1.Location = new System.Drawing.Point(420, 184);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(336, 16);
            this.lblAddress1.TabIndex = 81;
            this.lblAddress1.Text = "Address 1";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(420, 238);
            this.txtAddress2.MaxLength = 50;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.ReadOnly = true;
            this.txtAddress2.Size = new System.Drawing.Size(336, 20);
            this.txtAddress2.TabIndex = 17;
            this.txtAddress2.TabStop = false;
            this.txtAddress2.TextChanged += new System.EventHandler(this.UpdateDataChangedFlags);
            // 
            // lblAddress2
            // 
            this.lblAddress2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress2.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblAddress2.Location = new System.Drawing.Point(420, 222);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(336, 16);
            this.lblAddress2.TabIndex = 83;
            this.lblAddress2.Text = "Address 2";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(420, 276);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.ReadOnly = true;
            this.txtCity.Size = new System.Drawing.Size(120, 20);
            this.txtCity.TabIndex = 18;
            this.txtCity.TabStop = false;
            this.txtCity.TextChanged += new System.EventHandler(this.UpdateDataChangedFlags);
            // 
            // lblCity
            // 
            this.lblCity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblCity.Location = new System.Drawing.Point(420, 260);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(120, 16);
            this.lblCity.TabIndex = 85;
            this.lblCity.Text = "City/Town";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(660, 276);
            this.txtZip.MaxLength = 10;
            this.txtZip.Name = "txtZip";
            this.txtZip.ReadOnly = true;
            this.txtZip.Size = new System.Drawing.Size(96, 20);
            this.txtZip.TabIndex = 20;
            this.txtZip.TabStop = false;
            this.txtZip.TextChanged += new System.EventHandler(this.UpdateDataChangedFlags);
            // 
            // lblZip
            // 
            this.lblZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZip.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblZip.Location = new System.Drawing.Point(660, 260);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(100, 16);
            this.lblZip.TabIndex = 89;
            this.lblZip.Text = "Post Code";
            // 
            // txtLocation
            // 
            this.txtLocation.Enabled = false;
            this.txtLocation.Location = new System.Drawing.Point(420, 73);
            this.txtLocation.MaxLength = 20;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(168, 20);
            this.txtLocation.TabIndex = 11;
            this.txtLocation.TextChanged += new System.EventHandler(this.UpdateDataChangedFlags);
            this.txtLocation.Leave += new System.EventHandler(this.GetCustID);
            // 
            // lblLocationNo
            // 
            this.lblLocationNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationNo.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblLocationNo.Location = new System.Drawing.Point(420, 56);
            this.lblLocationNo.Name = "lblLocationNo";
            this.lblLocationNo.Size = new System.Drawing.Size(168, 16);
            this.lblLocationNo.TabIndex = 91;
            this.lblLocationNo.Text = "MT Customer ID";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(588, 320);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(168, 20);
            this.txtPhone.TabIndex = 22;
            this.txtPhone.TabStop = false;
            this.txtPhone.TextChanged += new System.EventHandler(this.UpdateDataChangedFlags);
            // 
            // lblPhone
            // 
            this.lblPhone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblPhone.Location = new System.Drawing.Point(592, 303);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(160, 16);
            this.lblPhone.TabIndex = 94;
            this.lblPhone.Text = "Phone";
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 20;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // epFields
            // 
            this.epFields.ContainerControl = this;
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 19;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 40);
            this.label55.TabIndex = 560;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.label8.Location = new System.Drawing.Point(411, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(3, 325);
            this.label8.TabIndex = 566;
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(400, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 22;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(420, 113);
            this.txtCompany.MaxLength = 50;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(304, 20);
            this.txtCompany.TabIndex = 13;
            this.txtCompany.TextChanged += new System.EventHandler(this.UpdateDataChangedFlags);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(420, 320);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(163, 20);
            this.txtEmail.TabIndex = 21;
            this.txtEmail.TabStop = false;
            this.txtEmail.TextChanged += new System.EventHandler(this.UpdateDataChangedFlags);
            // 
            // lblEmail
            // 
            this.lblEmail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblEmail.Location = new System.Drawing.Point(420, 303);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(160, 16);
            this.lblEmail.TabIndex = 624;
            this.lblEmail.Text = "Email Address";
            // 
            // txtWorkOrderNumber
            // 
            this.txtWorkOrderNumber.Location = new System.Drawing.Point(176, 260);
            this.txtWorkOrderNumber.MaxLength = 50;
            this.txtWorkOrderNumber.Name = "txtWorkOrderNumber";
            this.txtWorkOrderNumber.Size = new System.Drawing.Size(160, 20);
            this.txtWorkOrderNumber.TabIndex = 8;
            //
            // lblWorkOrder
            // 
            this.lblWorkOrder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkOrder.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblWorkOrder.Location = new System.Drawing.Point(176, 241);
            this.lblWorkOrder.Name = "lblWorkOrder";
            this.lblWorkOrder.Size = new System.Drawing.Size(196, 16);
            this.lblWorkOrder.TabIndex = 626;
            this.lblWorkOrder.Text = "Work Order Number";
            // 
            // lblDataHasChanged
            // 
            this.lblDataHasChanged.BackColor = System.Drawing.Color.SkyBlue;
            this.lblDataHasChanged.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataHasChanged.Location = new System.Drawing.Point(420, 345);
            this.lblDataHasChanged.Name = "lblDataHasChanged";
            this.lblDataHasChanged.Size = new System.Drawing.Size(163, 16);
            this.lblDataHasChanged.TabIndex = 651;
            this.lblDataHasChanged.Text = "Data Has Been Updated";
            this.lblDataHasChanged.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDataHasChanged.Visible = false;
            // 
            // lblState
            // 
            this.lblState.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblState.Location = new System.Drawing.Point(544, 260);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(120, 16);
            this.lblState.TabIndex = 653;
            this.lblState.Text = "State";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(542, 276);
            this.txtState.MaxLength = 32;
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(115, 20);
            this.txtState.TabIndex = 19;
            this.txtState.TabStop = false;
            // 
            // txtSTAReSoftwareVersion
            // 
            this.txtSTAReSoftwareVersion.Location = new System.Drawing.Point(9, 122);
            this.txtSTAReSoftwareVersion.MaxLength = 20;
            this.txtSTAReSoftwareVersion.Name = "txtSTAReSoftwareVersion";
            this.txtSTAReSoftwareVersion.Size = new System.Drawing.Size(160, 20);
            this.txtSTAReSoftwareVersion.TabIndex = 2;
            // 
            // lblSTARe
            // 
            this.lblSTARe.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTARe.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblSTARe.Location = new System.Drawing.Point(9, 98);
            this.lblSTARe.Name = "lblSTARe";
            this.lblSTARe.Size = new System.Drawing.Size(160, 16);
            this.lblSTARe.TabIndex = 656;
            this.lblSTARe.Text = "STAReSoftwareVersion";
            // 
            // txtInternalIdentificationNumber
            // 
            this.txtInternalIdentificationNumber.Location = new System.Drawing.Point(175, 174);
            this.txtInternalIdentificationNumber.MaxLength = 20;
            this.txtInternalIdentificationNumber.Name = "txtInternalIdentificationNumber";
            this.txtInternalIdentificationNumber.Size = new System.Drawing.Size(161, 20);
            this.txtInternalIdentificationNumber.TabIndex = 6;
            // 
            // lblInternalID
            // 
            this.lblInternalID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInternalID.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblInternalID.Location = new System.Drawing.Point(176, 152);
            this.lblInternalID.Name = "lblInternalID";
            this.lblInternalID.Size = new System.Drawing.Size(205, 16);
            this.lblInternalID.TabIndex = 658;
            this.lblInternalID.Text = "Internal Identification Number";
            // 
            // txtModuleFirmwareVersion
            // 
            this.txtModuleFirmwareVersion.Location = new System.Drawing.Point(9, 174);
            this.txtModuleFirmwareVersion.MaxLength = 8;
            this.txtModuleFirmwareVersion.Name = "txtModuleFirmwareVersion";
            this.txtModuleFirmwareVersion.Size = new System.Drawing.Size(160, 20);
            this.txtModuleFirmwareVersion.TabIndex = 3;
            // 
            // lblModuleFirmVer
            // 
            this.lblModuleFirmVer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleFirmVer.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblModuleFirmVer.Location = new System.Drawing.Point(9, 150);
            this.lblModuleFirmVer.Name = "lblModuleFirmVer";
            this.lblModuleFirmVer.Size = new System.Drawing.Size(160, 16);
            this.lblModuleFirmVer.TabIndex = 660;
            this.lblModuleFirmVer.Text = "Module Firmware Version";
            // 
            // txtModuleID
            // 
            this.txtModuleID.Location = new System.Drawing.Point(176, 217);
            this.txtModuleID.MaxLength = 20;
            this.txtModuleID.Name = "txtModuleID";
            this.txtModuleID.Size = new System.Drawing.Size(160, 20);
            this.txtModuleID.TabIndex = 7;
            // 
            // lblModuleID
            // 
            this.lblModuleID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleID.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblModuleID.Location = new System.Drawing.Point(176, 197);
            this.lblModuleID.Name = "lblModuleID";
            this.lblModuleID.Size = new System.Drawing.Size(160, 16);
            this.lblModuleID.TabIndex = 662;
            this.lblModuleID.Text = "Module ID";
            // 
            // txtHardlockNumber
            // 
            this.txtHardlockNumber.Location = new System.Drawing.Point(9, 217);
            this.txtHardlockNumber.MaxLength = 20;
            this.txtHardlockNumber.Name = "txtHardlockNumber";
            this.txtHardlockNumber.Size = new System.Drawing.Size(160, 20);
            this.txtHardlockNumber.TabIndex = 4;
            // 
            // lblHardlockNumber
            // 
            this.lblHardlockNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardlockNumber.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblHardlockNumber.Location = new System.Drawing.Point(6, 198);
            this.lblHardlockNumber.Name = "lblHardlockNumber";
            this.lblHardlockNumber.Size = new System.Drawing.Size(160, 16);
            this.lblHardlockNumber.TabIndex = 664;
            this.lblHardlockNumber.Text = "Hardlock Number";
            // 
            // chkIncludeUncertainty
            // 
            this.chkIncludeUncertainty.AutoSize = true;
            this.chkIncludeUncertainty.Location = new System.Drawing.Point(9, 286);
            this.chkIncludeUncertainty.Name = "chkIncludeUncertainty";
            this.chkIncludeUncertainty.Size = new System.Drawing.Size(155, 18);
            this.chkIncludeUncertainty.TabIndex = 9;
            this.chkIncludeUncertainty.Text = "include thermal uncertainty";
            this.chkIncludeUncertainty.UseVisualStyleBackColor = true;
            this.chkIncludeUncertainty.CheckedChanged += new System.EventHandler(this.chkIncludeUncertainty_CheckedChanged);
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(420, 161);
            this.txtContact.MaxLength = 50;
            this.txtContact.Name = "txtContact";
            this.txtContact.ReadOnly = true;
            this.txtContact.Size = new System.Drawing.Size(339, 20);
            this.txtContact.TabIndex = 15;
            this.txtContact.TabStop = false;
            this.txtContact.TextChanged += new System.EventHandler(this.UpdateDataChangedFlags);
            // 
            // lblContact
            // 
            this.lblContact.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContact.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblContact.Location = new System.Drawing.Point(420, 141);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(336, 16);
            this.lblContact.TabIndex = 667;
            this.lblContact.Text = "Contact";
            // 
            // txtAssetNumber
            // 
            this.txtAssetNumber.Location = new System.Drawing.Point(9, 260);
            this.txtAssetNumber.MaxLength = 20;
            this.txtAssetNumber.Name = "txtAssetNumber";
            this.txtAssetNumber.Size = new System.Drawing.Size(160, 20);
            this.txtAssetNumber.TabIndex = 5;
            // 
            // lblAssetNumber
            // 
            this.lblAssetNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetNumber.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblAssetNumber.Location = new System.Drawing.Point(6, 241);
            this.lblAssetNumber.Name = "lblAssetNumber";
            this.lblAssetNumber.Size = new System.Drawing.Size(160, 16);
            this.lblAssetNumber.TabIndex = 669;
            this.lblAssetNumber.Text = "Asset Number";
            // 
            // grpReferenceMaterial
            // 
            this.grpReferenceMaterial.Controls.Add(this.flowLayoutPanel1);
            this.grpReferenceMaterial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpReferenceMaterial.ForeColor = System.Drawing.Color.Black;
            this.grpReferenceMaterial.Location = new System.Drawing.Point(3, 306);
            this.grpReferenceMaterial.Name = "grpReferenceMaterial";
            this.grpReferenceMaterial.Size = new System.Drawing.Size(402, 256);
            this.grpReferenceMaterial.TabIndex = 10;
            this.grpReferenceMaterial.TabStop = false;
            this.grpReferenceMaterial.Text = "Standard Reference Material";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblMaterial);
            this.flowLayoutPanel1.Controls.Add(this.ddlMaterial);
            this.flowLayoutPanel1.Controls.Add(this.lblLotNumber);
            this.flowLayoutPanel1.Controls.Add(this.txtLotNumber);
            this.flowLayoutPanel1.Controls.Add(this.lblExpirationDate);
            this.flowLayoutPanel1.Controls.Add(this.txtExpirationDate);
            this.flowLayoutPanel1.Controls.Add(this.lblMeltingPoint);
            this.flowLayoutPanel1.Controls.Add(this.txtMeltingPoint);
            this.flowLayoutPanel1.Controls.Add(this.lblUoM1);
            this.flowLayoutPanel1.Controls.Add(this.lblHeatFlow);
            this.flowLayoutPanel1.Controls.Add(this.txtHeatFlow);
            this.flowLayoutPanel1.Controls.Add(this.lblUoM2);
            this.flowLayoutPanel1.Controls.Add(this.lblHeatFlowTolerance);
            this.flowLayoutPanel1.Controls.Add(this.txtHeatFlowTolerance);
            this.flowLayoutPanel1.Controls.Add(this.lblHeatFlowToleranceUOM);
            this.flowLayoutPanel1.Controls.Add(this.lblFurnaceTolerance);
            this.flowLayoutPanel1.Controls.Add(this.txtFurnaceTolerance);
            this.flowLayoutPanel1.Controls.Add(this.lblFurnaceToleranceUOM);
            this.flowLayoutPanel1.Controls.Add(this.lblSampleTolerance);
            this.flowLayoutPanel1.Controls.Add(this.txtSampleTolerance);
            this.flowLayoutPanel1.Controls.Add(this.lblSampleToleranceUOM);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 18);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(385, 234);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblMaterial
            // 
            this.lblMaterial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaterial.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblMaterial.Location = new System.Drawing.Point(3, 0);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(160, 16);
            this.lblMaterial.TabIndex = 672;
            this.lblMaterial.Text = "Material";
            // 
            // ddlMaterial
            // 
            this.ddlMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlMaterial.Font = new System.Drawing.Font("Arial", 8.25f);
            this.ddlMaterial.FormattingEnabled = true;
            this.ddlMaterial.Items.AddRange(new object[] {
            "",
            "Aluminum",
            "Gold",
            "Indium",
            "n-Octane",
            "Palladium",
            "Tin",
            "Water",
            "Zinc"});
            this.ddlMaterial.Location = new System.Drawing.Point(169, 3);
            this.ddlMaterial.Name = "ddlMaterial";
            this.ddlMaterial.Size = new System.Drawing.Size(160, 22);
            this.ddlMaterial.TabIndex = 0;
            // 
            // lblLotNumber
            // 
            this.lblLotNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLotNumber.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblLotNumber.Location = new System.Drawing.Point(3, 28);
            this.lblLotNumber.Name = "lblLotNumber";
            this.lblLotNumber.Size = new System.Drawing.Size(160, 16);
            this.lblLotNumber.TabIndex = 674;
            this.lblLotNumber.Text = "Lot Number";
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLotNumber.Location = new System.Drawing.Point(169, 31);
            this.txtLotNumber.MaxLength = 20;
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.Size = new System.Drawing.Size(160, 20);
            this.txtLotNumber.TabIndex = 1;
            // 
            // lblExpirationDate
            // 
            this.lblExpirationDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpirationDate.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblExpirationDate.Location = new System.Drawing.Point(3, 54);
            this.lblExpirationDate.Name = "lblExpirationDate";
            this.lblExpirationDate.Size = new System.Drawing.Size(160, 16);
            this.lblExpirationDate.TabIndex = 674;
            this.lblExpirationDate.Text = "Expiration Date";
            // 
            // txtExpirationDate
            // 
            this.txtExpirationDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpirationDate.Location = new System.Drawing.Point(169, 57);
            this.txtExpirationDate.MaxLength = 20;
            this.txtExpirationDate.Name = "txtExpirationDate";
            this.txtExpirationDate.Size = new System.Drawing.Size(160, 20);
            this.txtExpirationDate.TabIndex = 2;
            // 
            // lblMeltingPoint
            // 
            this.lblMeltingPoint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeltingPoint.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblMeltingPoint.Location = new System.Drawing.Point(3, 80);
            this.lblMeltingPoint.Name = "lblMeltingPoint";
            this.lblMeltingPoint.Size = new System.Drawing.Size(160, 16);
            this.lblMeltingPoint.TabIndex = 674;
            this.lblMeltingPoint.Text = "Melting Point";
            // 
            // txtMeltingPoint
            // 
            this.txtMeltingPoint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeltingPoint.Location = new System.Drawing.Point(169, 83);
            this.txtMeltingPoint.MaxLength = 20;
            this.txtMeltingPoint.Name = "txtMeltingPoint";
            this.txtMeltingPoint.Size = new System.Drawing.Size(160, 20);
            this.txtMeltingPoint.TabIndex = 3;
            // 
            // lblUoM1
            // 
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblUoM1.Location = new System.Drawing.Point(335, 80);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(32, 24);
            this.lblUoM1.TabIndex = 671;
            this.lblUoM1.Text = "°C";
            // 
            // lblHeatFlow
            // 
            this.lblHeatFlow.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeatFlow.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblHeatFlow.Location = new System.Drawing.Point(3, 106);
            this.lblHeatFlow.Name = "lblHeatFlow";
            this.lblHeatFlow.Size = new System.Drawing.Size(160, 16);
            this.lblHeatFlow.TabIndex = 676;
            this.lblHeatFlow.Text = "Heat Flow";
            // 
            // txtHeatFlow
            // 
            this.txtHeatFlow.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeatFlow.Location = new System.Drawing.Point(169, 109);
            this.txtHeatFlow.MaxLength = 20;
            this.txtHeatFlow.Name = "txtHeatFlow";
            this.txtHeatFlow.Size = new System.Drawing.Size(160, 20);
            this.txtHeatFlow.TabIndex = 4;
            // 
            // lblUoM2
            // 
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblUoM2.Location = new System.Drawing.Point(335, 106);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(32, 24);
            this.lblUoM2.TabIndex = 677;
            this.lblUoM2.Text = "J/g";
            // 
            // lblHeatFlowTolerance
            // 
            this.lblHeatFlowTolerance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHeatFlowTolerance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeatFlowTolerance.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblHeatFlowTolerance.Location = new System.Drawing.Point(3, 133);
            this.lblHeatFlowTolerance.Name = "lblHeatFlowTolerance";
            this.lblHeatFlowTolerance.Size = new System.Drawing.Size(160, 25);
            this.lblHeatFlowTolerance.TabIndex = 682;
            this.lblHeatFlowTolerance.Text = "Heat Flow Tolerance";
            // 
            // txtHeatFlowTolerance
            // 
            this.txtHeatFlowTolerance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtHeatFlowTolerance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeatFlowTolerance.Location = new System.Drawing.Point(169, 135);
            this.txtHeatFlowTolerance.Name = "txtHeatFlowTolerance";
            this.txtHeatFlowTolerance.Size = new System.Drawing.Size(160, 20);
            this.txtHeatFlowTolerance.TabIndex = 5;
            this.txtHeatFlowTolerance.Leave += new System.EventHandler(this.ToleranceField_Leave);
            // 
            // lblHeatFlowToleranceUOM
            // 
            this.lblHeatFlowToleranceUOM.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeatFlowToleranceUOM.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblHeatFlowToleranceUOM.Location = new System.Drawing.Point(335, 132);
            this.lblHeatFlowToleranceUOM.Name = "lblHeatFlowToleranceUOM";
            this.lblHeatFlowToleranceUOM.Size = new System.Drawing.Size(32, 24);
            this.lblHeatFlowToleranceUOM.TabIndex = 683;
            this.lblHeatFlowToleranceUOM.Text = "J/g";
            // 
            // lblFurnaceTolerance
            // 
            this.lblFurnaceTolerance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFurnaceTolerance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFurnaceTolerance.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblFurnaceTolerance.Location = new System.Drawing.Point(3, 159);
            this.lblFurnaceTolerance.Name = "lblFurnaceTolerance";
            this.lblFurnaceTolerance.Size = new System.Drawing.Size(160, 25);
            this.lblFurnaceTolerance.TabIndex = 684;
            this.lblFurnaceTolerance.Text = "Furnace Tolerance";
            // 
            // txtFurnaceTolerance
            // 
            this.txtFurnaceTolerance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFurnaceTolerance.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtFurnaceTolerance.Location = new System.Drawing.Point(169, 161);
            this.txtFurnaceTolerance.Name = "txtFurnaceTolerance";
            this.txtFurnaceTolerance.Size = new System.Drawing.Size(160, 20);
            this.txtFurnaceTolerance.TabIndex = 6;
            this.txtFurnaceTolerance.Leave += new System.EventHandler(this.ToleranceField_Leave);
            // 
            // lblFurnaceToleranceUOM
            // 
            this.lblFurnaceToleranceUOM.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFurnaceToleranceUOM.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblFurnaceToleranceUOM.Location = new System.Drawing.Point(335, 158);
            this.lblFurnaceToleranceUOM.Name = "lblFurnaceToleranceUOM";
            this.lblFurnaceToleranceUOM.Size = new System.Drawing.Size(32, 24);
            this.lblFurnaceToleranceUOM.TabIndex = 686;
            this.lblFurnaceToleranceUOM.Text = "°C";
            // 
            // lblSampleTolerance
            // 
            this.lblSampleTolerance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSampleTolerance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleTolerance.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblSampleTolerance.Location = new System.Drawing.Point(3, 185);
            this.lblSampleTolerance.Name = "lblSampleTolerance";
            this.lblSampleTolerance.Size = new System.Drawing.Size(160, 25);
            this.lblSampleTolerance.TabIndex = 687;
            this.lblSampleTolerance.Text = "Sample Tolerance";
            // 
            // txtSampleTolerance
            // 
            this.txtSampleTolerance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSampleTolerance.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtSampleTolerance.Location = new System.Drawing.Point(169, 187);
            this.txtSampleTolerance.Name = "txtSampleTolerance";
            this.txtSampleTolerance.Size = new System.Drawing.Size(160, 20);
            this.txtSampleTolerance.TabIndex = 7;
            this.txtSampleTolerance.Leave += new System.EventHandler(this.ToleranceField_Leave);
            // 
            // lblSampleToleranceUOM
            // 
            this.lblSampleToleranceUOM.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleToleranceUOM.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblSampleToleranceUOM.Location = new System.Drawing.Point(335, 184);
            this.lblSampleToleranceUOM.Name = "lblSampleToleranceUOM";
            this.lblSampleToleranceUOM.Size = new System.Drawing.Size(32, 24);
            this.lblSampleToleranceUOM.TabIndex = 689;
            this.lblSampleToleranceUOM.Text = "°C";
            // 
            // txtModel
            // 
            this.txtModel.Enabled = false;
            this.txtModel.Location = new System.Drawing.Point(176, 122);
            this.txtModel.MaxLength = 50;
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(160, 20);
            this.txtModel.TabIndex = 670;

            // 
            // txtProposedSerialNumber
            // 
            this.txtProposedSerialNumber.Enabled = false;
            this.txtProposedSerialNumber.Location = new System.Drawing.Point(176, 73);
            this.txtProposedSerialNumber.MaxLength = 50;
            this.txtProposedSerialNumber.Name = "txtProposedSerialNumber";
            this.txtProposedSerialNumber.ReadOnly = true;
            this.txtProposedSerialNumber.Size = new System.Drawing.Size(160, 20);
            this.txtProposedSerialNumber.TabIndex = 671;

            // 
            // lblProposedSerialNumber
            // 
            this.lblProposedSerialNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProposedSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblProposedSerialNumber.Location = new System.Drawing.Point(176, 49);
            this.lblProposedSerialNumber.Name = "lblProposedSerialNumber";
            this.lblProposedSerialNumber.Size = new System.Drawing.Size(184, 16);
            this.lblProposedSerialNumber.TabIndex = 672;
            this.lblProposedSerialNumber.Text = "Proposed Serial Number";
            // 
            // grpWeightSet
            // 
            this.grpWeightSet.Controls.Add(this.dtWSCalibrationDueDate);
            this.grpWeightSet.Controls.Add(this.dtWSIssueDate);
            this.grpWeightSet.Controls.Add(this.txtWSClass);
            this.grpWeightSet.Controls.Add(this.txtWSTraceNum);
            this.grpWeightSet.Controls.Add(this.txtWeightSetNum);
            this.grpWeightSet.Controls.Add(this.lblWSCalibrationDueDate);
            this.grpWeightSet.Controls.Add(this.lblWSIssueDate);
            this.grpWeightSet.Controls.Add(this.lblWSClass);
            this.grpWeightSet.Controls.Add(this.lblWSTraceNum);
            this.grpWeightSet.Controls.Add(this.lblWeightSetNum);
            this.grpWeightSet.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpWeightSet.Location = new System.Drawing.Point(420, 364);
            this.grpWeightSet.Name = "grpWeightSet";
            this.grpWeightSet.Size = new System.Drawing.Size(340, 121);
            this.grpWeightSet.TabIndex = 673;
            this.grpWeightSet.TabStop = false;
            this.grpWeightSet.Text = "Weight Set Information";
            this.grpWeightSet.Visible = false;
            // 
            // dtWSCalibrationDueDate
            // 
            this.dtWSCalibrationDueDate.CalendarFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtWSCalibrationDueDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtWSCalibrationDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtWSCalibrationDueDate.Location = new System.Drawing.Point(175, 95);
            this.dtWSCalibrationDueDate.Name = "dtWSCalibrationDueDate";
            this.dtWSCalibrationDueDate.Size = new System.Drawing.Size(157, 20);
            this.dtWSCalibrationDueDate.TabIndex = 9;
            // 
            // dtWSIssueDate
            // 
            this.dtWSIssueDate.CalendarFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtWSIssueDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtWSIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtWSIssueDate.Location = new System.Drawing.Point(175, 74);
            this.dtWSIssueDate.Name = "dtWSIssueDate";
            this.dtWSIssueDate.Size = new System.Drawing.Size(157, 20);
            this.dtWSIssueDate.TabIndex = 8;
            // 
            // txtWSClass
            // 
            this.txtWSClass.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWSClass.Location = new System.Drawing.Point(175, 53);
            this.txtWSClass.MaxLength = 25;
            this.txtWSClass.Name = "txtWSClass";
            this.txtWSClass.Size = new System.Drawing.Size(157, 20);
            this.txtWSClass.TabIndex = 7;
            // 
            // txtWSTraceNum
            // 
            this.txtWSTraceNum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWSTraceNum.Location = new System.Drawing.Point(175, 32);
            this.txtWSTraceNum.MaxLength = 25;
            this.txtWSTraceNum.Name = "txtWSTraceNum";
            this.txtWSTraceNum.Size = new System.Drawing.Size(157, 20);
            this.txtWSTraceNum.TabIndex = 6;
            // 
            // txtWeightSetNum
            // 
            this.txtWeightSetNum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeightSetNum.Location = new System.Drawing.Point(175, 11);
            this.txtWeightSetNum.MaxLength = 25;
            this.txtWeightSetNum.Name = "txtWeightSetNum";
            this.txtWeightSetNum.Size = new System.Drawing.Size(157, 20);
            this.txtWeightSetNum.TabIndex = 5;
            // 
            // lblWSCalibrationDueDate
            // 
            this.lblWSCalibrationDueDate.AutoSize = true;
            this.lblWSCalibrationDueDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWSCalibrationDueDate.Location = new System.Drawing.Point(7, 95);
            this.lblWSCalibrationDueDate.Name = "lblWSCalibrationDueDate";
            this.lblWSCalibrationDueDate.Size = new System.Drawing.Size(127, 16);
            this.lblWSCalibrationDueDate.TabIndex = 4;
            this.lblWSCalibrationDueDate.Text = "Calibration Due Date";
            // 
            // lblWSIssueDate
            // 
            this.lblWSIssueDate.AutoSize = true;
            this.lblWSIssueDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWSIssueDate.Location = new System.Drawing.Point(7, 76);
            this.lblWSIssueDate.Name = "lblWSIssueDate";
            this.lblWSIssueDate.Size = new System.Drawing.Size(84, 16);
            this.lblWSIssueDate.TabIndex = 3;
            this.lblWSIssueDate.Text = "Date of Issue";
            // 
            // lblWSClass
            // 
            this.lblWSClass.AutoSize = true;
            this.lblWSClass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWSClass.Location = new System.Drawing.Point(7, 58);
            this.lblWSClass.Name = "lblWSClass";
            this.lblWSClass.Size = new System.Drawing.Size(41, 16);
            this.lblWSClass.TabIndex = 2;
            this.lblWSClass.Text = "Class";
            // 
            // lblWSTraceNum
            // 
            this.lblWSTraceNum.AutoSize = true;
            this.lblWSTraceNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWSTraceNum.Location = new System.Drawing.Point(6, 38);
            this.lblWSTraceNum.Name = "lblWSTraceNum";
            this.lblWSTraceNum.Size = new System.Drawing.Size(123, 16);
            this.lblWSTraceNum.TabIndex = 1;
            this.lblWSTraceNum.Text = "Traceability Number";
            // 
            // lblWeightSetNum
            // 
            this.lblWeightSetNum.AutoSize = true;
            this.lblWeightSetNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeightSetNum.Location = new System.Drawing.Point(6, 18);
            this.lblWeightSetNum.Name = "lblWeightSetNum";
            this.lblWeightSetNum.Size = new System.Drawing.Size(122, 16);
            this.lblWeightSetNum.TabIndex = 0;
            this.lblWeightSetNum.Text = "Weight Set Number";
            // 
            // CertData
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.grpWeightSet);
            this.Controls.Add(this.txtProposedSerialNumber);
            this.Controls.Add(this.lblProposedSerialNumber);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.grpReferenceMaterial);
            this.Controls.Add(this.txtAssetNumber);
            this.Controls.Add(this.lblAssetNumber);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.txtContact);
            this.Controls.Add(this.chkIncludeUncertainty);
            this.Controls.Add(this.txtHardlockNumber);
            this.Controls.Add(this.lblHardlockNumber);
            this.Controls.Add(this.txtModuleID);
            this.Controls.Add(this.lblModuleID);
            this.Controls.Add(this.txtModuleFirmwareVersion);
            this.Controls.Add(this.lblModuleFirmVer);
            this.Controls.Add(this.txtInternalIdentificationNumber);
            this.Controls.Add(this.lblInternalID);
            this.Controls.Add(this.txtSTAReSoftwareVersion);
            this.Controls.Add(this.lblSTARe);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblDataHasChanged);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtWorkOrderNumber);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.lblWorkOrder);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblLocationNo);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CertData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Activated += new System.EventHandler(this.CertData_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertData_Closing);
            this.Load += new System.EventHandler(this.CertData_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertData_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.epFields)).EndInit();
            this.grpReferenceMaterial.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.grpWeightSet.ResumeLayout(false);
            this.grpWeightSet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region textArrays, strings, localization
        /// <summary>
        /// A missing or empty key shows a message box on every lookup and returns an empty string.
        /// </summary>
        private string getText(string key)
        {
            // Starts empty so a missing key falls through to the message below.
            string s = "";
            // Example: if "LBL_CITY" is absent, a message box names the key and lblCity gets empty
            // text; DisplayStrings then carries on with the next caption.
            if (_stringHash.ContainsKey(key))
                s = (string)_stringHash[key];
            if (s == "")
                MessageBox.Show("Missing text value for key: " + key);
            return s;
        }
        /// <summary>
        /// Without the string file the application exits.
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                // The loader gets the thermal file name, an ENU-prefixed file name and the local
                // translation root path. The table it returns replaces the static one for every
                // instance of this form.
                IObdaNexLocalization _localized = ObdaNexLocalization.GetTranslationHash();
                _stringHash = _localized.LoadStrings(THERMAL_CERT_TEXT, "ENUThermalCertData.dat", Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                // Any exception while loading ends up here. After the message the whole process
                // ends with exit code 0, so no form is shown without its strings.
                MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
                System.Environment.Exit(0);
            }
        }
        /// <summary>
        /// Fonts are replaced only on top-level controls, not inside the group boxes. For MODivID 4
        /// and 5 the city, state and zip captions keep their designer text.
        /// </summary>
        private void DisplayStrings()
        {
            // Each font keeps its size and style and takes only the family named by the "FONT"
            // string. That key is read once per control, so a missing key brings up one message
            // box per top-level control.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Font = new Font(getText("FONT"), this.Controls[i].Font.Size, this.Controls[i].Font.Style);
            }

            // The technician is looked up again on every call; the division ID decides below
            // whether city, state and zip get localized captions.
            int modivId = Technician.getTechnician(Utilities.GetTechnicianID()).MODivID;

            if (modivId != 4 && modivId != 5)
            {
                lblCity.Text = getText("LBL_CITY");
                lblState.Text = getText("LBL_STATE");
                lblZip.Text = getText("LBL_ZIP");
            }

            lblSerial.Text = getText("LBL_SERIALNUM");
            lblProposedSerialNumber.Text = getText("LBL_PROPOSEDSERIALNUM");
            lblModel.Text = getText("LBL_MODEL");
            lblCompany.Text = getText("LBL_COMPANY");
            lblContact.Text = getText("LBL_CONTACT");
            lblAddress1.Text = getText("LBL_ADDRESS1");
            lblAddress2.Text = getText("LBL_ADDRESS2");
            lblLocationNo.Text = getText("LBL_MTCUSTID");
            lblPhone.Text = getText("LBL_PHONE");
            // Button captions and the data-changed label come from the global string table, not
            // from this form's file.
            lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
            lblEmail.Text = getText("LBL_EMAIL");
            lblWorkOrder.Text = getText("LBL_WORKORDER");
            lblSave.Text = getText("BTN_SAVEANDCLOSE");
            lblDataHasChanged.Text = Utilities.GetGlobalText("LBL_DATACHANGED");
            chkIncludeUncertainty.Text = getText("CHK_INCLUDEUNCERTAINTY");
            lblSTARe.Text = getText("LBL_STARESOFTWARE");
            lblInternalID.Text = getText("LBL_INTERNALIDNUM");
            lblModuleFirmVer.Text = getText("LBL_MODULEFIRMWARE");
            lblModuleID.Text = getText("LBL_MODULEID");
            lblHardlockNumber.Text = getText("LBL_HARDLOCK");
            lblAssetNumber.Text = getText("LBL_ASSET");
            this.grpReferenceMaterial.Text = getText("LBL_STANDARDMATERIAL");
            lblMaterial.Text = getText("LBL_MATERIAL");
            lblLotNumber.Text = getText("LBL_LOTNUMBER");
            lblMeltingPoint.Text = getText("LBL_MELTINGPOINT");
            lblExpirationDate.Text = getText("LBL_EXPIRATIONDATE");
            lblHeatFlow.Text = getText("LBL_HEATFLOW");
            lblCertificate.Text = getText("LBL_PMCHECKLIST");
            lblHeatFlowTolerance.Text = getText("LBL_HEATFLOWTOLERANCE");
            lblFurnaceTolerance.Text = getText("LBL_FURNACETOLERANCE");
            lblSampleTolerance.Text = getText("LBL_SAMPLETOLERANCE");
            lblWeightSetNum.Text = getText("LBL_WEIGHTSET");
            lblWSTraceNum.Text = getText("LBL_WSTRACEABILITY");
            lblWSClass.Text = getText("LBL_WSCLASS");
            lblWSIssueDate.Text = getText("LBL_WSDATEOFISSUE");
            lblWSCalibrationDueDate.Text = getText("LBL_WSCALIBRATIONDUE");
        }
        #endregion
        #region Load and Display Device Data
        /// <summary>
        /// The flag keeps setup from running twice.
        /// </summary>
        private void CertData_Load(object sender, System.EventArgs e)
        {

            if (_alreadyLoaded)
            {
                return;
            }
            _alreadyLoaded = true;

            // The status is read again at load time, so Save is shown for edit mode even when the
            // constructor ran under a different status.
            if (Utilities.GetStatus() == "Edit")
            {
                lblSave.Visible = true;
            }
            // DisplayStrings runs after the constructor, so a caption it sets, such as
            // lblHeatFlow, replaces text that SetModel set during construction.
            DisplayStrings();
            // The opening position is the one saved by UpdateScreenPosition on earlier screens, so
            // the screens of a certificate appear in the same place.
            this.Top = Utilities.top;
            this.Left = Utilities.left;
            // Fills the technician name and version labels from Form1's static fields, which must
            // be set before this form loads.
            InitData();


            // A hidden city box is also skipped by FieldValidation.
            if (Utilities.GetCountrySetting("CityFieldShown").ToUpper() == "NO")
            {
                lblCity.Visible = false;
                txtCity.Visible = false;
            }
            if (Utilities.GetCountrySetting("StateFieldShown").ToUpper() == "NO")
            {
                lblState.Visible = false;
                txtState.Visible = false;
            }
        }
        private void InitData()
        {
            lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
            lblVersion.Text = Form1._version;
        }

        /// <summary>
        /// "UNKNOWN" is shown as a blank customer ID, the reverse of the mapping used when saving.
        /// </summary>
        private void DisplayCustomer(Customer cs)
        {
            // Assigning the wired boxes raises TextChanged, which recomputes the change flags and
            // customer field access against the current baseline.
            txtCompany.Text = cs.Name;
            txtAddress1.Text = cs.Address1;
            txtAddress2.Text = cs.Address2;
            txtCity.Text = cs.City;
            txtState.Text = cs.StateProvince;
            txtZip.Text = cs.ZipPostal;
            txtEmail.Text = cs.Email;
            txtPhone.Text = cs.Phone;
            txtContact.Text = cs.Contact;
            if (cs.LocationNumber == "UNKNOWN")
            {
                txtLocation.Text = "";
            }
            else
            {
                txtLocation.Text = System.Convert.ToString(cs.LocationNumber);
            }

        }
        #endregion
        #region update and validation methods
        /// <summary>
        /// Reads from Utilities.cr, so it must run after UpdateReport has filled the report.
        /// </summary>
        private void UpdateHeader()
        {
            HeaderInfo hi = new HeaderInfo();
            // Model, serial, unit and software version are read from the working report, which
            // UpdateReport has just filled from the screen.
            hi._modelNameHeader = Utilities.cr.ModelName;
            hi._serialNumberHeader = Utilities.cr.DeviceSerialNumber;
            hi._technicianNameHeader = Form1._technician.FirstName + " " + Form1._technician.LastName;
            hi._unitOfMeasureHeader = Utilities.cr.DeviceUnitOfMeasure;
            hi._softwareVersionHeader = Utilities.cr.SoftwareVersion;
            // The report type here is derived from the model and is null for an unlisted model; it
            // also becomes the certificate type below.
            hi._reportType = Utilities.cr.ReportThermalFields.ReportType;


            // Three header captions are passed as empty strings; serial, model and certificate
            // captions are localized through getText.
            Utilities.SetHeaderData(hi, this.getText("HEADER_SERIAL"), this.getText("HEADER_MODEL"), "", "", "", this.getText("HEADER_CERTIFICATE"));
            Utilities.SetCertificateType(hi._reportType);
        }
        /// <summary>
        /// Runs when the serial box loses focus and from Activated. It finds the device by serial
        /// and offers a selection dialog when several match. It rejects non-thermal and generic
        /// models, then fills device and customer fields and resets the change baseline.
        /// </summary>
        private void Populate(object sender, System.EventArgs e)
        {
            TextBox SerialNumTextBox = (TextBox)sender;
            // The lookup uses the serial exactly as typed, the fixed manufacturer string and two
            // "Thermal" filter arguments; the list may hold any number of devices.
            IList<Device> devices = Device.GetDevicesBySerialNumber(txtSerial.Text, "Synerex Alnolor", "Thermal", true, "Thermal");
            if (devices.Count > 1)
            {
                // The selection dialog is modal. _dv becomes whatever it left in _deviceSelected,
                // and a null there falls through to the missing-serial message below.
                frmDeviceSelection f = new frmDeviceSelection(devices, txtSerial.Text);
                f.ShowDialog();
                _dv = f._deviceSelected;
                f.Dispose();
            }
            else
            {
                // No match leaves _dv null; a single match is taken without asking.
                _dv = (devices.Count == 0) ? null : devices[0];
            }

            if (_dv != null)
            {
                // Models are looked up by the device's manufacturer and model name. A null or
                // empty list skips both the type check and the generic check.
                List<DataAccess.Model> _models = Model.GetModels(_dv.Manufacturer, _dv.ModelName);

                // Only the first model returned for the manufacturer and model name decides the
                // type check.
                if (_models != null && _models.Count > 0 && _models[0].ModelType != "Thermal")
                {
                    // Customer fields, model and baselines are cleared, and focus returns to the
                    // empty serial box so another serial can be entered.
                    MessageBox.Show("This serial number is assigned to another device type and cannot be used on this certificate. You may cancel this certificate or enter a different serial number for the device.");
                    txtSerial.Text = "";
                    ClearFields();
                    txtSerial.Text = "";
                    txtProposedSerialNumber.Text = "";
                    txtSerial.Focus();
                    return;
                }

                // A generic model hides Next, so the certificate cannot proceed until another
                // serial is entered.
                if (_models != null && _models.Count > 0 && _models[0].IsGeneric == true)
                {
                    MessageBox.Show(getText("MSGBOX_MODELISGENERIC_TEXT"), getText("MSGBOX_MODELISGENERIC_HEADER"));
                    // Returning here leaves the device's details unloaded with Next hidden. A
                    // later serial whose model is not generic reaches the else branch and shows
                    // Next again.
                    this.lblNext.Visible = false;
                    return;
                }
                else
                {
                    this.lblNext.Visible = true;
                }

            }
            if (_dv == null)
            {
                // Only a message and focus; the values already on screen stay as they were.
                MessageBox.Show(getText("MSGBOX_MISSINGSERIALNUMBER_TEXT"));
                txtSerial.Focus();
                return;
            }

            // The previous device is captured before _oldDevice is overwritten further down.
            Device oldDevice = _oldDevice;
            // The box takes the stored serial, so the screen shows the database's exact form of
            // it, such as its letter case.
            txtSerial.Text = _dv.SerialNumber;
            txtProposedSerialNumber.Text = _dv.ProposedSerialNumber;

            //dont reload if the previous serial number's location is the same and empty or if the serial and loc number are the same
            if (oldDevice != null)
            {
                // The same serial at the same location is not reloaded, so leaving the serial box
                // again does not overwrite the technician's edits. Activated forces a reload by
                // setting RefreshDevice.
                if ((oldDevice.SerialNumber == _dv.SerialNumber) && (oldDevice.CustomerLocationNumber == _dv.CustomerLocationNumber))
                {
                    if (!Utilities.RefreshDevice)
                    {
                        return;
                    }
                }
            }

            // Other screens read the device through this shared field.
            Utilities._workingDevice = _dv;
            _oldDevice = _dv;
            // The customer is found through the device's location. A null result is replaced by an
            // empty Customer further down, before any of its fields are read.
            _cs = Customer.getCustomerByLocation(_dv.CustomerLocationNumber);


            // Runs the model visibility rules before the device details are copied out of their
            // udf_string slots.
            SetModel(_dv.ModelName);
            if (_dv != null)
            {
                // Device details live in generic udf_string slots. UpdateDatabase writes them back
                // to the same slots, so keep both mappings in step.
                _dv.ModuleType = _dv.udf_string_1;
                _dv.STAReSoftwareVersion = _dv.udf_string_5;
                _dv.InternalIdentificationNumber = _dv.udf_string_6;
                _dv.ModuleFirmwareVersion = _dv.udf_string_7;
                _dv.ModuleID = _dv.udf_string_8;
                _dv.HardlockNumber = _dv.udf_string_9;
                _dv.WorkOrderNumber = _dv.udf_string_10;

                // Both branches amount to copying the device's unit of measure into the shared
                // previous unit; an empty unit stores an empty string.
                if (_dv.UnitOfMeasure != "")
                {
                    Utilities.PreviousUoM = _dv.UnitOfMeasure;
                }
                else
                {
                    Utilities.PreviousUoM = "";
                }
            }

            #region Load from DB
            if (_dv != null)
            {

                SetModel(_dv.ModelName);

                // Device detail boxes are filled whether or not a work order is active; only the
                // customer boxes depend on that check.
                txtSTAReSoftwareVersion.Text = _dv.STAReSoftwareVersion;
                txtInternalIdentificationNumber.Text = _dv.InternalIdentificationNumber;
                txtModuleFirmwareVersion.Text = _dv.ModuleFirmwareVersion;
                txtModuleID.Text = _dv.ModuleID;
                txtHardlockNumber.Text = _dv.HardlockNumber;
                this.txtWorkOrderNumber.Text = _dv.WorkOrderNumber;
                txtAssetNumber.Text = _dv.AssetNumber;

                if (_cs == null)
                {
                    _cs = new Customer();
                }

                //if there is a work oder, don't overwrite manually entered values with DSM values
                if (!Utilities.IsWorkOrderActive())
                {
                    txtCompany.Text = _cs.Name;
                    txtAddress1.Text = _cs.Address1;
                    txtAddress2.Text = _cs.Address2;
                    txtCity.Text = _cs.City;
                    txtState.Text = _cs.StateProvince;
                    txtZip.Text = _cs.ZipPostal;
                    txtEmail.Text = _cs.Email;
                    txtPhone.Text = _cs.Phone;
                    txtContact.Text = _cs.Contact;
                    // A stored "UNKNOWN" is shown as a blank customer ID, the same mapping as in
                    // DisplayCustomer.
                    if (_cs.LocationNumber == "UNKNOWN")
                    {
                        txtLocation.Text = "";
                    }
                    else
                    {
                        txtLocation.Text = _cs.LocationNumber;
                    }
                }
            }
            #endregion	
            // A device without a model name is treated as new. Device change tracking is then
            // suppressed and the device is always flagged as changed on save.
            _newSerialDetected = _dv.ModelName == "";
            // A customer reached through the device counts as existing, even when the lookup found
            // none and an empty Customer was created above.
            _newCustomerDetected = false;

            //Set safeties on what data has changed from what is in the database
            _oldDeviceModel = _dv == null ? "" : _dv.ModelName;
            _oldDeviceSerial = _dv == null ? "" : _dv.SerialNumber;
            _oldDeviceAsset = _dv == null ? "" : _dv.AssetNumber;
            SetOldCustomerFields(_cs);
            // Filling the boxes above raised TextChanged and may have set flags against the
            // previous baseline. They are cleared now that the baseline matches the loaded device
            // and customer.
            _customerDSMDataChangeDetected = false;
            _customerObdaNexDataChangeDetected = false;
            _deviceDataChangeDetected = false;
            lblDataHasChanged.Visible = false;
            
        }

        /// <summary>
        /// A null customer resets every baseline value to empty.
        /// </summary>
        private void SetOldCustomerFields(Customer cs)
        {
            if (cs == null)
            {
                _oldCustomerAddress1 = "";
                _oldCustomerAddress2 = "";
                _oldCustomerCity = "";
                _oldCustomerEmail = "";
                _oldCustomerName = "";
                _oldCustomerPhone = "";
                _oldCustomerState = "";
                _oldCustomerZip = "";
                _oldCustomerLocation = "";
                _oldCustomerContact = "";
                return;
            }
            // Contact is part of the baseline here, so a contact edit sets the email, phone and
            // contact change flag.
            _oldCustomerAddress1 = cs.Address1;
            _oldCustomerAddress2 = cs.Address2;
            _oldCustomerCity = cs.City;
            _oldCustomerEmail = cs.Email;
            _oldCustomerName = cs.Name;
            _oldCustomerPhone = cs.Phone;
            _oldCustomerState = cs.StateProvince;
            _oldCustomerZip = cs.ZipPostal;
            _oldCustomerLocation = cs.LocationNumber;
            _oldCustomerContact = cs.Contact;
        }
        /// <summary>
        /// Clears customer fields, model and baselines; the serial and device detail boxes keep
        /// their text.
        /// </summary>
        private void ClearFields()
        {
            // Each assignment to a wired box raises TextChanged, which recomputes the flags and
            // customer field access; the flags are reset at the end anyway.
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
            // txtModel is cleared directly, not through SetModel, so the uncertainty controls keep
            // their current visibility.
            txtModel.Text = "";

            _oldDeviceModel = "";
            _oldDeviceSerial = "";
            _oldDeviceAsset = "";
            _oldCustomerAddress1 = "";
            _oldCustomerAddress2 = "";
            _oldCustomerCity = "";
            _oldCustomerEmail = "";
            _oldCustomerName = "";
            _oldCustomerPhone = "";
            _oldCustomerState = "";
            _oldCustomerZip = "";
            _oldCustomerLocation = "";
            lblDataHasChanged.Visible = false;
            _deviceDataChangeDetected = false;
            _customerDSMDataChangeDetected = false;
            _customerObdaNexDataChangeDetected = false;
        }
        /// <summary>
        /// Copies the screen into the certificate report in memory; the state machine or the save
        /// path stores it later. On any exception it shows error 601, writes an audit entry and
        /// returns false, so callers stop.
        /// </summary>
        public bool UpdateReport(CertificateReport cr)
        {
            //this updates the CertificateReport object.  This is then updated/entered into the database via the state machine

            try
            {

                //updated when saving process begins or updated when in edit mode and you are saving the edit changes
                if (Utilities.GetStatus() != "Edit") //this puts the current date/time in the database on the new certificate being created.
                {
                    // A new certificate is stamped with the current time; an edit keeps the
                    // calibration date already stored on the report.
                    cr.CalibrationDate = DateTime.Now;
                }



                cr.CustomerAddress1 = txtAddress1.Text;
                cr.CustomerAddress2 = txtAddress2.Text;
                cr.CustomerCity = txtCity.Text;

                // A blank customer ID is stored as "UNKNOWN". DisplayCustomer and Populate map
                // "UNKNOWN" back to blank.
                if (txtLocation.Text != "")
                {
                    cr.CustomerLocationNumber = txtLocation.Text;
                }
                else
                {
                    cr.CustomerLocationNumber = "UNKNOWN";
                }
                cr.CustomerName = txtCompany.Text;
                cr.CustomerContact = txtContact.Text;
                cr.CustomerPhone = txtPhone.Text;
                cr.CustomerStateProvince = txtState.Text;
                cr.CustomerZipPostal = txtZip.Text;
                cr.Email = txtEmail.Text;
                cr.WorkOrderNumber = txtWorkOrderNumber.Text;
                cr.DeviceAssetNumber = txtAssetNumber.Text;
                // Any division other than IND is recorded as "LAB".
                if (Utilities.GetDivision() == Utilities.Division.IND)
                    cr.Division = "IND";
                else
                    cr.Division = "LAB";

                // Fixed specification string. UpdateDatabase writes the same string into the
                // device's specification and manufacturer.
                cr.SourceOfSpecification = "Synerex Alnolor";
                cr.DeviceModel = txtModel.Text;
                // The proposed serial number takes precedence over the entered one when it is
                // present.
                cr.DeviceSerialNumber = string.IsNullOrEmpty(txtProposedSerialNumber.Text)? txtSerial.Text : txtProposedSerialNumber.Text;
                // ModelType and ModelName both receive the model text. The report type derived
                // from it goes into ReportThermalFields two lines further down.
                cr.ModelType = this.txtModel.Text;
                cr.ReportType = "Thermal";
                cr.ReportThermalFields.STAReSoftwareVersion = txtSTAReSoftwareVersion.Text;
                cr.ModelName = this.txtModel.Text;
                // Null when the model is not in _modelList.
                cr.ReportThermalFields.ReportType = GetReportTypeFromModel(cr.ModelName);
                cr.ReportThermalFields.InternalIdentificationNumber = txtInternalIdentificationNumber.Text;
                cr.ReportThermalFields.ModuleFirmwareVersion = txtModuleFirmwareVersion.Text;
                cr.ReportThermalFields.ModuleID = txtModuleID.Text;
                cr.ReportThermalFields.HardlockNumber = txtHardlockNumber.Text;
                // Without a device the product ID is stored as an empty string.
                cr.ProductID = _dv == null ? "" : _dv.ProductID;

                // Only visible fields are written. Hidden tolerance or heat-flow fields keep
                // whatever the report already held. Values are stored as number, space, unit, e.g.
                // "156.60 °C", which the edit constructor splits back apart.
                if (grpReferenceMaterial.Visible)
                {
                    // The drop-down's first item is empty, so the material can be stored as an
                    // empty string even while the group is shown.
                    cr.ReportThermalFields.Material = ddlMaterial.Text;
                    cr.ReportThermalFields.MaterialExpirationDate = txtExpirationDate.Text;
                    if (txtHeatFlow.Visible)
                    {
                        cr.ReportThermalFields.MaterialHeatFlow = txtHeatFlow.Text + " " + lblUoM2.Text;
                    }
                    cr.ReportThermalFields.MaterialLotNumber = txtLotNumber.Text;
                    // The melting point is not reformatted on leave, so "156.6" is stored as
                    // "156.6 °C". Tolerances were rounded when their boxes lost focus, so a typed
                    // "0.5" heat flow tolerance is stored as "0.50 J/g".
                    cr.ReportThermalFields.MaterialMeltingPoint = txtMeltingPoint.Text + " " + lblUoM1.Text;
                    if (txtHeatFlowTolerance.Visible)
                    {
                        cr.ReportThermalFields.HeatFlowTolerance = txtHeatFlowTolerance.Text + " " + lblHeatFlowToleranceUOM.Text;
                    }
                    if (txtFurnaceTolerance.Visible)
                    {
                        cr.ReportThermalFields.FurnaceTolerance = txtFurnaceTolerance.Text + " " + lblFurnaceToleranceUOM.Text;
                    }
                    if (txtSampleTolerance.Visible)
                    {
                        cr.ReportThermalFields.SampleTolerance = txtSampleTolerance.Text + " " + lblSampleToleranceUOM.Text;
                    }
                }

                // Replaces any existing weight sets with this single entry. Each date is stored
                // both raw and localized.
                if (grpWeightSet.Visible)
                {
                    // A new one-element array replaces any earlier weight sets, so clicking Next
                    // again after a returned state machine does not add more entries.
                    cr.WeightSetArray = new CertificateReport.ReportWeightSet[1];
                    cr.WeightSetArray[0] = new CertificateReport.ReportWeightSet();
                    // The issue date picker fills the weight set's CalibrationDate, and the due
                    // date picker fills CalibrationDueDate.
                    cr.WeightSetArray[0].CalibrationDate = dtWSIssueDate.Value;
                    cr.WeightSetArray[0].CalibrationDateLocalized = Utilities.GetLocalizedDateTime(dtWSIssueDate.Value);
                    cr.WeightSetArray[0].CalibrationDueDate = dtWSCalibrationDueDate.Value;
                    cr.WeightSetArray[0].CalibrationDateDueLocalized = Utilities.GetLocalizedDateTime(dtWSCalibrationDueDate.Value);
                    cr.WeightSetArray[0].WeightSetNumber = txtWeightSetNum.Text;
                    cr.WeightSetArray[0].WeightClassType = txtWSClass.Text;
                    cr.WeightSetArray[0].NISTTraceabilityNumber = txtWSTraceNum.Text;
                }
            }

            catch (System.Exception ex)
            {
                // ex.ToString includes the exception type, message and stack trace in the message
                // box.
                string err = "Error 601: " + ex.ToString();
                MessageBox.Show(err, "Error");
                AuditLog al = new AuditLog();
                al.Message = "s";
                al.MessageNumber = 601;
                al.add("Data", true);
                return false;
            }

            return true;
        }
        #endregion
        #region top controls
        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
            // The position is saved whether or not the technician confirms the cancel.
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The form is hidden, not closed, so CertData_Closing and its exit prompt do not
                // run.
                Form1.CancelCert();
                Form frmDevice = Form1.getForm("Main");
                frmDevice.Show();
                this.Hide();
            }
            // Runs for both answers of the prompt.
            epFields.Dispose();
        }
        /// <summary>
        /// Writes the customer, then the device, back to the database. The change flags are OR'ed
        /// into the records and never cleared here, so a change seen earlier survives. Returns
        /// false without a message when the customer ID is not found. On an exception it shows
        /// error 699, audits and returns false.
        /// </summary>
        public bool UpdateDatabase()
        {
            if (_dv == null)
            {
                // An empty Device lets the screen values be written even when no device was
                // loaded.
                _dv = new Device();
            }

            if (_cs == null)
            {
                _cs = new Customer();
            }

            try
            {
                _cs.Address1 = txtAddress1.Text;
                _cs.Address2 = txtAddress2.Text;
                _cs.City = txtCity.Text;
                // A blank customer ID is stored as "UNKNOWN", the same mapping UpdateReport uses.
                if (txtLocation.Text == "")
                {
                    _cs.LocationNumber = "UNKNOWN";
                }
                else
                {
                    _cs.LocationNumber = txtLocation.Text;
                }
                _cs.Name = txtCompany.Text;
                _cs.Phone = txtPhone.Text;
                _cs.StateProvince = txtState.Text;
                _cs.ZipPostal = txtZip.Text;
                _cs.Email = txtEmail.Text;

                _cs.Name = txtCompany.Text;
                _cs.Contact = txtContact.Text;

                // The device keeps the serial as entered; only the report prefers the proposed
                // serial number.
                _dv.SerialNumber = txtSerial.Text;
                _dv.Specification = "Synerex Alnolor";
                _dv.ReportType = "Thermal";

                // A new serial always counts as changed device data.
                _dv.DeviceDataHasChanged = _dv.DeviceDataHasChanged || _deviceDataChangeDetected || _newSerialDetected;
                // The customer's changed flag is OR'ed from its previous value, both change flags
                // and the new-customer flag, so it can be set but never cleared here.
                _cs.CustomerDataChanged = _cs.CustomerDataChanged || _customerDSMDataChangeDetected || _customerObdaNexDataChangeDetected || _newCustomerDetected;

                _dv.ModelName = txtModel.Text;
                // The module type follows the report type table, null for an unlisted model, and
                // is copied into udf_string_1 below.
                _dv.ModuleType = GetReportTypeFromModel(_dv.ModelName);
                _dv.STAReSoftwareVersion = txtSTAReSoftwareVersion.Text;
                _dv.InternalIdentificationNumber = txtInternalIdentificationNumber.Text;
                _dv.ModuleFirmwareVersion = txtModuleFirmwareVersion.Text;
                _dv.ModuleID = txtModuleID.Text;
                _dv.HardlockNumber = txtHardlockNumber.Text;
                _dv.WorkOrderNumber = txtWorkOrderNumber.Text;
                _dv.AssetNumber = txtAssetNumber.Text;
                // The customer must already exist. The record is updated only when a tracked field
                // changed; the second argument says whether email, phone or contact changed.
                if (Customer.getCustomerByLocation(_cs.LocationNumber) == null)
                {
                    //if the customer didn't exist in the DSM DB, abort.
                    return false;
                }
                else if (_customerDSMDataChangeDetected || _customerObdaNexDataChangeDetected)
                {
                    // The first argument is always true here; the second says whether email, phone
                    // or contact changed.
                    _cs.update(true,_customerObdaNexDataChangeDetected);
                }
                // Reloads the stored customer so the device is linked to the location number as
                // saved.
                _cs = Customer.getCustomerByLocation(txtLocation.Text);


                // The device is linked to the reloaded customer's location. Both callers run
                // FieldValidation first, which requires a non-empty customer ID, so the reload
                // uses the ID checked above.
                _dv.CustomerLocationNumber = _cs.LocationNumber;
                // The udf_string slots must match the ones Populate and the edit constructor read:
                // 1 module type, 5 STARe version, 6 internal ID, 7 firmware, 8 module ID, 9
                // hardlock, 10 work order.
                _dv.udf_string_1 = _dv.ModuleType;
                _dv.udf_string_5 = _dv.STAReSoftwareVersion;
                _dv.udf_string_6 = _dv.InternalIdentificationNumber;
                _dv.udf_string_7 = _dv.ModuleFirmwareVersion;
                _dv.udf_string_8 = _dv.ModuleID;
                _dv.udf_string_9 = _dv.HardlockNumber;
                _dv.udf_string_10 = _dv.WorkOrderNumber;
                // The manufacturer is set to the fixed string that Populate's serial lookup
                // filters on.
                _dv.Manufacturer = "Synerex Alnolor";
                // AddUpdate stores the device; whether that inserts or updates is left to the
                // Device class.
                _dv.AddUpdate();
            }
            catch (System.Exception ex)
            {
                string err = "Error 699: " + ex.ToString();
                MessageBox.Show(err, "Error");
                AuditLog al = new AuditLog();
                al.Message = "s";
                al.MessageNumber = 699;
                al.add("Data", true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears old markers first, then runs every check, so all failing fields are marked at
        /// once and not just the first. City is required only when shown; state is never required.
        /// A later SetError on the same box replaces the earlier message.
        /// </summary>
        private bool FieldValidation()
        {
            //this method validates proper values are in the appropriate textboxes and combo boxes on the form.  if they are not, this method
            //sets validation error flags.
            bool returnValue = true;
            // Clearing first removes markers left by an earlier failed attempt, so only current
            // problems are shown.
            epFields.Clear();

            if (txtSerial.Text.Trim() != null)
            {
                // Trimming makes input of only spaces count as empty, so "   " fails like an empty
                // box.
                if (txtSerial.Text.Trim().Length == 0)
                {
                    epFields.SetError(txtSerial, getText("TEXT_SERIAL"));
                    returnValue = false;
                }
            }
            if (txtModel.Text.Trim() != null)
            {
                if (txtModel.Text.Trim().Length == 0)
                {
                    epFields.SetError(txtModel, getText("TEXT_MODELNAME"));
                    returnValue = false;
                }
            }
            if (txtCompany.Text.Trim() != null)
            {
                if (txtCompany.Text.Trim().Length == 0)
                {
                    epFields.SetError(txtCompany, getText("TEXT_COMPANY"));
                    returnValue = false;
                }
            }
            if (txtAddress1.Text.Trim() != null)
            {
                if (txtAddress1.Text.Trim().Length == 0)
                {
                    epFields.SetError(txtAddress1, getText("TEXT_ADDRESS"));
                    returnValue = false;
                }
            }
            if (txtCity.Text.Trim() != null)
            {
                if (txtCity.Text.Trim().Length == 0 && txtCity.Visible == true)
                {
                    epFields.SetError(txtCity, getText("TEXT_CITY"));
                    returnValue = false;
                }
            }
            if (txtZip.Text.Trim() != null)
            {
                // Zip is required even while it is read-only, which happens until both customer ID
                // and company are filled.
                if (txtZip.Text.Trim().Length == 0)
                {
                    epFields.SetError(txtZip, getText("TEXT_ZIP"));
                    returnValue = false;
                }
            }
            // A blank customer ID would otherwise be saved as "UNKNOWN", which UpdateDatabase
            // could not find.
            if (txtLocation.Text.Trim() == "")
            {
                epFields.SetError(txtLocation, getText("TEXT_CUSTOMERID"));
                returnValue = false;
            }
            if (txtModuleFirmwareVersion.Text.Trim() == "" && txtModuleFirmwareVersion.Visible == true)
            {
                epFields.SetError(txtModuleFirmwareVersion, this.getText("TEXT_MODULEFIRMWARE"));
                returnValue = false;
            }
            if (txtModuleID.Text.Trim() == "" && txtModuleID.Visible == true)
            {
                epFields.SetError(txtModuleID, this.getText("TEXT_MODULEID"));
                returnValue = false;
            }
            // The material checks run only while the group is shown: with uncertainty checked, or
            // in edit mode for a report with a stored material.
            if (this.grpReferenceMaterial.Visible)
            {
                if (this.txtMeltingPoint.Text.Trim() == "" && this.txtMeltingPoint.Visible == true)
                {
                    epFields.SetError(txtMeltingPoint, getText("TEXT_MELTINGPOINT"));
                    returnValue = false;
                }
                if (this.txtHeatFlow.Text.Trim() == "" && this.txtHeatFlow.Visible == true)
                {
                    epFields.SetError(txtHeatFlow, getText("TEXT_HEATFLOW"));
                    returnValue = false;
                }
                if (this.txtHeatFlowTolerance.Text.Trim() == "" && this.txtHeatFlowTolerance.Visible == true)
                {
                    epFields.SetError(txtHeatFlowTolerance, getText("TEXT_HEATFLOWTOLERNACE"));
                    returnValue = false;
                }
                if (this.txtFurnaceTolerance.Text.Trim() == "" && this.txtFurnaceTolerance.Visible == true)
                {
                    epFields.SetError(txtFurnaceTolerance, getText("TEXT_FURNACETOLERANCE"));
                    returnValue = false;
                }
                if (this.txtSampleTolerance.Text.Trim() == "" && this.txtSampleTolerance.Visible == true)
                {
                    epFields.SetError(txtSampleTolerance, getText("TEXT_SAMPLETOLERANCE"));
                    returnValue = false;
                }
                // The expiration date is optional, but when given it must parse with the current
                // culture.
                if (txtExpirationDate.Text.Trim() != "")
                {
                    try
                    {
                        // Only parsing is checked. Any date text the current culture accepts
                        // passes, and the value is still stored as the typed text.
                        DateTime newDate = DateTime.Parse(txtExpirationDate.Text);
                    }
                    catch (FormatException)
                    {
                        epFields.SetError(txtExpirationDate, getText("TEXT_DATE"));
                        returnValue = false;
                    }
                }
                // Melting point must be numeric whenever the material group is shown; the other
                // numeric checks apply only to visible boxes.
                if (!Utilities.IsNumeric(this.txtMeltingPoint.Text))
                {
                    epFields.SetError(txtMeltingPoint, getText("TEXT_NUMERIC"));
                    returnValue = false;
                }
                if (txtHeatFlow.Visible && !Utilities.IsNumeric(this.txtHeatFlow.Text))
                {
                    epFields.SetError(txtHeatFlow, getText("TEXT_NUMERIC"));
                    returnValue = false;
                }
                if (txtHeatFlowTolerance.Visible && !Utilities.IsNumeric(this.txtHeatFlowTolerance.Text))
                {
                    epFields.SetError(txtHeatFlowTolerance, getText("TEXT_NUMERIC"));
                    returnValue = false;
                }
                if (txtFurnaceTolerance.Visible && !Utilities.IsNumeric(this.txtFurnaceTolerance.Text))
                {
                    epFields.SetError(txtFurnaceTolerance, getText("TEXT_NUMERIC"));
                    returnValue = false;
                }
                if (txtSampleTolerance.Visible && !Utilities.IsNumeric(this.txtSampleTolerance.Text))
                {
                    epFields.SetError(txtSampleTolerance, getText("TEXT_NUMERIC"));
                    returnValue = false;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Trims each item and keeps the first occurrence in input order unless sort is set.
        /// Comparison is case-sensitive, e.g. {" A", "A", "b"} gives {"A", "b"}. A null item
        /// throws.
        /// </summary>
        public string[] RemoveDups(string[] items, bool sort)
        {
            // Contains is a linear search, so each item is compared with every item already kept.
            ArrayList noDups = new ArrayList();
            for (int i = 0; i < items.Length; i++)
            {
                if (!noDups.Contains(items[i].Trim()))
                {
                    noDups.Add(items[i].Trim());
                }
            }
            if (sort)
            {
                // ArrayList.Sort uses the default comparer, which orders strings by the current
                // culture.
                noDups.Sort();
            }
            string[] finalList = new string[noDups.Count];
            noDups.CopyTo(finalList);
            return finalList;
        }

        /// <summary>
        /// Returns -2 for navigation keys, -3 for empty text, otherwise the FindString index (-1
        /// when none). The typed prefix stays in place and the rest of the match is selected, e.g.
        /// typing "Ind" selects "Indium" and highlights "ium".
        /// </summary>
        private static int AutoSelect(ComboBox cb, KeyEventArgs e)
        {
            // Ignore navigation keys for better usability.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Left ||
                e.KeyCode == Keys.Right || e.KeyCode == Keys.Up ||
                e.KeyCode == Keys.Delete || e.KeyCode == Keys.Down ||
                e.KeyCode == Keys.Prior || e.KeyCode == Keys.Next ||
                e.KeyCode == Keys.Home || e.KeyCode == Keys.ShiftKey ||
                e.KeyCode == Keys.End)
            {
                return -2;
            }

            int selIndex;

            // Text so far.
            string typedSoFar = cb.Text;

            // An empty box returns before any search is done.
            if (typedSoFar.Length == 0)
                return -3;

            // Find index of item starting with typed text.
            selIndex = cb.FindString(typedSoFar);

            // Make sure text corresponds
            // to something in the list.
            try
            {
                // Setting SelectedIndex replaces the text with the full item. SelectionStart and
                // SelectionLength then put the caret after what was typed and select the rest.
                if (selIndex > -1)
                {
                    // Save value originally typed
                    string typedText = typedSoFar;

                    // Get item from list.
                    string item = cb.Items[selIndex].ToString();

                    // Select item.
                    cb.SelectedIndex = selIndex;

                    // Restore what was typed.
                    cb.SelectionStart = typedText.Length;

                    // Select text appended by AutoComplete.
                    cb.SelectionLength = item.Length;
                }
            }
            catch (ArgumentException)
            {
                // Ignore exception, wait for next key down event.

                return selIndex;
            }

            return selIndex;
        }

        /// <summary>
        /// KeyPreview lets the form see these keys first. Alt+C cancels; Alt+Right and Alt+S work
        /// only while their buttons are visible.
        /// </summary>
        private void CertData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Alt+C is checked first, so it cancels even while Next or Save is shown.
            if (e.KeyCode == System.Windows.Forms.Keys.C && e.Alt == true)
            {
                this.lblCancel_Click(sender, e);
                return;
            }
            else if (this.lblNext.Visible == true && e.KeyCode == System.Windows.Forms.Keys.Right && e.Alt == true)
            {
                this.lblNext_Click(sender, e);
                return;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.S && e.Alt == true && this.lblSave.Visible == true)
            {
                this.lblSave_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Edit mode only. For each field whose screen text differs from the report, this adds the
        /// old value to the edit table and a remark from old to new. It relies on the report still
        /// holding the pre-edit values.
        /// </summary>
        private void PerformEdits(CertificateReport cr)
        {
            //This just adds edit tables and remarks after they hit next. The update is performed in the update report method.

            if (txtSerial.Text != cr.DeviceSerialNumber)
            {
                // Each changed field adds its old value under the localized caption to the edit
                // table, and an old-to-new remark with the last argument false.
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_SERIALNUM"), cr.DeviceSerialNumber);
                Utilities.EditRemarks(getText("LBL_SERIALNUM"), cr.DeviceSerialNumber, txtSerial.Text, false);
            }

            if (txtAddress1.Text != cr.CustomerAddress1)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_ADDRESS1"), cr.CustomerAddress1);
                Utilities.EditRemarks(getText("LBL_ADDRESS1"), cr.CustomerAddress1, txtAddress1.Text, false);
            }
            if (txtAddress2.Text != cr.CustomerAddress2)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_ADDRESS2"), cr.CustomerAddress2);
                Utilities.EditRemarks(getText("LBL_ADDRESS2"), cr.CustomerAddress2, txtAddress2.Text, false);
            }
            if (txtCity.Text != cr.CustomerCity)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_CITY"), cr.CustomerCity);
                Utilities.EditRemarks(getText("LBL_CITY"), cr.CustomerCity, txtCity.Text, false);
            }

            if (txtContact.Text != cr.CustomerContact)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_CONTACT"), cr.CustomerContact);
                Utilities.EditRemarks(getText("LBL_CONTACT"), cr.CustomerContact, txtContact.Text, false);
            }
            // Compared as raw text, so a blank box against a stored "UNKNOWN" counts as a change.
            if (txtLocation.Text != cr.CustomerLocationNumber)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_MTCUSTID"), cr.CustomerLocationNumber);
                Utilities.EditRemarks(getText("LBL_MTCUSTID"), cr.CustomerLocationNumber, txtLocation.Text, false);
            }

            if (txtCompany.Text != cr.CustomerName)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_COMPANY"), cr.CustomerName);
                Utilities.EditRemarks(getText("LBL_COMPANY"), cr.CustomerName, txtCompany.Text, false);
            }

            if (txtPhone.Text != cr.CustomerPhone)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_PHONE"), cr.CustomerPhone);
                Utilities.EditRemarks(getText("LBL_PHONE"), cr.CustomerPhone, txtPhone.Text, false);
            }

            // State is compared only while shown, so a hidden state box never adds an edit.
            if (txtState.Visible == true && txtState.Text != cr.CustomerStateProvince)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_STATE"), cr.CustomerStateProvince);
                Utilities.EditRemarks(getText("LBL_STATE"), cr.CustomerStateProvince, txtState.Text, false);
            }
            if (txtZip.Text != cr.CustomerZipPostal)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_ZIP"), cr.CustomerZipPostal);
                Utilities.EditRemarks(getText("LBL_ZIP"), cr.CustomerZipPostal, txtZip.Text, false);
            }

            if (txtEmail.Text != cr.Email)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_EMAIL"), cr.Email);
                Utilities.EditRemarks(getText("LBL_EMAIL"), cr.Email, txtEmail.Text, false);
            }
            if (this.txtWorkOrderNumber.Text != cr.WorkOrderNumber)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_WORKORDER"), cr.WorkOrderNumber);
                Utilities.EditRemarks(getText("LBL_WORKORDER"), cr.WorkOrderNumber, txtWorkOrderNumber.Text, false);
            }

            if (this.txtInternalIdentificationNumber.Text != cr.ReportThermalFields.InternalIdentificationNumber)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_INTERNALIDNUM"), cr.ReportThermalFields.InternalIdentificationNumber);
                Utilities.EditRemarks(getText("LBL_INTERNALIDNUM"), cr.ReportThermalFields.InternalIdentificationNumber, txtInternalIdentificationNumber.Text, false);
            }
            if (txtSTAReSoftwareVersion.Text != cr.ReportThermalFields.STAReSoftwareVersion)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_STARESOFTWARE"), cr.ReportThermalFields.STAReSoftwareVersion);
                Utilities.EditRemarks(getText("LBL_STARESOFTWARE"), cr.ReportThermalFields.STAReSoftwareVersion, txtSTAReSoftwareVersion.Text, false);
            }
            if (txtHardlockNumber.Text != cr.ReportThermalFields.HardlockNumber)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_HARDLOCK"), cr.ReportThermalFields.HardlockNumber);
                Utilities.EditRemarks(getText("LBL_HARDLOCK"), cr.ReportThermalFields.HardlockNumber, txtHardlockNumber.Text, false);
            }
            if (txtModuleFirmwareVersion.Text != cr.ReportThermalFields.ModuleFirmwareVersion)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_MODULEFIRMWARE"), cr.ReportThermalFields.ModuleFirmwareVersion);
                Utilities.EditRemarks(getText("LBL_MODULEFIRMWARE"), cr.ReportThermalFields.ModuleFirmwareVersion, txtModuleFirmwareVersion.Text, false);
            }
            if (txtModuleID.Text != cr.ReportThermalFields.ModuleID)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_MODULEID"), cr.ReportThermalFields.ModuleID);
                Utilities.EditRemarks(getText("LBL_MODULEID"), cr.ReportThermalFields.ModuleID, txtModuleID.Text, false);
            }
            if (txtAssetNumber.Text != cr.DeviceAssetNumber)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_ASSET"), cr.DeviceAssetNumber);
                Utilities.EditRemarks(getText("LBL_ASSET"), _dv.AssetNumber, txtAssetNumber.Text, false);
            }
            // Melting point, heat flow, the tolerances and the model are not compared here; the
            // edit constructor locks the material values and the model.
            if (txtLotNumber.Text != cr.ReportThermalFields.MaterialLotNumber)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_LOTNUMBER"), cr.ReportThermalFields.MaterialLotNumber);
                Utilities.EditRemarks(getText("LBL_LOTNUMBER"), cr.ReportThermalFields.MaterialLotNumber, txtLotNumber.Text, false);
            }
            if (txtExpirationDate.Text != cr.ReportThermalFields.MaterialExpirationDate)
            {
                EditTable.AddEditTable(cr.CertificateReportID, getText("LBL_EXPIRATIONDATE"), cr.ReportThermalFields.MaterialExpirationDate);
                Utilities.EditRemarks(getText("LBL_EXPIRATIONDATE"), cr.ReportThermalFields.MaterialExpirationDate, txtExpirationDate.Text, false);
            }

            // Once edit remarks exist, the "None." placeholder is dropped so it does not appear
            // next to them.
            if (Utilities.cr.Remarks == "None." &&
                ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                // The remark text is cleared on the shared report, which UpdateReport does not
                // overwrite.
                Utilities.cr.Remarks = "";
            }

        }
        #endregion
        #region bottom controls
        /// <summary>
        /// Runs the steps in a fixed order: validate, log edits, copy the screen into the report,
        /// save device and customer, then launch the state machine. Each step returns early on
        /// failure, so nothing after a failed step runs. Focus moves to the Next label first so the
        /// Leave handler of the box being edited (tolerance formatting, customer lookup, serial
        /// lookup) runs before any value is read.
        /// </summary>
        private void lblNext_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblNext, Utilities.ButtonType.Next);
            lblNext.Focus();
            if (!FieldValidation())
                return; //aborting if the entered fields aren't filled in correctly
            // PerformEdits must run before UpdateReport. It compares the screen against the values
            // still held in the report, and UpdateReport overwrites those values.
            if (Utilities.GetStatus() == "Edit")
            {
                // Runs only in edit mode, where Utilities.cr still holds the values loaded by the
                // edit constructor.
                PerformEdits(Utilities.cr);
            }
            if (!UpdateReport(Utilities.cr))
            {
                return;  //This updates the Utilities version of the Device and Customer
            }

            if (!UpdateDatabase()) //This updates the Database's version of the Device and the Customer (in that chronological order)
            {
                return;
            }

            // Serial, model and a fixed "g" unit are published to Utilities for later screens.
            // UpdateHeader must follow UpdateReport because it reads the report just filled.
            Utilities.SetSerialNumber(txtSerial.Text);
            Utilities.SetModel(this.txtModel.Text);
            Utilities.SetUoM("g");
            UpdateHeader();

            // Records on the report's timestamp trail that data entry ended with Next.
            Utilities.cr.timeStamp.AddStep("Data Entry", "Next");
            // Locking happens before the state machine starts, so the model and material inputs it
            // used cannot change if this form comes back.
            LockLeaveScreenControls();

            // The form is hidden before launching; the result handling below decides whether it is
            // shown again.
            this.Hide();

            // The position is stored only when both coordinates are nonzero.
            string result = "";
            //POSITION
            if (this.Top != 0 && this.Left != 0)
            {
                Utilities.UpdateScreenPosition(this.Top, this.Left);
            }

            // Clears the shared back flag before the state machine starts.
            Utilities.SetBack(false);

            ArrayList certses = new ArrayList();
            // Certificate definitions are loaded from the config file again on each click.
            certses = Utilities.LoadCertificates("ThermalConfig.xml");

            // The certificate whose name equals the report type becomes the working certificate.
            // If none matches, the one set earlier is kept.
            string model = GetReportTypeFromModel(txtModel.Text);
            // E.g. "DSC821e" gives "DSC82x", so the definition named "DSC82x" becomes the working
            // certificate with remarks enabled. An unlisted model gives null and matches none.
            foreach (Certificate cf in certses)
            {
                if (cf.CertificateName == model)
                {
                    cf.EnableRemarks = true;
                    Utilities.WorkingCertificate = cf;
                    break;
                }
            }
            // The checkbox result replaces any earlier value for condition 70. It is removed
            // before the Add because Hashtable.Add throws on an existing key.
            bool _include = chkIncludeUncertainty.Checked;
            // Remove does nothing when the key is absent, so this also works on the first click.
            Utilities._stateMachineConditionHash.Remove(70);
            Utilities._stateMachineConditionHash.Add(70, _include);
            Modular.StateMachine.SetConditionResult(70, _include);

            //THIS STARTS THE STATE MACHINE
            Utilities._stateMachinePerformAsFound = true;
            // Launch returns a result string that the checks below compare with each known value
            // in turn. An unknown string matches none and leaves the form hidden.
            result = Modular.StateMachine.Launch(true);

            // An empty result means the state machine returned without finishing, so this screen
            // is shown again.
            if (result == "")
            {
                // An empty result shows this form again, still locked by LockLeaveScreenControls,
                // so Next can be clicked again.
                base.Show(); //Shows this window if no result is passed back from the state machine too (i.e. the first one in just ended).
            }

            if (result == "Cancelled")
            {
                Form1.CancelCert();
                Form frmDevice = Form1.getForm("Main");
                frmDevice.Show();
                this.Hide();
            }
            if (result == "Complete")
            {
                Form frmCertEnd = Form1.getForm("CertEnd");
                frmCertEnd.Show();
                this.Hide();
            }
            if (result == "Suspended")
            {
                Utilities.cr.Status = "Suspended";
                // Suspension stamps the next calibration date with the current time.
                Utilities.cr.NextCalibrationDate = DateTime.Now;
                // An empty report ID from the lookup means the report is not stored yet, so it is
                // added instead of updated.
                if (CertificateReport.getCertificateReport(Utilities.cr.CertificateReportID).CertificateReportID != "")
                {
                    Utilities.cr.update();
                }
                else
                {
                    Utilities.cr.add();
                }

                // FinishCert runs for a suspended certificate, while a cancelled one goes through
                // CancelCert instead.
                Form1.FinishCert();
                Form frmDevice = Form1.getForm("Main");
                frmDevice.Show();
                this.Hide();
            }
            if (result == "EditSave")
            {
                // Edit-save updates the stored report directly, without the add-or-update lookup
                // used for suspension.
                Utilities.cr.update();
                Form frmDevice = Form1.getForm("Main");
                frmDevice.Show();
                this.Hide();
            }

            epFields.Dispose();
        }
        #endregion
        /// <summary>
        /// Locks the inputs that shaped the state machine run so they cannot change while it is in
        /// progress.
        /// </summary>
        private void LockLeaveScreenControls()
        {
            // Disabled controls stay fixed if the form is shown again after an empty state machine
            // result.
            txtSerial.Enabled = false;
            txtModel.Enabled = false;
            chkIncludeUncertainty.Enabled = false;
            txtMeltingPoint.Enabled = false;
            txtHeatFlow.Enabled = false;
            txtHeatFlowTolerance.Enabled = false;
            txtFurnaceTolerance.Enabled = false;
            txtSampleTolerance.Enabled = false;
        }
        /// <summary>
        /// Yes cancels the certificate and ends the whole process; No keeps the form open. Hide()
        /// calls elsewhere do not raise this event.
        /// </summary>
        private void CertData_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The prompt also appears when Windows closes the form, e.g. from the title bar close
            // button.
            DialogResult drg = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
            if (drg == DialogResult.Yes)
            {
                Form1.CancelCert();
                // Exit ends the whole process, not just this form.
                Environment.Exit(0);
            }
            else
            {
                // Cancelling the event keeps the form open and unchanged.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Runs when the customer ID box loses focus, and only if its text changed since the last
        /// lookup. An unknown ID empties the customer fields, resets the baseline and marks the
        /// customer as new.
        /// </summary>
        private void GetCustID(object sender, System.EventArgs e)
        {
            // Example: leaving the box unchanged after a lookup does nothing; typing a different
            // ID runs a new lookup even if that lookup finds nothing.
            if (_oldCustID != txtLocation.Text)
            {
                _oldCustID = txtLocation.Text;
                Customer cs = Customer.getCustomerByLocation(txtLocation.Text);
                _cs = cs;
                // The baseline is set before the boxes are filled, so the TextChanged events those
                // assignments raise compare against the new customer and show no change.
                SetOldCustomerFields(cs);
                txtCompany.Text = cs == null ? "" : cs.Name;
                txtAddress1.Text = cs == null ? "" : cs.Address1;
                txtAddress2.Text = cs == null ? "" : cs.Address2;
                txtCity.Text = cs == null ? "" : cs.City;
                txtState.Text = cs == null ? "" : cs.StateProvince;
                txtZip.Text = cs == null ? "" : cs.ZipPostal;
                txtEmail.Text = cs == null ? "" : cs.Email;
                txtPhone.Text = cs == null ? "" : cs.Phone;
                txtContact.Text = cs == null ? "" : cs.Contact;
                // An unknown ID counts as a new customer. UpdateDatabase then sets the customer's
                // changed flag, though it returns false while the ID is not on file.
                _newCustomerDetected = cs == null;
                UpdateDataChangedFlags();
            }
        }

        /// <summary>
        /// Reloads only for a new certificate (empty status) and only once per RefreshDevice
        /// request.
        /// </summary>
        private void CertData_Activated(object sender, System.EventArgs e)
        {
            //devices might be edited in customer performance when this is activated, to make sure everything is kept up
            //to date, but the data is only reloaded at the very beginning of certificate management.

            if (Utilities.RefreshDevice && Utilities.GetStatus()=="")
            {
                // txtSerial is passed as sender because Populate casts the sender to TextBox.
                Populate(this.txtSerial, new EventArgs());
                // Cleared after the reload so later activations do not reload again. Populate also
                // reads this flag to bypass its same-device check, so the order matters.
                Utilities.RefreshDevice = false;
            }
        }

        /// <summary>
        /// Same sequence as Next, but saves the report directly instead of launching the state
        /// machine. When new edit remarks exist, the pick list is shown with this form disabled.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblSave, Utilities.ButtonType.Cancel);
            // Moving focus first makes the Leave handler of the box being edited run before any
            // value is read.
            lblNext.Focus();

            // Position and back flag are set before validation, so they change even when
            // validation fails.
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Utilities.SetBack(false);

            if (!FieldValidation())
            {
                return; //aborting if the entered fields aren't filled in correctly
            }
            if (Utilities.GetStatus() == "Edit")
            {
                PerformEdits(Utilities.cr);
            }
            if (!UpdateReport(Utilities.cr))
            {
                return;  //This updates the Utilities version of the Device and Customer
            }

            if (!UpdateDatabase()) //This updates the Database's version of the Device and the Customer (in that chronological order)
            {
                return;
            }

            Utilities.SetSerialNumber(txtSerial.Text);
            Utilities.SetModel(this.txtModel.Text);
            UpdateHeader();
            // The report is updated, not added; Save is shown only in edit mode, where the report
            // already exists.
            Utilities.cr.update();
            // Only new edit remarks open the pick list.
            if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                PickList Pick = new PickList();
                // This form is disabled while the modal pick list is open and enabled again
                // afterwards.
                this.Enabled = false;
                Pick.ShowDialog();
                Pick.Dispose();
                this.Enabled = true;
            }

            Form frmDevice = Form1.getForm("Main");
            frmDevice.Show();
            this.Hide();

        }

        /// <summary>
        /// Fills every customer box from the partial-name match and leaves the caret after the
        /// typed characters.
        /// </summary>
        private void UpdateCustomerGuess(string name)
        {
            Customer cs = Customer.getCustomerByPartialName(name);
            txtAddress1.Text = cs.Address1;
            txtAddress2.Text = cs.Address2;
            txtCity.Text = cs.City;
            txtLocation.Text = cs.LocationNumber.ToString(System.Globalization.CultureInfo.CurrentCulture);
            txtPhone.Text = cs.Phone;
            txtState.Text = cs.StateProvince;
            txtZip.Text = cs.ZipPostal;
            txtEmail.Text = cs.Email;
            txtContact.Text = cs.Contact;


            // The company box gets the full guessed name, and the selection starts after the typed
            // characters.
            int start = name.Length;
            txtCompany.Text = cs.Name;
            txtCompany.Select(start, name.Length - start);
        }

        /// <summary>
        /// Compares the boxes with the baseline taken at load. Device fields compare
        /// case-insensitively and customer fields case-sensitively. Address, ID, name, state and
        /// zip set the DSM flag; email, phone and contact set the ObdaNex flag. UpdateDatabase
        /// passes the ObdaNex flag to the customer update. New serials and new customers report no
        /// change because the whole record is new.
        /// </summary>
        private void UpdateDataChangedFlags(Object sender, EventArgs e)
        {
            // Only customer boxes other than state are wired to this handler, so the device
            // comparison below refreshes only when one of them changes.
            if (_newSerialDetected)
            {
                _deviceDataChangeDetected = false;
            }
            else
            {
                // string.Compare with ignoreCase true, so "dsc820" against "DSC820" is no change.
                // The customer fields below use ordinal !=, so "main st" against "Main St" is a
                // change.
                _deviceDataChangeDetected = string.Compare(_oldDeviceModel, txtModel.Text, true) != 0 ||
                                            string.Compare(_oldDeviceAsset, txtAssetNumber.Text, true) != 0;
            }
            if (_newCustomerDetected)
            {
                _customerDSMDataChangeDetected = false;
                _customerObdaNexDataChangeDetected = false;
            }
            else
            {
                _customerDSMDataChangeDetected = _oldCustomerAddress1 != txtAddress1.Text ||
                                                 _oldCustomerAddress2 != txtAddress2.Text ||
                                                 _oldCustomerCity != txtCity.Text ||
                                                 _oldCustomerLocation != txtLocation.Text ||
                                                _oldCustomerName != txtCompany.Text ||
                                                _oldCustomerState != txtState.Text ||
                                                _oldCustomerZip != txtZip.Text;
                _customerObdaNexDataChangeDetected = _oldCustomerEmail != txtEmail.Text ||
                                                     _oldCustomerPhone != txtPhone.Text ||
                                                     _oldCustomerContact != txtContact.Text;
            }
            // The label shows while any of the three flags is set.
            lblDataHasChanged.Visible = _deviceDataChangeDetected || _customerDSMDataChangeDetected || _customerObdaNexDataChangeDetected;
            // Runs on every wired TextChanged, e.g. clearing the company box makes the detail
            // boxes read-only at once.
            this.ToggleCustomerFieldAccess();
        }

        /// <summary>
        /// The uncertainty option is offered only for the DSC, DSC82x, TGA and TGA85x report types,
        /// and only when one of the technician's service providers matches the listed IDs. Unlisted
        /// models map to null and fall into the else branch.
        /// </summary>
        private void txtModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            string model = txtModel.Text;
           
            // Unlisted models give null and match none of the four report types, so they take the
            // else branch.
            if (GetReportTypeFromModel(model) == "DSC" ||
                GetReportTypeFromModel(model) == "TGA" ||
                GetReportTypeFromModel(model) == "DSC82x" ||
                GetReportTypeFromModel(model) == "TGA85x")
            {
                bool includeUncertainty = false;
                List<ServiceProvider> serviceProviders = Utilities.GetTechnicianServiceProviders();
                for (int i = 0; i < serviceProviders.Count; i++)
                {
                    // The technician qualifies when any service provider has one of the two listed
                    // IDs; the loop stops at the first match.
                    if (serviceProviders[i].ServiceProviderID == "NA0002D" || serviceProviders[i].ServiceProviderID == "CA0002D")
                    {
                        includeUncertainty = true;
                        break;
                    }
                }

                if (includeUncertainty)
                {
                    this.chkIncludeUncertainty.Visible = true;
                    bool isModelDSC = GetReportTypeFromModel(model) == "DSC" || GetReportTypeFromModel(model) == "DSC82x";
                    bool isModelDSC_TGAShared = model == "TGA/DSC1";
                    bool isModelTGA = GetReportTypeFromModel(model) == "TGA" || GetReportTypeFromModel(model) == "TGA85x";
                    // Heat flow and its tolerance are shown for the DSC families and for TGA/DSC1
                    // only. Sample tolerance is shown for the TGA families and furnace tolerance
                    // always. E.g. "DSC821e" shows heat flow labelled as enthalpy and no sample
                    // tolerance. "TGA/DSC1" shows all three, labelled heat flow. Visibility also
                    // decides what FieldValidation checks and UpdateReport writes.
                    this.lblHeatFlow.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);
                    this.txtHeatFlow.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);
                    this.lblUoM2.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);
                    if (isModelDSC)
                    {
                        lblHeatFlow.Text = getText("LBL_ENTHALPY");
                    }
                    else if (isModelTGA)
                    {
                        if (isModelDSC_TGAShared)
                        {
                            lblHeatFlow.Text = getText("LBL_HEATFLOW");
                        }
                    }
                    this.lblHeatFlowTolerance.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);
                    this.txtHeatFlowTolerance.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);
                    this.lblHeatFlowToleranceUOM.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);

                    // E.g. "TGA850" maps to "TGA85x", which hides the heat flow rows and shows
                    // sample and furnace tolerance; the heat flow caption is left as it was.
                    this.lblSampleTolerance.Visible = isModelTGA;
                    this.txtSampleTolerance.Visible = isModelTGA;
                    this.lblSampleToleranceUOM.Visible = isModelTGA;

                    this.lblFurnaceTolerance.Visible = true;
                    this.txtFurnaceTolerance.Visible = true;
                    this.lblFurnaceToleranceUOM.Visible = true;
                }
                else
                {
                    // Unchecking a checked box raises CheckedChanged, which hides both the
                    // material and weight set groups. If the box was already unchecked nothing
                    // fires, and the next line hides the material group.
                    this.chkIncludeUncertainty.Visible = false;
                    this.chkIncludeUncertainty.Checked = false;
                    this.grpReferenceMaterial.Visible = false;
                }
            }
            else
            {
                this.chkIncludeUncertainty.Visible = false;
                this.chkIncludeUncertainty.Checked = false;
                this.grpReferenceMaterial.Visible = false;
            }
        }

        private void UpdateDataChangedFlags()
        {
        }

        /// <summary>
        /// Same visibility rules as txtModel_SelectedIndexChanged; keep both in step. Checking also
        /// shows the weight set. Unchecking hides both groups, so UpdateReport then skips material
        /// and weight set data.
        /// </summary>
        private void chkIncludeUncertainty_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkIncludeUncertainty.Checked)
            {
                string model = txtModel.Text;
                // The group is shown before the row rules run, so a model outside the four report
                // types shows only furnace tolerance.
                this.grpReferenceMaterial.Visible = true;
                bool isModelDSC = GetReportTypeFromModel(model) == "DSC" || GetReportTypeFromModel(model) == "DSC82x";
                bool isModelDSC_TGAShared = model == "TGA/DSC1";
                bool isModelTGA = GetReportTypeFromModel(model) == "TGA" || GetReportTypeFromModel(model) == "TGA85x";
                this.lblHeatFlow.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);
                this.txtHeatFlow.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);
                this.lblUoM2.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);
                if (isModelDSC)
                {
                    lblHeatFlow.Text = getText("LBL_ENTHALPY");
                }
                else if (isModelTGA)
                {
                    if (isModelDSC_TGAShared)
                    {
                        lblHeatFlow.Text = getText("LBL_HEATFLOW");
                    }
                }
                this.lblHeatFlowTolerance.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);
                this.txtHeatFlowTolerance.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);
                this.lblHeatFlowToleranceUOM.Visible = isModelDSC || (isModelTGA && isModelDSC_TGAShared);

                this.lblSampleTolerance.Visible = isModelTGA;
                this.txtSampleTolerance.Visible = isModelTGA;
                this.lblSampleToleranceUOM.Visible = isModelTGA;

                this.lblFurnaceTolerance.Visible = true;
                this.txtFurnaceTolerance.Visible = true;
                this.lblFurnaceToleranceUOM.Visible = true;

                // Only this branch makes the weight set group visible, and UpdateReport writes
                // weight set data only while it is shown.
                this.grpWeightSet.Visible = true;
            }
            else
            {
                // Hidden groups make UpdateReport skip both material and weight set data, and
                // FieldValidation skip the material checks.
                this.grpReferenceMaterial.Visible = false;
                this.grpWeightSet.Visible = false;
            }

        }

        /// <summary>
        /// Rounds a parsable entry to two decimals in the current culture, e.g. "0.5" becomes
        /// "0.50" and "1.234" becomes "1.23". Text that does not parse is left as typed for
        /// FieldValidation to flag.
        /// </summary>
        private void ToleranceField_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                //Format the input into a decimal with 2 places after the period
                decimal number = Convert.ToDecimal(tb.Text);
                tb.Text = number.ToString("F2");
            }
            catch
            {
            }
        }

        /// <summary>
        /// The customer detail boxes are editable only when both customer ID and company are
        /// filled; company itself stays editable.
        /// </summary>
        private void ToggleCustomerFieldAccess()
        {
            // E.g. a customer ID with an empty company keeps contact, address, city, state, zip,
            // email and phone read-only.
            bool shouldBeEnabled = this.txtLocation.Text != "" && this.txtCompany.Text != "";
            this.txtContact.ReadOnly = !shouldBeEnabled;
            // TabStop follows the same flag, so Tab skips the boxes while they are read-only.
            this.txtContact.TabStop = shouldBeEnabled;
            this.txtAddress1.ReadOnly = !shouldBeEnabled;
            this.txtAddress1.TabStop = shouldBeEnabled;
            this.txtAddress2.ReadOnly = !shouldBeEnabled;
            this.txtAddress2.TabStop = shouldBeEnabled;
            this.txtCity.ReadOnly = !shouldBeEnabled;
            this.txtCity.TabStop = shouldBeEnabled;
            this.txtState.ReadOnly = !shouldBeEnabled;
            this.txtState.TabStop = shouldBeEnabled;
            this.txtZip.ReadOnly = !shouldBeEnabled;
            this.txtZip.TabStop = shouldBeEnabled;
            this.txtEmail.ReadOnly = !shouldBeEnabled;
            this.txtEmail.TabStop = shouldBeEnabled;
            this.txtPhone.ReadOnly = !shouldBeEnabled;
            this.txtPhone.TabStop = shouldBeEnabled;
        }
    }
}
